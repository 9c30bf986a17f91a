/*
 * Declares a dual COM interface that Initialize sets up with a project. It then returns, as a
 * VARIANT, the value of a named field for an element's associated feature.
 */
#pragma warning disable 1591

using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
	[Guid("0E6661DC-B446-468E-B672-72766D833C9F")]
	[TypeLibType(4160)]
	[ComImport]
    public interface ISchematicFeatureValue
	{
		[DispId(1610743808)]
		void Initialize([In][MarshalAs(UnmanagedType.Interface)] INgProject NgProject);

		[DispId(1610743809)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAssociatedFeatureValue([In][MarshalAs(UnmanagedType.Interface)] INgElement Element, [MarshalAs(UnmanagedType.BStr)][In] string fieldsName);
	}
}
