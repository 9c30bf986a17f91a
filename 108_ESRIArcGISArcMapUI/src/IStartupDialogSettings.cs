/*
 * Declares a COM interface with one parameterless Load call that returns nothing to the caller.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7A2E7EB0-45AE-451B-8D5F-99BEF3DDFE32")]
    public interface IStartupDialogSettings
    {
        void Load();
    }
}
