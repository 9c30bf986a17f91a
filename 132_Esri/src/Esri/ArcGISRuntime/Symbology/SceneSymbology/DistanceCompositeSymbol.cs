using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Res = Esri.ArcGISRuntime.Resources.Strings;
using System.Runtime.CompilerServices;
using RuntimeCoreNet = Esri.ArcGISRuntime.RuntimeCore;
using RuntimeCore = Esri.ArcGISRuntime.RuntimeCore;

namespace Esri.ArcGISRuntime.Symbology.SceneSymbology
{
  /// <summary>
  /// Contains an indicating Symbol and a minimum and maximum value to determine when the symbol should be used.
  /// </summary>
  public sealed class DistanceCompositeInfo : INotifyPropertyChanged
  {
    /// <summary>
    /// Both bounds start as NaN and reach the native symbol as they are. No ordering between
    /// Minimum and Maximum is enforced.
    /// </summary>
    double m_min = double.NaN;
    double m_max = double.NaN;
    Symbol m_symbol;

    #region Internal Events
    /// <summary>
    /// The owning composite subscribes to this event. It fires on every change, whether or not a
    /// property name is given.
    /// </summary>
    internal event Action Changed;

    /// <summary>
    /// Changed fires first, so the owning composite drops its native symbol before PropertyChanged
    /// listeners run. A null name raises only Changed.
    /// </summary>
    internal void RaiseChanged(string propertyName = null)
    {
      if (Changed != null)
        Changed();

      if (propertyName != null)
        OnPropertyChanged(propertyName);
    }
    #endregion Internal Events

    #region INotifyPropertyChanged API
    /// <summary>
    /// Raised with a property changes.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    void OnPropertyChanged(string propertyName)
    {
      if (PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
    #endregion INotifyPropertyChanged API

    /// <summary>
    /// Forwarded from the contained symbol. With no property name, only Changed fires, not
    /// PropertyChanged.
    /// </summary>
    internal void ChildInfoChanged()
    {
      InfoChanged(null);
    }

    void InfoChanged([CallerMemberName] string propertyName = null)
    {
      RaiseChanged(propertyName);
    }

    /// <summary>
    /// Moves the change subscription from the old symbol to the new one, so a replaced symbol stops
    /// notifying this info. Raises nothing itself; the Symbol setter raises the change.
    /// </summary>
    internal void UpdateSymbol(Symbol value)
    {
      if (m_symbol != null)
        m_symbol.UnsubscribeOnChange(ChildInfoChanged);
      m_symbol = value;
      if (m_symbol != null)
        m_symbol.SubscribeOnChange(ChildInfoChanged);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DistanceCompositeInfo"/> class.
    /// </summary>
    public DistanceCompositeInfo()
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="DistanceCompositeInfo"/> class.
    /// </summary>
    /// <param name="symbol">The symbol.</param>
    /// <param name="minimum">The minimum.</param>
    /// <param name="maximum">The maximum.</param>
    public DistanceCompositeInfo(Symbol symbol, double minimum, double maximum)
    {
      // These go through the setters, but no handler can be attached yet during construction, so
      // nothing is notified.
      this.Maximum = maximum;
      Minimum = minimum;
      UpdateSymbol(symbol);
    }

    #region Public API Property

    /// <summary>
    /// Gets or sets the Symbol.
    /// </summary>
    /// <value>
    /// The symbol.
    /// </value>
    public Symbol Symbol
    {
      get { return m_symbol; }
      set
      {
        UpdateSymbol(value);
        InfoChanged();
      }
    }

    /// <summary>
    /// Gets or sets the minimum.
    /// </summary>
    /// <value>
    /// The minimum.
    /// </value>
    public double Minimum
    {
      get { return m_min; }
      set
      {
        // There is no equality guard here: every assignment raises Changed, even with the same
        // value, and the owning composite rebuilds its native symbol.
        m_min = value;
        InfoChanged();
      }
    }

    /// <summary>
    /// Gets or sets the maximum.
    /// </summary>
    /// <value>
    /// The maximum.
    /// </value>
    public double Maximum
    {
      get { return m_max; }
      set
      {
        m_max = value;
        InfoChanged();
      }
    }
    #endregion Public API Property
  }

  /// <summary>
  /// A collection of DistanceCompositeInfos for use with the DistanceCompositeSymbol class.
  /// </summary>
  public sealed class DistanceCompositeInfoCollection : ObservableCollection<DistanceCompositeInfo>
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="DistanceCompositeInfoCollection"/> class.
    /// </summary>
    public DistanceCompositeInfoCollection() : base() { }

    /// <summary>
    /// Initializes a new instance of the <see cref="DistanceCompositeInfoCollection"/> class.
    /// </summary>
    /// <param name="infos">The infos.</param>
    public DistanceCompositeInfoCollection(IEnumerable<DistanceCompositeInfo> infos) : base(infos) { }

    /// <summary>
    /// Clears the items.
    /// </summary>
    protected override void ClearItems()
    {
      // The items are copied before the base clear empties the list. A Remove carrying these items
      // lets the owner unsubscribe from each info.
      var removedItems = new List<DistanceCompositeInfo>(this);
      base.ClearItems();
      OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, removedItems));
    }

