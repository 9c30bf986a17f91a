using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
   /// <summary>
   /// This is the public interface for the PCatPermission object and the main interface for managing updatable permissions to individual objects in the product database.
   /// </summary>
   [ComImport]
   [Guid("D809CE71-01C5-4B85-A8B3-C9D93E4FD34C")]
   [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
   [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
   public interface IPCatPermission : ICDBObject
   {
      /// <summary>
      /// As with IPCatInstance, the ICDBObject members are redeclared first so that the vtable
      /// layout matches. Their order and DispIds must not change.
      /// </summary>
      [DispId(1610678272)]
      UID ID
      {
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
      /// IsEqual takes the base ICDBObject type, so it can be handed any catalog database object,
      /// not only a permission.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

      /// <summary>
      /// Gets the database user for this permission object.
      /// </summary>
      [DispId(1610743808)]
      ICKBUser User
      {
         // User and EntryPath have only getters. Once a permission exists, only its Permission
         // level can be changed through this interface.
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.Interface)]
         get;
      }

      /// <summary>
      /// Gets the path of the PCatEntry from ID for this permission object.
      /// </summary>
      [DispId(1610743809)]
      string EntryPath
      {
         // EntryPath is returned as a path string, not as an IPCatEntry; callers that need the
         // entry must resolve the path themselves.
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.BStr)]
         get;
      }

      /// <summary>
      /// Gets or sets the permission level for this permission object.
      /// </summary>
      [DispId(1610743810)]
      pcatPermissionLevel Permission
      {
         // The permission level travels as the pcatPermissionLevel enum's underlying integer
         // value.
         [MethodImpl(MethodImplOptions.InternalCall)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall)]
         [param: In]
         set;
      }
   }

   /// <summary>
   /// This is the main interface in a permission collection that manipulates a group of permission objects.
   /// </summary>
   [ComImport]
   [Guid("3434DD98-5E88-4012-896A-CD9778D259DD")]
   [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
   [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
   public interface IPCatPermissionCollection : ICDBObjectCollection
   {
      /// <summary>
      /// Gets the number of permission objects in this collection.
      /// </summary>
      [DispId(1610678272)]
      int Count
      {
         // Item accepts indexes derived from Count, as in the other collection interfaces.
         [MethodImpl(MethodImplOptions.InternalCall)]
         get;
      }

      /// <summary>
      /// Gets the permission object by index in this collection.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      IPCatPermission Item([In] int i);
   }

   /// <summary>
   /// This is the main interface in the permission manager that manages all the persistent permissions to individual objects.
   /// </summary>
   [ComImport]
   [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
   [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
   [Guid("414E7DF9-E2D9-4A64-9CB4-F3764EFE98C7")]
   public interface IPCatPermissionManager : ICDBManager
   {
      /// <summary>
      /// The members down to SolutionName repeat ICDBManager so that the vtable slots line up. Here
      /// ID is a BSTR, unlike the UID returned by ICDBObject.ID.
      /// </summary>
      [DispId(1610678272)]
      string ID
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.BStr)]
         get;
      }

      /// <summary>
      /// Version returns the tagCDBVersionData struct by value, marshalled with its own declared
      /// layout.
      /// </summary>
      [DispId(1610678273)]
      tagCDBVersionData Version
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         get;
      }

      [DispId(1610678274)]
      string Name
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.BStr)]
         get;
      }

      /// <summary>
      /// Store and Cancel are separate slots.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void Store();

      [MethodImpl(MethodImplOptions.InternalCall)]
      void Cancel();

      /// <summary>
      /// Initialize takes the product environment. The other manager calls here are declared
      /// without one and follow it in slot order.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void Initialize([In] [MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

      [MethodImpl(MethodImplOptions.InternalCall)]
      void Shutdown();

      /// <summary>
      /// Refresh takes a single flag, bRecycle.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void Refresh([In] bool bRecycle);

      /// <summary>
      /// CreateTables, UpgradeTables and RemoveTables take an IProductionWorkspace and report
      /// progress through IGPMessages. RemoveTables has no config keywords argument, so its slot
      /// signature differs from the other two.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void CreateTables([In] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

      [MethodImpl(MethodImplOptions.InternalCall)]
      void UpgradeTables([In] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

      [MethodImpl(MethodImplOptions.InternalCall)]
      void RemoveTables([In] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

      [MethodImpl(MethodImplOptions.InternalCall)]
      void Reinitialize();

      [DispId(1610678284)]
      string SolutionName
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.BStr)]
         get;
      }

      /// <summary>
      /// The DispId prefix changes here (1610743808), starting the second inherited block with
      /// LastMod, IsEditable and Clear.
      /// </summary>
      [DispId(1610743808)]
      string LastMod
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.BStr)]
         get;
      }

      [DispId(1610743809)]
      bool IsEditable
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         get;
      }

      /// <summary>
      /// Clear sits between IsEditable and IsAdministrator in slot order and must stay there.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void Clear();

      /// <summary>
      /// The DispId prefix changes here (1610809344), starting the members declared on
      /// IPCatPermissionManager itself.
      /// </summary>
      [DispId(1610809344)]
      bool IsAdministrator
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         get;
      }

      /// <summary>
      /// CreatePermission takes the level first, then the entry, then the user.
      /// GetPermissionByUserAndEntry takes the user first, so arguments must not be swapped between
      /// the two.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      IPCatPermission CreatePermission([In] pcatPermissionLevel ePermission, [In] [MarshalAs(UnmanagedType.Interface)] IPCatEntry ipEntry, [In] [MarshalAs(UnmanagedType.Interface)] ICKBUser ipUser);

      /// <summary>
      /// GetPermission looks a permission up by its own UID, not by the entry's or the user's id.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      IPCatPermission GetPermission([In] [MarshalAs(UnmanagedType.Interface)] UID ipUID);

      /// <summary>
      /// Gets a collection of permission objects.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      IPCatPermissionCollection GetAll();

      /// <summary>
      /// GetPermissionByUserAndEntry takes the user and the entry, in that order. Unlike
      /// GetPermissionByUserAndEntryRecursive below, its name does not mark it as recursive.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      IPCatPermission GetPermissionByUserAndEntry([In] [MarshalAs(UnmanagedType.Interface)] ICKBUser ipUser, [In] [MarshalAs(UnmanagedType.Interface)] IPCatEntry ipEntry);

      /// <summary>
      /// Gets a collection of all permissions for the specified DBUser object.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      IPCatPermissionCollection GetPermissionsByUser([In] [MarshalAs(UnmanagedType.Interface)] ICKBUser ipUser);

      /// <summary>
      /// Gets a collection of all permissions for the specified PCatEntry object.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      IPCatPermissionCollection GetPermissionsByEntry([In] [MarshalAs(UnmanagedType.Interface)] IPCatEntry ipEntry);

      /// <summary>
      /// Gets the most derived permission for the specified DBUser and PCatEntry pair.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      IPCatPermission GetPermissionByUserAndEntryRecursive([In] [MarshalAs(UnmanagedType.Interface)] ICKBUser ipUser, [In] [MarshalAs(UnmanagedType.Interface)] IPCatEntry ipEntry);

      /// <summary>
      /// Gets all the permission objects for the specified PCatEntry, and all its descendants, including all component entries.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      IPCatPermissionCollection GetPermissionsByEntryRecursive([In] [MarshalAs(UnmanagedType.Interface)] IPCatEntry ipEntry);

      /// <summary>
      /// Deletes a permission object.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void DeletePermission([In] [MarshalAs(UnmanagedType.Interface)] IPCatPermission ipPermission);

      /// <summary>
      /// Deletes all the permissions for the specified DBUser object.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void DeletePermissionsByUser([In] [MarshalAs(UnmanagedType.Interface)] ICKBUser ipUser);

      /// <summary>
      /// Deletes all the permissions for the specified PCatEntry object.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void DeletePermissionsByEntry([In] [MarshalAs(UnmanagedType.Interface)] IPCatEntry ipEntry);

      /// <summary>
      /// Gets the current user privilege.
      /// </summary>
      [DispId(1610809356)]
      productionUserPrivilege UserPrivilege
      {
         // UserPrivilege has no setter and returns the productionUserPrivilege enum.
         [MethodImpl(MethodImplOptions.InternalCall)]
         get;
      }
   }
}
