namespace ESRI.ArcGIS.ArcMapUI
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Coclass for TerrainGxBrowserFactory.</summary>
	[ComImport, Guid("c5e605a1-c840-47aa-9bc5-e09c94b7953f"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TerrainGxBrowserFactoryClass : TerrainGxBrowserFactory, ESRI.ArcGIS.Carto.ILayerFactory
	{
		
		/// <summary>Declaration for method get_PublicName.</summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_PublicName();
		
		/// <summary>Declaration for method get_LayerCategory.</summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_LayerCategory();
		
		/// <summary>Declaration for method LoadLayers.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Carto.IEnumLayer LoadLayers();
		
		/// <summary>Declaration for property CanCreate.</summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_CanCreate([In, MarshalAs(UnmanagedType.IUnknown)] object inputObject);
		
		/// <summary>Declaration for method Create.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Carto.IEnumLayer Create([In, MarshalAs(UnmanagedType.IUnknown)] object inputObject);
    }
}
