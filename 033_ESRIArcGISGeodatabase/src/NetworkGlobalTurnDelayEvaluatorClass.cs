/*
 * Wraps a COM class for .NET. No member has a managed body: each extern InternalCall call goes to
 * the COM object, which holds all state and call-order rules. Describe's name goes out as a BSTR,
 * and its VARIANT result comes back as object.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Constructing this class creates the COM object with the CLSID in the Guid attribute. With
    /// ClassInterfaceType.None, members are reached through the listed interfaces.
    /// </summary>
    [ComImport()]
    [Guid("CE072DE5-8C43-4D4F-945B-5FCEB34A7281")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NetworkGlobalTurnDelayEvaluatorClass : ESRI.ArcGIS.Geodatabase.NetworkGlobalTurnDelayEvaluator, ESRI.ArcGIS.Geodatabase.INetworkEvaluator, ESRI.ArcGIS.Geodatabase.INetworkGlobalTurnDelayEvaluator, ESRI.ArcGIS.Geodatabase.IGPDescribe
    {
        
        // Method Signature: System.Boolean IsTimeAware()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsTimeAware();
        
        // Method Signature: void SetCustomRoadCategoryMaxValues([In] int maxPrimaryRoadValue, [In] int maxSecondaryRoadValue)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetCustomRoadCategoryMaxValues([In()] int maxPrimaryRoadValue, [In()] int maxSecondaryRoadValue);
        
        // Method Signature: System.Object Describe([In] [MarshalAs(UnmanagedType.BStr)] string Name)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Describe([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
