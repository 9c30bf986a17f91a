namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Declares one parameterless COM call, SetStoreEventsRequired, on an IUnknown-based interface.
    /// It returns nothing, so any effect stays on the COM object.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("17240108-A1C0-4F02-BB9A-35D970ABEE15"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWorkspaceEditControl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStoreEventsRequired();
    }
}
