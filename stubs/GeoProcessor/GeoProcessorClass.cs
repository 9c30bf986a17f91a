// Stands in for the engine's geoprocessor coclass (GeoProcessorClass), which runs tools out of the toolboxes
// installed with the GIS engine and can't be created here. This one computes no tool. It keeps what it is
// handed (toolboxes, environment, flags, messages, the parameter array of each run) and runs a tool call the
// way callers see it: PreToolExecute, the messages, PostToolExecute and a result. Between PreToolExecute and
// PostToolExecute the parameters of the running tool are reachable through ParameterCount, GetParameterValue
// and SetParameterValue, which is how a tool hands back its outputs; they land in the caller's array.
// Asynchronous runs are posted to the caller's SynchronizationContext (its message loop), else the thread pool.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessing
{
    public class GeoProcessorClass : GeoProcessor, IGeoProcessor2, IGeoProcessor
    {
        private readonly List<string> _toolboxes = new List<string>();
        private readonly Dictionary<string, object> _environment = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly List<IGeoProcessorEvents> _events = new List<IGeoProcessorEvents>();
        private readonly List<IGeoProcessorEvents3> _events3 = new List<IGeoProcessorEvents3>();
        private GPMessageList _messages = new GPMessageList();
        private GeoProcessorResult _current;
        private GeoProcessorResult _last;

        public virtual bool AddOutputsToMap { get; set; }
        public virtual bool LogHistory { get; set; }
        public virtual bool OverwriteOutput { get; set; }
        public virtual bool TemporaryMapLayers { get; set; }

        public virtual int MessageCount
        {
            get { return _messages.Items.Count; }
        }

        public virtual int MaxSeverity
        {
            get { return (int)_messages.MaxSeverity; }
        }

        #region Tool runs

        public virtual object Execute(string Name, IVariantArray Values, ITrackCancel TrackCancel)
        {
            GeoProcessorResult result = new GeoProcessorResult(Name, Values, esriJobStatus.esriJobSubmitted);
            Run(result, TrackCancel);
            return result;
        }

        public virtual IGeoProcessorResult ExecuteASync(string Name, IVariantArray Values)
        {
            GeoProcessorResult result = new GeoProcessorResult(Name, Values, esriJobStatus.esriJobSubmitted);
            SynchronizationContext context = SynchronizationContext.Current;
            if (context != null)
                context.Post(state => Run(result, null), null);
            else
                ThreadPool.QueueUserWorkItem(state => Run(result, null));
            return result;
        }

        public virtual IGPMessages Validate(string Name, IVariantArray Values, bool updateValues)
        {
            // No tool definitions here: each parameter gets an empty informative message. The call is logged
            // among the engine's messages.
            _messages.AddMessage("Validating: " + Name + " " + Describe(Values));
            GPMessageList validation = new GPMessageList();
            validation.InitializeMessages(Values.Count);
            return validation;
        }

        private void Run(GeoProcessorResult result, ITrackCancel trackCancel)
        {
            _messages = new GPMessageList();
            _current = result;
            result.Status = esriJobStatus.esriJobExecuting;
            string call = "Executing: " + result.Name + " " + Describe(result.Values);
            try
            {
                foreach (IGeoProcessorEvents3 e in _events3.ToArray())
                    e.PreToolExecute(result);
                foreach (IGeoProcessorEvents3 e in _events3.ToArray())
                    e.OnProgressShow(result, true);

                Report(result, esriGPMessageSeverity.esriGPMessageSeverityInformative, call);
                if (trackCancel != null && !trackCancel.Continue())
                {
                    Report(result, esriGPMessageSeverity.esriGPMessageSeverityError, "Cancelled function");
                    result.Status = esriJobStatus.esriJobCancelled;
                }
                else
                {
                    Report(result, esriGPMessageSeverity.esriGPMessageSeverityWarning, "The tool was not computed: no geoprocessing engine is installed; outputs are the values set while it ran.");
                    // Every run that is not cancelled ends as succeeded, with no check of the tool
                    // name or parameters. The engine instead marks a tool that fails as
                    // esriJobFailed and adds its error messages.
                    result.Status = esriJobStatus.esriJobSucceeded;
                }

                foreach (IGeoProcessorEvents3 e in _events3.ToArray())
                {
                    e.OnProgressPercentage(result, 100.0);
                    e.OnProcessMessages(result, result.Messages);
                    e.OnProgressShow(result, false);
                }
                foreach (IGeoProcessorEvents3 e in _events3.ToArray())
                    e.PostToolExecute(result);
            }
            finally
            {
                _current = null;
                _last = result;
            }
        }

        private void Report(GeoProcessorResult result, esriGPMessageSeverity severity, string text)
        {
            GPMessageItem item = new GPMessageItem(severity, 0, text);
            result.Messages.Items.Add(item);
            _messages.Items.Add(item);
            foreach (IGeoProcessorEvents3 e in _events3.ToArray())
                e.OnProgressMessage(result, text);
        }

        private static string Describe(IVariantArray values)
        {
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < values.Count; i++)
            {
                if (i > 0)
                    text.Append(' ');
                text.Append(Convert.ToString(values.get_Element(i), CultureInfo.InvariantCulture));
            }
            return text.ToString();
        }

        // The parameters of the tool being run, else of the last run.
        private IVariantArray Parameters
        {
            get
            {
                GeoProcessorResult run = _current ?? _last;
                return run == null ? null : run.Values;
            }
        }

        public virtual int ParameterCount
        {
            get
            {
                IVariantArray parameters = Parameters;
                return parameters == null ? 0 : parameters.Count;
            }
        }

        public virtual object GetParameterValue(int Index)
        {
            IVariantArray parameters = Parameters;
            if (parameters == null)
                throw new InvalidOperationException("No tool has been run.");
            return parameters.get_Element(Index);
        }

        public virtual void SetParameterValue(int Index, object Value)
        {
            if (_current == null)
                throw new InvalidOperationException("No tool is running.");
            ((VarArrayClass)_current.Values).set_Element(Index, Value);
        }

        #endregion

        #region Events

        public virtual void RegisterGeoProcessorEvents(IGeoProcessorEvents geoProcessorEvents)
        {
            // These listeners are stored, but this class never calls them, so they hear nothing of
            // a run; only IGeoProcessorEvents3 listeners do. The engine raises IGeoProcessorEvents
            // callbacks as tools run.
            _events.Add(geoProcessorEvents);
        }

        public virtual void UnRegisterGeoProcessorEvents(IGeoProcessorEvents geoProcessorEvents)
        {
            _events.Remove(geoProcessorEvents);
        }

        public virtual void RegisterGeoProcessorEvents3(IGeoProcessorEvents3 geoProcessorEvents)
        {
            _events3.Add(geoProcessorEvents);
        }

        public virtual void UnRegisterGeoProcessorEvents3(IGeoProcessorEvents3 geoProcessorEvents)
        {
            _events3.Remove(geoProcessorEvents);
        }

        #endregion

        #region Messages

        public virtual void AddError(string Message)
        {
            _messages.AddError(0, Message);
        }

        public virtual void AddMessage(string Message)
        {
            _messages.AddMessage(Message);
        }

        public virtual void AddWarning(string Message)
        {
            _messages.AddWarning(Message);
        }

        public virtual void AddReturnMessage(int Index)
        {
            if (_last == null)
                throw new InvalidOperationException("No tool has been run.");
            _messages.Items.Add(_last.Messages.Items[Index]);
        }

        public virtual void ClearMessages()
        {
            _messages.Clear();
        }

        public virtual string GetMessage(int Index)
        {
            return _messages.Items[Index].Description;
        }

        public virtual int GetSeverity(int Index)
        {
            return (int)_messages.Items[Index].Severity;
        }

        public virtual int GetReturnCode(int Index)
        {
            return _messages.Items[Index].ErrorCode;
        }

        public virtual string GetMessages(ref object Severity)
        {
            // A severity selects the messages at that level and above; none (or Missing) selects all.
            int minimum = (Severity == null || Severity is System.Reflection.Missing) ? 0 : Convert.ToInt32(Severity, CultureInfo.InvariantCulture);
            List<string> lines = new List<string>();
            foreach (GPMessageItem item in _messages.Items)
            {
                if ((int)item.Severity >= minimum)
                    lines.Add(item.Description);
            }
            return string.Join("\n", lines.ToArray());
        }

        #endregion

        #region Toolboxes and environment

        public virtual void AddToolbox(string Toolbox)
        {
            if (!_toolboxes.Exists(t => string.Equals(t, Toolbox, StringComparison.OrdinalIgnoreCase)))
                _toolboxes.Add(Toolbox);
        }

        public virtual void RemoveToolbox(string Toolbox)
        {
            _toolboxes.RemoveAll(t => string.Equals(t, Toolbox, StringComparison.OrdinalIgnoreCase));
        }

        public virtual IGpEnumList ListToolboxes(string WildCard)
        {
            return new GpEnumList(_toolboxes.FindAll(t => Matches(t, WildCard)));
        }

        public virtual object GetEnvironmentValue(string environmentName)
        {
            object value;
            return _environment.TryGetValue(environmentName, out value) ? value : null;
        }

        public virtual void SetEnvironmentValue(string environmentName, object Value)
        {
            _environment[environmentName] = Value;
        }

        public virtual void ResetEnvironments()
        {
            _environment.Clear();
        }

        public virtual IGpEnumList ListEnvironments(string WildCard)
        {
            List<string> names = new List<string>(_environment.Keys);
            return new GpEnumList(names.FindAll(n => Matches(n, WildCard)));
        }

        public virtual void SaveSettings(string FileName)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("GeoprocessingEnvironment");
            doc.AppendChild(root);
            foreach (KeyValuePair<string, object> pair in _environment)
            {
                XmlElement env = doc.CreateElement("Environment");
                env.SetAttribute("name", pair.Key);
                env.InnerText = Convert.ToString(pair.Value, CultureInfo.InvariantCulture);
                root.AppendChild(env);
            }
            doc.Save(FileName);
        }

        public virtual void LoadSettings(string FileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(FileName);
            foreach (XmlElement env in doc.SelectNodes("GeoprocessingEnvironment/Environment"))
                _environment[env.GetAttribute("name")] = env.InnerText;
        }

        private static bool Matches(string name, string wildCard)
        {
            if (string.IsNullOrEmpty(wildCard))
                return true;
            string pattern = "^" + Regex.Escape(wildCard).Replace(@"\*", ".*") + "$";
            return Regex.IsMatch(name, pattern, RegexOptions.IgnoreCase);
        }

        #endregion

        #region Data access: needs the engine

        private static NotSupportedException NoEngine(string member)
        {
            return new NotSupportedException(member + " needs the geoprocessing engine, which is not installed here.");
        }

        public virtual IDataElement GetDataElement(object inputValue, ref object dataType) { throw NoEngine("GetDataElement"); }
        public virtual bool Exists(object inputValue, ref object dataType) { throw NoEngine("Exists"); }
        public virtual object Open(object Value) { throw NoEngine("Open"); }
        public virtual IGpEnumList ListDatasets(string WildCard, string DatasetType) { throw NoEngine("ListDatasets"); }
        public virtual IGpEnumList ListFeatureClasses(string WildCard, string FeatureType, string Dataset) { throw NoEngine("ListFeatureClasses"); }
        public virtual IGpEnumList ListRasters(string WildCard, string RasterType) { throw NoEngine("ListRasters"); }
        public virtual IGpEnumList ListTables(string WildCard, string TableType) { throw NoEngine("ListTables"); }
        public virtual IGpEnumList ListWorkspaces(string WildCard, string WorkspaceType) { throw NoEngine("ListWorkspaces"); }
        public virtual IGpEnumList ListTools(string WildCard) { throw NoEngine("ListTools"); }
        public virtual string Usage(string Method) { throw NoEngine("Usage"); }
        public virtual string TestSchemaLock(string FileName) { throw NoEngine("TestSchemaLock"); }
        public virtual string ParseFieldName(string inputFieldName, string Workspace) { throw NoEngine("ParseFieldName"); }
        public virtual string ParseTableName(string inputTableName, string Workspace) { throw NoEngine("ParseTableName"); }
        public virtual string QualifyFieldName(string inputFieldName, string Workspace) { throw NoEngine("QualifyFieldName"); }
        public virtual string QualifyTableName(string inputTableName, string Workspace) { throw NoEngine("QualifyTableName"); }
        public virtual string ValidateFieldName(string inputFieldName, string Workspace) { throw NoEngine("ValidateFieldName"); }
        public virtual string ValidateTableName(string inputTableName, string Workspace) { throw NoEngine("ValidateTableName"); }

        #endregion
    }
}
