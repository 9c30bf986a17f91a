using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web;
using System.ComponentModel;
using System.Collections;
using System.Web.UI.HtmlControls;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using Utility = ESRI.ArcGIS.ADF.Web.Utility;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  /// <summary>
  /// Abstract class that implements properties and methods that are common among the map, map overview, and layout
  /// controls. This control is not intended for use outside of ArcGIS Server  Web controls.
  /// </summary>
  [AjaxControlToolkit.ClientScriptResource(null, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.JavaScript.ESRI.ADF.System.release.js")]
  [AjaxControlToolkit.ClientScriptResource("display_dotnetadf", "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.JavaScript.display_dotnetadf.js")]
  [AjaxControlToolkit.ClientScriptResource("display_common", "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.JavaScript.display_common.js")]
  public abstract class CompositeControl : System.Web.UI.WebControls.CompositeControl, ICallbackEventHandler, IPostBackEventHandler, IScriptControl
  {
    #region fields and constructor
    [Browsable(false)]
    public StateManager StateManager;
    private CallbackResultCollection callbackResults = new CallbackResultCollection();
    private ScriptManager _scriptManager;

    private string callbackFunctionString;
    internal bool _IsRefreshing;
    private bool validateScriptManagerPosition;
    private bool refreshEnabledForPartialPostbacks;
    private bool _IsAtRenderStage = true;

    [Obsolete("Use CallbackEventArgument instead.")]
    protected string _callbackArg;

    /// <summary>
    /// Instantiate a new CompositeControl object.
    /// </summary>
    public CompositeControl()
    {
      // The state manager wraps this control's ViewState and must exist before any property getter
      // reads through it.
      if (StateManager == null)
        StateManager = new StateManager(this, ViewState);
    }

    /// <summary>
    /// Returns a value that indicates whether the control was refreshed by a callback or a post back that is not full page.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    public bool IsAsync
    {
      get
      {
        // With no page there is neither a callback nor a script manager, so the control is treated
        // as synchronous.
        if (Page == null)
          return false;
        if (Page.IsCallback)
          return true; // This is a normal callback. No ScriptManager available.

        // Check for async postback only if we are not in designer mode and a ScriptManager is available.
        // If a ScriptManager is available but no async postback is in progress, it may also 
        // be that the map control is refreshed by a normal (full) postback.
        if (!DesignMode && ScriptManager != null)
          return ScriptManager.IsInAsyncPostBack;

        return false;
      }
    }

    /// <summary>
    /// Get or set a value that indicates whether to use the default ArcGIS Server map control images and icons.
    /// </summary>
    /// <value>True if using default web resources, otherwise false.</value>
    /// <remarks>true to use the default ArcGIS Server map control images and icons; false to use your own images and icons. 
    /// When set to false, be sure to specify the <see cref="WebResourceLocation"/> with the path to your images and icons.</remarks>
    [ResCategory("WebControlCategoryWebResources")]
    [PersistenceMode(PersistenceMode.Attribute)]
    [DefaultValue(true)]
    [ResDescription("WebControlUseDefaultWebResources")]
    public bool UseDefaultWebResources
    {
      get
      {
        object result = StateManager.GetProperty("UseDefaultWebResources");
        // A missing value means the property was never set, so the default of true applies.
        return ((result == null) || System.Convert.ToBoolean(result));
      }
      set
      {
        StateManager.SetProperty("UseDefaultWebResources", value);
      }
    }

    /// <summary>
    /// Get or set the URL that specifies the location of the web resources used by the map control.
    /// </summary>
    /// <value>The URL portion to web resources.</value>
    /// <remarks>
    /// ArcGIS Server map controls include images, icons and code that runs in the web browser. The default location for 
    /// these resources is stored in your ArcGIS Server web server. You can use the <see cref="UseDefaultWebResources"/> 
    /// property to determine if the default web resource location is used. To specify a different location, modify this 
    /// property. For example, to use the map control images that are installed by default in your local machine, 
    /// set this property to: http://[myserver]/[arcgisserverinstalldirectory]/Web/Javascript and the 
    /// <see cref="UseDefaultWebResources"/> property to <c>false</c>.
    /// <para>Note: The web resources location path must be a complete URL that is accessible from the web browser.</para>
    /// </remarks>
    [ResCategory("WebControlCategoryWebResources")]
    [ResDescription("WebControlWebResourceLocation")]
    [PersistenceMode(PersistenceMode.Attribute)]
    public string WebResourceLocation
    {
      get
      {
        object result = StateManager.GetProperty("wrlocation");

        if (result != null)
          return result.ToString();

        // When no location is stored, the shared client scripts directory is returned instead of
        // null.
        return Utility.GetClientScriptsLocation(Utility.ScriptsLocation.JavaScriptFilesDirectory);
      }
      set
      {
        StateManager.SetProperty("wrlocation", value);
      }
    }

    internal void Trace(string category, string message)
    {
      Utility.Trace(Page, category, message);
    }

    /// <summary>
    /// Saves state upon exiting page.
    /// </summary>
    /// <param name="e">Objects that contain event data.</param>
    protected override void OnUnload(EventArgs e)
    {
      // State is moved to session on every unload; during a partial update on a synchronous page
      // the view state is also saved explicitly.
      StateManager.MoveStateToSession();
      if ((Page != null) && IsAsync && (!Page.IsAsync))
        SaveViewState();
      base.OnUnload(e);
    }
    #endregion fields and constructor

    #region asynchronous partial post back

    /// <summary>
    /// Returns the script manager control that was registered with the page.
    /// </summary>
    protected internal ScriptManager ScriptManager
    {
      get
      {
        // The lookup result is cached, so a script manager found once is reused for the rest of
        // the request.
        if(_scriptManager == null)
          _scriptManager = ScriptManager.GetCurrent(Page);

        return _scriptManager;
      }
    }

    #endregion asynchronous partial post back

    #region ICallbackEventHandler Members

    #region DataCallBack
    [Browsable(false)]
    public virtual string CallbackFunctionString
    {
      get
      {
        if (string.IsNullOrEmpty(callbackFunctionString))
        {
          // A plain callback reference is built when there is no script manager; otherwise the
          // client call goes through __esriDoPostBack so it travels as a partial postback. The
          // string is cached after the first build.
          if (!RequiresPartialPostback)
          {
            // Get the name of the JavaScript function that sends a callback to the web server
            callbackFunctionString = Page.ClientScript.GetCallbackEventReference(
                this, "argument", "ESRI.ADF.System.processCallbackResult", "context", "postBackError", true);
          }
          else
          {
            callbackFunctionString = string.Format("__esriDoPostBack('{0}','{1}', argument, ESRI.ADF.System.ProcessMSAjaxCallbackResult, context)", 
                UniqueID, ClientID);
          }
        }
        return callbackFunctionString;
      }
    }

    /// <summary>
    /// CallbackResults stores the results that should be sent back to the client after a callback has finished.
    /// </summary>
    /// <remarks>
    /// If this collection contains any results that are intended for the client, it should contain nothing but generic 
    /// strings that can be serialized as XML, e.g. CDATA, script, etc. For example, XML Documents or controls will cause
    /// a serialization error.
    /// </remarks>
    [Browsable(false)]
    [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual CallbackResultCollection CallbackResults
    {
      get { return callbackResults; }
      set { callbackResults = value; }
    }

    /// <summary>
    /// Update the control and any associated controls on the page.
    /// </summary>
    public virtual void Refresh()
    {
      // Partial-postback refresh is registered only once per control; later calls only set the
      // refresh flag.
      if (ScriptManager != null && !refreshEnabledForPartialPostbacks)
        enableRefreshForPartialPostbacks();
      SetRefreshFlag();
      // Render the control only when one of the following conditions apply:
      // - no script manager is available (normal callback)
      // - the control has reached its render stage
      if ((ScriptManager == null) || IsAtRenderStage)
      {
        this.EnsureChildControls();

        StringWriter sw = new StringWriter();
        HtmlTextWriter writer = new HtmlTextWriter(sw);

        this.Render(writer);

        // The rendered markup travels to the client as a "content" result for this control.
        CallbackResults.Add(this, "content", new object[] { sw.ToString() });
        sw.Close();
      }
    }

    protected internal bool IsAtRenderStage
    {
      // A plain callback renders immediately; under partial postback rendering waits until a
      // refresh was requested and the render stage has been reached.
      get { return Page.IsCallback || (_IsRefreshing && _IsAtRenderStage); }
    }

    protected internal void SetRefreshFlag() { _IsRefreshing = true; }

    #endregion DataCallBack

    internal virtual void OnRender()
    {
      _IsAtRenderStage = true;
      // The pending results are set aside so this refresh's script contains only its own output;
      // they are put back at the end.
      CallbackResultCollection backupResults = CallbackResults;
      CallbackResults = new CallbackResultCollection();
      Refresh();
      string script = CallbackResults.ToString();
      // Backslashes are escaped first, so the escapes added afterwards are not doubled. Example:
      // a\'b becomes a\\\'b.
      script = script.Replace(@"\", @"\\");
      script = script.Replace("\n", @"\n");
      script = script.Replace("\r", @"\r");
      script = script.Replace("'", @"\'");
      script = string.Format("ESRI.ADF.System.processCallbackResult('{0}');", script);
      // The key includes ClientID, so each control registers its own refresh block.
      ScriptManager.RegisterClientScriptBlock(Page, Page.GetType(), ClientID + "_refresh", script, true);
      CallbackResults = backupResults;
    }

    protected override void OnInit(EventArgs e)
    {
      base.OnInit(e);
      if (Page.IsCallback && (ScriptManager != null))
        System.Diagnostics.Trace.TraceWarning(ResourceUtility.GetStringResource("TraceErrorMixedCallbackAndPartialPostback"));
      // A null result here means the script manager is absent or positioned after this control;
      // PreRender turns that case into an error.
      validateScriptManagerPosition = ScriptManager.GetCurrent(Page) == null; //We can not access the script manager in the init phase and have to determine its position later
      enableRefreshForPartialPostbacks();
    }

    internal void enableRefreshForPartialPostbacks()
    {
      if (ScriptManager != null)
      {
        // Under a script manager, rendering is deferred until OnRender sets the render stage flag.
        _IsAtRenderStage = false;
        if (!DesignMode)
          RefreshUpdatePanel.Register(StateManager, this);
        refreshEnabledForPartialPostbacks = true;
      }
    }

    public virtual void RaisePostBackEvent(string eventArgument)
    {
      // Mimic ICallbackEventHandler behavior
      RaiseCallbackEvent(eventArgument);
      string result = GetCallbackResult();
      if (!string.IsNullOrEmpty(result))
        ScriptManager.RegisterDataItem(this, result);
    }

    internal virtual bool RequiresPartialPostback
    {
      get { return ScriptManager.GetCurrent(Page) != null; }
    }
    protected string CallbackEventArgument
    {
      get { return _callbackArg; }
    }
    /// <summary>
    /// Used internally to process a callback request. This method is not for public use. UI writers can use this method
    /// if they need to perform some action during a callback.
    /// </summary>
    public virtual void RaiseCallbackEvent(string eventArgument)
    {
      _callbackArg = eventArgument;
    }

    /// <summary>
    /// Returns the xml to be sent back to the client after a callback. <see cref="CallbackResultCollection.ToString"/>
    /// for complete xml that is returned.
    /// </summary>
    public virtual string GetCallbackResult()
    {
      NameValueCollection args = CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);
      string eventArg = args["EventArg"];
      // Only the "refresh" argument re-renders; any other argument returns whatever results have
      // already been collected.
      if (eventArg == "refresh")
        Refresh();
      return CallbackResults.ToString();
    }

    #endregion ICallbackEventHandler Members

    #region Pre and Post Render

    /// <summary>
    /// Writes out script required to initiate a callback on the DataPanel. 
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
      base.OnPreRender(e);

      RegisterJavaScript();

      if (ScriptManager != null)
      {
        // Throwing an exception in OnLoad or OnInit would always trigger the global error handler and lead to confusing results.
        // Throwing it in PreRender however has this effect.
        if (validateScriptManagerPosition)
          throw new System.InvalidOperationException(string.Format(ResourceUtility.GetStringResource("ScriptManagerMustBeFirstElementOnPage"), ID));
        ScriptManager.RegisterAsyncPostBackControl(this);
      }
    }

    private void RegisterJavaScript()
    {
      if (ScriptManager == null)
      {
        foreach (ScriptReference reference in GetScriptReferences())
        {
          // Scripts with a path are keyed by path and embedded resources by name, so each script
          // is included only once per page.
          string key = string.IsNullOrEmpty(reference.Path) ? reference.Name : reference.Path;
          // Special case: If the script is a script resource, bypass the script resource handler and register the script resource
          // URL directly. This saves the script resource handler calls, e.g. ...WebResource.axd.
          Page.ClientScript.RegisterClientScriptInclude(key,
              ScriptsRegisterer.GetScriptReferenceUrl(reference, Page));
        }
      }
      else
      {
        ScriptManager.RegisterScriptControl(this);
      }

      Utility.AddDecimalSeperatorDeclaration(this);
      // This reads Context.Session, so the page must have session state enabled.
      Utility.AddSessionTimeoutDeclaration(this, Context.Session.Timeout);
      Utility.AddBlankImagePathDeclaration(this, UseDefaultWebResources, WebResourceLocation);
    }

    /// <summary>
    /// The base implementation of this method is synchronized with <see cref="WebControl.GetScriptReferences"/>
    /// </summary>
    public virtual IEnumerable<ScriptReference> GetScriptReferences()
    {
      return WebControl.getScriptReferences(
          ScriptManager, DesignMode, Enabled, GetType(), Context, Page);
    }

    public virtual IEnumerable<ScriptDescriptor> GetScriptDescriptors()
    {
      return null;
    }

    #endregion Pre and Post Render

    #region DesignModeWarnings

    protected virtual void GetDesignModeWarnings(DesignModeWarnings warnings)
    {
    }

    protected override void Render(HtmlTextWriter writer)
    {
      // In design mode, any warnings replace the normal rendering of the control.
      if (!RenderDesignModeWarnings(writer))
        base.Render(writer);
    }

    protected bool RenderDesignModeWarnings(HtmlTextWriter writer)
    {
      if (DesignMode)
      {
        DesignModeWarnings warnings = new DesignModeWarnings();
        GetDesignModeWarnings(warnings);

        if (warnings.HasWarnings)
        {
          warnings.RenderDesignModeWarnings(writer, this);
          return true;
        }
      }
      return false;
    }

    protected override void AddAttributesToRender(HtmlTextWriter writer)
    {
      base.AddAttributesToRender(writer);
      if (DesignMode)
        writer.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "hidden");
    }
    #endregion DesignModeWarnings
  }
}
