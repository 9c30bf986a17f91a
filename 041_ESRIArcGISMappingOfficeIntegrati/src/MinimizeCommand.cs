/*
 * Context-menu command that minimizes a floating map window. Before minimizing, it caches the
 * map's extent and image and moves focus on. Focus goes to the next visible floating map or, if
 * there is none, to the Excel application window. Only after that does it notify the browser and
 * change the window state.
 */
using System;
using System.Windows;
using System.Windows.Input;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Scripting;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    // Command to Minimize (used on the IM4OMapControl)
    public class MinimizeCommand : ICommand
    {
        private readonly IM4OMapControl _mapControl;

        public MinimizeCommand(IM4OMapControl mapControl)
        {
            _mapControl = mapControl;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            var floatingMap = _mapControl as FloatingMap;
            if (floatingMap != null)
            {
                var wb = floatingMap.WebBrowser;
                if (wb != null)
                {
                    var scriptHelper = wb.ObjectForScripting;
                    if (scriptHelper != null)
                    {
                        var map = scriptHelper.Map;
                        map.GetMapExtentForPersistence(); // cache the extent
                        // The image is captured while the window is still visible, before its
                        // state changes.
                        map.CaptureImage();
                        this.SetFocusNextMap(map.Id);
                    }
                }
                // The size-change notice is sent whenever a browser exists, even if it has no
                // scripting object.
                if (wb != null)
                    wb.InvokeInterOp("onMapSizeChangeStart");
                floatingMap.WindowState = FormWindowState.Minimized;
            }
        }

        /// <summary>
        /// With a single map, focus goes straight to the application window. Otherwise the search
        /// starts just after mapId's position, or at index 1 if mapId is not found, and wraps past
        /// the end. The first map with a FloatingMap that is not minimized is brought to the front.
        /// </summary>
        private void SetFocusNextMap(string mapId)
        {
            var mapMgr = Globals.ThisAddIn.ActiveWorkbookMapManager;
            if (mapMgr != null && mapMgr.Maps != null)
            {
                var count = mapMgr.Maps.Count;
                if (count == 1)
                {
                    Win32Methods.SetFocus(new IntPtr(Globals.ThisAddIn.Application.Hwnd));
                    return;
                }
                else
                {
                    var map = -1;
                    var index = 0;
                    for (int i = 0; i < mapMgr.Maps.Count; i++)
                    {
                        if (mapMgr.Maps[i].Id.Equals(mapId))
                        {
                            index = i;
                            break;
                        }
                    }
                    var findTry = 0;
                    var find = true;
                    while (find)
                    {
                        // The candidate is the next slot, wrapping to 0. Example: with 3 maps and
                        // the current map at index 2, the first candidate is 0, then 1.
                        if (index < mapMgr.Maps.Count - 1)
                        {
                            map = index + 1;
                        }
                        else if (index >= mapMgr.Maps.Count - 1)
                        {
                            map = 0;
                        }

                        if (mapMgr.Maps[map].FloatingMap != null && !mapMgr.Maps[map].IsMapMinimized)
                        {
                            find = false;
                        }
                        else
                        {
                            index = index + 1;
                            // The index wraps to 0 past the last map, so every map is tried in
                            // turn.
                            if (index >= mapMgr.Maps.Count)
                            {
                                index = 0;
                            }
                        }

                        // At most Maps.Count tries are made; if none qualifies, map is reset to -1
                        // and focus falls back to the application window.
                        findTry += 1;
                        if (findTry >= mapMgr.Maps.Count)
                        {
                            map = -1;
                            find = false;
                        }
                    }
                    if (map >= 0)
                    {
                        mapMgr.Maps[map].BringToFront();
                    }
                    else
                    {
                        Win32Methods.SetFocus(new IntPtr(Globals.ThisAddIn.Application.Hwnd));
                    }
                }
            }
        }
    }
}
