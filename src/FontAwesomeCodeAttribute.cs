using System;

namespace WPFExpress.Fonts
{
    /// <summary>
    /// Holds the string that the icon font draws for a FontAwesomeType member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class FontAwesomeCodeAttribute : Attribute {
        public FontAwesomeCodeAttribute(string code) {
            Code = code;
        }

        public string Code { get; }
    }
}
