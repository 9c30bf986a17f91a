#region Using Directives

using System;
using System.Windows;
using System.Windows.Controls;

using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Controls.MapActions;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.WPF;

#endregion

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{

	/// <summary>
	/// The view for sketching a geometry on the map.
	/// </summary>
	public partial class SketchGeometryPage : MobileApplicationPage
	{

		#region Public Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SketchGeometryPage"/>
		/// class.
		/// </summary>
		public SketchGeometryPage()
		{
			InitializeComponent();

			ImageSource = CollectFeaturesTask.LargeCollectByMapImageSource;

			// Cancel raises ClickBack through OnCancelCommandExecute, and OK raises ClickNext
			// through OnOkCommandExecute.
			BackCommands.Add(CancelCommand);

			OkCommand.Text = Properties.Resources.Accept;
			ForwardCommands.Add(OkCommand);

			// Unlike the other three commands, this one is given no can-execute delegate.
			_addXYCommand = new UICommand(Properties.Resources.AddXYLocation,
				delegate(object param) { AddXYCommandExecute(); });
			_offsetLastLocationCommand = new UICommand(
				Properties.Resources.OffsetLastLocation,
				delegate(object param) { OffsetLastLocationCommandExecute(); },
                delegate(object param) { return OffsetLastLocationCommandCanExecute(); });
			_removeLastLocationCommand = new UICommand(
				Properties.Resources.RemoveLastLocation,
				delegate(object param) { RemoveLastLocationCommandExecute(); },
                delegate(object param) { return RemoveLastLocationCommandCanExecute(); });
			_startOverCommand = new UICommand(Properties.Resources.StartOver,
				delegate(object param) { StartOverCommandExecute(); },
                delegate(object param) { return StartOverCommandCanExecute(); });

			// Create the menu items for various commands.
			_addXYMenuItem = base.CreateCommandMenuItem(_addXYCommand);
			_offsetLastLocationMenuItem = base.CreateCommandMenuItem(_offsetLastLocationCommand);
			_removeLastLocationMenuItem = base.CreateCommandMenuItem(_removeLastLocationCommand);
			_startOverMenuItem = base.CreateCommandMenuItem(_startOverCommand);
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets and sets whether or not the view is in multi-point mode.
		/// </summary>
		public bool IsMultiPoint
		{
			get { return (bool)this.GetValue(IsMultiPointProperty); }
			// The setter is protected; within this class, only the Geometry setter assigns it.
			protected set { this.SetValue(IsMultiPointProperty, value); }
		}
		#endregion

		#region Public Events
		/// <summary>
		/// Occurs when the back button is clicked.
		/// </summary>
		public event EventHandler ClickBack;

		/// <summary>
		/// Occurs when the next button is clicked.
		/// </summary>
		public event EventHandler ClickNext;
		#endregion

        #region Public Fields
        /// <summary>
		/// The IsMultiPoint dependency property.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This property has a standard CLR property wrapper.  For more information, see
		/// <see cref="IsMultiPoint"/>.
		/// </para>
		/// </remarks>
		public static readonly DependencyProperty IsMultiPointProperty =
			DependencyProperty.Register("IsMultiPoint", typeof(bool),
				typeof(SketchGeometryPage),
				new UIPropertyMetadata(false));
        #endregion

        #region Public Properties
        /// <summary>
		/// Gets and sets the geometry being collected by this view.
		/// </summary>
		public Geometry Geometry
		{
			get { return _geometry; }
			set
			{
				_geometry = value;

				// Both derived values are reset first so nothing carries over from the previous
				// geometry. A null geometry leaves single-point mode and the generic offset text.
				IsMultiPoint = false;
				_offsetLastLocationCommand.Text = Properties.Resources.OffsetLastLocation;
				if (_geometry != null)
				{
					// Multipoints, polygons and polylines take several vertices and get the remove
					// and start-over menu items. A plain point does not.
					if (_geometry.GeometryType == GeometryType.Multipoint ||
						_geometry.GeometryType == GeometryType.Polygon ||
						_geometry.GeometryType == GeometryType.Polyline)
					{
						IsMultiPoint = true;
					}
					if (_geometry.GeometryType == GeometryType.Point)
					{
						_offsetLastLocationCommand.Text = Properties.Resources.OffsetLocation;
					}
				}
			}
		}
		#endregion

		#region Private Methods
		private void UserControl_Loaded(object sender, RoutedEventArgs e)
		{
			// The menu is built only here, from IsMultiPoint. Geometry must therefore be assigned
			// before the page loads. Assigning it later does not rebuild the menu until the next
			// Loaded.
			InitMenuItems();
		}

		/// <summary>
		/// Initializes the menu items based on the Geometry.
		/// </summary>
		private void InitMenuItems()
		{
			this.MenuItems.Clear();
			this.MenuItems.Add(_addXYMenuItem);
			this.MenuItems.Add(_offsetLastLocationMenuItem);
			if (IsMultiPoint)
			{
				this.MenuItems.Add(_removeLastLocationMenuItem);
				this.MenuItems.Add(_startOverMenuItem);
			}
		}

		private void _mapControl_MapLoaded(object sender, EventArgs e)
		{
             // The map action receives whatever _geometry holds when the map loads. A geometry
             // assigned after this is not passed to it.
             _sketchToolMapAction = new SketchToolMapAction(_geometry, new AddVertexSketchTool());
            _mapControl.DefaultMapAction = _sketchToolMapAction;
            _mapControl.SetCurrentMapAction(_sketchToolMapAction);
        }

		private void UserControl_Unloaded(object sender, RoutedEventArgs e)
		{
            // Unloaded empties the menu and Loaded refills it. The menu items themselves are
            // created once in the constructor and reused.
            _sketchToolMapAction = null;
			this.MenuItems.Clear();
		}

		/// <summary>
		/// Handles the Cancel Command.
		/// </summary>
		protected override void OnCancelCommandExecute()
		{
			if (ClickBack != null)
				ClickBack(this, EventArgs.Empty);
		}

		/// <summary>
		/// Handles the OK Command.
		/// </summary>
		protected override void OnOkCommandExecute()
		{
			if (ClickNext != null)
				ClickNext(this, EventArgs.Empty);
		}

		/// <summary>
		/// Executes the Add XY Command, causing a dialog to be shown to the user which allows
		/// for the specification of a new coordinate location to be added to the collected
		/// geometry.
		/// </summary>
		private void AddXYCommandExecute()
		{
			// Prompt the user for a location.
			CollectXYLocationWindow window = new CollectXYLocationWindow();
			// Owning the dialog by the main window keeps it above that window while it is shown.
			window.Owner = System.Windows.Application.Current.MainWindow;
			window.MapSpatialReference = _mapControl.Map.SpatialReference;
			Coordinate coordinate = null;
			// A null current part or a negative index means no vertex has been placed yet.
			if ((_geometry.CurrentPart != null) &&
				(_geometry.CurrentCoordinateIndex >= 0))
			{
				coordinate = _geometry.CurrentPart[_geometry.CurrentCoordinateIndex];
			}
			// With no usable last vertex, the map extent centre is proposed instead. This also
			// applies to a point whose X or Y is still NaN.
			if ((coordinate == null) ||
				(Double.IsNaN(coordinate.X)) ||
				(Double.IsNaN(coordinate.Y)))
			{
				coordinate = _mapControl.Map.Extent.Center;
			}
			window.X = coordinate.X;
			window.Y = coordinate.Y;
			bool? dialogResult = window.ShowDialog();
			if ((dialogResult == true) &&
				(dialogResult.HasValue))
			{
				// If the user gave us coordinates, then add the coordinate here.
				_geometry.AddCoordinate(window.Location);
			}
		}

		/// <summary>
		/// Returns whether or not the Offset Last Location command can be executed.
		/// </summary>
		/// <returns>
		/// Returns whether or not the command can be executed based on the current
		/// state.
		/// </returns>
		private bool OffsetLastLocationCommandCanExecute()
		{
			if (!base.CanExecuteCommand())
			{
				return false;
			}

			// We will only enable the command if there are any coordinates to offset
			// from.
			if (_geometry == null)
			{
				return false;
			}
			// A point is checked through its single coordinate, which stays NaN until placed. This
			// assumes Parts[0][0] exists. Other types are checked by the current index.
			if (_geometry.GeometryType == GeometryType.Point)
			{
				if ((Double.IsNaN(_geometry.Parts[0][0].X)) ||
					(Double.IsNaN(_geometry.Parts[0][0].Y)))
				{
					return false;
				}
			}
			else if (_geometry.CurrentCoordinateIndex < 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Executes the Offset Last Location command, causing a dialog to be shown to
		/// the user which allows for the specification of an offset location.
		/// </summary>
		private void OffsetLastLocationCommandExecute()
		{
			// Prompt the user for a new location based on the old.
			OffsetLocationWindow window = new OffsetLocationWindow();
            window.Title = Properties.Resources.OffsetLastLocation;
            window.Caption = Properties.Resources.OffsetLastLocationNote;
			window.Owner = System.Windows.Application.Current.MainWindow;
			// The dialog is seeded with the bearing, distance and unit of the last accepted
			// offset.
			window.ViewModel.Bearing = _offset.Bearing;
			window.ViewModel.Distance = _offset.Distance;
			window.ViewModel.DistanceUnit = _offset.DistanceUnit;
			bool? dialogResult = window.ShowDialog();
			if ((dialogResult == true) &&
				(dialogResult.HasValue))
			{
				// Record the user preferences.
				_offset = window.ViewModel;

				// Get the last location.
				Coordinate coordinate = _geometry.CurrentPart[_geometry.CurrentCoordinateIndex];

				// Compute the new coordinate.
				_geometry.MoveCurrentCoordinate(
					_offset.OffsetCoordinate(coordinate,
						_mapControl.Map.SpatialReference.Unit));
			}
		}

		/// <summary>
		/// Returns whether or not the Remove Last Location command can be executed.
		/// </summary>
		/// <returns>
		/// Returns whether or not the command can be executed based on the current
		/// state.
		/// </returns>
		private bool RemoveLastLocationCommandCanExecute()
		{
			if (!base.CanExecuteCommand())
			{
				return false;
			}

			// We will only enable the command if there are any coordinates
			// to remove.
			if (_geometry == null)
			{
				return false;
			}
			if (!IsMultiPoint)
			{
				return false;
			}
			return (_geometry.CurrentCoordinateIndex >= 0);
		}

        /// <summary>
        /// Executes the Remove Last Location command, causing the last coordinate of
        /// the collected geometry to be removed.
        /// </summary>
		private void RemoveLastLocationCommandExecute()
        {
			// The guard is repeated because Execute can be reached without a prior CanExecute
			// check. It fails loudly rather than deleting from an empty sketch.
			if (!RemoveLastLocationCommandCanExecute())
			{
				throw new InvalidOperationException(
					"Can not remove last location because either we are currently averaging " +
					"or there are no locations to remove.");
			}

            // In a polygon part with three or more coordinates, index 1 is made current before
            // deleting. The vertex at that position is removed, not the one that was current.
            if (_geometry.GeometryType == GeometryType.Polygon &&
                _geometry.CurrentPart.Count > 2)
            {
                _geometry.CurrentCoordinateIndex = 1;
            }
			_geometry.DeleteCurrentCoordinate();
		}

        /// <summary>
        /// Returns whether or not the Start Over command can be executed.
        /// </summary>
        /// <returns>
        /// Returns whether or not the command can be executed based on the
        /// current state.
        /// </returns>
		private bool StartOverCommandCanExecute()
		{
			// We will only enable the command if there are any coordinates in
			// the sketch process.
			if (!base.CanExecuteCommand())
			{
				return false;
			}

			if (_geometry == null)
			{
				return false;
			}
			// A single-point geometry can always start over. A multi-vertex geometry can only
			// start over once it has at least one vertex.
			return !(IsMultiPoint && (_geometry.CurrentCoordinateIndex < 0));
		}

        /// <summary>
        /// Executes the Start Over command, causing all the geometry to be
        /// cleared to start over collecting.
        /// </summary>
		private void StartOverCommandExecute()
		{
			_geometry.Clear();
        }
        #endregion

        #region Private Fields
        /// <summary>
        /// The geometry we are collecting.
        /// </summary>
        private Geometry _geometry;

        /// <summary>
        /// The mode allowing the user to sketch the desired geometry.
        /// </summary>
        private SketchToolMapAction _sketchToolMapAction;

		/// <summary>
		/// The add x and y command.
		/// </summary>
		private UICommand _addXYCommand;

		/// <summary>
		/// The offset last location command.
		/// </summary>
		private UICommand _offsetLastLocationCommand;

		/// <summary>
		/// The remove last location command.
		/// </summary>
		private UICommand _removeLastLocationCommand;

		/// <summary>
		/// The start over command.
		/// </summary>
		private UICommand _startOverCommand;

		/// <summary>
		/// The add XY menu item command.
		/// </summary>
		private MenuItem _addXYMenuItem;

		/// <summary>
		/// The offset last location menu item command.
		/// </summary>
		private MenuItem _offsetLastLocationMenuItem;

		/// <summary>
		/// The remove last location menu item command.
		/// </summary>
		private MenuItem _removeLastLocationMenuItem;

		/// <summary>
		/// The start over menu item command.
		/// </summary>
		private MenuItem _startOverMenuItem;

		/// <summary>
		/// The view model specifying the offset preferences.
		/// </summary>
		private OffsetViewModel _offset = new OffsetViewModel();
		#endregion
	}
}
