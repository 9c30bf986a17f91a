/*
 * Managed wrapper for a COM evaluator. Both extern members pass straight to the COM object.
 * Describe sends its name as a BSTR and unmarshals the VARIANT result to object.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the CLSID that construction uses to create the COM instance. FCanCreate marks
    /// the coclass as creatable.
    /// </summary>
    [ComImport()]
    [Guid("FDF2BB9C-9EA4-4752-BC9C-67A5C6780606")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NetworkScriptEvaluatorClass : ESRI.ArcGIS.Geodatabase.NetworkScriptEvaluator, ESRI.ArcGIS.Geodatabase.INetworkEvaluator, ESRI.ArcGIS.Geodatabase.INetworkScriptEvaluator, ESRI.ArcGIS.Geodatabase.IGPDescribe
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
