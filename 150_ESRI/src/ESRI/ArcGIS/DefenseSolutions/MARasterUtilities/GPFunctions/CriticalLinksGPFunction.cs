/*
 * Wraps a graph analysis as an ArcGIS geoprocessing function. ParameterInfo declares eleven
 * parameters, and Validate and Execute read and write them by those array positions (0 to 10).
 * Validate runs the framework's internal checks and copies the input workspace value into the
 * derived output workspace slot. Execute unpacks the vertex and edge feature classes, the start
 * and end vertex IDs, an output workspace, an optional cost field and two comma-separated
 * exclusion lists, and hands them to a CriticalLinker. It then wraps that object's two result
 * feature classes in layers and packs them into the derived outputs. Execute passes m_Parameters,
 * which only Validate fills, so it relies on Validate having run on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.CriticalLinks;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.DataSourcesFile;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.GPFunctions
{
    /// <summary>
    /// Exposed to COM with a fixed GUID and ProgId and no generated class interface, so clients
    /// reach it only through IGPFunction; changing the GUID changes the identity COM looks up.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("51b597ee-e075-43fd-b9d9-7393d794eda0")]
    [ProgId("ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.GPFunctions.CriticalLinksGPFunction")]
    public class CriticalLinksGPFunction : IGPFunction
    {
        /// <summary>
        /// Parameter definitions built from ParameterInfo the first time Validate runs and then
        /// reused by Execute; the field stays null until Validate has been called.
        /// </summary>
        IArray m_Parameters;
        IGPUtilities m_GPUtilities;
        Geoprocessor.Geoprocessor m_Geoprocessor;

        // placeholders for IGPFunction Parameters
        IGPFunctionFactory m_factory;
        /// <summary>
        /// DisplayName, FullName, HelpContext, HelpFile, MetadataFile and Name all read through
        /// this name object, so while it is null those getters throw NullReferenceException.
        /// </summary>
        IGPName m_name;

        public CriticalLinksGPFunction()
        {
            m_GPUtilities = new GPUtilitiesClass();
            m_Geoprocessor = new Geoprocessor.Geoprocessor();

            // The name object comes from the factory under the key "CriticalLinks"; if the cast to
            // IGPFunctionFactory gives null, no lookup happens and m_name stays null.
            m_factory = new GpMaFunctionFactoryClass() as IGPFunctionFactory;
            if(m_factory != null)
                m_name = m_factory.GetFunctionName("CriticalLinks");
        }

        #region IGPFunction Members

        public UID DialogCLSID
        {
            get { return null; }
        }

        public string DisplayName
        {
            get { return m_name.DisplayName; }
        }

        public IName FullName
        {
            get { return m_name as IName; }
        }

        public int HelpContext
        {
            // HelpContext and HelpFile use a direct cast to IGPFunctionName, so a name object of
            // another type throws InvalidCastException rather than returning a default.
            get { return ((IGPFunctionName)m_name).HelpContext; }
        }

        public string HelpFile
        {
            get { return ((IGPFunctionName)m_name).HelpFile; }
        }

        public string MetadataFile
        {
            // Joins the function name and the factory alias, so a Name of N with alias A gives
            // "N_A.xml"; it needs both m_name and m_factory to be set.
            get { return m_name.Name + "_" + m_factory.Alias + ".xml"; }
        }

        public string Name
        {
            get { return m_name.Name; }
        }

        public object GetRenderer(IGPParameter pParam)
        {
            return null;
        }

        public bool IsLicensed()
        {
            // Always returns true without checking any license condition.
            return true;
        }

        public IArray ParameterInfo
        {
            get
            {
                // A fresh array is built on every call. The order of the Add calls fixes each
                // parameter's index: vertices 0, edges 1, start ID 2, end ID 3, workspace 4, cost
                // field 5, excluded vertices 6, excluded edges 7, derived workspace 8, shortest
                // path 9, critical links 10. Validate and Execute hard-code these numbers, so
                // reordering or inserting parameters here means updating those indices too.
                IArray parameters = new ESRI.ArcGIS.esriSystem.ArrayClass();

                // Input Vertex Feature Class
                IGPParameterEdit3 inputVertices = new GPParameterClass();
                inputVertices.DataType = new GPFeatureLayerTypeClass();
                inputVertices.Value = new GPFeatureLayerClass();
                inputVertices.Direction = esriGPParameterDirection.esriGPParameterDirectionInput;
                inputVertices.DisplayName = "Input Vertex Feature Class";
                inputVertices.Name = "input_vertex_features";
                inputVertices.ParameterType = esriGPParameterType.esriGPParameterTypeRequired;
                parameters.Add(inputVertices);

                // Input Edges Feature Class
                IGPParameterEdit3 inputEdges = new GPParameterClass();
                inputEdges.DataType = new GPFeatureLayerTypeClass();
                inputEdges.Value = new GPFeatureLayerClass();
                inputEdges.Direction = esriGPParameterDirection.esriGPParameterDirectionInput;
                inputEdges.DisplayName = "Input Edges Feature Class";
                inputEdges.Name = "input_edges_features";
                inputEdges.ParameterType = esriGPParameterType.esriGPParameterTypeRequired;
                parameters.Add(inputEdges);

                // Start Vertex Feature ID
                IGPParameterEdit3 startVertexID = new GPParameterClass();
                // Declared as a long value, but Execute reads it back as text and converts it with
                // Convert.ToInt32.
                startVertexID.DataType = new GPLongTypeClass();
                startVertexID.Value = new GPLongClass();
                startVertexID.Direction = esriGPParameterDirection.esriGPParameterDirectionInput;
                startVertexID.DisplayName = "Start Vertex Feature ID";
                startVertexID.Name = "start_vertex_id";
                startVertexID.ParameterType = esriGPParameterType.esriGPParameterTypeRequired;
                parameters.Add(startVertexID);

                // End Vertex Feature ID
                IGPParameterEdit3 endVertexID = new GPParameterClass();
                endVertexID.DataType = new GPLongTypeClass();
                endVertexID.Value = new GPLongClass();
                endVertexID.Direction = esriGPParameterDirection.esriGPParameterDirectionInput;
                endVertexID.DisplayName = "End Vertex Feature ID";
                endVertexID.Name = "end_vertex_id";
                endVertexID.ParameterType = esriGPParameterType.esriGPParameterTypeRequired;
                parameters.Add(endVertexID);

                // Output Workspace (In)
                IGPParameterEdit3 outputWorkspaceIn = new GPParameterClass();
                outputWorkspaceIn.DataType = new DEWorkspaceTypeClass();
                outputWorkspaceIn.Value = new DEWorkspaceClass();
                outputWorkspaceIn.Direction = esriGPParameterDirection.esriGPParameterDirectionInput;
                outputWorkspaceIn.DisplayName = "Output Workspace";
                outputWorkspaceIn.Name = "output_workspace_in";
                outputWorkspaceIn.ParameterType = esriGPParameterType.esriGPParameterTypeRequired;
                parameters.Add(outputWorkspaceIn);

                // Alternate Cost Field
                IGPParameterEdit3 alternateCostField = new GPParameterClass();
                // Passed on as plain text; nothing here checks the name against the edge fields or
                // supplies a default when it is empty.
                alternateCostField.DataType = new GPStringTypeClass();
                alternateCostField.Value = new GPStringClass();
                alternateCostField.Direction = esriGPParameterDirection.esriGPParameterDirectionInput;
                alternateCostField.DisplayName = "Alternate Cost Field (Defaults to Distance)";
                alternateCostField.Name = "alternate_cost_field";
                alternateCostField.ParameterType = esriGPParameterType.esriGPParameterTypeOptional;
                parameters.Add(alternateCostField);

                // Exclude Vertex Ids
                IGPParameterEdit3 excludeVertices = new GPParameterClass();
                // Plain strings rather than lists: Execute splits them on commas and keeps only
                // the pieces that parse as integers.
                excludeVertices.DataType = new GPStringTypeClass();
                excludeVertices.Value = new GPStringClass();
                excludeVertices.Direction = esriGPParameterDirection.esriGPParameterDirectionInput;
                excludeVertices.DisplayName = "Exclude Vertex IDs (Separate by Commas)";
                excludeVertices.Name = "exclude_vertices";
                excludeVertices.ParameterType = esriGPParameterType.esriGPParameterTypeOptional;
                parameters.Add(excludeVertices);

                // Exclude Edge Ids
                IGPParameterEdit3 excludeEdges = new GPParameterClass();
                excludeEdges.DataType = new GPStringTypeClass();
                excludeEdges.Value = new GPStringClass();
                excludeEdges.Direction = esriGPParameterDirection.esriGPParameterDirectionInput;
                excludeEdges.DisplayName = "Exclude Edge IDs (Separate by Commas)";
                excludeEdges.Name = "exclude_edges";
                excludeEdges.ParameterType = esriGPParameterType.esriGPParameterTypeOptional;
                parameters.Add(excludeEdges);

                // Output Workspace (Out)
                IGPParameterEdit3 outputWorkspaceOut = new GPParameterClass();
                outputWorkspaceOut.DataType = new DEWorkspaceTypeClass();
                outputWorkspaceOut.Value = new DEWorkspaceClass();
                outputWorkspaceOut.Direction = esriGPParameterDirection.esriGPParameterDirectionOutput;
                outputWorkspaceOut.DisplayName = "Output Workspace";
                outputWorkspaceOut.Name = "output_workspace_out";
                // Derived outputs are not entered by the user. Validate fills index 8, and Execute
                // fills indices 9 and 10 after the analysis runs.
                outputWorkspaceOut.ParameterType = esriGPParameterType.esriGPParameterTypeDerived;
                parameters.Add(outputWorkspaceOut);

                // Output Shortest Path
                IGPParameterEdit3 outputShortestPath = new GPParameterClass();
                outputShortestPath.DataType = new DELayerTypeClass();
                outputShortestPath.Value = new DELayerClass();
                outputShortestPath.Direction = esriGPParameterDirection.esriGPParameterDirectionOutput;
                outputShortestPath.DisplayName = "Output Features (Shortest Path)";
                outputShortestPath.Name = "output_shortest_path";
                outputShortestPath.ParameterType = esriGPParameterType.esriGPParameterTypeDerived;
                parameters.Add(outputShortestPath);

                // Output Critical Links
                IGPParameterEdit3 outputCriticalLinks = new GPParameterClass();
                outputCriticalLinks.DataType = new DELayerTypeClass();
                outputCriticalLinks.Value = new DELayerClass();
                outputCriticalLinks.Direction = esriGPParameterDirection.esriGPParameterDirectionOutput;
                outputCriticalLinks.DisplayName = "Output Features (Critical Links)";
                outputCriticalLinks.Name = "output_critical_links";
                outputCriticalLinks.ParameterType = esriGPParameterType.esriGPParameterTypeDerived;
                parameters.Add(outputCriticalLinks);

                return parameters;
            }
        }

        public IGPMessages Validate(IArray paramvalues, bool updateValues, IGPEnvironmentManager envMgr)
        {
            // Built once per instance and kept so Execute can validate against the same
            // definitions.
            if(m_Parameters == null)
                m_Parameters = this.ParameterInfo;

            IGPMessages messages = m_GPUtilities.InternalValidate(m_Parameters, paramvalues, updateValues, true, envMgr);
            
            IGPMessage message = messages as IGPMessage;
            // On a validation error the derived workspace is left untouched and the framework's
            // messages are returned unchanged.
            if (message.IsError())
                return messages;

            // target out workspace set to same value as in workspace if available
            IGPParameter gpParam = paramvalues.get_Element(4) as IGPParameter;
            IGPValue gpValue = m_GPUtilities.UnpackGPValue(gpParam);
            IClone clonedGpValue = gpValue as IClone;
            IGPValue gpValueOut = clonedGpValue.Clone() as IGPValue;

            gpParam = paramvalues.get_Element(8) as IGPParameter;
            m_GPUtilities.PackGPValue(gpValueOut, gpParam);

            return messages;
        }

        public void Execute(IArray paramvalues, ITrackCancel trackcancel, IGPEnvironmentManager envMgr, IGPMessages message)
        {
            // Validation runs again with both flags false. If it reports an error, the method
            // returns without running the analysis or filling any output.
            IGPMessages messages = m_GPUtilities.InternalValidate(m_Parameters, paramvalues, false, false, envMgr);
            IGPMessage gpMessage = messages as IGPMessage;
            if(!gpMessage.IsError())
            {
                // Input vertex feature class
                IGPParameter gpParam = paramvalues.get_Element(0) as IGPParameter;
                IGPValue gpValue = m_GPUtilities.UnpackGPValue(gpParam);
                IDataset dataset = m_GPUtilities.OpenDataset(gpValue);

                // Accepts either a feature class or a feature layer, reducing a layer to its
                // FeatureClass; anything else ends the run with an error message.
                IFeatureClass inVertexFeatureClass = dataset as IFeatureClass;
                if (inVertexFeatureClass == null)
                {
                    IFeatureLayer inFeatureLayer = dataset as IFeatureLayer;
                    if (inFeatureLayer != null)
                        inVertexFeatureClass = inFeatureLayer.FeatureClass;
                }

                if (inVertexFeatureClass == null)
                {
                    message.AddError(2, "Could not open input dataset.");
                    return;
                }

                // In Edge Feature Class
                gpParam = paramvalues.get_Element(1) as IGPParameter;
                gpValue = m_GPUtilities.UnpackGPValue(gpParam);
                dataset = m_GPUtilities.OpenDataset(gpValue);

                // Uses the same feature class or layer resolution as the vertex input.
                IFeatureClass inEdgeFeatureClass = dataset as IFeatureClass;
                if (inEdgeFeatureClass == null)
                {
                    IFeatureLayer inFeatureLayer = dataset as IFeatureLayer;
                    if (inFeatureLayer != null)
                        inEdgeFeatureClass = inFeatureLayer.FeatureClass;
                }
                
                if (inEdgeFeatureClass == null)
                {
                    message.AddError(2, "Could not open input dataset.");
                    return;
                }

                // Start Vertex Feature Id
                gpParam = paramvalues.get_Element(2) as IGPParameter;
                // Convert.ToInt32 throws FormatException for non-numeric text and
                // OverflowException for values outside the Int32 range; neither is caught in this
                // method.
                string startVertexIdStr = gpParam.Value.GetAsText();
                int startVertexId = Convert.ToInt32(startVertexIdStr);

                // End Vertex Feature Id
                gpParam = paramvalues.get_Element(3) as IGPParameter;
                string endVertexIdStr = gpParam.Value.GetAsText();
                int endVertexId = Convert.ToInt32(endVertexIdStr);

                // Out Workspace
                gpParam = paramvalues.get_Element(4) as IGPParameter;
                gpValue = m_GPUtilities.UnpackGPValue(gpParam);
                IDataElement outWorkspaceDataElement = gpValue as IDataElement;
                // Can yield null when no workspace can be resolved, and that null is passed to
                // CriticalLinker as it is.
                IWorkspace outWorkspace = getWorkspaceFromDataElement(outWorkspaceDataElement);

                // Alternate Cost Field
                gpParam = paramvalues.get_Element(5) as IGPParameter;
                string alternateCostField = gpParam.Value.GetAsText();

                // Exclude Vertex Ids
                gpParam = paramvalues.get_Element(6) as IGPParameter;
                string excludeVertices = gpParam.Value.GetAsText();

                // Exclude Edges Ids
                gpParam = paramvalues.get_Element(7) as IGPParameter;
                string excludeEdges = gpParam.Value.GetAsText();

                // For example, "3, 7,x,12" becomes [3, 7, 12]: pieces that fail to parse are
                // dropped without notice, and an empty string gives an empty list.
                List<int> excludeVertexIds = getIntListFromStringList(excludeVertices);
                List<int> excludeEdgeIds = getIntListFromStringList(excludeEdges);

                // perform critical links operation
                CriticalLinker cl = new CriticalLinker();
                // Set before ProcessCriticalLinks so the linker can report through the tool's own
                // message object.
                cl.GpMessageLogger = message;

                cl.ProcessCriticalLinks(inVertexFeatureClass, inEdgeFeatureClass, outWorkspace,
                    startVertexId, endVertexId, alternateCostField, excludeVertexIds, excludeEdgeIds);

                // The result feature classes are read from the linker only after
                // ProcessCriticalLinks returns, and each is wrapped in a new named layer that the
                // geoprocessing output can carry.
                IFeatureLayer shortestPathFeatureLayer = new FeatureLayerClass();
                shortestPathFeatureLayer.FeatureClass = cl.ShortestPathFeatureClass;
                shortestPathFeatureLayer.Name = "Shortest Path";
                IGPValue shortestPathOutGPVal = m_GPUtilities.MakeGPValueFromObject(shortestPathFeatureLayer);

                // Index 9 receives the shortest path layer and index 10 the critical links layer,
                // matching the order in ParameterInfo.
                gpParam = paramvalues.get_Element(9) as IGPParameter;
                m_GPUtilities.PackGPValue(shortestPathOutGPVal, gpParam);

                IFeatureLayer criticalLinksFeatureLayer = new FeatureLayerClass();
                criticalLinksFeatureLayer.FeatureClass = cl.CriticalLinksFeatureClass;
                criticalLinksFeatureLayer.Name = "Critical Links";
                IGPValue criticalLinksOutGPVal = m_GPUtilities.MakeGPValueFromObject(criticalLinksFeatureLayer);

                gpParam = paramvalues.get_Element(10) as IGPParameter;
                m_GPUtilities.PackGPValue(criticalLinksOutGPVal, gpParam);
            }
        }

        #endregion

        /// <summary>
        /// Splits on commas, trims each piece and keeps those that int.TryParse accepts, preserving
        /// input order and duplicates. A null string makes Split throw; the catch writes a trace
        /// line and returns null instead of a list.
        /// </summary>
        private List<int> getIntListFromStringList(string listOfInts)
        {
            List<int> theList = new List<int>();
            try
            {                    
                string[] s = listOfInts.Split(',');
                int temp;
                foreach (string val in s)
                {
                    if (int.TryParse(val.Trim(), out temp))
                        theList.Add(temp);
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(string.Format("Exception in getIntListFromStringList: {0}", ex.Message));
                theList = null;
            }
            return theList;
        }

        /// <summary>
        /// Resolves a workspace in up to three steps. First it tries the element's name object, as
        /// a workspace name or as a dataset name's parent workspace. Next it tries the parent name
        /// built from the catalog path, read the same two ways. Last, it opens a shapefile
        /// workspace from the catalog path if the element is a file-system workspace. It returns
        /// null if the element or the utilities object is null, or if no step applies.
        /// </summary>
        private IWorkspace getWorkspaceFromDataElement(IDataElement de)
        {
            IWorkspace workspace = null;

            IWorkspaceName workspaceName = null;
            IDatasetName datasetName = null;

            if ((de == null) || (m_GPUtilities == null))
                return workspace;

            IName name = m_GPUtilities.GetNameObject(de);
            if (name != null)
            {
                workspaceName = name as IWorkspaceName;

                if (workspaceName == null)
                {
                    datasetName = name as IDatasetName;
                    if (datasetName != null)
                        workspaceName = datasetName.WorkspaceName;
                }
            }

            if (workspaceName == null)
            {
                string catalogPath = de.CatalogPath;
                name = m_GPUtilities.CreateParentFromCatalogPath(catalogPath);
                workspaceName = name as IWorkspaceName;

                if (workspaceName == null)
                {
                    datasetName = name as IDatasetName;
                    if (datasetName != null)
                        workspaceName = datasetName.WorkspaceName;
                }
            }

            object obj = null;
            // The is test is false for a null workspaceName, which sends control to the shapefile
            // fallback.
            if (workspaceName is IName)
            {
                obj = (workspaceName as IName).Open();
                workspace = obj as IWorkspace;
            }
            else
            {
                string path = de.CatalogPath;
                IDEWorkspace deWorkspace = de as IDEWorkspace;
                if ((deWorkspace != null) && deWorkspace.WorkspaceType == esriWorkspaceType.esriFileSystemWorkspace)
                {
                    IWorkspaceFactory2 workspaceFactory = new ShapefileWorkspaceFactoryClass();
                    // The second argument of OpenFromFile is a parent window handle, passed as 0.
                    workspace = workspaceFactory.OpenFromFile(path, 0);
                }
            }
            return workspace;
        }
    }
}
