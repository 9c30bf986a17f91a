using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
namespace ESRI.ArcGIS.DataSourcesRaster{

	/// Объект TiePointCollection - это набор объектов TiePoint.
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A76F5CE9-6E37-4B4F-AE17-789EC6499C81")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TiePointCollectionClass : ITiePointCollection, ITiePointOperation, ITiePointOperation2, TiePointCollection
	{

		#region Methods 

		/// Добавить связующую точку в конец коллекции
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Append([In][MarshalAs(UnmanagedType.Interface)] ITiePoint pPoint);

		///Замена связующей точки в заданном расположении
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Replace([In] int index, [In][MarshalAs(UnmanagedType.Interface)] ITiePoint pPoint);

		/// Вставить связующую точку в заданном расположении
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int index, [In][MarshalAs(UnmanagedType.Interface)] ITiePoint pPoint);

		/// Удалить связующую точку из заданного расположения
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int index);

		/// Удалить все связующие точки
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

		/// Добавить связующую точку в конец коллекции
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] ITiePoint pPoint);

		/// Инициализация набора данных TiePointCollection
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] ITable pTiePoints);

		/// Сохранить связующие точки в таблице связующих точек
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveTo([In][MarshalAs(UnmanagedType.Interface)] ITable pTiePoints);

		/// Добавить связующие точки в коллекцию из набора точек сопоставления
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddPoints([In][MarshalAs(UnmanagedType.Interface)] IImageMatchPoints pMatchPoints);
		
		/// Вычисление связующих точек по каталогу
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Compute([In][MarshalAs(UnmanagedType.IUnknown)] object pCatalog, [In][MarshalAs(UnmanagedType.Interface)] IQueryFilter pQueryFilter, [In][MarshalAs(UnmanagedType.Interface)] ITable pTiePoints);
		
		// ITiePointOperation2_Init(ITable *pTiePoints)
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.DataSourcesRaster.ITiePointOperation2.Init([In][MarshalAs(UnmanagedType.Interface)] ITable pTiePoints);

		// ITiePointOperation2_SaveTo(ITable *pTiePoints)
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.DataSourcesRaster.ITiePointOperation2.SaveTo([In][MarshalAs(UnmanagedType.Interface)] ITable pTiePoints);

		// ITiePointOperation2_AddPoints(IImageMatchPoints *pMatchPoints)
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.DataSourcesRaster.ITiePointOperation2.AddPoints([In][MarshalAs(UnmanagedType.Interface)] IImageMatchPoints pMatchPoints);

		// ITiePointOperation2_Compute(IUnknown *pCatalog, IQueryFilter *pQueryFilter, ITable *pTiePoints)
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.DataSourcesRaster.ITiePointOperation2.Compute([In][MarshalAs(UnmanagedType.IUnknown)] object pCatalog, [In][MarshalAs(UnmanagedType.Interface)] IQueryFilter pQueryFilter, [In][MarshalAs(UnmanagedType.Interface)] ITable pTiePoints);

		/// Прореживание связующих точек в заданном экстенте
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Thin([In][MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent, [In] int nCols, [In] int nRows, [In] int density);

		/// Загрузить связующие точки в коллекцию из таблицы связующих точек.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadFrom([In][MarshalAs(UnmanagedType.Interface)] ITable pPointTable, [In][MarshalAs(UnmanagedType.Interface)] IQueryFilter pQueryFilter, [In][MarshalAs(UnmanagedType.BStr)] string zFieldName, [In][MarshalAs(UnmanagedType.BStr)] string TagFieldName, [In][MarshalAs(UnmanagedType.Interface)] IRaster pDEM);
		#endregion
	}
}
