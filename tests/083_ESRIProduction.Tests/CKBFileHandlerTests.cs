using Xunit;

namespace ESRI.Production.Desktop.Tests
{
    public class CKBFileHandlerTests
    {
        [Fact]
        public void GetIcon_WhenNoShellIconCanBeFound_ReturnsInsteadOfRecursing()
        {
            // There is no shell icon lookup here, so the cache key stays unfilled.
            CKBFileHandler.GetIcon("TXT", CKBFileHandler.pltsCKBFileIconType.pltsCFITSmall,
                CKBFileHandler.pltsCKBFileStatus.pltsCFSIn, false, false);
        }
    }
}
