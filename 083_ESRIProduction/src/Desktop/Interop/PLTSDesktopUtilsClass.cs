// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// A COM class of the desktop framework's native library, created by its class id.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("A5A59129-9891-49B1-BF51-6A422DB86E33")]
    public class PLTSDesktopUtilsClass : IPLTSDesktopUtils
    {
        /// <summary>
        /// No member here has a managed body. For a ComImport class the runtime creates the native
        /// object from the class Guid and forwards each extern InternalCall member to it through
        /// IPLTSDesktopUtils, so the slot order comes from that interface and reordering members in
        /// this class changes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Application_DoesCommandBarExist(IApplication ipApp, string sCLSIDorPROGID);
        /// <summary>
        /// Takes the application as IApplication, unlike the Show members further down, which take
        /// AppRef.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Application_HideAllCommandBars(IApplication ipApp);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Application_InEditSession(IApplication ipApp);
        /// <summary>
        /// Takes no arguments, so whatever it reports comes from the native side and not from the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ArcMapSettings_GetLayerVisibility();
        /// <summary>
        /// The owner window goes in as a 32-bit int, so callers convert a handle first, for example
        /// with Handle.ToInt32(). The result is a plain string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string BrowseForDirectory(int hWnd, string sTitle, string sButtonCaption, string sStartingLocation);
        /// <summary>
        /// There are two results: the IGxObject is returned and the dialog comes back through the
        /// out parameter. IGxDialog lives in ESRI.ArcGIS.CatalogUI, which this file does not
        /// import, hence the full names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.Catalog.IGxObject BrowseForObject(int hWnd, string sTitle, string sButtonCaption, string sStartingLocation, ESRI.ArcGIS.Catalog.IGxObjectFilter ipGxFilter, out ESRI.ArcGIS.CatalogUI.IGxDialog ipDialog);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string BrowseForTextFile(int hWnd, string sTitle, string sButtonCaption, string sStartingLocation);
        /// <summary>
        /// Takes the feature class and the features as separate arguments and reports the outcome
        /// only as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Editor_DeleteFeatures(IEditor ipEditor, IFeatureClass ipFeatureClass, IEnumFeature ipFeatures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Editor_GetCurrentSubtypeCode(IEditor ipEditor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IFeatureClass Editor_GetFeatureClass(IEditor ipEditor, string sFeatureClassName);
        /// <summary>
        /// bCaseSensitive is passed through unchanged with the layer name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ILayer Editor_GetLayerFromName(IEditor ipEditor, string sLayerName, bool bCaseSensitive);
        /// <summary>
        /// The object pointer goes in as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ILayer Editor_GetLayerFromObjectPointer(IEditor ipEditor, int iObjPtr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Editor_IsEditing(IEditor ipEditor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Editor_UsingTemplates();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IApplication GetCurrentApplication();
        /// <summary>
        /// The frame is given as XMin and YMin followed by width and height, four doubles in that
        /// order. Swapping any of them still compiles, so keep the order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MxDoc_AddDataFrame(ESRI.ArcGIS.ArcMapUI.IMxDocument ipMxDoc, string sMapName, string sElementName, double dblXMin, double dblYMin, double dblWidth, double dblHeight);
        /// <summary>
        /// Several members return an esriSystem ISet, which is walked with Reset and then Next
        /// until Next returns null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.esriSystem.ISet MxDoc_GetDocWorkspaces(ESRI.ArcGIS.ArcMapUI.IMxDocument ipMxDoc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IMap MxDoc_GetMap(IMxDocument ipMxDoc, string sMapName, bool bCaseSensitive);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IGroupElement MxDoc_GroupSelectedElements(ESRI.ArcGIS.ArcMapUI.IMxDocument ipMxDoc, bool bPageLayout, string sElementName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.esriSystem.ISet MxDocument_GetFeatureLayers(ESRI.ArcGIS.ArcMapUI.IMxDocument ipMxDoc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.Carto.IMap MxDocument_GetFocusMap(ESRI.ArcGIS.ArcMapUI.IMxDocument ipMxDoc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.esriSystem.ISet MxDocument_GetStandaloneTables(ESRI.ArcGIS.ArcMapUI.IMxDocument ipMxDoc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MxDocument_SwitchActiveViewToPageLayout(ESRI.ArcGIS.ArcMapUI.IMxDocument ipMxDoc);
        /// <summary>
        /// From here on several members take AppRef instead of IApplication, so callers pass an
        /// AppRef object there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEditor Application_GetEditor(AppRef ipApp);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Application_ShowCommandBar(AppRef ipApp, string sCLSIDorPROGID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Application_ShowCommandBarIfAvailable(AppRef ipApp, string sCLSIDorPROGID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Application_TargetLayerName(AppRef ipApp);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseCurrentDocument();
        /// <summary>
        /// bIsRecursive here, and bNoCreate on the ICommandBars form below, are plain flags passed
        /// through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ICommandItem CommandBar_FindCommandItem(ICommandBar ipCommandBar, string sGUID, bool bIsRecursive);
        /// <summary>
        /// The bar and the command are both named by CLSID strings and placed by iIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommandBars_AddCommandItemToBar(ICommandBars ipCommandBars, string sCmndBarCLSID, string sCmndCLSID, int iIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ICommandItem CommandBars_FindCommandItem(ICommandBars ipCommandBar, string sGUID, bool bIsRecursive, bool bNoCreate);
        /// <summary>
        /// Note the argument order: the extension name comes first and the application second, the
        /// reverse of the Application_ members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Extension_IsEnabled(string sExtensionName, AppRef ipApp);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IDocument GetCurrentDocument();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetCurrentDocumentPath();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Registry_GetArcInfo8InstallPath();
        /// <summary>
        /// Differs from BrowseForObject in taking an IGxObjectFilterCollection and having no out
        /// dialog, so only the IGxObject comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.Catalog.IGxObject BrowseForObjectWithFilterCollection(int hWnd, string sTitle, string sButtonCaption, string sStartingLocation, ESRI.ArcGIS.CatalogUI.IGxObjectFilterCollection ipGxFilterCollection);
    }
}
