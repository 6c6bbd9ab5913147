using System;
using Autodesk.Revit.DB;

namespace MeldeNor.Revit.UnitUtilities
{
    public static class MyUnit
    {
        /// <summary>
        /// A length in the host's internal unit, the foot, as decimal inches rounded to digits.
        /// </summary>
        public static double ConvertToDecimalInchesFromApiWithRoundingSpecified(double value, Document document, int digits)
        {
            return Math.Round(value * 12, digits);
        }
    }
}
