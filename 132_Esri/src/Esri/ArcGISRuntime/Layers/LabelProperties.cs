/*
 * Bindable label settings for a layer: an IsEnabled switch that defaults to true, and a
 * replaceable AttributeLabelClassCollection that XAML fills as content. Replacing the collection
 * raises PropertyChanged and then the internal LabelClassesChanged event with the old and new
 * collections, so internal listeners can move from one to the other.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows.Markup;

namespace Esri.ArcGISRuntime.Layers
{
  [ContentProperty("LabelClasses")]
  public sealed class LabelProperties : INotifyPropertyChanged
  {
    private AttributeLabelClassCollection _labelClasses;
    private bool _isEnabled;

    internal bool LoadedFromCoreLayer { get; set; }

    public LabelProperties()
    {
      this.LabelClasses = new AttributeLabelClassCollection();
      this._isEnabled = true;
    }

    public bool IsEnabled
    {
      get
      {
        return this._isEnabled;
      }
      set
      {
        // There is no equality check, so assigning the current value still raises IsEnabled.
        this._isEnabled = value;
        this.OnPropertyChanged("IsEnabled");
      }
    }

    public AttributeLabelClassCollection LabelClasses
    {
      get
      {
        return this._labelClasses;
      }
      set
      {
        // The old collection is kept so LabelClassesChanged can pass both. Either argument may be
        // null, since the setter does no null check and the first assignment replaces null.
        AttributeLabelClassCollection oldValue = this._labelClasses;
        this._labelClasses = value;
        this.OnPropertyChanged("LabelClasses");
        this.OnLabelClassesChanged(oldValue, this._labelClasses);
      }
    }

    internal event Action<AttributeLabelClassCollection, AttributeLabelClassCollection> LabelClassesChanged;

    private void OnLabelClassesChanged(AttributeLabelClassCollection oldValue, AttributeLabelClassCollection newValue)
    {
      // Copying the delegate to a local keeps an unsubscribe between the null check and the call
      // from causing a null invocation.
      Action<AttributeLabelClassCollection, AttributeLabelClassCollection> labelClassesChanged = this.LabelClassesChanged;
      if (labelClassesChanged == null)
        return;
      labelClassesChanged(oldValue, newValue);
    }

    public event PropertyChangedEventHandler PropertyChanged;

    private void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
      if (this.PropertyChanged == null)
        return;
      this.PropertyChanged((object) this, new PropertyChangedEventArgs(propertyName));
    }
  }
}
