/*
 * Declares managed bindings for COM components of an image service client, so .NET code can create
 * them and call into them; none of the methods has a managed body. Creating one of the *Class
 * types starts the registered COM object named by its Guid. Every extern call is forwarded to that
 * object, with strings marshaled as BSTR and object arguments marshaled as VARIANT or interface
 * pointers. A request area filled through RequestAoiClass.PutAoi can be passed to
 * RawImageWriterClass.Save, and the dialogs take XML configuration and client objects through
 * Init. Event dispinterfaces and matching delegates carry status and change notifications back as
 * XML strings or source objects.
 */
namespace ESRI.ImageServer.ISClient
{
    using ESRI.ImageServer.ISGlobal;
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface, so callers may bind either through the vtable in declaration order or by
    /// DispId through IDispatch; member order and IDs must match the component's type library,
    /// since neither kind of binding checks names.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("78D387BC-99C2-4AA6-BF1A-FCDD8E44CF6C")]
    public interface IServicePropertiesDialog
    {
        /// <summary>
        /// The client and image service arrive as plain IDispatch objects, so any late-bound object
        /// is accepted here, unlike the typed parameters of ServicePropertiesDialogClass.Init. The
        /// bool is the component's own result, while a failing HRESULT surfaces as an exception
        /// instead.
        /// </summary>
        [DispId(0x60060000)]
        bool Init([In, MarshalAs(UnmanagedType.BStr)] string dialogConfigXml, [In, MarshalAs(UnmanagedType.IDispatch)] object clientObject, [In, MarshalAs(UnmanagedType.IDispatch)] object imageServiceObject);
        /// <summary>
        /// The BSTR result is copied into a managed string and the native string is freed by the
        /// marshaler, so each call yields a new string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60060001)]
        string GetUpdatedProperties();
        /// <summary>
        /// Returns int rather than bool, so callers receive the component's result code rather than
        /// a yes or no flag.
        /// </summary>
        [DispId(0x60060002)]
        int ShowPropertiesModalDialog();
        [DispId(0x60060003)]
        bool ShowViewPointModalDialog();
        /// <summary>
        /// pageId crosses as its underlying int without validation, so a value outside 1 to 3 still
        /// reaches the component, which decides the answer.
        /// </summary>
        [DispId(0x60060004)]
        bool IsPropertyPageAvailable([In] PropertyPage pageId);
        /// <summary>
        /// parentHandle is passed as a plain 32-bit value, unchanged by marshaling.
        /// </summary>
        [DispId(0x60060005)]
        bool ShowPropertyPage([In] PropertyPage pageId, [In] int parentHandle);
        [DispId(0x60060006)]
        bool Refresh();
        [DispId(0x60060007)]
        bool Close([In] PropertyPage pageId);

