/*
 * Declares the COM user interface for the object loader. It takes an editor and can be shown or
 * hidden under a parent window.
 */
namespace ESRI.ArcObjects.Core
{
   using ESRI.ArcObjects;
   using System;
   using System.ComponentModel;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   [ComImport, TypeLibType(256), Guid("F27600D9-152E-11D3-9F97-00C04F6BDF0E"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IObjectLoaderUI
   {
      /// <summary>
      /// The parameter is declared ref, but [In] limits marshalling to the inbound direction, so a
      /// replacement editor is not copied back to the caller.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void Editor([In, MarshalAs(UnmanagedType.Interface)] ref IEditor Editor);
      /// <summary>
      /// The parent window handle travels as a 32-bit int, tagged with the OLE_HANDLE alias.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void Show([In] bool Show, [In] bool simpleLoader, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);
   }
}
