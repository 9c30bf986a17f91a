using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mobile.Client
{
  /// <summary>
  /// Handler for the data template requested event
  /// </summary>
  /// <param name="sender">The sender.</param>
  /// <param name="e">The event args.</param>
  public delegate void DataTemplateRequestedEventHandler(object sender, DataTemplateRequestedEventArgs e);

  /// <summary>
  /// Data Template requested event args
  /// </summary>
  public class DataTemplateRequestedEventArgs : CancelEventArgs
  {
    /// <summary>
    /// Mobile Application DataTemplate Requested Event Arguments
    /// </summary>
    public DataTemplateRequestedEventArgs()
    {
      // Stays null until a handler picks a template key.
      DataTemplateKey = null;
    }

    /// <summary>
    /// Mobile Application DataTemplate Requested Event Arguments
    /// </summary>
    /// <param name="item">Item</param>
    /// <param name="itemsControl">ItemsContorl</param>
    public DataTemplateRequestedEventArgs(object item, ItemsControl itemsControl)
    {
      // Handlers set DataTemplateKey; Item and ItemsControl are fixed at construction.
      DataTemplateKey = null;
      Item = item;
      ItemsControl = itemsControl;
    }

    /// <summary>
    /// Gets or Sets the DataTemplate
    /// </summary>
    public object DataTemplateKey
    {
      // Null means no handler chose a template. Cancel is inherited from CancelEventArgs.
      get;
      set;
    }

    /// <summary>
    /// Gets the item.
    /// </summary>
    /// <value>The item.</value>
    public object Item
    {
      // Can only be set through the constructor; the parameterless constructor leaves it null.
      get;
      private set;
    }

    /// <summary>
    /// Gets the items control.
    /// </summary>
    /// <value>The items control.</value>
    public ItemsControl ItemsControl
    {
      get;
      private set;
    }
  }
}