    /// <summary>
    /// Raises the <see cref="E:CollectionChanged" /> event.
    /// </summary>
    /// <param name="e">The <see cref="NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
    protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
    {
      // Reset is dropped because it lists no old items, so handlers could not be detached.
      // ClearItems raises Remove in its place.
      if (e.Action == NotifyCollectionChangedAction.Reset)
        return;
      base.OnCollectionChanged(e);
    }
  }

  /// <summary>
  /// A symbol that picks another symbol to draw at render time based on the distance from the camera to the attached Graphic.
  /// </summary>
  public sealed class DistanceCompositeSymbol : SceneSymbol
  {
    RuntimeCoreNet.CoreDistanceCompositeSymbol m_distCompositeSymbol;
    DistanceCompositeInfoCollection m_infos;

    /// <summary>
    /// Any change to an info or to the collection discards the native composite, so it is rebuilt
    /// from the current symbols and ranges.
    /// </summary>
    void ChildObjectChanged()
    {
      SymbolChanged(null);
    }

    void SymbolChanged([CallerMemberName] string propertyName = null)
    {
      m_distCompositeSymbol = null;
      RaiseChanged(propertyName);
    }

    /// <summary>
    /// Detaches from the old collection and its infos before attaching to the new one. If the same
    /// collection is passed as old and new, each info unsubscribes and then resubscribes, ending
    /// with exactly one handler.
    /// </summary>
    void UpdateInfoCollection(DistanceCompositeInfoCollection infos)
    {
      if (m_infos != null)
        m_infos.CollectionChanged -= InfosCollectionChangedEventHandler;
      UpdateDistanceCompositeInfoEventHandlers(m_infos, infos);
      m_infos = infos;
      if (m_infos != null)
        m_infos.CollectionChanged += InfosCollectionChangedEventHandler;
    }

    void UpdateDistanceCompositeInfoEventHandlers(IEnumerable<DistanceCompositeInfo> removed, IEnumerable<DistanceCompositeInfo> added)
    {
      if (removed != null)
      {
        foreach (var distCompInfo in removed)
          distCompInfo.Changed -= ChildObjectChanged;
      }

      if (added != null)
      {
        foreach (var distCompInfo in added)
        {
          var symbol = distCompInfo.Symbol;
          // Throws when an info holds this composite itself, before that info is subscribed.
          if (symbol != null && ReferenceEquals(symbol, this))
            throw new InvalidOperationException("Error modifying CompositeSymbol.Symbols. A CompositeSymbol may not directly or indirectly contain itself.");
          distCompInfo.Changed += ChildObjectChanged;
        }
      }
    }

