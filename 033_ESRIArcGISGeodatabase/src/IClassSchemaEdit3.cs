// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares eleven methods in fixed vtable order, starting right after IUnknown's slots.
    /// Inserting or moving any member shifts every call below it to the wrong native method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("AAA581A0-41B8-4297-8587-70822C852462"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IClassSchemaEdit3
    {
        /// <summary>
        /// The int is the native out-retval and the HRESULT stays hidden, so a failing call throws
        /// rather than returning a code. Both strings travel as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int RegisterAsObjectClass([In, MarshalAs(UnmanagedType.BStr)] string suggestedOIDFieldName, [In, MarshalAs(UnmanagedType.BStr)] string ConfigKeyword);

        /// <summary>
        /// The UID is passed as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterInstanceCLSID([In, MarshalAs(UnmanagedType.Interface)] UID InstanceCLSID);

        /// <summary>
        /// Passes the UID and the property set together, both as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterClassExtensionCLSID([In, MarshalAs(UnmanagedType.Interface)] UID ClassExtensionCLSID, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet classExtensionProperties);

        /// <summary>
        /// The name goes as a BSTR. Failure shows only as an exception because the method returns
        /// void.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterAliasName([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// The field name comes first and the alias second, both as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterFieldAliasName([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string AliasName);

        /// <summary>
        /// A single BSTR name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterModelName([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Takes a field name and a model name, both as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterFieldModelName([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string ModelName);

        /// <summary>
        /// The domain crosses as an interface pointer tied to the named field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterDomain([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Interface)] IDomain Domain);

        /// <summary>
        /// Value travels as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterDefaultValue([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Passes only the property set, unlike AlterClassExtensionCLSID, which also takes a UID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterClassExtensionProperties([In, MarshalAs(UnmanagedType.Interface)] IPropertySet classExtensionProperties);

        /// <summary>
        /// Takes one field name as a BSTR and returns nothing, so an error surfaces only as a
        /// thrown exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddGlobalID([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
    }
}
