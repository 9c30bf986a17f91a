/*
 * Declares COM interop wrappers for catalog coclasses, plus the enumerations their interfaces use,
 * so managed code can create and call the native objects. Each class carries a CLSID in its Guid
 * attribute, and constructing one with new asks COM to create that object. Every class member is
 * extern with no managed body: the runtime marshals the arguments, calls the native implementation
 * and raises an exception when the call returns a failed HRESULT. The search results class
 * implements many Gx interfaces, while the six native type classes each expose only a type ID and
 * a description. Most enum members carry explicit integers, which cross the COM boundary as their
 * underlying int values.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Catalog
{
        /// <summary>
        /// ComImport with FCanCreate lets managed code create this coclass directly by its CLSID.
        /// ClassInterfaceType.None means no class interface is generated, so callers reach the
        /// object through the listed interfaces or the public virtual members below.
        /// </summary>
        [ComImportAttribute()]
        [Guid("3B11C773-9EE7-11D3-A6CB-0008C7D3AE50")]
        [ClassInterfaceAttribute(ClassInterfaceType.None)]
        [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
        public class SearchResultsRootClass : SearchResultsRoot, IGxObject, IGxObjectUI, IGxObjectContainer, IGxObjectEdit, IGxPasteTarget, IGxFile, IGxCachedObjects, IGxObjectProperties, IGxRootObjectStartupProperties
        {
            /// <summary>
            /// Explicit interface implementations such as Parent, InternalObjectName and ClassID
            /// can only be called through an IGxObject reference, not on a SearchResultsRootClass
            /// variable. The returned interface pointer is wrapped in a runtime callable wrapper.
            /// </summary>
            extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// InternalObjectName and ClassID return esriSystem types straight from the native object.
        /// Like Parent, they are hidden unless the instance is cast to IGxObject.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

            /// <summary>
            /// Parent and pCatalog are passed as COM interface pointers, so any object implementing
            /// IGxObject or IGxCatalog is accepted. The shown code enforces no call order between
            /// Attach and Detach.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            public virtual extern void Attach([In, MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In, MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);

            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            public virtual extern void Detach();

            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            public virtual extern void Refresh();

            /// <summary>
            /// Both the argument and the result cross as interface pointers, and the returned
            /// IGxObject is whatever reference the native side hands back.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            public virtual extern IGxObject AddChild([In, MarshalAs(UnmanagedType.Interface)] IGxObject child);

            /// <summary>
            /// DeleteChild takes the child as an interface pointer and returns nothing, so it
            /// reports a failure only by raising an exception.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            public virtual extern void DeleteChild([In, MarshalAs(UnmanagedType.Interface)] IGxObject child);

            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            public virtual extern bool CanRename();

            /// <summary>
            /// newShortName is converted to a COM BSTR for the call. The CanRename result is not
            /// checked here, so callers decide whether to ask CanRename first.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string newShortName);

            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            public virtual extern bool CanDelete();

            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            public virtual extern void Delete();

            /// <summary>
            /// The OLE_HANDLE alias records the type-library type of hParent. The handle itself
            /// travels as a 32-bit int.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            public virtual extern void EditProperties([In, ComAliasName("esriSystem.OLE_HANDLE")] int hParent);

            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            public virtual extern bool CanCopy();

            /// <summary>
            /// moveOperation is an in/out reference, so the native side may change it. Callers
            /// should read the variable again after the call instead of assuming it kept the value
            /// they passed in.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            public virtual extern bool CanPaste([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName names, [In, Out] ref bool moveOperation);

            /// <summary>
            /// Paste takes the same in/out flag as CanPaste. After the call, the variable holds
            /// whatever the native side left in it, and the bool result is returned separately.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            public virtual extern bool Paste([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName names, [In, Out] ref bool moveOperation);

            /// <summary>
            /// New, Open, Edit and Save take no arguments and return nothing. Any failure in them
            /// appears only as an exception from the interop call.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            public virtual extern void New();

            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            public virtual extern void Open();

            /// <summary>
            /// saveChanges is passed by value as a plain bool. Close gives no result beyond an
            /// exception on failure.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            public virtual extern void Close([In] bool saveChanges);

            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            public virtual extern void Edit();

            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            public virtual extern void Save();

            /// <summary>
            /// Path can be read and written, and each direction converts between a managed string
            /// and a COM BSTR.
            /// </summary>
            public virtual extern string Path { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

            /// <summary>
            /// LoadCachedObjects and ReleaseCachedObjects have no parameters or results, and
            /// neither enforces a call order. Any sequence rule between them lives in the native
            /// object.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            public virtual extern void LoadCachedObjects();

            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            public virtual extern void ReleaseCachedObjects();

            /// <summary>
            /// Name and value are ref parameters, so C# requires both to be assigned before the
            /// call. Both come back overwritten: Name as a BStr string and value as a VARIANT
            /// unpacked into a managed object.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            public virtual extern void GetPropByIndex([In] int index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Name, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object value);

            /// <summary>
            /// UnmanagedType.Struct on an object means a VARIANT, so the managed type of the result
            /// follows its variant type. For example, a VT_BSTR arrives as string and a VT_I4
            /// arrives as int, so callers must cast or test the type.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Struct)]
            public virtual extern object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);

            /// <summary>
            /// value is packed into a VARIANT from its runtime type. For example, passing an int
            /// sends VT_I4 and passing a string sends VT_BSTR.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            public virtual extern void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object value);

            // IGxRootObjectStartupProperties members, as the interface declares them.
            extern bool IGxRootObjectStartupProperties.Enabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// FullName is an explicit IGxObject member and needs a cast to reach. Name, just below, is
        /// public on the class itself.
        /// </summary>
        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
            public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        }

        /// <summary>
        /// The six native type classes, this one included, share one shape: a creatable coclass
        /// implementing only Geodatabase INativeType. Only the CLSID and the class name differ
        /// between them.
        /// </summary>
        [ComImportAttribute()]
        [Guid("284F18EC-41FD-48B5-BC1C-F49CE483C449")]
        [ClassInterfaceAttribute(ClassInterfaceType.None)]
        [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
        public class ServiceDefinitionFileNativeTypeClass : ServiceDefinitionFileNativeType, ESRI.ArcGIS.Geodatabase.INativeType
        {
            /// <summary>
            /// The getter returns a UID interface pointer taken from the native object. No managed
            /// value is cached, so each read makes a new interop call.
            /// </summary>
            public virtual extern ESRI.ArcGIS.esriSystem.UID TypeID
            {
                [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
                [return: MarshalAs(UnmanagedType.Interface)]
                get;
            }

            /// <summary>
            /// The description comes back as a BStr converted to a managed string on each read.
            /// </summary>
            public virtual extern string Description
            {
                [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
                [return: MarshalAs(UnmanagedType.BStr)]
                get;
            }
        }

        /// <summary>
        /// This class has the same INativeType shape as the service definition class, with its own
        /// CLSID.
        /// </summary>
        [ComImportAttribute()]
        [Guid("29CFF5A5-6675-4F16-BD5A-F682EC45E426")]
        [ClassInterfaceAttribute(ClassInterfaceType.None)]
        [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
        public class ShortcutNativeTypeClass : ShortcutNativeType, ESRI.ArcGIS.Geodatabase.INativeType
        {
            public virtual extern ESRI.ArcGIS.esriSystem.UID TypeID
            {
                [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
                [return: MarshalAs(UnmanagedType.Interface)]
                get;
            }

            public virtual extern string Description
            {
                [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
                [return: MarshalAs(UnmanagedType.BStr)]
                get;
            }
        }

        /// <summary>
        /// This class has the same INativeType shape as the others; only its CLSID differs.
        /// </summary>
        [ComImportAttribute()]
        [Guid("BDA6C124-A6E2-47C4-9A22-0ED83827C959")]
        [ClassInterfaceAttribute(ClassInterfaceType.None)]
        [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
        public class WCSConnectionNativeTypeClass : WCSConnectionNativeType, ESRI.ArcGIS.Geodatabase.INativeType
        {
            public virtual extern ESRI.ArcGIS.esriSystem.UID TypeID
            {
                [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
                [return: MarshalAs(UnmanagedType.Interface)]
                get;
            }

            public virtual extern string Description
            {
                [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
                [return: MarshalAs(UnmanagedType.BStr)]
                get;
            }
        }

        /// <summary>
        /// This class has the same two read-only members as the other native type classes, bound to
        /// a different CLSID.
        /// </summary>
        [ComImportAttribute()]
        [Guid("AE2865F2-DEFD-4465-A2FA-ACA33378ABD7")]
        [ClassInterfaceAttribute(ClassInterfaceType.None)]
        [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
        public class WMSConnectionNativeTypeClass : WMSConnectionNativeType, ESRI.ArcGIS.Geodatabase.INativeType
        {
            public virtual extern ESRI.ArcGIS.esriSystem.UID TypeID
            {
                [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
                [return: MarshalAs(UnmanagedType.Interface)]
                get;
            }

            public virtual extern string Description
            {
                [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
                [return: MarshalAs(UnmanagedType.BStr)]
                get;
            }
        }

        /// <summary>
        /// This class has the same INativeType shape; its TypeID and Description values come from
        /// the native object created for this CLSID.
        /// </summary>
        [ComImportAttribute()]
        [Guid("7A3BF5FC-9A81-4C0F-AEED-D4FECF1FB45F")]
        [ClassInterfaceAttribute(ClassInterfaceType.None)]
        [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
        public class WMTSConnectionNativeTypeClass : WMTSConnectionNativeType, ESRI.ArcGIS.Geodatabase.INativeType
        {
            public virtual extern ESRI.ArcGIS.esriSystem.UID TypeID
            {
                [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
                [return: MarshalAs(UnmanagedType.Interface)]
                get;
            }

            public virtual extern string Description
            {
                [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
                [return: MarshalAs(UnmanagedType.BStr)]
                get;
            }
        }

        /// <summary>
        /// This class is the last of the six native type wrappers and follows the same pattern.
        /// </summary>
        [ComImportAttribute()]
        [Guid("AD327B2A-8197-4CF9-AF48-00B9431507FB")]
        [ClassInterfaceAttribute(ClassInterfaceType.None)]
        [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
        public class WorkspaceFolderNativeTypeClass : WorkspaceFolderNativeType, ESRI.ArcGIS.Geodatabase.INativeType
        {
            public virtual extern ESRI.ArcGIS.esriSystem.UID TypeID
            {
                [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
                [return: MarshalAs(UnmanagedType.Interface)]
                get;
            }

            public virtual extern string Description
            {
                [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
                [return: MarshalAs(UnmanagedType.BStr)]
                get;
            }
        }

        /// <summary>
        /// The values run from 0 to 13 with no gaps. They are sent to native code as ints, so
        /// renumbering a member changes what the native side receives.
        /// </summary>
        [Guid("96505B1B-DB02-4E2A-8107-D6F76303ED55")]
        public enum esriContentType
        {
            esriContentTypeNone = 0,
            esriContentTypeData = 1,
            esriContentTypeLiveData = 2,
            esriContentTypeDownloadableData = 3,
            esriContentTypeOfflineData = 4,
            esriContentTypeDocuments = 5,
            esriContentTypeStaticMapImages = 6,
            esriContentTypeOtherDocuments = 7,
            esriContentTypeResources = 8,
            esriContentTypeApplications = 9,
            esriContentTypeGeographicServices = 10,
            esriContentTypeClearinghouses = 11,
            esriContentTypeMapFiles = 12,
            esriContentTypeGeographicActivities = 13,
        }

        [Guid("1B48EABF-3F98-11D3-9F30-00C04F6BC69E")]
        public enum esriDoubleClickResult
        {
            esriDCRDefault = 0,
            esriDCRChooseAndDismiss = 1,
            esriDCRShowChildren = 2,
            /// <summary>
            /// The value jumps from 2 to 100, so any code that loops over a numeric range cannot
            /// assume the values are contiguous.
            /// </summary>
            esriDCRNothing = 100,
            // Further names the desktop add-in (081) uses.
            esriDoubleClickResultExplore,
            /// <summary>
            /// Without an explicit value, this member takes the previous member's value plus one.
            /// esriDoubleClickResultExplore follows 100 and becomes 101, so this member becomes
            /// 102.
            /// </summary>
            esriDoubleClickResultModify,
        }

        /// <summary>
        /// The members are numbered from 0 to 4 in declaration order.
        /// </summary>
        [Guid("F1D9FDD2-8134-4132-9F26-0EE01E801C10")]
        public enum esriFindDateOperator
        {
            esriFindDateOperatorPrevious = 0,
            esriFindDateOperatorBefore = 1,
            esriFindDateOperatorDuring = 2,
            esriFindDateOperatorEqual = 3,
            esriFindDateOperatorAfter = 4,
        }

        /// <summary>
        /// Zero is the None member, so a default-initialised field of this type reads as
        /// esriFindDateTypeNone.
        /// </summary>
        [Guid("D220EBA6-EBE3-4CD8-AAC8-151E16EC4949")]
        public enum esriFindDateType
        {
            esriFindDateTypeNone = 0,
            esriFindDateTypeContent = 1,
            esriFindDateTypePublication = 2,
            esriFindDateTypeMetadata = 3,
        }

        /// <summary>
        /// Only two operators are defined, numbered 0 and 1.
        /// </summary>
        [Guid("32BBAB16-EA7B-4D4A-867D-B941A3EDB854")]
        public enum esriFindEnvelopeOperator
        {
            esriFindEnvelopeOperatorWithin = 0,
            esriFindEnvelopeOperatorOverlaps = 1,
        }

        /// <summary>
        /// The values run from 0 to 8 with no gaps.
        /// </summary>
        [Guid("27B7F687-F638-422D-841A-30EB7F523838")]
        public enum esriFindFieldOperator
        {
            esriFindFieldOperatorIncludes = 0,
            esriFindFieldOperatorEquals = 1,
            esriFindFieldOperatorExists = 2,
            esriFindFieldOperatorEqualTo = 3,
            esriFindFieldOperatorGreaterThan = 4,
            esriFindFieldOperatorGreaterThanOrEqualTo = 5,
            esriFindFieldOperatorLessThan = 6,
            esriFindFieldOperatorLessThanOrEqualTo = 7,
            esriFindFieldOperatorNotEqualTo = 8,
        }

        /// <summary>
        /// The values run from 0 to 19 with no gaps, and 0 is FullText, so
        /// default(esriFindFieldType) selects it.
        /// </summary>
        [Guid("D550141A-828B-4702-B0D9-669A11F1EDD8")]
        public enum esriFindFieldType
        {
            esriFindFieldTypeFullText = 0,
            esriFindFieldTypeTitle = 1,
            esriFindFieldTypeEdition = 2,
            esriFindFieldTypeOriginator = 3,
            esriFindFieldTypeSourceAgency = 4,
            esriFindFieldTypeAbstract = 5,
            esriFindFieldTypePurpose = 6,
            esriFindFieldTypeGeoForm = 7,
            esriFindFieldTypeTheme = 8,
            esriFindFieldTypePlace = 9,
            esriFindFieldTypeStratum = 10,
            esriFindFieldTypeTemporal = 11,
            esriFindFieldTypeEntity = 12,
            esriFindFieldTypeAttribute = 13,
            esriFindFieldTypeLineage = 14,
            esriFindFieldTypeSourceScale = 15,
            esriFindFieldTypeCloudCover = 16,
            esriFindFieldTypeProgress = 17,
            esriFindFieldTypeUserDefined = 18,
            esriFindFieldTypeDataTheme = 19,
        }

        /// <summary>
        /// The values run from 0 to 2, and 0 is the single-item option.
        /// </summary>
        [Guid("48B35789-1DA7-415B-858D-B4EFCEDE1244")]
        public enum esriGxDeleteOption
        {
            esriGxDeleteSingle = 0,
            esriGxDeleteYesToAll = 1,
            esriGxDeleteCancel = 2,
        }

        /// <summary>
        /// The values run from 0 to 4, and 0 is the map package type.
        /// </summary>
        [Guid("B40F4438-4E72-4A74-A9BF-25BEC5F74289")]
        public enum esriGxPackageType
        {
            esriGxPackageTypeMap = 0,
            esriGxPackageTypeLayer = 1,
            esriGxPackageTypeGeoprocessing = 2,
            esriGxPackageTypeLocator = 3,
            esriGxPackageTypeTile = 4,
        }

        /// <summary>
        /// The values run from 0 to 3, and 0 is esriSyncNever, so an unset field of this type means
        /// never.
        /// </summary>
        [Guid("EB322A1A-115F-11D3-A62B-0008C7D3AE50")]
        public enum esriSynchronizationOption
        {
            esriSyncNever = 0,
            esriSyncCreated = 1,
            esriSyncAccessed = 2,
            esriSyncNotCreated = 3,
        }
}
