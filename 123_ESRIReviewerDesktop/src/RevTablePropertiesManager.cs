/*
 * Holds one shared RevTableProperties in a static field. Instance hands it out and builds a fresh
 * one if RemoveInstance has disposed and cleared it, so callers can release it and later get it
 * back.
 */
using System.Windows.Forms;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Desktop
{
    public sealed class RevTablePropertiesManager
    {
        static RevTableProperties instance = new RevTableProperties();

        public static RevTableProperties Instance
        {
            get
            {
                if (instance != null)
                    return instance;
                instance = new RevTableProperties();
                return instance;
            }
        }

        public static bool RemoveInstance()
        {
            if (instance != null)
            {
                instance.Dispose();
                instance = null;
            }
            // Returns true whether or not an instance existed.
            return true;
        }
    }
}
