/*
 * Defines a single-method COM interface that shows a wizard modally over the window whose handle
 * is given. It is implemented by DataGraphWizardClass.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    [Guid("33B009E6-E642-11D3-A667-0008C7DF88DB")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDataGraphWizard
    {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoModal([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int parentWindow);
    }
}
