// Written from its callers; GUID is the interface ID its event provider looks up.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("B734AFCB-4C21-45A7-84A6-CAA95740D988")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2Events
    {
        void OnDocumentOpen([MarshalAs(UnmanagedType.BStr)] string document);
        void OnDocumentClose();
        void OnViewChanged([MarshalAs(UnmanagedType.Interface)] IE2View view);
        void OnSkinChanged([MarshalAs(UnmanagedType.Interface)] IE2SkinInfo skinInfo);
    }
}
