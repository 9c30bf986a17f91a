using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.DataSourcesRaster{

	/// <summary>
	/// Объект TransposeBits представляет применение транспонирования битов.
	/// Транспонирование битов производит «отзеркаливание» пиксельного 
	/// значения для определённого количества битов, что приводит к 
	/// изменению их порядка.
	/// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0CD4717F-484E-4D83-90A8-6BE234954B8B")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TransposeBitsFunctionClass : IRasterFunction, TransposeBitsFunction, IPersistStream, IPersist, IXMLSerialize, IXMLVersionSupport
	{
	
		#region Methods 

		/// Метод Bind() получает набор аргументов через один свой параметр — указатель интерфейса IUnknown.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Bind([In][MarshalAs(UnmanagedType.IUnknown)] object pArguments);

		/// Метод Update() обновляет все аргументы, требуемые для применения функции.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update();

		/// Метод Read() заполняет пиксельный блок.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Read([In][MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In][MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);

		/// Метод GetClassID() идентифицирует объект с помощью свойства CLSID.
		/// Использование метода GetClassID() требуется COM. 
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		/// <summary>
		/// This is a separate slot for IPersistStream.GetClassID, next to the public GetClassID
		/// that serves IPersist. Both are native extern calls with no managed body. Because the
		/// class is ComImport with ClassInterfaceType.None, members are reached only through their
		/// interfaces, so removing either one breaks dispatch for that interface.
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

		/// Интерфейс IPersistStream использует метод GetSizeMax() для получения размера потока.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// Метод Serialize() выполняет сериализацию функции.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		/// Метод Deserialize() выполняет десериализацию функции.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		/// Свойство MinNamespaceSupported определяет минимальное поддерживаемое имя.
		public virtual extern string MinNamespaceSupported
		{
			// This getter is read-only and comes back as a BStr that is marshaled into a managed
			// string. Deserialize checks incoming XML against it, so a stream written under an
			// older namespace is not loaded.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		#endregion
	}
}
