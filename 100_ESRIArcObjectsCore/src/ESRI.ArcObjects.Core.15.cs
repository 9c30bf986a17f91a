namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// This interface is dual, so both its vtable slot order and its dispatch ids must stay as
    /// declared.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("20CD40B2-8F3D-11D0-8590-0800091A2A72")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ICmykColor : IColor {
        
        /// <summary>
        /// The new keyword hides the IColor members of the same name, so a call through an
        /// ICmykColor reference binds to these two declarations rather than to the inherited ones.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void SetCIELAB([System.Runtime.InteropServices.In()] double l, [System.Runtime.InteropServices.In()] double a, [System.Runtime.InteropServices.In()] double b);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void GetCIELAB(out double l, out double a, out double b);
    }
    
    [System.Runtime.InteropServices.GuidAttribute("FCB6BF33-475D-11D2-9932-0000F80372B4")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ICodedValueDomain {
        
        /// <summary>
        /// SpecialName with a get_ prefix exposes an indexed COM property as a plain method,
        /// because C# can only declare a default indexer. Callers pass Index directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_Value([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT, so Value can carry anything a
        /// VARIANT holds. Name crosses as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddCode([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// The code to delete is named by its value, marshaled as a VARIANT in the same way as the
        /// Value given to AddCode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteCode([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
    }
    
    [System.Runtime.InteropServices.GuidAttribute("E1E2702E-8B9E-4322-A332-CAAE8770D657")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ICollectionTableVersionChanges {
        
        /// <summary>
        /// Both tables travel as interface pointers, in the order old then new.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ITable pOldTable, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ITable pNewTable);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAll();
    }
    
    /// <summary>
    /// The Guid must match the interface id the COM object answers to. Casting a COM object to this
    /// type asks for that id, and on a mismatch the cast throws InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("20CD40B0-8F3D-11D0-8590-0800091A2A72")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IColor {
        
        /// <summary>
        /// OLE_COLOR is only a type label on the COM side, and the value crosses as a 32-bit int.
        /// For RGB, red is the low byte, then green, then blue: pure red is 255 (0x0000FF) and pure
        /// blue is 16711680 (0xFF0000).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_COLOR")]
        int RGB {

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_COLOR")]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_COLOR")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_COLOR")]
        int CMYK {

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_COLOR")]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_COLOR")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678276)]
        bool UseWindowsDithering {

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCIELAB([System.Runtime.InteropServices.In()] double l, [System.Runtime.InteropServices.In()] double a, [System.Runtime.InteropServices.In()] double b);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCIELAB(out double l, out double a, out double b);
        
        /// <summary>
        /// Dispatch ids here step with vtable slots in declaration order, and a property's get and
        /// set take two slots. RGB starts at 1610678272 and CMYK at 1610678274. UseWindowsDithering
        /// takes 1610678276 and 1610678277, SetCIELAB and GetCIELAB one slot each, so Transparency
        /// lands on 1610678280. Inserting or moving a member shifts every later slot and id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678280)]
        byte Transparency {

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The byte type limits Transparency to 0 through 255, so larger values cannot be passed at
        /// all.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678282)]
        bool NullColor {

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
    
    [System.Runtime.InteropServices.GuidAttribute("E82A1A9B-7B12-11D1-946C-080009EEBECB")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IColorBrowser {
        
        /// <summary>
        /// A failing HRESULT surfaces as a COMException, and the bool is the method's own result.
        /// The owner window handle crosses as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool DoModal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    }
    
    [System.Runtime.InteropServices.GuidAttribute("80B77A31-4DB6-11D3-B654-0080C8EA4FD5")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IColorCorrection {
        
        /// <summary>
        /// Saturation, UnderColorRemoval and CMYKCorrection are indexed COM properties declared as
        /// get_ and set_ method pairs. They are keyed by dataType, and CMYKCorrection is also keyed
        /// by Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        short get_Saturation([System.Runtime.InteropServices.In()] esriColorCorrectionDataType dataType);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_Saturation([System.Runtime.InteropServices.In()] esriColorCorrectionDataType dataType, [System.Runtime.InteropServices.In()] short val);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        short get_UnderColorRemoval([System.Runtime.InteropServices.In()] esriColorCorrectionDataType dataType);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_UnderColorRemoval([System.Runtime.InteropServices.In()] esriColorCorrectionDataType dataType, [System.Runtime.InteropServices.In()] short val);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        short get_CMYKCorrection([System.Runtime.InteropServices.In()] esriColorCorrectionDataType dataType, [System.Runtime.InteropServices.In()] esriCMYKIndex Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_CMYKCorrection([System.Runtime.InteropServices.In()] esriColorCorrectionDataType dataType, [System.Runtime.InteropServices.In()] esriCMYKIndex Index, [System.Runtime.InteropServices.In()] short val);
    }
    
    [System.Runtime.InteropServices.GuidAttribute("14746473-1534-11D3-9F49-00C04F6BC709")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IColorPalette {
        
        /// <summary>
        /// The rect goes by reference without a struct copy, currentColor as an interface pointer,
        /// and hParentWnd as a window handle held in an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool TrackPopupMenu([System.Runtime.InteropServices.In()] ref tagRECT rect, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IColor currentColor, [System.Runtime.InteropServices.In()] bool Orientation, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParentWnd);
        
        /// <summary>
        /// Its id 1610678273 follows the slot of TrackPopupMenu. Color has no setter here, so it is
        /// read-only from .NET.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
        IColor Color {

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    [System.Runtime.InteropServices.GuidAttribute("BEB87091-C0B4-11D0-8379-080009B996CC")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IColorRamp {
        
        /// <summary>
        /// Success comes back through ok rather than as a return value, so check ok after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CreateRamp(out bool ok);
    }
    
    [System.Runtime.InteropServices.GuidAttribute("569C3921-01BA-11D3-9F38-00C04F6BC709")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IColorSelector : IColorBrowser {
        
        /// <summary>
        /// This redeclares IColorBrowser.DoModal with new and identical parameters, so a call
        /// through an IColorSelector reference binds here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new bool DoModal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
        
        /// <summary>
        /// Only parentLeft carries In, but all five arguments are passed by value, so nothing is
        /// copied back to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InitPopupPosition([System.Runtime.InteropServices.In()] int parentLeft, int parentTop, int parentRight, int parentBottom, bool aboveParent);
    }
    
    [System.Runtime.InteropServices.GuidAttribute("063304C3-7B90-48E9-B2D3-E795A8BA926B")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IComEmbeddedPropertyPage {
        
        /// <summary>
        /// Both kind and the result are VARIANTs, so either side may carry any value or object a
        /// VARIANT can hold.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object CreateCompatibleObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object kind);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object theObject);
    }
    
    [System.Runtime.InteropServices.GuidAttribute("76951CC6-DBB1-11D2-B868-00600802E603")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IComPropertyPage {
        
        /// <summary>
        /// The returned window handle travels as an int under the OLE_HANDLE alias.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")]
        int Activate();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Deactivate();
        
        /// <summary>
        /// Applies and SetObjects both take an ISet of the objects the page works on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Applies([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ISet Objects);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetObjects([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ISet Objects);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Show();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Hide();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Apply();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Cancel();
    }
}
