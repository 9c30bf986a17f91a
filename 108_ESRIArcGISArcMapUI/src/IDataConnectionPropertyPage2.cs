/*
 * Configures and queries a data connection property page through COM. Most of its properties can
 * only be set: Enabled, NewDataFile, DefaultName, PromptName, Type and Skip. Only Name can be read
 * back, and it returns the IName the page produces. Callback takes an IDataConnectionCallback, so
 * the page can report NameChanged to its host.
 */
namespace ESRI.ArcGIS.ArcMapUI{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS.Geodatabase;
  using ESRI.ArcGIS.esriSystem;

  /// <summary>
  /// Strings are passed as BSTRs. Skip takes an ITable, and Type takes an esriDCType value.
  /// SelectName passes an IName into the page, while SetUniqueDefaultName takes a base string.
  /// Members must stay in declared order because the interface is based on IUnknown.
  /// </summary>
  [Guid("B12C31FE-4CD4-4341-A95C-72A0CFD2E83A")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface IDataConnectionPropertyPage2{ [DispId(1610678272)] bool Enabled{ [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;} [DispId(1610678273)] bool NewDataFile{ [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;} [DispId(1610678274)] string DefaultName{ [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set;} [DispId(1610678275)] string PromptName{ [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set;} [DispId(1610678276)] ESRI.ArcGIS.ArcMapUI.esriDCType Type{ [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;} [DispId(1610678277)] ESRI.ArcGIS.esriSystem.IName Name{ [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;} [DispId(1610678278)] ESRI.ArcGIS.Geodatabase.ITable Skip{ [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set;} [MethodImpl(MethodImplOptions.InternalCall)] void AttemptToDeleteExistingName(); [DispId(1610678280)] IDataConnectionCallback Callback{ [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set;} [MethodImpl(MethodImplOptions.InternalCall)] void SelectName([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName Name); [MethodImpl(MethodImplOptions.InternalCall)] void SetFocus(); [MethodImpl(MethodImplOptions.InternalCall)] void SetUniqueDefaultName([In] [MarshalAs(UnmanagedType.BStr)] string baseName);}
}
