/*
 * Wraps a creatable COM class whose single extern method takes an IWorkspace and returns an
 * IMosaicWorkspaceExtension. The call is forwarded to the native object, and no managed state is
 * kept.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	[ComImport]
	[Guid("3EF24768-21DF-4B44-8F25-B8A05EB867A5")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class MosaicWorkspaceExtensionHelperClass : 
		IMosaicWorkspaceExtensionHelper,
		MosaicWorkspaceExtensionHelper
	{
		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IMosaicWorkspaceExtension FindExtension([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace);
	}
}
