/*
 * Adapts the COM event interface IMapControlEvents2 to .NET events on an AxMapControl. The COM
 * source calls one of the multicaster's methods with raw arguments. That method copies them into a
 * new argument object of the matching class above. It then passes the object, with the parent
 * control as sender, to the parent's RaiseOnOn method of the same event name. The argument classes
 * are plain carriers with public fields, not EventArgs subclasses, and each callback allocates its
 * own, so no state is shared between calls. The OLE drop callback is the only one that reads a
 * value back out of its argument object.
 */
namespace ESRI.ArcGIS.MapControl
{
	using System;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.TOCControl;
	using ESRI.ArcGIS.Controls;

	/// <summary>
	/// Holds the mouse-down arguments exactly as received: screen-style x and y sit beside mapX and
	/// mapY, and no conversion between them is made here.
	/// </summary>
	public class IMapControlEvents2_OnMouseDownEvent
	{
		public int button;
		public int shift;
		public int x;
		public int y;
		public double mapX;
		public double mapY;

		public IMapControlEvents2_OnMouseDownEvent(int button,int shift,int x,int y,double mapX,double mapY)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
			this.mapX = mapX;
			this.mapY = mapY;
		}
	}

	public class IMapControlEvents2_OnMouseUpEvent
	{
		public int button;
		public int shift;
		public int x;
		public int y;
		public double mapX;
		public double mapY;

		public IMapControlEvents2_OnMouseUpEvent(int button,int shift,int x,int y,double mapX,double mapY)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
			this.mapX = mapX;
			this.mapY = mapY;
		}
	}
	public class IMapControlEvents2_OnMouseMoveEvent
	{
		public int button;
		public int shift;
		public int x;
		public int y;
		public double mapX;
		public double mapY;

		public IMapControlEvents2_OnMouseMoveEvent(int button,int shift,int x,int y,double mapX,double mapY)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
			this.mapX = mapX;
			this.mapY = mapY;
		}
	}
	public class IMapControlEvents2_OnDoubleClickEvent
	{
		public int button;
		public int shift;
		public int x;
		public int y;
		public double mapX;
		public double mapY;

		public IMapControlEvents2_OnDoubleClickEvent(int button,int shift,int x,int y,double mapX,double mapY)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
			this.mapX = mapX;
			this.mapY = mapY;
		}
	}
	/// <summary>
	/// The view, layer-or-element and envelope are typed as object, so a handler must cast them
	/// itself, and nothing here checks them for null.
	/// </summary>
	public class IMapControlEvents2_OnViewRefreshedEvent
	{
		public object activeView;
		public int viewDrawPhase;
		public object layerOrElement;
		public object envelope;

		public IMapControlEvents2_OnViewRefreshedEvent(object activeView,int viewDrawPhase,object layerOrElement,object envelope)
		{
			this.activeView = activeView;
			this.viewDrawPhase = viewDrawPhase;
			this.layerOrElement = layerOrElement;
			this.envelope = envelope;
		}
	}
	/// <summary>
	/// Wraps the single int handed to the before-draw callback, stored unchanged; the after-draw
	/// class below has the same shape.
	/// </summary>
	public class IMapControlEvents2_OnBeforeScreenDrawEvent
	{
		public int hdc;

		public IMapControlEvents2_OnBeforeScreenDrawEvent(int hdc)
		{
			this.hdc = hdc;
		}
	}
	public class IMapControlEvents2_OnAfterScreenDrawEvent
	{
		public int hdc;

		public IMapControlEvents2_OnAfterScreenDrawEvent(int hdc)
		{
			this.hdc = hdc;
		}
	}
	public class IMapControlEvents2_OnAfterDrawEvent
	{
		public object display;
		public int viewDrawPhase;

		public IMapControlEvents2_OnAfterDrawEvent(object display,int viewDrawPhase)
		{
			this.display = display;
			this.viewDrawPhase = viewDrawPhase;
		}
	}
	public class IMapControlEvents2_OnExtentUpdatedEvent
	{
		public object displayTransformation;
		public bool sizeChanged;
		public object newEnvelope;

		public IMapControlEvents2_OnExtentUpdatedEvent(object displayTransformation,bool sizeChanged,object newEnvelope)
		{
			this.displayTransformation = displayTransformation;
			this.sizeChanged = sizeChanged;
			this.newEnvelope = newEnvelope;
		}
	}
	public class IMapControlEvents2_OnFullExtentUpdatedEvent
	{
		public object displayTransformation;
		public object newEnvelope;

		public IMapControlEvents2_OnFullExtentUpdatedEvent(object displayTransformation,object newEnvelope)
		{
			this.displayTransformation = displayTransformation;
			this.newEnvelope = newEnvelope;
		}
	}
	/// <summary>
	/// effect is the only field in any of these classes whose value is read back after handlers
	/// run, so writing it changes what the COM caller receives.
	/// </summary>
	public class IMapControlEvents2_OnOleDropEvent
	{
		public esriControlsDropAction dropAction;
		public object dataObjectHelper;
		public int effect;
		public int button;
		public int shift;
		public int x;
		public int y;

		public IMapControlEvents2_OnOleDropEvent(esriControlsDropAction dropAction,object dataObjectHelper,int effect,int button,int shift,int x,int y)
		{
			this.dropAction = dropAction;
			this.dataObjectHelper = dataObjectHelper;
			this.effect = effect;
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	public class IMapControlEvents2_OnKeyDownEvent
	{
		public int keyCode;
		public int shift;

		public IMapControlEvents2_OnKeyDownEvent(int keyCode,int shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}
	public class IMapControlEvents2_OnKeyUpEvent
	{
		public int keyCode;
		public int shift;

		public IMapControlEvents2_OnKeyUpEvent(int keyCode,int shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}
	public class IMapControlEvents2_OnMapReplacedEvent
	{
		public object newMap;

		public IMapControlEvents2_OnMapReplacedEvent(object newMap)
		{
			this.newMap = newMap;
		}
	}

	/// <summary>
	/// ClassInterfaceType.None stops COM from generating a class interface, so callers reach this
	/// object through the interfaces it implements, here IMapControlEvents2.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxMapControlEventMulticaster : IMapControlEvents2
	{
		/// <summary>
		/// Target of every forwarded event and the sender reported to handlers; set once in the
		/// constructor and not reassigned in this class.
		/// </summary>
		private AxMapControl parent;

		/// <summary>
		/// No null check is made, so a null parent only surfaces as a NullReferenceException on the
		/// first callback.
		/// </summary>
		public AxMapControlEventMulticaster(AxMapControl parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Pattern shared by all the forwarding methods: build one argument object, raise on the
		/// parent, return. Being virtual, a subclass can intercept a callback before it reaches the
		/// parent.
		/// </summary>
		public virtual void OnMouseDown (int button, int shift, int x, int y, double mapX, double mapY)
		{
			IMapControlEvents2_OnMouseDownEvent e = new IMapControlEvents2_OnMouseDownEvent(button, shift, x, y, mapX, mapY);
			parent.RaiseOnOnMouseDown(parent, e);
		}

		public virtual void OnMouseUp (int button, int shift, int x, int y, double mapX, double mapY)
		{
			IMapControlEvents2_OnMouseUpEvent e = new IMapControlEvents2_OnMouseUpEvent(button, shift, x, y, mapX, mapY);
			parent.RaiseOnOnMouseUp(parent, e);
		}

		public virtual void OnMouseMove (int button, int shift, int x, int y, double mapX, double mapY)
		{
			IMapControlEvents2_OnMouseMoveEvent e = new IMapControlEvents2_OnMouseMoveEvent(button, shift, x, y, mapX, mapY);
			parent.RaiseOnOnMouseMove(parent, e);
		}

		public virtual void OnDoubleClick (int button, int shift, int x, int y, double mapX, double mapY)
		{
			IMapControlEvents2_OnDoubleClickEvent e = new IMapControlEvents2_OnDoubleClickEvent(button, shift, x, y, mapX, mapY);
			parent.RaiseOnOnDoubleClick(parent, e);
		}

		/// <summary>
		/// Selection change carries no data, so a plain new EventArgs is sent instead of a
		/// dedicated argument class.
		/// </summary>
		public virtual void OnSelectionChanged()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnSelectionChanged(parent, e);
		}

		public virtual void OnViewRefreshed (object activeView, int viewDrawPhase, object layerOrElement, object envelope)
		{
			IMapControlEvents2_OnViewRefreshedEvent e = new IMapControlEvents2_OnViewRefreshedEvent(activeView, viewDrawPhase, layerOrElement, envelope);
			parent.RaiseOnOnViewRefreshed(parent, e);
		}

		public virtual void OnBeforeScreenDraw (int hdc)
		{
			IMapControlEvents2_OnBeforeScreenDrawEvent e = new IMapControlEvents2_OnBeforeScreenDrawEvent(hdc);
			parent.RaiseOnOnBeforeScreenDraw(parent, e);
		}

		public virtual void OnAfterScreenDraw (int hdc)
		{
			IMapControlEvents2_OnAfterScreenDrawEvent e = new IMapControlEvents2_OnAfterScreenDrawEvent(hdc);
			parent.RaiseOnOnAfterScreenDraw(parent, e);
		}

		public virtual void OnAfterDraw (object display, int viewDrawPhase)
		{
			IMapControlEvents2_OnAfterDrawEvent e = new IMapControlEvents2_OnAfterDrawEvent(display, viewDrawPhase);
			parent.RaiseOnOnAfterDraw(parent, e);
		}

		public virtual void OnExtentUpdated (object displayTransformation, bool sizeChanged, object newEnvelope)
		{
			IMapControlEvents2_OnExtentUpdatedEvent e = new IMapControlEvents2_OnExtentUpdatedEvent(displayTransformation, sizeChanged, newEnvelope);
			parent.RaiseOnOnExtentUpdated(parent, e);
		}

		public virtual void OnFullExtentUpdated (object displayTransformation, object newEnvelope)
		{
			IMapControlEvents2_OnFullExtentUpdatedEvent e = new IMapControlEvents2_OnFullExtentUpdatedEvent(displayTransformation, newEnvelope);
			parent.RaiseOnOnFullExtentUpdated(parent, e);
		}

		/// <summary>
		/// effect arrives by reference; its current value is copied into e so handlers can both
		/// read it and overwrite it.
		/// </summary>
		public virtual void OnOleDrop (esriControlsDropAction dropAction, object dataObjectHelper, ref int effect, int button, int shift, int x, int y)
		{
			IMapControlEvents2_OnOleDropEvent e = new IMapControlEvents2_OnOleDropEvent(dropAction, dataObjectHelper, effect, button, shift, x, y);
			parent.RaiseOnOnOleDrop(parent, e);

			// Copying e.effect back after the raise lets a handler's choice reach the COM caller
			// through the ref parameter. For example, if effect came in as 1 and a handler sets
			// e.effect to 0, the caller sees 0. Without this line, any handler's change would be
			// discarded.
			effect = e.effect;
		}

		public virtual void OnKeyDown (int keyCode, int shift)
		{
			IMapControlEvents2_OnKeyDownEvent e = new IMapControlEvents2_OnKeyDownEvent(keyCode, shift);
			parent.RaiseOnOnKeyDown(parent, e);
		}

		public virtual void OnKeyUp (int keyCode, int shift)
		{
			IMapControlEvents2_OnKeyUpEvent e = new IMapControlEvents2_OnKeyUpEvent(keyCode, shift);
			parent.RaiseOnOnKeyUp(parent, e);
		}

		public virtual void OnMapReplaced (object newMap)
		{
			IMapControlEvents2_OnMapReplacedEvent e = new IMapControlEvents2_OnMapReplacedEvent(newMap);
			parent.RaiseOnOnMapReplaced(parent, e);
		}
	}
}
