/*
 * Declares a COM interface that pairs a read-only BSTR Name with an Evaluate call returning true
 * or false for one in-memory schematic feature.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [ComImport]
    [Guid("69C479FD-9C52-4AB7-A4BA-7FC2D2642B64")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicFeatureRemovalExtended
    {
        [DispId(1610678272)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// With no MarshalAs on the return, the bool uses the default COM interop marshalling for
        /// bool, a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Evaluate([In][MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeature SchematicFeature);
    }
}
