/*
 * Pins down where Keyword.GetTextSplitPos places cuts for each splitPosIndex and how wildcard
 * patterns match. Every case uses one keyword whose only history entry is the pattern.
 */
using System;
using Xunit;

namespace T_cutter.Tests {
    public class KeywordTests {
        static int[] SplitPos(string pattern, string text, int splitPosIndex, bool isWildcard = false, bool isRightToLeft = false, bool isIgnoreCase = false) {
            Keyword kw = new Keyword(0) {
                splitPosIndex = splitPosIndex, isWildcard = isWildcard, isRightToLeft = isRightToLeft, isIgnoreCase = isIgnoreCase,
                fromBeginning = 2, fromTailEnd = 3, fromRemovePos = 1
            };
            kw.keywordLog.Add(pattern);
            // init runs before GetTextSplitPos, as Run in the worker tests also does for each
            // level.
            kw.init();
            return kw.GetTextSplitPos(text);
        }

        [Fact]
        public void GetTextSplitPosPlacesTheCutForEachSplitPosition() {
            // abcd sits at 4..8 and 10..14. Index 0 gives the first match's start, 4, and index 1
            // its end, 8. Index 2 gives the start plus fromBeginning 2, which is 6. Right to left,
            // index 0 gives the last match's start, 10.
            const string text = "0123abcd89abcd";
            Assert.Equal(new[] { 4 }, SplitPos("abcd", text, 0));
            Assert.Equal(new[] { 8 }, SplitPos("abcd", text, 1));
            Assert.Equal(new[] { 6 }, SplitPos("abcd", text, 2));
            Assert.Equal(new[] { 11 }, SplitPos("abcd", text, 3));
            Assert.Equal(new[] { 5, 4, 8 }, SplitPos("abcd", text, 4));
            Assert.Equal(new[] { 10 }, SplitPos("abcd", text, 0, isRightToLeft: true));
            // A missing match is reported by throwing Exception, not by an empty array.
            Assert.Throws<Exception>(() => SplitPos("xyz", text, 0));
        }

        [Fact]
        public void WildcardsMatchAsTheirRulesSay() {
            Assert.Equal(new[] { 5 }, SplitPos("a?c", "xxabcx", 1, true));
            // Here * spans the space, so all of a1c a22c matches and it ends at 8, while the + on
            // the next line ends after a1c, at 3.
            Assert.Equal(new[] { 8 }, SplitPos("a*c", "a1c a22c", 1, true));
            Assert.Equal(new[] { 3 }, SplitPos("a+c", "a1c a22c", 1, true));
            // ~ makes the next wildcard sign literal, so only the second word matches, starting at
            // 4.
            Assert.Equal(new[] { 4 }, SplitPos("a~*c", "abc a*c", 0, true));
            Assert.Equal(new[] { 4 }, SplitPos("a~?c", "abc a?c", 0, true));
            Assert.Equal(new[] { 4 }, SplitPos("a~+c", "abc a+c", 0, true));
            Assert.Equal(new[] { 4 }, SplitPos("a~~c", "abc a~c", 0, true));
            // Case is ignored only when asked: bcd matches B?D and ends at 5, while the
            // case-sensitive run throws.
            Assert.Equal(new[] { 5 }, SplitPos("B?D", "xabcd", 1, true, isIgnoreCase: true));
            Assert.Throws<Exception>(() => SplitPos("B?D", "xabcd", 1, true));
        }
    }
}
