using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Utils;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Properties;

namespace ESRI.ArcGIS.Client.Symbols
{
  /// <summary>
  /// Symbol is an abstract base class for the symbology applied to graphics in graphics layers. 
  /// Symbols can be polygon symbology (FillSymbol), lines (LineSymbol), points (MarkerSymbol), or text (TextSymbol).
  /// </summary>
  [KnownType(typeof(MarkerSymbol))]
  [KnownType(typeof(FillSymbol))]
  [KnownType(typeof(LineSymbol))]
  public abstract class Symbol : DependencyObject, INotifyPropertyChanged
  {
    /// <summary>
    /// Internal, so only types in this assembly can derive from Symbol. The KnownType attributes
    /// let data contract serialization resolve those derived types when the declared type is
    /// Symbol.
    /// </summary>
    internal Symbol()
    {
    }

    /// <summary>
    /// Identifies the ControlTemplate dependency property.
    /// </summary>
    public static readonly DependencyProperty ControlTemplateProperty =
        DependencyProperty.Register("ControlTemplate", typeof(ControlTemplate), typeof(Symbol), new PropertyMetadata(OnControlTemplateChanged));

    /// <summary>
    /// Gets or sets the ControlTemplate.
    /// </summary>
    /// <value>The ControlTemplate.</value>
    public ControlTemplate ControlTemplate
    {
        get { return GetValue(ControlTemplateProperty) as ControlTemplate; }
        set { SetValue(ControlTemplateProperty, value); }
    }

    /// <summary>
    /// ControlTemplateProperty property changed handler.
    /// </summary>
    /// <param name="d">Symbol that changed its ControlTemplate.</param>
    /// <param name="e">DependencyPropertyChangedEventArgs.</param>
    private static void OnControlTemplateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        Symbol Symbol = (Symbol)d;
        // Forwards dependency property changes to PropertyChanged, so listeners that only use
        // INotifyPropertyChanged also see the template being replaced.
        Symbol.OnPropertyChanged("ControlTemplate");
    }

    private PropertyChangedEventHandler _propertyChanged;

    /// <summary>
    /// Occurs when a property value changes.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged
    {
      add
      {
        // Lock-free subscribe. Delegates are immutable, so a combined copy is built and swapped in
        // only if the field still holds the handler that was read. If another thread changed it
        // meanwhile, the loop retries with the newer value, so no subscription is lost.
        PropertyChangedEventHandler oldHandler;
        PropertyChangedEventHandler currentHandler = _propertyChanged;
        do
        {
          oldHandler = currentHandler;
          PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(oldHandler, value);
          currentHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(
              ref _propertyChanged, newHandler, oldHandler);
        } while (currentHandler != oldHandler);
      }
      remove
      {
        // Same compare-and-swap retry as add. Removing a handler that was never added leaves the
        // invocation list unchanged.
        PropertyChangedEventHandler oldHandler;
        PropertyChangedEventHandler currentHandler = _propertyChanged;
        do
        {
          oldHandler = currentHandler;
          PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(oldHandler, value);
          currentHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(
              ref _propertyChanged, newHandler, oldHandler);
        } while (currentHandler != oldHandler);
      }
    }

    /// <summary>
    /// Raises our PropertyChanged event.
    /// </summary>
    /// <param name="propertyName">The name of the property that changed.</param>
    protected void OnPropertyChanged(string propertyName)
    {
      // ensure there is a handler attached
      if (_propertyChanged != null)
      {
        // raise the event
        _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    /// <summary>
    /// Creates a symbol instance from its JSON representation.
    /// </summary>
    /// <param name="json">A string containing the JSON representation of the symbol.</param>
    /// <returns>The Symbol instance.</returns>
    public static Symbol FromJson(string json)
    {
      if (json == null)
      {
        throw new ArgumentNullException("json", Resources.Generic_RequiredParameterIsNullOrEmpty);
      }

      // Any failure while parsing or converting surfaces as ArgumentException, with the original
      // error kept as the inner exception. A null argument is rejected before this point, as
      // ArgumentNullException instead.
      try
      {
        JavaScriptSerializer serializer = new JavaScriptSerializer();
        // A JSON array or scalar yields null here rather than an exception, because of the "as"
        // cast.
        Dictionary<string, object> dictionary = serializer.DeserializeObject(json) as Dictionary<string, object>;
        return ArcGISJsonReader.JsonDictionaryToSymbol(dictionary, null, null); 
      }
      catch (Exception ex)
      {
        throw new ArgumentException(Resources.JSON_InvalidOrNotSupportedJson, ex);
      }     
    }
  }
}