        /// <summary>
        /// Only a getter is declared, so callers can read the status text but cannot set it through
        /// this interface.
        /// </summary>
        [DispId(0x60060008)]
        string Status
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x60060008)]
            get;
        }

        /// <summary>
        /// Only a setter is declared, so the value cannot be read back through this interface.
        /// </summary>
        [DispId(0x60060009)]
        string DialogProperties
        {
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [DispId(0x60060009)]
            set;
        }

        /// <summary>
        /// DispIds run from 0x60060000 to 0x6006000a with no gaps; renumbering any of them would
        /// break late-bound callers, which invoke by ID.
        /// </summary>
        [DispId(0x6006000a)]
        bool HasChanged();
    }

    /// <summary>
    /// IUnknown-based, so it binds only by vtable slot and cannot be called by name through
    /// IDispatch; DefaultMember marks OnChange as the default member, and its only argument is an
    /// XML string.
    /// </summary>
    [ComImport, Guid("9EFE27BB-8FC7-4D05-BE53-37D608225C58"), DefaultMember("OnChange"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IServicePropertiesDialogCallback
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnChange([In, MarshalAs(UnmanagedType.BStr)] string xml);
    }

    /// <summary>
    /// Creating an instance starts the COM class with this Guid; ClassInterface None means the
    /// object exposes only the listed interfaces, and each extern method forwards to the
    /// implementation of the same name.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("C809429D-EEC8-49AA-8D1D-1E5C70336894")]
    public class ImageServiceDecoderClass : ImageServiceDecoder, IImageServiceDecoder
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Decode();
        /// <summary>
        /// The target memory is identified only by the int value, passed unchanged; no managed
        /// array is marshaled, so the caller supplies the memory and keeps it alive for the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetImageInBuffer([In] int bufferPtr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetMaskInBuffer([In] int bufferPtr);
        /// <summary>
        /// Properties go in and out as name and value string pairs; GetProperty returns a freshly
        /// marshaled managed string on each call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SetProperty([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string value);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetProperty([In, MarshalAs(UnmanagedType.BStr)] string name);
    }

    /// <summary>
    /// Commands arrive as XML strings through ExecuteCommand; the environment is set through a
    /// write-only property and the state is read back as Status text.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("005198F6-70BB-4C47-BB2F-1AF9F57C0578"), ClassInterface(ClassInterfaceType.None)]
    public class ImageServiceHandlerClass : ImageServiceHandler, ICommandHandler
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ExecuteCommand([In, MarshalAs(UnmanagedType.BStr)] string commandXml);

        /// <summary>
        /// Only set is declared, so the environment cannot be read back, and it is passed as a COM
        /// interface pointer rather than as IDispatch.
        /// </summary>
        public virtual extern ICommandEnvironment CommandEnvironment
        {
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        public virtual extern string Status
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

    /// <summary>
    /// FAppObject and FPreDeclId flag an application object in the type library; as with the other
    /// classes, instances are created from the Guid, and Init takes a typed IAISClientObject rather
    /// than IDispatch.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId), Guid("68895332-7F1C-4D14-9EB7-8955E00C3F08"), ClassInterface(ClassInterfaceType.None)]
    public class ImageServicesDialogClass : IAISImageServicesDialog, ImageServicesDialog
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60060000)]
        public virtual extern bool Init([In, MarshalAs(UnmanagedType.BStr)] string dialogConfigXml, [In, MarshalAs(UnmanagedType.Interface)] IAISClientObject clientObject);
        /// <summary>
        /// The selection comes back as one string, not as a collection, so callers must parse it
        /// themselves.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60060001)]
        public virtual extern string GetSelectedServices();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60060002)]
        public virtual extern bool ShowDialog();
        /// <summary>
        /// The numbering skips 0x60060003, and ShowDialogEx keeps 0x60060004 because late-bound
        /// callers invoke it by that number; unlike ShowDialog it also passes an XML string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60060004)]
        public virtual extern bool ShowDialogEx([In, MarshalAs(UnmanagedType.BStr)] string xml);
    }

    /// <summary>
    /// Starts at 1 with no zero member, so default(PropertyPage), an unset field or a zeroed value
    /// is 0 and names no page.
    /// </summary>
    [Guid("DE58580E-857C-4400-923D-6AE9322B2994")]
    public enum PropertyPage
    {
        MetadataPage = 1,
        ServicePropertiesPage = 2,
        ViewPointPage = 3
    }

    /// <summary>
    /// Combines XML initialization, a property map and status text with Save; Save takes an
    /// IRequestAoi, which RequestAoiClass implements.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("B3CAE7B5-F30C-4E8A-A984-00A9DE6AC6EA")]
    public class RawImageWriterClass : RawImageWriter, IImageServiceWriter, IXmlInitialize, IPropertyStringMap, IStatusStringSupport
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.BStr)] string propertiesXml);

        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveProperty([In, MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// UnmanagedType.Struct marshals the value as a VARIANT, so a managed int, double or string
        /// becomes the matching VARIANT type and comes back boxed as object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Struct)] object value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IRequestAoi aoi);
        /// <summary>
        /// names and values travel as VARIANTs, so managed arrays cross as SAFEARRAY-bearing
        /// VARIANTs; values is out, so whatever the caller's variable held is replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetProperties([In, MarshalAs(UnmanagedType.Struct)] object names, [MarshalAs(UnmanagedType.Struct)] out object values);
        /// <summary>
        /// Both arguments are out, so the component supplies the names and the values, and neither
        /// needs to be initialized first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetAllProperties([MarshalAs(UnmanagedType.Struct)] out object names, [MarshalAs(UnmanagedType.Struct)] out object values);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetProperties([In, MarshalAs(UnmanagedType.Struct)] object names, [In, MarshalAs(UnmanagedType.Struct)] object values);
        /// <summary>
        /// Any object implementing IPropertyStringMap can be compared, including a RequestAoiClass
        /// instance, since it crosses as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEqualTo([In, MarshalAs(UnmanagedType.Interface)] IPropertyStringMap PropertySet);
        /// <summary>
        /// parentNodeName is Optional, so callers may omit it; the component then receives a
        /// missing-argument VARIANT rather than a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string ToXmlString([In, Optional, MarshalAs(UnmanagedType.Struct)] object parentNodeName);

        public virtual extern string Status
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

    /// <summary>
    /// Holds an area as four extents plus a column and row count, alongside named properties and
    /// nested property maps; the same instance can be handed to RawImageWriterClass.Save.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("5A42EF07-FE41-4CB4-A2AA-27F822FE8D63"), ClassInterface(ClassInterfaceType.None)]
    public class RequestAoiClass : RequestAoi, IRequestAoi, IXmlInitialize, IPropertyStringMap, IStatusStringSupport
    {
        /// <summary>
        /// The four extents come first in XMin, YMin, XMax, YMax order, followed by numCols then
        /// numRows; swapped extents are not caught by the compiler because all four share one type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PutAoi([In] double XMin, [In] double YMin, [In] double XMax, [In] double YMax, [In] int numCols, [In] int numRows);
        /// <summary>
        /// Returns the same six values through out parameters, in the same order as PutAoi, each
        /// written by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryAoi(out double XMin, out double YMin, out double XMax, out double YMax, out int numCols, out int numRows);
        /// <summary>
        /// Nested maps are exchanged by name as interface pointers wrapped in runtime callable
        /// wrappers, not serialized to strings.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPropertyStringMap GetPropertyMap([In, MarshalAs(UnmanagedType.BStr)] string name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPropertyMap([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Interface)] IPropertyStringMap value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.BStr)] string propertiesXml);

        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveProperty([In, MarshalAs(UnmanagedType.BStr)] string name);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Struct)] object value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetProperties([In, MarshalAs(UnmanagedType.Struct)] object names, [MarshalAs(UnmanagedType.Struct)] out object values);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetAllProperties([MarshalAs(UnmanagedType.Struct)] out object names, [MarshalAs(UnmanagedType.Struct)] out object values);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetProperties([In, MarshalAs(UnmanagedType.Struct)] object names, [In, MarshalAs(UnmanagedType.Struct)] object values);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEqualTo([In, MarshalAs(UnmanagedType.Interface)] IPropertyStringMap PropertySet);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string ToXmlString([In, Optional, MarshalAs(UnmanagedType.Struct)] object parentNodeName);

        public virtual extern string Status
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

    /// <summary>
    /// Implements both the dialog interface and IServicePropertiesDialogCallback, so one instance
    /// can be handed to code expecting the callback and receive OnChange itself.
    /// </summary>
    [ComImport, Guid("4A62F388-12E6-4C4E-A7E3-E30FBE420709"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
    public class ServicePropertiesDialogClass : ServicePropertiesDialog, IAISServicePropertiesDialog, IServicePropertiesDialogCallback
    {
        /// <summary>
        /// Unlike IServicePropertiesDialog.Init, the client and image service cross as typed
        /// interface pointers rather than IDispatch, so only objects implementing IAISClientObject
        /// and IAISImageService fit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60060000)]
        public virtual extern bool Init([In, MarshalAs(UnmanagedType.BStr)] string dialogConfigXml, [In, MarshalAs(UnmanagedType.Interface)] IAISClientObject clientObject, [In, MarshalAs(UnmanagedType.Interface)] IAISImageService imageServiceObject);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60060001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetUpdatedProperties();
        [DispId(0x60060002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ShowPropertiesModalDialog();
        [DispId(0x60060003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ShowViewPointModalDialog();
        /// <summary>
        /// Page ids here use AISPropertyPage, not this file's PropertyPage enum, so a value of one
        /// enum needs a cast before it can be passed where the other is expected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060004)]
        public virtual extern bool IsPropertyPageAvailable([In] AISPropertyPage pageId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060005)]
        public virtual extern bool ShowPropertyPage([In] AISPropertyPage pageId, [In] int parentHandle);
        /// <summary>
        /// GetPropertyPageHandle takes 0x60060006, so Refresh and Close sit at 0x60060007 and
        /// 0x60060008 here, one higher than in IServicePropertiesDialog; late-bound calls must use
        /// the IDs of the interface actually invoked.
        /// </summary>
        [DispId(0x60060006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetPropertyPageHandle([In] AISPropertyPage pageId);
        [DispId(0x60060007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Refresh();
        [DispId(0x60060008)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Close([In] AISPropertyPage pageId);
        /// <summary>
        /// HasChanged uses 0x6006000f, leaving a gap after 0x60060008 among this class's declared
        /// IDs.
        /// </summary>
        [DispId(0x6006000f)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool HasChanged();
        /// <summary>
        /// Carries no DispId because the callback interface is IUnknown-based and binds by vtable
        /// slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnChange([In, MarshalAs(UnmanagedType.BStr)] string xml);
    }

    /// <summary>
    /// Event dispinterface: Reporting is reached by Invoke with DispId 1 and passes the sender as
    /// IDispatch and the status as XML text.
    /// </summary>
    [ComImport, Guid("8082CB34-5AF7-47AC-8941-3EDCB58C22F5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IAISClientObjectEvents
    {
        [DispId(1)]
        void Reporting([In, MarshalAs(UnmanagedType.IDispatch)] object source, [In, MarshalAs(UnmanagedType.BStr)] string statusXml);
    }

    /// <summary>
    /// Same Reporting signature and DispId as _IAISClientObjectEvents but a different Guid, so a
    /// sink must be connected for the interface that each source actually fires.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("615DF7FE-57CB-4D73-AE86-BF64FE684643"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IClientObjectEvents
    {
        [DispId(1)]
        void Reporting([In, MarshalAs(UnmanagedType.IDispatch)] object source, [In, MarshalAs(UnmanagedType.BStr)] string statusXml);
    }

    /// <summary>
    /// Matches Reporting's parameters so managed handlers can be attached; ComVisible false keeps
    /// the delegate out of anything exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAISClientObjectEvents_ReportingEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object source, [In, MarshalAs(UnmanagedType.BStr)] string statusXml);

    [ComVisible(false)]
    public delegate void _IClientObjectEvents_ReportingEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object source, [In, MarshalAs(UnmanagedType.BStr)] string statusXml);

    /// <summary>
    /// DispId 1 and DispId 2 both pass only the source object, with no other payload, so any
    /// details must be fetched from that object.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("D118B28B-7B3B-44AB-B422-9A306CA6427F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IServicePropertiesDialogEvents
    {
        [DispId(1)]
        void PropertiesChanged([In, MarshalAs(UnmanagedType.IDispatch)] object source);
        [DispId(2)]
        void OnAccept([In, MarshalAs(UnmanagedType.IDispatch)] object source);
    }

    /// <summary>
    /// HistogramCompute through FailedToCreateBuffer rise by one each, from -2147156735 to
    /// -2147156726, ten members in all, while Undefined stands apart at -2147156481, 254 above the
    /// first. Being ints, they can be compared directly with an exception's HResult.
    /// </summary>
    [Guid("2B2C52DB-B00C-4A29-AB28-F2798237CCE4")]
    public enum esriISClientError
    {
        E_ISCLIENT_Undefined = -2147156481,
        E_ISCLIENT_HistogramCompute = -2147156735,
        E_ISCLIENT_InvalidColsRows = -2147156734,
        E_ISCLIENT_InvalidExtents = -2147156733,
        E_ISCLIENT_NoImageService = -2147156732,
        E_ISCLIENT_InvalidMetadata = -2147156731,
        E_ISCLIENT_OpenImageService = -2147156730,
        E_ISCLIENT_NoHistgoramXml = -2147156729,
        E_ISCLIENT_NoHistogramValues = -2147156728,
        E_ISCLIENT_InvalidBinValues = -2147156727,
        E_ISCLIENT_FailedToCreateBuffer = -2147156726
    }
}
