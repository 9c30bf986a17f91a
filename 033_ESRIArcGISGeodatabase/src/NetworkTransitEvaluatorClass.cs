/*
 * Runtime-callable wrapper over a COM transit evaluator. IsTimeAware and Describe are extern
 * InternalCall members, so their results come entirely from the COM object. Describe's VARIANT
 * result arrives boxed as object.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Creating this class instantiates the COM object named by the Guid. No class interface is
    /// generated, so callers go through the implemented interfaces.
    /// </summary>
    [ComImport()]
    [Guid("9919D151-9620-4922-95D8-8570225CEB07")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NetworkTransitEvaluatorClass : ESRI.ArcGIS.Geodatabase.NetworkTransitEvaluator, ESRI.ArcGIS.Geodatabase.INetworkTransitEvaluator, ESRI.ArcGIS.Geodatabase.INetworkEvaluator, ESRI.ArcGIS.Geodatabase.IGPDescribe
    {
        
        // Method Signature: System.Boolean IsTimeAware()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsTimeAware();
        
        // Method Signature: System.Object Describe([In] [MarshalAs(UnmanagedType.BStr)] string Name)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Describe([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
