/*
 * Wraps a native COM spatial-reference record for managed use. Each property is an InternalCall
 * stub that forwards to the coclass named by the Guid. The identity and audit getters appear three
 * times: publicly, and explicitly for ICDBNamedObject and for ICKBSpatialRef. All three copies
 * reach the one underlying object. Name is read-only, while Alias, Description and
 * SpatialReference can also be set.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;

namespace ESRI.Production.Engine
{
  /// <summary>
  /// Because no class interface is generated, COM clients see only the listed interfaces. Managed
  /// callers can still use the public members directly.
  /// </summary>
  [Guid("15EBCB00-A6D1-4F14-8F23-29F2CADCBFE3")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class CKBSpatialRefClass : CKBSpatialRef, ICDBObject, ICDBNamedObject, ICKBSpatialRef
  {
    /// <summary>
    /// ID returns a UID interface pointer rather than a string. Compare identities with IsEqual, or
    /// by reading the UID value, not by comparing references.
    /// </summary>
    public virtual extern UID ID
    {
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
    }

    /// <summary>
    /// Creator, CreationDate, Editor and LastMod are getters only. They are marshalled from BSTR,
    /// so any date arrives as text and is not parsed here.
    /// </summary>
    public virtual extern string Creator
    {
        [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get;
    }

    public virtual extern string CreationDate
    {
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    public virtual extern string Editor
    {
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    public virtual extern string LastMod
    {
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    /// <summary>
    /// Equality is decided by the native object. The argument is any ICDBObject, not only another
    /// spatial reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

    /// <summary>
    /// Explicit ICDBNamedObject slots let a reference typed as that interface reach the same native
    /// getters as the public properties.
    /// </summary>
    extern UID ICDBNamedObject.ID
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall)] get;
    }

    extern string ICDBNamedObject.Creator
    {
      [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get;
    }

    extern string ICDBNamedObject.CreationDate
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    extern string ICDBNamedObject.Editor
    {
      [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get;
    }

    extern string ICDBNamedObject.LastMod
    {
      [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get;
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern bool ICDBNamedObject.IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

    public virtual extern string Name
    {
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    /// <summary>
    /// Alias and Description have setters that marshal the managed string to a BSTR for the native
    /// object.
    /// </summary>
    public virtual extern string Alias
    {
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set;
    }


    public virtual extern string Description
    {
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set;
    }


    /// <summary>
    /// The ICKBSpatialRef copies mirror the public members one for one, so calls through either
    /// path reach the same object.
    /// </summary>
    extern UID ICKBSpatialRef.ID
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    extern string ICKBSpatialRef.Creator
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    extern string ICKBSpatialRef.CreationDate
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    extern string ICKBSpatialRef.Editor
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    extern string ICKBSpatialRef.LastMod
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern bool ICKBSpatialRef.IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

    extern string ICKBSpatialRef.Name
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    /// <summary>
    /// The setter's parameter is marked In, so the string only flows to the native side.
    /// </summary>
    extern string ICKBSpatialRef.Alias
    {
      [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: MarshalAs(UnmanagedType.BStr)]
      [param: In]
      set;
    }

    extern string ICKBSpatialRef.Description
    {
      [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: MarshalAs(UnmanagedType.BStr)]
      [param: In]
      set;
    }

    /// <summary>
    /// The spatial reference is passed by interface pointer in both directions. Setting it hands
    /// over a reference to the caller's object, so later changes to that object may be visible
    /// through this one.
    /// </summary>
    public virtual extern ISpatialReference SpatialReference
    {
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set;
    }

  }
}
