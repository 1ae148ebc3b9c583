/*
 * Checks that a language table, written to bytes and loaded through Language.Load, answers its
 * keys and gives null for absent ones.
 */
using dorraVan;
using Xunit;

namespace Dalrilin.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void LoadedTableAnswersKeysAndNullForMissingOnes()
        {
            var table = new Language();
            table.data["greeting"] = "hello";
            Language.Load(Wire.Written(table));

            Assert.Equal("hello", Language.Get("greeting"));
            Assert.Null(Language.Get("no-such-key"));
        }
    }
}
