/*
 * Declares COM interfaces that let managed code call native schematic components through
 * runtime-generated wrappers; nothing here has a managed body, so every call crosses into
 * unmanaged code. Each interface is IUnknown-based and identified by its Guid, which the runtime
 * requests through QueryInterface when a COM object is cast to it. Binding is by vtable slot, so
 * the member order in each interface must match the native layout exactly. Nine attribute
 * interfaces share a Delete and GetValue pair, while the management, builder, rule container and
 * connection interfaces expose their own properties and operations.
 */
namespace ESRI.ArcGIS.Schematic {
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// InterfaceIsIUnknown makes calls go through the vtable rather than IDispatch, so these
    /// methods are bound purely by position; swapping Delete and GetValue would route each call to
    /// the other native method.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("F58A631B-EFA8-44CF-9DDC-02784E327395")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicAttributeDynamic : ESRI.ArcGIS.Schematic.ISchematicAttribute {
        /// <summary>
        /// PreserveSig is not set, so a failing HRESULT from the native side surfaces as a .NET
        /// exception instead of a return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        
        /// <summary>
        /// UnmanagedType.Struct marks a VARIANT return, so the value arrives as a boxed object
        /// whose runtime type follows the VARIANT kind, for example VT_I4 becomes int and VT_BSTR
        /// becomes string; test or convert it rather than casting blindly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValue([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicObject SchematicObject);
    }
    
    /// <summary>
    /// Same two-slot layout as the dynamic attribute interface; only the Guid differs, and casting
    /// an object that does not support it throws InvalidCastException.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("DA348C8F-AEC2-4A72-BC49-8DEBA1326317")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicAttributeField : ESRI.ArcGIS.Schematic.ISchematicAttribute {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValue([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicObject SchematicObject);
    }
    
    /// <summary>
    /// Casting from another attribute interface to this one issues a fresh QueryInterface for this
    /// Guid.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("9C260CB2-8129-464C-BB1D-18971B240F6F")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicAttributeFormatted : ESRI.ArcGIS.Schematic.ISchematicAttribute {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValue([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicObject SchematicObject);
    }
    
    /// <summary>
    /// Slot order matches the other attribute interfaces: Delete first, GetValue second.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("357104B1-72FF-44E3-9D93-2048E7DF1357")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicAttributeFunction : ESRI.ArcGIS.Schematic.ISchematicAttribute {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValue([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicObject SchematicObject);
    }
    
    /// <summary>
    /// GetValue still returns a VARIANT here, so any geometry comes back as an object that must be
    /// cast to the expected interface.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("1F17FD53-B8A3-4827-9A50-D767DB80A0A4")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicAttributeGeometry : ESRI.ArcGIS.Schematic.ISchematicAttribute {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValue([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicObject SchematicObject);
    }
    
    /// <summary>
    /// Does not derive from ISchematicAttribute, so it has no Delete or GetValue slots; each
    /// property maps to a getter slot followed by a setter slot, in declaration order.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("39A9DCCE-B8FB-4BB1-92B5-41B827001FDE")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicAttributeManagement {
        /// <summary>
        /// Only a getter slot exists, so assigning IsPredefined from managed code does not compile;
        /// bool in COM interop marshals by default as a VARIANT_BOOL.
        /// </summary>
        [DispId(1610678272)]
        bool IsPredefined { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// The enum crosses as its underlying integer, so values outside its defined members are
        /// not rejected on the managed side.
        /// </summary>
        [DispId(1610678273)]
        ESRI.ArcGIS.Schematic.esriSchematicAttributeStorageMode StorageMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        [DispId(1610678275)]
        ESRI.ArcGIS.Schematic.esriSchematicAttributeEvaluationMode EvaluationMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        /// <summary>
        /// Both accessors marshal the field as an interface pointer, so a null assigned here
        /// reaches the native setter as a null pointer.
        /// </summary>
        [DispId(1610678277)]
        ESRI.ArcGIS.Geodatabase.IField StorageField { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        
        /// <summary>
        /// Strings travel as BSTRs: the marshaler allocates one for the setter and frees the one
        /// returned by the getter after copying it into a managed string.
        /// </summary>
        [DispId(1610678279)]
        string StoragePropertyName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
    }
    
    /// <summary>
    /// Another attribute variant with the identical two-method layout under its own Guid.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("86DBC6CA-3DAB-44E3-8D15-DCD71B73F28D")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicAttributeProperty : ESRI.ArcGIS.Schematic.ISchematicAttribute {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValue([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicObject SchematicObject);
    }
    
    /// <summary>
    /// Delete and GetValue keep the same positions here as in every other attribute interface
    /// shown.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("CBA72A8A-C610-4E01-8CE4-C45E312FC453")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicAttributeQuery : ESRI.ArcGIS.Schematic.ISchematicAttribute {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValue([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicObject SchematicObject);
    }
    
    /// <summary>
    /// GetValue takes the schematic object as an [In] interface pointer; the callee gets a
    /// reference, not a marshaled copy of its data.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("1FBF8247-1F5F-46B4-BCCA-31DCB24D58EC")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicAttributeScript : ESRI.ArcGIS.Schematic.ISchematicAttribute {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValue([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicObject SchematicObject);
    }
    
    /// <summary>
    /// Last of the attribute variants; its layout matches the others.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("F152EFA7-DD09-4820-B53F-3F7ED46EA8F7")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicAttributeStatic : ESRI.ArcGIS.Schematic.ISchematicAttribute {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValue([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicObject SchematicObject);
    }
    
    /// <summary>
    /// Both members are getters only: Name comes back as a BSTR converted to a string, and ClassID
    /// as an interface pointer.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("E698DE53-92EB-451F-A6F4-C3E7C16D0F98")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicBuilderDescription {
        [DispId(1610678272)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// The returned UID is wrapped in a runtime callable wrapper that holds a native reference
        /// until it is released.
        /// </summary>
        [DispId(1610678273)]
        ESRI.ArcGIS.esriSystem.UID ClassID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
    
    /// <summary>
    /// Although it derives from ISchematicBuilderProps, .NET interop does not place base interface
    /// members into this interface's vtable, so they must be repeated here.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("3BF88B17-481E-4426-8E68-DEFDB9F4B6C3")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicBuilderDesign : ESRI.ArcGIS.Schematic.ISchematicBuilderProps {
        /// <summary>
        /// Redeclared with new so its getter and setter fill the first slots; removing it would
        /// shift SchematicDiagramClass and Detach onto the wrong native methods.
        /// </summary>
        [DispId(1610678272)]
        new ESRI.ArcGIS.esriSystem.IPropertySet PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        
        /// <summary>
        /// Its getter and setter come right after PropertySet's pair, getter first.
        /// </summary>
        [DispId(1610743808)]
        ESRI.ArcGIS.Schematic.ISchematicDiagramClass SchematicDiagramClass { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        
        /// <summary>
        /// Detach occupies the final slot, so members added later must go below it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Detach();
    }
    
    /// <summary>
    /// Three methods in fixed order; none shares a base interface, so no redeclared slots precede
    /// them.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("73666094-1AEC-4509-82EE-082BD861FAB6")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicBuilderRuleContainerEdit {
        /// <summary>
        /// The returned rule arrives as an interface pointer wrapped for managed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Schematic.ISchematicBuilderRule AddSchematicBuilderRule();
        
        /// <summary>
        /// OrderNumber is passed by value as a 32-bit int with no range check on the managed side,
        /// so any bounds are enforced natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Schematic.ISchematicBuilderRule InsertSchematicBuilderRule([In] int OrderNumber);
        
        /// <summary>
        /// Takes the rule as an interface pointer together with its target order number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveSchematicBuilderRule([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicBuilderRule SchematicBuilderRule, [In] int OrderNumber);
    }
    
    /// <summary>
    /// A single-method interface bound to its own Guid.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("22FDA053-5EBA-4C54-AE60-9C6DE836EA8D")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicConnection {
        /// <summary>
        /// Open sits in the first slot after IUnknown's three, and any exception it raises comes
        /// from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Open();
    }
}
