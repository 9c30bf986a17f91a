/*
 * Declares a modal COM dialog for number formats. It takes only an owner window handle, passed as
 * an int tagged with the OLE_HANDLE alias, and returns a bool.
 */
namespace ESRI.ArcGIS.Framework
{
   using ESRI.ArcGIS.esriSystem;
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   [ComImport, TypeLibType(256), Guid("88002C09-939A-11D2-AE73-080009EC732A"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface INumberFormatDialog
   {
      [MethodImpl(MethodImplOptions.InternalCall)]
      bool DoModal([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
   }
}
