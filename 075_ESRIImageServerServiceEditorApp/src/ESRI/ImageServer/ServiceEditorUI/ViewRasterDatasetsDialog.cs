// Stands in for the dialog of the maker's service editor UI library that lists the rasters an operation
// could not add: a plain form with the list.
using System;
using System.Collections;
using System.Windows.Forms;

namespace ESRI.ImageServer.ServiceEditorUI
{
    public class ViewRasterDatasetsDialog : Form
    {
        private ListBox myList;

        public ViewRasterDatasetsDialog()
        {
            myList = new ListBox();
            myList.Dock = DockStyle.Fill;
            Controls.Add(myList);
        }

        public ArrayList RasterDatasetList
        {
            set
            {
                myList.Items.Clear();
                if (value != null)
                {
                    foreach (object item in value)
                    {
                        myList.Items.Add(item);
                    }
                }
            }
        }
    }
}
