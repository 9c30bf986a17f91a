using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// This is a COM import declaration. ComImport with this Guid makes construction create the
	/// registered COM class, and each extern member forwards to it with no managed body. The Guid
	/// must match the registration exactly, otherwise creation fails at run time. Because the class
	/// implements ITool as well as ICommand, the host can set it as the current tool and then route
	/// mouse down, move and up, double-click, key, context-menu and Refresh calls to it. Deactivate
	/// returns whether the tool agreed to give way when another tool is selected. ClassInterface
	/// None suppresses a generated class interface, so callers use ControlsSceneNavigateTool,
	/// ICommand or ITool. Cursor, Bitmap and the hdc argument of Refresh are OLE_HANDLE values
	/// passed as plain integers. The MarshalAs BStr attributes keep the string returns compatible
	/// with the COM interface, and removing or changing them alters the marshalled signature the
	/// runtime expects.
	/// </summary>
	[Guid("71B9D454-1BDD-4861-BAAF-375E7BA19DB4")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsSceneNavigateToolClass : ControlsSceneNavigateTool, ICommand, ITool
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
		/// Refreshes the tool.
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
