/*
 * Checks FontAwesomeType against its FontAwesomeCodeAttribute annotations through reflection. The
 * tests check fixed glyphs, that each member's integer value equals its position in declaration
 * order, that names round-trip through Enum.Parse, and that members sharing a glyph are declared
 * next to each other.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Xunit;

namespace WPFExpress.Fonts.Tests
{
    public class FontAwesomeTypeTests {
        static string Code(FontAwesomeType type) {
            // Finds the field by the value's name. That name is unambiguous only because no two
            // members share a value, as the position test checks.
            return typeof(FontAwesomeType).GetField(type.ToString()).GetCustomAttribute<FontAwesomeCodeAttribute>().Code;
        }

        [Fact]
        public void GlyphIsReadFromTheAttribute() {
            Assert.Equal("\uf013", Code(FontAwesomeType.fa_gear));
            Assert.Equal(Code(FontAwesomeType.fa_gear), Code(FontAwesomeType.fa_cog));
            Assert.Equal("\uf0f3", Code(FontAwesomeType.fa_bell));
        }

        [Fact]
        public void NamesRoundTripAndValuesArePositions() {
            var values = (FontAwesomeType[])Enum.GetValues(typeof(FontAwesomeType));
            Assert.Equal(786, values.Length);
            for (int i = 0; i < values.Length; i++) {
                Assert.Equal(i, (int)values[i]);
                Assert.Equal(values[i], (FontAwesomeType)Enum.Parse(typeof(FontAwesomeType), values[i].ToString()));
            }
            Assert.Equal(13, (int)FontAwesomeType.fa_remove);
            Assert.Equal(14, (int)FontAwesomeType.fa_close);
            Assert.Equal(15, (int)FontAwesomeType.fa_times);
            Assert.Equal(785, (int)FontAwesomeType.fa_meetup);
        }

        [Fact]
        public void EveryMemberHasOnePrivateUseCodeAndAliasesStandTogether() {
            var seen = new HashSet<string>();
            string previous = null;
            foreach (var field in typeof(FontAwesomeType).GetFields(BindingFlags.Public | BindingFlags.Static)) {
                var attributes = field.GetCustomAttributes<FontAwesomeCodeAttribute>();
                var code = Assert.Single(attributes).Code;
                Assert.Equal(1, code.Length);
                // Each glyph must be one char in the Basic Multilingual Plane Private Use Area.
                Assert.InRange(code[0], '\ue000', '\uf8ff');
                // A repeated code passes only when the field just before held it. For example, a
                // code reappearing after a different code reaches seen.Add, which returns false.
                Assert.True(code == previous || seen.Add(code), field.Name + " shares a code with a member that is not next to it");
                previous = code;
            }
        }
    }
}
