using System;
using System.Reflection;

namespace WPFExpress.Fonts.Example
{
    /// <summary>
    /// Prints each icon name given as an argument with its integer value and the code point of
    /// the glyph that its FontAwesomeCode attribute holds.
    /// </summary>
    static class Program {
        static int Main(string[] args) {
            foreach (var name in args) {
                if (!Enum.IsDefined(typeof(FontAwesomeType), name)) {
                    Console.Error.WriteLine(name + " is not a FontAwesomeType member");
                    return 1;
                }
                var type = (FontAwesomeType)Enum.Parse(typeof(FontAwesomeType), name);
                var code = typeof(FontAwesomeType).GetField(name).GetCustomAttribute<FontAwesomeCodeAttribute>().Code;
                Console.WriteLine("{0} {1} U+{2:X4}", name, (int)type, (int)code[0]);
            }
            return 0;
        }
    }
}
