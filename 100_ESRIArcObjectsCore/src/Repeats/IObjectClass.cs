/*
 * Declares a dual COM interface for an object class that extends IClass. It covers field and index
 * lookup and changes, the object ID field, class identifiers, and the class extension with its
 * properties. Because this is a ComImport interface, the declaration order below sets the vtable
 * layout. Moving, inserting or removing a member would send calls to the wrong slot.
 */
namespace ESRI.ArcObjects.Core
{
   using ESRI.ArcObjects;
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   [ComImport, TypeLibType(256), Guid("1AFCDB31-AC09-11D2-8A1E-006097AFF44E"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IObjectClass : IClass
   {
      /// <summary>
      /// The name crosses to COM as a BSTR, and the result is returned as an int position.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      int FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);

      [DispId(1610678273)]
      IFields Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

      [DispId(1610678274)]
      IIndexes Indexes { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

      /// <summary>
      /// Fields and indexes are added and deleted by passing the IField or IIndex object itself,
      /// not a name or a position.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void AddField([In, MarshalAs(UnmanagedType.Interface)] IField Field);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void DeleteField([In, MarshalAs(UnmanagedType.Interface)] IField Field);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void AddIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void DeleteIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);

      [DispId(1610678279)]
      bool HasOID { [MethodImpl(MethodImplOptions.InternalCall)] get; }

      /// <summary>
      /// The name comes back as a BSTR and is marshalled to a managed string.
      /// </summary>
      [DispId(1610678280)]
      string OIDFieldName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

      /// <summary>
      /// CLSID and EXTCLSID are both returned as UID objects, not as managed Guid values.
      /// </summary>
      [DispId(1610678281)]
      UID CLSID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

      [DispId(1610678282)]
      UID EXTCLSID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

      /// <summary>
      /// The extension is returned as a raw IUnknown, so callers must cast it to the interface they
      /// expect.
      /// </summary>
      [DispId(1610678283)]
      object Extension { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }

      [DispId(1610678284)]
      IPropertySet ExtensionProperties { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
   }
}
