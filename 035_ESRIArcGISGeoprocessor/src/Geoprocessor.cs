using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Server;
using System.Diagnostics;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessor
{
    /// <summary>
    /// This class serves as a wrapper to the COM IGeoprocessor interface, so your .Net applications 
    /// can host the GP execution. This class encapsulates all member functions.
    /// </summary>
    public class Geoprocessor
    {
        //member variables to store the GP COM object
        private IGeoProcessor _gp;
        //GP in Server mode
        private IServerContext _ctx;
        //flag to indicate if this is a local(false) or remote(true)
        private bool _isRemote;      
            
        // event related member variables
        GPEventHandler _gpEventHandler = null;
        // This is the number of delegates which are currently listening to our events.  
        private int _numberEventListeners = 0;
        // This the list of events that we expose.        
        private EventHandler<MessagesCreatedEventArgs> _messagesCreatedDelegate = null;
        /// <summary>
        /// Each event keeps its own delegate chain, but all share one COM registration counted by
        /// _numberEventListeners.
        /// </summary>
        private EventHandler<ProgressChangedEventArgs> _progressChangedDelegate = null;
        private EventHandler<ToolExecutingEventArgs> _toolExecutingDelegate = null;
        private EventHandler<ToolExecutedEventArgs> _toolExecutedDelegate = null;
        private EventHandler<EventArgs> _toolboxChangedDelegate = null;

        // This the list of asynchronous executing tools 
        private List<AsyncExecutionInfo> _asyncExecutingTools = new List<AsyncExecutionInfo>();
     
        /// <summary>
        /// Constructor      
        /// </summary>
        public Geoprocessor()
        {
            //Create a new Geoprocessor object
            _gp = new ESRI.ArcGIS.Geoprocessing.GeoProcessorClass();                                   
        }
        
        /// <summary>
        /// Constructor for remote clients work with ASP.NET
        /// </summary>
        /// <param name="context"></param>
        public Geoprocessor(ESRI.ArcGIS.Server.IServerContext context)
        {
            _ctx = context;
            _isRemote = true;
            // In server mode every COM object must come from the server context, which is why
            // parameter arrays below are created through _ctx rather than with new.
            _gp = _ctx.CreateObject("esriGeoprocessing.GeoProcessor") as IGeoProcessor;                     
        }
       
        /// <summary>
        /// Gets the underlying IGeoProcessor object
        /// </summary>
        public IGeoProcessor IGeoProcessor
        {
            get
            {
                return _gp;
            }
        }

        /// <summary>
        /// Gets or sets the add output flag, only for ArcGIS desktop-related Geoprocessor
        /// </summary>
        public bool AddOutputsToMap 
        {
            get
            {
                return _gp.AddOutputsToMap;
            }
            set 
            {
                _gp.AddOutputsToMap = value;
            }
        }

        /// <summary>
        /// Gets the message count
        /// </summary>
        public int MessageCount
        {
            get
            {
                return _gp.MessageCount;
            }
        }

        /// <summary>
        /// Gets or sets the log history flag which will log the GP run history into the History Log file
        /// </summary>
        public bool LogHistory
        {
            get 
            {
                return _gp.LogHistory;
            }
            set 
            {
                _gp.LogHistory = value;
            }
        }

        /// <summary>
        /// Gets the maximum severity Geoprocessing error/warning/message code
        /// </summary>
        public int MaxSeverity
        {
            get 
            {
                return _gp.MaxSeverity;
            }
        }

        /// <summary>
        /// Gets or sets the overwrite flag for output data gets replaced
        /// </summary>
        public bool OverwriteOutput
        {
            get 
            {
                return _gp.OverwriteOutput;
            }
            set 
            {
                _gp.OverwriteOutput = value;
            }
        }

        /// <summary>
        /// Gets the count of parameters when a GP process is loaded
        /// </summary>
        public int ParameterCount
        {
            get
            {
                return _gp.ParameterCount;
            }
        }

        /// <summary>
        /// Gets or sets the temporary flag to save the in_memory workspace outputs
        /// </summary>
        public bool TemporaryMapLayers
        {
            get
            {
                return _gp.TemporaryMapLayers;
            }
            set 
            {
                _gp.TemporaryMapLayers = value;    
            }
        }

        /// <summary>
        /// Gets the server context if the Geoprocessor is running on Server-based mode
        /// </summary>
        public IServerContext IServerContext
        {
            get
            {
                if (_isRemote)
                {
                    return _ctx;
                }
                // Local instances always return null even though _ctx is never set for them.
                return null;
            }
        }
        
        /// <summary>
        /// Allows adding error message
        /// </summary>
        /// <param name="error">The error message to add</param>
        public void AddError(string error)
        {
           _gp.AddError(error);
        }
        
        /// <summary>
        /// Allows adding message
        /// </summary>
        /// <param name="message">The string message to add</param>
        public void AddMessage(string message)
        {
            _gp.AddMessage(message);
        }

        /// <summary>
        /// Adds the return message to the object so you can obtain the message later through the IGeoProcessor interface
        /// </summary>
        /// <param name="index">parameter index</param>
        public void AddReturnMessage(int index)
        {
            _gp.AddReturnMessage(index);
        }

        /// <summary>
        /// Adds the toolbox to the GP
        /// </summary>
        /// <param name="toolbox">The toolbox string</param>
        public void AddToolbox(string toolbox)
        {
          _gp.AddToolbox(toolbox);
        }

        /// <summary>
        /// Allows adding warning message
        /// </summary>
        /// <param name="message">The warning messasge</param>
        public void AddWarning(string message)
        {
            _gp.AddWarning(message);
        }

        /// <summary>
        /// Clears messages
        /// </summary>
        public void ClearMessages()
        {
            _gp.ClearMessages();
        }

        /// <summary>
        /// Obtains the IDataElement objet form a IGeoProcessor 
        /// </summary>
        /// <param name="inputValue">The input value as a raw string</param>
        /// <param name="dataType">The output data type as a raw string</param>
        /// <returns>IDataElement objects</returns>
        public IDataElement GetDataElement(object inputValue, ref object dataType)
        {
             return _gp.GetDataElement(inputValue, ref dataType);
        }

        /// <summary>
        /// Executes GP process
        /// Example: "addfields_management", "management", "Wells#ASCII Raster,FIRE_HISTORY,10,2"
        /// or "analysis addfields_management Wells#ASCII Raster,FIRE_HISTORY,10,2"
        /// </summary>
        /// <param name="name">Could either consist of short name and toolbox name joined by "_"
        /// or of an underscore-qualified taskname alone. Thus "addfields_management" 
        /// would specify that this function should use tool "addfields" that is found in toolbox "management.tbx".
        /// </param>
        /// <param name="parameters">BSTR string that contains all of the parameters.Each parameter is separated with a comma</param>
        /// <param name="trackCancel">Track cancel interface</param>
        /// <returns></returns>
        public object Execute(string name, IVariantArray parameters, ITrackCancel trackCancel)
        {
            return _gp.Execute(name, parameters, trackCancel);
        }
       
        /// <summary>
        /// Executes GP process by the GP tool object
        /// </summary>
        /// <param name="process"> The Geoprocessor process to execute</param>
        /// <param name="trackCancel">The trackCancel object</param>
        /// <returns>The processed results</returns>
        public object Execute(IGPProcess process, ITrackCancel trackCancel)
        {
            // Server mode needs the array from the server context; a locally created array cannot
            // be passed to a remote geoprocessor.
            IVariantArray parameters = null;
            if (_isRemote) //Server
            {
                parameters = _ctx.CreateObject("esriSystem.VarArray") as IVariantArray;
            }
            else //Desktop
            {
                parameters = new VarArrayClass();
            }
            return ExecuteInner(process, trackCancel, _gp, parameters);
        }

        private object ExecuteInner(IGPProcess process, ITrackCancel trackCancel, IGeoProcessor igp, IVariantArray iva)
        {
            object retVal = null;
            try
            {
                // Toolbox path is the mapped directory plus a backslash plus the toolbox name,
                // e.g. "C:\Tools" and "my.tbx" give "C:\Tools\my.tbx".
                AddToolbox(Utils.MapToolboxConfigDir(process.ToolboxDirectory) + @"\" + process.ToolboxName);

                //generate the params
                object[] pInfo = process.ParameterInfo;
                // Array positions must line up with ParameterInfo so outputs can be copied back by
                // the same index; null slots become "#".
                for (int j = 0; j < pInfo.Length; j++)
                {
                    if (pInfo[j] != null)
                    {
                        iva.Add(pInfo[j]);
                    }
                    else
                    {
                        iva.Add(@"#");
                    }
                }
                
                // Tool name is ToolName and Alias joined by "_", e.g. "addfields" and "management"
                // give "addfields_management".
                retVal = _gp.Execute(process.ToolName + "_" + process.Alias, iva, trackCancel);

                //repopuate output parameters
                for (int j = 0; j < iva.Count; j++)
                {
                    object element = iva.get_Element(j);
                    if (!((element is string) && (string)element == @"#"))
                    {
                        pInfo[j] = element;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally // make sure iva is released by underlying CLR
            {
                // Releases the array even when Execute throws; the array is created per call and
                // not used after return.
                if (System.Runtime.InteropServices.Marshal.IsComObject(iva))
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(iva);
            }

            return retVal;
        }

        /// <summary>
        /// Determines whether the input existed or not 
        /// </summary>
        /// <param name="inputValue">As a raw string</param>
        /// <param name="dataType">As a raw string</param>
        /// <returns>True if existed</returns>
        public bool Exists(object inputValue, ref object dataType)
        {
            return _gp.Exists(inputValue, ref dataType);
        }

        /// <summary>
        /// Gets the GP's current environment setting value
        /// </summary>
        /// <param name="environmentName">String environment name</param>
        /// <returns>The environment value got returned</returns>
        public object GetEnvironmentValue(string environmentName)
        {
            return _gp.GetEnvironmentValue(environmentName);
        }

        /// <summary>
        /// Gets message through the REST interface, typically used for the REST interface message query
        /// </summary>
        /// <param name="index">Index</param>       
        /// <returns>Raw string</returns>
        public string GetMessage(int index)
        {
            return _gp.GetMessage(index);
        }

        /// <summary>
        /// Gets the messages by a specific severity level: Informative, Warning of Error
        /// For example: the messages that have errors would appear as the severity value of esriGPMessage_Error; 
        ///              if there are no errors or warnings but only informative messages, the severity value is
        ///              esriGPMessage_Informative
        /// </summary>
        /// <param name="severity"></param>
        /// <returns></returns>
        public string GetMessages(ref object severity)
        {
            return _gp.GetMessages(ref severity);
        }
        
        /// <summary>
        /// Gets the IGeoProcessor' parameter value given the Index
        /// </summary>
        /// <param name="index">The parameter index</param>
        /// <returns>The matching parameter value</returns>
        public object GetParameterValue(int index)
        {
            return _gp.GetParameterValue(index);
        }

        /// <summary>
        /// Gets the GP's return result code for tools run through the REST interface
        /// </summary>
        /// <param name="index">The index of the returned code</param>
        /// <returns>The returned code of tools runs through the REST interface</returns>
        public int GetReturnCode(int index)
        {
            return _gp.GetReturnCode(index);
        }

        /// <summary>
        /// Gets the of error severity, warning severity, or  informational message of a specific message
        /// </summary>
        /// <param name="index">Message index</param>
        /// <returns>The severity for a specific message</returns>
        public int GetSeverity(int index)
        {
            return _gp.GetSeverity(index);
        }

        /// <summary>
        /// Lists the datasets
        /// </summary>
        /// <param name="wildCard">A wildcard string</param>
        /// <param name="datasetType">The datasettype string</param>
        /// <returns>An IGpEnumList of all datasets</returns>
        public IGpEnumList ListDatasets(string wildCard, string datasetType)
        {
            return _gp.ListDatasets(wildCard, datasetType);
        }

        /// <summary>
        /// Lists the the current GP environment setting
        /// </summary>
        /// <param name="wildCard">The wildcard string</param>
        /// <returns>The enum list of all GP environment setting</returns>
        public IGpEnumList ListEnvironments(string wildCard)
        {
            return _gp.ListEnvironments(wildCard);
        }

        /// <summary>
        /// Lists the feature classes that meet the wildcard or the feature type string
        /// </summary>
        /// <param name="wildCard">The wildcard string</param>
        /// <param name="featureType">The featuretype</param>
        /// <param name="dataset">The dataset string</param>
        /// <returns>An IGPEnumlist of feature classes</returns>
        public IGpEnumList ListFeatureClasses(string wildCard, string featureType, string dataset)
        {
            return _gp.ListFeatureClasses(wildCard, featureType, dataset);
        }

        /// <summary>
        /// Lists the Raster datasets
        /// </summary>
        /// <param name="wildCard">Rhe wildcard string</param>
        /// <param name="rasterType">The raster type string</param>
        /// <returns>The IGpEnumlist of datasets</returns>
        public IGpEnumList ListRasters(string wildCard, string rasterType)
        {
            return _gp.ListRasters(wildCard, rasterType);
        }

        /// <summary>
        /// Lists the tables
        /// </summary>
        /// <param name="wildCard">The wildcard string</param>
        /// <param name="tableType">The table type string</param>
        /// <returns>The IGpEnumList of tables</returns>
        public IGpEnumList ListTables(string wildCard, string tableType)
        {
            return _gp.ListTables(wildCard, tableType);
        }

        /// <summary>
        /// Lists the toolboxes
        /// </summary>
        /// <param name="wildCard">The wildcard string</param>
        /// <returns>An IGpEnumList of tool boxes </returns>
        public IGpEnumList ListToolboxes(string wildCard)
        {
            return _gp.ListToolboxes(wildCard);
        }

        /// <summary>
        /// Lists the tools
        /// </summary>
        /// <param name="wildCard">The wildcard string</param>
        /// <returns>An IGpEnumList of tools</returns>
        public IGpEnumList ListTools(string wildCard)
        {
            return _gp.ListTools(wildCard);
        }
      
        /// <summary>
        /// Lists the wrokspaces
        /// </summary>
        /// <param name="wildCard">A wildcare string</param>
        /// <param name="workspaceType">A workspace type string</param>
        /// <returns>An IGpEnumList of all workspaces</returns>
        public IGpEnumList ListWorkspaces(string wildCard, string workspaceType)
        {
            return _gp.ListWorkspaces(wildCard, workspaceType);
        }

        /// <summary>
        /// Loads the Geoprocessor setting from a chosen XML file provided by parameter fileName
        /// </summary>
        /// <param name="fileName">The XML file</param>
        public void LoadSettings(string fileName)
        {
            _gp.LoadSettings(fileName);
        }
        
        /// <summary>
        /// Opens the input base on the value
        /// </summary>
        /// <param name="Value">String value</param>
        /// <returns>An unknown object</returns>
        public object Open(object Value)
        {
             return _gp.Open(Value);            
        }

        /// <summary>
        /// Parses field name
        /// </summary>
        /// <param name="inputFieldName">The input field name</param>
        /// <param name="workspace">A workspace string</param>
        /// <returns>A string of the unqualified field parsed from the input</returns>
        public string ParseFieldName(string inputFieldName, string workspace)
        {
            return _gp.ParseFieldName(inputFieldName, workspace);
        }

        /// <summary>
        /// Parses table name
        /// </summary>
        /// <param name="inputTableName">The input table name</param>
        /// <param name="workspace">A workspace string</param>
        /// <returns>A string of the unqualified table parsed from the input</returns>
        public string ParseTableName(string inputTableName, string workspace)
        {
            return _gp.ParseTableName(inputTableName, workspace);
        }

        /// <summary>
        /// Qualifies the field name 
        /// </summary>
        /// <param name="inputFieldName">The input field name</param>
        /// <param name="workspace">A string of workspace</param>
        /// <returns>A string of the qualified field parsed from the input</returns>
        public string QualifyFieldName(string inputFieldName, string workspace)
        {
            return _gp.QualifyFieldName(inputFieldName, workspace);
        }

        /// <summary>
        /// Qualifies the table name
        /// </summary>
        /// <param name="inputTableName">The input table name</param>
        /// <param name="workspace">A string workspace</param>
        /// <returns>A string of the qualified table from the input</returns>
        public string QualifyTableName(string inputTableName, string workspace)
        {
            return _gp.QualifyTableName(inputTableName, workspace);
        }

        /// <summary>
        /// Registers GP event handling externally
        /// </summary>
        /// <param name="geoProcessorEvents">The object to hold the event handling</param>
        public void RegisterGeoProcessorEvents(IGeoProcessorEvents geoProcessorEvents)
        {
            _gp.RegisterGeoProcessorEvents(geoProcessorEvents);
        }

        /// <summary>
        /// Removes the toolbox from the Geoprocessor
        /// </summary>
        /// <param name="Toolbox">The Toolbox string</param>
        public void RemoveToolbox(string Toolbox)
        {
            _gp.RemoveToolbox(Toolbox);
        }

        /// <summary>
        /// Resets the GP environment settings
        /// </summary>
        public void ResetEnvironments()
        {
            _gp.ResetEnvironments();
        }

        /// <summary>
        /// Saves the Geoprocessor setting to a chosen XML file provided by parameter FileName
        /// </summary>
        /// <param name="FileName">The XML file name</param>
        public void SaveSettings(string FileName)
        {
            _gp.SaveSettings(FileName);
        }

        /// <summary>
        /// Sets the environment value based on the name and the value
        /// </summary>
        /// <param name="environmentName">The GP environment name</param>
        /// <param name="Value">The GP environment object value</param>
        public void SetEnvironmentValue(string environmentName, object Value)
        {
            _gp.SetEnvironmentValue(environmentName, Value);
        }

        /// <summary>
        /// Sets the parameter value
        /// </summary>
        /// <param name="Index">The paramter index</param>
        /// <param name="Value">The parameter value</param>
        public void SetParameterValue(int Index, object Value)
        {
            _gp.SetParameterValue(Index, Value);
        }

        /// <summary>
        /// Tests a schema file to determine if an
        /// exclusive-schema lock already exists
        /// </summary>
        /// <param name="FileName">The schema file to test</param>
        /// <returns>The lock indicator</returns>
        public string TestSchemaLock(string FileName)
        {
            return _gp.TestSchemaLock(FileName);
        }

        /// <summary>
        /// Unregister GP event hanlding externally
        /// </summary>
        /// <param name="geoProcessorEvents">The object to release the event-handling</param>
        public void UnRegisterGeoProcessorEvents(IGeoProcessorEvents geoProcessorEvents)
        {            
            _gp.UnRegisterGeoProcessorEvents(geoProcessorEvents);
        }

        /// <summary>
        /// Gets arguments to the specified tool, used to help find problems in scripts
        /// </summary>
        /// <param name="method">A string for the tool</param>
        /// <returns>The usage information</returns>
        public string Usage(string method)
        {
            return _gp.Usage(method);
        }

        #region IGeoProcessor "Validate" SYNONYM
        //validation methods return messages so GP can open a tool, use values for defaults, etc and return the open parameters or messages indicating why we can't open the tool or use the default
        //method overloads

        /// <summary>
        /// Synonym of the IGeoProcessor.Validate to verifies the syntax and input parameters for the specified GP tool
        /// So the client can issue warnings or errors before attempting to execute an actual GP tool
        /// </summary>
        /// <param name="name">The name of the GP tool</param>
        /// <param name="values">The values/parameters of the GP tool</param>
        /// <param name="updateValues">Boolean flag if values should be updated as a result of validation</param>
        /// <returns>An IGPMessages for validation results</returns>
        public IGPMessages Validate(string name, IVariantArray values, bool updateValues)
        {
            return _gp.Validate(name, values, updateValues);
        }

        /// <summary>
        /// Synonum of the IGeoProcessor.Validate to verifies the syntax and input parameters for the specified GP object
        /// So the client can issue warnings or errors before attempting to execute an actual GP tool
        /// </summary>
        /// <param name="process">The Geoprocessor process to validate</param>
        /// <param name="updateValues">A bool flag if values should be updated as a result of validation</param>
        /// <returns>An IGPMessages for validation results</returns>
        public IGPMessages Validate(IGPProcess process, bool updateValues)
        {
            IGPMessages igpMessages = null;           
            //encapsulte the GP environment settings from the process
            IVariantArray iva = null;
            if (_isRemote) //Server
            {
                // Server mode here uses the ProgID "esriSystem.VarArray.1", unlike the unversioned
                // ProgID in the execute paths.
                iva = _ctx.CreateObject("esriSystem.VarArray.1") as IVariantArray;
            }
            else //Desktop
            {
                iva = new VarArrayClass();
            }

            try
            {
                // Built the same way as in ExecuteInner so validation sees the same positional
                // parameters an execution would.
                AddToolbox(Utils.MapToolboxConfigDir(process.ToolboxDirectory) + @"\" + process.ToolboxName);
                //generate the params
                object[] pInfo = process.ParameterInfo;               
                for (int j = 0; j < pInfo.Length; j++)
                {
                    if (pInfo[j] != null)
                    {
                        iva.Add(pInfo[j]);
                    }
                    else
                    {
                        iva.Add(@"#");
                    }
                }
                igpMessages = Validate(process.ToolName + "_" + process.Alias, iva, updateValues);
                //repopuate output parameters
                if (updateValues)
                {
                    for (int j = 0; j < iva.Count; j++)
                    {
                        object element = iva.get_Element(j);
                        if (!((element is string) && (string)element == @"#"))
                        {
                            pInfo[j] = element;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions are printed to debug output and swallowed, so callers see only the
                // returned messages or null.
                Debug.Print("Error msg: " + e.Message);
            }
            finally
            {
                if (igpMessages != null && System.Runtime.InteropServices.Marshal.IsComObject(igpMessages))
                {
                    // The messages object is released here before it is returned to the caller.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(igpMessages);
                }
                if (iva != null && System.Runtime.InteropServices.Marshal.IsComObject(iva))
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(iva);
                }
            }
            return igpMessages;
        }
        #endregion

        /// <summary>
        /// Validates a field name 
        /// </summary>
        /// <param name="inputFieldName">Field name to validate</param>
        /// <param name="workspace">Workspace to use when validating the name</param>
        /// <returns>A valid field name</returns>
        public string ValidateFieldName(string inputFieldName, string workspace)
        {
            return _gp.ValidateFieldName(inputFieldName, workspace);
        }

        /// <summary>
        /// Validates a table name
        /// </summary>
        /// <param name="inputTableName">Table name to validate</param>
        /// <param name="workspace">Workspace to use when validating the name</param>
        /// <returns>A valid table name</returns>
        public string ValidateTableName(string inputTableName, string workspace)
        {
            return _gp.ValidateTableName(inputTableName, workspace);
        }

        #region Asynchronous
        /// <summary>
        /// Executes tool asynchronously
        /// </summary>
        /// <param name="toolName">The toolname string</param>
        /// <param name="parameters">The parameter values for the GP tool</param>
        /// <returns>The Geoprocessor result object</returns>
        public IGeoProcessorResult ExecuteAsync(string toolName, IVariantArray parameters)
        {
            return (_gp as IGeoProcessor2).ExecuteASync(toolName, parameters); 
        }

        // With an extra IGPProess type parameter,
        // this Geoprocessor.ExecuteAsync mimics the synchronous GPRun, i.e. repopulate IGPProcess 
        // parameters with null-valued match the input
        /// <summary>
        /// Executes tool process asynchronously and repopulates outputs with output values/names at the time when Geoprocessor finishes running the given tool. 
        /// </summary>
        /// <param name="process">The GP process to execute</param>
        /// <returns>The IGeoProcessorResult object after running the GP tool</returns>
        public IGeoProcessorResult ExecuteAsync(IGPProcess process)
        {
            if (process == null)
            {
                // Checked first because the toolbox path and parameter list are both read from
                // process.
                throw new ArgumentNullException();
            }
            AddToolbox(Utils.MapToolboxConfigDir(process.ToolboxDirectory) + @"\" + process.ToolboxName);
            
            //generate the params
            IVariantArray parameters = null;
            if (_isRemote) //Server
            {
                parameters = _ctx.CreateObject("esriSystem.VarArray") as IVariantArray;
            }
            else //Desktop
            {
                parameters = new VarArrayClass();
            }

            object[] pInfo = process.ParameterInfo;
            for (int j = 0; j < pInfo.Length; j++)
            {
                if (pInfo[j] != null)
                {
                    parameters.Add(pInfo[j]);
                }
                else
                {
                    parameters.Add(@"#");
                }
            }

            // Registers the COM event handler for the duration of the run, since writing outputs
            // back depends on the tool-executed callback; it is done before executing so that
            // callback cannot be missed.
            StartListeningEvents();

            IGeoProcessorResult retVal = (_gp as IGeoProcessor2).ExecuteASync(process.ToolName + "_" + process.Alias, parameters);

            // Also record the async executing tool in case we want to repopulate output parameters   
            if (retVal != null)
            {
                // Recorded only when a result came back; RepopulateParameters matches on this
                // result object and removes the record.
                _asyncExecutingTools.Add( new AsyncExecutionInfo(retVal, process, parameters) );
            }
            
            return retVal;
        }      
        #endregion

        #region "Event call back" wrappers
        // Note: the first time someone subscribes to our events we will hook up the inner GP events and
        // we will unhook when there are no more delegates subscribed to our events.  This
        // is to try to improve performance by not calling delegates unnessarily in long
        // running processes.
        // Events that we are currently supportting that could serve for all but not limited to 
        // local/remote/BIST Geoprocessor mode, local/remote Geoprocessor mode, ArcGIS Desktop/Geoprocessor mode
        // We can add support for more if needed later on. 
        // 1. Geoprocessor.MessagesCreated "wrapper" works only with the "SYNCHONOUS" Geoprocessor execution
        // 2. Geoprocessor.ProgressChanged intends to work with synchronous local Geoprocessor execution, but 
        // limited support to the synchronous Geoprocessor Server-based
        // HOWEVER, it works well with the synchronous geoprocessor execution regardless local/Server-based mode on the desktop 
        // 3. Geoprocessor.ToolExecuting and Geoprocessor.ToolExecuted wrappers works well with both synchronous and 
        // asynchronous Geoprocessor execution regardless local/Server-based mode on the desktop 

        /// <summary>
        /// Subscribe this event as this will trigger event MessagesCreated
        /// fired for an Geoprocesssing execution
        /// </summary>
        public event EventHandler<MessagesCreatedEventArgs> MessagesCreated
        {
            add
            {
                // Counting is done on every add, so each subscription must be matched by exactly
                // one remove to unregister correctly.
                StartListeningEvents();
                _messagesCreatedDelegate += value;
            }

            remove
            {
                _messagesCreatedDelegate -= value;
                // Remove always decrements, even if the delegate was not subscribed, which can
                // skew the shared count.
                StopListeningEvents();
            }
        }

        /// <summary>
        /// Subscribe this event as this will trigger the event ProgressChanged for an
        /// Geoprocessing execution
        /// </summary>
        public event EventHandler<ProgressChangedEventArgs> ProgressChanged
        {
            add
            {
                StartListeningEvents();
                _progressChangedDelegate += value;
            }

            remove
            {               
                _progressChangedDelegate -= value;
                StopListeningEvents();               
            }
        }

        /// <summary>
        /// Subscribe this event as this will trigger ToolExecuting event fired before an
        /// Geoprocessor gets to execute
        /// </summary>
        public event EventHandler<ToolExecutingEventArgs> ToolExecuting
        {
            add
            {
               StartListeningEvents();
                _toolExecutingDelegate += value;
            }

            remove
            {               
                _toolExecutingDelegate -= value;
                StopListeningEvents();              
            }
        }

        /// <summary>
        /// Subscribe this event as this will trigger ToolExecuted event fired after an
        /// Geoprocessor gets down to execute
        /// </summary>
        public event EventHandler<ToolExecutedEventArgs> ToolExecuted
        {
            add
            {
               StartListeningEvents();
                _toolExecutedDelegate += value;
            }

            remove
            {              
                _toolExecutedDelegate -= value;
                StopListeningEvents();              
            }
        }

        /// <summary>
        /// Subscribe this event as this will trigger ToolboxChanged event fired when the toolbox is updated
        /// </summary>
        public event EventHandler<EventArgs> ToolboxChanged
        {
            add 
            {
                StartListeningEvents();
                _toolboxChangedDelegate += value;
            }
            remove
            {
                _toolboxChangedDelegate -= value;
                StopListeningEvents();
            }
        }

        // These are the internal method that we call to raise the associated event when it is fired.
        internal void RaiseMessagesCreated(IGeoProcessorResult result, IGPMessages pMsgs)
        {
            // Raise the messages created event if people are listening.
            if ((_messagesCreatedDelegate != null))
            {
                // Args are built only when a subscriber exists, keeping long runs cheap when
                // nobody listens.
                MessagesCreatedEventArgs args = new MessagesCreatedEventArgs(result, pMsgs);
                _messagesCreatedDelegate(this, args);
            }
        }

        internal void RaiseProgressChanged(IGeoProcessorResult result, string message)
        {
            if (_progressChangedDelegate != null)
            {
                ProgressChangedEventArgs args = new ProgressChangedEventArgs(result, ProgressChangedType.Message, message, 0.0, false);
                _progressChangedDelegate(this, args);
            }
        }

        internal void RaiseProgressChanged(IGeoProcessorResult result, double percentage)
        {
            if (_progressChangedDelegate != null)
            {
                ProgressChangedEventArgs args = new ProgressChangedEventArgs(result, ProgressChangedType.Percentage, null, percentage, false);
                _progressChangedDelegate(this, args);
            }
        }

        internal void RaiseProgressChanged(IGeoProcessorResult result, bool show)
        {
            if (_progressChangedDelegate != null)
            {
                ProgressChangedEventArgs args = new ProgressChangedEventArgs(result, ProgressChangedType.Show, null, 0.0, show);
                _progressChangedDelegate(this, args);
            }
        }

        internal void RaiseToolExecuting(IGeoProcessorResult result)
        {
            if (_toolExecutingDelegate != null)
            {
                ToolExecutingEventArgs args = new ToolExecutingEventArgs(result);
                _toolExecutingDelegate(this, args);
            }
        }

        /// <summary>
        /// Runs even with no ToolExecuted subscribers, so asynchronous outputs are written back
        /// regardless.
        /// </summary>
        internal void RaiseToolExecuted(IGeoProcessorResult result)
        {
            // Repopulate the parameters when Geoprocessor finishes executing async tool
            RepopulateParameters(result);

            if (_toolExecutedDelegate != null)
            {
                ToolExecutedEventArgs args = new ToolExecutedEventArgs(result);
                _toolExecutedDelegate(this, args);
            }
        }

        internal void RaiseToolboxChanged()
        {
            if (_toolboxChangedDelegate != null)
            {
                _toolboxChangedDelegate(this, EventArgs.Empty);
            }
        }


        /// <summary>
        /// Reference count shared by all five events and by ExecuteAsync; only the 0 to 1
        /// transition registers with the COM object.
        /// </summary>
        private void StartListeningEvents()
        {
            // Increment the number of delegates listening
            _numberEventListeners++;

            // A second subscriber just increments the count; the existing handler stays
            // registered.
            if (_numberEventListeners > 1)
            {
                return;
            }

            // If we are the first delegate subscribing then we need to register event handling with Geoprocessor
            _gpEventHandler = new GPEventHandler(this);
            (_gp as IGeoProcessor2).RegisterGeoProcessorEvents3(_gpEventHandler as IGeoProcessorEvents3);
        }

        /// <summary>
        /// Only the transition to 0 unregisters; a non-positive count below that still unregisters
        /// the current handler.
        /// </summary>
        private void StopListeningEvents()
        {
            // Decrement the number of delegates listening
            _numberEventListeners--;

            if (_numberEventListeners > 0)
            {
                return;
            }

            // If we are the last delegate to unsubscribe we will unregister our events so we don't
            // get called when no-one is subscribed.
            (_gp as IGeoProcessor2).UnRegisterGeoProcessorEvents3(_gpEventHandler as IGeoProcessorEvents3);
            // Set the variable to null to free them up
            _gpEventHandler = null;
        }

        // Repopulate the parameters from the asynchronous run
        private void RepopulateParameters(IGeoProcessorResult result)
        {
            // Matching uses reference equality on the result object returned from ExecuteASync.
            AsyncExecutionInfo matchedExecutionInfo = null;

            // Get the matched GP run results
            foreach (AsyncExecutionInfo info in _asyncExecutingTools)
            {
                if (info.GPRes == result)
                {
                    matchedExecutionInfo = info;
                    break;
                }            
            }

            // Not an async GP execution, no need to repopulate
            if (matchedExecutionInfo == null)
            {
                // Synchronous runs have no record and were already repopulated by ExecuteInner.
                return;
            }

            object[] pInfo = matchedExecutionInfo.GPTool.ParameterInfo;
            // Indexes line up with ParameterInfo because the array was filled one entry per
            // ParameterInfo slot.
            for (int j = 0; j < matchedExecutionInfo.Params.Count; j++)
            {
                object element = matchedExecutionInfo.Params.get_Element(j);
                if (!((element is string) && (string)element == @"#"))
                {
                    pInfo[j] = element;
                }
            }

            // Remove from the overall records
            _asyncExecutingTools.Remove(matchedExecutionInfo);
        }  
      
        #endregion
    }
}
