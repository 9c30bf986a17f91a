/*
 * Declares the COM interface for an element association, the type returned by
 * ISchematicElement.CreateAssociation. Its two calls either rewrite the association's four integer
 * identifiers and BSTR, or remove the association.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("4F428118-5FA1-46C9-A664-81D6AF46A8A0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISchematicElementAssociation
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterAssociation([In] int DataSourceID, [In] int UCID, [In] int UOID, [In] int USUBID, [In][MarshalAs(UnmanagedType.BStr)] string UGUID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteAssociation();
    }
}
