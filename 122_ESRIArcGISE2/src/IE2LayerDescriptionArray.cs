/*
 * Binds by Guid to a native COM interface that removes, clears, appends and inserts
 * IE2LayerDescription items by integer index. Calls are dispatched by slot position.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("3D93789B-4EA5-4395-983C-9DAA0576EDD3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2LayerDescriptionArray
    {
        /// <summary>
        /// Keep this member order, because each method maps to the native vtable slot at its
        /// position.
        /// </summary>
        void Remove([In] int index);
        void RemoveAll();
        void Add([In, MarshalAs(UnmanagedType.Interface)] IE2LayerDescription prop);
        void Insert([In] int index, [In, MarshalAs(UnmanagedType.Interface)] IE2LayerDescription prop);
    }
}
