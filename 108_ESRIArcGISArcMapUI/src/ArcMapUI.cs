namespace ESRI.ArcGIS.ArcMapUI {

  using ESRI.ArcGIS.esriSystem;
  using ESRI.ArcGIS.Geodatabase;
  using ESRI.ArcGIS.Carto;
  using ESRI.ArcGIS.CartoUI;
  using ESRI.ArcGIS.Display;
  using ESRI.ArcGIS.Framework;
  using ESRI.ArcGIS.GeoDatabaseUI;
  using ESRI.ArcGIS.Geometry;
  using ESRI.ArcGIS.Output;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS.SystemUI;
  using ESRI.ArcGIS.GISClient;


  [ComImport()]
  [Guid("21A43A5F-DB29-11D2-9F29-00C04F6BC886")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDissolveUI {
    [DispId(1610678272)]
    object Application { [param: In, MarshalAs(UnmanagedType.IDispatch)]set; }
    void DoModal([In, ComAliasName("stdole.OLE_HANDLE")]int parentWindow);
  }


  [ComImport()]
  [Guid("413F8CF3-F38C-11D3-A689-0008C7D3AE8D")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDissolveUIAdmin {
    [DispId(1610678272)]
    ITable DissolveTable { [return: MarshalAs(UnmanagedType.Interface)]get; [param: In, MarshalAs(UnmanagedType.Interface)]set; }
  }


  [ComImport()]
  [Guid("6DB7C4BD-0A7C-11D1-86AA-0000F8751720")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDocumentEvents {
    void ActiveViewChanged();
    void MapsChanged();
    bool OnContextMenu([In]int x, [In]int y);
    void NewDocument();
    void OpenDocument();
    bool BeforeCloseDocument();
    void CloseDocument();
  }


  [ComImport()]
  [Guid("91E55EF5-FBC5-11D1-94A2-080009EEBECB")]
  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)]
  public interface IDocumentEventsDisp {
    bool ActiveViewChanged();
    bool MapsChanged();
    bool OnContextMenu([In]int x, [In]int y);
    bool NewDocument();
    bool OpenDocument();
    bool CloseDocument();
    bool BeforeCloseDocument();
    bool VBAReset();
  }


  [ComVisible(false)]
  public delegate bool IDocumentEventsDisp_ActiveViewChangedEventHandler();

  [ComVisible(false)]
  public delegate bool IDocumentEventsDisp_BeforeCloseDocumentEventHandler();

  [ComVisible(false)]
  public delegate bool IDocumentEventsDisp_CloseDocumentEventHandler();

  [ComVisible(false)]
  public delegate bool IDocumentEventsDisp_MapsChangedEventHandler();

  [ComVisible(false)]
  public delegate bool IDocumentEventsDisp_NewDocumentEventHandler();

  [ComVisible(false)]
  public delegate bool IDocumentEventsDisp_OnContextMenuEventHandler([In]int x, [In]int y);

  [ComVisible(false)]
  public delegate bool IDocumentEventsDisp_OpenDocumentEventHandler();

  [ComVisible(false)]
  public delegate bool IDocumentEventsDisp_VBAResetEventHandler();

  [ComVisible(false)]
  public delegate void IDocumentEvents_ActiveViewChangedEventHandler();

  [ComVisible(false)]
  public delegate bool IDocumentEvents_BeforeCloseDocumentEventHandler();

  [ComVisible(false)]
  public delegate void IDocumentEvents_CloseDocumentEventHandler();

  [ComVisible(false)]
  public delegate void IDocumentEvents_MapsChangedEventHandler();

  [ComVisible(false)]
  public delegate void IDocumentEvents_NewDocumentEventHandler();

  [ComVisible(false)]
  public delegate bool IDocumentEvents_OnContextMenuEventHandler([In]int x, [In]int y);

  [ComVisible(false)]
  public delegate void IDocumentEvents_OpenDocumentEventHandler();


  [ComImport()]
  [Guid("1C79DAED-C3DA-4954-A7D2-330CEF0BD4B1")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IEnumPrinterNames {
    void Reset();
    [return: MarshalAs(UnmanagedType.BStr)]
    string Next();
  }


  [ComImport()]
  [Guid("4657D953-5FFB-11D3-9F6C-00C04F6BC886")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IEnumTableProperties {
    [return: MarshalAs(UnmanagedType.Interface)]
    ITableProperty Next();
    
    void Reset();
  }


  [ComImport()]
  [Guid("9F573561-56F3-11D2-A07B-0000F8775BF9")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IFindCallBack {
    [DispId(1610678272)]
    AppRef Application { [return: MarshalAs(UnmanagedType.Interface)]get; }
    [DispId(1610678273)]
    object Object { [param: In, MarshalAs(UnmanagedType.Struct)]set; }
    [IndexerName("ColumnValue")]
    [DispId(1610678274)]
    string this[[In]int column] { [param: In, MarshalAs(UnmanagedType.BStr)]set; }
    [DispId(1610678275)]
    int ColumnCount { get; }

    void AddNewRow();
    void ProcessMessages(out bool quitProcessing);
    void FlashGeometry([MarshalAs(UnmanagedType.Interface)]IGeometry pGeometry, int nTimes, bool bCoolFlash);
  }


  [ComImport()]
  [Guid("8F8DE9D8-3A48-11D3-9F58-00C04F8ED1C4")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IFindPanelEvents {
    void OutputsChanged();
    void ExecuteFind(bool refreshResultsOnly);
  }


  [ComImport()]
  [Guid("212A710B-4C00-11D2-A079-0000F8775BF9")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IFindWindow {
    void set_Application([In, MarshalAs(UnmanagedType.IDispatch)]object pApplication);
    [return: MarshalAs(UnmanagedType.Interface)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    AppRef get_Application();
    
    void Show([In]bool Show);
  }


  [ComImport()]
  [Guid("F609E798-026D-435A-8627-039275ECF606")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IFindWindow2 : IFindWindow {
    new void set_Application([In, MarshalAs(UnmanagedType.IDispatch)]object pApplication);
    [return: MarshalAs(UnmanagedType.Interface)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    new AppRef get_Application();
    new void Show([In]bool Show);
  }


  [ComImport()]
  [Guid("D7410CC7-5239-11D2-A079-0000F8775BF9")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IFinder {
    void InitializeControl([In, MarshalAs(UnmanagedType.Interface)]AppRef pApplication, [In, MarshalAs(UnmanagedType.Interface)]IFindPanelEvents pFindEventsCallBack);
    void UpdateControl();
    int get_ColumnWidth([In]int column);
    void Find([In, MarshalAs(UnmanagedType.Interface)]IFindCallBack pFindCallBack);
    void Stop();
    void NewSearch();
  }


  [ComImport()]
  [Guid("9CDBD931-2ADE-4DED-938E-0E7E73588F4D")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IGNetExtension {
    void ShowWindow([In]bool Show);
  }


  [ComImport()]
  [Guid("4B043FA0-7906-11D2-A084-0000F8775BF9")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IGenericWindow : IDataWindow {
    new void QueryPosition(out int left, out int top, out int right, out int bottom);
    new void PutPosition([In]int left, [In]int top, [In]int right, [In]int bottom);
    new void Show([In]bool Show);
    new void Refresh();
  }


  [ComImport()]
  [Guid("195A29FB-4845-4E73-B4D7-1264456F082D")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IGroupLayersOperation {
    void AddLayer([In, MarshalAs(UnmanagedType.Interface)]ILayer pLayer);
  }


  [ComImport()]
  [Guid("462E59C1-2FA3-4D36-98F0-22E134D9BCE3")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IHistoryViewerWindow {
    void Show([In, ComAliasName("stdole.OLE_HANDLE")]int parentWindow);
  }


  [ComImport()]
  [Guid("F45ABEFB-9A92-11D2-A089-0000F8775BF9")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IJoinData {
    void DoModal([In, ComAliasName("stdole.OLE_HANDLE")]int parentWindow);
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void UpdateUIControls();
  }

  [ComImport()]
  [Guid("C0310BF4-067F-4631-BCC4-637A5C7A5BA6")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IJoinData2 {
    [DispId(1610678272)]
    object Application { [param: In, MarshalAs(UnmanagedType.IDispatch)]set; }
    [DispId(1610678273)]
    ILayer Layer { [param: In, MarshalAs(UnmanagedType.Interface)]set; }
    void DoModal([In, ComAliasName("stdole.OLE_HANDLE")]int parentWindow);
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void UpdateUIControls();
  }


  [ComImport()]
  [Guid("5AFA7340-1EEC-4EB8-9E15-B414DF0FF8E9")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface ILayerEffectsEnvironment2 {
    [DispId(1610678272)]
    ILayerEffects EffectsLayer { [return: MarshalAs(UnmanagedType.Interface)]get; [param: In, MarshalAs(UnmanagedType.Interface)]set; }
    [DispId(1610678274)]
    IActiveView ActiveView { [return: MarshalAs(UnmanagedType.Interface)]get; [param: In, MarshalAs(UnmanagedType.Interface)]set; }
  }


  [ComImport()]
  [Guid("5AFA7340-1EEC-4EB8-9E15-B414DF0FF8EA")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface ILayerEffectsEnvironment3 {
    [DispId(1610678272)]
    ILayerEffects EffectsLayer { [return: MarshalAs(UnmanagedType.Interface)]get; [param: In, MarshalAs(UnmanagedType.Interface)]set; }
    [DispId(1610678274)]
    IActiveView ActiveView { [return: MarshalAs(UnmanagedType.Interface)]get; [param: In, MarshalAs(UnmanagedType.Interface)]set; }
    [DispId(1610678276)]
    ILayer SelectedLayer { [return: MarshalAs(UnmanagedType.Interface)]get; [param: In, MarshalAs(UnmanagedType.Interface)]set; }
  }
}
