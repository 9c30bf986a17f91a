/*
 * Builds a page for browsing field crew members and for viewing and editing the signed-in user's
 * own crew record. The constructor rewrites the feature list's default sort and filter menus so
 * they call lazily created commands. Those commands swap the list's SortCriteria, or add, update
 * and remove the filter objects held in fields. A CurrentUserFilter added on load keeps the
 * signed-in user out of the list, and it is put back whenever filters are cleared. Editing calls
 * StartEditing and BeginEdit on the feature, then the OK or Cancel handler ends or cancels the
 * edit, and CloseEditFeatureAttributesPage returns to the previous page.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Controls.MapActions;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.ValueConverters;
using ESRI.ArcGIS.Mobile.Client.Windows;
using MessageBox = ESRI.ArcGIS.Mobile.Client.Windows.MessageBox;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew
{
	public partial class ViewFieldCrewPage : MobileApplicationPage
	{
		/// <summary>
		/// Backing property for ViewModel, defaulting to null; the loaded handler and both filter
		/// commands check for null before using it.
		/// </summary>
		public static readonly DependencyProperty ViewModelProperty =
			DependencyProperty.Register("ViewModel", typeof(FieldCrewViewModel), typeof(ViewFieldCrewPage), new UIPropertyMetadata(null));

		/// <summary>
		/// One converter instance shared by the three sort menu items' IsChecked bindings, each of
		/// which passes its own cached criteria object as the converter parameter.
		/// </summary>
		private readonly ObjectReferenceEqualsToBooleanConverter _objectReferenceConverter = new ObjectReferenceEqualsToBooleanConverter();
		private IUICommand _sortByUserIdCommand;
		private IUICommand _sortByTimeCommand;
		private IUICommand _sortByDistanceFromGpsCommand;
		private UICommand _filterByUserIdCommand;
		private UICommand _filterByTimeStampCommand;
		private UICommand _clearFiltersCommand;
		private PageNavigationCommand _editMyContactInfoCommand;
		private SimpleFeatureListBoxSortCriteria _sortByUserIdCriteria;
		private SimpleFeatureListBoxSortCriteria _sortByTimeCriteria;
		private SimpleFeatureListBoxSortCriteria _sortByDistanceFromGpsCriteria;
		private CurrentUserFilter _currentUserFilter;
		private CrewMemberUserIdFilter _userIdFilter;
		private CrewMemberTimeStampFilter _timeFilter;
		/// <summary>
		/// Holds the edit page only while an edit is in progress; CloseEditFeatureAttributesPage
		/// detaches its handlers and sets this back to null.
		/// </summary>
		private EditFeatureAttributesPage _editFeatureAttributesPage;
		private ViewFieldCrewTask _viewFieldCrewTask;

		public ViewFieldCrewPage()
		{
			InitializeComponent();

			Title = Properties.Resources.ViewFieldCrewTaskName;
			Note = Properties.Resources.ViewFieldCrewTaskDescription;
			ImageSource = ViewFieldCrewTask.LargeImageSource;

			// Routes the page's back command to OnBackCommandExecute, which transitions to
			// PreviousPage.
			BackCommands.Add(BackCommand);

			// Runs before the feature list is configured below; it only rebuilds menu items and
			// does not depend on the template or sort criteria.
			InitMenu();

			_viewFieldCrewTask = MobileApplication.Current.Project.ViewFieldCrewTask;
			BrowseFieldCrewFeaturesControl.FeatureList.FeatureTemplate = Resources["CrewMemberItemTemplate"] as DataTemplate;
			BrowseFieldCrewFeaturesControl.FeatureList.SortCriteria = SortByUserIdCriteria; // Sort ascending the crew by name by default.
			// Gives the browse control the signed-in user's crew feature as it is at construction
			// time; later loads do not update it here.
			BrowseFieldCrewFeaturesControl.CurrentUserFeature = _viewFieldCrewTask.GetCurrentUser();
			// Created once and reused as the forward command of the my-contact-info view page; its
			// can-execute depends on the crew feature source allowing modification.
			_editMyContactInfoCommand = new PageNavigationCommand(PageNavigationCommandType.Forward,
																  Properties.Resources.Edit, param => EditMyContactInfoCommandExecute(),
																  param => EditMyContactInfoCommandCanExecute());
		}

		internal FieldCrewViewModel ViewModel
		{
			get { return (FieldCrewViewModel)GetValue(ViewModelProperty); }
			set { SetValue(ViewModelProperty, value); }
		}

		/// <summary>
		/// Each command and criteria property below creates its object on first access and returns
		/// the same instance afterwards.
		/// </summary>
		private IUICommand SortByUserIdCommand
		{
			get
			{
				if (_sortByUserIdCommand == null)
				{
					_sortByUserIdCommand = new UICommand(Properties.Resources.ByName, param => SortByUserIdCommandExecute());
				}

				return _sortByUserIdCommand;
			}
		}

		private IUICommand SortByTimeCommand
		{
			get
			{
				if (_sortByTimeCommand == null)
				{
					_sortByTimeCommand = new UICommand(Properties.Resources.ByTime, param => SortByTimeCommandExecute());
				}

				return _sortByTimeCommand;
			}
		}

		private IUICommand SortByDistanceFromGpsCommand
		{
			get
			{
				if (_sortByDistanceFromGpsCommand == null)
				{
					_sortByDistanceFromGpsCommand = new UICommand(Properties.Resources.ByDistanceFromGps, param => SortByDistanceFromGpsCommandExecute());
				}

				return _sortByDistanceFromGpsCommand;
			}
		}

		private UICommand FilterByUserIdCommand
		{
			get
			{
				if (_filterByUserIdCommand == null)
				{
					_filterByUserIdCommand = new UICommand(Properties.Resources.ByName, param => FilterByUserIdCommandExecute());
				}

				return _filterByUserIdCommand;
			}
		}

		private UICommand FilterByTimeStampCommand
		{
			get
			{
				if (_filterByTimeStampCommand == null)
				{
					_filterByTimeStampCommand = new UICommand(Properties.Resources.ByTime, param => FilterByTimeStampCommandExecute());
				}

				return _filterByTimeStampCommand;
			}
		}

		private UICommand ClearFiltersCommand
		{
			get
			{
				if (_clearFiltersCommand == null)
				{
					_clearFiltersCommand = new UICommand(Properties.Resources.ClearFilter, param => ClearFiltersCommandExecute(), param => ClearFiltersCommandCanExecute());
				}

				return _clearFiltersCommand;
			}
		}

		/// <summary>
		/// The sort command assigns this cached instance to SortCriteria, and the menu binding
		/// receives the same instance as its converter parameter, so both sides always refer to one
		/// object.
		/// </summary>
		private SimpleFeatureListBoxSortCriteria SortByUserIdCriteria
		{
			get
			{
				if (_sortByUserIdCriteria == null)
				{
					_sortByUserIdCriteria = new SimpleFeatureListBoxSortCriteria(new[] { "UserId" });
				}

				return _sortByUserIdCriteria;
			}
		}

		private SimpleFeatureListBoxSortCriteria SortByTimeCriteria
		{
			get
			{
				if (_sortByTimeCriteria == null)
				{
					_sortByTimeCriteria = new SimpleFeatureListBoxSortCriteria(new[] { "TimeStamp" });
				}

				return _sortByTimeCriteria;
			}
		}

		private SimpleFeatureListBoxSortCriteria SortByDistanceFromGpsCriteria
		{
			get
			{
				if (_sortByDistanceFromGpsCriteria == null)
				{
					_sortByDistanceFromGpsCriteria = new SimpleFeatureListBoxSortCriteria(new[] { "DistanceFromGps" });
				}

				return _sortByDistanceFromGpsCriteria;
			}
		}

		private void thePage_Loaded(object sender, RoutedEventArgs e)
		{
			// Reloads the crew members each time the page is shown, so entries are current on
			// return from other pages.
			if (ViewModel != null)
			{
				ViewModel.RefreshCrewMembers();
			}

			Identity currentPmmIdentity = MobileApplication.Current.Project.IdentityManager.CurrentIdentity;
			if (currentPmmIdentity != null)
			{
				// The filter is created and added only on the first load that has an identity;
				// later loads update the id in place instead of adding a second filter.
				if (_currentUserFilter == null)
				{
					_currentUserFilter = new CurrentUserFilter();
					_currentUserFilter.CurrentUserId = currentPmmIdentity.UniqueID;
					BrowseFieldCrewFeaturesControl.FeatureList.Filters.Add(_currentUserFilter);
				}
				else
				{
					_currentUserFilter.CurrentUserId = currentPmmIdentity.UniqueID;
				}
			}
		}

		private void thePage_Unloaded(object sender, RoutedEventArgs e)
		{

		}

		private void MapControl_MapLoaded(object sender, EventArgs e)
		{
			// Makes panning both the default and the active map action once the map has loaded.
			MapAction panMapAction = BrowseFieldCrewFeaturesControl.MapControl.GetCurrentPanMapAction();
			BrowseFieldCrewFeaturesControl.MapControl.DefaultMapAction = panMapAction;
			BrowseFieldCrewFeaturesControl.MapControl.SetCurrentMapAction(panMapAction);
		}

		private void BrowseFeaturesControl_CreatingFeatureMenuItems(object sender, EventArgs e)
		{

		}

		protected override void OnBackCommandExecute()
		{
			MobileApplication.Current.Transition(PreviousPage);
		}

		/// <summary>
		/// True only when the base command check passes, a view model is set and someone is signed
		/// in.
		/// </summary>
		private bool ViewMyContactInfoCommandCanExecute()
		{
			if (!CanExecuteCommand()) return false;
			return ViewModel != null && MobileApplication.Current.Project.IdentityManager.CurrentIdentity != null;
		}

		private void ViewMyContactInfoCommandExecute()
		{
			// Stays null when there is no task, so the missing-user message is shown rather than
			// an empty page.
			CrewMemberFeature currentUserCrewMemberFeature = null;
			if (_viewFieldCrewTask != null)
			{
				currentUserCrewMemberFeature = _viewFieldCrewTask.GetCurrentUser();
			}

			if (currentUserCrewMemberFeature == null)
			{
				MessageBox.ShowDialog(Application.Current.MainWindow, Properties.Resources.NotSignedIn, Properties.Resources.Error, MessageBoxButton.OK);
				return;
			}

			ViewFeatureAttributesPage featureAttributesPage = new ViewFeatureAttributesPage();
			featureAttributesPage.Title = Properties.Resources.MyContactInfoPageTitle;
			featureAttributesPage.Note = Properties.Resources.MyContactInfoPageNote;
			featureAttributesPage.Feature = currentUserCrewMemberFeature;
			// The view page is given exactly one forward command, the edit command, in place of
			// its defaults.
			featureAttributesPage.ForwardCommands.Clear(); // Remove the BrowseToPreviousPageCommand.
			featureAttributesPage.ForwardCommands.Add(_editMyContactInfoCommand); // Add an EditMyContactInfoCommand.

			MobileApplication.Current.Transition(featureAttributesPage);
		}

		private void SortByUserIdCommandExecute()
		{
			BrowseFieldCrewFeaturesControl.FeatureList.SortCriteria = SortByUserIdCriteria;
		}

		private void SortByTimeCommandExecute()
		{
			BrowseFieldCrewFeaturesControl.FeatureList.SortCriteria = SortByTimeCriteria;
		}

		private void SortByDistanceFromGpsCommandExecute()
		{
			BrowseFieldCrewFeaturesControl.FeatureList.SortCriteria = SortByDistanceFromGpsCriteria;
		}

		private void FilterByUserIdCommandExecute()
		{
			// The candidate list comes from the view model, so without one there is nothing to
			// offer and no dialog is shown.
			if (ViewModel == null)
			{
				return;
			}

			FilterCrewMemberByUserIdWindow window = new FilterCrewMemberByUserIdWindow();
			window.Owner = Application.Current.MainWindow;
			foreach (CrewMemberFeature crewMemberFeature in ViewModel.CrewMembers)
			{
				// Current user cannot be filtered
				Identity currentIdentity = MobileApplication.Current.Project.IdentityManager.CurrentIdentity;
				// The signed-in user is left out of the choices because CurrentUserFilter already
				// hides that record. When no one is signed in, every crew member is listed.
				if (currentIdentity == null || currentIdentity.UniqueID != crewMemberFeature.UserId)
				{
					window.CrewMembers.Add(new CheckableItem<CrewMemberFeature>(crewMemberFeature));
				}
			}

			// Don't reinit the CrewMembers if the filter isn't the list's filters
			if (_userIdFilter != null && !BrowseFieldCrewFeaturesControl.FeatureList.Filters.Contains(_userIdFilter))
			{
				// A filter object that is no longer in the list, for example after Clear Filters,
				// still holds its old ids; emptying them makes the dialog open with nothing
				// checked.
				_userIdFilter.CrewMemberUserIds.Clear();
			}

			window.InitFromFilter(_userIdFilter);
			{
				bool? dialogResult = window.ShowDialog();
				// Treats both false and null (closed without a result) as a cancel, leaving the
				// filters unchanged.
				if (dialogResult == false || !dialogResult.HasValue)
				{
					// The window was closed without a selection.
					return;
				}

				IList<CrewMemberFeature> selectedCrewMembers = window.GetSelectedCrewMembers();
				// An empty selection removes the name filter from the list but keeps the object,
				// so its ids are cleared on the next open.
				if (selectedCrewMembers.Count < 1)
				{
					BrowseFieldCrewFeaturesControl.FeatureList.Filters.Remove(_userIdFilter);
					// No crew members are checked.  The button should have been disabled.
					return;
				}

				if (_userIdFilter == null)
				{
					_userIdFilter = new CrewMemberUserIdFilter();
				}
				// The id list is rebuilt from the dialog's selection, replacing earlier ids rather
				// than adding to them.
				_userIdFilter.CrewMemberUserIds.Clear();
				foreach (CrewMemberFeature crewMember in selectedCrewMembers)
				{
					_userIdFilter.CrewMemberUserIds.Add(crewMember.UserId);
				}

				// A filter already in the list was changed in place, so RefreshFilters is called
				// to re-run it. Adding a filter that is not yet present is left to the Filters
				// collection.
				if (!BrowseFieldCrewFeaturesControl.FeatureList.Filters.Contains(_userIdFilter))
				{
					BrowseFieldCrewFeaturesControl.FeatureList.Filters.Add(_userIdFilter);
				}
				else
				{
					BrowseFieldCrewFeaturesControl.FeatureList.RefreshFilters();
				}
			}
		}

		private void FilterByTimeStampCommandExecute()
		{
			if (ViewModel == null)
			{
				return;
			}

			FilterCrewMemberByTimeStampWindow window = new FilterCrewMemberByTimeStampWindow();
			window.Owner = Application.Current.MainWindow;
			// The dialog is pre-filled only from a time filter that is still active; otherwise it
			// opens with its own defaults.
			if (_timeFilter != null && BrowseFieldCrewFeaturesControl.FeatureList.Filters.Contains(_timeFilter))
			{
				window.InitFromFilter(_timeFilter);
			}

			{
				bool? dialogResult = window.ShowDialog();
				if (dialogResult == false || !dialogResult.HasValue)
				{
					// The window was closed without a selection.
					return;
				}

				int selectedThreshold = window.SelectedThreshold;
				// A threshold below 1 means no time limit, so the filter is taken out of the list
				// instead of being kept at zero.
				if (selectedThreshold < 1)
				{
					BrowseFieldCrewFeaturesControl.FeatureList.Filters.Remove(_timeFilter);
					// No filter
					return;
				}

				if (_timeFilter == null)
				{
					_timeFilter = new CrewMemberTimeStampFilter();
				}
				// The threshold is compared in seconds in CrewMemberTimeStampFilter.CanShow.
				_timeFilter.FilterThreshold = selectedThreshold;

				if (!BrowseFieldCrewFeaturesControl.FeatureList.Filters.Contains(_timeFilter))
				{
					BrowseFieldCrewFeaturesControl.FeatureList.Filters.Add(_timeFilter);
				}
				else
				{
					BrowseFieldCrewFeaturesControl.FeatureList.RefreshFilters();
				}
			}
		}

		/// <summary>
		/// The current-user filter is always present and not counted. Example: filters {current
		/// user, name filter} gives a count of 2, which is greater than 1, so the command is
		/// enabled; {current user} alone disables it.
		/// </summary>
		private bool ClearFiltersCommandCanExecute()
		{
			if (BrowseFieldCrewFeaturesControl.FeatureList.Filters.Contains(_currentUserFilter))
			{
				return BrowseFieldCrewFeaturesControl.FeatureList.Filters.Count > 1;
			}

			return BrowseFieldCrewFeaturesControl.FeatureList.Filters.Count > 0;
		}

		private void ClearFiltersCommandExecute()
		{
			// Clearing removes every filter, so the current-user filter is re-added right after to
			// keep the signed-in user hidden.
			BrowseFieldCrewFeaturesControl.FeatureList.Filters.Clear();
			BrowseFieldCrewFeaturesControl.FeatureList.Filters.Add(_currentUserFilter);
		}

		/// <summary>
		/// Editing is allowed only when a project exists, it has a crew member feature source, and
		/// that source allows modification.
		/// </summary>
		private bool EditMyContactInfoCommandCanExecute()
		{
			return MobileApplication.Current.Project != null && MobileApplication.Current.Project.CrewMemberFeatureSource != null &&
				   MobileApplication.Current.Project.CrewMemberFeatureSource.AllowModify;
		}

		private void EditMyContactInfoCommandExecute()
		{
			CrewMemberFeature feature = null;
			// When this runs from the contact-info view page, the feature shown there is edited;
			// otherwise the signed-in user's record is fetched from the task.
			ViewFeatureAttributesPage viewFeatureAttributesPage = MobileApplication.Current.CurrentPage as ViewFeatureAttributesPage;
			if (viewFeatureAttributesPage != null)
			{
				feature = viewFeatureAttributesPage.Feature as CrewMemberFeature;
			}
			else if (_viewFieldCrewTask != null)
			{
				feature = _viewFieldCrewTask.GetCurrentUser();
			}

			if (feature == null)
			{
				return;
			}

			// StartEditing then BeginEdit opens the edit; the Cancel handler undoes them in
			// reverse order with CancelEdit then StopEditing, and OK ends with EndEdit, SaveEdits
			// and StopEditing.
			feature.StartEditing();
			feature.BeginEdit();

			_editFeatureAttributesPage = new EditFeatureAttributesPage(new EditFeatureAttributesViewModel(feature));
			// These subscriptions are removed in CloseEditFeatureAttributesPage, which both the OK
			// and Cancel paths call.
			_editFeatureAttributesPage.ClickOk += _editFeatureAttributesPage_ClickOk;
			_editFeatureAttributesPage.ClickCancel += _editFeatureAttributesPage_ClickCancel;
			_editFeatureAttributesPage.Title = Properties.Resources.MyContactInfoPageTitle;
			MobileApplication.Current.Transition(_editFeatureAttributesPage);
		}

		private void CloseEditFeatureAttributesPage()
		{
			// For the current user, we will want to give the ViewFeatureAttributesPage the updated feature.
			ViewFeatureAttributesPage previousPage = _editFeatureAttributesPage.PreviousPage as ViewFeatureAttributesPage;
			if (previousPage != null)
			{
				// Assigning null first means the next assignment is a real change even when the
				// edited feature is the same object the page already holds, so the page picks up
				// the edited values.
				previousPage.Feature = null;
				previousPage.Feature = _editFeatureAttributesPage.EditFeatureAttributesViewModel.Feature;
			}

			// The page is left before the handlers are detached and the field is cleared, because
			// the steps above still read _editFeatureAttributesPage.
			MobileApplication.Current.Transition(_editFeatureAttributesPage.PreviousPage);

			_editFeatureAttributesPage.ClickOk -= _editFeatureAttributesPage_ClickOk;
			_editFeatureAttributesPage.ClickCancel -= _editFeatureAttributesPage_ClickCancel;
			_editFeatureAttributesPage = null;
		}

		private void _editFeatureAttributesPage_ClickCancel(object sender, EventArgs e)
		{
			// Discards the pending attribute changes before leaving edit mode.
			_editFeatureAttributesPage.EditFeatureAttributesViewModel.Feature.CancelEdit();
			_editFeatureAttributesPage.EditFeatureAttributesViewModel.Feature.StopEditing();

			// Any sketch the edit page drew on the map is removed so it does not stay visible
			// after leaving the page.
			if (_editFeatureAttributesPage.GeometryCollectionControl._sketchHelper != null)
			{
				_editFeatureAttributesPage.GeometryCollectionControl._sketchHelper.RemoveFromMap();
			}

			CloseEditFeatureAttributesPage();
		}

		private void _editFeatureAttributesPage_ClickOk(object sender, EventArgs e)
		{
			// Attribute errors keep the user on the edit page so they can correct the values.
			if (_editFeatureAttributesPage.EditFeatureAttributesViewModel.Feature.HasErrors)
			{
				MessageBox.ShowDialog(Properties.Resources.InvalidFeatureAttributes, Properties.Resources.Error, MessageBoxButton.OK, MessageBoxImage.Exclamation);
				return;
			}

			// A failed EndEdit also keeps the page open, and the feature is still in edit mode.
			if (!_editFeatureAttributesPage.EditFeatureAttributesViewModel.Feature.EndEdit())
			{
				MessageBox.ShowDialog(Properties.Resources.FeatureEndEditError, Properties.Resources.Error, MessageBoxButton.OK, MessageBoxImage.Exclamation);
				return;
			}

			// A save failure only shows a message naming the feature source; the method still
			// stops editing and closes the page.
			if (!_editFeatureAttributesPage.EditFeatureAttributesViewModel.Feature.SaveEdits())
			{
				MessageBox.ShowDialog(String.Format(Properties.Resources.FeatureSaveEditErrorFormat,
					_editFeatureAttributesPage.EditFeatureAttributesViewModel.Feature.FeatureSource.Name), Properties.Resources.Error, MessageBoxButton.OK,
									  MessageBoxImage.Exclamation);
			}

			_editFeatureAttributesPage.EditFeatureAttributesViewModel.Feature.StopEditing();

			if (_editFeatureAttributesPage.GeometryEditControl._sketchHelper != null)
			{
				_editFeatureAttributesPage.GeometryEditControl._sketchHelper.RemoveFromMap();
				// The helper reference is also cleared, so later code on this edit page sees no
				// sketch.
				_editFeatureAttributesPage.GeometryEditControl._sketchHelper = null;
			}

			CloseEditFeatureAttributesPage();
		}

		private void InitMenu()
		{
			// Every MenuItem among the list's defaults is added to the page menu, and other
			// entries such as separators are skipped. Only the sort and filter menus are changed
			// first.
			foreach (object item in BrowseFieldCrewFeaturesControl.FeatureList.GetDefaultMenuItems())
			{
				MenuItem menuItem = item as MenuItem;
				if (menuItem != null)
				{
					if (menuItem.Name == "SortFeaturesMenuItem")
					{
						// The map-centre and ascending/descending items are taken from the default
						// sort menu before it is cleared, then added back after the three
						// crew-specific sort items.
						MenuItem sortByDistanceFromMapCenterMenuItem =
							FindMenuItem(menuItem.Items, "SortByDistanceFromMapCenterMenuItem");
						MenuItem sortAscendingMenuItem = FindMenuItem(menuItem.Items, "SortAscendingMenuItem");
						MenuItem sortDescendingMenuItem = FindMenuItem(menuItem.Items, "SortDescendingMenuItem");
						menuItem.Header = Properties.Resources.SortCrewMembers;
						menuItem.Items.Clear();
						menuItem.Items.Add(CreateSortByUserIdMenuItem());
						menuItem.Items.Add(CreateSortByTimeMenuItem());
						menuItem.Items.Add(CreateSortByDistanceFromGpsMenuItem());
						menuItem.Items.Add(sortByDistanceFromMapCenterMenuItem);
						menuItem.Items.Add(new Separator());
						menuItem.Items.Add(sortAscendingMenuItem);
						menuItem.Items.Add(sortDescendingMenuItem);
					}
					else if (menuItem.Name == "FilterFeaturesMenuItem")
					{
						menuItem.Header = Properties.Resources.FilterCrewMembers;
						// The default filter choices are replaced entirely by name, time and
						// clear-filter items.
						menuItem.Items.Clear();
						menuItem.Items.Add(CreateFilterByNameMenuItem());
						menuItem.Items.Add(CreateFilterByTimeStampMenuItem());
						menuItem.Items.Add(CreateClearFilterMenuItem());
					}

					MenuItems.Add(menuItem);
				}
			}
		}

		/// <summary>
		/// Searches depth-first through nested menu items and returns the first one whose Name
		/// matches. It returns null when items is null or nothing matches.
		/// </summary>
		private MenuItem FindMenuItem(System.Collections.IEnumerable items, string itemName)
		{
			if (items == null)
			{
				return null;
			}

			foreach (object item in items)
			{
				MenuItem menuItem = item as MenuItem;
				if (menuItem != null)
				{
					if (menuItem.Name == itemName)
					{
						return menuItem;
					}

					MenuItem foundMenuItem = FindMenuItem(menuItem.Items, itemName);
					if (foundMenuItem != null)
					{
						return foundMenuItem;
					}
				}
			}

			return null;
		}

		private MenuItem CreateSortByUserIdMenuItem()
		{
			MenuItem menuItem = Utility.CreateCommandMenuItem(SortByUserIdCommand, "SortByUserIdMenuItem");
			// A one-way binding from the list's SortCriteria sets the check mark, so it follows
			// the active sort however the criteria was changed.
			Utility.AddBinding(menuItem, BindingMode.OneWay, BrowseFieldCrewFeaturesControl.FeatureList, "SortCriteria", MenuItem.IsCheckedProperty, _objectReferenceConverter, SortByUserIdCriteria);
			return menuItem;
		}

		private MenuItem CreateSortByTimeMenuItem()
		{
			MenuItem menuItem = Utility.CreateCommandMenuItem(SortByTimeCommand, "SortByTimeMenuItem");
			Utility.AddBinding(menuItem, BindingMode.OneWay, BrowseFieldCrewFeaturesControl.FeatureList, "SortCriteria", MenuItem.IsCheckedProperty, _objectReferenceConverter, SortByTimeCriteria);
			return menuItem;
		}

		private MenuItem CreateSortByDistanceFromGpsMenuItem()
		{
			MenuItem menuItem = Utility.CreateCommandMenuItem(SortByDistanceFromGpsCommand, "SortByDistanceFromGpsMenuItem");
			Utility.AddBinding(menuItem, BindingMode.OneWay, BrowseFieldCrewFeaturesControl.FeatureList, "SortCriteria", MenuItem.IsCheckedProperty, _objectReferenceConverter, SortByDistanceFromGpsCriteria);
			return menuItem;
		}


		private MenuItem CreateFilterByNameMenuItem()
		{
			return Utility.CreateCommandMenuItem(FilterByUserIdCommand, "FilterCrewMemberByUserIdMenuItem");
		}

		private MenuItem CreateFilterByTimeStampMenuItem()
		{
			return Utility.CreateCommandMenuItem(FilterByTimeStampCommand, "FilterCrewMemberByTimeStampMenuItem");
		}

		private MenuItem CreateClearFilterMenuItem()
		{
			return Utility.CreateCommandMenuItem(ClearFiltersCommand, "ClearCrewMemberFilterMenuItem");
		}
	}

	internal class CurrentUserFilter : IFeatureListBoxFilter
	{
		/// <summary>
		/// Compared against each crew feature's UserId; it is set from the signed-in identity's
		/// UniqueID when the page loads.
		/// </summary>
		public string CurrentUserId { get; set; }

		/// <summary>
		/// Hides features that are not crew members and the record whose UserId equals
		/// CurrentUserId; all other crew members are shown.
		/// </summary>
		public virtual bool CanShow(Feature feature)
		{
			CrewMemberFeature crewMemberFeature = feature as CrewMemberFeature;
			if (crewMemberFeature == null)
			{
				return false;
			}

			if (crewMemberFeature.UserId == CurrentUserId)
			{
				return false;
			}

			return true;
		}
	}

	internal class CrewMemberUserIdFilter : IFeatureListBoxFilter
	{
		private List<string> _userIds = new List<string>();

		/// <summary>
		/// Exposes the live list so the page can clear and refill the ids in place while the filter
		/// stays in the list.
		/// </summary>
		public IList<string> CrewMemberUserIds
		{
			get { return _userIds; }
		}

		/// <summary>
		/// With no ids every crew member passes. Otherwise only members whose UserId is in the list
		/// pass; non-crew features never pass.
		/// </summary>
		public virtual bool CanShow(Feature feature)
		{
			CrewMemberFeature crewMemberFeature = feature as CrewMemberFeature;
			if (crewMemberFeature == null)
			{
				return false;
			}

			if (_userIds.Count < 1)
			{
				// No selection.  Show everything.
				return true;
			}

			return _userIds.Contains(crewMemberFeature.UserId);
		}
	}

	internal class CrewMemberTimeStampFilter : IFeatureListBoxFilter
	{
		/// <summary>
		/// Maximum age in seconds of a crew member's TimeStamp; values below 1 switch the filter
		/// off.
		/// </summary>
		public int FilterThreshold { get; set; }

		public virtual bool CanShow(Feature feature)
		{
			CrewMemberFeature crewMemberFeature = feature as CrewMemberFeature;
			if (crewMemberFeature == null)
			{
				return false;
			}

			if (FilterThreshold < 1)
			{
				// No filter.  Show everything.
				return true;
			}

			// Age is measured against local time now. Example: threshold 300 with a timestamp 240
			// seconds ago gives 240 < 300, so it is shown; one 400 seconds old is hidden.
			TimeSpan timespan = DateTime.Now.Subtract(crewMemberFeature.TimeStamp);
			return timespan.TotalSeconds < FilterThreshold;
		}
	}
}
