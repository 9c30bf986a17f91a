// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// A coordinate mask: a named pair of display masks for latitude and longitude input.
    /// </summary>
    [Guid("2A6FA180-E910-47A5-ABDA-71A60293D9AE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICoordinateMask
    {
        string Name { get; set; }
        string LatitudeDisplayMask { get; set; }
        string LongitudeDisplayMask { get; set; }
        double GetValue();
        void SetValue(double dblDecimalDegrees, pltsCoordinateType CoordinateType);
        string GetMask();
        void SetMask(string strMaskedValue);
        bool Validate(string strInputValue, pltsCoordinateType CoordinateType);
        int Precision { get; set; }
    }
}
