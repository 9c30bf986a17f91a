namespace ESRI.ArcGIS.Schematic
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Creatable COM coclass implementing INgInformation whose only member declared here is the
	/// extern ISupportErrorInfo query.
	/// </summary>
	[ComImport, Guid("9B334DDE-D75F-11D4-8262-00500487CC1A"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class NgInformationClass : NgInformation, INgInformation, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
	}
}
