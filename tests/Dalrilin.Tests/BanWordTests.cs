/*
 * Checks RootData's banned-word screening on a six-word list that LoadWords loads into the static
 * Config. The tests cover whether a text hits, which word it hits and the masked text, then case,
 * spaces, overlaps and the cleanup of player text before matching. Each test reloads the list
 * because BattlePowerTests, in the same "RootData" collection, loads other configurations.
 */
using dorraVan;
using Xunit;

namespace Dalrilin.Tests
{
    [Collection("RootData")]
    public class BanWordTests
    {
        [Fact]
        public void ScreenWordsFromTheConfigurationAreFoundAndMasked()
        {
            LoadWords();

            Assert.True(RootData.CheckStrHasBanWord("you badword!"));
            // The word is configured as "BadWord", yet the hit comes back in lower case, and two
            // stars replace all seven letters.
            Assert.Equal("badword", RootData.GetOperateStrBanWord("you badword!"));
            Assert.Equal("you **!", RootData.HandleStrByBanWord("you badword!"));
            Assert.False(RootData.CheckStrHasBanWord("good words"));
            Assert.Equal("", RootData.GetOperateStrBanWord("good words"));
            Assert.Equal("good words", RootData.HandleStrByBanWord("good words"));
        }

        [Fact]
        public void WordsInAnotherCaseOrSplitBySpacesAfterChineseAreFound()
        {
            LoadWords();

            Assert.Equal("badword", RootData.GetOperateStrBanWord("BADWORD"));
            // Spaces after Chinese characters are dropped in the list and the text alike, so one
            // space and two both match, and the hit is reported without them.
            Assert.Equal("法轮功", RootData.GetOperateStrBanWord("法 轮  功"));
            Assert.Equal("a**b", RootData.HandleStrByBanWord("a法 轮\t功b"));
            // Spaces between Hangul letters or between Latin letters are kept, so such split words
            // do not match.
            Assert.False(RootData.CheckStrHasBanWord("나 쁜"));
            Assert.True(RootData.CheckStrHasBanWord("나쁜"));
            Assert.False(RootData.CheckStrHasBanWord("bad word"));
        }

        [Fact]
        public void LongerWordsAreMaskedFirstEveryHitIsMaskedAndOverlapsAreFound()
        {
            LoadWords();

            // xyzw is masked whole rather than leaving zw after an xy hit, and each later xy hit,
            // upper case included, is masked too.
            Assert.Equal("1**2 ** **", RootData.HandleStrByBanWord("1xyzw2 xy XY"));
            // The hit starts at the second a, after the match begun at the first a fails.
            Assert.Equal("aab", RootData.GetOperateStrBanWord("aaab"));
            Assert.False(RootData.CheckStrHasBanWord("zzaa"));
        }

        [Fact]
        public void PlayerTextIsCleanedBeforeMatching()
        {
            LoadWords();

            Assert.Equal("tel:*.", RootData.HandleStrByBanWord("tel:13800138000."));
            Assert.Equal("I have 12345 apples", RootData.HandleStrByBanWord("I  have 12345 apples"));
            // The emoji is removed, but line breaks stay.
            Assert.Equal("ok", RootData.HandleStrByBanWord("o\U0001F600k"));
            Assert.Equal("a\r\nb", RootData.HandleStrByBanWord("a\r\nb"));
        }

        [Fact]
        public void DigitRunsOfSixOrMoreFoldToOneStarAtTheEndAndBeforeASpace()
        {
            LoadWords();

            // A run of six digits or more folds to one star, while five digits stay as they are.
            Assert.Equal("QQ*", RootData.HandleStrByBanWord("QQ12345678"));
            Assert.Equal("QQ*", RootData.HandleStrByBanWord("QQ123456"));
            Assert.Equal("*", RootData.HandleStrByBanWord("1234567"));
            Assert.Equal("call * now", RootData.HandleStrByBanWord("call 13800001111 now"));
            Assert.Equal("QQ12345", RootData.HandleStrByBanWord("QQ12345"));
        }

        private static void LoadWords()
        {
            var root = Config.Empty();
            foreach (var word in new[] { "BadWord", "法 轮功", "나쁜", "xy", "xyzw", "aab" })
                root.screenWord.Add(new ScreenWord { name = word });
            Config.Load(root);
        }
    }
}
