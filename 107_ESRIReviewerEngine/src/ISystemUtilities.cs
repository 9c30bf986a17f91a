// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Each string result comes from the native side as a BSTR, which the marshaler copies into a
    /// managed string and then frees. Only FOleAutomation is set, and members are reached by vtable
    /// position in the order declared.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5979A76F-A04B-455E-A0F5-BA1D4F7E2B56"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISystemUtilities
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDirectoryPath([In] reviewerDirectoryPath directoryPath);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersion();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetNamespace();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetBuildNumber();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRealVersion();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrentUICulture();
        /// <summary>
        /// Two BSTR paths go in and one comes back; the anchor directory is the first argument and
        /// the target the second.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string String_CalculateRelativePath([In] [MarshalAs(UnmanagedType.BStr)] string strAnchorDirectory, [In] [MarshalAs(UnmanagedType.BStr)] string strTargetDirectory);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string String_GetPath([In] [MarshalAs(UnmanagedType.BStr)] string bstrFullPath);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string System_CreateGUID([In] bool bWithCurlyBrackets);
        /// <summary>
        /// The string goes in as a BSTR, and a memory blob stream comes back as a runtime callable
        /// wrapper. IXMLSerialize_FromMemoryBlobStream takes such a stream and returns an
        /// IXMLSerialize.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMemoryBlobStream BSTR_SaveToMemoryBlobStream([In] [MarshalAs(UnmanagedType.BStr)] string sString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMemoryBlobStream IXMLSerialize_ToMemoryBlobStream([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerialize ipXMLSerialize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLSerialize IXMLSerialize_FromMemoryBlobStream([In] [MarshalAs(UnmanagedType.Interface)] IMemoryBlobStream ipMemBlobStream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateTempDir();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveTempDir([In] [MarshalAs(UnmanagedType.BStr)] string strDestroyDir);
        /// <summary>
        /// As in the dialog methods elsewhere, the window handle crosses as a 32-bit int rather
        /// than an IntPtr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoEvents([In] int oleHWnd);
        /// <summary>
        /// Both identifiers go in as BSTR strings, not Guid values, so the caller supplies their
        /// text form. The unregister method takes the same two strings in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Registry_RegisterCLSIDInComponentCategory([In] [MarshalAs(UnmanagedType.BStr)] string bstrCLSID, [In] [MarshalAs(UnmanagedType.BStr)] string bstrCATID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Registry_UnRegisterCLSIDInComponentCategory([In] [MarshalAs(UnmanagedType.BStr)] string bstrCLSID, [In] [MarshalAs(UnmanagedType.BStr)] string bstrCATID);
        /// <summary>
        /// Each colour channel is a separate 32-bit int. Symbol_BuildFillSymbol takes the same
        /// three channels after an outline symbol and an esriSimpleFillStyle value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Display.IRgbColor Color_BuildRGB([In] int lRed, [In] int lGreen, [In] int lBlue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IPolygon Envelope_GetPolygon([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ipEnvelope);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Display.ISymbol Symbol_BuildFillSymbol([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ILineSymbol ipOutline, [In] ESRI.ArcGIS.Display.esriSimpleFillStyle eStyle, [In] int lRed, [In] int lGreen, [In] int lBlue);
        /// <summary>
        /// Returns a VARIANT_BOOL converted to bool; the extension is named by a BSTR string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ExtensionManager_IsExtensionEnabled([In] [MarshalAs(UnmanagedType.Interface)] IExtensionManager ipExtensionManager, [In] [MarshalAs(UnmanagedType.BStr)] string bstrExtension);
        /// <summary>
        /// The SAFEARRAY of VT_UI1 is converted into a new managed byte array, and the bitmap
        /// handle is passed as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
        byte[] System_LoadPNGDataFromResource([In] int hBitmap);
    }
}
