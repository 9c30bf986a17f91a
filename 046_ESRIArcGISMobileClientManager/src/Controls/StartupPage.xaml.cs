/*
 * Backs a startup page that loads help content once at construction and points an RSS feed
 * resource at the RssFeed setting. The feed is refreshed whenever the page becomes visible. While
 * the page is loaded, it is also refreshed when that setting changes. The settings PropertyChanged
 * handler is attached on Loaded and detached on Unloaded, so it runs only while the page is
 * loaded. Hyperlink clicks open their URI through the shell.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
	/// <summary>
	/// Interaction logic for StartupPage.xaml
	/// </summary>
	public partial class StartupPage : UserControl
	{
    public StartupPage()
    {
      // Must run before LoadXMLContent so the XAML resources it looks up already exist.
      this.InitializeComponent();

      this.LoadXMLContent();
    }

    private void OnRequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
    {
      try
      {
        // UseShellExecute makes the operating system open the URI with its default handler, such
        // as a browser for an http link.
        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo { FileName = e.Uri.OriginalString, UseShellExecute = true });
      }
      catch (Exception ex)
      {
        // Failures are logged as errors and swallowed, so a bad link does not propagate an
        // exception from the click.
        Utility.LogEvent(ex, EventLogEntryType.Error);
      }
    }

    #region Event Handlers
    private void Default_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Update the feed bound via the RssFeed property.
      if (e.PropertyName == "RssFeed")
        UpdateFeed();
    }

    private void UserControl_Loaded(object sender, RoutedEventArgs e)
    {
      Properties.Settings.Default.PropertyChanged += new PropertyChangedEventHandler(Default_PropertyChanged);
    }

    private void UserControl_Unloaded(object sender, RoutedEventArgs e)
    {
      Properties.Settings.Default.PropertyChanged -= new PropertyChangedEventHandler(Default_PropertyChanged);
    }

    private void UserControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      // Guards the unboxing to bool below.
      if (e.NewValue == null)
        return;

      // Update the feed when the content is visible.
      if ((bool)e.NewValue)
        UpdateFeed();
    }
    #endregion Event Handlers

    #region Helper Functions
    /// <summary>
    /// Source is cleared before being set again, so assigning the same URL still counts as a change
    /// and reloads the feed. An empty setting or a malformed URL leaves Source null.
    /// </summary>
    private void UpdateFeed()
    {
      XmlDataProvider xmlProvider = this.FindResource("RssFeed") as XmlDataProvider;

      // Reset to make sure the source property changes even if to can't update something valid.
      xmlProvider.Source = null;

      if (xmlProvider != null && !string.IsNullOrEmpty(Properties.Settings.Default.RssFeed))
      {
        try
        {
          // Update the URL.
          xmlProvider.Source = new Uri(Properties.Settings.Default.RssFeed);
        }
        catch (UriFormatException)
        {
          // Reset to null, it should be fine.
          xmlProvider.Source = null;
        }
      }
    }

    private void LoadXMLContent()
    {
      XmlDataProvider xmlProvider = this.TryFindResource("gettingStartedXMLDataProvider") as XmlDataProvider;
      // Assigned once here. Later visibility or setting changes affect only the RSS feed, not this
      // document.
      xmlProvider.Document = Utility.GetHelpContent();
    }
    #endregion Helper Functions
  }
}
