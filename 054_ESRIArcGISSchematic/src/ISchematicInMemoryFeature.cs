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
    /// Native code reaches this interface through its IID, and the members map to slots in the
    /// native vtable. Because it is IUnknown-based, those slots follow the three IUnknown slots in
    /// exactly the order declared here, and every property accessor takes its own slot. Reordering,
    /// inserting or removing any member shifts all later slots, so calls would land on the wrong
    /// native method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0783A994-BCC1-45F3-984D-BEC86F27C79D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicInMemoryFeature
    {
        /// <summary>
        /// There is no managed body. Because of InternalCall with MethodCodeType.Runtime, the
        /// runtime forwards the call to the native object. Without PreserveSig, a failing HRESULT
        /// comes back as an exception rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Store();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();

        /// <summary>
        /// The result arrives as a VARIANT that the runtime turns into the matching .NET value, for
        /// example VT_I4 as int and VT_BSTR as string. The name is passed as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUserData([MarshalAs(UnmanagedType.BStr), In] string UserDataName);

        /// <summary>
        /// The runtime picks the VARIANT type from the managed type of Value. For example, an int
        /// goes as VT_I4, a string as VT_BSTR and null as VT_EMPTY. A reader of GetUserData gets
        /// back whatever type was sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetUserData([MarshalAs(UnmanagedType.BStr), In] string UserDataName, [MarshalAs(UnmanagedType.Struct), In] object Value);

        /// <summary>
        /// Like the other two user-data calls, this takes the name as a BSTR. A failure reported by
        /// the native side surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveUserData([MarshalAs(UnmanagedType.BStr), In] string UserDataName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RestoreSavedLayout();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RestoreInitialPosition();

        /// <summary>
        /// Both parameters carry the COM Optional flag, so callers may leave either out. Whatever
        /// is passed goes as a plain interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RefreshAttributes([MarshalAs(UnmanagedType.Interface), Optional, In] IEnumSchematicAttribute Attributes, [MarshalAs(UnmanagedType.Interface), Optional, In] IRow AssociatedObject);

        /// <summary>
        /// The enumerator comes back as an interface pointer wrapped by the runtime. If the native
        /// side hands back a null pointer, the caller receives null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumSchematicInMemoryFeatureAssociation GetSecondaryAssociations();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteSecondaryAssociations();

        /// <summary>
        /// The indexer becomes two vtable slots, a getter and then a setter, and each takes Index
        /// as a 32-bit int. Values cross in both directions as VARIANTs, so they convert the same
        /// way as user data.
        /// </summary>
        object this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }

        IFields Fields { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Read-only properties such as HasOID and OID take a single getter slot each. A bool
        /// return is marshalled as a COM VARIANT_BOOL, not as a 4-byte Win32 BOOL.
        /// </summary>
        bool HasOID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        int OID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        ITable Table { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        IObjectClass Class { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        IGeometry ShapeCopy { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Shape has both accessors, so it takes two consecutive slots with the getter first.
        /// Swapping them would swap the native calls.
        /// </summary>
        IGeometry Shape { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        IEnvelope Extent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The enum value crosses as its underlying 32-bit integer. A native value outside the
        /// declared members still arrives, as an unnamed enum value.
        /// </summary>
        esriFeatureType FeatureType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        ISchematicElementClass SchematicElementClass { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        ISchematicDiagram SchematicDiagram { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        ISchematicElement SchematicElement { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        ISchematicInMemoryDiagram SchematicInMemoryDiagram { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        ISchematicRelationManager SchematicRelationManager { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// PropertySet is another get/set pair taking two slots. The value crosses as an
        /// IPropertySet interface pointer in both directions.
        /// </summary>
        IPropertySet PropertySet { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        int Subtype { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        bool Initial { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        esriSchematicUpdateStatus UpdateStatus { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// Initial, UpdateStatus and Displayed are the last get/set pairs. Any member added to the
        /// interface must go after them so the earlier slots keep their positions.
        /// </summary>
        bool Displayed { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    }
}
