/*
 * Wraps a creatable COM helper whose one method turns a name object into the layers it describes;
 * the work runs in the COM object, and the result comes back as an enumerator over layers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("CC527851-CEE4-11D5-A9E6-00104BB6FC1C")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class LayerFactoryHelperClass : LayerFactoryHelper, ILayerFactoryHelper
	{

		#region "LayerFactoryHelper implementations"

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumLayer CreateLayersFromName([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName Name);
		#endregion

	}
}
