/*
 * Turns each callback on the IARControlEvents interface into an event on the owning
 * AxReaderControl. Each method wraps its arguments in an event-args object, or a new empty
 * EventArgs when there are none, and calls the matching Raise method with the owner as sender. The
 * only state is the parent reference set in the constructor. OnAction is the one callback that
 * hands a value back to its caller.
 */
namespace ESRI.ArcGIS.ReaderControl
{
using System.Runtime.InteropServices;
using System;

//
//This file contains the managed proxy for the event multicast inner class of the ActiveX control 'ESRI.ArcGIS.ReaderControl.AxReaderControl'.
//
[ClassInterface(ClassInterfaceType.None)]
public class AxReaderControlEventMulticaster : IARControlEvents
{
	/// <summary>
	/// Every callback dereferences this field, so constructing with null makes each later callback
	/// throw NullReferenceException.
	/// </summary>
	private AxReaderControl parent;

	public AxReaderControlEventMulticaster(AxReaderControl parent)
	{
		this.parent = parent;
	}
	public virtual void OnMouseDown(int button, int shift, int x, int y)
	{
		// Button, shift and coordinates pass into the args object unchanged; the double-click,
		// move and up callbacks follow the same pattern.
		IARControlEvents_OnMouseDownEvent e = new IARControlEvents_OnMouseDownEvent(button,shift,x,y);
		parent.RaiseOnOnMouseDown(parent, e);	
	}

	public virtual void OnBeforeScreenDraw()
	{
		System.EventArgs e = new System.EventArgs();
		parent.RaiseOnOnBeforeScreenDraw(parent, e);	
	}

	public virtual void OnAfterScreenDraw()
	{
		System.EventArgs e = new System.EventArgs();
		parent.RaiseOnOnAfterScreenDraw(parent, e);	
	}

	public virtual void OnDocumentLoaded(string sDocument)
	{
		IARControlEvents_OnDocumentLoadedEvent e = new IARControlEvents_OnDocumentLoadedEvent(sDocument);
		parent.RaiseOnOnDocumentLoaded(parent, e);	
	}

	public virtual void OnDocumentUnloaded()
	{
		System.EventArgs e = new System.EventArgs();
		parent.RaiseOnOnDocumentUnloaded(parent, e);	
	}

	public virtual void OnFocusARMapChanged(ARMap pNewFocusMap)
	{
		IARControlEvents_OnFocusARMapChangedEvent e = new IARControlEvents_OnFocusARMapChangedEvent(pNewFocusMap);
		parent.RaiseOnOnFocusARMapChanged(parent, e);	
	}

	public virtual void OnCurrentViewChanged(object pNewCurrentView)
	{
		IARControlEvents_OnCurrentViewChangedEvent e = new IARControlEvents_OnCurrentViewChangedEvent(pNewCurrentView);
		parent.RaiseOnOnCurrentViewChanged(parent, e);	
	}

	public virtual void OnMouseUp(int button, int shift, int x, int y)
	{
		IARControlEvents_OnMouseUpEvent e = new IARControlEvents_OnMouseUpEvent(button,shift,x,y);
		parent.RaiseOnOnMouseUp(parent, e);	
	}

	public virtual void OnMouseMove(int button, int shift, int x, int y)
	{
		IARControlEvents_OnMouseMoveEvent e = new IARControlEvents_OnMouseMoveEvent(button,shift,x,y);
		parent.RaiseOnOnMouseMove(parent, e);	
	}

	public virtual void OnDoubleClick(int button, int shift, int x, int y)
	{
		IARControlEvents_OnDoubleClickEvent e = new IARControlEvents_OnDoubleClickEvent(button,shift,x,y);
		parent.RaiseOnOnDoubleClick(parent, e);	
	}

	public virtual void OnKeyDown(int keyCode, int shift)
	{
		IARControlEvents_OnKeyDownEvent e = new IARControlEvents_OnKeyDownEvent(keyCode,shift);
		parent.RaiseOnOnKeyDown(parent, e);	
	}

	public virtual void OnKeyUp(int keyCode, int shift)
	{
		IARControlEvents_OnKeyUpEvent e = new IARControlEvents_OnKeyUpEvent(keyCode,shift);
		parent.RaiseOnOnKeyUp(parent, e);	
	}

	public virtual void OnAction(esriARAction action, object data, ref bool suppressAction)
	{
		// The caller's current suppressAction value seeds the args object, so handlers can read it
		// before changing it.
		IARControlEvents_OnActionEvent e = new IARControlEvents_OnActionEvent(action,data,suppressAction);
		parent.RaiseOnOnAction(parent, e);
		// Copying back after RaiseOnOnAction returns lets a handler's choice reach the caller
		// through ref: false in, set true by a handler, true out. Without this line the change
		// would be lost.
		suppressAction = e.suppressAction;
	}
	}
}
