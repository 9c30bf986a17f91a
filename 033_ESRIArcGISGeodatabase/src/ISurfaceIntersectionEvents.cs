/*
 * Declares a COM callback interface that receives an ITinSurface, plus a .NET delegate with the
 * same signature.
 */
namespace ESRI.ArcGIS.Geodatabase
{
   using System.Runtime.InteropServices;

   [Guid("63CE4874-B31C-48D3-BA60-5D1B74A63CEB")]
   [ComImport]
   [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
   [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
   public interface ISurfaceIntersectionEvents
   {
       void OnIntersect([In, MarshalAs(UnmanagedType.Interface)] ITinSurface pDifferenceSurface);
   }
   
   /// <summary>
   /// ComVisible(false) keeps this delegate out of COM type exposure.
   /// </summary>
   [ComVisible(false)]
   public delegate void ISurfaceIntersectionEvents_OnIntersectEventHandler([In, MarshalAs(UnmanagedType.Interface)]ITinSurface pDifferenceSurface);
}
