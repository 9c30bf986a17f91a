/*
 * Wraps a native context analyzer that takes an object and yields the UID of a context menu for
 * it. Priority is read and written through the get_ and set_ accessor methods, which SpecialName
 * marks as property accessors.
 */
namespace ESRI.ArcGIS.ArcMapUI {
    using System.Runtime.InteropServices;
    
    
    [Guid("FB113BE7-69F5-4F14-AFDE-77B8081D4D7A")]
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FCanCreate)))]
    [ClassInterface(ClassInterfaceType.None)]
    public class GroupLayerContextAnalyzerClass : GroupLayerContextAnalyzer, ESRI.ArcGIS.Carto.IContextAnalyzer {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern int get_Priority();
        
        /// <summary>
        /// Priority is a plain int, passed by value into the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_Priority([In()] int Priority);
        
        /// <summary>
        /// contextObject is marshalled as IUnknown, so any COM object can be passed; the menu
        /// identifier comes back as a UID through the out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetContextMenu([In()] [MarshalAs(UnmanagedType.IUnknown)] object contextObject, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.UID clsidMenu);
    }
}
