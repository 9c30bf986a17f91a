// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// COM interface whose only member is Properties; in a ComImport interface the declaration
    /// order fixes the vtable layout, so any members placed here must follow the native order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7905A9D2-6AC9-4323-903B-7881C73FCE84"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterBuilder
    {
        /// <summary>
        /// Getter and setter each bind their own vtable slot; the setter passes the property set in
        /// as an interface pointer and the getter returns one.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IPropertySet Properties { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
