/*
 * Builds a description attribute's text on each read from a localization lookup by key, wrapped in
 * a prefix and postfix.
 */
using System.ComponentModel;
using Ac.Mui;

using System.Text;


namespace MeldeNor.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        string _defaultValue;
        string _postfix;
        string _prefix;

        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix,
            string postfix) : base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Empty prefix and postfix leave the Description as just the looked-up text.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey, defaultValue, "", ""){}


        /// <summary>
        /// DescriptionValue holds the key given to the base constructor; it goes with the default
        /// value to Localization.GetString on every read.
        /// </summary>
        public override string Description => _prefix + Localization.GetString(DescriptionValue, _defaultValue) +
                                              _postfix;

    }
}
