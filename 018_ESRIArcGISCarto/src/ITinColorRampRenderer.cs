using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Carto
{
  #region ITinColorRampRenderer
  /// <summary>
  /// Interface definition for ITinColorRampRenderer
  /// </summary>
  [ComImport]
  [System.Runtime.InteropServices.Guid("91FB1B61-8944-11D2-81EC-00104BC4CD03")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface ITinColorRampRenderer
  {
    /// <summary>
    /// Label Property
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string get_Label([System.Runtime.InteropServices.In] int Index);
    /// <summary>
    /// Label Property
    /// </summary>
    void set_Label([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Label);
    /// <summary>
    /// Description Property
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string get_Description([System.Runtime.InteropServices.In] int Index);
    /// <summary>
    /// Description Property
    /// </summary>
    void set_Description([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
    /// <summary>
    /// Break Property
    /// </summary>
    double get_Break([System.Runtime.InteropServices.In] int Index);
    /// <summary>
    /// Break Property
    /// </summary>
    void set_Break([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] double Value);
  }
  #endregion
}
