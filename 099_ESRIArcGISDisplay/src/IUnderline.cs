// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Exposes one boolean State property through a COM interface based on IUnknown; its getter and
    /// setter are runtime internal calls that go straight to the underlying COM object.
    /// </summary>
    [ComImport, Guid("00586C38-EE87-44D8-A90C-411A614644E3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUnderline
    {
        bool State { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
