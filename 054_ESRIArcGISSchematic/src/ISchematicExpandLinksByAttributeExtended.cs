/*
 * Declares a COM interface that pairs a read-only BSTR Name with an Evaluate call, which takes one
 * in-memory schematic feature and returns a string.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [ComImport]
    [Guid("85787C60-3B09-4762-9929-7DB07F7DE042")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicExpandLinksByAttributeExtended
    {
        [DispId(1610678272)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The feature goes in as an interface pointer, and the returned BSTR is marshalled back as
        /// a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Evaluate([In][MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeature SchematicFeature);
    }
}
