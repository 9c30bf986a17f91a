/*
 * Declares COM-interop enums with fixed GUIDs, and a sink class that receives map control events
 * through the _DMapEvents interface. Each event method on the sink checks its matching delegate
 * field. If a delegate is assigned, the method calls it with the same arguments. Events whose
 * delegate is unassigned return without effect. The delegate fields are public and all start as
 * null, so the code that creates a sink chooses which events reach a handler by assigning only
 * those fields.
 */
namespace ESRI.MapObjects2.Core
{
	using System;
	using System.Runtime.InteropServices;


	#region Enums

	#region AlignmentConstants

/// <summary>
/// The fixed GUID gives this enum a stable identity when it is exposed through or matched against
/// COM type information. Values start at 1, so the default value 0 matches no named member.
/// </summary>
[System.Runtime.InteropServices.GuidAttribute("9BD6A67C-CE75-11D1-AF04-204C4F4F5020")]
public enum AlignmentConstants
{
moAlignTop = 1,
moAlignBottom=  2,
moAlignLeft = 3,
moAlignRight = 4,
moAlignCenter = 5,
moAlignBaseline = 6,
}

	#endregion

	#region AppearanceConstants

[System.Runtime.InteropServices.GuidAttribute("9BD6A642-CE75-11D1-AF04-204C4F4F5020")]
public enum AppearanceConstants
{
/// <summary>
/// moFlat is 0, so a default-initialized AppearanceConstants value equals moFlat.
/// </summary>
moFlat = 0,
mo3D = 1,
}

	#endregion

	#region CancelActionConstants

[System.Runtime.InteropServices.GuidAttribute("9BD6A645-CE75-11D1-AF04-204C4F4F5020")]
public enum CancelActionConstants
{
/// <summary>
/// Zero means no cancellation, which is also the default value of this enum.
/// </summary>
moCancelNone = 0,
moCancelMap = 1,
moCancelLayer = 2,
}

	#endregion

	#endregion

	#region ComVisible Interfaces

	#region coclass interfaces

