/*
 * Declares a creatable COM-imported class with one runtime-forwarded method, DoModal, which takes
 * the owner window handle as an int under the OLE_HANDLE alias.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [
        System.Runtime.InteropServices.ComImport,
        System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate),
        System.Runtime.InteropServices.GuidAttribute("33B009E8-E642-11D3-A667-0008C7DF88DB")
    ]
    [ClassInterface(ClassInterfaceType.None)]
    public class DataGraphWizardClass : DataGraphWizard, IDataGraphWizard {
        
        /// <summary>
        /// Returns nothing, so any outcome stays inside the COM object.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void DoModal(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")
            ]
            int parentWindow);
    }
}
