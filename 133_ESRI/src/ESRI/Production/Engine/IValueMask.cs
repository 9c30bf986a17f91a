// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// A value mask: turns one coordinate value into its masked text and back.
    /// </summary>
    [Guid("C28DEBE1-6309-4837-8A8A-0F1295ED2A80"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IValueMask
    {
        double GetValue();
        void SetValue(double dblDecimalDegrees, pltsCoordinateType CoordinateType);
        string GetMask();
        void SetMask(string strMaskedValue);
        int Precision { get; set; }
    }
}
