/*
 * Gathers the fixed names the assembly shares: rules configuration file names and version, Revit
 * parameter names, rule keys and two fixed behaviour flags. Below them, mutable static state (two
 * switches and a rule order list) is shared by every caller in the process.
 */
using System.Collections.Generic;

namespace MeldeNor.Revit.Extentions.VB
{
    public class GlobalConstantsIE
    {
        #region Export Sensitive Element Types
        internal const string RulesConfigurationChangesVersion = "1.1";
        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";

        internal const string ElementGroupingRoomNumber = "RoomNumber";

        internal const string RoomPowerParameterName = "Design Heating Load";

        internal const string ElementTypePowerParameterName = "Power";

        internal const string HostID = "HostID";

        internal const string BeamDetailType = "Beam Detail Type";

        internal const string H3 = "H3";

        internal const string ColumnDetailType = "Column Detail Type";

        internal const string DistanceTo_ParameterName = "Distance To";

        internal const string ConnectionRotation_ParameterName = "Connection Rotation";

        /// <summary>
        /// This is the only public constant; every other member is internal, so only this key is
        /// visible outside the assembly.
        /// </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        /// <summary>
        /// This key and the "H" one below are not listed in SmartHangersRulesOrder, unlike the
        /// other rule keys.
        /// </summary>
        internal const string ConnectionType_V_RuleParameterName = "V";

        internal const string ConnectionType_H_RuleParameterName = "H";

        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";

        internal const string Connect2Category_RuleParameterName = "Connect2Category";

        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";

        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";

        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";

        /// <summary>
        /// Being const, this flag and the one below are fixed at compile time and cannot be
        /// switched at run time like the static fields further down.
        /// </summary>
        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;

        internal const bool AllowVerticalElementsInSplit = true;

        internal const string Rule_FieldName = "Rule";
        #endregion


        /// <summary>
        /// This field and the next are plain static fields with no locking, so a change made
        /// anywhere in the process is seen by all later readers.
        /// </summary>
        internal static bool ShowAdditionalParameters = true;

        internal static bool IsSmartHangers = false;
        /// <summary>
        /// The position of each entry sets the display order. The last five entries are the rule
        /// key constants above.
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = new List<string>
        {
            "LayoutRule",
            "LayoutRuleValue",
            "Justification",
            "SEExtension",
            "SEExtensionOption",
            "Offset",
            ConnectionType_RuleParameterName,
            ConnectionDirection_RuleParameterName,
            Connect2Category_RuleParameterName,
            IntersectionCategory_RuleParameterName,
            IntersectionFamilyType_RuleParameterName,
        };
    }
}
