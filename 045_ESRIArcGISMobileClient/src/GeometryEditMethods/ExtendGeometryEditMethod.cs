/*
 * Extends the first part of a feature's polyline at its start or its end with newly collected
 * vertices. StartGeometryEdit records the direction, and the start hook creates an empty polyline
 * for the new vertices and shows a coordinate selection page. That page's left soft key opens the
 * geometry collection page. The collection page's left soft key merges the collected vertices into
 * the feature and completes the edit. Each handler unhooks itself from its page before going on,
 * so it runs once per page.
 */
using System;
using ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using Microsoft.WindowsMobile.Status;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.WinForms;
using ESRI.ArcGIS.Mobile.Client.Tasks;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile.Client.Map;

namespace ESRI.ArcGIS.Mobile.Client.GeometryEditMethods
{
    public class ExtendGeometryEditMethod : GeometryEditMethod
    {
        private SelectCoordinateMapPage _selectStartEndPointMapPage;
        private GeometryCollectionMapPage _geometryCollectionMapPage;

        internal GeometryExtendDirection GeometryExtendDirection { get; set; }

        #region public methods

        /// <summary>
        /// The direction must be set before the edit starts, because ExtendGeometry reads it when
        /// the edit is finished.
        /// </summary>
        public void StartGeometryEdit(Feature feature, GeometryExtendDirection direction)
        {
            GeometryExtendDirection = direction;
            StartGeometryEdit(feature);
        }

        #endregion

        #region protected methods

        protected override void OnStartGeometryEditMethod()
        {
            // The collection pages write the new vertices into this empty polyline, and
            // ExtendGeometry reads them from it.
            TempGeometryPortion = Geometry.Create(GeometryType.Polyline);

            _selectStartEndPointMapPage = new SelectCoordinateMapPage(this);
            _selectStartEndPointMapPage.LeftSoftKey.Click += new EventHandler(StartEndPointPageLeftSoftKey_Click);

            Cursor.Current = Cursors.WaitCursor;
            MobileApplication.Current.Transition(_selectStartEndPointMapPage, true);
            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Dismisses the selection page and moves on to collecting the vertices that extend the
        /// line.
        /// </summary>
        private void StartEndPointPageLeftSoftKey_Click(object sender, EventArgs e)
        {
            _selectStartEndPointMapPage.LeftSoftKey.Click -= new EventHandler(StartEndPointPageLeftSoftKey_Click);
            _selectStartEndPointMapPage.RaisePageDismissed();

            _geometryCollectionMapPage = new GeometryCollectionMapPage(this);
            _geometryCollectionMapPage.LeftSoftKey.Click += new EventHandler(gcmpLeftSoftKey_Click);

            Cursor.Current = Cursors.WaitCursor;
            MobileApplication.Current.Transition(_geometryCollectionMapPage, true);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The merge runs before the page is dismissed and the edit is reported complete, so
        /// listeners see the extended geometry.
        /// </summary>
        private void gcmpLeftSoftKey_Click(object sender, EventArgs e)
        {
            ExtendGeometry();
            _geometryCollectionMapPage.LeftSoftKey.Click -= new EventHandler(gcmpLeftSoftKey_Click);
            _geometryCollectionMapPage.RaisePageDismissed();
            NotifyGeometryEditCompleted();
        }

        /// <summary>
        /// Builds the new first part from the existing part and the collected part, with the join
        /// depending on direction and endpoint index. With existing A B C and collected X Y: at
        /// start with StartPointIndex 0 gives Y X A B C, and otherwise A B C X Y. At end with
        /// EndPointIndex 0 gives X Y A B C, and otherwise A B C Y X.
        /// </summary>
        private void ExtendGeometry()
        {
            if (!Feature.IsEditing)
                Feature.StartEditing();

            Feature.BeginEdit();

            // The clone keeps the existing vertices available after the feature's part is cleared
            // below.
            CoordinateCollection currentPart = this.Geometry.Parts[0].Clone();
            CoordinateCollection tempPart = TempGeometryPortion.Parts[0];

            if (GeometryExtendDirection == GeometryExtendDirection.AtStart)
            {
                if (StartPointIndex == 0)
                {
                    tempPart.Reverse();
                    tempPart.AddRange(currentPart);
                    currentPart = tempPart;
                }
                else
                {
                    currentPart.AddRange(tempPart);
                }
            }
            else
            {
                if (EndPointIndex == 0)
                {
                    tempPart.AddRange(currentPart);
                    currentPart = tempPart;
                }
                else
                {
                    tempPart.Reverse();
                    currentPart.AddRange(tempPart);
                }
            }

            // Only part 0 is rewritten; any other parts are left as they are.
            Feature.Geometry.Parts[0].Clear();
            Feature.Geometry.Parts[0].AddRange(currentPart);
        }

        #endregion
    }
}
