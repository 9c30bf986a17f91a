// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// The runtime creates the underlying COM object for this imported class, and every method is
    /// an extern InternalCall whose body is supplied by forwarding the call to that object;
    /// ClassInterfaceType.None means no class interface is generated, so COM clients reach the
    /// members through ISystemUtilities, and FCanCreate marks the type as creatable.
    /// </summary>
    [ComImport]
    [Guid("AD6FE3AB-452C-4514-862F-A1EEC6445962")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SystemUtilitiesClass : ISystemUtilities
    {
        /// <summary>
        /// The reviewerDirectoryPath value is passed in, and the BSTR the COM object returns is
        /// converted into a managed string; which directory a given value maps to is decided on the
        /// COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDirectoryPath([In] reviewerDirectoryPath directoryPath);

        /// <summary>
        /// This getter and the four parameterless ones after it each return a BSTR that interop
        /// marshalling turns into a new managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersion();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNamespace();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBuildNumber();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetRealVersion();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCurrentUICulture();

        /// <summary>
        /// Both directory arguments are marshalled in as BSTRs and the result comes back as a fresh
        /// managed string; the path computation happens entirely inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string String_CalculateRelativePath([In] [MarshalAs(UnmanagedType.BStr)] string strAnchorDirectory, [In] [MarshalAs(UnmanagedType.BStr)] string strTargetDirectory);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string String_GetPath([In] [MarshalAs(UnmanagedType.BStr)] string bstrFullPath);

        /// <summary>
        /// The bool argument is passed in by value, and the text returned is produced on the COM
        /// side and marshalled back from a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string System_CreateGUID([In] bool bWithCurlyBrackets);

        /// <summary>
        /// The managed string is marshalled out as a BSTR, and the stream that comes back is
        /// returned as an IMemoryBlobStream interface reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IMemoryBlobStream BSTR_SaveToMemoryBlobStream([In] [MarshalAs(UnmanagedType.BStr)] string sString);

        /// <summary>
        /// Its IMemoryBlobStream result has the same type that IXMLSerialize_FromMemoryBlobStream
        /// below takes, so the output of this call can be passed straight into that one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IMemoryBlobStream IXMLSerialize_ToMemoryBlobStream([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerialize ipXMLSerialize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLSerialize IXMLSerialize_FromMemoryBlobStream([In] [MarshalAs(UnmanagedType.Interface)] IMemoryBlobStream ipMemBlobStream);

        /// <summary>
        /// Returns a string of the same type that RemoveTempDir takes, so the value can be handed
        /// on to it unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string CreateTempDir();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveTempDir([In] [MarshalAs(UnmanagedType.BStr)] string strDestroyDir);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DoEvents([In] int oleHWnd);

        /// <summary>
        /// Takes the same two BSTR arguments, in the same order, as
        /// Registry_UnRegisterCLSIDInComponentCategory below, so one pair of values serves both
        /// calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Registry_RegisterCLSIDInComponentCategory([In] [MarshalAs(UnmanagedType.BStr)] string bstrCLSID, [In] [MarshalAs(UnmanagedType.BStr)] string bstrCATID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Registry_UnRegisterCLSIDInComponentCategory([In] [MarshalAs(UnmanagedType.BStr)] string bstrCLSID, [In] [MarshalAs(UnmanagedType.BStr)] string bstrCATID);

        /// <summary>
        /// The three channel values are passed as separate 32-bit ints, and the color is returned
        /// as an IRgbColor interface reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Display.IRgbColor Color_BuildRGB([In] int lRed, [In] int lGreen, [In] int lBlue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IPolygon Envelope_GetPolygon([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ipEnvelope);

        /// <summary>
        /// The outline and fill style come first, followed by red, green and blue ints in the same
        /// order that Color_BuildRGB uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Display.ISymbol Symbol_BuildFillSymbol([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ILineSymbol ipOutline, [In] ESRI.ArcGIS.Display.esriSimpleFillStyle eStyle, [In] int lRed, [In] int lGreen, [In] int lBlue);

        /// <summary>
        /// The extension manager is passed as an interface reference and the extension as a BSTR;
        /// the bool result is computed on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ExtensionManager_IsExtensionEnabled([In] [MarshalAs(UnmanagedType.Interface)] IExtensionManager ipExtensionManager, [In] [MarshalAs(UnmanagedType.BStr)] string bstrExtension);

        /// <summary>
        /// The COM SAFEARRAY of VT_UI1 elements is converted into a managed byte array on return,
        /// which is what the SafeArraySubType setting specifies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
        public virtual extern byte[] System_LoadPNGDataFromResource([In] int hBitmap);
    }
}
