/*
 * Builds and queries a native menu definition. Each item has an image, a caption, checked and
 * group-start flags, and an integer id.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport()]
    [Guid("BECA3DA5-0BB8-47D4-9FB7-E9D0C7E53382")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2MenuDef
    {
        void AddItem([In, MarshalAs(UnmanagedType.BStr)] string bsImage,
          [In, MarshalAs(UnmanagedType.BStr)] string bsCaption, [In] bool @checked, [In] bool beginGroup,
          [In] int itemId);

        void GetItem([In] int itemIndex, [MarshalAs(UnmanagedType.BStr)] out string bsImage,
          [MarshalAs(UnmanagedType.BStr)] out string bsCaption, out bool @checked, out bool beginGroup,
          out int itemId);

        /// <summary>
        /// Maps an item id to the itemIndex form that GetItem takes.
        /// </summary>
        int FindItemIndex([In] int itemId);
    }
}
