/*
 * Declares managed views of native COM interfaces for multiuser edit sessions, name mappings, and
 * network element attributes and identifiers. The runtime forwards every call to the native object
 * through its vtable. Each interface is IUnknown-based, so a caller gets one by casting a COM
 * object obtained elsewhere. Member order, not name, picks the slot called. Strings cross as BSTR,
 * and objects cross as IUnknown, interface pointers or VARIANT, as each MarshalAs attribute
 * states.
 */
namespace ESRI.ArcGIS.Geodatabase {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the interface ID that QueryInterface receives when a COM object is cast to this
    /// type; if it is changed, the cast throws InvalidCastException.
    /// </summary>
    [ComImport()]
    [Guid("861573B8-DE0E-465A-90A9-1E5ABD99A8B5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMultiuserWorkspaceEdit {
        
        /// <summary>
        /// With InterfaceIsIUnknown, calls bind by vtable position, so this DispId does not decide
        /// which native method runs.
        /// </summary>
        [DispId(0x60010000)]
        esriMultiuserEditSessionMode MultiuserEditSessionMode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes the same enum as StartMultiuserEditing, so a caller can test a mode before
        /// starting a session with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SupportsMultiuserEditSessionMode([In()] esriMultiuserEditSessionMode esMode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartMultiuserEditing([In()] esriMultiuserEditSessionMode esMode);
    }

    
    [ComImport()]
    [Guid("36A4D96F-F5D5-11D3-8120-00C04F686238")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INameMapping {
        
        /// <summary>
        /// Marshalled as a raw IUnknown and returned as object; the caller must cast it to a
        /// specific interface, which issues a QueryInterface.
        /// </summary>
        [DispId(0x60010000)]
        object SourceObject {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }
        
        /// <summary>
        /// The getter and setter share one DispId; BSTR marshalling copies between System.String
        /// and the native string in both directions.
        /// </summary>
        [DispId(0x60010001)]
        string TargetName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(0x60010003)]
        bool NameConflicts {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns void, so a failing HRESULT from the native side surfaces as a COMException
        /// rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ValidateTargetName([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName toName);
        
        /// <summary>
        /// Takes the same IName argument as ValidateTargetName and returns a BSTR converted to a
        /// managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSuggestedName([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName toName);
        
        /// <summary>
        /// Each mapping exposes an enumerator of further mappings, so mappings can nest into a
        /// tree.
        /// </summary>
        [DispId(0x60010006)]
        IEnumNameMapping Children {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Write-only here; the readable value is exposed by ConfigKeyword_2 on INameMapping2.
        /// </summary>
        [DispId(0x60010007)]
        string ConfigKeyword {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// COM interop does not carry base interface slots into a derived declaration, so every
    /// INameMapping member is restated first, in the same order. Dropping or reordering any of them
    /// would shift the new members onto the wrong native methods.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("D4E6BADF-3EB9-4F4E-9103-C7D0CBC119A2")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INameMapping2 : INameMapping {
        
        [DispId(0x60010000)]
        object SourceObject {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }
        
        [DispId(0x60010001)]
        string TargetName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(0x60010003)]
        bool NameConflicts {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ValidateTargetName([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName toName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSuggestedName([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName toName);
        
        [DispId(0x60010006)]
        IEnumNameMapping Children {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(0x60010007)]
        string ConfigKeyword {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This getter is separate from the inherited ConfigKeyword setter, uses its own DispId,
        /// and sits after all inherited slots.
        /// </summary>
        [DispId(0x60020000)]
        string ConfigKeyword_2 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(0x60020001)]
        bool Created {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("12B123E8-895D-4D2F-A7B0-C7C07CF195E0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INativeTypeSearch {
        
        /// <summary>
        /// A single read-only flag; the interface declares no other members.
        /// </summary>
        [DispId(0x60010000)]
        bool ExcludeChildren {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    [ComImport()]
    [Guid("027E7417-981B-11D1-B264-0000F878229E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INetAttributes {
        
        /// <summary>
        /// An element is addressed by an EID together with its esriElementType, a pairing repeated
        /// in every network method below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetDisabledState([In()] int EID, [In()] esriElementType ElementType);
        
        /// <summary>
        /// The VARIANT result arrives as a boxed object whose runtime type comes from the native
        /// side, so callers must check or convert it before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetWeightValue([In()] int EID, [In()] esriElementType ElementType, [In()] int weightInternalID);
    }

    
    /// <summary>
    /// The two inherited reads are restated first so that the setters added below land on the next
    /// vtable slots.
    /// </summary>
    [ComImport()]
    [Guid("DA7FD2C0-0794-11D1-9CD6-00805F74D243")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INetAttributesEdit : INetAttributes {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetDisabledState([In()] int EID, [In()] esriElementType ElementType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetWeightValue([In()] int EID, [In()] esriElementType ElementType, [In()] int weightInternalID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDisabledState([In()] int EID, [In()] esriElementType ElementType, [In()] bool disableState);
        
        /// <summary>
        /// The managed value is marshalled into a VARIANT, so it must be a type that COM interop
        /// can place in one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetWeightValue([In()] int EID, [In()] esriElementType ElementType, [In()] int weightInternalID, [In()] [MarshalAs(UnmanagedType.Struct)] object weightValue);
    }

    
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("027E7416-981B-11D1-B264-0000F878229E")]
    public interface INetElementDescriptionEdit : INetElementDescription {
        
        [DispId(0x60010000)]
        int UserClassID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0x60010001)]
        int UserID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returned by value as a native GUID structure mapped onto System.Guid.
        /// </summary>
        [DispId(0x60010002)]
        System.Guid UserGUID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0x60010003)]
        int UserSubID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0x60010004)]
        esriElementType ElementType {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    [ComImport()]
    [Guid("5DB91DB3-AFB4-11D0-9CCD-00805F74D243")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INetElements {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsValidElement([In()] int EID, [In()] esriElementType ElementType);
        
        /// <summary>
        /// Needs a UserSubID in addition to the inputs that GetEIDCount and GetEIDs take, and
        /// returns a single int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetEID([In()] int UserClassID, [In()] int UserID, [In()] int UserSubID, [In()] esriElementType ElementType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetEIDCount([In()] int UserClassID, [In()] int UserID, [In()] esriElementType ElementType);
        
        /// <summary>
        /// Returns an enumerator interface rather than an array; GetEIDCount takes the same three
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumNetEID GetEIDs([In()] int UserClassID, [In()] int UserID, [In()] esriElementType ElementType);
        
        /// <summary>
        /// The three out parameters have the same names and types as GetEID's first three inputs;
        /// the runtime writes each one back to the caller's variables after the native call
        /// returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryIDs([In()] int EID, [In()] esriElementType ElementType, out int UserClassID, out int UserID, out int UserSubID);
    }
}
