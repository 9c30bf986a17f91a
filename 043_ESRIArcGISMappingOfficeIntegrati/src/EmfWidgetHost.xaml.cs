/*
 * Hosts a web browser that runs an HTML widget and passes properties, events and a sign-in
 * credential between the page and .NET code. Navigate clears the loaded flag and hooks
 * LoadCompleted. Until that event fires, GetProp throws and SetProp queues name/value pairs, which
 * the load handler then sends in order through the page's setProp function. OnEvent re-raises
 * Event, and OnSignIn gives the page's endSignIn function the current credential as JSON. The
 * ShowSpinner property opens or closes a progress popup, and moves of the hosting form nudge that
 * popup so it follows.
 */
using ESRI.ArcGIS.Client.Portal;
using ESRI.ArcGIS.Mapping.ArcGISOnline;
using ESRI.ArcGIS.Mapping.ArcGISOnline.Publishing;
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Windows.Navigation;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
  public partial class EmfWidgetHost : System.Windows.Controls.UserControl
  {
    /// <summary>
    /// Raised only from OnEvent, carrying the event name and argument strings unchanged.
    /// </summary>
    public event EventHandler<EmfWidgetHostEventArgs> Event;

    /// <summary>
    /// These field names become the JSON keys that SerializeCredential produces for endSignIn.
    /// </summary>
    public class CredentialJson
    {
      public string userId;
      public string server;
      public string token;
      /// <summary>
      /// Milliseconds since 1970-01-01 UTC, set from the credential's expiration date.
      /// </summary>
      public long expires;
      public bool ssl;
    }

    /// <summary>
    /// True only after LoadCompleted has fired since the latest Navigate call.
    /// </summary>
    private bool loaded;
    /// <summary>
    /// Null when nothing is queued; created by the first SetProp call made before load.
    /// </summary>
    private List<Tuple<string, object>> pendingProps;

    public EmfWidgetHost()
    {
      InitializeComponent();
    }

    public void UpdatePopupOffset()
    {
      //couldn't figure out another way to move the popup window along with the host... so, this is a dirty hack.
      double tempValue = progressOverlay.HorizontalOffset;
      progressOverlay.HorizontalOffset += 1;
      progressOverlay.HorizontalOffset = tempValue;
    }



    public void Navigate(string url)
    {
      loaded = false;
      // Removing before adding leaves one subscription, so repeated Navigate calls still run the
      // handler once per load.
      browser.LoadCompleted -= browser_LoadCompleted;
      browser.LoadCompleted += browser_LoadCompleted;
      browser.Navigate(url);
    }

    public string GetProp(string name)
    {
      if (!loaded)
        throw new InvalidOperationException("The browser has not yet loaded HTML content");

      // The result is cast to string, so getProp must return a string or null.
      return (string)browser.InvokeScript("getProp", new object[] { name });
    }

    public void SetProp(string name, object value)
    {
      if (loaded)
      {
        SetPropPrivate(name, value);
      }
      else
      {
        if (pendingProps == null)
          pendingProps = new List<Tuple<string, object>>();

        // Every call is kept in order, including repeats of one name, and each is sent to the page
        // after load.
        pendingProps.Add(Tuple.Create(name, value));
      }
    }
    private void SetPropPrivate(string name, object value)
    {
      browser.InvokeScript("setProp", new object[] { name, value });
    }

    private void EmfWidgetHost_Loaded(object sender, RoutedEventArgs e)
    {
      // Gives page script access to this host through the scripting object.
      browser.ObjectForScripting = new EmfObjectForScripting(this);

      //track position changes so the progress overlay window goes
      //along
      HwndSource hw = PresentationSource.FromVisual(this) as HwndSource;
      if (hw != null)
      {
        System.Windows.Forms.Control c = System.Windows.Forms.Control.FromChildHandle(hw.Handle);
        if (c != null)
        {
          if (c.Parent != null)
          {
            var f = c.Parent as Form;
            if (f != null)
            {
              f.LocationChanged += host_LocationChanged;
            }
          }
        }
      }
    }

    void host_LocationChanged(object sender, EventArgs e)
    {
      // Moves are ignored while the overlay is closed.
      if (ShowSpinner)
      {
        UpdatePopupOffset();
      }
    }

    private void browser_LoadCompleted(object sender, NavigationEventArgs e)
    {
      loaded = true;

      if (pendingProps != null)
      {
        foreach (var p in pendingProps)
          SetPropPrivate(p.Item1, p.Item2);

        // Unhooks only when props were queued, so a later navigation without queued props keeps
        // the handler. Navigate hooks it again, so later loads set loaded back to true.
        browser.LoadCompleted -= browser_LoadCompleted;
      }

      pendingProps = null;
    }

    internal void OnEvent(string eventName, string[] args)
    {
      if (Event != null)
        Event(this, new EmfWidgetHostEventArgs(eventName, args));
    }

    internal bool OnSignIn()
    {
      // BeginInvoke puts the script call on the browser's dispatcher queue, so true is returned
      // before endSignIn runs.
      browser.Dispatcher.BeginInvoke(new Action(() => { browser.InvokeScript("endSignIn", new object[]{GetCredential()}); }));

      return true;
    }

    private string GetCredential()
    {
      var cred = Five20Environment.ArcGISOnline.User.GetCredential(null);
      // A credential that is null or has no expiration date sends null to endSignIn.
      if (cred != null && cred.ExpirationDate != null)
      {
        DateTime dt = cred.ExpirationDate.Value;
        DateTime epoch = new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        // For example, an expiration of 1970-01-01 00:00:01 UTC gives 1000.
        long timestamp = System.Convert.ToInt64((dt.ToUniversalTime() - epoch).TotalMilliseconds);

        return SerializeCredential(cred, timestamp);
      }

      return null;
    }

    private string SerializeCredential(ESRI.ArcGIS.Client.IdentityManager.Credential cred, long expiresMilliseconds)
    {
      var credJson = new CredentialJson();
      credJson.expires = expiresMilliseconds;
      credJson.server = cred.Url;
      credJson.ssl = cred.IsSsl;
      credJson.token = cred.Token;
      credJson.userId = cred.UserName;

      var serializer = new JavaScriptSerializer();
      return serializer.Serialize(credJson);
    }


    /// <summary>
    /// Defaults to false, and every change goes to OnDependencyPropertyChanged.
    /// </summary>
    public static readonly DependencyProperty ShowSpinnerProperty = DependencyProperty.Register("ShowSpinner", typeof(bool), typeof(EmfWidgetHost), new PropertyMetadata(false, OnDependencyPropertyChanged));

    public bool ShowSpinner
    {
      get { return (bool)GetValue(ShowSpinnerProperty); }
      set { SetValue(ShowSpinnerProperty, value); }
    }

    static void OnDependencyPropertyChanged(
      DependencyObject d,
      DependencyPropertyChangedEventArgs e)
    {
      if (e.Property == EmfWidgetHost.ShowSpinnerProperty)
      {
        var ewh = d as EmfWidgetHost;
        if( ewh != null )
        {
          var show = (bool) e.NewValue;
          // The popup's IsOpen simply follows the new value.
          ewh.progressOverlay.IsOpen = show;
        }
      }
    }

  }
}
