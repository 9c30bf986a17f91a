/*
 * Declares managed views of COM interfaces that other objects implement, so .NET code can call
 * them for dataset-name enumeration, data-source description and lookup, dialogs, element and
 * feature-class collections, magnetic-element enumeration and error reporting. Each interface is
 * marked ComImport with a fixed GUID. Casting a COM object to one of these types issues
 * QueryInterface for that IID, and calls then go through the native object's vtable rather than
 * through managed code. Member declaration order is the vtable slot order, so it must match the
 * native layout exactly. The three data-source interfaces share IDataSourceInfo as a base, and
 * IHaveErrorInformation hands out the IErrorInformation collection declared here.
 */
using ESRI.Production.Engine;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.DataSourcesGDB;

using ESRI.ArcGIS.esriSystem;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// The GUID is the IID sent to QueryInterface when a COM object is cast to this type; if it
    /// changes, the cast throws InvalidCastException. InterfaceType 1 is InterfaceIsIUnknown, so
    /// the vtable holds IUnknown's three slots and then these five methods, in declaration order.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("B49601DD-0A1C-4ED1-8C2F-202552E5F4A7")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(384)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IEditEnumDatasetName
    {
        /// <summary>
        /// Reset is the first slot after IUnknown. Moving it below Next would send every call to
        /// the wrong native function.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();

        /// <summary>
        /// The result is marshaled as an interface pointer, so the caller gets a runtime callable
        /// wrapper, which can be cast to other ESRI name interfaces through QueryInterface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IDatasetName Next();

        /// <summary>
        /// In marks the pointer as passed one way only, so any change the callee makes to the
        /// reference is not marshaled back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDatasetName ipDatasetName);

        /// <summary>
        /// This method takes the standard geodatabase IEnumDatasetName rather than this interface,
        /// so an enumerator from elsewhere in ArcObjects can be passed straight in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddNames([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IEnumDatasetName ipDatasetNames);

        /// <summary>
        /// None of these methods sets PreserveSig, so when the native call returns a failing
        /// HRESULT, here or in any other member of this file, the runtime throws a COMException or
        /// a mapped .NET exception instead of returning a code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
    }

    /// <summary>
    /// This interface describes a data source.
    /// </summary>    
        [System.Runtime.InteropServices.ComImport()]
        [System.Runtime.InteropServices.GuidAttribute("92ED8DFB-D19C-4D74-8212-7C01920CBFFE")]
        [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(384)))]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
        public interface IDataSourceInfo
        {
                /// <summary>
                /// Calls through this InterfaceIsIUnknown interface are resolved by vtable slot,
                /// not by DispId. The ids only record the member numbering that the metadata
                /// carries.
                /// </summary>
                [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
                string Name
                {
                        // The string comes back as a BSTR. The marshaler converts it to a managed
                        // string and frees the native copy, so the caller holds nothing native.
                        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        get;
                }

                /// <summary>
                /// Type is a plain string, not an enum, so checks against it are text comparisons
                /// with values supplied by the implementing object.
                /// </summary>
                [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
                string Type
                {
                        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        get;
                }

                /// <summary>
                /// For COM interop interfaces, bool is marshaled as VARIANT_BOOL by default, so a
                /// native 0 becomes false and a native true becomes true.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                bool IsValid([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.PLTS.Framework.COM.IArcApplicationProperties ipUnkown);

                /// <summary>
                /// Update fills the fourth slot after IUnknown. Both derived data-source interfaces
                /// redeclare it in this same position.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void Update();
        }

    /// <summary>
    /// This interface enumerates all data sources.
    /// </summary>    
        [System.Runtime.InteropServices.ComImport()]
        [System.Runtime.InteropServices.GuidAttribute("9ACDC2B3-D49B-4038-B7BA-B40BE7730BD9")]
        [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(384)))]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
        public interface IDataSourceLocator
        {
                /// <summary>
                /// Initialize is the only member of this interface that takes
                /// IArcApplicationProperties. That same type is also the argument of each IsValid
                /// in this file.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.PLTS.Framework.COM.IArcApplicationProperties ipArcApplicationProperties);

                /// <summary>
                /// The result is typed as the base IDataSourceInfo. To reach dataset-name or
                /// feature-layer members, the caller casts it, which issues QueryInterface for the
                /// derived IID and throws InvalidCastException if the object does not support that
                /// interface.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                ESRI.PLTS.Framework.COM.IDataSourceInfo GetDataSourceByIndex([System.Runtime.InteropServices.InAttribute()] int lngIndex);

                /// <summary>
                /// A read-only property contributes a single get slot. Because DataSourceCount is
                /// declared last, its getter occupies the third slot after IUnknown.
                /// </summary>
                [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
                int DataSourceCount
                {
                        // The count is a 32-bit int, matching the COM long used for the index
                        // parameter of GetDataSourceByIndex.
                        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                        get;
                }
        }

    /// <summary>
    /// This interface represents a data source for a dataset name.
    /// </summary>    
        [System.Runtime.InteropServices.ComImport()]
        [System.Runtime.InteropServices.GuidAttribute("9ACDC2B3-D49B-4038-B7BA-B40BE7730BD8")]
        [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(384)))]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
        public interface IDatasetNameDataSourceInfo : IDataSourceInfo
        {     
                /// <summary>
                /// A derived ComImport interface does not inherit its base's vtable slots. For that
                /// reason, Name, Type, IsValid and Update are redeclared here in base order,
                /// filling slots one to four after IUnknown. If they were removed, DatasetName and
                /// every later member would shift onto the wrong native functions.
                /// </summary>
                [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
                string Name
                {
                        // These redeclarations hide the IDataSourceInfo members. A call through an
                        // IDatasetNameDataSourceInfo reference uses this interface's slot, while a
                        // call through an IDataSourceInfo reference uses the base interface
                        // pointer.
                        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        get;
                }

                [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
                string Type
                {
                        // Like Name, this getter returns a BSTR that the marshaler converts and
                        // frees, and it keeps the base DispId.
                        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        get;
                }

                /// <summary>
                /// The signature is the same as the base IsValid, typed to
                /// IArcApplicationProperties. In contrast, ContainsValidDatasource below accepts
                /// any IUnknown.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                bool IsValid([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.PLTS.Framework.COM.IArcApplicationProperties ipUnkown);

                /// <summary>
                /// Update has to stay fourth, directly before DatasetName, so that the derived
                /// members start at slot five.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void Update();

                /// <summary>
                /// Members specific to this interface begin here. Their DispIds start a new series
                /// at 1610743808, separate from the base series that starts at 1610678272.
                /// </summary>
                [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
                ESRI.ArcGIS.Geodatabase.IDatasetName DatasetName
                {
                        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                        get;
                }

                /// <summary>
                /// QualifiedName and UnqualifedName are both read-only BSTR properties. Each one
                /// contributes a single get slot, in this order.
                /// </summary>
                [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
                string QualifiedName
                {
                        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        get;
                }

                /// <summary>
                /// The member is spelled UnqualifedName, and managed callers must use that name
                /// exactly as written.
                /// </summary>
                [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
                string UnqualifedName
                {
                        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        get;
                }

                /// <summary>
                /// The argument is an untyped object marshaled as IUnknown, so any COM object can
                /// be passed. A managed object is exposed to native code through a COM callable
                /// wrapper, and a null reference arrives as a null pointer. This member carries no
                /// DispId attribute, unlike its neighbours.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                bool ContainsValidDatasource([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object ipUnkown);

                /// <summary>
                /// WorkspacePath, VersionName and DisplayName are all get-only strings, one slot
                /// each, in this order after ContainsValidDatasource.
                /// </summary>
                [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
                string WorkspacePath
                {
                        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        get;
                }

                /// <summary>
                /// VersionName keeps its own DispId in the 1610743808 series, following
                /// WorkspacePath.
                /// </summary>
                [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
                string VersionName
                {
                        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        get;
                }

                /// <summary>
                /// Every property on this interface is read-only. The only member that takes new
                /// input for what the interface describes is Change below.
                /// </summary>
                [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
                string DisplayName
                {
                        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        get;
                }

                /// <summary>
                /// Change takes the same IDatasetName type that DatasetName returns, and it
                /// occupies the final vtable slot of this interface.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void Change([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDatasetName ipDatasetName);                
        }

        /// <summary>
    /// This interface represents a dialog.
    /// </summary>    
        [System.Runtime.InteropServices.ComImport()]
        [System.Runtime.InteropServices.GuidAttribute("6EEDDD32-8791-47CD-9817-71BDD3AA61EA")]
        [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(384)))]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
        public interface IDialog {
                /// <summary>
                /// WasCanceled is the only result this interface exposes, because DoModal and
                /// DoModeless both return void. Callers read this property to learn the outcome.
                /// </summary>
                [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
                bool WasCanceled
                {
                        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                        get;
                }

                /// <summary>
                /// The owner window handle is passed as a 32-bit int aliased to OLE_HANDLE. A
                /// caller holding an IntPtr must convert it, for example with handle.ToInt32(),
                /// which throws OverflowException when the value does not fit in 32 bits.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void DoModal([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int hWnd);

                /// <summary>
                /// DialogText is read-write, so it takes two slots, the getter and then the setter,
                /// between DoModal and DoModeless.
                /// </summary>
                [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
                string DialogText
                {
                        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        get;
                        // The setter marshals the managed string into a BSTR for the duration of
                        // the call, and a null string reaches native code as a null BSTR.
                        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                        [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        set;
                }

                /// <summary>
                /// DoModeless is the last slot. Unlike DoModal, it takes no owner handle.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void DoModeless();
        }

    /// <summary>
    /// This interface edits an enumerated element collection.
    /// </summary>    
        [System.Runtime.InteropServices.ComImport()]
        [System.Runtime.InteropServices.GuidAttribute("D973BF9F-D9D4-4B43-A144-970F15C0BAE3")]
        [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(384)))]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
        public interface IEditEnumElement
        {
                /// <summary>
                /// Add, Delete and Clear change the collection of Carto IElement objects. No member
                /// of this interface reads elements back.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement ipElement);

                /// <summary>
                /// Delete identifies its target only by interface pointer, not by name or index.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void Delete([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement ipElement);

                /// <summary>
                /// Clear is the third and last slot. Like every void member here, it turns a
                /// failing HRESULT into a thrown exception.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void Clear();
        }

        /// <summary>
        /// This interface defines an element array.
        /// </summary>        
        [System.Runtime.InteropServices.ComImport()]
        [System.Runtime.InteropServices.GuidAttribute("654ACA77-1E51-4249-87F5-1DFBA4CE5DE2")]
        [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(384)))]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
        public interface IElementArray {
                /// <summary>
                /// Elements in this interface can be addressed three ways: by index, by name, or by
                /// pointer. AddElement takes only the pointer.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void AddElement([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement ipElement);

                /// <summary>
                /// The index is a 32-bit int, and any range check happens in native code. If the
                /// native side returns a failing HRESULT for a bad index, the call throws.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                ESRI.ArcGIS.Carto.IElement GetElementByIndex([System.Runtime.InteropServices.InAttribute()] int intIndex);

                /// <summary>
                /// The name is marshaled as a BSTR. How names are matched is decided by the native
                /// implementation.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                ESRI.ArcGIS.Carto.IElement GetElementByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);

                /// <summary>
                /// Clear sits between the lookup methods and the removal methods in slot order, so
                /// it must stay fourth.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void Clear();

                /// <summary>
                /// RemoveElementByIndex uses the same 32-bit index type as GetElementByIndex and
                /// ReplaceElementByIndex.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void RemoveElementByIndex([System.Runtime.InteropServices.InAttribute()] int intIndex);

                /// <summary>
                /// RemoveElementByName takes the name as a BSTR, matching GetElementByName.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void RemoveElementByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);

                /// <summary>
                /// RemoveElement removes by interface pointer, matching how AddElement takes its
                /// argument.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void RemoveElement([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement ipElement);

                /// <summary>
                /// The index comes first and the replacement element second. Both are In-only, so
                /// nothing is marshaled back to the caller.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void ReplaceElementByIndex([System.Runtime.InteropServices.InAttribute()] int intIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement ipElement);
        }

    /// <summary>
    /// This interface is used to enumerate magnetic elements.
    /// </summary>    
        [System.Runtime.InteropServices.ComImport()]
        [System.Runtime.InteropServices.GuidAttribute("9B50AEA9-3999-439E-BFFD-43C148564124")]
        [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(384)))]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
        public interface IEnumMagneticElements {
                /// <summary>
                /// IMagneticElements is referenced without a namespace, so it must resolve through
                /// this namespace or the using directives.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void Reset();

                /// <summary>
                /// Next returns an IMagneticElements interface pointer, wrapped in a runtime
                /// callable wrapper for the caller.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                IMagneticElements Next();

                /// <summary>
                /// Add takes the same IMagneticElements type that Next returns.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMagneticElements ipMagneticElements);
        }



    /// <summary>
    /// This interface contains implementation specific details and adds error information to the error collection.
    /// </summary>
        [System.Runtime.InteropServices.ComImport()]
        [System.Runtime.InteropServices.GuidAttribute("B7E1FDFF-3950-4FFC-A81D-E302675D1DF5")]
        [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4480)))]
        public interface IErrorInformation
        {
                /// <summary>
                /// This interface has no InterfaceType attribute, so it defaults to
                /// InterfaceIsDual, and its vtable carries IDispatch's four methods ahead of
                /// AddError. It also uses TypeLibType 4480 rather than 384. The pltsEnumErrorType
                /// argument is marshaled as its underlying integer value.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void AddError([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pBstrError, [System.Runtime.InteropServices.InAttribute()] pltsEnumErrorType ErrorType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IXMLSerialize ipxmlItem);

                /// <summary>
                /// Errors are read back by a 32-bit index into the collection. Paired with
                /// ErrorCount at the end of this interface, GetError lets a caller walk every
                /// stored error.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                IPLTSError GetError([System.Runtime.InteropServices.InAttribute()] int pLngIndex);

                /// <summary>
                /// Clear takes no arguments and empties the collection.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void Clear();

                /// <summary>
                /// The argument is an untyped object marshaled as IUnknown, so any COM object or
                /// null can be passed, and its actual type is checked only on the native side.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void SetLogFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object __MIDL_0011);                

                /// <summary>
                /// The file path is passed one way as a BSTR, and a write failure reported by the
                /// native side surfaces as a thrown exception.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath);
            /// <summary>
            /// ErrorCount has no MethodImpl or DispId attributes, unlike the other members. As the
            /// last declaration, its getter takes the final vtable slot, after SaveToFile.
            /// </summary>
            int ErrorCount { get; }
        }


    /// <summary>
    /// This interface represents a feature class array.
    /// </summary>        
        [System.Runtime.InteropServices.ComImport()]
        [System.Runtime.InteropServices.GuidAttribute("4FD463AD-3EBC-4113-987A-0AF7FA7BCE11")]
        [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(384)))]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
        public interface IFeatureClassArray {
                /// <summary>
                /// Add, Clear, RemoveAt and GetAt occupy the first four slots, and the Count getter
                /// occupies the fifth.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatureClass);

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void Clear();

                /// <summary>
                /// Elements are addressed by a 32-bit index. Range handling is left to the native
                /// implementation, which reports a bad index by returning a failing HRESULT,
                /// surfacing here as an exception.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void RemoveAt([System.Runtime.InteropServices.InAttribute()] int lngIndex);

                /// <summary>
                /// GetAt returns an IFeatureClass interface pointer wrapped for managed use.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                ESRI.ArcGIS.Geodatabase.IFeatureClass GetAt([System.Runtime.InteropServices.InAttribute()] int lngIndex);

                /// <summary>
                /// Of the two feature-class arrays in this file, only this one declares Count.
                /// IFeatureClassNameArray below has no count member.
                /// </summary>
                int Count
                {
                        // This getter has a MethodImpl attribute, but the property carries no
                        // DispId, unlike the counts on the other interfaces.
                        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                        get;
                }
        }

    /// <summary>
    /// This interface represents a feature class name array.
    /// </summary>        
        [System.Runtime.InteropServices.ComImport()]
        [System.Runtime.InteropServices.GuidAttribute("43F36169-7ACE-4D7A-A816-009BEBE8C204")]
        [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(384)))]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
        public interface IFeatureClassNameArray {
                /// <summary>
                /// This interface mirrors IFeatureClassArray slot for slot, minus Count, but holds
                /// IFeatureClassName objects rather than IFeatureClass objects.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClassName ipFeatureClassName);

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void Clear();

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void RemoveAt([System.Runtime.InteropServices.InAttribute()] int lngIndex);

                /// <summary>
                /// GetAt returns the name object at a 32-bit index. Because there is no count
                /// member, the caller needs the size from elsewhere.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                ESRI.ArcGIS.Geodatabase.IFeatureClassName GetAt([System.Runtime.InteropServices.InAttribute()] int lngIndex);
        }

    
    /// <summary>
    /// This interface is used to determine the current area of interest <br />
    /// in a given layer.
    /// </summary>    
        [System.Runtime.InteropServices.ComImport()]
        [System.Runtime.InteropServices.GuidAttribute("9B5A25A0-F41E-4E2C-B4B5-FF8CBBCEA479")]
        [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(384)))]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
        public interface IFeatureInLayerAreaOfInterest {
                /// <summary>
                /// The single method takes a map, a feature layer and a feature together as In
                /// interface pointers. The interface declares no member for reading a result back.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMap ipMap, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IFeatureLayer ipLayer, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature ipFeature);
        }

   
    /// <summary>
    /// This interface represents a data source for a feature layer.
    /// </summary>    
        [System.Runtime.InteropServices.ComImport()]
        [System.Runtime.InteropServices.GuidAttribute("9ACDC2B3-D49B-4038-B7BA-B40BE7730BD7")]
        [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(384)))]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
        public interface IFeatureLayerDataSourceInfo : IDataSourceInfo
        {
                /// <summary>
                /// As in IDatasetNameDataSourceInfo, the four base members are redeclared first and
                /// in base order, so that FeatureLayer and Change land in slots five and six after
                /// IUnknown.
                /// </summary>
                [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
                string Name
                {
                        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        get;
                }

                [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
                string Type
                {
                        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        get;
                }

                /// <summary>
                /// IsValid keeps the base signature and position in slot three; changing the
                /// parameter type would alter how the pointer is marshaled.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                bool IsValid([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.PLTS.Framework.COM.IArcApplicationProperties ipUnkown);

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void Update();

                /// <summary>
                /// FeatureLayer starts this interface's own DispId series at 1610743808, and it
                /// returns a Carto IFeatureLayer.
                /// </summary>
                [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
                ESRI.ArcGIS.Carto.IFeatureLayer FeatureLayer
                {
                        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                        get;
                }

                /// <summary>
                /// Despite the parameter name, Change takes an IFeatureLayer, the same type that
                /// FeatureLayer returns.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void Change([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IFeatureLayer ipNewMap);
        }

    
    /// <summary>
    /// Used for error messages associated with this component.
    /// </summary>    
        [System.Runtime.InteropServices.ComImport()]
        [System.Runtime.InteropServices.GuidAttribute("6C9F2155-72B9-46AC-A206-3BACCC0A7ED8")]
        [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(384)))]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
        public interface IHaveErrorInformation
        {
                /// <summary>
                /// HaveErrors offers a quick bool test. ErrorInfo hands out the full collection,
                /// whose ErrorCount and GetError give the details.
                /// </summary>
                [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
                bool HaveErrors
                {
                        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                        get;
                }

                /// <summary>
                /// ErrorInfo returns the IErrorInformation interface declared above, marshaled as
                /// an interface pointer.
                /// </summary>
                [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
                ESRI.PLTS.Framework.COM.IErrorInformation ErrorInfo
                {
                        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                        get;
                }
        }



}
