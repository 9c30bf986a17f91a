namespace ESRI.ArcGIS.ArcMapUI
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Coclass for TableWindow.</summary>
	[ComImport, Guid("c671b641-83b9-11d2-850c-0000f875b9c6"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("ESRI.ArcGIS.ArcMapUI.IDataWindowEvents\0\0")]
	public class TableWindowClass : TableWindow, ITableWindow, IDataWindowEvents_Event, IDataWindow, IDataWindow2, ITableWindow2, ITableWindow3, ESRI.ArcGIS.Display.ITimeDisplayEvents
	{
		
		/// <summary>Declaration for method QueryPosition.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryPosition(out int left, out int top, out int right, out int bottom);
		
		/// <summary>Declaration for method PutPosition.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);
		
		/// <summary>Declaration for method Show.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([In] bool Show);
		
		/// <summary>Declaration for method Refresh.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();
		
		/// <summary>Declaration for method FindViaFeatureLayer.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITableWindow FindViaFeatureLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IFeatureLayer pFeatureLayer, [In] bool ShowSelected);
		
		/// <summary>Declaration for method FindViaTable.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITableWindow FindViaTable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable pTable, [In] bool ShowSelected);
		
		/// <summary>Declaration for method UpdateSelection.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateSelection([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ISelectionSet pSelection);
		
		/// <summary>Declaration for method IDataWindow_QueryPosition.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow.QueryPosition(out int left, out int top, out int right, out int bottom);
		
		/// <summary>Declaration for method IDataWindow_PutPosition.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow.PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);
		
		/// <summary>Declaration for property Application.</summary>
		extern object IDataWindow2.Application {[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.IDispatch)]
			set;
		}
		
		/// <summary>Declaration for method IDataWindow_Show.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow.Show([In] bool Show);
		
		/// <summary>Declaration for property hWnd.</summary>
		[ComAliasName("stdole.OLE_HANDLE")]
		extern int IDataWindow2.hWnd {[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.OLE_HANDLE")]
			get;
		}
		
		/// <summary>Declaration for method IDataWindow_Refresh.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow.Refresh();
		
		/// <summary>Declaration for method IDataWindow2_QueryPosition.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow2.QueryPosition(out int left, out int top, out int right, out int bottom);
		
		/// <summary>Declaration for method IDataWindow2_PutPosition.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow2.PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);
		
		/// <summary>Declaration for method IDataWindow2_Show.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow2.Show([In] bool Show);
		
		/// <summary>Declaration for property IsVisible.</summary>
		extern bool IDataWindow2.IsVisible {[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>Declaration for method IDataWindow2_Refresh.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow2.Refresh();
		
		/// <summary>Declaration for property IsDockable.</summary>
		extern bool IDataWindow2.IsDockable {[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>Declaration for method Destroy.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Destroy();
		
		/// <summary>Declaration for property Application.</summary>
		extern object ITableWindow2.Application {[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.IDispatch)]
			set;
		}
		
		/// <summary>Declaration for method ITableWindow2_QueryPosition.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITableWindow2.QueryPosition(out int left, out int top, out int right, out int bottom);
		
		/// <summary>Declaration for method ITableWindow2_PutPosition.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITableWindow2.PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);
		
		/// <summary>Declaration for method ITableWindow2_Show.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITableWindow2.Show([In] bool Show);
		
		/// <summary>Declaration for method ITableWindow2_Refresh.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITableWindow2.Refresh();
		
		/// <summary>Declaration for property hWnd.</summary>
		[ComAliasName("stdole.OLE_HANDLE")]
		extern int ITableWindow2.hWnd {[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.OLE_HANDLE")]
			get;
		}
		
		/// <summary>Declaration for property IsVisible.</summary>
		extern bool ITableWindow2.IsVisible {[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>Declaration for property IsDockable.</summary>
		extern bool ITableWindow2.IsDockable {[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>Declaration for property TableSelectionAction.</summary>
		extern ESRI.ArcGIS.GeoDatabaseUI.esriTableSelectionActions ITableWindow2.TableSelectionAction {[MethodImpl(MethodImplOptions.InternalCall)]
			get;[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>Declaration for property ShowSelected.</summary>
		extern bool ITableWindow2.ShowSelected {[MethodImpl(MethodImplOptions.InternalCall)]
			get;[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>Declaration for property SelectionSet.</summary>
		extern ESRI.ArcGIS.Geodatabase.ISelectionSet ITableWindow2.SelectionSet {[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>Declaration for method ITableWindow2_UpdateSelection.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITableWindow2.UpdateSelection([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ISelectionSet pSelection);
		
		/// <summary>Declaration for property ShowAliasNamesInColumnHeadings.</summary>
		extern bool ITableWindow2.ShowAliasNamesInColumnHeadings {[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>Declaration for property TableControl.</summary>
		extern ESRI.ArcGIS.GeoDatabaseUI.ITableControl ITableWindow2.TableControl {[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>Declaration for method FindViaLayer.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITableWindow FindViaLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
		
		/// <summary>Declaration for method FindViaStandaloneTable.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITableWindow FindViaStandaloneTable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IStandaloneTable pStandaloneTable);
		
		/// <summary>Declaration for property Application.</summary>
		extern object ITableWindow3.Application {[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.IDispatch)]
			set;
		}
		
		/// <summary>Declaration for method ITableWindow3_QueryPosition.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITableWindow3.QueryPosition(out int left, out int top, out int right, out int bottom);
		
		/// <summary>Declaration for method ITableWindow3_PutPosition.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITableWindow3.PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);
		
		/// <summary>Declaration for method ITableWindow3_Show.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITableWindow3.Show([In] bool Show);
		
		/// <summary>Declaration for method ITableWindow3_Refresh.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITableWindow3.Refresh();
		
		/// <summary>Declaration for property hWnd.</summary>
		[ComAliasName("stdole.OLE_HANDLE")]
		extern int ITableWindow3.hWnd {[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.OLE_HANDLE")]
			get;
		}
		
		/// <summary>Declaration for property IsVisible.</summary>
		extern bool ITableWindow3.IsVisible {[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>Declaration for property IsDockable.</summary>
		extern bool ITableWindow3.IsDockable {[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>Declaration for property TableSelectionAction.</summary>
		extern ESRI.ArcGIS.GeoDatabaseUI.esriTableSelectionActions ITableWindow3.TableSelectionAction {[MethodImpl(MethodImplOptions.InternalCall)]
			get;[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>Declaration for property ShowSelected.</summary>
		extern bool ITableWindow3.ShowSelected {[MethodImpl(MethodImplOptions.InternalCall)]
			get;[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>Declaration for property SelectionSet.</summary>
		extern ESRI.ArcGIS.Geodatabase.ISelectionSet ITableWindow3.SelectionSet {[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>Declaration for method ITableWindow3_UpdateSelection.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITableWindow3.UpdateSelection([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ISelectionSet pSelection);
		
		/// <summary>Declaration for property ShowAliasNamesInColumnHeadings.</summary>
		extern bool ITableWindow3.ShowAliasNamesInColumnHeadings {[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>Declaration for property TableControl.</summary>
		extern ESRI.ArcGIS.GeoDatabaseUI.ITableControl ITableWindow3.TableControl {[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>Declaration for property Layer.</summary>
		extern ESRI.ArcGIS.Carto.ILayer ITableWindow2.Layer {[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>Declaration for property Layer.</summary>
		extern ESRI.ArcGIS.Carto.ILayer ITableWindow3.Layer {[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>Declaration for property StandaloneTable.</summary>
		extern ESRI.ArcGIS.Carto.IStandaloneTable ITableWindow3.StandaloneTable {[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>Declaration for method ITableWindow3_FindViaLayer.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ITableWindow ITableWindow3.FindViaLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
		
		/// <summary>Declaration for method ITableWindow3_FindViaStandaloneTable.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ITableWindow ITableWindow3.FindViaStandaloneTable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IStandaloneTable pStandaloneTable);
		
		/// <summary>Declaration for method FindOpenTableWindows.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindOpenTableWindows([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ISet pTableWindows);

		/// <summary>Declaration for method DisplayTimeChanged.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DisplayTimeChanged([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [MarshalAs(UnmanagedType.Struct)] object oldValue, [MarshalAs(UnmanagedType.Struct)] object newValue);
    }
}
