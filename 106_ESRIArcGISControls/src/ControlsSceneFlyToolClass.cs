using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
	[Guid("C62AB5DA-BDB2-41FD-804F-CF5342539B7A")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsSceneFlyToolClass : ControlsSceneFlyTool, ICommand, ITool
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
		/// Returns the component object model (COM) handle to a cursor. 
		/// </summary>
		public extern virtual int Cursor { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }

		/// <summary>
		/// Occurs when the mouse button is pressed.
		/// </summary>
		/// <param name="button">Determines whether the left, right, or middle button has been pressed.</param>
		/// <param name="shift">Determines whether the Shift key, Ctrl key, or Alt key was pressed.</param>
		/// <param name="x">The current x position in pixel units.</param>
		/// <param name="y">The current y position in pixel units.</param>
		public extern virtual void OnMouseDown(int button, int shift, int x, int y);

		/// <summary>
		/// Occurs when the mouse pointer is moved.
		/// </summary>
		/// <param name="button">Determines whether the left, right, or middle button has been pressed.</param>
		/// <param name="shift">Determines whether the Shift key, Ctrl key, or Alt key was pressed.</param>
		/// <param name="x">The current x position in pixel units.</param>
		/// <param name="y">The current y position in pixel units.</param>
		public extern virtual void OnMouseMove(int button, int shift, int x, int y);

		/// <summary>
		/// Occurs when the mouse button is released.
		/// </summary>
		/// <param name="button">Determines whether the left, right, or middle button was released.</param>
		/// <param name="shift">Determines whether the Shift key, Ctrl key, or Alt key was released.</param>
		/// <param name="x">The current x position in pixel units.</param>
		/// <param name="y">The current y position in pixel units.</param>
		public extern virtual void OnMouseUp(int button, int shift, int x, int y);

		/// <summary>
		/// Occurs when the mouse button is double-clicked.
		/// </summary>
		public extern virtual void OnDblClick();

		/// <summary>
		/// Occurs when a key on the keyboard is pressed.
		/// </summary>
		/// <param name="keyCode">Specifies which key was pressed.</param>
		/// <param name="shift">Determines whether the Shift key, Ctrl key, or Alt key was pressed.</param>
		public extern virtual void OnKeyDown(int keyCode, int shift);

		/// <summary>
		/// Occurs when a key on the keyboard is released.
		/// </summary>
		/// <param name="keyCode">Specifies which key was pressed.</param>
		/// <param name="shift">Determines whether the Shift key, Ctrl key, or Alt key was pressed.</param>
		public extern virtual void OnKeyUp(int keyCode, int shift);

		/// <summary>
		/// Occurs when the user has clicked the right mouse button, causing the pop-up menu to appear.
		/// </summary>
		/// <param name="x">The x position in pixels, where the user right-clicked.</param>
		/// <param name="y">The y position in pixels, where the user right-clicked.</param>
		public extern virtual bool OnContextMenu(int x, int y);

		/// <summary>
		/// Refresh the tool
		/// </summary>
		/// <param name="hdc">Device context to be used</param>
		public extern virtual void Refresh([ComAliasName("esriSystem.OLE_HANDLE")] int hdc);

		/// <summary>
		/// Called when a different tool has been selected.
		/// </summary>
		/// <returns>True if deactivated</returns>
		public extern virtual bool Deactivate();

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
