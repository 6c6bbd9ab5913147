/*
 * Holds one side's processing results: trim operations, blocked-area outlines as curve loops, and
 * the operations for those blocked areas.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using MeldeNor.CncWood.Service.CncDataFormat;

namespace MeldeNor.CncWood.BuisnessLogic.CncDataFormat.Implementations.WupMachine
{
    internal class SideProcessingResult
    {
        public List<ComponentOperation> TrimOperations { get; set; }
        public List<List<Curve>> BlockedAreasLoops { get; set; }
        public List<ComponentOperation> BlockedAreaOperations { get; set; }

        /// <summary>
        /// Sets nothing, so all three lists stay null until a caller assigns them.
        /// </summary>
        public SideProcessingResult()
        {
        }
    }
}
