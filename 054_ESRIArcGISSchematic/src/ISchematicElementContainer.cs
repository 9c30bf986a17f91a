/*
 * Declares a COM interface that finds an element from both an esriSchematicElementType value and a
 * BSTR name. The enum is passed by value alongside the name.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [ComImport]
    [Guid("5D6055B2-6DED-4458-9DF9-4A42004A01D1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicElementContainer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchematicElement get_SchematicElementByName([In] esriSchematicElementType Type, [In][MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
