/*
 * Declares a COM class with a single conversion call and no managed body: constructing it with new
 * has COM create the object registered under the attribute's GUID, and the runtime forwards
 * ConvertAnnotation to that object.
 */
namespace ESRI.ArcObjects.Core
{

    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("32716F54-8B17-4960-945C-FED966B032E9")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ConvertFDOAnnoToCoverageAnnoClass : ESRI.ArcObjects.Core.ConvertFDOAnnoToCoverageAnno, IConvertFDOAnnoToCoverageAnno {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void ConvertAnnotation();
    }
}
