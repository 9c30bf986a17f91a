/*
 * Receives page layout control notifications through IPageLayoutControlEvents and re-raises each
 * one on the owning AxPageLayoutControl. Each callback packs its arguments into a newly created
 * event object, or a plain EventArgs when it has none. It passes that object, with the stored
 * parent as sender, to the parent's matching RaiseOnOn method. The parent given to the constructor
 * is the only state, and every callback shares it. Only the drop callback returns data: it copies
 * the event object's effect back to its by-reference argument after the parent call returns.
 */
namespace ESRI.ArcGIS.Controls
{
    using System;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// ClassInterface None means no class interface is generated for COM, so COM callers reach
    /// these methods only through the implemented interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxPageLayoutControlEventMulticaster : IPageLayoutControlEvents {
        /// <summary>
        /// Owner that receives every re-raised event and is also passed as the sender. It is never
        /// null-checked, so a null value makes every callback throw NullReferenceException.
        /// </summary>
        private AxPageLayoutControl parent;
        public AxPageLayoutControlEventMulticaster(AxPageLayoutControl parent) {
            this.parent = parent;
        }
        /// <summary>
        /// The four mouse callbacks copy the same six values unchanged. x and y stay integers,
        /// while pageX and pageY keep their double precision.
        /// </summary>
        public virtual void OnMouseDown(int button, int shift, int x, int y, double pageX, double pageY) {
            IPageLayoutControlEvents_OnMouseDownEvent e = new IPageLayoutControlEvents_OnMouseDownEvent(button, shift, x, y, pageX, pageY);
            this.parent.RaiseOnOnMouseDown(parent, e);
        }
        public virtual void OnMouseUp(int button, int shift, int x, int y, double pageX, double pageY) {
            IPageLayoutControlEvents_OnMouseUpEvent e = new IPageLayoutControlEvents_OnMouseUpEvent(button, shift, x, y, pageX, pageY);
            this.parent.RaiseOnOnMouseUp(parent, e);
        }
        public virtual void OnMouseMove(int button, int shift, int x, int y, double pageX, double pageY) {
            IPageLayoutControlEvents_OnMouseMoveEvent e = new IPageLayoutControlEvents_OnMouseMoveEvent(button, shift, x, y, pageX, pageY);
            this.parent.RaiseOnOnMouseMove(parent, e);
        }
        public virtual void OnDoubleClick(int button, int shift, int x, int y, double pageX, double pageY) {
            IPageLayoutControlEvents_OnDoubleClickEvent e = new IPageLayoutControlEvents_OnDoubleClickEvent(button, shift, x, y, pageX, pageY);
            this.parent.RaiseOnOnDoubleClick(parent, e);
        }
        public virtual void OnKeyDown(int keyCode, int shift) {
            IPageLayoutControlEvents_OnKeyDownEvent e = new IPageLayoutControlEvents_OnKeyDownEvent(keyCode, shift);
            this.parent.RaiseOnOnKeyDown(parent, e);
        }
        public virtual void OnKeyUp(int keyCode, int shift) {
            IPageLayoutControlEvents_OnKeyUpEvent e = new IPageLayoutControlEvents_OnKeyUpEvent(keyCode, shift);
            this.parent.RaiseOnOnKeyUp(parent, e);
        }
        /// <summary>
        /// effect is in-out. Its incoming value seeds e.effect, and handlers then run inside
        /// RaiseOnOnOleDrop. For example, if a handler sets e.effect to 1, the caller sees 1 once
        /// this method returns.
        /// </summary>
        public virtual void OnOleDrop(esriControlsDropAction dropAction, object dataObjectHelper, ref int effect, int button, int shift, int x, int y) {
            IPageLayoutControlEvents_OnOleDropEvent e = new IPageLayoutControlEvents_OnOleDropEvent(dropAction, dataObjectHelper, effect, button, shift, x, y);
            this.parent.RaiseOnOnOleDrop(parent, e);
            // This must come after the raise call; without the write-back, any change that
            // handlers make to e.effect never reaches the caller.
            effect = e.effect;
        }
        public virtual void OnViewRefreshed(object activeView, int viewDrawPhase, object layerOrElement, object envelope) {
            IPageLayoutControlEvents_OnViewRefreshedEvent e = new IPageLayoutControlEvents_OnViewRefreshedEvent(activeView, viewDrawPhase, layerOrElement, envelope);
            this.parent.RaiseOnOnViewRefreshed(parent, e);
        }
        public virtual void OnAfterDraw(object display, int viewDrawPhase) {
            IPageLayoutControlEvents_OnAfterDrawEvent e = new IPageLayoutControlEvents_OnAfterDrawEvent(display, viewDrawPhase);
            this.parent.RaiseOnOnAfterDraw(parent, e);
        }
        public virtual void OnExtentUpdated(object displayTransformation, bool sizeChanged, object newEnvelope) {
            IPageLayoutControlEvents_OnExtentUpdatedEvent e = new IPageLayoutControlEvents_OnExtentUpdatedEvent(displayTransformation, sizeChanged, newEnvelope);
            this.parent.RaiseOnOnExtentUpdated(parent, e);
        }
        public virtual void OnFullExtentUpdated(object displayTransformation, object newEnvelope) {
            IPageLayoutControlEvents_OnFullExtentUpdatedEvent e = new IPageLayoutControlEvents_OnFullExtentUpdatedEvent(displayTransformation, newEnvelope);
            this.parent.RaiseOnOnFullExtentUpdated(parent, e);
        }
        /// <summary>
        /// This notification carries no arguments, so a fresh empty EventArgs is sent instead of a
        /// dedicated event type.
        /// </summary>
        public virtual void OnFocusMapChanged() {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnFocusMapChanged(parent, e);
        }
        public virtual void OnPageSizeChanged() {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnPageSizeChanged(parent, e);
        }
        public virtual void OnPageLayoutReplaced(object newPageLayout) {
            IPageLayoutControlEvents_OnPageLayoutReplacedEvent e = new IPageLayoutControlEvents_OnPageLayoutReplacedEvent(newPageLayout);
            this.parent.RaiseOnOnPageLayoutReplaced(parent, e);
        }
        public virtual void OnBeforeScreenDraw(int hdc) {
            IPageLayoutControlEvents_OnBeforeScreenDrawEvent e = new IPageLayoutControlEvents_OnBeforeScreenDrawEvent(hdc);
            this.parent.RaiseOnOnBeforeScreenDraw(parent, e);
        }
        public virtual void OnAfterScreenDraw(int hdc) {
            IPageLayoutControlEvents_OnAfterScreenDrawEvent e = new IPageLayoutControlEvents_OnAfterScreenDrawEvent(hdc);
            this.parent.RaiseOnOnAfterScreenDraw(parent, e);
        }
    }    
}
