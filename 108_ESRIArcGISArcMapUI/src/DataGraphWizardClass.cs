/*
 * Wraps a creatable COM data graph wizard. The FHidden flag hides it from type library browsers,
 * and DoModal is its only member.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    [Guid("33B009E8-E642-11D3-A667-0008C7DF88DB")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden)]
    [ComImport]
    public class DataGraphWizardClass : DataGraphWizard, IDataGraphWizard
    {
        
        /// <summary>
        /// The wizard's window is owned by parentWindow, a window handle passed as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DoModal([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int parentWindow);
    }
}
