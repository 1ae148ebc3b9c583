using dorraVan;
using Xunit;

namespace Dalrilin.Tests
{
    [Collection("RootData")]
    public class ConfigTests
    {
        [Fact]
        public void EmptyConfigurationLoads()
        {
            Config.Load(Config.Empty());
        }
    }
}
