using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using Application = ESRI.ArcGIS.Desktop.Framework.Application;
using Button = ESRI.ArcGIS.Desktop.Framework.Button;

namespace ExplorerCore
{
	/// <summary>
	/// Button that moves the selected map items into a chosen folder.
	/// </summary>
	class MoveToFolderButton : Button
	{
		protected override void OnClick()
		{
		    var app = AppCore.Current;
		    // Copies the selection first, because moving items can change the live selection while
		    // the loop runs.
		    var selection = new List<MapItem>(app.SelectedItems);
		    
            // Open dialog
			var form = new MoveToFolderForm(app.Map, selection);
            
            if (form.ShowDialog(Application.Window) != DialogResult.OK)
				return;

			// A null folder from the dialog means the map root.
			IMapItemParent parent = form.SelectedFolder ?? app.Map; // map if null

			// Do the move
            using (app.StartEditOperation())
            {
                foreach (MapItem item in selection)
                    item.MoveTo(parent);
            }
		    
			// Select and show a moved item
            app.SelectedItems.Select(selection);
            // Assumes a non-empty selection; with none selected, indexing the first item throws.
            ContentsDockView.Find().EnsureVisible(selection[0]);
		}
	}
}
