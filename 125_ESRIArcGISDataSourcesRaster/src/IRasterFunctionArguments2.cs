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
    /// The same vtable-order rule applies here, but GetValue and PutValue take the first slots.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2DADE33A-C2EF-4B1A-9A24-4F70AD63F47C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterFunctionArguments2
    {
        /// <summary>
        /// Returns the named value as a VARIANT boxed into object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Name is sent as a BSTR and Value as a VARIANT, so Value must be a type COM automation
        /// can represent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Takes one name, sent as a BSTR, and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Parameterless; a failing HRESULT is raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();

        /// <summary>
        /// The row and property set pass in as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Resolve([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);

        /// <summary>
        /// The template parameter is typed as the first IRasterFunctionArguments interface, not as
        /// this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

        /// <summary>
        /// Read-only; the getter returns a string array interface.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IStringArray Names { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Read-only; returns the values as a variant array interface.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IVariantArray Values { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Read-only string array; no setter is declared.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IStringArray FileList { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Returns the arguments as a JSON object interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJSONObject ToJSON();

        /// <summary>
        /// Reads from a JSON object; the second argument is an IRasterFunctionTemplateMapper,
        /// passed in as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FromJSON([In, MarshalAs(UnmanagedType.Interface)] IJSONObject pJSON, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionTemplateMapper pOptRFTMapper);
    }
}
