/*
 * Declares managed wrappers for a set of COM coclasses so .NET code can create those objects and
 * call their interface methods. Each class is marked ComImport with a CLSID in its Guid attribute,
 * so `new` activates the COM object, and each extern InternalCall member is forwarded through the
 * listed interface that declares it rather than running a managed body. The classes hold no
 * fields; all state lives in the COM object behind each wrapper. Four exporter wrappers repeat one
 * member set, and the printer wrapper repeats the driver and color-correction members of the
 * printer driver wrapper. None of the wrappers checks call order, such as Startup before Shutdown
 * or StartExporting before FinishExporting, because none of them has code of its own.
 */
namespace ESRI.ArcObjects.Core {
    
    /// <summary>
    /// ComImport plus the Guid make this a wrapper for the coclass with that CLSID, so constructing
    /// it activates the COM object. TypeLibType 2 is the FCanCreate flag of TypeLibTypeFlags,
    /// marking the coclass as creatable. ClassInterfaceType.None means no class interface is
    /// generated, so the COM object is reached only through the interfaces listed after the base.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("1536D839-3CE3-4400-9403-2540D24E4E26")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ArcPadExtensionClass : ArcPadExtension, IExtension, IArcPadExtension, IArcPadDefaults, IArcPadDefaultsEdit {
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. Whatever the
        /// caller boxes, such as a string or an int, is converted to the matching VARIANT type. The
        /// parameter is passed by reference but marked In, so it is marshaled as an input to the
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Startup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object initializationData);
        
        /// <summary>
        /// Takes and returns nothing. Because no PreserveSig is applied, a failure HRESULT from the
        /// COM object is raised as a COMException instead of being returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        
        /// <summary>
        /// pDirectoryLayer crosses as a COM interface pointer (UnmanagedType.Interface), so the
        /// argument has to be an object that exposes ILayer to COM; a managed object is wrapped in
        /// a COM-callable wrapper for the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateAPL([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ILayer pDirectoryLayer);
        
        /// <summary>
        /// Both coordinates are marked In and Out. The caller's current values go into the call,
        /// and whatever the COM object writes replaces them afterwards, so the same variables carry
        /// input and result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EditFormSize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int pX, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int pY);
        
        /// <summary>
        /// Same name as the ref overload, but X and Y go in by value and nothing comes back.
        /// Overload resolution picks this one when plain int values, not ref variables, are passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EditFormSize([System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.esriSystem.IExtension.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
    }
    
    /// <summary>
    /// Wrapper for a separate coclass that exposes only CreateRaster and the error-info query. It
    /// keeps no state on the managed side between the two calls.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("7C606BEB-64E8-11D1-9106-0000F87808EE")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ArcPressExporterDriverClass : ArcPressExporterDriver, IArcPressExporterDriver, ISupportErrorInfo {
        /// <summary>
        /// The driver argument is an esriArcPressDriverExporters enum passed as its underlying
        /// integer. Both file names are converted to BSTRs for the call, and a null string is
        /// passed as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateRaster([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriArcPressDriverExporters Driver, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string InputFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string OutputFileName);
        
        /// <summary>
        /// riid is a GUID passed by reference but marked In, so the 16-byte value is handed over as
        /// an input only. With no PreserveSig, the HRESULT is not returned: a failure code surfaces
        /// as a COMException and a success code returns normally.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
    }
    
    /// <summary>
    /// This JPEG wrapper and the PCX, PNG and TIFF wrappers below declare the same six members and
    /// list the same six interfaces; they differ only in CLSID and base coclass interface. Keeping
    /// the four in step therefore means editing each of them.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("8AD6C7EC-E147-11D2-9F2D-00C04F6BC886")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ArcPressExporterJPEGClass : ArcPressExporterJPEG, IExporter, IExporterPriority, IArcPressExporter, IArcPressExporterDescriptionEnum, ISupportErrorInfo, IOutputCleanup {
        /// <summary>
        /// The result is a 32-bit int tagged with the OLE_HANDLE alias, which records that it holds
        /// a handle value from the COM object rather than a number to compute with.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")]
        public virtual extern int StartExporting();
        
        /// <summary>
        /// Takes no arguments and returns nothing; a failure HRESULT is raised as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FinishExporting();
        
        /// <summary>
        /// Both parameters are out-only. pDriver receives an esriArcPressDriverExporters value as
        /// its integer, and driverDesc receives a BSTR that the marshaler copies into a managed
        /// string and then frees. With Reset, this makes up the members of
        /// IArcPressExporterDescriptionEnum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void NextDescription(out ESRI.ArcObjects.Core.esriArcPressDriverExporters pDriver, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string driverDesc);
        
        /// <summary>
        /// This is the second member of IArcPressExporterDescriptionEnum, declared with no
        /// arguments and no result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        
        /// <summary>
        /// Same error-info query as on the driver wrapper; only a failure HRESULT is visible to the
        /// caller, as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
        
        /// <summary>
        /// Comes from IOutputCleanup, which all four exporters and the printer wrapper list. It
        /// takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup();
    }
    
    /// <summary>
    /// PCX variant of the exporter wrapper. Its CLSID differs from the JPEG one only in the first
    /// group, and its members match the JPEG wrapper line for line.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("8AD6C7ED-E147-11D2-9F2D-00C04F6BC886")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ArcPressExporterPCXClass : ArcPressExporterPCX, IExporter, IExporterPriority, IArcPressExporter, IArcPressExporterDescriptionEnum, ISupportErrorInfo, IOutputCleanup {
        /// <summary>
        /// Returns a handle value tagged OLE_HANDLE, marshaled the same way as in the JPEG wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")]
        public virtual extern int StartExporting();
        
        /// <summary>
        /// Takes no arguments; any failure HRESULT becomes an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FinishExporting();
        
        /// <summary>
        /// pDriver is an out enum and driverDesc an out BSTR, converted to a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void NextDescription(out ESRI.ArcObjects.Core.esriArcPressDriverExporters pDriver, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string driverDesc);
        
        /// <summary>
        /// Has no arguments; it belongs with NextDescription to the description enumeration
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        
        /// <summary>
        /// riid is passed by reference as an input-only GUID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
        
        /// <summary>
        /// IOutputCleanup member with no arguments and no result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup();
    }
    
    /// <summary>
    /// PNG variant, with the same six members and interfaces as the other exporter wrappers.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("8AD6C7EF-E147-11D2-9F2D-00C04F6BC886")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ArcPressExporterPNGClass : ArcPressExporterPNG, IExporter, IExporterPriority, IArcPressExporter, IArcPressExporterDescriptionEnum, ISupportErrorInfo, IOutputCleanup {
        /// <summary>
        /// Returns a 32-bit int tagged as an OLE_HANDLE.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")]
        public virtual extern int StartExporting();
        
        /// <summary>
        /// Has no parameters; a failure HRESULT is raised as a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FinishExporting();
        
        /// <summary>
        /// Returns two out values: an enum integer and a BSTR, which is freed after it is copied
        /// into driverDesc.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void NextDescription(out ESRI.ArcObjects.Core.esriArcPressDriverExporters pDriver, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string driverDesc);
        
        /// <summary>
        /// A description enumeration member with no parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        
        /// <summary>
        /// The GUID argument is marshaled in only; a failure HRESULT becomes an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
        
        /// <summary>
        /// IOutputCleanup member, declared with the same signature as in each exporter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup();
    }
    
    /// <summary>
    /// TIFF variant, the last of the four exporter wrappers sharing one member set.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("8AD6C7F0-E147-11D2-9F2D-00C04F6BC886")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ArcPressExporterTIFFClass : ArcPressExporterTIFF, IExporter, IExporterPriority, IArcPressExporter, IArcPressExporterDescriptionEnum, ISupportErrorInfo, IOutputCleanup {
        /// <summary>
        /// Returns a handle value tagged OLE_HANDLE, like the other three exporters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")]
        public virtual extern int StartExporting();
        
        /// <summary>
        /// Takes no parameters and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FinishExporting();
        
        /// <summary>
        /// The out enum and out BSTR are filled by the COM object on each call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void NextDescription(out ESRI.ArcObjects.Core.esriArcPressDriverExporters pDriver, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string driverDesc);
        
        /// <summary>
        /// Description enumeration member with no parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        
        /// <summary>
        /// The riid GUID is passed by reference as an input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
        
        /// <summary>
        /// Cleanup with no arguments, as in the other exporter wrappers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup();
    }
    
    /// <summary>
    /// Extension wrapper that lists IExtension, IExtensionConfig and ISupportErrorInfo. Startup,
    /// Shutdown and the error-info query are public on the class, while the interface properties
    /// below are implemented explicitly.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("4F938D8B-A6D7-4777-8B45-EA43D38735C4")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ArcPressExtensionClass : ArcPressExtension, IExtension, IExtensionConfig, ISupportErrorInfo {
        /// <summary>
        /// initializationData is marshaled as an input VARIANT, the same way as in
        /// ArcPadExtensionClass.Startup.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Startup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object initializationData);
        
        /// <summary>
        /// Takes no parameters; a failure HRESULT surfaces as a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        
        /// <summary>
        /// The riid GUID is passed by reference but is input-only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.esriSystem.IExtension.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// Because this is an explicit implementation, ProductName can be read only through an
        /// IExtensionConfig reference, not through a variable of the class type. It is read-only
        /// and returns a BSTR that is copied into a string.
        /// </summary>
        extern string global::ESRI.ArcGIS.esriSystem.IExtensionConfig.ProductName { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Description is also explicit and read-only, and is returned as a BSTR.
        /// </summary>
        extern string global::ESRI.ArcGIS.esriSystem.IExtensionConfig.Description { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// State is the only explicit member here with both get and set. Each accessor is forwarded
        /// to the COM object, and the setter's esriExtensionState value is passed in as its
        /// integer.
        /// </summary>
        extern global::ESRI.ArcGIS.esriSystem.esriExtensionState global::ESRI.ArcGIS.esriSystem.IExtensionConfig.State { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
    }
    
    /// <summary>
    /// Printer wrapper listing nine interfaces after the base. Besides its printing and paper-size
    /// members, it repeats the driver-description, CreateRaster and color-correction members of
    /// ArcPressPrinterDriverClass with identical signatures. It also adds IPersistStream and IClone
    /// members for writing the object to a stream and copying it.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("71321042-5570-11D1-84D9-0000F87808EE")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ArcPressPrinterClass : ArcPressPrinter, IPrinter, IArcPressPrinter, IArcPressPrinterDriver, IColorCorrection, IPersistStream, IClone, ISupportErrorInfo, IOutputCleanup {
        /// <summary>
        /// Both outputs are written by the call, so the caller's variables need no initial value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryPaperSize(out double Width, out double Height);
        
        /// <summary>
        /// A bool result from a COM interop method is marshaled as VARIANT_BOOL by default, so -1
        /// from the object arrives as true and 0 arrives as false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool VerifyDriverSettings();
        
        /// <summary>
        /// PrinterName is passed as a BSTR, and the VARIANT_BOOL result is converted to bool in the
        /// same way as in VerifyDriverSettings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool DoesDriverSupportPrinter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PrinterName);
        
        /// <summary>
        /// PixelBounds crosses as an IEnvelope interface pointer, and hDcPrinter as a 32-bit int
        /// tagged OLE_HANDLE. The returned int carries the same alias.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")]
        public virtual extern int StartPrinting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope PixelBounds, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDcPrinter);
        
        /// <summary>
        /// Takes no parameters and returns nothing; a failure HRESULT is raised as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FinishPrinting();
        
        /// <summary>
        /// SpecialName and the get_ prefix mark this as the getter of a property that takes an
        /// argument. C# cannot declare such a named parameterized property, so on this class it is
        /// called as a method, for example get_DriverResolutionCount(driver). The count comes back
        /// as a 16-bit short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern short get_DriverResolutionCount([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriArcPressDriverPrinters Driver);
        
        /// <summary>
        /// Parameterized getter keyed by an esriArcPressDriverDithers value. The returned BSTR is
        /// copied into a managed string and then freed by the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DitherDescription([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriArcPressDriverDithers dither);
        
        /// <summary>
        /// Same key and marshaling as get_DitherDescription, returning the help text for the given
        /// dither value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DitherDescriptionHelpText([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriArcPressDriverDithers dither);
        
        /// <summary>
        /// Parameterized getter keyed by an esriArcPressDriverPrinters value, returning a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DriverDescription([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriArcPressDriverPrinters Driver);
        
        /// <summary>
        /// Uses the same driver key as get_DriverDescription and returns the matching help text as
        /// a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DriverDescriptionHelpText([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriArcPressDriverPrinters Driver);
        
        /// <summary>
        /// A third string getter keyed by driver; all three take the same
        /// esriArcPressDriverPrinters argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_InternalDriverName([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriArcPressDriverPrinters Driver);
        
        /// <summary>
        /// Has the same shape as the exporter driver's CreateRaster, but its first argument is
        /// esriArcPressDriverPrinters. Exporter and printer driver values therefore cannot be
        /// swapped without a cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateRaster([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriArcPressDriverPrinters Driver, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string InputFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string OutputFileName);
        
        /// <summary>
        /// Getter of a property keyed by dataType. It pairs with set_Saturation, which takes the
        /// same key plus the new value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern short get_Saturation([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriColorCorrectionDataType dataType);
        
        /// <summary>
        /// The key comes first and the new value last, following the COM property-put order.
        /// Calling set_Saturation(t, 5) then get_Saturation(t) reads back the object's value for
        /// the same t.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_Saturation([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriColorCorrectionDataType dataType, [System.Runtime.InteropServices.InAttribute()] short val);
        
        /// <summary>
        /// Getter keyed by dataType with a short result, following the same pattern as Saturation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern short get_UnderColorRemoval([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriColorCorrectionDataType dataType);
        
        /// <summary>
        /// Setter taking the dataType key first and the short value last.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_UnderColorRemoval([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriColorCorrectionDataType dataType, [System.Runtime.InteropServices.InAttribute()] short val);
        
        /// <summary>
        /// Keyed by two values, dataType and the CMYK Index, so each index has its own short value
        /// for each data type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern short get_CMYKCorrection([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriColorCorrectionDataType dataType, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriCMYKIndex Index);
        
        /// <summary>
        /// The value comes after both keys; it must use the same dataType and Index pair as the
        /// getter to address the same entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_CMYKCorrection([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriColorCorrectionDataType dataType, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriCMYKIndex Index, [System.Runtime.InteropServices.InAttribute()] short val);
        
        /// <summary>
        /// Writes the CLSID that the object reports for persistence into pClassID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Takes no arguments; with no PreserveSig, only a failure HRESULT is visible, as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// pstm crosses as the esriSystem IStream interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// fClearDirty is an int used as a BOOL flag. Under the IPersistStream contract, a nonzero
        /// value asks the object to clear its dirty state after writing, and zero leaves that state
        /// as it is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.InAttribute()] int fClearDirty);
        
        /// <summary>
        /// The size bound is written into the esriSystem _ULARGE_INTEGER struct, which holds a
        /// 64-bit unsigned value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Returns an IClone interface pointer, which the runtime wraps in a managed object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        
        /// <summary>
        /// src is passed as an IClone interface pointer; nothing is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        
        /// <summary>
        /// other is passed as an IClone pointer, and the VARIANT_BOOL result is converted to bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
        /// <summary>
        /// Uses the same marshaling as IsEqual; the two methods differ only in which IClone
        /// comparison the object performs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
        /// <summary>
        /// riid is an input-only GUID passed by reference; a failure HRESULT becomes an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
        
        /// <summary>
        /// IOutputCleanup member shared with the exporter wrappers, with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup();
    }
    
    /// <summary>
    /// Driver-only wrapper whose members repeat the driver and color-correction members of
    /// ArcPressPrinterClass with identical signatures. It lists three interfaces and has no
    /// printing or persistence members.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("E0ED81F5-56C4-11D1-84DB-0000F87808EE")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ArcPressPrinterDriverClass : ArcPressPrinterDriver, IArcPressPrinterDriver, IColorCorrection, ISupportErrorInfo {
        /// <summary>
        /// Parameterized getter called as a method with an esriArcPressDriverPrinters key; the
        /// count is returned as a short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern short get_DriverResolutionCount([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriArcPressDriverPrinters Driver);
        
        /// <summary>
        /// Dither-keyed getter returning a BSTR that is copied into a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DitherDescription([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriArcPressDriverDithers dither);
        
        /// <summary>
        /// Help-text counterpart of get_DitherDescription, using the same key type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DitherDescriptionHelpText([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriArcPressDriverDithers dither);
        
        /// <summary>
        /// Driver-keyed getter returning a BSTR description.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DriverDescription([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriArcPressDriverPrinters Driver);
        
        /// <summary>
        /// Driver-keyed help text, marshaled the same way as the description.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DriverDescriptionHelpText([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriArcPressDriverPrinters Driver);
        
        /// <summary>
        /// Driver-keyed getter returning the internal name as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_InternalDriverName([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriArcPressDriverPrinters Driver);
        
        /// <summary>
        /// Takes a printer driver enum and two BSTR file names; a null string is passed as a null
        /// BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateRaster([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriArcPressDriverPrinters Driver, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string InputFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string OutputFileName);
        
        /// <summary>
        /// Getter keyed by dataType, paired with set_Saturation below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern short get_Saturation([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriColorCorrectionDataType dataType);
        
        /// <summary>
        /// The setter takes the key first and the short value last.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_Saturation([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriColorCorrectionDataType dataType, [System.Runtime.InteropServices.InAttribute()] short val);
        
        /// <summary>
        /// Getter keyed by dataType with a short result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern short get_UnderColorRemoval([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriColorCorrectionDataType dataType);
        
        /// <summary>
        /// Setter for the same dataType key, with the value last.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_UnderColorRemoval([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriColorCorrectionDataType dataType, [System.Runtime.InteropServices.InAttribute()] short val);
        
        /// <summary>
        /// Keyed by both dataType and CMYK Index, so each pair addresses a separate short value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern short get_CMYKCorrection([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriColorCorrectionDataType dataType, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriCMYKIndex Index);
        
        /// <summary>
        /// Setter with both keys first and the value last, matching the getter's key order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_CMYKCorrection([System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriColorCorrectionDataType dataType, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcObjects.Core.esriCMYKIndex Index, [System.Runtime.InteropServices.InAttribute()] short val);
        
        /// <summary>
        /// riid is passed by reference as an input-only GUID; only a failure HRESULT reaches the
        /// caller, as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
    }
}
