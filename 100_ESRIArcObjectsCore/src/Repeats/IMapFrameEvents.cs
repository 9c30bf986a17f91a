/*
 * Declares a single-method COM event interface whose MapFrameResized callback takes no arguments
 * and returns nothing.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("FE3115EB-ED6C-11D0-8683-0000F8751720"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapFrameEvents {
        void MapFrameResized();
    }
}
