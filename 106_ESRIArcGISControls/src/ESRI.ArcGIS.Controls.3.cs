#pragma warning disable 1591
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// <para>Required Interfaces</para>
	/// ICommand, ITool
	/// </summary>
	[Guid("4FDD8858-DF31-4D6B-8679-1FED633262DA")]
	[ComImport]
	[CoClass(typeof(ControlsMapRotateToolClass))]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public interface ControlsMapRotateTool : ESRI.ArcGIS.SystemUI.ICommand, ESRI.ArcGIS.SystemUI.ITool
	{
	}
	
	/// <summary>
	/// <para>Required Interfaces</para>
	/// ICommand, ITool
	/// </summary>
	[Guid("867C6BDC-DB38-485C-B56C-BD912D0CAD74")]
	[ComImport]
	[CoClass(typeof(ControlsMapSwipeToolClass))]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public interface ControlsMapSwipeTool : ESRI.ArcGIS.SystemUI.ICommand, ESRI.ArcGIS.SystemUI.ITool
	{
	}
	
	/// <summary>
	/// <para>Required Interfaces</para>
	/// ICommand
	/// </summary>
	[Guid("3E0F59C0-8E5A-493B-BD7F-3BEA31EA6422")]
	[ComImport]
	[CoClass(typeof(ControlsMapUpCommandClass))]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public interface ControlsMapUpCommand : ESRI.ArcGIS.SystemUI.ICommand
	{
	}
	
	/// <summary>
	/// <para>Required Interfaces</para>
	/// IMenuDef
	/// </summary>
	[Guid("632C0715-30B2-4619-9852-C60AB339993E")]
	[ComImport]
	[CoClass(typeof(ControlsMapViewMenuClass))]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public interface ControlsMapViewMenu : ESRI.ArcGIS.SystemUI.IMenuDef
	{
	}
	
	/// <summary>
	/// ControlsMapZoomInFixedCommand provides a command to zoom into a map by a fixed amount.
	/// <para>Required Interfaces</para>
	/// ICommand
	/// </summary>
	[Guid("CECC7BAE-033F-431A-A5BB-51FFD8FBA3EF")]
	[ComImport]
	[CoClass(typeof(ControlsMapZoomInFixedCommandClass))]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public interface ControlsMapZoomInFixedCommand : ESRI.ArcGIS.SystemUI.ICommand
	{
	}
	
	/// <summary>
	/// <para>Required Interfaces</para>
	/// ICommand, ITool
	/// </summary>
	[Guid("715847B8-44DF-4A75-9949-4EDDC4D4318D")]
	[ComImport]
	[CoClass(typeof(ControlsMapZoomInToolClass))]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public interface ControlsMapZoomInTool : ESRI.ArcGIS.SystemUI.ICommand, ESRI.ArcGIS.SystemUI.ITool
	{
	}
}
#pragma warning restore 1591
