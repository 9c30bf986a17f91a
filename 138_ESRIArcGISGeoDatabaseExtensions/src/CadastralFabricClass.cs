/*
 * Declares a managed wrapper for a COM class so .NET code can create a cadastral fabric dataset
 * and use it through its geodatabase interfaces. Every member is extern and marked
 * MethodImplOptions.InternalCall, so no logic runs in managed code. The runtime forwards each call
 * to the COM object, marshalling strings as BSTRs and objects as interface pointers. Most
 * interface properties appear twice: once as public get_/set_ methods and once as explicit
 * interface properties. The class has no fields, so all state lives in the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    
        /// <summary>
        /// ComImport makes the runtime create the object from the COM class registered under this
        /// Guid when the class is constructed with new. ClassInterfaceType.None means no class
        /// interface is generated, so callers reach the members through the listed interfaces or
        /// the public methods.
        /// </summary>
        [ComImport()]
        [Guid("8081CA69-9711-4CAF-BDD9-45DAAB4A4666")]
        [ClassInterface(ClassInterfaceType.None)]
        public class CadastralFabricClass : 
            CadastralFabric, 
            ESRI.ArcGIS.Display.IConnectionPointContainer, 
            ESRI.ArcGIS.Geodatabase.IDataset, 
            ESRI.ArcGIS.Geodatabase.IGeoDataset, 
            ICadastralFabric, 
            ESRI.ArcGIS.Geodatabase.IDatasetComponent, 
            ESRI.ArcGIS.Geodatabase.IDatasetEdit, 
            ESRI.ArcGIS.Geodatabase.ISchemaLock, 
            ESRI.ArcGIS.Geodatabase.IVersionedObject, 
            ESRI.ArcGIS.Geodatabase.IMetadata, 
            ESRI.ArcGIS.Geodatabase.IMetadataEdit, 
            ICadastralFabricSchemaEdit
        {
            /// <summary>
            /// This explicit implementation is reachable only through an IDataset reference. The
            /// enumerator comes back from COM as an interface pointer.
            /// </summary>
            extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// The enum argument is passed by value and selects which table the COM object returns. The
        /// ITable comes back as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.ITable get_CadastralTable([In] esriCadastralFabricTable Table);
        /// <summary>
        /// Both accessors of this explicit property are InternalCall, so reading and writing
        /// through IDataset each cross into COM. The public get_BrowseName and set_BrowseName below
        /// offer the same pair on the class itself.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

            // IConnectionPointContainer Methods
            
            [MethodImpl(MethodImplOptions.InternalCall)]
            public virtual extern void EnumConnectionPoints(
                [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

            /// <summary>
            /// This follows the COM connection-point pattern. riid is the IID of an outgoing
            /// interface and is passed by reference as COM expects, and ppCP receives the matching
            /// connection point.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            public virtual extern void FindConnectionPoint(
                [In] 
                ref Guid riid, 
                [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);

            // IDataset Methods
            [MethodImpl(MethodImplOptions.InternalCall)]
            [SpecialName]
            [return: MarshalAs(UnmanagedType.BStr)]
            public virtual extern string get_Name();

            /// <summary>
            /// The returned IName is an interface pointer, not a string, so it needs Interface
            /// marshalling rather than BStr.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [SpecialName]
            [return: MarshalAs(UnmanagedType.Interface)]
            public virtual extern ESRI.ArcGIS.esriSystem.IName get_FullName();

            [MethodImpl(MethodImplOptions.InternalCall)]
            [SpecialName]
            [return: MarshalAs(UnmanagedType.BStr)]
            public virtual extern string get_BrowseName();

            /// <summary>
            /// The string is marked [In] and marshalled as a BSTR for the duration of the call
            /// only, so changes made on the COM side do not flow back into the managed string.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [SpecialName]
            public virtual extern void set_BrowseName(
                [In] 
                [MarshalAs(UnmanagedType.BStr)] 
                string Name);

            /// <summary>
            /// The dataset type is a plain enum, so no MarshalAs is needed; it travels as its
            /// underlying integer value.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [SpecialName]
            public virtual extern ESRI.ArcGIS.Geodatabase.esriDatasetType get_Type();

            [MethodImpl(MethodImplOptions.InternalCall)]
            [SpecialName]
            [return: MarshalAs(UnmanagedType.BStr)]
            public virtual extern string get_Category();

            [MethodImpl(MethodImplOptions.InternalCall)]
            [SpecialName]
            [return: MarshalAs(UnmanagedType.Interface)]
            public virtual extern ESRI.ArcGIS.Geodatabase.IEnumDataset get_Subsets();

            [MethodImpl(MethodImplOptions.InternalCall)]
            [SpecialName]
            [return: MarshalAs(UnmanagedType.Interface)]
            public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspace get_Workspace();

            [MethodImpl(MethodImplOptions.InternalCall)]
            [SpecialName]
            [return: MarshalAs(UnmanagedType.Interface)]
            public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_PropertySet();

            [MethodImpl(MethodImplOptions.InternalCall)]
            public virtual extern bool CanCopy();

            /// <summary>
            /// Copy takes the new name and the target workspace as inputs and returns the copied
            /// dataset as an interface pointer. CanCopy is a separate call, and nothing in managed
            /// code consults it before Copy runs.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            public virtual extern ESRI.ArcGIS.Geodatabase.IDataset Copy(
                [In] 
                [MarshalAs(UnmanagedType.BStr)] 
                string copyName, 
                [In] 
                [MarshalAs(UnmanagedType.Interface)] 
                ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);

            /// <summary>
            /// CanDelete and Delete are separate COM calls, and nothing here ties the answer of one
            /// to the other. A caller who wants the check must make it before calling Delete.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            public virtual extern bool CanDelete();

            [MethodImpl(MethodImplOptions.InternalCall)]
            public virtual extern void Delete();

            [MethodImpl(MethodImplOptions.InternalCall)]
            public virtual extern bool CanRename();

            /// <summary>
            /// Only the new name is passed, marshalled in as a BSTR. A failing HRESULT from the COM
            /// side surfaces as a managed exception, because these methods do not preserve
            /// signatures.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            public virtual extern void Rename(
                [In] 
                [MarshalAs(UnmanagedType.BStr)] 
                string Name);

            // IGeoDataset Methods

            [MethodImpl(MethodImplOptions.InternalCall)]
            [SpecialName]
            [return: MarshalAs(UnmanagedType.Interface)]
            public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference get_SpatialReference();

            /// <summary>
            /// SpatialReference above and this Extent getter are also exposed as read-only explicit
            /// IGeoDataset properties near the end of the class.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [SpecialName]
            [return: MarshalAs(UnmanagedType.Interface)]
            public virtual extern ESRI.ArcGIS.Geometry.IEnvelope get_Extent();

            // IDatasetComponent Methods

            [MethodImpl(MethodImplOptions.InternalCall)]
            [SpecialName]
            [return: MarshalAs(UnmanagedType.Interface)]
            public virtual extern ESRI.ArcGIS.Geodatabase.IDEDataset get_DataElement();

            /// <summary>
            /// Parent returns the containing dataset typed as IDataset, the same interface this
            /// class implements.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [SpecialName]
            [return: MarshalAs(UnmanagedType.Interface)]
            public virtual extern ESRI.ArcGIS.Geodatabase.IDataset get_Parent();

            // IDatasetEdit Methods

            [MethodImpl(MethodImplOptions.InternalCall)]
            public virtual extern bool IsBeingEdited();

            // ISchemaLock Methods

            [MethodImpl(MethodImplOptions.InternalCall)]
            public virtual extern void ChangeSchemaLock(
                [In] 
                ESRI.ArcGIS.Geodatabase.esriSchemaLock schemaLock);

            /// <summary>
            /// The lock list is returned through an out parameter rather than a return value, so
            /// the caller supplies the variable that receives the enumerator.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            public virtual extern void GetCurrentSchemaLocks(
                [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumSchemaLockInfo schemaLockInfo);

            // IVersionedObject Methods

            [MethodImpl(MethodImplOptions.InternalCall)]
            [SpecialName]
            [return: MarshalAs(UnmanagedType.Interface)]
            public virtual extern ESRI.ArcGIS.Geodatabase.IVersion get_Version();

            /// <summary>
            /// This reads the registration state only. RegisterAsVersioned and the 3-suffixed pair
            /// below are the calls that change it.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [SpecialName]
            public virtual extern bool get_IsRegisteredAsVersioned();

            /// <summary>
            /// This overload takes a single flag. RegisterAsVersioned3 and UnRegisterAsVersioned3
            /// take a flag for moving edits to base or for compressing instead.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            public virtual extern void RegisterAsVersioned(
                [In] 
                bool isVersioned);

            [MethodImpl(MethodImplOptions.InternalCall)]
            [SpecialName]
            public virtual extern bool get_HasUncompressedEdits();

            [MethodImpl(MethodImplOptions.InternalCall)]
            public virtual extern bool SupportsMovingEditsToBase();

            /// <summary>
            /// The boolean chooses whether edits go to the base when registering.
            /// SupportsMovingEditsToBase above reports that capability as a separate call.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            public virtual extern void RegisterAsVersioned3(
                [In] 
                bool moveEditsToBase);

            /// <summary>
            /// The flag passed here controls compression of the default version while
            /// unregistering.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            public virtual extern void UnRegisterAsVersioned3(
                [In] 
                bool compressDefault);

            /// <summary>
            /// Both results come back through out booleans, so a single COM round trip reports
            /// registration and the move-edits-to-base setting together.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            public virtual extern void GetVersionRegistrationInfo(out bool isRegistered, out bool isMovingEditsToBase);

            // IMetadata Methods

            [MethodImpl(MethodImplOptions.InternalCall)]
            [SpecialName]
            [return: MarshalAs(UnmanagedType.Interface)]
            public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_Metadata();

            /// <summary>
            /// The whole property set is passed in as one interface pointer. The explicit
            /// IMetadata.Metadata property at the end of the class marshals its setter the same
            /// way.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [SpecialName]
            public virtual extern void set_Metadata(
                [In] 
                [MarshalAs(UnmanagedType.Interface)] 
                ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);

            // IMetadataEdit Methods

            [MethodImpl(MethodImplOptions.InternalCall)]
            public virtual extern void Synchronize(
                [In] 
                ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, 
                [In] 
                int interval);

            /// <summary>
            /// This getter reports whether metadata can be edited. Synchronize and set_Metadata do
            /// not check it on the managed side.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [SpecialName]
            public virtual extern bool get_CanEditMetadata();

            // ICadastralFabricSchemaEdit Methods

            [MethodImpl(MethodImplOptions.InternalCall)]
            public virtual extern void UpdateSchema(
                [In]
                [MarshalAs(UnmanagedType.Interface)] 
                ESRI.ArcGIS.GeoDatabaseExtensions.IDECadastralFabric DataElement);

            // IGeoDataset members, as the interface declares them.
            extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.Geodatabase.IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
            /// <summary>
            /// This is the explicit, read-only IGeoDataset form of get_Extent, so it is reachable
            /// only through an IGeoDataset reference.
            /// </summary>
            extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Geodatabase.IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

            // IDataset members, as the interface declares them.
            extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.Geodatabase.IDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

            // IDataset members, as the interface declares them.
            extern string ESRI.ArcGIS.Geodatabase.IDataset.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
            /// <summary>
            /// FullName is returned as an IName interface pointer, the same as get_FullName above.
            /// </summary>
            extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Geodatabase.IDataset.FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Category and Workspace are read-only explicit properties. Among the IDataset properties
        /// here, only BrowseName has a setter.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataset.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcGIS.Geodatabase.IDataset.Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
            extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Geodatabase.IDatasetComponent.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
            /// <summary>
            /// This is read-only; changing registration goes through RegisterAsVersioned or
            /// RegisterAsVersioned3.
            /// </summary>
            extern bool ESRI.ArcGIS.Geodatabase.IVersionedObject.IsRegisteredAsVersioned { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Unlike the other explicit properties, this setter carries param-level In and Interface
        /// marshalling, matching set_Metadata, so the property set reaches COM as an interface
        /// pointer.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IMetadata.Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
    
}
