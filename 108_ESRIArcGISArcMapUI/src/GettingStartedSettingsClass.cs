/*
 * Wraps a creatable COM object exposing IStartupDialogSettings; Load is its only member, takes no
 * arguments, returns nothing and runs entirely in the native object.
 */
namespace ESRI.ArcGIS.ArcMapUI {
    using System.Runtime.InteropServices;
    
    
    [Guid("24F4E14A-FB6F-4B5A-8A98-8F894DAAD469")]
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FCanCreate)))]
    [ClassInterface(ClassInterfaceType.None)]
    public class GettingStartedSettingsClass : GettingStartedSettings, IStartupDialogSettings {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load();
    }
}
