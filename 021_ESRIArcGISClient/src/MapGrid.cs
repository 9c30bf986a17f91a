using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ESRI.ArcGIS.Client
{
	/// <summary>
	/// Base class for a grid applied to a map.
	/// </summary>
	public abstract class MapGrid : INotifyPropertyChanged
	{
		/// <summary>
		/// Becomes true on the first change reported by the current Levels collection and is never
		/// reset. Assigning Levels alone does not set it.
		/// </summary>
		private bool _levelsInitialized;

		/// <summary>
		/// Initializes a new instance of the MapGrid class.
		/// </summary>
		internal MapGrid()
		{
			// Calls the abstract GridType from the base constructor, before any derived
			// constructor body runs. Overrides must therefore not depend on derived instance
			// fields.
			Levels = new MapGridLevelCollection(Map.GetDefaultGridLevels(GridType));
		}

		/// <summary>
		/// Initializes a new instance of the MapGrid class.
		/// </summary>
		/// <param name="levels">Defines the behavior of the grid at certain map scales.</param>
		internal MapGrid(IEnumerable<MapGridLevel> levels)
		{
			Levels = new MapGridLevelCollection(levels);
		}

		/// <summary>
		/// Gets a value indicating whether the Levels collection has been initialized.
		/// </summary>
		internal bool LevelsInitialized
		{
			get { return _levelsInitialized; }
		}

		#region Public Properties

		private bool _isVisible = true;
		/// <summary>
		/// Gets and sets a value that determines whether the grid is visible.
		/// </summary>
		public bool IsVisible
		{
			get { return _isVisible; }
			set 
			{
				if (_isVisible == value)
					return;
				_isVisible = value;
				this.OnPropertyChanged("IsVisible");
			}
		}

		private MapGridLevelCollection _levels;
		/// <summary>
		/// Collection of grid levels that specify how the grid behaves at certain map scales.
		/// </summary>
		/// <remarks>
		/// The <see cref="MapGridLevel"/> specifies grid size and symbology based on minimum and maximum map scales.
		/// </remarks>
		public MapGridLevelCollection Levels
		{
			get { return _levels; }
			set
			{
				if (_levels == value)
					return;

				// Handlers are removed from the old collection and its items before the swap. This
				// way, levels no longer in use stop raising Changed on this grid.
				if (_levels != null)
				{
					UnhookLevelsChanged(_levels);
					_levels.ReliableCollectionChanged -= HandleLevelsChanged;
				}

				_levels = value;

				if (_levels != null)
				{
					_levels.ReliableCollectionChanged += HandleLevelsChanged;
					HookLevelsChanged(_levels);
				}

				this.OnPropertyChanged("Levels");
			}
		}
		#endregion

		void HandleLevelsChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			_levelsInitialized = true;

			// A Replace or Move carries items in both lists. Hooking before unhooking leaves a
			// moved level with exactly one handler. A Clear arrives as a Remove listing the old
			// items, so those are unhooked too.
			if (e.NewItems != null)
				HookLevelsChanged(e.NewItems.Cast<MapGridLevel>());
			if (e.OldItems != null)
				UnhookLevelsChanged(e.OldItems.Cast<MapGridLevel>());

			RaiseChanged();
		}

		void HookLevelsChanged(IEnumerable<MapGridLevel> levels)
		{
			foreach (var level in levels)
			{
				level.Changed += RaiseChanged; 
			}
		}

		void UnhookLevelsChanged(IEnumerable<MapGridLevel> levels)
		{
			foreach (var level in levels)
			{
				level.Changed -= RaiseChanged;
			}
		}

		internal abstract CoreGridType GridType { get; }

		internal virtual IEnumerable<CoreGridProperty> Properties
		{
			// By default a grid adds no core properties.
			get { yield break; }
		}

		/// <summary>
		/// Fires when a context change is made to the MapGrid
		/// </summary>
		internal event Action Changed;

		private void RaiseChanged() { if (Changed != null) Changed(); }

		/// <summary>
		/// Occurs when a property value changes. 
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called when a property of the object changes.
		/// </summary>
		/// <param name="propertyName">Name of the property that changed.</param>
		protected void OnPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));

			// Every property change also raises the internal Changed event.
			this.RaiseChanged();
		} 
	}
}
