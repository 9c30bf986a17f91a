/*
 * Static helpers behind an ArcGIS Server web editor. They look up layers, versions and field names
 * through the map server objects; start, save, reconcile and stop edit sessions; snap points to
 * nearby features; and draw vertex and highlight graphics into the editor's GraphicsDataSet.
 * StartEditing stores the layer's IWorkspaceEdit in the server context under the session ID, and
 * HasEdits, HasUndos, HasRedos, SaveEdits and StopEditing all fetch it back from there, so
 * StartEditing has to run first. Vertex graphics live in one FeatureGraphicsLayer per layer name,
 * each row tagged with an fid, beside a single ElementGraphicsLayer named
 * AGSEditor_SelectedFeature for the highlighted feature; the refresh methods re-query the server
 * for those fids. Spatial-reference checks and the pixel-to-map scale are cached in the request
 * items or the session, and UI changes go back to the browser as JavaScript callback results.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Web.UI;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Collections;
using System.Data;

using System.Runtime.InteropServices;

using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Connection;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.Display.Renderer;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using Page = System.Web.UI.Page;
using Map = ESRI.ArcGIS.ADF.Web.UI.WebControls.Map;
using MapFunctionality = ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.MapFunctionality;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.Local;
using ESRI.ArcGIS.ADF.Web.DataSources.Graphics;

using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Location;
using ESRI.ArcGIS.esriSystem;
using MapInformation = ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.MapInformation;
using Array = System.Array;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    using SimpleMarkerSymbol = ESRI.ArcGIS.ADF.Web.Display.Symbol.SimpleMarkerSymbol;
    using SimpleLineSymbol = ESRI.ArcGIS.ADF.Web.Display.Symbol.SimpleLineSymbol;
    using SimpleRenderer = ESRI.ArcGIS.ADF.Web.Display.Renderer.SimpleRenderer;
    using esriGeometryType = ESRI.ArcGIS.Geometry.esriGeometryType;
	#region EditorUtilities

	// provides utility methods for the editor operations
	public class EditorUtilities
	{
		#region SelectionTolerance

		// retrieve the selection tolerance in screen units
		static public double GetSelectionTolerance(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor)
		{
			// SelectionTolerance is a pixel count; ConvertPixelToleranceToDistance turns it into
			// map units using the current extent and view width, so the returned distance changes
			// with zoom.
			int pixelTol = editor.EditorTask.SelectionTolerance;
            return ConvertPixelToleranceToDistance(pixelTol, editor);
		}

		#endregion

		#region Layer Helper functions

        // gets the first FeatureLayer that has the specified, raw layer ID
        static internal ESRI.ArcGIS.Carto.IFeatureLayer GetFeatureLayerbyID(MapFunctionality mf, int layerID)
        {
            // Get ADF's MapResourceLocal object
            ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.MapResourceLocal mr = (ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.MapResourceLocal)mf.MapResource;

            // The resource is cast to MapResourceLocal, so the functionality must come from a
            // local connection; IMapServerObjects2 gives direct access to the server's layer
            // objects in the resource's data frame.
            IMapServerObjects2 mapSrvObjs = mr.MapServer as IMapServerObjects2;
            // The 'as' cast gives null when the layer with this ID is not a feature layer, and
            // that null is what the method returns.
            IFeatureLayer fLayer = mapSrvObjs.get_Layer(mf.MapResource.MapInformation.DataFrame, layerID) as IFeatureLayer;

            if (fLayer != null)
                return fLayer;
            else
                return null;
        }

		// Returns the ToolbarItem with the given name from the given Toolbar reference 
		// return null, if such a ToolbarItem does not exist.
        internal ESRI.ArcGIS.ADF.Web.UI.WebControls.ToolbarItem GetToolBarItemByName(ESRI.ArcGIS.ADF.Web.UI.WebControls.Toolbar toolbar, string name)
		{
			// Both sides are lower-cased so the match ignores case; when two items differ only in
			// case, the first in list order is returned.
			name = name.ToLower(); // convert to lower case for comparison

			try
			{
				IList mytoolbarItems = toolbar.ToolbarItems;
				int count = mytoolbarItems.Count;
				for (int i = 0; i < count; i++)
				{ // look for item with specific name
					ESRI.ArcGIS.ADF.Web.UI.WebControls.ToolbarItem TbItem = mytoolbarItems[i] as ESRI.ArcGIS.ADF.Web.UI.WebControls.ToolbarItem;
					if (TbItem.Name.ToLower() == name)
					{ // item exists ... 
						return TbItem; 
					} 
				} 
				return null; 
			} 
			catch (Exception ex) 
			{ 
				throw ex;
			} 
		}

		// searches the layer definitions for the one with the given ID
		static public LayerDescription GetLayerDescription(MapFunctionality mf, int layerID)
		{
			// Linear scan of the map description's layer descriptions; the first entry with a
			// matching LayerID is returned, or null when none matches.
			MapDescription md = mf.MapDescription;
			LayerDescription lyr = null;
			LayerDescription temp = null;
			for (int i = 0; i < md.LayerDescriptions.Length; i++)
			{
				temp = md.LayerDescriptions[i];
				if (temp.LayerID == layerID)
				{
					lyr = temp;
					break;
				}
			}
			return lyr;
		}

        // clears the current feature selection for a given layer
        static internal bool ClearCurrentSelection(int layerID, MapFunctionality mf)
        {
            // Returns true only when the layer had a non-empty selection; a missing layer or a
            // null or empty selection gives false, though an empty array is still replaced by
            // null.
            bool found = false;
            LayerDescription lyr = GetLayerDescription(mf, layerID);
            if (lyr != null)
            {
                if (lyr.SelectionFeatures != null)
                {
                    found = lyr.SelectionFeatures.Length > 0;
                    // Clearing the array on the functionality's MapDescription is what drops the
                    // selection; nothing is sent to the server here.
                    lyr.SelectionFeatures = null;
                }
            }
            return found;
        }

        /// <summary>
        /// Each ID string goes through int.Parse, so a non-numeric entry throws FormatException.
        /// Every layer is cleared even after one has reported a selection, because the call sits in
        /// the if condition and is not short-circuited by found.
        /// </summary>
        static internal bool ClearCurrentSelections(StringList layerIDs, MapFunctionality mf)
        {
            bool found = false;
            foreach (string layerID in layerIDs)
            {
                if (ClearCurrentSelection((int)int.Parse(layerID), mf))
                    found = true;
            }
            return found;
        }

		#endregion

		#region Return Message Functions

        // used when a server error occurs
        static internal void ReturnErrorMessage(WebControl control, string message)
        {
            // The client shows a localized error label followed by the message; single quotes are
            // escaped because the text is placed inside a single-quoted JavaScript string literal.
            string msgCall = String.Format("alert('{0} {1}')",
                GetStringResource("ServerActionBaseErrorLabel"), message.Replace("'", "\\'"));
            // The script is queued as a javascript callback result on the control and runs in the
            // browser when the callback response is processed.
            control.CallbackResults.Add(new CallbackResult(control, "javascript", new object[] { msgCall }));
        }

        // used when a server error occurs
        static internal void ReturnErrorMessage(CompositeControl control, string message)
        {
            // Builds the same script as the WebControl overload and adds it to the composite
            // control's callback results.
            string msgCall = String.Format("alert('{0} {1}')",
                GetStringResource("ServerActionBaseErrorLabel"), message.Replace("'", "\\'"));
            control.CallbackResults.Add(new CallbackResult(control, "javascript", new object[] { msgCall }));
        }

        // used when the message is a warning.
        static internal void ReturnMessage(WebControl control, string message)
        {
            // setTimeout with 0 defers the alert until the current client script has finished.
            // CRLF pairs become spaces because a raw line break cannot appear inside a JavaScript
            // string literal.
            string msgCall = String.Format("setTimeout(function() {{ alert('{0}'); }} ,0)", message.Replace("'", "\\'").Replace("\r\n", " "));
            control.CallbackResults.Add(new CallbackResult(control, "javascript", new object[] { msgCall }));
        }

        // used when the message is a warning.
        static internal void ReturnMessage(CompositeControl control, string message)
        {
            string msgCall = String.Format("setTimeout(function() {{alert('{0}'); }},0)", message.Replace("'", "\\'"));
            control.CallbackResults.Add(new CallbackResult(control, "javascript", new object[] { msgCall }));
        }

		#endregion

        #region Query for versions

        /// <summary>
        /// Groups the map's versioned geodatabase layers by the key from GetDbAndFCRegistrationKey:
        /// the outer key describes the database connection, plus a not-versioned marker when it
        /// applies, and the inner map goes from layer name to layer ID. A layer is left out when
        /// its workspace is not IVersion or is a historical version, when the workspace property
        /// probe fails, when anything in the loop body throws, or when the key comes back empty.
        /// </summary>
        static internal Dictionary<string, Dictionary<string, int>> GetSdeLayerList(ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.MapResourceLocal mr)
        {
            Dictionary<string, Dictionary<string, int>> layers = new Dictionary<string, Dictionary<string, int>>();

            // ADF contexts
            IServerContext gsc = mr.ServerContextInfo.ServerContext;
            IMapServer mapSrv = gsc.ServerObject as IMapServer;
            IMapServerObjects2 mapSrvObjs = mapSrv as IMapServerObjects2;
            string df = mr.DataFrame;

            // Query MapServer for all layers at the root level ...
            IMap pMap = mapSrvObjs.get_Map(df);
            // CreateObject makes the UID inside the server context, next to the map it is passed
            // to; get_Layers then returns only layers of that type, searching nested layers as
            // well because the second argument is true.
            UID pUID = gsc.CreateObject("esriSystem.UID") as UID;
            pUID.Value = "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}"; //"{E156D7E4-22AF-11D3-9F99-00C04F6BC78E}" --> returns Group Layers too
            ILayer pLayer = null;
            IEnumLayer pLayers = pMap.get_Layers(pUID, true);
            pLayer = pLayers.Next(); // obtain 1st Layer
            // Every path through the loop body advances pLayers.Next() before continuing; an early
            // continue that skipped this would revisit the same layer forever.
            while (pLayer != null)
            {
                try
                {
                    // obtain DataSet from Layer
                    // check the workspace and verify that the workspace.version = null - skip ...                        
                    IDataset ds = pLayer as IDataset;
                    if (ds != null && ds.Workspace != null)
                    {
                        IWorkspace ws = ds.Workspace;
                        IVersion ver = ws as IVersion;
                        // Only workspaces that implement IVersion and are not historical versions
                        // go further.
                        if (ver == null)
                        {
                            pLayer = pLayers.Next();
                            continue;
                        }
                        else
                        {
                            IHistoricalVersion histVer = ws as IHistoricalVersion;
                            if (histVer != null)
                            {
                                pLayer = pLayers.Next();
                                continue;
                            }
                        }

                        // check for SdeIsNotMultiversioned exception
                        IWorkspaceProperties wsProps = ws as IWorkspaceProperties;
                        if (wsProps != null)
                        {
                            try
                            {
                                // Reading these two properties acts as a probe: if either read
                                // throws, the layer is skipped.
                                IWorkspaceProperty hasEditSessions = wsProps[esriWorkspacePropertyGroupType.esriWorkspacePropertyGroup,
                                    (int)esriWorkspaceProperty.esriWorkspaceHasEditSessions];
                                IWorkspaceProperty serverVersion = wsProps[esriWorkspacePropertyGroupType.esriWorkspacePropertyGroup,
                                    (int)esriWorkspaceProperty.esriWorkspaceServerVersion];
                            }
                            catch
                            {
                                pLayer = pLayers.Next();
                                continue;
                            }
                        }

                        // Check for sde workspace - skip this layer if it is not an sde layer ...
                        IGeoFeatureLayer layerGFL = pLayer as IGeoFeatureLayer;
                        // A layer that is not an IGeoFeatureLayer makes this line throw, and the
                        // surrounding catch moves on to the next layer.
                        string conInfo = GetDbAndFCRegistrationKey(layerGFL.FeatureClass);
                        if (!string.IsNullOrEmpty(conInfo))
                        {
                            // Dictionary.Add throws when a second layer under the same key has a
                            // name already present; the outer catch then drops that later layer,
                            // so the first name wins.
                            if (layers.ContainsKey(conInfo))
                            {
                                layers[conInfo].Add(pLayer.Name, mapSrvObjs.get_LayerID(df, pLayer));
                            }
                            else
                            {
                                layers[conInfo] = new Dictionary<string, int>();
                                layers[conInfo].Add(pLayer.Name, mapSrvObjs.get_LayerID(df, pLayer));
                            }
                        }
                    }
                }
                catch { }
                pLayer = pLayers.Next();
            }

            return layers;
        }

        /// <summary>
        /// Builds the grouping key for a feature class. File-based workspaces use their path, and
        /// server connections use a string assembled from the connection properties. Either form
        /// gets a [not versioned] suffix when the class is not registered as versioned. An empty
        /// string is returned when the workspace's full name is not an IWorkspaceName.
        /// </summary>
        private static string GetDbAndFCRegistrationKey(IFeatureClass fc)
        {
            IDataset fdDataset = fc as IDataset;
            IDataset wsDataset = fdDataset.Workspace as IDataset;
            IName fullName = wsDataset.FullName;
            IWorkspaceName workspaceName = fullName as IWorkspaceName;
            if (workspaceName != null)
            {
                // Do Registered As Versioned check
                bool registered = false;
                IVersionedObject fdVersionedObject = fdDataset as IVersionedObject;
                if (fdVersionedObject != null)
                {
                    registered = fdVersionedObject.IsRegisteredAsVersioned;
                }

                // If connection is via a file-based workspace
                if (workspaceName.PathName != "")
                    if (registered == true)
                        return workspaceName.PathName;
                    else
                        return workspaceName.PathName + "[not versioned]";

                // If connection is via a server ...
                IPropertySet propertySet = workspaceName.ConnectionProperties;

                // GetAllProperties returns parallel arrays of names and values. Each wanted
                // property is found by exact, case-sensitive name, and IndexOf gives -1 for a
                // property the connection lacks, which leaves that part out of the key.
                System.Object names, values;
                propertySet.GetAllProperties(out names, out values);
                object[] objNameArray = (System.Object[])names;
                object[] objValueArray = (System.Object[])values;
                int serverIndex = System.Array.IndexOf(objNameArray, "SERVER");
                int instanceIndex = System.Array.IndexOf(objNameArray, "INSTANCE");
                int databaseIndex = System.Array.IndexOf(objNameArray, "DATABASE");
                int userIndex = System.Array.IndexOf(objNameArray, "USER");
                int versionIndex = System.Array.IndexOf(objNameArray, "VERSION");
                int authModeIndex = System.Array.IndexOf(objNameArray, "AUTHENTICATION_MODE");

                // Example with DBMS authentication, VERSION SDE.DEFAULT, USER editor, DATABASE
                // gis, SERVER host and INSTANCE 5151: the key becomes 'SDE.DEFAULT
                // (editor@gis::host:5151)'. Any authentication mode other than DBMS adds ' (mode)
                // ' right after the opening parenthesis.
                string dbRegistrationKey = "";

                if (versionIndex >= 0)
                {
                    dbRegistrationKey += objValueArray[versionIndex];
                }
                dbRegistrationKey += " (";
                if (authModeIndex >= 0 && objValueArray[authModeIndex].ToString() != "DBMS")
                {
                    dbRegistrationKey += " (" + objValueArray[authModeIndex] + ") ";
                }
                if (userIndex >= 0)
                {
                    dbRegistrationKey += objValueArray[userIndex] + "@";
                }
                if (databaseIndex >= 0)
                {
                    dbRegistrationKey += objValueArray[databaseIndex] + "::";
                }
                if (serverIndex >= 0)
                {
                    dbRegistrationKey += objValueArray[serverIndex];
                }
                if (instanceIndex >= 0)
                {
                    dbRegistrationKey += ":" + objValueArray[instanceIndex];
                }
                dbRegistrationKey += ")";
                // The suffix keeps versioned and unversioned classes on the same connection under
                // separate keys.
                if (registered == false)
                {
                    dbRegistrationKey += "[not versioned]";
                }
                return dbRegistrationKey;
            }

            // The empty string tells GetSdeLayerList to leave the layer out.
            return "";
        }

        // builds a dictionary of key/value pairs for layer names when layerIDs not specified
        // else just return that subset of the layer names in the map
        static internal Dictionary<string, int> GetLayerList(MapResourceLocal mr, List<string> allowedLayers, bool SDEWorkspaceOnly)
        {
            // Keys are layer names and values are layer IDs, so two layers with the same name
            // cannot both appear; in both branches the first one met is kept.
            Dictionary<string, int> tempDict = new Dictionary<string, int>();

            // ADF contexts
            IServerContext gsc = mr.ServerContextInfo.ServerContext;
            IMapServer mapSrv = gsc.ServerObject as IMapServer;
            IMapServerObjects2 mapSrvObjs = mapSrv as IMapServerObjects2;
            string df = mr.DataFrame;

            // Query MapServer for all layers at the root level ...
            IMap pMap = mapSrvObjs.get_Map(df);
            // An explicit ID list replaces enumeration entirely. SDEWorkspaceOnly is not applied
            // here, IDs are parsed with int.Parse, and IDs for which get_Layer returns null are
            // dropped.
            if (allowedLayers != null && allowedLayers.Count > 0)
            {
                int tempLayerID;
                ILayer tempLayer;
                string tempLayerName;
                foreach (string layerID in allowedLayers)
                {
                    tempLayerID = int.Parse(layerID);
                    tempLayer = mapSrvObjs.get_Layer(df, tempLayerID);
                    if (tempLayer != null)
                    {
                        tempLayerName = tempLayer.Name;
                        if (!tempDict.ContainsKey(tempLayerName)) // guard against duplicates - shouldn't happen
                            tempDict.Add(tempLayerName, tempLayerID);
                    }
                }
                return tempDict;
            }

            UID pUID = gsc.CreateObject("esriSystem.UID") as UID;
            pUID.Value = "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}"; //"{E156D7E4-22AF-11D3-9F99-00C04F6BC78E}" --> returns Group Layers too
            ILayer pLayer = null;
            IEnumLayer pLayers = pMap.get_Layers(pUID, true);
            pLayer = pLayers.Next(); // obtain 1st Layer
            // As in GetSdeLayerList, each branch advances the enumerator before continuing.
            while (pLayer != null)
            {
                string name = pLayer.Name; // key
                if (tempDict.ContainsKey(name))
                {
                    pLayer = pLayers.Next();
                    continue;
                }
                // Check for sde workspace - skip this layer if it is not an sde layer ...
                if (SDEWorkspaceOnly && !IsSDEWorkspaceLayer(pLayer))
                {
                    pLayer = pLayers.Next();
                    continue;
                }

                // add key/value pair to list
                int layerID = mapSrvObjs.get_LayerID(df, pLayer); // value
                tempDict.Add(name, layerID);
                pLayer = pLayers.Next();
            }

            return tempDict;
        }

        /// <summary>
        /// True only for layers whose dataset lives in a remote database workspace. Layers that are
        /// not datasets, have no workspace, or throw during the check all give false.
        /// </summary>
        private static bool IsSDEWorkspaceLayer(ILayer layer)
        {
            IDataset ds = layer as IDataset;
            try
            {
                if (ds != null && ds.Workspace != null && ds.Workspace.Type == esriWorkspaceType.esriRemoteDatabaseWorkspace)
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }

            return false;
        }

        // must initialize data source first
        static internal void GetVersions(MapResourceLocal mr, List<string> versions, List<string> layers)
        {
            // Initialization failures are swallowed and the versions list is returned unchanged,
            // so callers see no versions rather than an error.
            try
            {
                if (!mr.DataSource.Initialized)
                    mr.DataSource.Initialize();

                if (!mr.Initialized)
                    mr.Initialize();
            }
            catch // do not return any versions, just return
            {
                return;
            }

            // ADF Contexts
            IServerContext gsc = mr.ServerContextInfo.ServerContext;
            IMapServer mapSrv = gsc.ServerObject as IMapServer;
            IMapServerObjects2 mapSrvObjs = mapSrv as IMapServerObjects2;
            MapInformation info = mr.MapInformation as MapInformation;
            string df = info.DataFrame;

            // obtain all unique/registered SDE versions from the workspaces
            if (layers.Count > 0)
            {
                // Only the first layer ID is used, so all versions come from that one layer's
                // workspace.
                ILayer layer = mapSrvObjs.get_Layer(df, int.Parse(layers[0]));
                if (layer != null)
                    GetVersionsFromLayer(versions, layer);
            }
        }

		/// <summary>
		/// Fills versions with every version name of the layer's versioned workspace, then sorts
		/// the whole list, including anything it held before. When the feature class is not
		/// registered as versioned, the method returns early and the list stays unchanged and
		/// unsorted. The layer must be an IFeatureLayer, because the direct cast throws
		/// InvalidCastException otherwise.
		/// </summary>
		static internal void GetVersionsFromLayer(List<string> versions, ILayer layer)
		{
			if (versions == null || layer == null)
				throw new ArgumentNullException();

			// hook into the active workspace of the service, it should be from a non-leaky sde factory
			IDataset dataset = ((IFeatureLayer)layer).FeatureClass as IDataset;
			if (dataset != null)
			{
				IVersionedObject versionObject = dataset as IVersionedObject;
				if (versionObject != null)
				{
					if (!versionObject.IsRegisteredAsVersioned) // leave now ... no versions available (only DEFAULT at this point)
						return;
				}

				IVersionedWorkspace versionWorkspace = dataset.Workspace as IVersionedWorkspace; // SDE Workspace ... always checking here
				if (versionWorkspace != null)
				{
					IEnumVersionInfo allVersions = versionWorkspace.Versions;
					// Reset puts the enumerator at the start before the Next loop; Next returns
					// null after the last version.
					allVersions.Reset();
					IVersionInfo version = allVersions.Next();
					while (version != null)
					{
						versions.Add(version.VersionName); // store the version name to the list
						version = allVersions.Next();
					}
				}
			}
			versions.Sort();
		}

		#endregion

        #region Parent Editor

		// walks up the parents for an Editor instance...
		static internal ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor GetParentEditor(Control control)
		{
			// The search starts at the control's parent, so the control itself is never returned
			// even when it is an Editor; null means no ancestor is an Editor.
			Control parent = control.Parent;
			while (parent != null)
			{
                 if (parent is ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor)
                 {
                     return (ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor)parent;
                 }
				 parent = parent.Parent;
			}
			return null;
		}

       #endregion

        #region Vertex

        // Simple Marker Symbol
        static private SimpleMarkerSymbol GetVertexSymbol(System.Drawing.Color color)
        {
            // A triangle marker of width 7 in the given colour; CreateVertexLayer uses it as the
            // renderer symbol for every vertex graphics layer.
            SimpleMarkerSymbol sms = new SimpleMarkerSymbol();
            sms.Type = MarkerSymbolType.Triangle;
            sms.Color = color;
            sms.Width = 7;
            return sms;
        }

        // show feature vertices from a RecordSet for a given feature
        static internal void ShowFeatureVertices(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor, List<int> fids)
        {
            // Shortcut that works on the editor's currently selected layer and feature layer.
            ESRI.ArcGIS.ADF.ArcGISServer.Editor.EditorUtilities.ShowFeatureVertices(editor, editor.FeatureLayer, editor.SelectedLayerID, fids);
        }

        // show feature vertices from a RecordSet for a given feature
        static internal void ShowFeatureVertices(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor, IFeatureLayer featureLayer, int layerID, List<int> fids)
        {
            // Vertex graphics for a layer are kept in a FeatureGraphicsLayer named after the
            // layer, which is created on first use.
            FeatureGraphicsLayer fgl = null;
            string layerName = featureLayer.Name;
            GraphicsDataSet graphics = editor.GraphicsDataSet;
            if (graphics.Tables.Contains(layerName))
                fgl = graphics.Tables[layerName] as FeatureGraphicsLayer;
            else
                fgl = CreateVertexLayer(editor, layerName);

            // remove features from vertex layer
            DataRow row;
            int fid = -1;
            // Walking backwards lets rows be removed without shifting the indexes still to be
            // visited. Only rows whose fid is being re-shown are removed, so the vertices of other
            // features stay on screen.
            for (int x = fgl.Rows.Count - 1; x >= 0; x--)
            {
                row = fgl.Rows[x];
                fid = (int) row["fid"];
                if (fids.Contains(fid))
                    fgl.Rows.Remove(row);
            }

            // no other rows to query for
            if (fids.Count == 0)
                return;

            // Field names come from the map server's layer info, not from the ArcObjects feature
            // class.
            string fidFieldName = EditorUtilities.GetFIDFieldName(editor, layerID);
            string shapeFieldName = EditorUtilities.GetShapeFieldName(editor, layerID);
            IFeatureClass fc = featureLayer.FeatureClass;

            // query server for FID for this feature
            RecordSet rs = GetFeatures(editor, layerID, fidFieldName, shapeFieldName, fids); // no geometry generalization needed
            // When the query fails or returns nothing, the rows for these fids have already been
            // removed, so those features end up with no vertices shown.
            if (rs == null || rs.Records.Length < 1)
                return;

            // add vertices from recordset
            AddVertices(editor, fgl, rs, shapeFieldName, fidFieldName);
        }

        /// <summary>
        /// Overload for the editor's selected layer, used by SetHighlightedFeature.
        /// </summary>
        static private RecordSet GetFeatures(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor, string fidFieldName, 
            string shapeFieldName, List<int> fids)
        {
            return GetFeatures(editor, editor.SelectedLayerID, fidFieldName, shapeFieldName, fids);
        }

        /// <summary>
        /// Builds a where clause listing every fid: fids 4, 9 and 12 give '&lt;fid field&gt; IN
        /// (4,9,12)'. The last fid is appended outside the loop to close the list, so callers pass
        /// at least one fid; ShowFeatureVertices returns before calling when its list is empty.
        /// Only the shape field is requested, and the output spatial reference is the map's, so the
        /// returned coordinates can be drawn straight onto the map.
        /// </summary>
        static private RecordSet GetFeatures(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor, int layerID, string fidFieldName, 
            string shapeFieldName, List<int> fids)
        {
            RecordSet rs = null;

            QueryFilter qf = new QueryFilter();
            StringBuilder fidString = new StringBuilder(256);
            fidString.AppendFormat("{0} IN (", fidFieldName);
            for (int x = 0; x < fids.Count - 1; x++)
            {
                fidString.AppendFormat("{0},", fids[x].ToString());
            }
            fidString.AppendFormat("{0})", fids[fids.Count - 1]);
            qf.WhereClause = fidString.ToString();
            qf.SubFields = shapeFieldName;
            qf.SpatialReferenceFieldName = shapeFieldName;
            qf.OutputSpatialReference = Converter.FromAdfSpatialReference(editor.Map.SpatialReference);

            // The query targets the same layer whose field names were passed in.
            rs = editor.MapFunctionality.MapResource.MapServerProxy.QueryFeatureData(editor.MapFunctionality.MapResource.MapServerInfo.Name,
                layerID, qf);

            return rs;
        }

        /// <summary>
        /// When the dataset has no tables yet, the highlight table is created first, so
        /// AGSEditor_SelectedFeature exists before any vertex table. Each vertex layer renders
        /// point features with a SimpleRenderer and carries an integer fid column that ties its
        /// rows to features.
        /// </summary>
        static private FeatureGraphicsLayer CreateVertexLayer(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor, string tableName)
        {
            GraphicsDataSet graphics = editor.GraphicsDataSet;
            if (graphics.Tables.Count == 0)
                CreateHighlightTable(graphics);

            SimpleRenderer sr = new SimpleRenderer();
            sr.Symbol = GetVertexSymbol(editor.EditorTask.VertexColor);
            FeatureGraphicsLayer fgl = new FeatureGraphicsLayer(tableName, ESRI.ArcGIS.ADF.Web.FeatureType.Point, sr);
            graphics.Tables.Add(fgl);
            fgl.Columns.Add("fid", typeof(int));
            return fgl;
        }

        /// <summary>
        /// Drops every vertex row for the named layer; a missing table is ignored.
        /// </summary>
        static internal void ClearLayerVertices(string layerName, GraphicsDataSet graphics)
        {
            if (graphics.Tables.Contains(layerName))
            {
                FeatureGraphicsLayer fgl = graphics.Tables[layerName] as FeatureGraphicsLayer;
                fgl.Clear();
            }
        }

        /// <summary>
        /// Keeps only the rows whose fid is in exceptFids. The index advances only when a row is
        /// kept, because RemoveAt shifts the next row into the current position. ArrayList.Contains
        /// compares with Equals, so exceptFids must hold boxed ints to match the int fid column.
        /// </summary>
        static internal void ClearLayerVertices(string layerName, GraphicsDataSet graphics, ArrayList exceptFids)
        {
            if (graphics.Tables.Contains(layerName))
            {
                FeatureGraphicsLayer fgl = graphics.Tables[layerName] as FeatureGraphicsLayer;
                DataRow row;
                for (int i = 0; i < fgl.Rows.Count; )
                {
                    row = fgl.Rows[i];
                    if (!exceptFids.Contains(row["fid"]))
                        fgl.Rows.RemoveAt(i);
                    else
                        i++;
                }
            }
        }

        /// <summary>
        /// Adds one Multipoint row per record, tagged with its fid, and fills it with every ring or
        /// path point. The geometry type is taken from the editor's current feature layer, and any
        /// type other than polygon or polyline still gets a row, but one with no points.
        /// </summary>
        static void AddVertices(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor, FeatureGraphicsLayer fgl, RecordSet rs, string shapeFieldName, string fidFieldName)
        {
            esriGeometryType fcGeomType = editor.FeatureLayer.FeatureClass.ShapeType;
            Field[] fields = rs.Fields.FieldArray;
            int shapeIndex = -1;
            int fidIndex = -1;

            // Both field indexes are found by exact name in the returned field array; if either is
            // absent, nothing is drawn.
            for (int x = 0; x < fields.Length; x++)
            {
                if (fields[x].Name == shapeFieldName)
                    shapeIndex = x;
                if (fields[x].Name == fidFieldName)
                    fidIndex = x;
            }

            // sanity check...
            if (shapeIndex == -1 || fidIndex == -1)
                return;

            for (int x = 0; x < rs.Records.Length; x++)
            {
                ESRI.ArcGIS.ADF.Web.Geometry.Multipoint mp = new ESRI.ArcGIS.ADF.Web.Geometry.Multipoint();
                object[] values = rs.Records[x].Values;
                // The row is added and given its fid first; the vertices are then put into mp's
                // point collection.
                fgl.Add(mp)["fid"] = values.GetValue(fidIndex);

                ESRI.ArcGIS.ADF.Web.Geometry.PointCollection pc = mp.Points;
                if (fcGeomType == esriGeometryType.esriGeometryPolygon)
                {
                    PolygonN poly = values.GetValue(shapeIndex) as PolygonN;
                    if (poly != null)
                    {
                        foreach (Ring ring in poly.RingArray)
                        {
                            foreach (Point p in ring.PointArray)
                            {
                                PointN point = p as PointN;
                                pc.Add(new ESRI.ArcGIS.ADF.Web.Geometry.Point(point.X, point.Y));
                            }
                        }
                    }
                }
                else if (fcGeomType == esriGeometryType.esriGeometryPolyline)
                {
                    PolylineN line = values.GetValue(shapeIndex) as PolylineN;
                    if (line != null)
                    {
                        foreach (ESRI.ArcGIS.ADF.ArcGISServer.Path path in line.PathArray)
                        {
                            foreach (Point p in path.PointArray)
                            {
                                PointN point = p as PointN;
                                pc.Add(new ESRI.ArcGIS.ADF.Web.Geometry.Point(point.X, point.Y));
                            }
                        }
                    }
                }
            }
        }

        // refreshes any existing layers that have vertex displays outstanding
        static internal void RefreshLayerVertices(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor, Map map)
        {
            // A missing editor, graphics dataset, task or map functionality ends the refresh
            // without error.
            if (editor == null)
                return;

            GraphicsDataSet graphics = editor.GraphicsDataSet;
            if (graphics == null || graphics.Tables.Count == 0)
                return;

            EditorTask task = editor.EditorTask;
            if (task == null)
                return;

            MapFunctionality mf = editor.MapFunctionality;
            if (mf == null)
                return;

            System.Drawing.Color color = task.VertexColor;
            IFeatureLayer layer = null;
            Dictionary<string, int> dict = null;
            // Every table other than the highlight table is treated as a vertex layer whose table
            // name is a layer name.
            foreach (DataTable fgl in graphics.Tables)
            {
                if (fgl.TableName == "AGSEditor_SelectedFeature")
                    continue;

                if (fgl.Rows.Count > 0) // query server ...
                {
                    // The name-to-ID map is built once, and only when some table has rows. It
                    // holds the task's editable layers, or every remote-database layer when none
                    // are listed.
                    if (dict == null)
                        dict = EditorUtilities.GetLayerList(mf.MapResource as ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.MapResourceLocal, editor.EditorTask.EditableLayers, true);
                    layer = EditorUtilities.GetFeatureLayerbyID(mf, dict[fgl.TableName]);
                    if (layer != null)
                    {
                        EditorUtilities.RefreshLayerVertices(editor, layer, dict[fgl.TableName], fgl.TableName);
                    }
                }
            }
        }

        /// <summary>
        /// Re-queries the vertices shown for the editor's selected layer.
        /// </summary>
        static public void RefreshLayerVertices(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor)
        {
            EditorUtilities.RefreshLayerVertices(editor, editor.FeatureLayer, editor.SelectedLayerID, editor.SelectedLayerName);
        }

        // clear current vertex graphics and re-query the server
        static internal void RefreshLayerVertices(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor, IFeatureLayer featureLayer, int layerID, string layerName)
        {
            // Re-queries every feature whose vertices are shown for the layer: the fids are
            // collected, the table is emptied, and ShowFeatureVertices fetches fresh geometry.
            // Because the table is cleared first, the removal pass inside ShowFeatureVertices
            // finds nothing to remove. Nothing happens when the table is missing or empty.
            GraphicsDataSet graphics = editor.GraphicsDataSet;
            if (!graphics.Tables.Contains(layerName))
                return;

            FeatureGraphicsLayer fgl = graphics.Tables[layerName] as FeatureGraphicsLayer;
            if (fgl.Rows.Count == 0)
                return;

            // save fids and refetch values from server ...
            List<int> fids = new List<int>();
            foreach (DataRow row in fgl.Rows)
            {
                // CreateVertexLayer types the fid column as int, so the unboxing cast holds.
                fids.Add((int)row["fid"]);
            }
            fgl.Clear(); // clear rows ...
            EditorUtilities.ShowFeatureVertices(editor, featureLayer, layerID, fids); // server query and add ...
        }

        static public void ShowLayerVertices(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor)
        {
            try
            {
                // Any exception in this block, including a null layer description for the selected
                // layer, is reported to the browser as an alert rather than thrown.
                string layerName = editor.FeatureLayer.Name;
                GraphicsDataSet graphics = editor.GraphicsDataSet;
                FeatureGraphicsLayer fgl;
                if (graphics.Tables.Contains(layerName))
                {
                    fgl = graphics.Tables[layerName] as FeatureGraphicsLayer;
                    // The layer's vertex rows are cleared before the selection is read, so an
                    // empty selection leaves no vertices shown.
                    fgl.Rows.Clear(); // blow away existing rows ...
                }

                LayerDescription ld = EditorUtilities.GetLayerDescription(editor.MapFunctionality, editor.SelectedLayerID);
                int[] fids = ld.SelectionFeatures;
                if (fids == null || fids.Length == 0)
                    return;

                // copy the selection into a generic list
                List<int> fidsList = new List<int>();
                fidsList.AddRange(fids);

                // The selection array is copied into a List because ShowFeatureVertices takes
                // List<int>; that method then queries and draws every selected feature.
                ShowFeatureVertices(editor, fidsList);
            }
            catch (Exception ex)
            {
                // Uses the exception text when there is some, otherwise a localized fallback
                // message.
                if (!String.IsNullOrEmpty(ex.Message))
                    ReturnErrorMessage(editor.Map, ex.Message);
                else
                    ReturnErrorMessage(editor.Map, GetStringResource("TaskEditorExceptionWhileRetrievingSelectedFeatures"));
            }
        }

        // determines if any vertices are currently being displayed for the current editable layer.
        static public bool VerticesDisplayedForCurrentLayer(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor)
        {
            GraphicsDataSet graphics = editor.GraphicsDataSet;
            if (!graphics.Tables.Contains(editor.SelectedLayerName))
                return false;

            FeatureGraphicsLayer fgl = graphics.Tables[editor.SelectedLayerName] as FeatureGraphicsLayer;
            return fgl.Rows.Count > 0;
        }

        #endregion

        #region Feature Highlight

        /// <summary>
        /// Redraws the single highlighted feature by reading its FID from the highlight table and
        /// running SetHighlightedFeature again, which fetches its geometry anew. Returns false when
        /// highlighting is off, the table is absent, or the table does not hold exactly one row.
        /// </summary>
        static public bool RefreshHighlightedFeature(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor)
        {
            if (!editor.EditorTask.ShowFeatureHighlight)
                return false;

            GraphicsDataSet graphics = editor.GraphicsDataSet;
            if (graphics.Tables.Contains("AGSEditor_SelectedFeature"))
            {
                // refetch and draw feature geometry

                ElementGraphicsLayer egl = graphics.Tables["AGSEditor_SelectedFeature"] as ElementGraphicsLayer;
                if (egl.Rows.Count == 1)
                {
                    int fid = (int)egl.Rows[0]["FID"];
                    SetHighlightedFeature(editor, fid);
                    return true;
                }
            }
            return false;

        }

        /// <summary>
        /// Replaces the highlight with feature fid. Passing -1 only clears it, and the return value
        /// then tells whether a previous highlight was removed. Otherwise true is returned only
        /// when the feature's geometry was fetched and converted; any exception is swallowed and
        /// gives false.
        /// </summary>
        static public bool SetHighlightedFeature(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor, int fid)
        {
            try
            {
                if (!editor.EditorTask.ShowFeatureHighlight)
                    return false;

                Map map = editor.Map;
                GraphicsDataSet graphics = editor.GraphicsDataSet;
                if (graphics == null)
                    return false;

                // blow away all old rows, highlighted feature is represented as either empty or 1 row
                ElementGraphicsLayer egl = null;
                bool removed = false;
                if (graphics.Tables.Contains("AGSEditor_SelectedFeature"))
                {
                    egl = graphics.Tables["AGSEditor_SelectedFeature"] as ElementGraphicsLayer;
                    if (egl.Rows.Count > 0)
                        removed = true;
                    egl.Clear();
                }
                else // add necessary infrastructure if not available
                    egl = CreateHighlightTable(graphics);

                // if we did not have a feature to highlight, just return now ...
                if (fid == -1)
                    return removed;

                // Query server and add new feature to highlight collection
                IFeatureClass fc = editor.FeatureLayer.FeatureClass;
                List<int> fids = new List<int>();
                fids.Add(fid);
                string fidFieldName = EditorUtilities.GetFIDFieldName(editor, editor.SelectedLayerID);
                string shapeFieldName = EditorUtilities.GetShapeFieldName(editor, editor.SelectedLayerID);
                // GetFeatures here targets the editor's selected layer, the same layer the field
                // names were read from.
                RecordSet rs = GetFeatures(editor, fidFieldName, shapeFieldName, fids);

                GraphicElement ge = CreateGraphicElement(rs, shapeFieldName, fc.ShapeType, editor.EditorTask.FeatureHighlightColor);
                if (ge != null)
                {
                    // Transparency is set to 0 here, replacing the 60 that CreateGraphicElement
                    // gives line symbols.
                    ge.Symbol.Transparency = 0;
                    egl.Add(ge)["FID"] = fid;
                    return true;
                }
            }
            catch { } // no feature highlight error...
            return false;
        }

        /// <summary>
        /// Clears the attribute panel's cache and refreshes it, then forwards its callback results
        /// to the caller's collection, or to the map's when caller is null. Copying is skipped when
        /// caller is the panel's own collection, which would otherwise be copied into itself. Does
        /// nothing unless AttributesEditor is an EditAttributesPanel.
        /// </summary>
        static public void RefreshAttributes(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor, CallbackResultCollection caller)
        {
            EditAttributesPanel panel = editor.AttributesEditor as EditAttributesPanel;
            if (panel != null)
            {
                panel.ClearCache();
                panel.Refresh();
                if (caller != null)
                {
                    if (caller != panel.CallbackResults)
                        caller.CopyFrom(panel.CallbackResults);
                }
                else
                    editor.Map.CallbackResults.CopyFrom(panel.CallbackResults);
            }
        }

        /// <summary>
        /// Creates the single highlight table with an integer column named 'FID'; vertex tables use
        /// a column named 'fid' instead.
        /// </summary>
        static private ElementGraphicsLayer CreateHighlightTable(GraphicsDataSet graphics)
        {
            ElementGraphicsLayer egl = new ElementGraphicsLayer("AGSEditor_SelectedFeature"); // rendering parameters could be set from Editor
            egl.Columns.Add("FID", typeof(int));
            graphics.Tables.Add(egl);
            return egl;
        }

        /// <summary>
        /// Empties the highlight table and returns whether it held a row; unlike
        /// SetHighlightedFeature, it never creates the table or queries the server.
        /// </summary>
        static public bool ClearHighlightedFeature(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor)
        {
            Map map = editor.Map;
            GraphicsDataSet graphics = editor.GraphicsDataSet;
            if (graphics == null)
                return false;

            // remove feature if we have it highlighted from before ...
            ElementGraphicsLayer egl = null;
            bool removed = false;
            if (graphics.Tables.Contains("AGSEditor_SelectedFeature"))
            {
                egl = graphics.Tables["AGSEditor_SelectedFeature"] as ElementGraphicsLayer;
                if (egl.Rows.Count > 0)
                    removed = true;
                egl.Clear();
            }

            return removed;
        }

        // create a feature to draw into the highlight layer ...
        static private GraphicElement CreateGraphicElement(RecordSet rs, string shapeFieldName, esriGeometryType geoType, System.Drawing.Color color)
        {
            // Only the first record of the set is drawn.
            if (rs == null || rs.Records == null || rs.Records.Length < 1)
                return null;

            // find the geometry
            int shapeIndex = -1;
            Field[] fields = rs.Fields.FieldArray;
            for (int x = 0; x < fields.Length; x++)
            {
                if (fields[x].Name == shapeFieldName)
                {
                    shapeIndex = x;
                    break;
                }
            }
            if (shapeIndex == -1)
                return null;

            // Points are drawn as a circle marker of size 12; polygons and polylines as solid
            // lines of width 5 at transparency 60; any other geometry type gives null.
            if (geoType == esriGeometryType.esriGeometryPoint) // points
            {
                PointN point = rs.Records[0].Values.GetValue(shapeIndex) as PointN;
                if (point == null)
                    return null;

                SimpleMarkerSymbol sms = new SimpleMarkerSymbol(color, 12, MarkerSymbolType.Circle);
                ESRI.ArcGIS.ADF.Web.Geometry.Point mappoint = new ESRI.ArcGIS.ADF.Web.Geometry.Point(point.X, point.Y);
                return new GraphicElement(mappoint, sms);
            }
            else if (geoType == esriGeometryType.esriGeometryPolygon)
            {
                PolygonN poly = rs.Records[0].Values.GetValue(shapeIndex) as PolygonN;
                if (poly == null)
                    return null;

                // draw the rings as lines
                ESRI.ArcGIS.ADF.Web.Geometry.Polyline polyline = new ESRI.ArcGIS.ADF.Web.Geometry.Polyline();
                ESRI.ArcGIS.ADF.Web.Geometry.Path path;
                ESRI.ArcGIS.ADF.Web.Geometry.PointCollection pc;
                PointN point;
                // Each polygon ring becomes a separate path of one polyline, so only the outline
                // is drawn. The ring's first point is appended again at the end so each path ends
                // where it began.
                foreach (Ring ring in poly.RingArray) // close polygon...
                {
                    path = new ESRI.ArcGIS.ADF.Web.Geometry.Path();
                    pc = path.Points;
                    foreach (Point p in ring.PointArray)
                    {
                        point = p as PointN;
                        pc.Add(new ESRI.ArcGIS.ADF.Web.Geometry.Point(point.X, point.Y));
                    }
                    // close the ring
                    point = ring.PointArray[0] as PointN;
                    pc.Add(new ESRI.ArcGIS.ADF.Web.Geometry.Point(point.X, point.Y));
                    polyline.Paths.Add(path);
                }

                SimpleLineSymbol sls = new SimpleLineSymbol(color, 5, LineType.Solid);
                sls.Transparency = 60;
                return new GraphicElement(polyline, sls);
            }
            else if (geoType == esriGeometryType.esriGeometryPolyline)
            {
                PolylineN polyline = rs.Records[0].Values.GetValue(shapeIndex) as PolylineN;
                if (polyline == null)
                    return null;

                ESRI.ArcGIS.ADF.Web.Geometry.Polyline line = new ESRI.ArcGIS.ADF.Web.Geometry.Polyline();
                ESRI.ArcGIS.ADF.Web.Geometry.Path path;
                foreach (ESRI.ArcGIS.ADF.ArcGISServer.Path p in polyline.PathArray)
                {
                    path = new ESRI.ArcGIS.ADF.Web.Geometry.Path();
                    foreach (Point p2 in p.PointArray)
                    {
                        PointN point = p2 as PointN;
                        path.Points.Add(new ESRI.ArcGIS.ADF.Web.Geometry.Point(point.X, point.Y));
                    }
                    line.Paths.Add(path);
                }

                SimpleLineSymbol sls = new SimpleLineSymbol(color, 5, LineType.Solid);
                sls.Transparency = 60;
                return new GraphicElement(line, sls);
            }
            else
                return null;
        }

        #endregion

        #region Check if layers are versioned

        /// <summary>
        /// Checks that all editable layers come from one workspace and are either all registered as
        /// versioned or all not. Throws NoEditableLayersException when no layers are listed,
        /// InconsistantLayerVersioningException on a mix, and MultipleWorkspaceLayersException when
        /// a layer's workspace differs from the first one. Returns true only when the first layer
        /// is versioned. Layers whose dataset is not an IVersionedObject skip the versioning check
        /// but still go through the workspace check.
        /// </summary>
        static internal bool AreLayersVersioned(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor)
        {
            StringList allowedTypes = editor.EditorTask.EditableLayers;
            if (allowedTypes.Count == 0)
                throw new NoEditableLayersException();

            bool layersVersioned = false;
            // firstLayer stays true only during the first pass; the second pass finds currentWS
            // already set and clears it. Example: [versioned, unversioned] sets layersVersioned on
            // the first pass and throws on the second, and [unversioned, versioned] leaves it
            // false and also throws on the second.
            bool firstLayer = true;
            IWorkspace currentWS = null;
            foreach (string lyrID in allowedTypes)
            {
                int layerID = int.Parse(lyrID);
                IFeatureLayer fl = EditorUtilities.GetFeatureLayerbyID(editor.MapFunctionality, layerID);
                IDataset ds = fl.FeatureClass as IDataset;

                // check for firstlayer to bypass this check ...
                if (currentWS == null)
                    currentWS = ds.Workspace;
                else // not the first layer
                    firstLayer = false;

                // check for mixture of versioned and unversioned layers in workspace
                IVersionedObject vo = ds as IVersionedObject;
                if (vo != null)
                {
                    if (vo.IsRegisteredAsVersioned)
                    {
                        if (firstLayer)
                            layersVersioned = true;
                        else
                            if (!layersVersioned) // mixture of versioned and unversioned in workspace ...
                                throw new InconsistantLayerVersioningException();                            
                    }
                    else // not versioned
                    {
                        if (!firstLayer)
                            if (layersVersioned) // mixture of versioned and unversioned in workspace ...
                                throw new InconsistantLayerVersioningException();                            
                    }
                }

                // On the first pass currentWS was just taken from this same dataset, so the
                // comparison only matters from the second layer on.
                if (!currentWS.Equals(ds.Workspace))
                    throw new MultipleWorkspaceLayersException();
            }
            return layersVersioned;
        }

        #endregion

        #region Operation Stack helper functions

        // check to see if any edits are in memory
        static internal bool HasEdits(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor)
        {
            // Reads the IWorkspaceEdit that StartEditing stored under the session ID; gives false
            // when none is stored or no edit session is active.
            bool hasEdits = false;
            IWorkspaceEdit wse = ((MapResourceLocal)editor.MapFunctionality.MapResource).ServerContextInfo.ServerContext.GetObject(editor.Page.Session.SessionID) as IWorkspaceEdit;
            if (wse != null && wse.IsBeingEdited())
                wse.HasEdits(ref hasEdits);
            return hasEdits;
        }

        // check to see if any undos are in memory
        static internal bool HasUndos(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor)
        {
            // Same lookup as HasEdits, reporting whether the edit session has anything to undo.
            bool hasUndos = false;
            IWorkspaceEdit wse = ((MapResourceLocal)editor.MapFunctionality.MapResource).ServerContextInfo.ServerContext.GetObject(editor.Page.Session.SessionID) as IWorkspaceEdit;
            if (wse != null && wse.IsBeingEdited())
                wse.HasUndos(ref hasUndos);
            return hasUndos;
        }

        // check to see if any redos are in memory
        static internal bool HasRedos(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor)
        {
            // Same lookup as HasEdits, reporting whether the edit session has anything to redo.
            bool hasRedos = false;
            IWorkspaceEdit wse = ((MapResourceLocal)editor.MapFunctionality.MapResource).ServerContextInfo.ServerContext.GetObject(editor.Page.Session.SessionID) as IWorkspaceEdit;
            if (wse != null && wse.IsBeingEdited())
                wse.HasRedos(ref hasRedos);
            return hasRedos;
        }

        // commit changes to the database
        static internal void SaveEdits(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor,
            ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools.EditorServerActionBase command,
            ESRI.ArcGIS.ADF.Web.UI.WebControls.Map map)
        {
            // StopEditing(true) commits the session's edits; for an editor that is not pooled, a
            // new edit session is started at once so editing can go on.
            IWorkspaceEdit wse = ((MapResourceLocal)editor.MapFunctionality.MapResource).ServerContextInfo.ServerContext.GetObject(editor.Page.Session.SessionID) as IWorkspaceEdit;
            if (wse != null)
            {
                // save edits and flush workspace to all clients
                // clear out operation stack when non-edit version
                // consider that only one user can edit a non-versioned workspace at a time...
                try
                {
                    if (wse.IsBeingEdited())
                    {
                        wse.StopEditing(true);
                        if (!editor.EditPooled)
                        {
                            wse.StartEditing(true);
                        }
                    }
                }
                catch (Exception ex)
                {
                    COMException cex = ex as COMException;
                    if (cex != null)
                    {
                        // Only this COM error code sends the save through Reconcile, which
                        // reconciles the version and saves again. Any other COM error is reported
                        // through command when one is given, and a non-COM exception is not
                        // reported.
                        if (cex.ErrorCode == unchecked((int)0x80041105))
                        {
                            // IWorkspaceEdit SaveEdits may throw a reconcile event, reconcile and try saving edits again
                            IVersion ver = wse as IVersion;
                            IVersionEdit4 ver4 = ver as IVersionEdit4;
                            if (ver4 != null)
                            {
                                try
                                {
                                    // Reconcile also saves and, when not pooled, restarts editing,
                                    // so nothing more is done here once it returns.
                                    bool hasConflicts = Reconcile(wse, editor, ver4);

                                    // prompt user if conflicts occurred and notify user is configured
                                    // need to set all features and possible attributeEditorPanel so that fids are valid
                                    if (hasConflicts && editor.EditorTask.NotifyOnConflicts)
                                    {
                                        EditorUtilities.ReturnMessage(map, EditorUtilities.GetStringResource("EditorConflictsReconciled"));
                                    }
                                }
                                catch (Exception reconcileError)
                                {
                                    if (command != null)
                                        command.ReturnErrorMessage(reconcileError);
                                }
                            }
                        }
                        else if (command != null)
                            command.ReturnErrorMessage(ex);
                    }
                }
                // Pooled editors skip every UI update below.
                if (!editor.EditPooled)
                {
                    // refresh the selection set if attribute panel is supported
                    EditAttributesPanel attrEditor = editor.EditAttributesPanel;
                    // set the features back to the panel - should also sync selections
                    if (editor.EditAttributesPanel != null)
                    {
                        // get valid fids
                        int[] fids = ValidateSelectionSet(editor);
                        // ValidateSelectionSet drops fids that no longer exist after the save; the
                        // panel's current feature is reset to -1 when it is not among the
                        // remaining fids or no selection is left.
                        if (fids == null || Array.IndexOf(fids, attrEditor.CurrentFeature) == -1)
                            attrEditor.CurrentFeature = -1; // no valid features...
                        attrEditor.ClearCache(); // must refetch the valid selection
                        CallbackResultCollection cbr = attrEditor.SetSelectedFeatures(fids);
                        if (map != null)
                            map.CallbackResults.CopyFrom(cbr);
                    }

                    // refresh vertices and map
                    if (map != null)
                    {
                        // Vertex graphics are re-queried first, then RefreshMap draws them
                        // together with the map.
                        RefreshLayerVertices(editor, map);
                       RefreshMap(editor, null); // same as ((WebControl)map) refresh()
                    }
                }
            }
        }

        /// <summary>
        /// Loops until Reconcile4 and the following save complete without the COM error code that
        /// started the reconcile; each such failure repeats the whole reconcile, and any other COM
        /// error is rethrown to SaveEdits. The target is the edit workspace's own version when
        /// editing non-versioned data, otherwise the editor's VersionID. Returns the conflicts flag
        /// from the last Reconcile4 call that succeeded.
        /// </summary>
        static private bool Reconcile(IWorkspaceEdit wse, ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor, IVersionEdit4 ve4)
        {
            bool abortIfConflicts = editor.EditorTask.ConflictResolution == ConflictResolution.EditVersion; // true wins - not supported
            bool columnLevelConflict = editor.EditorTask.ConflictLevel == ConflictLevel.Column; // rows are default
            bool conflicts = false;
            bool done = false;
            while (!done)
            {
                try
                {
                    // edit vs. default (non-versioned)
                    string targetVersionName = editor.EditNonVersioned ? ((IVersion)ve4).VersionName : editor.VersionID;

                    // returns true if conflicts occurred and were resolved via winningVersion
                    conflicts = ve4.Reconcile4(targetVersionName, true, false, abortIfConflicts, columnLevelConflict);
                    // StopEditing using current edit session, then start editing again ...
                    wse.StopEditing(true);
                    // for non-versioned workspaces, a new transaction is started, keep the edit session going
                    if (!editor.EditPooled)
                    {
                        wse.StartEditing(true);
                    }
                    done = true;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != unchecked((int)0x80041105))
                        throw ex;
                }
            }
            return conflicts;
        }
	
		#endregion

        #region Editing

        // reference the edit workspace for current SessionId,
        // else create a new edit workspace and store it in ADF's SessionPool

        static internal void StartEditing(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor)
        {
            // Editing always opens on the workspace of the selected layer. A multiuser edit
            // session starts only when none is active, in non-versioned or versioned mode
            // according to EditNonVersioned. The IWorkspaceEdit is then stored in the server
            // context under the session ID, which is how the save, undo and stop helpers find it.
            IServerContext serverContext = ((MapResourceLocal)editor.MapFunctionality.MapResource).ServerContextInfo.ServerContext;
            IFeatureLayer layer = EditorUtilities.GetFeatureLayerbyID(editor.MapFunctionality, editor.SelectedLayerID);

            IDataset ds = layer.FeatureClass as IDataset;
            IWorkspace ws = ds.Workspace;
            IWorkspaceEdit wse = ds.Workspace as IWorkspaceEdit;
            if (!wse.IsBeingEdited())
            {
                // The cast is not checked, so the workspace must support multiuser editing.
                IMultiuserWorkspaceEdit pMU = ws as IMultiuserWorkspaceEdit;
                if (editor.EditNonVersioned)
                    pMU.StartMultiuserEditing(esriMultiuserEditSessionMode.esriMESMNonVersioned);
                else
                    pMU.StartMultiuserEditing(esriMultiuserEditSessionMode.esriMESMVersioned);
            }
            serverContext.SetObject(editor.Page.Session.SessionID, wse);
            editor.Editing = true;
        }

        // if workspace being edited, pass true to save outstanding edits
        // cleanup operation stacks appropriately - free references for proper garbage collection
        static internal void StopEditing(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor, bool saveEdits, bool fromToolbarItem, bool fromSessionEnd)
        {
            // Nothing is done unless the editor exists and is marked as editing.
            if (editor == null || !editor.Editing)
                return;

            ESRI.ArcGIS.ADF.Web.UI.WebControls.Map map = editor.Map;

            // save edits as necessary...         
            if (saveEdits)
                SaveEdits(editor, null, map);

            // For an editor that is not pooled, SaveEdits may already have started a new edit
            // session; stopping with false here discards whatever it holds. After a save nothing
            // unsaved remains, and without a save all pending edits are dropped.
            IWorkspaceEdit wse = editor.MapResource.ServerContextInfo.ServerContext.GetObject(editor.Page.Session.SessionID) as IWorkspaceEdit;
            if (wse != null && wse.IsBeingEdited())
            {
                // cancel changes if not saving
                try
                {
                    wse.StopEditing(false);
                }
                catch { } // swallow any errors ...
            }

            // Removing the entry from the server context undoes the SetObject call made in
            // StartEditing.
            editor.MapResource.ServerContextInfo.ServerContext.Remove(editor.Page.Session.SessionID);
            editor.Editing = false;

            // don't finalize UI changes if we are saving editor state (not on final save)
            // editPooled is session wrapper for stateless REST apps ... the client will handle the client side changes
            // next call will just bypass UI stuff since the session state and session results are saved now (separate serialization)
            if (editor.EditPooled || fromSessionEnd)
                return;

            // update editing session status as necessary ...
            UpdateEditStatus(map.CallbackResults, wse);

            // draw results show oplayer state in viewer, use the callbackresult collection to update UI appropriately
            // this refresh is also necessary to refresh the UI after the edits have been committed, or cancelled/uncommitted...
            if (!saveEdits) // refresh map if we did not save - save operation refreshes the map
                RefreshMap(editor, null);

            // copy results to tool ... if a tool is performing the operation ...
            if (!fromToolbarItem)
                editor.CallbackResults.CopyFrom(map.CallbackResults);
        }

        // checks to see if there are any active layers for snapping
        static internal bool HasActiveSnapLayerSetting(List<SnapLayerSetting> snapSettings)
        {
            // Null settings, an empty list, and a list where every entry is SnapType.None all mean
            // snapping is off.
            if (snapSettings == null || snapSettings.Count == 0)
                return false;
            foreach (SnapLayerSetting setting in snapSettings)
            {
                if (setting.SnapType != SnapType.None)
                    return true;
            }
            return false;
        }

        // if snapping is enabled, normalizes the coordinate space and snaps the given point to the nearest feature
        static private bool SnapPoint(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor, IServerContext ctx, IMapServer mapSrvr,
            IPoint point, out string layer)
        {
            // The out layer stays empty unless a snap succeeds; it then holds the name of the
            // layer whose feature was nearest.
            layer = "";
            try
            {
                // stop early if there are not layers to snap to...
                List<SnapLayerSetting> snapSettings = editor.SnappingSettings;
                if (!HasActiveSnapLayerSetting(snapSettings))
                    return false;

                ImageDisplay imgD = new ImageDisplay();
                imgD.ImageHeight = editor.MapFunctionality.DisplaySettings.ImageDescriptor.Height;
                imgD.ImageWidth = editor.MapFunctionality.DisplaySettings.ImageDescriptor.Width;
                imgD.ImageDPI = (double)editor.MapFunctionality.DisplaySettings.ImageDescriptor.Dpi;
                // The snap tolerance is turned from pixels into map units and used as the
                // half-width of a square search box around the point. Example: 2 map units per
                // pixel and a 5-pixel tolerance give a box from x-10 to x+10 and from y-10 to
                // y+10.
                double pixelTol = ConvertPixelToleranceToDistance(editor.EditorTask.SnapTolerance, editor);
                // searchTol keeps the original distance for the hit tests, because FilterSearch
                // may change pixelTol through its ref parameter.
                double searchTol = pixelTol;
                MapDescription mapDesc = editor.MapFunctionality.MapDescription;
                EnvelopeN envelope = new EnvelopeN();
                envelope.XMin = point.X - pixelTol;
                envelope.YMin = point.Y - pixelTol;
                envelope.XMax = point.X + pixelTol;
                envelope.YMax = point.Y + pixelTol;
                // The box takes the map's spatial reference when data and map agree, otherwise the
                // data's own.
                if (!IsDataProjected(editor))
                {
                    envelope.SpatialReference = mapDesc.SpatialReference;
                }
                else // use the data spatial reference for the search envelope
                {
                    ISpatialReference dataSR = ESRI.ArcGIS.ADF.ArcGISServer.Editor.EditorUtilities.GetDataSpatialReference(editor);
                    IProjectedCoordinateSystem pcs = dataSR as IProjectedCoordinateSystem;
                    // The converter needs the target value type, so geographic and projected
                    // systems are converted separately.
                    if (pcs == null)
                        envelope.SpatialReference = Converter.ComObjectToValueObject(dataSR, ctx, typeof(GeographicCoordinateSystem)) as SpatialReference;
                    else
                        envelope.SpatialReference = Converter.ComObjectToValueObject(dataSR, ctx, typeof(ProjectedCoordinateSystem)) as SpatialReference;
                }
                SpatialFilter sf = new SpatialFilter();
                sf.FilterGeometry = envelope;
                sf.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;

                // minimize distance
                double minDistance = -1.0;
                // minDistance of -1 means no hit yet; the first hit, or any closer later one,
                // replaces the stored coordinates and layer name.
                double minx, miny;
                minx = miny = 0;
                IFeatureLayer fLayer;
                esriGeometryHitPartType hitPartType;
                FIDSet fidSet;
                IHitTest ht;
                IPoint retPoint;
                double distance;
                int hitPart;
                int hitPartID;
                bool hitSide;
                foreach (SnapLayerSetting setting in snapSettings)
                {
                    if (setting.SnapType == SnapType.None) // nothing to do...
                        continue;
                    try
                    {
                        // The editor's cached feature layer is reused for the selected layer;
                        // other layers are looked up by ID.
                        fLayer = setting.LayerID == editor.SelectedLayerID ? editor.FeatureLayer : EditorUtilities.GetFeatureLayerbyID(editor.MapFunctionality, setting.LayerID);
                        hitPartType = GetHitPartType(setting.SnapType, fLayer.FeatureClass.ShapeType);
                        if (hitPartType == esriGeometryHitPartType.esriGeometryPartNone) // nothing to do
                            continue;
                        // initialize filter
                        sf.GeometryFieldName = fLayer.FeatureClass.ShapeFieldName;
                        // The server returns the IDs of features whose geometry intersects the
                        // search box; the same filter and its envelope serve every layer in this
                        // loop.
                        fidSet = editor.MapResource.MapServerProxy.QueryFeatureIDs(mapDesc.Name, setting.LayerID, sf); // exact snap feature ids
                        if (fidSet == null || fidSet.FIDArray.Length < 1)
                            continue; // nothing to do...

                        // reduce the search area to something less than 6 FIDs
                        if (fidSet.FIDArray.Length > 6)
                        {
                            // When more than 6 features intersect, FilterSearch resizes the box
                            // inside sf and may change pixelTol; both changes stay in effect for
                            // the layers that follow.
                            fidSet = ESRI.ArcGIS.ADF.ArcGISServer.Editor.EditorUtilities.FilterSearch(fidSet, editor.MapResource.MapServerProxy,
                                mapDesc.Name, setting.LayerID, sf, ref pixelTol);
                        }
                        retPoint = null;
                        distance = hitPart = hitPartID = 0;
                        hitSide = false;
                        foreach (int fid in fidSet.FIDArray)
                        {
                            // Each candidate is loaded from the ArcObjects feature class and
                            // hit-tested against the point with the original tolerance and the
                            // part type chosen from the snap setting.
                            IFeature feature = fLayer.FeatureClass.GetFeature(fid);
                            IGeometry geom = feature.ShapeCopy;
                            // A new output point is created in the server context for each
                            // feature, so every hit test writes its nearest location into its own
                            // object.
                            retPoint = ctx.CreateObject("esriGeometry.Point") as IPoint;
                            ht = geom as IHitTest;
                            // get distance to closest edge with respect to the search tolerance
                            if (ht != null && ht.HitTest(point, searchTol, hitPartType, retPoint, ref distance, ref hitPart, ref hitPartID, ref hitSide))
                            {
                                if (minDistance == -1 || distance < minDistance)
                                {
                                    minDistance = distance;
                                    minx = retPoint.X;
                                    miny = retPoint.Y;
                                    layer = fLayer.Name; // return layer name for rotation...
                                }
                            }
                        }
                    }
                    catch { } // silent failure ...
                }
                // A failure in one layer skips only that layer; the point is moved once all layers
                // have been tried, to the single nearest hit among them.
                if (minDistance != -1)
                {
                    point.X = minx;
                    point.Y = miny;
                    return true;
                }
            }
            catch { } // do nothing ...
            return false;
        }

        // narrows or widens the search envelope until no more than 6 features are found
        static private FIDSet FilterSearch(FIDSet fidSet, MapServerProxy proxy, string mapName, int layerID, SpatialFilter sf, ref double snapTolerance)
        {
            // Halves a step on every pass: the box shrinks while more than 6 IDs are found and
            // grows while none are, until a pass finds 1 to 6 IDs or a null set. Example with
            // tolerance 10 and 9 hits: step 5 shrinks the half-width to 5; if that finds none,
            // step 2.5 grows it to 7.5, and so on. The envelope in sf is changed in place, and
            // snapTolerance follows its half-width.
            EnvelopeN envelope = sf.FilterGeometry as EnvelopeN;
            int iterations = 0;
            // lastFound holds the latest non-empty result, starting with the oversized input set,
            // so the fallback after the pass limit never returns an empty set.
            FIDSet lastFound = fidSet;
            double step = snapTolerance;
            while (fidSet != null && (fidSet.FIDArray.Length > 6 || fidSet.FIDArray.Length == 0))
            {
                // After nine passes the last non-empty set is returned, even when it still holds
                // more than 6 ids.
                if (iterations > 8)
                    return lastFound;

                step /= 2;
                if (fidSet.FIDArray.Length == 0) // widen
                {
                    snapTolerance = snapTolerance + step;
                    envelope.XMin -= step;
                    envelope.XMax += step;
                    envelope.YMin -= step;
                    envelope.YMax += step;
                }
                else // narrow
                {
                    snapTolerance = snapTolerance - step;
                    envelope.XMin += step;
                    envelope.XMax -= step;
                    envelope.YMin += step;
                    envelope.YMax -= step;
                }
                fidSet = proxy.QueryFeatureIDs(mapName, layerID, sf);
                if (fidSet != null && fidSet.FIDArray.Length > 0)
                    lastFound = fidSet;
                iterations++;
            }
            return fidSet;
        }

        // creates a hittest from flags
        static private esriGeometryHitPartType GetHitPartType(SnapType snapType, esriGeometryType geomType)
        {
            // Point and multipoint layers have only vertices, so a Vertex or an Edge setting both
            // map to a vertex hit test, and any other setting means no snapping.
            if (geomType == esriGeometryType.esriGeometryPoint || geomType == esriGeometryType.esriGeometryMultipoint)
            {
                if ((snapType & SnapType.Vertex) == SnapType.Vertex || (snapType & SnapType.Edge) == SnapType.Edge)
                    return esriGeometryHitPartType.esriGeometryPartVertex;
                else
                    return esriGeometryHitPartType.esriGeometryPartNone;
            }
            // For lines and polygons, Edge takes precedence over Vertex when both flags are set,
            // and End maps to an endpoint test only when it is the whole value. Example: Vertex
            // and Edge together on a polyline give a boundary test.
            if ((snapType & SnapType.Edge) == SnapType.Edge)
                return esriGeometryHitPartType.esriGeometryPartBoundary;
            else if ((snapType & SnapType.Vertex) == SnapType.Vertex) // vertex
                return esriGeometryHitPartType.esriGeometryPartVertex;
            else if (snapType == SnapType.End)
                return esriGeometryHitPartType.esriGeometryPartEndpoint;

            return esriGeometryHitPartType.esriGeometryPartNone;
        }

        // if snapping is enabled, normalizes the coordinate space and snaps the given point to the nearest feature
        static internal bool SnapPoint(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools.EditorServerActionBase tool,
            IPoint point, out string layer)
        {
            // Forwards to the private overload with the tool's editor, server context and map
            // server; when a snap is found, the given point is moved in place.
            return SnapPoint(tool.Editor, tool.ServerContext, tool.IMapServer, point, out layer);
        }

        // if snapping is enabled, normalizes the coordinate space and snaps the given screen point to the nearest feature.
        static internal bool SnapPoint(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor, ref System.Drawing.Point screenPoint, out string layer)
        {
            // Screen pixels are turned into map coordinates through the map's ToMap transform,
            // then into data coordinates when those differ, so the snap runs in the data's space.
            // On success the snapped point is projected back to the map's reference, transformed
            // to screen pixels and truncated to integers into screenPoint; on any failure
            // screenPoint keeps its value.
            layer = "";// init out param

            Map map = editor.Map;
            if (map == null)
                return false;
            IServerContext ctx = editor.MapResource.ServerContextInfo.ServerContext;
            if (ctx == null)
                return false;
            IMapServer mapSrvr = ctx.ServerObject as IMapServer;
            if (mapSrvr == null)
                return false;

            // convert points
            ESRI.ArcGIS.ADF.Web.Geometry.Point p = ESRI.ArcGIS.ADF.Web.Geometry.Point.ToMapPoint(screenPoint,
                map.GetTransformationParams(ESRI.ArcGIS.ADF.Web.Geometry.TransformationDirection.ToMap));
            p.SpatialReference = map.SpatialReference;

            IPoint mapPoint = ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.Local.Converter.ToIPoint(p, ctx);
            if (mapPoint == null)
                return false;

            // Project changes mapPoint's own coordinates; it is projected back below only when a
            // snap succeeded, since otherwise the point is discarded.
            if (IsDataProjected(editor))
                mapPoint.Project(GetDataSpatialReference(editor)); // pass from map sr to project query

            if (SnapPoint(editor, ctx, mapSrvr, mapPoint, out layer))
            {
                if (IsDataProjected(editor))
                {
                    // project back to the map spatial reference
                    ISpatialReference pSR = ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.Local.Converter.ToISpatialReference(editor.Map.SpatialReference, ctx);
                    mapPoint.Project(pSR);
                }

                ESRI.ArcGIS.ADF.Web.Geometry.Point res = new ESRI.ArcGIS.ADF.Web.Geometry.Point(mapPoint.X, mapPoint.Y);
                ESRI.ArcGIS.ADF.Web.Geometry.Geometry.TransformGeometryToScreen(res, map.GetTransformationParams(ESRI.ArcGIS.ADF.Web.Geometry.TransformationDirection.ToScreen));
                screenPoint.X = (int)res.X;
                screenPoint.Y = (int)res.Y;
                return true;
            }
            return false;
        }

        // snap an arbitrary geometry to the nearest active snapping layer
        static internal void SnapGeometry(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools.EditorServerActionBase helper, IGeometry geometry)
        {
            // Geometries that expose IPointCollection, such as polylines and polygons, have each
            // vertex snapped on its own and written back with UpdatePoint; a single IPoint is
            // snapped in place. Other geometries are left as they are.
            List<SnapLayerSetting> snapSettings = helper.Editor.SnappingSettings;
            if (!HasActiveSnapLayerSetting(snapSettings))
                return;

            string layer;
            IPointCollection pc = geometry as IPointCollection; // snap every vertex
            if (pc != null)
            {
                int vertexCount = pc.PointCount;
                for (int x = 0; x < vertexCount; x++)
                {
                    IPoint p = pc.get_Point(x);
                    if (SnapPoint(helper, p, out layer))
                        pc.UpdatePoint(x, p);
                }
                return;
            }
            IPoint startPoint = geometry as IPoint;
            if (startPoint != null)
                SnapPoint(helper, startPoint, out layer);
        }

        // converts from pixel value to a specific distance based on scale
        static private double ConvertPixelToleranceToDistance(int pixelTol, ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor)
        {
            // Multiplies the pixel count by map units per pixel, which is the extent width divided
            // by the view width. The ratio is cached in the request's Items under one fixed key,
            // so every later call in the same request reuses it, whichever editor asks. When the
            // data uses another coordinate system, a copy of the extent is projected first so the
            // width is measured in the data's units.
            Map map = editor.Map;

            double scale;
            object cachedScaleInstance = System.Web.HttpContext.Current.Items["pixelTolScale"];
            if (cachedScaleInstance != null)
            {
                scale = (double)cachedScaleInstance;
            }
            else
            {
                ESRI.ArcGIS.ADF.Web.Geometry.Envelope extent = map.Extent;
                double extentWidth = extent.Width;
                if (IsDataProjected(editor)) // the data reprojection process may alter the units required to calculate accurate scale
                {
                    // project the extent to the data coordinate system
                    extent = (ESRI.ArcGIS.ADF.Web.Geometry.Envelope)((ESRI.ArcGIS.ADF.Web.Geometry.Geometry)extent).Clone(); // don't touch original extent
                    IServerContext ctx = editor.MapResource.ServerContextInfo.ServerContext;
                    IGeometry serverEnvelope = ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.Local.Converter.ToIGeometry(extent, ctx);
                    serverEnvelope.Project(GetDataSpatialReference(editor));
                    IEnvelope pEnvelope = serverEnvelope as IEnvelope;
                    extentWidth = pEnvelope.Width;
                }

                int mapWidth = map.ViewWidth;
                // Example: an extent 2000 units wide in an 800-pixel view gives 2.5 units per
                // pixel, so a 4-pixel tolerance becomes 10 units.
                scale = extentWidth / mapWidth;
                System.Web.HttpContext.Current.Items["pixelTolScale"] = scale;
            }
            return pixelTol * scale;
        }

        // this routine finds the spatial reference of the layer's data, else null

        static internal ESRI.ArcGIS.Geometry.ISpatialReference GetDataSpatialReference(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor)
        {
            // check the HttpContext, perform first as HttpContext objects may disappear after this edit request
            string key = "" + editor.MapResource + "_isr";
            // The cache key is built from the map resource's string form and the reference is kept
            // in the request's Items, so it is read from the feature class at most once per
            // request. The first field with a GeometryDef supplies it. When no field has one, null
            // is returned and nothing is cached, so the next call scans the fields again. The
            // editor's current feature layer is always the source.
            object cachedSpatialReferenceInstance = System.Web.HttpContext.Current.Items[key];
            if (cachedSpatialReferenceInstance == null)
            {
                IFields fields = editor.FeatureLayer.FeatureClass.Fields;
                int fieldCount = fields.FieldCount;
                IField field;
                for (int x = 0; x < fieldCount; x++)
                {
                    field = fields.get_Field(x);
                    if (field.GeometryDef != null)
                    {
                        ISpatialReference isr = field.GeometryDef.SpatialReference;
                        System.Web.HttpContext.Current.Items[key] = isr;
                        return isr;
                    }
                }
            }
            else
                return cachedSpatialReferenceInstance as ISpatialReference;
            return null;
        }

        // is the current datasource in another coordinate space than the map?
        static internal bool IsDataProjected(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor)
        {
            // The answer is cached in session state under the map spatial reference's string form,
            // so it is worked out once per session for that map reference. Data and map are
            // treated as different when their factory codes differ; a data reference that cannot
            // be found counts as not projected.
            string key = editor.Map.SpatialReference.ToString();
            object isProjectedInstance = editor.Page.Session[key];
            if (isProjectedInstance == null)
            {
                IServerContext serverContext = editor.MapResource.ServerContextInfo.ServerContext;

                ISpatialReference pTarget = ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.Local.Converter.ToISpatialReference(editor.Map.SpatialReference, serverContext);
                ISpatialReference pSource = ESRI.ArcGIS.ADF.ArcGISServer.Editor.EditorUtilities.GetDataSpatialReference(editor);
                if (pSource != null && pTarget.FactoryCode != pSource.FactoryCode)
                {
                    editor.Page.Session[key] = true; // don't query the attributes again for further edit requests...
                    return true;
                }
                editor.Page.Session[key] = false;
                return false;
            }
            return (bool)isProjectedInstance;
        }

        #endregion

        #region pixel tolerance and SnapSettings helper functions

        // default snap settings handling - all off, if layer is in MapResource.LayerIds
        // else parse the string and update the conversion
        static internal List<SnapLayerSetting> CreateSnapSettings(MapResourceLocal mr, List<string> defaultSettings)
        {
            // Starts with every map layer, with no SDE filter, at SnapType.None, then applies each
            // default entry of the form 'layerID::SnapTypeName'; for example '3::Vertex' sets
            // layer 3 to Vertex. Entries whose layer ID is not in the list are ignored, and a
            // malformed entry makes int.Parse or Enum.Parse throw. Because GetLayerList keys by
            // name, only the first of several same-named layers gets a setting.
            List<SnapLayerSetting> snapSettings = new List<SnapLayerSetting>();
            Dictionary<string, int> layers = GetLayerList(mr, null, false); // get all layers, no need for allowed layers here
            foreach (KeyValuePair<string, int> pair in layers)
            {
                snapSettings.Add(new SnapLayerSetting(pair.Key, pair.Value, SnapType.None)); // default to None flags
            }

            // parse the string ...
            int layerID;
            SnapType setting;
            string[] values;
            foreach (string pair in defaultSettings)
            {
                values = pair.Split(new string[] { "::" }, StringSplitOptions.None);
                layerID = int.Parse(values[0]);
                setting = (SnapType)Enum.Parse(typeof(SnapType), values[1]);
                foreach (SnapLayerSetting snapSetting in snapSettings)
                {
                    if (snapSetting.LayerID == layerID)
                    {
                        snapSetting.SnapType = setting;
                        break; // advance to the next 
                    }
                }
            }
            return snapSettings;
        }

        // retrieves Red,Green, Blue HEX components with leading zeros 
        // if necessary for color transformation from ADF System.Drawing.Color to Arc RgbColor
        static internal string ColorToHex(System.Drawing.Color color)
        {
            // X8 writes ToArgb as eight hex digits, so the last six are red, green and blue.
            // Example: alpha 255, red 18, green 52, blue 86 gives '0xFF123456' and returns
            // '#123456'; alpha is dropped.
            string hexARGB = string.Format("0x{0:X8}", color.ToArgb()); // ARGB or Alpha, Red, Green, Blue
            return "#" + hexARGB.Substring(hexARGB.Length - 6, 6);
        }

        static internal void SetSelectionColor(byte red, byte green, byte blue, ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor)
        {
            // Builds an opaque colour from the three bytes, with alpha forced to 255, and assigns
            // it as the map description's selection colour.
            RgbColor rgbColor = new RgbColor();
            rgbColor.Red = red;
            rgbColor.Green = green;
            rgbColor.Blue = blue;
            rgbColor.AlphaValue = (byte)255;
            editor.MapFunctionality.MapDescription.SelectionColor = (Color)rgbColor;
        }

        #endregion

        #region Editing UI

        // update edit status image stack
        static internal void UpdateEditStatus(CallbackResultCollection cbr, IWorkspaceEdit wse)
        {
            // Emits a client call such as "showEditorElement(true,'unsavedEditsID',true);", with
            // the boolean lower-cased so it reads as a JavaScript literal. A null workspace edit
            // adds nothing.
            if (wse == null)
                return; // do nothing ...
            bool hasEdits = false;
            wse.HasEdits(ref hasEdits);
            // enables or disables edit status?
            string result = String.Format("showEditorElement({0},'{1}',true);", hasEdits.ToString().ToLower(), "unsavedEditsID");
            cbr.Add(null, "javascript", new object[] { result });
        }

        // find given layer with a MapLayerInfo
        static internal MapLayerInfo GetMapLayerInfo(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor editor, int layerID)
        {
            // Linear scan of the map server info's layer infos; null when no layer has the ID.
            MapLayerInfo[] layerInfos = editor.MapResource.MapServerInfo.MapLayerInfos;
            foreach (MapLayerInfo lyrInfo in layerInfos)
            {
                if (lyrInfo.LayerID == layerID)
                    return lyrInfo;
            }
            return null;
        }

        // find the FID fieldname for the given layer.
        static internal string GetFIDFieldName(Editor editor, int layerID)
        {
            // The first field of type OID is taken, or null when the layer has none; the layer ID
            // must be one that GetMapLayerInfo finds.
            MapLayerInfo lyrInfo = GetMapLayerInfo(editor, layerID);
            foreach (Field field in lyrInfo.Fields.FieldArray)
            {
                if (field.Type == esriFieldType.esriFieldTypeOID)
                    return field.Name;
            }
            return null;
        }

        // find the Shape fieldname for the given layer.
        static internal string GetShapeFieldName(Editor editor, int layerID)
        {
            // The first field of geometry type is taken, or null when the layer has none.
            MapLayerInfo lyrInfo = GetMapLayerInfo(editor, layerID);
            foreach (Field field in lyrInfo.Fields.FieldArray)
            {
                if (field.Type == esriFieldType.esriFieldTypeGeometry)
                    return field.Name;
            }
            return null;
        }

        // refresh the given active map selection set, return all valid FIDs, causes an extra roundtrip for attributes retrieval..
        static internal int[] ValidateSelectionSet(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Editor Editor)
        {
            // Asks the server which selected fids still exist and replaces the layer's selection
            // with that answer. Example: a selection of 5, 7 and 9 after feature 7 was deleted
            // comes back as 5 and 9. Returns null and leaves the selection alone when the layer
            // has no description or no selection.
            Editor.getFunctionalityFromMap();
            LayerDescription description = EditorUtilities.GetLayerDescription(Editor.MapFunctionality, Editor.SelectedLayerID);
            if (description == null || description.SelectionFeatures == null ||
                description.SelectionFeatures.Length == 0)
                return null; // do nothing ... no selection set to validate ...
            QueryFilter qf = new QueryFilter();
            string fidFieldName = ESRI.ArcGIS.ADF.ArcGISServer.Editor.EditorUtilities.GetFIDFieldName(Editor, Editor.SelectedLayerID);
            int[] fids = description.SelectionFeatures;
            StringBuilder fidPredicate = new StringBuilder();
            fidPredicate.AppendFormat("{0} IN (", fidFieldName);
            int count;
            for (count = 0; count < fids.Length - 1; count++)
            {
                fidPredicate.AppendFormat("{0},", fids[count].ToString());
            }
            // The last fid closes the IN list; the early return above ensures there is at least
            // one.
            fidPredicate.AppendFormat("{0})", fids[fids.Length - 1]);
            qf.WhereClause = fidPredicate.ToString();
            FIDSet set = Editor.MapResource.MapServerProxy.QueryFeatureIDs(Editor.MapResource.DataFrame, Editor.SelectedLayerID, qf);
            description.SelectionFeatures = set.FIDArray;
            return set.FIDArray;
        }

        /// <summary>
        /// Maps a geometry-type name to a tool geometry. Multipoint shares Point, and any
        /// unrecognised string, null included, gives None.
        /// </summary>
        static internal ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools.ToolGeometry GeomtypeFromString(string shapeType)
        {
            switch (shapeType)
            {
                case "esriGeometryMultipoint":
                case "esriGeometryPoint":
                    return ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools.ToolGeometry.Point;
                case "esriGeometryPolyline":
                    return ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools.ToolGeometry.Line;
                case "esriGeometryPolygon":
                    return ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools.ToolGeometry.Polygon;
                default:
                    return ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools.ToolGeometry.None;
            }
        }

        /// <summary>
        /// Does nothing while the editor's refreshedMap flag is set, and sets that flag itself.
        /// With web-tier blending the whole map is refreshed; otherwise only the editor graphics
        /// and the task's resource are. The map's callback results are then copied to caller when
        /// caller is a different collection.
        /// </summary>
        static public void RefreshMap(Editor editor, CallbackResultCollection caller)
        {
            if (editor.refreshedMap)
                return;
            if (editor.Map.ImageBlendingMode == ImageBlendingMode.WebTier)
                editor.Map.Refresh();
            else // only refresh the sketch layers
            {
                // In this branch RefreshGraphics never calls back into RefreshMap, because it does
                // that only under web-tier blending, so the two cannot recurse.
                EditorUtilities.RefreshGraphics(editor, caller);
                editor.Map.RefreshResource(editor.EditorTask.Resource);
            }
            if (caller != null && caller != editor.Map.CallbackResults)
                caller.CopyFrom(editor.Map.CallbackResults);
            editor.refreshedMap = true;
        }

        /// <summary>
        /// Refreshes the resource named EditorGraphicsLayer unless the refreshedGraphics flag is
        /// already set; under web-tier blending it hands off to RefreshMap instead. In both cases
        /// it sets the flag.
        /// </summary>
        public static void RefreshGraphics(Editor editor, CallbackResultCollection caller)
        {
            if (editor.refreshedGraphics)
                return;
            if (editor.Map.ImageBlendingMode == ImageBlendingMode.WebTier)
            {
                RefreshMap(editor, caller);
                editor.refreshedGraphics = true;
                return;
            }
            
            editor.Map.RefreshResource("EditorGraphicsLayer");
            if (caller != null && caller != editor.Map.CallbackResults)
                caller.CopyFrom(editor.Map.CallbackResults);
            editor.refreshedGraphics = true;
        }

        #endregion

        #region TaskExtension Method Helpers

        // returns string resource from specified key
        internal static string GetStringResource(string name)
        {
            // Looks the key up in the Resources.Resources resource set in the Editor type's
            // namespace and assembly.
            String s = ESRI.ArcGIS.ADF.Resources.ResourceUtility.GetString(typeof(Editor).Namespace + ".Resources.Resources", name, typeof(Editor));

            return s;
        }

        /// <summary>
        /// Depth-first search of the page's control tree, parents before children, collecting every
        /// control that is an instance of type, subclasses included; the page object itself is not
        /// tested.
        /// </summary>
        internal static List<Control> FindControls(Type type, Page page)
        {
            List<Control> controls = new List<Control>();

            ControlCollection pageControls = page.Controls;
            Control control;
            for (int i = 0; i < pageControls.Count; i++)
            {
                control = pageControls[i];
                if (type.IsInstanceOfType(control))
                {
                    controls.Add(control);
                }

                if (control.Controls.Count > 0)
                {
                    FindControls(type, control.Controls, controls);
                }
            }
            return controls;
        }

        /// <summary>
        /// Recursive step of the Type-based search; matches are appended to foundControls in tree
        /// order.
        /// </summary>
        internal static void FindControls(Type type, ControlCollection controls, List<Control> foundControls)
        {
            Control control;
            for (int i = 0; i < controls.Count; i++)
            {
                control = controls[i];
                if (type.IsInstanceOfType(control))
                {
                    foundControls.Add(control);
                }

                if (control.Controls.Count > 0)
                {
                    FindControls(type, control.Controls, foundControls);
                }
            }
        }

        /// <summary>
        /// Generic form of the same search, returning the matches already typed as T.
        /// </summary>
        internal static List<T> FindControls<T>(Page page) where T : System.Web.UI.Control
        {
            List<T> controls = new List<T>();

            ControlCollection pageControls = page.Controls;
            Control control;
            for (int i = 0; i < pageControls.Count; i++)
            {
                control = pageControls[i];
                if (control is T)
                {
                    controls.Add(control as T);
                }

                if (control.Controls.Count > 0)
                {
                    FindControls<T>(control.Controls, controls);
                }
            }
            return controls;
        }

        /// <summary>
        /// Recursive step of the generic search, appending matches to foundControls.
        /// </summary>
        internal static void FindControls<T>(ControlCollection controls, List<T> foundControls) where T : System.Web.UI.Control
        {
            Control control;
            for (int i = 0; i < controls.Count; i++)
            {
                control = controls[i];
                if (control is T)
                {
                    foundControls.Add(control as T);
                }

                if (control.Controls.Count > 0)
                {
                    FindControls<T>(control.Controls, foundControls);
                }
            }
        }

        #endregion
    }

	#endregion
}
