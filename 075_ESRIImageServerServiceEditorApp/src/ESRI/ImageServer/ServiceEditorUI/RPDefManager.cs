// Stands in for the RPDef manager of the maker's service editor UI library, which is not here: it keeps what
// the caller sets and, having no form to show, answers as a cancelled dialog.
using System;
using System.Collections;
using ESRI.ArcGIS.Carto;

namespace ESRI.ImageServer.ServiceEditorUI
{
    public class RPDefManager
    {
        /// <summary>
        /// The title the manager shows: the name of the service definition being edited.
        /// </summary>
        public static string ImageServiceTitle;

        /// <summary>
        /// The parameters the user set, by name, and one entry per chosen parameter set.
        /// </summary>
        public static Hashtable Parameters = new Hashtable();
        public static ArrayList ParametersIs = new ArrayList();

        public FeatureLayer SetFootprintLayer;

        public bool Init(int parentWindow)
        {
            return true;
        }

        public bool onShow()
        {
            return false;
        }
    }
}
