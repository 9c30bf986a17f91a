using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.DataSourcesRaster{

	/// <summary>
	/// Используется для представления функции порогового значения.Объект ThresholdFunction описывает установку значений в соответствии
	///  с граничными значениями пикселов. Граничные значения определены объектом ThresholdFunctionArguments.Эта функция может использоваться
	///  для скрытия определённых диапазонов значений пикселов благодаря установке значения пиксела в NODATA.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("2F5F4C61-4C87-4A13-9249-017914A6BB57")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ThresholdFunctionClass : ThresholdFunction, IRasterFunction, IPersistStream, IPersist, IXMLSerialize, IXMLVersionSupport
	{
		#region Methods 

		/// <summary>
		/// Метод Bind() получает набор аргументов через один свой параметр — указатель интерфейса IUnknown.
		///	</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Bind([In][MarshalAs(UnmanagedType.IUnknown)] object pArguments);

		/// Метод Update() обновляет все аргументы, требуемые для применения функции.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update();

		/// Метод Read() заполняет пиксельный блок.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Read([In][MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In][MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);

		/// Метод GetClassID() идентифицирует объект с помощью свойства CLSID.
		/// Использование метода GetClassID() требуется COM (модель COM). 
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		/// <summary>
		/// This explicit implementation gives IPersistStream its own vtable slot for GetClassID;
		/// because it is an InternalCall extern, the call still goes to the native object. Removing
		/// it would leave the interface slot bound only to the public method, and the declared
		/// member order has to keep matching the native interface layout. The class is a ComImport
		/// wrapper, so no managed body may be added here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void esriSystem.IPersistStream.GetClassID(out Guid pClassID);

		/// Метод IsDirty() проверяет, были ли изменены какие-либо свойства функции со времени её последнего сохранения.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// Метод Load() загружает свойства объекта из потока. 
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// Метод Save() сохраняет свойства объекта в поток. 
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// The GetSizeMax method is used by the IPersistStream interface to get a data stream save size.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// Метод Serialize() выполняет сериализацию функции.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		/// Метод Deserialize() выполняет десериализацию функции.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		/// The MinNamespaceSupported property specifies the minimum namespace supported.
		public virtual extern string MinNamespaceSupported
		{
			// The getter returns a BStr, which interop turns into a managed string that the caller
			// owns. The namespace it names is the lower bound that Deserialize accepts, so XML
			// written by an older namespace than this is not read back.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		#endregion
	}
}
