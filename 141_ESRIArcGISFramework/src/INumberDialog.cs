/*
 * Declares a modal COM dialog for entering a number. It takes a title, a starting value, a decimal
 * count and an owner window, and returns a bool.
 */
namespace ESRI.ArcGIS.Framework
{
   using ESRI.ArcGIS.esriSystem;
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   [ComImport, TypeLibType(256), Guid("759F7B98-E07D-11D1-AA87-00C04FA374BD"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface INumberDialog
   {
      /// <summary>
      /// The owner window handle is passed as an int tagged with the OLE_HANDLE alias, and numDecs
      /// is passed by value as an int.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      bool DoModal([In, MarshalAs(UnmanagedType.BStr)] string Title, [In] double initialValue, [In] int numDecs, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
   }
}