	/// <summary>
	/// ClassInterfaceType.None stops the runtime from generating a class interface, so COM clients
	/// reach this object only through the _DMapEvents interface it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed class _DMapEvents_SinkHelper : _DMapEvents
	{
/// <summary>
/// Integer set to zero by the constructor; nothing in this class reads or changes it afterwards.
/// </summary>
public
		int m_dwCookie;

public
		_DMapEvents_DrawErrorEventHandler m_DrawErrorDelegate;

public
		_DMapEvents_DragFilesEventHandler m_DragFilesDelegate;

public
		_DMapEvents_DropFilesEventHandler m_DropFilesDelegate;

public
		_DMapEvents_DblClickEventHandler m_DblClickDelegate;

public
		_DMapEvents_ClickEventHandler m_ClickDelegate;

public
		_DMapEvents_BeforeTrackingLayerDrawEventHandler m_BeforeTrackingLayerDrawDelegate;

public
		_DMapEvents_AfterTrackingLayerDrawEventHandler m_AfterTrackingLayerDrawDelegate;

public
		_DMapEvents_AfterLayerDrawEventHandler m_AfterLayerDrawDelegate;

public
		_DMapEvents_BeforeLayerDrawEventHandler m_BeforeLayerDrawDelegate;

public
		_DMapEvents_DrawingCanceledEventHandler m_DrawingCanceledDelegate;

public
		_DMapEvents_KeyPressEventHandler m_KeyPressDelegate;

public
		_DMapEvents_KeyDownEventHandler m_KeyDownDelegate;

public
		_DMapEvents_MouseMoveEventHandler m_MouseMoveDelegate;

public
		_DMapEvents_MouseUpEventHandler m_MouseUpDelegate;

public
		_DMapEvents_MouseDownEventHandler m_MouseDownDelegate;

internal
		_DMapEvents_SinkHelper()
		{
		// Each field is reset explicitly here, though the runtime would already zero them; every
		// event stays a no-op until its delegate is assigned.
		m_dwCookie = 0;
		m_DrawErrorDelegate = null;
		m_DragFilesDelegate = null;
		m_DropFilesDelegate = null;
		m_DblClickDelegate = null;
		m_ClickDelegate = null;
		m_BeforeTrackingLayerDrawDelegate = null;
		m_AfterTrackingLayerDrawDelegate = null;
		m_AfterLayerDrawDelegate = null;
		m_BeforeLayerDrawDelegate = null;
		m_DrawingCanceledDelegate = null;
		m_KeyPressDelegate = null;
		m_KeyDownDelegate = null;
		m_MouseMoveDelegate = null;
		m_MouseUpDelegate = null;
		m_MouseDownDelegate = null;
		}

		#region Methods
		#region Method DrawError

public void DrawError(Int16 ColorDepth)
{
// Same pattern as every method below: a null delegate means no listener, so the call returns
// without effect.
if (m_DrawErrorDelegate != null)
	{
	m_DrawErrorDelegate ( ColorDepth );
	}
}

		#endregion


		#region Method DragFiles

public void DragFiles(Object Files, Int32 X, Int32 Y, Int16 ButtonDown, ref Boolean Cancel)
{
if (m_DragFilesDelegate != null)
	{
	// Cancel is passed by reference, so a handler that sets it to true changes the value the event
	// source sees after this call returns.
	m_DragFilesDelegate ( Files, X, Y, ButtonDown, ref Cancel);
	}
}

		#endregion


		#region Method DropFiles

public void DropFiles(Object Files, Int32 X, Int32 Y)
{
if (m_DropFilesDelegate != null)
	{
	m_DropFilesDelegate ( Files, X, Y );
	}
}

		#endregion


		#region Method DblClick

public void DblClick()
{
if (m_DblClickDelegate != null)
	{
	m_DblClickDelegate (  );
	}
}

		#endregion


		#region Method Click

public void Click()
{
if (m_ClickDelegate != null)
	{
	m_ClickDelegate (  );
	}
}

		#endregion


		#region Method BeforeTrackingLayerDraw

public void BeforeTrackingLayerDraw(Int32 hDC)
{
if (m_BeforeTrackingLayerDrawDelegate != null)
	{
	m_BeforeTrackingLayerDrawDelegate ( hDC );
	}
}

		#endregion


		#region Method AfterTrackingLayerDraw

public void AfterTrackingLayerDraw(Int32 hDC)
{
if (m_AfterTrackingLayerDrawDelegate != null)
	{
	m_AfterTrackingLayerDrawDelegate ( hDC );
	}
}

		#endregion


		#region Method AfterLayerDraw

/// <summary>
/// Cancel arrives by value here, so unlike DragFiles a handler cannot pass a changed value back
/// through it.
/// </summary>
public void AfterLayerDraw(Int16 index, Boolean Cancel, Int32 hDC)
{
if (m_AfterLayerDrawDelegate != null)
	{
	m_AfterLayerDrawDelegate ( index, Cancel, hDC );
	}
}

		#endregion


		#region Method BeforeLayerDraw

public void BeforeLayerDraw(Int16 index, Int32 hDC)
{
if (m_BeforeLayerDrawDelegate != null)
	{
	m_BeforeLayerDrawDelegate ( index, hDC );
	}
}

		#endregion


		#region Method DrawingCanceled

public void DrawingCanceled()
{
if (m_DrawingCanceledDelegate != null)
	{
	m_DrawingCanceledDelegate (  );
	}
}

		#endregion


		#region Method KeyPress

/// <summary>
/// KeyAscii is forwarded as a 16-bit integer without conversion to char.
/// </summary>
public void KeyPress(Int16 KeyAscii)
{
if (m_KeyPressDelegate != null)
	{
	m_KeyPressDelegate ( KeyAscii );
	}
}

		#endregion


		#region Method KeyDown

public void KeyDown(Int16 KeyCode, Int16 Shift)
{
if (m_KeyDownDelegate != null)
	{
	m_KeyDownDelegate ( KeyCode, Shift );
	}
}

		#endregion


		#region Method MouseMove

public void MouseMove(Int16 Button, Int16 Shift, Int32 X, Int32 Y)
{
if (m_MouseMoveDelegate != null)
	{
	m_MouseMoveDelegate ( Button, Shift, X, Y );
	}
}

		#endregion


		#region Method MouseUp

public void MouseUp(Int16 Button, Int16 Shift, Int32 X, Int32 Y)
{
if (m_MouseUpDelegate != null)
	{
	m_MouseUpDelegate ( Button, Shift, X, Y );
	}
}

		#endregion


		#region Method MouseDown

/// <summary>
/// Down, up and move share one signature, so handlers for all three receive Button, Shift, X and Y
/// in the same order.
/// </summary>
public void MouseDown(Int16 Button, Int16 Shift, Int32 X, Int32 Y)
{
if (m_MouseDownDelegate != null)
	{
	m_MouseDownDelegate ( Button, Shift, X, Y );
	}
}

		#endregion


		#endregion
	}
	#endregion

	#endregion






}//namespace
