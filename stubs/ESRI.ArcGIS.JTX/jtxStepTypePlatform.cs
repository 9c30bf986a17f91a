// Stands in for the workflow manager's step platform types (not served).
namespace ESRI.ArcGIS.JTX
{
    public enum jtxStepTypePlatform
    {
        jtxSTPClient = 0,
        jtxSTPServer = 1,
        jtxSTPBoth = 2,
        jtxStepLocalComputer = 0,
        jtxPlatformDesktop = 0,
        jtxPlatformBoth = 2
    }
}