    /// <summary>
    /// Add, Remove, Replace and Move carry their items in OldItems and NewItems. For Move, the same
    /// info appears in both, so its subscription is unchanged.
    /// </summary>
    void InfosCollectionChangedEventHandler(object sender, NotifyCollectionChangedEventArgs e)
    {
      IEnumerable<DistanceCompositeInfo> removed = (e.OldItems != null) ? e.OldItems.OfType<DistanceCompositeInfo>() : null;
      IEnumerable<DistanceCompositeInfo> added = (e.NewItems != null) ? e.NewItems.OfType<DistanceCompositeInfo>() : null;
      UpdateDistanceCompositeInfoEventHandlers(removed, added);
      ChildObjectChanged();
    }

    /// <summary>
    /// The arrays are sized to the collection. An info with no symbol leaves a null entry and zero
    /// bounds at its index. For example, infos a, null, c give symbols [a, null, c] and mins
    /// [a.Min, 0, c.Min].
    /// </summary>
    internal override RuntimeCoreNet.ICoreSymbol GetCoreSymbol()
    {
      if (m_distCompositeSymbol == null)
      {
        RuntimeCoreNet.ICoreSymbol[] coreSyms = null;
        double[] mins = null;
        double[] maxes = null;
        // Reading Infos can first fill the collection from a wrapped native composite.
        if (Infos != null)
        {
          coreSyms = new RuntimeCoreNet.ICoreSymbol[Infos.Count];
          mins = new double[Infos.Count];
          maxes = new double[Infos.Count];
          for (int i = 0; i < Infos.Count; i++)
          {
            if (Infos[i].Symbol != null)
            {
              coreSyms[i] = Infos[i].Symbol.GetCoreSymbol();
              mins[i] = Infos[i].Minimum;
              maxes[i] = Infos[i].Maximum;
            }
          }
        }
        m_distCompositeSymbol = new RuntimeCoreNet.CoreDistanceCompositeSymbol(coreSyms, mins, maxes);
      }
      return m_distCompositeSymbol;
    }

    /// <summary>
    /// Wraps an existing native composite. Infos is filled from it lazily, on the first read.
    /// </summary>
    internal DistanceCompositeSymbol(RuntimeCoreNet.CoreDistanceCompositeSymbol coreSymbol)
    {
      m_distCompositeSymbol = coreSymbol;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DistanceCompositeSymbol"/> class.
    /// </summary>
    public DistanceCompositeSymbol()
    { }

    #region Public API Property

    /// <summary>
    /// Gets or sets the infos.
    /// </summary>
    /// <value>
    /// The infos.
    /// </value>
    public DistanceCompositeInfoCollection Infos
    {
      get
      {
        // Built once, on first access. For a wrapped native symbol, each native child becomes an
        // info, indexed in step with mins and maxes.
        if (m_infos == null)
        {
          m_infos = new DistanceCompositeInfoCollection();
          if (m_distCompositeSymbol != null)
          {
            m_distCompositeSymbol.GetInfos(out RuntimeCoreNet.ICoreSymbol[] syms, out double[] mins, out double[] maxes);
            if (syms != null)
            {
              for (int i = 0; i < syms.Length; i++)
              {
                DistanceCompositeInfo info = new DistanceCompositeInfo(SceneSymbol.CreateFromCoreSymbol(syms[i]), mins[i], maxes[i]);
                // The adds happen before the collection handler is attached, so they do not
                // discard the wrapped native symbol.
                m_infos.Add(info);
              }
            }
          }
          UpdateInfoCollection(m_infos);
        }
        return m_infos;
      }
      set
      {
        // Null is rejected, so the getter is the only path that creates an empty collection.
        if (value == null)
          throw new ArgumentNullException();
        UpdateInfoCollection(value);
        // The cache is dropped even when the new collection has the same contents as the old one.
        SymbolChanged();
      }
    }
    #endregion Public API Property
  }
}
