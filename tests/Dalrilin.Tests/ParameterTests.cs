/*
 * Tests RootData's typed parameter getters over a config set by Config.Load. Client and server
 * lookups fall back to the common table and then to the caller's default, and a LangType parameter
 * sets the language when the config loads.
 */
using dorraVan;
using Xunit;

namespace Dalrilin.Tests
{
    /// <summary>
    /// Sharing the RootData collection keeps xUnit from running these classes in parallel, since
    /// each one replaces the global config.
    /// </summary>
    [Collection("RootData")]
    public class ParameterTests
    {
        [Fact]
        public void ParametersAnswerFromTheirTablesFallingBackToCommonThenToDefaults()
        {
            var root = Config.Empty();
            root.common_parameters["Shared"] = new Parameter { value = "7" };
            root.common_parameters["Rate"] = new Parameter { value = "0.25" };
            root.common_parameters["Names"] = new Parameter { value = "a,b,c" };
            root.client_parameters["Shared"] = new Parameter { value = "9" };
            root.server_parameters["ServerOnly"] = new Parameter { value = "1.5" };
            Config.Load(root);

            Assert.Equal(7, RootData.GetCommonParameter("Shared", 0));
            Assert.Equal(9, RootData.GetClientParameter("Shared", 0));
            // Shared is overridden only in the client table, so the server lookup falls back to
            // the common value 7.
            Assert.Equal(7, RootData.GetServerParameter("Shared", 0));
            Assert.Equal(0.25f, RootData.GetClientParameter("Rate", 0f));
            Assert.Equal(0.25f, RootData.GetServerParameter("Rate", 0f));
            Assert.Equal(1.5f, RootData.GetServerParameter("ServerOnly", 0f));
            // ServerOnly is only in the server table; the common and client getters do not look
            // there, and without a default they give null.
            Assert.Null(RootData.GetCommonParameter("ServerOnly"));
            Assert.Null(RootData.GetClientParameter("ServerOnly"));

            Assert.Equal(-1, RootData.GetCommonParameter("Missing", -1));
            Assert.Equal(2.5f, RootData.GetCommonParameter("Missing", 2.5f));
            Assert.Equal(5, RootData.GetClientParameter("Missing", 5));
            Assert.Equal(3.5f, RootData.GetClientParameter("Missing", 3.5f));
            Assert.Equal(6, RootData.GetServerParameter("Missing", 6));
            // A string default makes the value come back split on commas, and for a missing key
            // the default itself is split.
            Assert.Equal(new[] { "a", "b", "c" }, RootData.GetCommonParameter("Names", "x"));
            Assert.Equal(new[] { "x", "y" }, RootData.GetCommonParameter("Missing", "x,y"));
        }

        [Fact]
        public void LangTypeParameterSetsTheLanguageOnReload()
        {
            var root = Config.Empty();
            root.common_parameters["LangType"] = new Parameter { value = "KO-KR" };
            Config.Load(root);
            Assert.Equal(RootData.LangType.kKo_kr, RootData.lang);

            // An empty code leaves the language as loaded, and short codes set both lang and
            // lang_name. An unrecognised code gives kUnknown.
            RootData.DoLang("");
            Assert.Equal(RootData.LangType.kKo_kr, RootData.lang);
            RootData.DoLang("vn");
            Assert.Equal(RootData.LangType.kVi_vn, RootData.lang);
            Assert.Equal("vi_vn", RootData.lang_name);
            RootData.DoLang("tw");
            Assert.Equal(RootData.LangType.kZh_tw, RootData.lang);
            Assert.Equal("zh_tw", RootData.lang_name);
            RootData.DoLang("fr");
            Assert.Equal(RootData.LangType.kUnknown, RootData.lang);
            RootData.DoLang("zh");
            Assert.Equal(RootData.LangType.kZh_cn, RootData.lang);
        }
    }
}
