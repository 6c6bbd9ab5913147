/*
 * Bundles a wall-and-frames selection with its host type attributes and layer info and its
 * compound structure layers, all set only by the constructor.
 */
using MeldeNor.CompoundStructureExtensions.Classes;
using MeldeNor.Revit.FramingExtensions4D.Classes.Selection;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;
using System.Collections.Generic;

namespace MeldeNor.CncWood.Service.Frame.LayeredFrame
{
    public class WallAndFramesInitialData
    {
        public WallAndFrames Frame { get; private set; }

        public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }
        public List<CompoundStructureLayerInfo> Layers { get; private set; }



        /// <summary>
        /// Stores the arguments as given, with no null checks and no copy of the list, so later
        /// changes to that list show through Layers.
        /// </summary>
        public WallAndFramesInitialData(WallAndFrames frame, HostObjectAttrbutesAndLayerInfo frameHostConfig, List<CompoundStructureLayerInfo> layers)
        {
            Frame = frame;
            FrameHostConfig = frameHostConfig;
            Layers = layers;
        }
    }
}
