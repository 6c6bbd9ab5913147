/*
 * Lists logging kinds, each with an uppercase Description label matching its name.
 */
using System.ComponentModel;

namespace MeldeNor.LoggingUtility.Enums
{
    public enum LoggingType
    {
        [Description("EMPTY")] Empty,

        [Description("DEBUG")] Debug,

        [Description("ERROR")] Error,

        /// <summary>
        /// Unlike the member names, these two labels contain a space.
        /// </summary>
        [Description("SOFT ERROR")] SoftError,

        [Description("HARD ERROR")] HardError,
    }
}
