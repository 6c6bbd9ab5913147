/*
 * Declares three nested enumerations with explicit, consecutive integer values starting at zero,
 * and no code that reads or sets them.
 */
using System.Windows.Forms;
using MeldeNor.Geometry;

namespace MeldeNor.Revit.Extentions.VB
{
    internal class FormElementsBid
    {
        /// <summary>
        /// Values run 0 to 26 with no gaps, so None is what an unassigned ExitCodes field or
        /// default(ExitCodes) holds.
        /// </summary>
        internal enum ExitCodes
        {
            None = 0,
            AdjustView = 1,
            PickElement = 2,
            Configuration = 3,
            AnalyseAreas = 4,
            ChooseCategory = 5,
            Changed = 6,
            AnalyseQuantities = 7,
            ConfigureGrouping = 8,
            InsertComponents = 9,
            RoomNumbering = 10,
            SpaceNumbering = 11,
            SetAreaName = 12,
            SetAreaNumber = 13,
            BackToEnergy = 14,
            CalculateThermalLossParameters = 15,
            Loading = 16,
            ReplaceWindowWithWindow = 17,
            ReplaceCurtWallWithWindow = 18,
            ReplaceDoorWithDoor = 19,
            ModifyWindowAssembly = 20,
            ModifyDoorAssembly = 21,
            AddWindowToCurtainWall = 22,
            ResizeAssemblyByWindow = 23,
            ResizeWindowByAssembly = 24,
            DataInit = 25,
            ExplodeWall = 26
        }

        /// <summary>
        /// Being private, this enum can only be used inside FormElementsBid; an unset value reads
        /// as None.
        /// </summary>
        private enum ModificationModes
        {
            None = 0,
            ChangeValues = 1,
            ChangeMaterial = 2,
            ChangeFamilyType = 3,
            ChangeEnergyGroup = 4
        }

        /// <summary>
        /// Although declared public, it can only be reached from within the assembly because the
        /// enclosing class is internal; Normal is the default.
        /// </summary>
        public enum WorkMode
        {
            Normal = 0,
            FromAnalyseEnergy = 1,
            ModifyEnergy = 2
        }
    }
}
