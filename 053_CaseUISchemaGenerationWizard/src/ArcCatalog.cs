/*
 * Gives the wizard static access to the ArcCatalog host. The application is taken from the
 * add-in's registered hooks and cached, and the document, GxApplication, dockable window manager
 * and document events are each reached by casting from it, so any of them is null while no hook is
 * registered.
 */
using ESRI.ArcGIS.CaseTools; 
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcCatalog;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using System.Windows.Forms;
using ESRI.ArcGIS.Geometry;


namespace CaseUI.SchemaGenerationWizard
{
    internal static class ArcCatalog
    {
        private static IApplication s_app;

        public static IApplication Application
        {
            get
            {
	            if (s_app == null)
	            {
		            // A null result is not cached, so the lookup runs again on the next access
		            // until a matching hook has been registered.
		            s_app = Internal.AddInStartupObject.GetHook<IGxApplication>() as IApplication;
	            }
	            return s_app;
            }
        }

        public static IDocument Document
        {
            get
            {
                if (Application != null) return Application.Document;
                return null;
            }
        }

        public static IGxApplication ThisApplication
        {
            get { return Application as IGxApplication; }
        }

        public static IDockableWindowManager DockableWindowManager
        {
            get { return Application as IDockableWindowManager; }
        }
        public static IGxDocumentEvents_Event Events
        {
            get { return Document as IGxDocumentEvents_Event; }
        }

    }
}
