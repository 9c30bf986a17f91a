/*
 * Base for map grids. It owns a collection of grid levels and turns every kind of change into one
 * internal Changed event: a property change, the collection being swapped, items being added or
 * removed, or any level raising its own Changed. Derived grids supply GridType and can override
 * Properties to pass extra settings along. Listeners on Changed therefore need only one
 * subscription to learn that the grid must be redrawn.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using RuntimeCoreNet;
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Markup;

namespace Esri.ArcGISRuntime.Controls
{
  /// <summary>
  /// Base class which represents a layout grid which can be displayed on a map.
  /// </summary>
  [ContentProperty("Levels")]
  public abstract class MapGrid : INotifyPropertyChanged
  {
    private MapGridLevelCollection _levels;
    /// <summary>
    /// Becomes true the first time the level collection reports a change. Assigning Levels alone
    /// does not set it.
    /// </summary>
    private bool _levelsInitialized;

    internal bool LevelsInitialized
    {
      get { return _levelsInitialized; }
    }

    /// <summary>
    /// Gets or sets whether the grid is visible.
    /// </summary>
    public bool IsVisible
    {
      get { return _isVisible; }
      set
      {
        if (_isVisible == value) { return; }
        _isVisible = value;
        OnPropertyChanged("IsVisible");
      }
    }
    private bool _isVisible = true;

    /// <summary>
    /// Gets or sets a collection of levels which tell the grid what levels of detail to display and
    /// how to draw each grid line.
    /// </summary>
    public MapGridLevelCollection Levels
    {
      get { return _levels; }
      set
      {
        // The old collection and its items are unhooked before the new ones are hooked. Without
        // this, replaced levels would keep raising Changed for this grid.
        if (_levels == value) { return; }
        if (_levels != null)
        {
          this.UnhookLevelsChanged(_levels);
          _levels.ReliableCollectionChanged -= HandleLevelsChanged;
        }
        _levels = value;
        if (_levels != null)
        {
          _levels.ReliableCollectionChanged += HandleLevelsChanged;
          this.HookLevelsChanged(_levels);
        }

        OnPropertyChanged("Levels");
      }
    }

    /// <summary>
    /// The grid type of this map grid.
    /// </summary>
    internal abstract RuntimeCoreNet.CoreGridType GridType
    {
      get;
    }

    internal MapGrid()
    {
      // Runs the Levels setter with the default levels for the derived grid's type. GridType is
      // read from inside the base constructor.
      Levels = new MapGridLevelCollection(MapView.GetDefaultGridLevels(GridType));
    }

    internal MapGrid(IEnumerable<MapGridLevel> levels)
    {
      Levels = new MapGridLevelCollection(levels);
    }

    internal virtual IEnumerable<CoreGridProperty> Properties
    {
      get { yield break; }
    }

    private void HandleLevelsChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      // When the event carries no item lists, as with a Reset, no level handlers are moved and
      // only Changed is raised.
      _levelsInitialized = true;
      if (e.NewItems != null)
      {
        this.HookLevelsChanged(e.NewItems.Cast<MapGridLevel>());
      }
      if (e.OldItems != null)
      {
        this.UnhookLevelsChanged(e.OldItems.Cast<MapGridLevel>());
      }
      this.RaiseChanged();
    }

    private void HookLevelsChanged(IEnumerable<MapGridLevel> levels)
    {

      foreach (var level in levels)
      {
        level.Changed += RaiseChanged;
      }
    }

    private void UnhookLevelsChanged(IEnumerable<MapGridLevel> levels)
    {
      foreach (var level in levels)
      {
        level.Changed -= RaiseChanged;
      }
    }

    internal event Action Changed;
    private void RaiseChanged()
    {
      // The handler list is copied to a local first, so the null check and the call use the same
      // delegate even if a listener unsubscribes in between.
      Action changed = Changed;
      if (changed != null)
      {
        changed();
      }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(string propertyName)
    {
      var handler = this.PropertyChanged;
      if (handler != null)
      {
        handler(this, new PropertyChangedEventArgs(propertyName));
      }
      // Every property change is also passed on as Changed, even when nobody is listening to
      // PropertyChanged.
      RaiseChanged();
    }
  }
}
