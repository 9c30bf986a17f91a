using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// This is a COM import wrapper. The runtime creates the COM class registered under this Guid
	/// when the type is constructed, and every extern member forwards to that object. A changed or
	/// unregistered Guid fails only when the type is constructed. The class implements ICommand and
	/// not ITool, so it is a click-driven command with no pointer or key handling. With
	/// ClassInterface None, hosts must reach it through ControlsSceneNarrowFOVCommand or ICommand.
	/// The string properties are marshalled as BSTR to match the COM signatures.
	/// </summary>
	[Guid("311BBB00-3907-471F-8E81-E01384AA1969")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsSceneNarrowFOVCommandClass : ControlsSceneNarrowFOVCommand, ICommand
	{
		#region Overridden Class Methods

		/// <summary>
		/// Occurs when this command is created. 
		/// </summary>
		/// <param name="Hook">Instance of the application</param>
		public extern virtual void OnCreate([MarshalAs(UnmanagedType.IDispatch), In()] object Hook);

		/// <summary>
		/// Occurs when the command is clicked in the graphical user interface (GUI).
		/// </summary>
		public extern virtual void OnClick();

		/// <summary>
		/// Specifies whether the command is enabled or disabled.
		/// </summary>
		public extern virtual bool Enabled { get; }

		/// <summary>
		/// Specifies whether the command should appear as checked in the GUI.
		/// </summary>
		public extern virtual bool Checked { get; }

		/// <summary>
		/// The specified name for this command.
		/// </summary>
		public extern virtual string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// The specified caption for this command.
		/// </summary>
		public extern virtual string Caption { [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// The specified tooltip message for this command.
		/// </summary>
		public extern virtual string Tooltip { [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// The step-by-step message to guide users through a process.
		/// </summary>
		public extern virtual string Message { [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// Specifies the file name of the help document and specifies the location of the topic within the help document.
		/// </summary>
		public extern virtual string HelpFile { [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// The context identification number for the help topic associated with this command.
		/// </summary>
		public extern virtual int HelpContextID { get; }

		/// <summary>
		/// Returns the component object model (COM) handle to a bitmap. 
		/// </summary>
		public extern virtual int Bitmap { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }

		/// <summary>
		/// Specifies a category for this command.
		/// </summary>
		public extern virtual string Category { [return: MarshalAs(UnmanagedType.BStr)] get; }

		#endregion
	}
}
