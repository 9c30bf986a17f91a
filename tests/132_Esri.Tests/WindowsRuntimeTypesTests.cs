using Xunit;

namespace Esri.ArcGISRuntime.Tests
{
    public class WindowsRuntimeTypesTests
    {
        [Fact]
        public void TheDataReaderAvailabilityCheckReadsNullWithoutTheRuntimeApi()
        {
            // Away from Windows the runtime API is not present: the check reads null, and the
            // type stays usable for a second look.
            Assert.Null(Windows.Storage.Streams.DataReader.WinRTType);
            Assert.Null(Windows.Storage.Streams.DataReader.WinRTType);
        }
    }
}
