// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Hands a named geometry to a COM object; its single method takes the first vtable slot after
    /// the three IUnknown slots.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("923D9D0D-7DFD-431E-82CB-77CCA1E888FF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IExternalSerializerGdb
    {
        /// <summary>
        /// The name goes as a BSTR and the geometry as an interface pointer; a failing HRESULT
        /// surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteGeometry([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] IGeometry geometry);
    }
}
