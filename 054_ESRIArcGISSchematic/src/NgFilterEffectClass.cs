namespace ESRI.ArcGIS.Schematic
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Creatable COM coclass for one INgFilterEffect that declares only the extern
	/// ISupportErrorInfo query, with its remaining members coming from the implemented interface.
	/// </summary>
	[ComImport, Guid("9B334DB9-D75F-11D4-8262-00500487CC1A"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class NgFilterEffectClass : NgFilterEffect, INgFilterEffect, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
	}
}
