/*
 * Wraps a creatable COM coclass whose one declared method forwards to the native object.
 * ErrorShapeTypes returns three flags through out parameters, so callers need not initialize them
 * before the call.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Security.Policy;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("8AD43889-F2A4-43B2-83DC-6D1D38DDBCC8")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class TopologyRuleClass : TopologyRule, IRule, ITopologyRule {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ErrorShapeTypes(out bool multipoints, out bool polylines, out bool polygons);
    }
}
