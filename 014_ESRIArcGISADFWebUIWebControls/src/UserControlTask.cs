using System;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.Display;
using System.Web;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// An UserControl based Task
	/// </summary>
  [ToolboxData("<{0}:UserControlTask runat=\"server\" Width=\"200px\" Transparency=\"35\" BackColor=\"White\" TitleBarColor=\"WhiteSmoke\" TitleBarSeparatorLine=\"False\" TitleBarHeight=\"20px\" BorderColor=\"LightSteelBlue\" BorderStyle=\"Outset\" BorderWidth=\"1px\" Font-Names=\"Verdana\" Font-Size=\"8pt\" ForeColor=\"Black\" ></{0}:UserControlTask>")]
  [System.Drawing.ToolboxBitmap(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.UserControlTask))]
  public class UserControlTask : FloatingPanelTask
	{
		/// <summary>
		/// Creates an UserControlTask Control
		/// </summary>
		public UserControlTask()
		{
		}

		/// <summary>
		/// This function is called when the task is first created.  It loads the UserControl
		/// that is defined by the task's control path.  It will throw an ArgumentException if the control
		/// does not have a base type of IUserControlTaskPanel.
		/// </summary>
		protected override void CreateChildControls()
		{
			// Base children are built first, so the loaded user control is added after them.
			base.CreateChildControls();

			//LoadControl doesn't get called at designtime
			if (!this.DesignMode)
			{
				// TaskControl must point to a user control file. An ArgumentException is thrown if
				// the loaded control does not implement IUserControlTaskPanel.
				Control c = this.Page.LoadControl(taskControlFile);
				if (!(c is IUserControlTaskPanel))
				{
					throw new ArgumentException(String.Format("UserControl does not implement {0}", typeof(IUserControlTaskPanel).FullName));
				}
				this.taskControl = c as IUserControlTaskPanel;
				// A back-reference is set so the panel can call Start on this task.
				this.taskControl.UserControlTask = this;
				this.Controls.Add(c);				
			}
		}

		private string taskControlFile;

		/// <summary>
		/// Gets or sets the serialized string that defines the UserControlTask
		/// </summary>
    [Browsable(false), DefaultValue("")]
    [NotifyParentProperty(true)]
    public string Configuration
    {
      get
      {
        // A missing value is returned as an empty string, never null.
        string config = this.StateManager.GetProperty("config") as string;
        if (config != null)
          return config;
        return "";
      }
      set
      {
        this.StateManager.SetProperty("config", value);
      }
    }

		/// <summary>
		/// Gets or sets a string that specifies the location of the control to use in the UserControlTask.
		/// </summary>
    [Bindable(true), ResDescription("UserControlTaskTaskControl"),  ResCategory("UserControlTaskCategory"), Editor("System.Web.UI.Design.UserControlFileEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)), UrlProperty(), DefaultValue("")]
		public string TaskControl
		{
			get
			{
				return this.taskControlFile;
			}
			set
			{
				this.taskControlFile = value;
			}
		}
		
		/// <summary>
		/// Gets or sets a boolean value the determines whether the UserControlTask will remain inside an ASP.NET Form Tag.  Setting this value 
		/// to false will throw a NotSupportedException.
		/// </summary>
		public override bool KeepInForm
		{
			get
			{
				return true;
			}
			// The task always stays inside the form, so any assignment throws, including true.
			set
			{
				throw new System.NotSupportedException("The User Control task must be kept inside the form element");
			}
		}
		private IUserControlTaskPanel taskControl;
		
		/// <summary>
		/// This is called right before this control is rendered
		/// </summary>
		/// <param name="e">Null.  Not Used</param>
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender (e);

			const string customDataItemScript = "customDataItemScript";
			
			//PageRequestManager - registration
			if (!this.Page.ClientScript.IsClientScriptBlockRegistered(typeof(UserControlTask), customDataItemScript) && 
				this.ScriptManager != null && !this.ScriptManager.IsInAsyncPostBack)
			{

				string customDataItemScriptContent =
				@"
                
                function onLoadFunction(){{
                  Sys.WebForms.PageRequestManager.getInstance().add_pageLoading(AsyncResponseHandler);
                }}

                function AsyncResponseHandler(sender, args) {{
                  var dataItems = args.get_dataItems();
                  if (dataItems['{0}'] != null)
                    ESRI.ADF.System.processCallbackResult(dataItems['{0}']);
                }}

                Sys.Application.add_init(onLoadFunction);";
				
				// {0} becomes the page ClientID, which is the data item key that the script reads.
				// The doubled braces become single braces in the script.
				customDataItemScriptContent = String.Format(customDataItemScriptContent, this.Page.ClientID);

				this.Page.ClientScript.RegisterStartupScript(typeof(UserControlTask), customDataItemScript,
					customDataItemScriptContent, true);
			}
		}
	
		/// <summary>
		/// This function overides the FloatingPanelTask so that the UserControlTask can start a long running task
		/// messages 
		/// </summary>
		/// <returns>Returns the callback results if the CallbackEventArgument is "executeTask", otherwise the base class's result</returns>
		public override string GetCallbackResult()
		{
			NameValueCollection col = CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);
			string args = col["EventArg"];
			string taskID = col["taskJobID"];

			if (args == "executeTask")
			{
				// The parameters stored by Start under this job ID are taken out and removed, so
				// each job's input is used only once.
				this.Input = this.StateManager.Get("parameters" + taskID);
				this.StateManager.Remove("parameters" + taskID);

				this.ExecuteTask();
				this.DisplayResults(this.ClientID + taskID, this.Input, this.Results);
				return this.CallbackResults.ToString();
			}
			else
			{
				return base.GetCallbackResult();
			}
		}

		internal void Start(object parameters)
		{
			// The job ID increases per task and is kept in state, so concurrent jobs use separate
			// parameter keys.
			int taskID = GetNextTaskID();

			if (this.HideOnSubmit == true)
			{
				this.HideFloatingPanel();
			}

			//2. Start the TaskActivity
			this.StartTaskActivityIndicator(this.ClientID + taskID);
			// The client is told to call back with executeTask and this job ID. GetCallbackResult
			// handles that request.
			this.CallbackResults.Add(CallbackResult.CreateJavaScript(String.Format("var argument = \"EventArg=executeTask&taskJobID={0}\"; {1};", taskID, this.CallbackFunctionString)));

			this.CopyCallbackResults();

			// The parameters are stored under the same job ID sent to the client.
			this.StateManager.Add("parameters" + taskID, parameters);
		}

		private int GetNextTaskID()
		{
			int next = 0;
			object nextObj = this.StateManager.Get("taskid");
			if( nextObj != null)
			{
				// The counter starts at 0 when no value is stored, so the first ID is 1.
				next = (int)nextObj;
			}
			next++;
			this.StateManager.Add("taskid", next);
			return next;
		}

		private void CopyCallbackResults()
		{
			// Results are handed to the control that made the request, so they go back in its
			// response. Otherwise they go out as the page data item read by the registered script.
			Control sender = AsyncOptimizer.GetCallingControl();
			if (sender is ESRI.ArcGIS.ADF.Web.UI.WebControls.WebControl)
			{
				((ESRI.ArcGIS.ADF.Web.UI.WebControls.WebControl)(sender)).CallbackResults.CopyFrom(this.CallbackResults);
				this.CallbackResults.Clear();
			}
			else if (sender is ESRI.ArcGIS.ADF.Web.UI.WebControls.CompositeControl)
			{
				(sender as ESRI.ArcGIS.ADF.Web.UI.WebControls.CompositeControl).CallbackResults.CopyFrom(CallbackResults);
				this.CallbackResults.Clear();
			}
			else
			{
				ScriptManager.RegisterDataItem(this.Page, this.CallbackResults.ToString(), false);
			}
		}

		/// <summary>
		/// Runs the TaskControl's ExecuteTask method and stores its result in Results
		/// </summary>
    public override void ExecuteTask()
		{
			this.Results = this.taskControl.ExecuteTask(this.Input);
		}
		/// <summary>
		/// Returns a list of GISResourceItemDependencies
		/// </summary>
		/// <returns>A list of GISResourceItemDependencies - this always returns null</returns>
		public override System.Collections.Generic.List<GISResourceItemDependency> GetGISResourceItemDependencies()
		{
      // No resource dependencies are reported, so callers must handle null.
      return null;
		}
	}
}
