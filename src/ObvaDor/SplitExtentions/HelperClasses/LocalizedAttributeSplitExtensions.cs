/*
 * A description attribute that keeps a lookup key in the base class and, on each read of
 * Description, surrounds the text Localization.GetString returns for that key and default with a
 * prefix and postfix.
 */
using System.ComponentModel;
using Ac.Mui;

namespace ObvaDor.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        private readonly string _defaultValue;
        private readonly string _postfix;
        private readonly string _prefix;

        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix,
            string postfix)
            : base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Empty prefix and postfix add nothing around the looked-up text.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue)
            : this(displayNameKey, defaultValue, "", "")
        {
        }

        /// <summary>
        /// This is recomputed on every read rather than cached.
        /// </summary>
        public override string Description => _prefix + Localization.GetString(DescriptionValue, _defaultValue) +
                                              _postfix;
    }
}
