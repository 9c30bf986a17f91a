/*
 * Changes how a map window looks and how its embedded page behaves when it gains or loses focus,
 * and routes script calls from several map hosts to their web browser. Hilite picks the map's
 * anchored or floating control, colours its title bar and resize adorner from one of two fixed
 * palettes, then tells the page to focus or blur. With linked extents, it turns the page's extent
 * change handler off on blur and back on when focus returns. Each InvokeInterOp overload skips the
 * call when there is no browser, and they all end in InteropInvokeHelper.
 */
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public static class MapExtensions
    {
        /// <summary>
        /// Floating map palette; the button down colour is the same whether focused or blurred.
        /// </summary>
        private static Color FLOATING_MAP_FOCUSED_TITLEBAR = ColorTranslator.FromHtml("#217346");
        private static Color FLOATING_MAP_BLURRED_TITLEBAR = ColorTranslator.FromHtml("#808080");

        private static Color FLOATING_MAP_FOCUSED_BUTTON_HOVER = ColorTranslator.FromHtml("#439467");
        private static Color FLOATING_MAP_BUTTON_DOWN = ColorTranslator.FromHtml("#006330");
        private static Color FLOATING_MAP_BLURRED_BUTTON_HOVER = ColorTranslator.FromHtml("#929497");

        /// <summary>
        /// Anchored map palette, chosen in Hilite the same way as the floating one.
        /// </summary>
        private static Color ANCHORED_MAP_FOCUSED_TITLEBAR = ColorTranslator.FromHtml("#7Dc17D");
        private static Color ANCHORED_MAP_BLURRED_TITLEBAR = ColorTranslator.FromHtml("#A6A6A6");

        private static Color ANCHORED_MAP_FOCUSED_BUTTON_HOVER = ColorTranslator.FromHtml("#ADD8AD");
        private static Color ANCHORED_MAP_BUTTON_DOWN = ColorTranslator.FromHtml("#6CA66C");
        private static Color ANCHORED_MAP_BLURRED_BUTTON_HOVER = ColorTranslator.FromHtml("#B7B9BD");
        
        /// <summary>
        /// An anchored control wins when both are set. With neither, the method returns before any
        /// colour or page call. Otherwise mgr is read, so it must not be null.
        /// </summary>
        public static void Hilite(this EMFMap map, bool hilite, MapManager mgr)
        {
            Control c = map.AnchoredMap;

            if (c == null)
                c = map.FloatingMap;

            if (c == null) return;

            // These stay transparent if the control is neither an AnchoredMap nor a FloatingMap,
            // so such a control's adorner is given a transparent colour on blur.
            var titleColor = Color.Transparent;
            var buttonHoverColor = Color.Transparent;
            var buttonDownColor = Color.Transparent;

            M4OTitleBar titleBar = null;

            if (c is AnchoredMap)
            {
                // Win32 UpdateWindow paints any pending invalid region of the control at once,
                // before its title bar colours change.
                Win32Methods.UpdateWindow(c.Handle);
                titleBar = ((AnchoredMap)c).TitleBar;

                titleColor = (hilite ? ANCHORED_MAP_FOCUSED_TITLEBAR : ANCHORED_MAP_BLURRED_TITLEBAR);
                buttonHoverColor = (hilite ? ANCHORED_MAP_FOCUSED_BUTTON_HOVER : ANCHORED_MAP_BLURRED_BUTTON_HOVER);
                buttonDownColor = ANCHORED_MAP_BUTTON_DOWN;
            }
            else if (c is FloatingMap)
            {
                titleBar = ((FloatingMap)c).TitleBar;

                titleColor = (hilite ? FLOATING_MAP_FOCUSED_TITLEBAR : FLOATING_MAP_BLURRED_TITLEBAR);
                buttonHoverColor = (hilite ? FLOATING_MAP_FOCUSED_BUTTON_HOVER : FLOATING_MAP_BLURRED_BUTTON_HOVER);
                buttonDownColor = FLOATING_MAP_BUTTON_DOWN;
            }

            if (titleBar != null)
            {
                titleBar.SetColors(titleColor, buttonHoverColor, buttonDownColor);
            }
            // A focused control's adorner uses the shared highlight colour, and a blurred one
            // takes the blurred title bar colour.
            ResizeAdorner.HiliteAdorner(c, hilite ? ResizeAdorner.HILITE_COLOR : titleColor);

            var args = new Dictionary<string, object>();

            // for the linked maps, we need to control the extent change handler in both the
            // onMapBlur and onMapFocus to not update other maps
            if (mgr.AreMapExtentsLinked && !hilite)
            {
              args["IsEnabled"] = false; // disable the extent change handler
              map.InvokeBridge("setExtentChangeHandler", args);
              map.InvokeInterOp("onMapSizeChangeStop");
            }

            map.InvokeInterOp(hilite ? "FocusMap" : "BlurMap");

            // we need to enable it back if it was not disabled because of focus loose due to minimization
            if (mgr.AreMapExtentsLinked & hilite && !map.IsMapMinimized)
            {
              // The reply is cast to bool?, so a null reply leaves the handler untouched. Only an
              // explicit false re-enables it, reusing the same args dictionary.
              var isUpdateEnabled = (bool?)map.InvokeBridge("getUpdateEndHandler");
              if (isUpdateEnabled.HasValue && !isUpdateEnabled.Value)
              {
                args["IsEnabled"] = true;
                map.InvokeBridge("setExtentChangeHandler", args);
              }
            }
        }

        /// <summary>
        /// Does nothing and never calls onComplete when the map has no web browser; the three
        /// overloads below behave the same for other host types.
        /// </summary>
        public static void InvokeInterOp(this EMFMap map, string fn, EventHandler<InteropInvokeResponseArgs> onComplete = null, Dictionary<string, object> args = null)
        {
            if (map.WebBrowser != null)
            {
                map.WebBrowser.InvokeInterOp(fn, onComplete, args);
            }
        }

        public static void InvokeInterOp(this IM4OMapControl map, string fn, EventHandler<InteropInvokeResponseArgs> onComplete = null, Dictionary<string, object> args = null)
        {
            if (map.WebBrowser != null)
            {
                map.WebBrowser.InvokeInterOp(fn, onComplete, args);
            }
        }

        public static void InvokeInterOp(this AnchoredMap map, string fn, EventHandler<InteropInvokeResponseArgs> onComplete = null, Dictionary<string, object> args = null)
        {
            if (map.WebBrowser != null)
            {
                map.WebBrowser.InvokeInterOp(fn, onComplete, args);
            }
        }

        public static void InvokeInterOp(this FloatingMap map, string fn, EventHandler<InteropInvokeResponseArgs> onComplete = null, Dictionary<string, object> args = null)
        {
            if (map.WebBrowser != null)
            {
                map.WebBrowser.InvokeInterOp(fn, onComplete, args);
            }
        }

        /// <summary>
        /// Every overload ends here, getting a helper from CreateInstance on each call to perform
        /// the invoke.
        /// </summary>
        public static void InvokeInterOp(this System.Windows.Forms.WebBrowser browser, string fn, EventHandler<InteropInvokeResponseArgs> onComplete = null, Dictionary<string, object> args = null)
        {
            InteropInvokeHelper.CreateInstance().Invoke(browser, fn, onComplete, args);
        }
    }
}
