/*
 * Declares the COM interface that .NET code uses to read and edit a site held by a native
 * Production Engine object. No member has a managed body; the runtime forwards each call through a
 * runtime-callable wrapper to the COM object. The interface is IUnknown-based, so the native
 * vtable follows the order in which members are declared here. For that reason the inherited
 * members are declared again first, in their base order, before the site-specific ones. Adding,
 * removing or reordering any member shifts every later slot and sends calls to the wrong native
 * method.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Production.Engine
{
   /// <summary>
   /// This is the main interface for accessing a site. This interface inherits from IPCatEntry.
   /// </summary>
   [ComImport]
   [Guid("36AD8D47-E0E5-4522-9494-AFCCDDDD6FB4")]
   [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
   [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
   public interface IPCatInstance : IPCatEntry
   {
      /// <summary>
      /// This first block, ID through IsEqual, has the same names, types and DispIds as the
      /// ICDBObject members that IPCatPermission declares. It must stay first and in this order so
      /// that its slots line up with the base part of the vtable.
      /// </summary>
      [DispId(1610678272)]
      UID ID
      {
         // InternalCall on a ComImport interface means the call goes through the COM wrapper, and
         // a failing native HRESULT is raised as a .NET exception instead of being returned.
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.Interface)]
         get;
      }

      [DispId(1610678273)]
      string Creator
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.BStr)]
         get;
      }

      [DispId(1610678274)]
      string CreationDate
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.BStr)]
         get;
      }

      [DispId(1610678275)]
      string Editor
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.BStr)]
         get;
      }

      [DispId(1610678276)]
      string LastMod
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.BStr)]
         get;
      }

      /// <summary>
      /// IsEqual has no DispId but still takes a vtable slot by its position. Its bool result is
      /// the native method's out-retval value, not its HRESULT.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

      /// <summary>
      /// Name opens a new DispId range. Within each range, a read-only property takes one slot and
      /// a read-write property takes two, getter first. Those counts are what keep the later
      /// members aligned.
      /// </summary>
      [DispId(1610743808)]
      string Name
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.BStr)]
         get;
      }

      /// <summary>
      /// Alias has both accessors, so it fills two consecutive slots. Dropping or reordering the
      /// setter would move every member declared after it.
      /// </summary>
      [DispId(1610743809)]
      string Alias
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.BStr)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall)]
         [param: In]
         [param: MarshalAs(UnmanagedType.BStr)]
         set;
      }

      [DispId(1610743811)]
      string Description
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.BStr)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall)]
         [param: In]
         [param: MarshalAs(UnmanagedType.BStr)]
         set;
      }

      /// <summary>
      /// ParentEntry returns the enclosing entry typed only as the base IPCatEntry. A caller that
      /// needs a more specific interface must cast it, which queries the COM object.
      /// </summary>
      [DispId(1610809344)]
      IPCatEntry ParentEntry
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.Interface)]
         get;
      }

      [DispId(1610809345)]
      IPCatID PCatID
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.Interface)]
         get;
      }

      [DispId(1610809346)]
      bool Visible
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall)]
         [param: In]
         set;
      }

      [DispId(1610809348)]
      ICKBFileCollection RelatedFiles
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.Interface)]
         get;
      }

      /// <summary>
      /// Indicates whether or not this instance is visible for the specified user object.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      bool IsVisibleForUser([In] [MarshalAs(UnmanagedType.Interface)] ICKBUser pCKBUser, [In] [MarshalAs(UnmanagedType.Interface)] IPCatPermissionManager pPermissionManager);

      /// <summary>
      /// CompareTo hands back the pcatEntryCompare value as the native method's out-retval, and the
      /// runtime checks the HRESULT separately.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      pcatEntryCompare CompareTo([In] [MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry);

      /// <summary>
      /// ParentProduct begins the members specific to this interface. Every block above must stay
      /// ahead of it for these slots to be correct.
      /// </summary>
      [DispId(1610874880)]
      IPCatProduct ParentProduct
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.Interface)]
         get;
      }

      [DispId(1610874881)]
      IPCatEntryType InstanceType
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.Interface)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall)]
         [param: In]
         [param: MarshalAs(UnmanagedType.Interface)]
         set;
      }

      /// <summary>
      /// Rotation is a double passed by value with no marshaling attribute. Its unit and valid
      /// range are decided by the native object, not by this declaration.
      /// </summary>
      [DispId(1610874883)]
      double Rotation
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall)]
         [param: In]
         set;
      }

      [DispId(1610874885)]
      ICKBSpatialRef SpatialReference
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.Interface)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall)]
         [param: In]
         [param: MarshalAs(UnmanagedType.Interface)]
         set;
      }

      /// <summary>
      /// Database has a setter as well as a getter, so a caller can attach the site to a different
      /// ICKBDatabase, which is passed as a COM interface pointer.
      /// </summary>
      [DispId(1610874887)]
      ICKBDatabase Database
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.Interface)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall)]
         [param: In]
         [param: MarshalAs(UnmanagedType.Interface)]
         set;
      }

      /// <summary>
      /// Makes a copy of this instance.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      IPCatInstance CopyInstance([In] [MarshalAs(UnmanagedType.BStr)] string sNewName);

      /// <summary>
      /// A collection of area of interest objects associated with this instance.
      /// </summary>
      [DispId(1610874890)]
      IPCatAOICollection RelatedAOIs
      {
         // The getter's result is marshaled as a COM interface pointer and wrapped for managed
         // use. The AOI lookup, create and delete methods declared after it keep their relative
         // order for the same vtable reason.
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.Interface)]
         get;
      }

      /// <summary>
      /// Finds the area of interest object associated with this instance that has the specified UID.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      IPCatAOI GetAOIById([In] [MarshalAs(UnmanagedType.Interface)] UID pUID);

      /// <summary>
      /// Finds the area of interest object associated with this instance that has the specified name.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      IPCatAOI GetAOIByName([In] [MarshalAs(UnmanagedType.BStr)] string sName);

      /// <summary>
      /// Creates a new area of interest object associated with this instance.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      IPCatAOI CreateAOI([In] [MarshalAs(UnmanagedType.BStr)] string sName, [In] [MarshalAs(UnmanagedType.BStr)] string sDescription, [In] bool bVisible, [In] bool bVerified, [In] bool bUseData, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [In] double dMapScale, [In] double dReferenceScale, [In] double dCompilationScale);

      /// <summary>
      /// Deletes an area of interest object associated with this instance.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void DeleteAOI([In] bool bDeleteDescendants, [In] [MarshalAs(UnmanagedType.Interface)] IPCatAOI pPCatAOI, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
   }
}
