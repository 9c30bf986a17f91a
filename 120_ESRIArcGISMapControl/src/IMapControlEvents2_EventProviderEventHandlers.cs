/*
 * Declares one delegate type per data-carrying MapControl event. Each takes the sending object and
 * the matching argument class from the multicaster file. The multicaster always passes its
 * AxMapControl parent as the sender. Selection change, which sends a plain EventArgs, has no
 * delegate in this list.
 */
namespace ESRI.ArcGIS.MapControl
{
	public delegate void IMapControlEvents2_OnMouseDownEventHandler(object sender, IMapControlEvents2_OnMouseDownEvent e);
	public delegate void IMapControlEvents2_OnMouseUpEventHandler(object sender, IMapControlEvents2_OnMouseUpEvent e);
	public delegate void IMapControlEvents2_OnMouseMoveEventHandler(object sender, IMapControlEvents2_OnMouseMoveEvent e);
	public delegate void IMapControlEvents2_OnDoubleClickEventHandler(object sender, IMapControlEvents2_OnDoubleClickEvent e);
	public delegate void IMapControlEvents2_OnViewRefreshedEventHandler(object sender, IMapControlEvents2_OnViewRefreshedEvent e);
	public delegate void IMapControlEvents2_OnBeforeScreenDrawEventHandler(object sender, IMapControlEvents2_OnBeforeScreenDrawEvent e);
	public delegate void IMapControlEvents2_OnAfterScreenDrawEventHandler(object sender, IMapControlEvents2_OnAfterScreenDrawEvent e);
	public delegate void IMapControlEvents2_OnAfterDrawEventHandler(object sender, IMapControlEvents2_OnAfterDrawEvent e);
	public delegate void IMapControlEvents2_OnExtentUpdatedEventHandler(object sender, IMapControlEvents2_OnExtentUpdatedEvent e);
	public delegate void IMapControlEvents2_OnFullExtentUpdatedEventHandler(object sender, IMapControlEvents2_OnFullExtentUpdatedEvent e);
	/// <summary>
	/// Handlers of this type may assign e.effect. The multicaster returns that value to the COM
	/// caller once the parent's raise call has returned.
	/// </summary>
	public delegate void IMapControlEvents2_OnOleDropEventHandler(object sender, IMapControlEvents2_OnOleDropEvent e);
	public delegate void IMapControlEvents2_OnKeyDownEventHandler(object sender, IMapControlEvents2_OnKeyDownEvent e);
	public delegate void IMapControlEvents2_OnKeyUpEventHandler(object sender, IMapControlEvents2_OnKeyUpEvent e);
	public delegate void IMapControlEvents2_OnMapReplacedEventHandler(object sender, IMapControlEvents2_OnMapReplacedEvent e);
}
