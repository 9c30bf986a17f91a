/*
 * Polls every 250 ms to see whether a workbook's geo-join layers have finished loading, and raises
 * ExcelGeoJoinLayersLoadedEvent when polling ends. The constructor collects the layers and wires
 * up the timer. StartImportStatusTimer resets the elapsed count and starts polling. Each tick
 * stops polling through StopTimer in three cases: there are no layers, no visible layer is still
 * loading graphics, or about 30 seconds have passed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Client;
using Microsoft.Office.Interop.Excel;
using ESRI.ArcGIS.Client.Geometry;
using System.Windows.Forms;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class WpfMapImport_ExcelGeoJoinLayersImportStatus
    {
        List<ExcelGeoJoinLayer> _layers;
        Workbook _workbook;

        #region Events
        public event EventHandler ExcelGeoJoinLayersLoadedEvent;
        protected void FireExcelGeoJoinLayersLoadedEvent()
        {
            if (null != ExcelGeoJoinLayersLoadedEvent)
                ExcelGeoJoinLayersLoadedEvent(this, null);
        }
        #endregion

        public WpfMapImport_ExcelGeoJoinLayersImportStatus(Workbook workbook)
        {
            _workbook = workbook;
            _layers = WpfMapImportHelper.GeoJoinLayersInWorkbook(_workbook);
            _timer.Interval = 250;
            _timer.Tick += new EventHandler(OnTimerTick);
        }


        System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        int elapsedTime;
        public void StartImportStatusTimer()
        {
            elapsedTime = 0;
            _timer.Start();
        }

        private void StopTimer()
        {
            _timer.Stop();
            // The handler is detached before the event fires, so no further tick reaches
            // OnTimerTick from this timer.
            _timer.Tick -= new EventHandler(OnTimerTick);
            FireExcelGeoJoinLayersLoadedEvent();
        }

        void OnTimerTick(object sender, EventArgs e)
        {
            // Elapsed time grows by one interval per tick, so the 30000 ms limit is first exceeded
            // on the 121st tick (121 × 250 = 30250).
            elapsedTime += _timer.Interval;

            if (_layers == null || _layers.Count == 0)
            {
                StopTimer();
                return;
            }

            // Hidden layers are ignored; loading counts as complete once every visible layer
            // reports AllGraphicsLoaded.
            if (!_layers.Any(x => x.Visible && !x.AllGraphicsLoaded))
            {
                StopTimer();
                return;
            }

            if (elapsedTime > 30000)
            {
                StopTimer();
            }
        }
    }

}
