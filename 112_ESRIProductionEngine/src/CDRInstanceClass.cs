/*
 * Declares a COM-activated wrapper with no managed bodies: every read of ID, Creator,
 * CreationDate, Editor and LastMod, and every IsEqual call, is forwarded to the native object,
 * whether made on the class or through ICDRInstance. PCatInstance and IsPopulated are the only
 * members that can also be written.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
  /// <summary>
  /// ComImport plus this Guid makes construction create the native COM object;
  /// ClassInterfaceType.None exposes only the listed interfaces.
  /// </summary>
  [Guid("548EA5B7-1BD7-4E0E-BE07-414C3C5F0567")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class CDRInstanceClass : CDRInstance, ICDBObject, ICDRInstance
  {
    /// <summary>
    /// The identifier comes back as a UID interface pointer, not as a string.
    /// </summary>
    public virtual extern ESRI.ArcGIS.esriSystem.UID ID
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get;
    }

    public virtual extern string Creator
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    /// <summary>
    /// The creation date arrives as a BSTR string rather than a DateTime, so any parsing is left to
    /// the caller.
    /// </summary>
    public virtual extern string CreationDate
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    public virtual extern string Editor
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    public virtual extern string LastMod
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    /// <summary>
    /// The parameter is typed as the base ICDBObject, so any object implementing that interface can
    /// be compared.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);

    /// <summary>
    /// Explicit ICDRInstance members, reached through the interface; each mirrors the public member
    /// of the same name.
    /// </summary>
    extern ESRI.ArcGIS.esriSystem.UID ICDRInstance.ID
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
      get;
    }

    extern string ICDRInstance.Creator
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
      get;
    }

    extern string ICDRInstance.CreationDate
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    extern string ICDRInstance.Editor
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    extern string ICDRInstance.LastMod
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
      get;
    }

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    extern bool ICDRInstance.IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);
    /// <summary>
    /// A read-write interface link. The setter marshals the assigned object as a COM interface
    /// pointer.
    /// </summary>
    public virtual extern IPCatInstance PCatInstance
    {
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.Interface)] set;
    }


    /// <summary>
    /// A read-write flag; nothing in this wrapper ties its value to PCatInstance.
    /// </summary>
    public virtual extern bool IsPopulated
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set;
    }


    /// <summary>
    /// Read-only path string, converted from a BSTR.
    /// </summary>
    public virtual extern string InstancePath
    {
        [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;
    }
  }
}
