/*
 * Wraps a native COM object that selects LAS points. Its setter and adder members take a temp
 * path, a selection type, and returns, class codes and class flags to preserve or remove, some of
 * them paired with weights. Select is the only member that takes the datasets, file list, area,
 * resolution and output names. Every member is an extern InternalCall, so the runtime forwards
 * each call to the native object, and all settings made between calls live on the native side
 * rather than in managed fields. A failing native call surfaces as a managed exception, not as a
 * return code.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseExtensions {


  /// <summary>
  /// ComImport with this Guid lets `new LasPointSelectorClass()` create the native object by its
  /// class ID. FCanCreate marks the type as creatable. ClassInterfaceType.None means no class
  /// interface is generated, so the members are reached through the implemented interfaces.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImport()]
  [global::System.Runtime.InteropServices.Guid("358C5935-3044-4E63-B094-8CCBF6B3DC7C")]
  [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class LasPointSelectorClass : LasPointSelector, ILasPointSelection {
    /// <summary>
    /// Takes no arguments and returns nothing, so any effect it has lands on the native object's
    /// own state.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern virtual void SetEmpty();

    /// <summary>
    /// The path is marshalled as a COM BSTR and passed in only, so the caller's string is not
    /// written back.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern virtual void SetTempFilePath([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string path);

    /// <summary>
    /// The enum crosses as its underlying integer, and a C# enum can hold values outside its
    /// declared members, so nothing on the managed side rejects an undeclared value.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern virtual void SetSelectionType([global::System.Runtime.InteropServices.In()] esriLasPointSelectionType Type);

    /// <summary>
    /// The preserved and removed variants take the same enum as separate calls, and no managed code
    /// stops one return type from being added to both lists.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern virtual void AddPreservedReturn([global::System.Runtime.InteropServices.In()] esriTerrainLasReturnType ret);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern virtual void AddRemovedReturn([global::System.Runtime.InteropServices.In()] esriTerrainLasReturnType ret);

    /// <summary>
    /// Class codes are plain ints with no managed range check, so negative or very large values
    /// reach the native object as they are.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern virtual void AddPreservedClassCode([global::System.Runtime.InteropServices.In()] int ClassCode);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern virtual void AddRemovedClassCode([global::System.Runtime.InteropServices.In()] int ClassCode);

    /// <summary>
    /// Class flags follow the same preserve and remove split as returns and class codes, each flag
    /// passed by value as its integer.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern virtual void AddPreservedClassFlag([global::System.Runtime.InteropServices.In()] esriLasClassFlag flag);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern virtual void AddRemovedClassFlag([global::System.Runtime.InteropServices.In()] esriLasClassFlag flag);

    /// <summary>
    /// Both the return type and the weight are passed by value, and the weight is not range-checked
    /// here, so zero or negative weights pass straight through.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern virtual void AddReturnAndWeight([global::System.Runtime.InteropServices.In()] esriTerrainLasReturnType ret, [global::System.Runtime.InteropServices.In()] int weight);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern virtual void AddClassCodeAndWeight([global::System.Runtime.InteropServices.In()] int ClassCode, [global::System.Runtime.InteropServices.In()] int weight);

    /// <summary>
    /// Every argument is [In], so nothing is returned to the caller. The two strings go as BSTRs
    /// and the other arguments as COM interface pointers. pNewDataset is supplied by the caller
    /// rather than created and handed back, so any output ends up in objects the caller already
    /// holds.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern virtual void Select([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ILasDataset pDataset, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pFiles, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pAOI, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pSelectionResolution, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string outputFolderName, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fileNameSuffix, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ILasDataset pNewDataset);
  }
}
