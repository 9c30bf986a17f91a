/*
 * Declares a COM dispatch interface through which .NET code drives a toolbar control. Through it,
 * callers add commands, menus and toolbar definitions, find, locate, move or remove items, save
 * and load the item set through a stream, and refresh the display. No .NET body exists for any
 * member; each call goes to the COM object behind the runtime wrapper, chosen by that member's
 * dispatch identifier. Optional parameters carry default values, so callers may leave out trailing
 * arguments.
 */
namespace ESRI.ArcGIS.Controls
{
   using ESRI.ArcGIS.esriSystem;
   using ESRI.ArcGIS.SystemUI;
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;

   /// <summary>
   /// The GUID must match the COM interface identifier for a cast to this type to succeed.
   /// InterfaceIsIDispatch routes calls through IDispatch rather than a vtable, so the DispId
   /// values, not the member order, select which method runs.
   /// </summary>
   [ComImport, Guid("D959783F-B033-4A0C-966B-DB90FE45BEE5"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
   public interface IToolbarControlDefault
   {
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(-552)]
      void AboutBox();
      /// <summary>
      /// The item is marshaled as a VARIANT, so one parameter can carry different kinds of value.
      /// Omitted arguments take the defaults shown: subtype 0, index -1, no group start, spacing 0
      /// and icon-only style.
      /// </summary>
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(1)]
      int AddItem([In, MarshalAs(UnmanagedType.Struct)] object item, [Optional, DefaultParameterValue(0), In] int SubType, [Optional, DefaultParameterValue(-1), In] int index, [Optional, DefaultParameterValue(false), In] bool beginGroup, [Optional, DefaultParameterValue(0), In] int GroupSpacing, [Optional, DefaultParameterValue(esriCommandStyles.esriCommandStyleIconOnly), In] esriCommandStyles Style);
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(0x19)]
      int AddMenuItem([In, MarshalAs(UnmanagedType.Struct)] object Menu, [Optional, DefaultParameterValue(-1), In] int index, [Optional, DefaultParameterValue(false), In] bool beginGroup, [Optional, DefaultParameterValue(4), In] int GroupSpacing);
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(14)]
      int AddToolbarDef([In, MarshalAs(UnmanagedType.Struct)] object ToolbarDef, [Optional, DefaultParameterValue(-1), In] int startIndex, [Optional, DefaultParameterValue(false), In] bool Group, [Optional, DefaultParameterValue(4), In] int GroupSpacing, [Optional, DefaultParameterValue(esriCommandStyles.esriCommandStyleIconOnly), In] esriCommandStyles Style);
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(12)]
      int Find([In, MarshalAs(UnmanagedType.Struct)] object item);
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      [DispId(4)]
      IToolbarItem GetItem([In] int index);
      /// <summary>
      /// The control writes the four edges back through the by-reference arguments, so callers must
      /// pass variables to receive them.
      /// </summary>
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(20)]
      void GetItemRect([In] int index, [In, Out] ref int Top, [In, Out] ref int Left, [In, Out] ref int Bottom, [In, Out] ref int Right);
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(0x13)]
      int HitTest([In] int X, [In] int Y, [Optional, DefaultParameterValue(false), In] bool nearest);
      /// <summary>
      /// LoadItems and SaveItems both work on an IStream, so the item set can be written to and
      /// read back from the same kind of stream.
      /// </summary>
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(0x24)]
      void LoadItems([In, MarshalAs(UnmanagedType.Interface)] IStream pStream);
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(0x12)]
      void MoveItem([In] int startIndex, [Optional, DefaultParameterValue(-1), In] int finalIndex);
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(2)]
      void Remove([In] int index);
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(3)]
      void RemoveAll();
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(0x25)]
      void SaveItems([In, MarshalAs(UnmanagedType.Interface)] IStream pStream);
      /// <summary>
      /// The buddy is marshaled as IDispatch, so the argument must be a COM object that exposes
      /// that interface.
      /// </summary>
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(0x17)]
      void SetBuddyControl([In, MarshalAs(UnmanagedType.IDispatch)] object pToolbarBuddy);
      /// <summary>
      /// Calling with no arguments passes index -1 and fullUpdate false.
      /// </summary>
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(6)]
      void Update([Optional, DefaultParameterValue(-1), In] int index, [Optional, DefaultParameterValue(false), In] bool fullUpdate);
   }
}
