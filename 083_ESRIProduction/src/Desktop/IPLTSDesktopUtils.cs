// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Catalog;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ArcMapUI;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Clients bind to this IUnknown-only interface by vtable slot. Adding, removing or reordering
    /// any member shifts every later slot and breaks compiled callers, so new members belong at the
    /// end.
    /// </summary>
    [Guid("0D9504C6-DCE2-474E-AA50-F7D86FFD4E8E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPLTSDesktopUtils
    {
        bool Application_DoesCommandBarExist(IApplication ipApp, string sCLSIDorPROGID);
        void Application_HideAllCommandBars(IApplication ipApp);
        bool Application_InEditSession(IApplication ipApp);
        bool ArcMapSettings_GetLayerVisibility();
        string BrowseForDirectory(int hWnd, string sTitle, string sButtonCaption, string sStartingLocation);
        /// <summary>
        /// Besides returning the chosen object, it hands the caller the dialog through the out
        /// parameter ipDialog.
        /// </summary>
        ESRI.ArcGIS.Catalog.IGxObject BrowseForObject(int hWnd, string sTitle, string sButtonCaption, string sStartingLocation, ESRI.ArcGIS.Catalog.IGxObjectFilter ipGxFilter, out ESRI.ArcGIS.CatalogUI.IGxDialog ipDialog);
        string BrowseForTextFile(int hWnd, string sTitle, string sButtonCaption, string sStartingLocation);
        bool Editor_DeleteFeatures(IEditor ipEditor, IFeatureClass ipFeatureClass, IEnumFeature ipFeatures);
        int Editor_GetCurrentSubtypeCode(IEditor ipEditor);
        IFeatureClass Editor_GetFeatureClass(IEditor ipEditor, string sFeatureClassName);
        /// <summary>
        /// Layer lookups come in two forms: by name with a case-sensitivity flag here, and by an
        /// integer object pointer in the next member.
        /// </summary>
        ILayer Editor_GetLayerFromName(IEditor ipEditor, string sLayerName, bool bCaseSensitive);
        ILayer Editor_GetLayerFromObjectPointer(IEditor ipEditor, int iObjPtr);
        bool Editor_IsEditing(IEditor ipEditor);
        bool Editor_UsingTemplates();
        IApplication GetCurrentApplication();
        /// <summary>
        /// Takes the new frame's placement as a minimum corner plus width and height, all doubles,
        /// rather than as two corners.
        /// </summary>
        void MxDoc_AddDataFrame(ESRI.ArcGIS.ArcMapUI.IMxDocument ipMxDoc, string sMapName, string sElementName, double dblXMin, double dblYMin, double dblWidth, double dblHeight);
        ESRI.ArcGIS.esriSystem.ISet MxDoc_GetDocWorkspaces(ESRI.ArcGIS.ArcMapUI.IMxDocument ipMxDoc);
        IMap MxDoc_GetMap(IMxDocument ipMxDoc, string sMapName, bool bCaseSensitive);
        IGroupElement MxDoc_GroupSelectedElements(ESRI.ArcGIS.ArcMapUI.IMxDocument ipMxDoc, bool bPageLayout, string sElementName);
        ESRI.ArcGIS.esriSystem.ISet MxDocument_GetFeatureLayers(ESRI.ArcGIS.ArcMapUI.IMxDocument ipMxDoc);
        ESRI.ArcGIS.Carto.IMap MxDocument_GetFocusMap(ESRI.ArcGIS.ArcMapUI.IMxDocument ipMxDoc);
        ESRI.ArcGIS.esriSystem.ISet MxDocument_GetStandaloneTables(ESRI.ArcGIS.ArcMapUI.IMxDocument ipMxDoc);
        void MxDocument_SwitchActiveViewToPageLayout(ESRI.ArcGIS.ArcMapUI.IMxDocument ipMxDoc);
        /// <summary>
        /// From this member on, the application arrives as AppRef instead of the IApplication taken
        /// by the members above.
        /// </summary>
        IEditor Application_GetEditor(AppRef ipApp);
        void Application_ShowCommandBar(AppRef ipApp, string sCLSIDorPROGID);
        void Application_ShowCommandBarIfAvailable(AppRef ipApp, string sCLSIDorPROGID);
        string Application_TargetLayerName(AppRef ipApp);
        void CloseCurrentDocument();
        /// <summary>
        /// The command-item finders take the GUID as a string. The ICommandBars form adds bNoCreate
        /// on top of the recursion flag that this single-bar form takes.
        /// </summary>
        ICommandItem CommandBar_FindCommandItem(ICommandBar ipCommandBar, string sGUID, bool bIsRecursive);
        void CommandBars_AddCommandItemToBar(ICommandBars ipCommandBars, string sCmndBarCLSID, string sCmndCLSID, int iIndex);
        ICommandItem CommandBars_FindCommandItem(ICommandBars ipCommandBar, string sGUID, bool bIsRecursive, bool bNoCreate);
        bool Extension_IsEnabled(string sExtensionName, AppRef ipApp);
        IDocument GetCurrentDocument();
        string GetCurrentDocumentPath();
        string Registry_GetArcInfo8InstallPath();
        /// <summary>
        /// Differs from BrowseForObject in two ways: it takes a whole filter collection instead of
        /// one filter, and it returns no dialog through an out parameter.
        /// </summary>
        ESRI.ArcGIS.Catalog.IGxObject BrowseForObjectWithFilterCollection(int hWnd, string sTitle, string sButtonCaption, string sStartingLocation, ESRI.ArcGIS.CatalogUI.IGxObjectFilterCollection ipGxFilterCollection);
    }
}
