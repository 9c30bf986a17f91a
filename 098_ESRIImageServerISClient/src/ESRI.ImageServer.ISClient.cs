/*
 * Declares the COM interfaces through which managed code drives a native image-service client; the
 * runtime's COM interop layer supplies every method body, so each call crosses into native code.
 * IClientObject is set up with a config string. It opens sources as IImageService objects and
 * hands out default properties and export dialogs for a given service. IImageService sets an
 * extent and grid, fetches images and metadata, and gives its own dialogs. IRequestAoi carries an
 * extent, grid size and named property maps between IEnumAoi, IImageServiceWriter and the
 * processors. IServiceHelper is initialised with an IImageService before it serves image requests.
 */
namespace ESRI.ImageServer.ISClient
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ImageServer.ISGlobal;

    /// <summary>
    /// Dual interface: early-bound callers use the vtable, whose slots follow the member order
    /// here, and late-bound callers use the DispIds. Reordering members or changing an id breaks
    /// calls into the native object.
    /// </summary>
    [ComImport, Guid("63BC2413-18E8-46DF-BE1C-4D5A51D97A70"), TypeLibType(0x1040)]
    public interface IAISServicePropertiesDialog
    {
        /// <summary>
        /// PreserveSig is not set, so a failing HRESULT surfaces as a COMException and the bool is
        /// the native retval. The two objects are marshaled as interface pointers typed by the
        /// ISGlobal interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        bool Init([In, MarshalAs(UnmanagedType.BStr)] string dialogConfigXml, [In, MarshalAs(UnmanagedType.Interface)] IAISClientObject clientObject, [In, MarshalAs(UnmanagedType.Interface)] IAISImageService imageServiceObject);
        /// <summary>
        /// The native BSTR is copied into a managed string and then freed by the marshaler, so the
        /// caller owns nothing native afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUpdatedProperties();
        /// <summary>
        /// Unlike ShowViewPointModalDialog, this returns an int rather than a bool, so callers must
        /// not treat it as a success flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        int ShowPropertiesModalDialog();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        bool ShowViewPointModalDialog();
        /// <summary>
        /// The enum crosses by value as its underlying integer, so its members must match the
        /// native numbering.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        bool IsPropertyPageAvailable([In] AISPropertyPage pageId);
        /// <summary>
        /// The parent window is passed as a plain int, with no handle wrapping or lifetime tracking
        /// by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        bool ShowPropertyPage([In] AISPropertyPage pageId, [In] int parentHandle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        int GetPropertyPageHandle([In] AISPropertyPage pageId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        bool Refresh();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        bool Close([In] AISPropertyPage pageId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000f)]
        bool HasChanged();
    }

    /// <summary>
    /// A separate IID with no DispIds. Callers reach it by casting an existing dialog object, which
    /// makes the runtime call QueryInterface; an InvalidCastException follows if the native object
    /// lacks it.
    /// </summary>
    [ComImport, Guid("0723903F-94E8-4942-A28B-D5F40A89EC37"), TypeLibType(0x1000)]
    public interface IAISServicePropertiesDialog2
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string value);
        /// <summary>
        /// A managed callback is exposed to native code through a COM-callable wrapper, so the
        /// object must implement the callback interface and stays reachable while native code holds
        /// the pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCallback([In, MarshalAs(UnmanagedType.Interface)] IServicePropertiesDialogCallback CallbackObject);
    }

    /// <summary>
    /// InterfaceType 1 is the IUnknown-only layout: there is no IDispatch, so the member order
    /// alone fixes the native slots.
    /// </summary>
    [ComImport, Guid("F4D18C38-5FBA-41EB-85E3-CA581EFB2209"), InterfaceType((short) 1)]
    public interface IAoiProcessor
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Process();
    }

    /// <summary>
    /// The root client object; Init takes the client configuration string and must succeed before
    /// services are opened through it.
    /// </summary>
    [ComImport, Guid("B2D8DDDB-E34F-4FF7-B290-FF03B8A37445"), TypeLibType(0x10c0)]
    public interface IClientObject
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        bool Init([In, MarshalAs(UnmanagedType.BStr)] string iscConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        bool Close();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)][return: MarshalAs(UnmanagedType.BStr)]
        string GetServerInfo([In, MarshalAs(UnmanagedType.BStr)] string requestString);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)][return: MarshalAs(UnmanagedType.BStr)]
        string ShowImageServicesDialog([In, MarshalAs(UnmanagedType.BStr)] string showImageServicesXml);
        /// <summary>
        /// Returns a runtime-callable wrapper; the native service lives until that wrapper is
        /// released, by garbage collection or by Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)][return: MarshalAs(UnmanagedType.Interface)]
        IImageService OpenImageService([In, MarshalAs(UnmanagedType.BStr)] string imageServiceSource, [In, MarshalAs(UnmanagedType.BStr)] string serviceInitializationProperties);
        /// <summary>
        /// Takes an opened IImageService and an output path and reports the outcome only through
        /// the bool or a thrown COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        bool WriteBufferToImageFile([In, MarshalAs(UnmanagedType.Interface)] IImageService imageService, [In, MarshalAs(UnmanagedType.BStr)] string outputFilePath);
        /// <summary>
        /// Report pushes a status string in, and the read-only Status property reads one back as a
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        void Report([In, MarshalAs(UnmanagedType.BStr)] string statusString);
        /// <summary>
        /// The DispId appears on both the property and its getter, so late-bound property gets
        /// resolve to the same id.
        /// </summary>
        [DispId(0x60020008)]
        string Status { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)][return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Both default-dialog factories take the service the dialog will act on and return dialogs
        /// typed by their interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)][return: MarshalAs(UnmanagedType.Interface)]
        IServicePropertiesDialog GetDefaultServicePropertiesDialog([In, MarshalAs(UnmanagedType.Interface)] IImageService imageService);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a)][return: MarshalAs(UnmanagedType.Interface)]
        IExportImageDialog GetDefaultExportImageDialog([In, MarshalAs(UnmanagedType.Interface)] IImageService imageService);
    }

    [ComImport, Guid("C3D33B1B-A81B-4C6C-829D-A24264ED03FC"), TypeLibType(0x1040)]
    public interface IClientReportHandler
    {
        /// <summary>
        /// The source arrives as an IDispatch pointer, so handlers see it as an untyped object and
        /// must cast or late-bind it. The status is an XML string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void Reporting([In, MarshalAs(UnmanagedType.IDispatch)] object source, [In, MarshalAs(UnmanagedType.BStr)] string statusXml);
    }

    /// <summary>
    /// Walks a sequence of IRequestAoi objects. Reset rewinds the enumeration, so a second pass
    /// needs a Reset before calling Next again.
    /// </summary>
    [ComImport, Guid("07DF1E66-002C-40DA-B734-5B988464A968"), InterfaceType((short) 1)]
    public interface IEnumAoi
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IRequestAoi Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    [ComImport, Guid("69FD46E7-E4BE-4E26-B7F2-F20AFDAEBE64"), TypeLibType(0x1040)]
    public interface IExportImageDialog
    {
        /// <summary>
        /// The client and service are taken as IDispatch objects rather than typed interfaces. Any
        /// COM-visible object can be passed, and managed objects go through a COM-callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        bool Init([In, MarshalAs(UnmanagedType.BStr)] string dialogConfigXml, [In, MarshalAs(UnmanagedType.IDispatch)] object clientObject, [In, MarshalAs(UnmanagedType.IDispatch)] object imageService);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)][return: MarshalAs(UnmanagedType.BStr)]
        string GetUpdatedProperties();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        bool ShowModalDialog();
        /// <summary>
        /// Embeds the form in an existing window given by an int handle instead of opening a modal
        /// dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        bool ShowEmbeddedForm([In] int parentWindowHandle);
        /// <summary>
        /// The getter copies the native BSTR into a managed string, which reflects the dialog state
        /// at the moment of the call.
        /// </summary>
        [DispId(0x60020004)]
        string Status { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)][return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// An in/out BSTR: the caller's string goes in, and whatever string the native side leaves
        /// there replaces the caller's variable on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        bool ShowModalDialogEx([In, MarshalAs(UnmanagedType.BStr)] ref string exportDialogPropertiesXml);
    }

    /// <summary>
    /// IUnknown-only like IAoiProcessor. Compute takes no arguments, so any inputs must already be
    /// set on the object.
    /// </summary>
    [ComImport, InterfaceType((short) 1), Guid("C4E72CC9-0700-4634-A341-FE5BAEEADA5F")]
    public interface IHistogramBuilder
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Compute();
    }

    [ComImport, Guid("5554EFF0-67F8-4940-A9B9-B787ED4EDC45"), InterfaceType((short) 1), TypeLibType(0x10)]
    public interface IISClientProtectNames
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RequestAoi();
    }

    /// <summary>
    /// Dual interface for one opened image source. Init gets the source, the service properties and
    /// the parent client as IDispatch, which IClientObject.OpenImageService otherwise does for
    /// callers.
    /// </summary>
    [ComImport, TypeLibType(0x1040), Guid("2037FAED-BB8E-4E55-8E09-09D2F5E2419B")]
    public interface IImageService
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        bool Init([In, MarshalAs(UnmanagedType.BStr)] string imageServiceSource, [In, MarshalAs(UnmanagedType.BStr)] string serviceProperties, [In, MarshalAs(UnmanagedType.IDispatch)] object parentClientObject);
        /// <summary>
        /// A read-only BSTR property returned as a fresh managed string on each get.
        /// </summary>
        [DispId(0x60020001)]
        string ServiceInfo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)][return: MarshalAs(UnmanagedType.BStr)]
        string GetMetaData([In, MarshalAs(UnmanagedType.BStr)] string requestString);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)][return: MarshalAs(UnmanagedType.Interface)]
        IServicePropertiesDialog GetServicePropertiesDialog();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)][return: MarshalAs(UnmanagedType.Interface)]
        IExportImageDialog GetExportImageDialog();
        /// <summary>
        /// ApplyServiceProperties and SaveProperties take no property XML themselves, so they act
        /// on properties already held by the service, such as those set through its dialogs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        bool ApplyServiceProperties();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        bool SaveProperties([In, MarshalAs(UnmanagedType.BStr)] string isRefFilePath);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        bool ExportImage();
        /// <summary>
        /// Sets the world extent by two corner points and the output grid as a column and row
        /// count; the image calls after it take no extent of their own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        bool SetImageInfo([In] double x1, [In] double y1, [In] double x2, [In] double y2, [In] int nCols, [In] int nRows);
        /// <summary>
        /// A plain int is returned, with no unit or element type declared here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        int GetRecommendedBufferSize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a)]
        bool GetImageByExtent();
        /// <summary>
        /// GetImage and GetImageMetadata both exchange a request string for a response string, and
        /// all parsing is left to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b)][return: MarshalAs(UnmanagedType.BStr)]
        string GetImage([In, MarshalAs(UnmanagedType.BStr)] string requestString);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000c)][return: MarshalAs(UnmanagedType.BStr)]
        string GetImageMetadata([In, MarshalAs(UnmanagedType.BStr)] string requestString);
        /// <summary>
        /// DefinitionType crosses by value as its underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020016)][return: MarshalAs(UnmanagedType.BStr)]
        string GetDefinition([In] DefinitionType defType);
        /// <summary>
        /// Close releases native state inside the service but not the wrapper, which still needs
        /// releasing on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020017)]
        void Close();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020018)]
        void SetErrorString([In, MarshalAs(UnmanagedType.BStr)] string errorString);
    }

    /// <summary>
    /// IUnknown-only decoder. Decode takes no arguments, so input must already be set, for example
    /// through SetProperty.
    /// </summary>
    [ComImport, InterfaceType((short) 1), Guid("ACF1CF57-6B3C-41FA-ADFD-10C02A19CED9")]
    public interface IImageServiceDecoder
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Decode();
        /// <summary>
        /// The buffer crosses as a bare int with no array marshaling. The caller allocates the
        /// memory, sizes it and keeps it from moving for the whole call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetImageInBuffer([In] int bufferPtr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetMaskInBuffer([In] int bufferPtr);
        /// <summary>
        /// Name and value pairs as BSTRs, so GetProperty with the same name is the read side of
        /// this setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetProperty([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string GetProperty([In, MarshalAs(UnmanagedType.BStr)] string name);
    }

    /// <summary>
    /// Save takes the area of interest as an IRequestAoi, so the extent, grid and property maps set
    /// on it are what the writer sees.
    /// </summary>
    [ComImport, InterfaceType((short) 1), Guid("78B08B7F-3927-4793-B254-7205ABE20D14")]
    public interface IImageServiceWriter
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Save([In, MarshalAs(UnmanagedType.Interface)] IRequestAoi aoi);
    }

    /// <summary>
    /// Lets a user pick services. Init binds the dialog to a client object passed as IDispatch, and
    /// GetSelectedServices reads the result as a string after a ShowDialog call.
    /// </summary>
    [ComImport, TypeLibType(0x1040), Guid("FCAEACC8-1CF3-40E0-AA57-8C3D4EF249AE")]
    public interface IImageServicesDialog
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        bool Init([In, MarshalAs(UnmanagedType.BStr)] string dialogConfigXml, [In, MarshalAs(UnmanagedType.IDispatch)] object clientObject);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)][return: MarshalAs(UnmanagedType.BStr)]
        string GetSelectedServices();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        bool ShowDialog();
        /// <summary>
        /// Takes an XML string in addition to what Init supplied, unlike the parameterless
        /// ShowDialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        bool ShowDialogEx([In, MarshalAs(UnmanagedType.BStr)] string xml);
    }

    [Guid("9EA02DD7-6485-47C4-B0EC-D9C61832B39C"), ComImport, InterfaceType((short) 1)]
    public interface IRequestAoi
    {
        /// <summary>
        /// The extent is given as minimum and maximum corners, plus the grid as column and row
        /// counts, all by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutAoi([In] double XMin, [In] double YMin, [In] double XMax, [In] double YMax, [In] int numCols, [In] int numRows);
        /// <summary>
        /// The six values come back as out parameters in the same order PutAoi takes them, so a Put
        /// followed by a Query is the round trip.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryAoi(out double XMin, out double YMin, out double XMax, out double YMax, out int numCols, out int numRows);
        /// <summary>
        /// Named property maps travel as interface pointers, so a map read here is the live native
        /// object, not a copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IPropertyStringMap GetPropertyMap([In, MarshalAs(UnmanagedType.BStr)] string name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPropertyMap([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Interface)] IPropertyStringMap value);
    }

    /// <summary>
    /// Dual helper interface. Init binds it to one IImageService with a config XML before requests
    /// are processed.
    /// </summary>
    [ComImport, Guid("D4D55EA8-CC23-4113-92F8-18D4F47F03F9"), TypeLibType(0x1040)]
    public interface IServiceHelper
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        bool Init([In, MarshalAs(UnmanagedType.Interface)] IImageService imageService, [In, MarshalAs(UnmanagedType.BStr)] string configXml);
        /// <summary>
        /// The extent and grid match SetImageInfo, plus band count, bit depth and a buffer passed
        /// as a bare int that the caller must keep allocated and in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        bool ProcessImageRequest([In] double x1, [In] double y1, [In] double x2, [In] double y2, [In] int nCols, [In] int nRows, [In] int nBands, [In] int nBitDepth, [In] int buffer);
        /// <summary>
        /// Polls whether a request is still in progress, so callers can avoid overlapping
        /// ProcessImageRequest calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        bool isProcessingImageRequest();
        /// <summary>
        /// Both arguments are strings, an XML document and an XPath, so their pairing is left
        /// entirely to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        void UpdateProperties([In, MarshalAs(UnmanagedType.BStr)] string xml, [In, MarshalAs(UnmanagedType.BStr)] string xpath);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)][return: MarshalAs(UnmanagedType.BStr)]
        string GetStatusXmlAsTextString([In, MarshalAs(UnmanagedType.BStr)] string statusXml);
    }
}
