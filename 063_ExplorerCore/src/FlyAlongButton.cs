/*
 * Toolbar button that opens a modal FlyAlongForm for a selected note drawn as a polyline. OnUpdate
 * keeps the button enabled only while exactly one item is selected and that item is a Note whose
 * geometry passes Note.HasValidGeometry and is a Polyline. OnClick takes the first selected item,
 * disables the button and returns if it is not a Note, and otherwise passes its polyline to the
 * form shown over the application window.
 */
using System.Windows.Forms;

using ESRI.ArcGIS.Desktop.Framework;

using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Geometry;

namespace ExplorerCore
{
    class FlyAlongButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            Note note = AppCore.Current.SelectedItems[0] as Note;
            if (note == null)
            {
                this.Enabled = false;
                return;
            }
            Polyline line = note.Graphic.Geometry as Polyline;
            FlyAlongForm form = new FlyAlongForm(line);

            form.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window);
        }

        protected override void OnUpdate()
        {
            if (AppCore.Current.SelectedItems.Count != 1)
            {
                this.Enabled = false;
                return;
            }
            Note note = AppCore.Current.SelectedItems[0] as Note;
            if (note == null)
            {
                Enabled = false;
                return;
            }
            Geometry l = null;
            if (Note.HasValidGeometry(note))
                l = note.Graphic.Geometry;
            if (l is Polyline)
                this.Enabled = true;
            else
                this.Enabled = false;
        }
    }
}
