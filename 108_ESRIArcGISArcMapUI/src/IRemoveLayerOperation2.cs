/*
 * Adds write-only layer and map inputs to the remove-layer operation interface, and passes both to
 * the native object as COM interface pointers.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
    using ESRI.ArcGIS.Carto;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("628428DA-4DE3-46A1-AAD4-BAA1D293B2E9"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRemoveLayerOperation2 : IRemoveLayerOperation
    {
        /// <summary>
        /// These properties have setters only, so values can be given but never read back through
        /// this interface.
        /// </summary>
        [DispId(1610678272)]
        ILayer Layer { [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(1610678273)]
        IMap Map { [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
