using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The report shown before sharing when some items cannot be shared in the chosen form: the
    /// items and why, with OK to share the rest and Cancel to stop.
    /// </summary>
    internal class SharingReportDialog : Globalization.Form
    {
        private readonly ListView _listView = new ListView() { Width = 440, Height = 200, View = System.Windows.Forms.View.Details, FullRowSelect = true };

        public SharingReportDialog()
        {
            TableLayoutPanel table = DialogLayout.Begin(this, ESRI.ArcGIS.Desktop.Framework.Application.Name);
            DialogLayout.Add(table, "", new Label() { Text = Properties.Resources.SharingReportProblems, AutoSize = true });
            DialogLayout.Add(table, "", _listView);
            DialogLayout.End(this, table);
            _listView.Columns.Add("", 160);
            _listView.Columns.Add("", 260);
        }

        /// <summary>
        /// Checks the items and those they hold for the kind of sharing; the items that cannot be
        /// shared are listed in the report. True when all can be.
        /// </summary>
        public bool ValidateMapItems(MapItemCollection mapItems, SharingReportType reportType)
        {
            _listView.Items.Clear();
            foreach (MapItem item in mapItems)
                Validate(item, reportType);
            return _listView.Items.Count == 0;
        }

        private void Validate(MapItem item, SharingReportType reportType)
        {
            Layer layer = item as Layer;
            if (layer != null && !layer.IsConnected)
                _listView.Items.Add(new ListViewItem(new string[] { item.Name, Properties.Resources.SharingReportLayerNotConnected }));
            else if (reportType == SharingReportType.KML && layer != null && !(layer is KmlLayer))
                _listView.Items.Add(new ListViewItem(new string[] { item.Name, Properties.Resources.SharingReportNotInKml }));

            IMapItemParent parent = item as IMapItemParent;
            if (parent != null && !(item is Layer))
            {
                foreach (MapItem child in parent.ChildItems)
                    Validate(child, reportType);
            }
        }
    }
}
