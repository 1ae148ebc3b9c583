/*
 * Checks that ErrorCode.GetString gives each listed code its own text and returns the fallback
 * "unkown error!" for an unlisted code such as 12345.
 */
using DalrilinServer;
using Xunit;

namespace Dalrilin.Tests
{
    public class ErrorCodeTests
    {
        [Fact]
        public void ListedCodeGivesItsOwnTextAndOtherCodesTheFallback()
        {
            Assert.Equal("操作超时", ErrorCode.GetString(ErrorCode.Server_Timeout));
            Assert.NotEqual(ErrorCode.GetString(ErrorCode.Success), ErrorCode.GetString(ErrorCode.Common_Error));
            Assert.Equal("unkown error!", ErrorCode.GetString(12345));
        }
    }
}
