using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// This is a COM import wrapper with no managed implementation. Constructing the type creates
	/// the COM class registered under this Guid, and the extern members forward to that instance,
	/// so the Guid must stay as registered. It implements ICommand only, so the host invokes it by
	/// click and does not route pointer or keyboard input to it. ClassInterface None means callers
	/// go through ControlsSceneOpenDocCommand or ICommand. The attributes on the members fix their
	/// COM signatures.
	/// </summary>
	[Guid("93320166-ECE7-4A2C-B6D0-22416FD08EF5")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsSceneOpenDocCommandClass : ControlsSceneOpenDocCommand, ICommand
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
		/// The file name of the help document.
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
