/*
 * Maps a marking text's yes/no flag, vertical position and horizontal position to a fixed integer
 * code for the Btl output. The constructor fills a lookup keyed by the three enum names joined as
 * one string, and CalculateNumber builds the same kind of key from a TextType and reads the table.
 * Rotated overlapping text skips the table and gets its own code. Any combination that is not
 * found falls back to the Yes/Center/Right code.
 */
using System;
using System.Collections.Generic;
using static MeldeNor.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;

namespace MeldeNor.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl
{
    public class MarkingTextPositionAndAlignmentProvider
    {
        /// <summary>
        /// Holds 18 combinations: 2 yes/no values times 3 vertical times 3 horizontal. Each key is
        /// the enum names joined with nothing between them, for example "YesTopLeft", so a lookup
        /// only matches when the caller's values print as the same names.
        /// </summary>
        private Dictionary<string, int> _positionBits;
        public MarkingTextPositionAndAlignmentProvider()
        {
            _positionBits = new Dictionary<string, int>();
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Left}", 147);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Center}", 163);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Right}", 195);

            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Left}", 149);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Center}", 165);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Right}", 197);

            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Left}", 153);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Center}", 169);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Right}", 201);

            // The No rows repeat the Yes rows with the same positions. Dictionary.Add throws on a
            // duplicate key, so each combination may be listed only once.
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Left}", 146);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Center}", 162);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Right}", 194);

            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Left}", 148);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Center}", 164);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Right}", 196);

            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Left}", 152);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Center}", 168);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Right}", 200);
        }

        public int CalculateNumber(BTLxXml.TextType txt)
        {
            // This default is used when the key is missing or an exception is thrown, and it
            // equals the Yes/Center/Right entry in the table.
            int number = 197;//yesCenterRight

            try
            {
                // This check runs before the lookup, so rotated overlapping text gets 1093
                // whatever its yes/no and position values are.
                if (txt.RotatedAsOverlapping)
                {
                    return 1093;
                }

                // The parts are joined in the constructor's order: yes/no, then vertical, then
                // horizontal. Changing the order would miss every entry, so every call would
                // return the default.
                var key = $"{txt.TextYesNo}{txt.VerticalPosition}{txt.HorizontalPosition}";

                // ContainsKey guards the indexer, which would throw KeyNotFoundException for a
                // combination not in the table.
                if (_positionBits.ContainsKey(key))
                {
                    number = _positionBits[key];
                }
            }
            catch (Exception)
            {
            }

            // This line is reached after a normal lookup or after any exception in the try block.
            // An exception before the lookup leaves the default 197.
            return number;
        }
    }
}
