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
    /// IUnknown vtable interface. Slot order follows the order of these eight methods, so
    /// reordering them changes which native method each call reaches.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2481A5D0-C3F1-461A-BD8E-24CB3B88BDB1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IClassSchemaEdit
    {
        /// <summary>
        /// The string goes as a BSTR. None of these void methods return a status; a failing HRESULT
        /// is thrown as an exception instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterAliasName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Both the UID and the property set pass as interface pointers to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterClassExtensionCLSID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ClassExtensionCLSID, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet classExtensionProperties);
        /// <summary>
        /// Value is marshaled as a VARIANT, so it must be a type interop can convert; null goes as
        /// an empty VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterDefaultValue([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// The domain is handed over as an interface pointer for the named field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterDomain([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Interface)] IDomain Domain);
        /// <summary>
        /// Both names travel as BSTRs: the field to change first, then its new alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterFieldAliasName([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string AliasName);
        /// <summary>
        /// Same shape as AlterFieldAliasName: a field name, then the model name, both as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterFieldModelName([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string ModelName);
        /// <summary>
        /// Takes a single UID, passed as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterInstanceCLSID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID InstanceCLSID);
        /// <summary>
        /// Counterpart of AlterAliasName that sets the model name; the string is a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterModelName([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
