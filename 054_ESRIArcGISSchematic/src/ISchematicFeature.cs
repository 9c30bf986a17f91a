/*
 * Declares the COM interface for a schematic feature deriving from IFeature. It redeclares only
 * Store and Delete with new, so those two are the slots this interface lays out itself.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Schematic
{
    [ComImport]
    [Guid("CA0202C4-E43E-4712-90A6-490813DE453F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicFeature : IFeature
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Store();

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Delete();
    }
}
