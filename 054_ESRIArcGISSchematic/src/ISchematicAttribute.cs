// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Declares a COM interface on the IUnknown layout for a schematic attribute. It exposes the
    /// attribute's name, description, class identifier and owning object class, and can delete the
    /// attribute or read its value for a given schematic object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8BACDC09-02E3-4AAD-82B6-F916DC96C908"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicAttribute
    {
        /// <summary>
        /// Only Name has a setter; Description, CLSID and SchematicObjectClass are read-only here.
        /// </summary>
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Returns the class identifier as a UID interface, not as a string.
        /// </summary>
        UID CLSID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        ISchematicObjectClass SchematicObjectClass { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Delete returns nothing, so failure is reported only through an exception raised from the
        /// native HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();

        /// <summary>
        /// The value comes back as a VARIANT, which the runtime converts into a boxed managed value
        /// or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValue([In, MarshalAs(UnmanagedType.Interface)] ISchematicObject SchematicObject);
    }
}
