/*
 * Declares a COM-creatable object whose members are all implemented natively and reached through
 * runtime interop. It has a Show method that takes a parent window handle, a set of read-only
 * getters returning check-out settings, and ResetProperties. The getters cover a schema-only flag,
 * related objects, source data as a name enumeration, an extent, selected and query geometries
 * with a spatial relation, a replica description, names, workspaces and a post-check-out option.
 * Interface-typed results are marshalled as COM interfaces and strings as BSTRs.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("4B257F64-3E09-44A2-BEF7-68B7F49226F4")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CheckOutUIClass : CheckOutUI, IDisconnectedEditingUI, ICheckOutUIProperties, ICheckOutUIPropertiesEdit, ICheckOutUI {
        
        /// <summary>
        /// Show and ResetProperties are public virtual and implicitly fulfil the interface members
        /// with matching signatures; parantHWnd carries the owner window as a 32-bit OLE_HANDLE
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show([In] bool Show, [In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parantHWnd);
        
        /// <summary>
        /// Plain bool getters carry no MarshalAs attribute, so the runtime's default bool
        /// marshalling applies to them.
        /// </summary>
        extern bool ICheckOutUIPropertiesEdit.COSchemaOnly {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern bool ICheckOutUIPropertiesEdit.CORelatedObjects {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern IEnumName ICheckOutUIPropertiesEdit.COSourceData {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        extern IEnvelope ICheckOutUIPropertiesEdit.COCurrentExtent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        extern IGeometry ICheckOutUIPropertiesEdit.COSelectedGraphic {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        extern IGeometry ICheckOutUIPropertiesEdit.COQueryGeometry {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Unlike the other enum getters, COSpatialRelation has no ComAliasName; that attribute
        /// only adds metadata and does not change the value returned.
        /// </summary>
        extern esriSpatialRelEnum ICheckOutUIPropertiesEdit.COSpatialRelation {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern IReplicaDescription ICheckOutUIPropertiesEdit.CODescription {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        extern string ICheckOutUIPropertiesEdit.COName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern IWorkspaceName ICheckOutUIPropertiesEdit.COWorkspaceName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        extern bool ICheckOutUIPropertiesEdit.COReuseSchema {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [ComAliasName("ESRI.ArcObjects.Core.esriPostCheckOutOption")]
        extern esriPostCheckOutOption ICheckOutUIPropertiesEdit.COPostCheckOutOption {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcObjects.Core.esriPostCheckOutOption")]
            get;
        }
        
        extern string ICheckOutUIPropertiesEdit.COMXDocumentLocation {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [ComAliasName("ESRI.ArcObjects.Core.esriCOSpatialConstraint")]
        extern esriCOSpatialConstraint ICheckOutUIPropertiesEdit.COSpatialConstraint {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcObjects.Core.esriCOSpatialConstraint")]
            get;
        }
        
        extern IWorkspace ICheckOutUIPropertiesEdit.COSourceWorkspace {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// ResetProperties is a separate native call; the property members on this class declare
        /// getters only, so their values cannot be set from here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetProperties();
    }
}
