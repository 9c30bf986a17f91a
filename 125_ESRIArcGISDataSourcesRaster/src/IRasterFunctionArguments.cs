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
    /// Members bind by vtable position, so this order must not change; RemoveAll comes before
    /// GetValue here, unlike in IRasterFunctionArguments2.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("AF6D25DD-2D0E-42E7-8DC5-6213CE68B362"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterFunctionArguments
    {
        /// <summary>
        /// Parameterless; a failing HRESULT is raised as a managed exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();

        /// <summary>
        /// The row and property set pass in as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Resolve([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);

        /// <summary>
        /// Same inputs as Resolve, plus a third arguments object passed in as a template.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

        /// <summary>
        /// Name goes as a BSTR and the result comes back as a VARIANT boxed into object, so callers
        /// must cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Value is sent as a VARIANT, so it must be an automation-representable type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
    }
}
