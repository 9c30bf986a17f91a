/*
 * Declares COM interop bindings through which .NET code drives unmanaged legend objects: a legend
 * with a map, items, a format and layout flags, collections of legend classes and groups, a
 * scaling format, and an item that builds its graphics for a display. Every interface is ComImport
 * with an IUnknown layout, so the runtime calls each member through the vtable slot given by its
 * position in the declaration. Reordering, adding or removing a member therefore shifts every
 * later slot. Interface parameters cross as COM interface pointers and strings as BSTRs, and no
 * state lives on the managed side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{

  #region .NET interface wrappers


  #region Interface: ILegend2

  /// <summary>
  /// Interface for Legend object
  /// </summary>
  [Guid("15ABE7F6-49E8-4012-BE72-D14E5A755ACE")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface ILegend2
  {
    // "dispid" property "Map"


    [DispId(1610678272)]
    IMap Map
    { [return: MarshalAs(UnmanagedType.Interface)]
      get;
      // The setter follows the getter, so each property takes two consecutive slots with get
      // first; swapping the accessors would swap the slots.
      [param: In]
      [param: MarshalAs(UnmanagedType.Interface)]
      set;
    }


    // "dispid" property "Name"


    [DispId(1610678274)]
    string Name
    { [return: MarshalAs(UnmanagedType.BStr)]
      get;
      // The string is marshaled to a BSTR for the call, and [In] means nothing is copied back to
      // the caller.
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }


    // "dispid" property "Icon"


    [DispId(1610678276)]
    [ComAliasName("esriSystem.OLE_HANDLE")]
    int Icon
    { [return: ComAliasName("esriSystem.OLE_HANDLE")]
      get;
    }


    /// <summary>
    /// newBounds is neither out nor ref, so the caller must pass an existing envelope object, and
    /// the callee works on that object.
    /// </summary>
    void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope oldBounds, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope newBounds);


    /// <summary>
    /// changed is an out parameter, so the callee writes it and the caller can only read it after
    /// the call returns.
    /// </summary>
    void FitToBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds, out bool changed);


    void DelayEvents([In] bool delay);


    void Refresh();


    void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);

    // "dispid" property "Format"


    [DispId(1610678282)]
    ILegendFormat Format
    { [return: MarshalAs(UnmanagedType.Interface)]
      get;
      [param: In]
      [param: MarshalAs(UnmanagedType.Interface)]
      set;
    }


    // "dispid" property "Title"


    [DispId(1610678284)]
    string Title
    { [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }


    // "dispid" property "AutoAdd"


    [DispId(1610678286)]
    bool AutoAdd
    {
      get;
      [param: In]
      set;
    }


    // "dispid" property "AutoReorder"


    [DispId(1610678288)]
    bool AutoReorder
    {
      get;
      [param: In]
      set;
    }


    // "dispid" property "AutoVisibility"


    [DispId(1610678290)]
    bool AutoVisibility
    {
      get;
      [param: In]
      set;
    }


    // "dispid" property "FlowRight"


    [DispId(1610678292)]
    bool FlowRight
    {
      get;
      [param: In]
      set;
    }
    // "dispid" property "ItemCount"


    [DispId(1610678294)]
    int ItemCount
    {
      // There is no setter, so the item count changes only through the add, insert, remove and
      // clear methods below.
      get;
    }
    // "dispid" property "Item"


    [DispId(1610678295)]
    ILegendItem this[[In] int Index]
    { [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }


    void AddItem([In, MarshalAs(UnmanagedType.Interface)] ILegendItem Item);


    void InsertItem([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ILegendItem Item);


    void RemoveItem([In] int Index);


    void ClearItems();


    /// <summary>
    /// This is declared as a method because C# cannot declare a named property that takes a
    /// parameter. SpecialName marks it as an accessor, and callers pass the layer whose default
    /// item they want.
    /// </summary>
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    ILegendItem get_DefaultLegendItem([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer);


    void AdjustColumns([In] int Columns);
  }

  #endregion

  #region Interface: ILegendClasses

  /// <summary>
  /// Interface to manange a collection of Legend Classes
  /// </summary>
  [Guid("0314AF0B-5F97-4BE4-AA97-BC8EB1460E81")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface ILegendClasses
  {

    void Remove([In] int Index);


    void RemoveAll();


    void Add([In, MarshalAs(UnmanagedType.Interface)] ILegendClass LegendClass);


    void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ILegendClass LegendClass);

  }

  #endregion

  #region Interface: ILegendFormat

  /// <summary>
  /// Legend format scaling
  /// </summary>
  [Guid("52AA5BC1-CB21-11D0-87F9-080009EC732A")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface ILegendFormat
  {

    /// <summary>
    /// The x and y factors are separate, so a format can be scaled unevenly, for example 2.0 wide
    /// and 1.0 high.
    /// </summary>
    void Scale([In] double xScale, [In] double yScale);
  }

  #endregion

  #region Interface: ILegendGroup

  /// <summary>
  /// Legend Group Interface
  /// </summary>
  [Guid("167C5E9F-AF20-11D1-8817-080009EC732A")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface ILegendGroup
  {

    void AddClass([In, MarshalAs(UnmanagedType.Interface)] ILegendClass LegendClass);


    void InsertClass([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ILegendClass LegendClass);


    void RemoveClass([In] int Index);


    void ClearClasses();
      /// <summary>
      /// These members carry no DispId or MarshalAs. They still take vtable slots after
      /// ClearClasses in the order written, and each property's getter comes before its setter.
      /// </summary>
      bool Visible { get; set; }
      bool Editable { get; set; }
      string Heading { get; set; }
      int ClassCount { get; }
      /// <summary>
      /// A class is read by position through this method, and ClassCount gives the number of
      /// classes.
      /// </summary>
      ESRI.ArcGIS.Carto.ILegendClass get_Class(int Index);
  }

  #endregion

  #region Interface: ILegendGroups

  /// <summary>
  /// Interface to manange a collection of Legend Groups
  /// </summary>
  [Guid("5115C4F3-E87B-45F3-9E11-0CDE2AEF2BEF")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface ILegendGroups
  {

    void Remove([In] int Index);


    void RemoveAll();


    void Add([In, MarshalAs(UnmanagedType.Interface)] ILegendGroup LegendGroup);


    void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ILegendGroup LegendGroup);

  }

  #endregion

  #region Interface: ILegendItem

  /// <summary>
  /// Create a size independent bitmap image of a legend item using a display
  /// </summary>
  [Guid("52AA5BC0-CB21-11D0-87F9-080009EC732A")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface ILegendItem
  {

    /// <summary>
    /// The display and the legend format are both passed in, so the same item can build its
    /// graphics for different displays and formats.
    /// </summary>
    void CreateGraphics([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ILegendFormat LegendFormat);
  }

  #endregion

  #endregion

}
