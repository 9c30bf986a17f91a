/*
 * Lets the user pick one or more KML files and loads each through FileHandler.AddKml. All files
 * load inside one edit operation, with map display suspended and a progress message showing. The
 * loaded items are then selected. The first loaded KML layer with time data goes to a
 * time-animation form, created on demand and cleared when it closes. Files that fail to load are
 * collected and reported together in one message box.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
	/// <summary>
	/// Add KML file. 
	/// </summary>
	internal class AddKMLButton : ESRI.ArcGIS.Desktop.Framework.Button
	{
		TimeAnimationForm _form;

		protected override void OnClick()
		{         
            // Present open file dialog
			OpenFileDialog dlg = new OpenFileDialog( );
			dlg.Multiselect = true;
            dlg.Filter = Properties.Resources.KMLFilter;
        
            // Default to the last used KML folder
        string defaultFolder = Util.GetDefaultFolderSetting("KmlFileFolder", E3Environment.DefaultMapLocation);
			// Appending a backslash makes GetDirectoryName return the folder itself rather than
			// its parent; for example "C:\Maps" becomes "C:\Maps\" and yields "C:\Maps".
			dlg.InitialDirectory = Path.GetDirectoryName(defaultFolder +"\\");		
			if (dlg.ShowDialog( ) != DialogResult.OK)
				return;
			// With several files selected, FileName is the first one, so its folder becomes the
			// next default.
			E3Environment.Settings.WriteValue("KmlFileFolder", Path.GetDirectoryName( dlg.FileName));

            // Open file and add to Contents and to map
			List<MapItem> items = new List<MapItem>( );
            List<string> failedFilenames = new List<string>();
			// Both the edit operation and the display suspension end when these using blocks are
			// disposed, after every file has been tried.
			using (var suspend = AppCore.Current.StartEditOperation())
			using (var suspendRefresh = MapView.ActiveView.MapDisplay.SuspendDisplay())
			{
				using (var h = new ProgressHelper(ESRI.ArcGIS.Desktop.Framework.Application.Name, Properties.Resources.LoadingKML, null))
				{
					int i = 0;
					foreach (string filename in dlg.FileNames)
					{
						i++;
						h.UpdateMessage(Path.GetFileName(filename));
						// A null return keeps the file out of items; failedFilenames is passed in
						// for AddKml to fill.
						var item = FileHandler.AddKml(filename, failedFilenames);
						if (item != null)
							items.Add(item);
					}
				}
			}

            // Select the first one for user feedback in contents and time slider if applicable
            if (items.Count > 0)
            {
                AppCore.Current.SelectedItems.Select(items);

                // All items are selected, but only the first is scrolled into view in Contents.
                ContentsDockView.Find().EnsureVisible(items[0]);
                foreach (MapItem item in items)
                {
                    // The break below means only the first layer with time data is attached to the
                    // form; later ones are ignored.
                    if ((item is KmlLayer) && ((KmlLayer)item).HasTimeData)
                    {
                        if (_form == null)
                        {
                            _form = new TimeAnimationForm();
                            _form.FormClosing += _form_FormClosing;
                            var rect = MapView.ActiveView.MapControl.RectangleToScreen(MapView.ActiveView.MapControl.Bounds);
                            // Centres the form over the map control, 5 pixels below its top; a
                            // 800-wide map at left 100 with a 400-wide form gives x = 300.
                            _form.Location = new Point(rect.Left + (rect.Width - _form.Width) / 2, rect.Top + 5);
                            _form.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window);
                        }

                        _form.KmlLayer = item as KmlLayer;
                        AppCore.Current.SelectedItems.Select(item);
                        ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.ZoomTo(item);
                        break;
                    }
                }
            }
			// Zooms only when exactly one item was added, NavigateOnAdd is on and the layer's
			// FlyToOnCreate is set.
			if (items.Count == 1 && E3Environment.NavigateOnAdd)
			{
				if ((items[0] is KmlLayer) &&  (items[0] as KmlLayer).FlyToOnCreate)
				{
						MapView.ActiveView.ZoomTo(items[0]);
				}
			}

			if (failedFilenames.Count > 0)
			{
                var _failMessage = Properties.Resources.AddKMLFailed;
                foreach (var filename in failedFilenames)
                {
                    _failMessage += "\r\n -" + filename;
                }
				MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, _failMessage, ESRI.ArcGIS.Desktop.Framework.Application.Name);
			}
		}

		private void _form_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Clearing the field makes the next load with time data create a new form.
			_form = null;
		}
	}
}
