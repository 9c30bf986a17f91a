// Stand-in for the mobile GIS SDK: GpsBaudRate (ESRI.ArcGIS.Mobile.Gps).
namespace ESRI.ArcGIS.Mobile.Gps
{
    public enum GpsBaudRate
    {
        BaudRate1200 = 1200,
        BaudRate2400 = 2400,
        BaudRate4800 = 4800,
        BaudRate9600 = 9600,
        BaudRate19200 = 19200,
        BaudRate38400 = 38400,
        BaudRate57600 = 57600,
        BaudRate115200 = 115200
    }
}
