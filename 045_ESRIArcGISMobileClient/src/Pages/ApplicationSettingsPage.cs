namespace ESRI.ArcGIS.Mobile.Client.Pages
{
  using System;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Input;
  using ESRI.ArcGIS.Mobile.Client.Windows;
  using System.Collections.ObjectModel;
  using System.Collections.Generic;
  using System.ComponentModel;

  /// <summary>
  /// Application settings window.
  /// </summary>
  public partial class ApplicationSettingsPage : MobileApplicationPage, ISettingsPage
  {
    #region Construction

    /// <summary>
    /// Initializes a new instance of the <see cref="ApplicationSettingsPage"/> class.
    /// </summary>
    public ApplicationSettingsPage()
    {
      // The delete commands take a can-execute check so the Delete buttons are disabled until a
      // path is selected in the matching list box.
      _addProjectPathCommand = new UICommand(Properties.Resources.Add, (param) => AddProjectPathCommandExecute());
      _deleteProjectPathCommand = new UICommand(Properties.Resources.Delete, (param) => DeleteProjectPathCommandExecute(), (param) => DeleteProjectPathCommandCanExecute());
      _addBasemapPathCommand = new UICommand(Properties.Resources.Add, (param) => AddBasemapPathCommandExecute());
      _deleteBasemapPathCommand = new UICommand(Properties.Resources.Delete, (param) => DeleteBasemapPathCommandExecute(), (param) => DeleteBasemapPathCommandCanExecute());

      // The commands are created before InitializeComponent because the XAML binds buttons to them
      // by name; if they were still null at binding time, the buttons would get no command.
      InitializeComponent();

      this.Title = Properties.Resources.ApplicationSettingsCaption;
      this.Note = Properties.Resources.ApplicationSettingsNote;
      this.ImageSource = MobileApplication.LoadLocalImageResource("ProjectFile72.png");

      // Cancel goes on the back side and OK on the forward side; both end the page through
      // OnCompleted.
      this.BackCommands.Add(this.CancelCommand);
      this.ForwardCommands.Add(this.OkCommand);
    }

    #endregion

    #region DefaultMobileProjectsPath property

    /// <summary>
    /// Backing store for the <see cref="DefaultMobileProjectsPath"/> property.
    /// </summary>
    public static readonly DependencyProperty DefaultMobileProjectsPathProperty =
                DependencyProperty.Register("DefaultMobileProjectsPath", typeof(string), typeof(ApplicationSettingsPage),
                new UIPropertyMetadata(string.Empty));

    /// <summary>
    /// Gets the default Mobile Projects path to display on the <see cref="ApplicationSettingsPage"/> object.
    /// </summary>
    public string DefaultMobileProjectsPath
    {
      get
      {
        return (string)GetValue(DefaultMobileProjectsPathProperty);
      }
      private set
      {
        SetValue(DefaultMobileProjectsPathProperty, value);
      }
    }

    #endregion

    #region AddProjectPathCommand property

    /// <summary>
    /// Gets the AddProjectPathCommand.
    /// </summary>
    public UICommand AddProjectPathCommand
    {
      get
      {
        return _addProjectPathCommand;
      }
    }

    #endregion

    #region DeleteProjectPathCommand property

    /// <summary>
    /// Gets the DeleteProjectPathCommand.
    /// </summary>
    public UICommand DeleteProjectPathCommand
    {
      get
      {
        return _deleteProjectPathCommand;
      }
    }

    #endregion

    #region AddBasemapPathCommand property

    /// <summary>
    /// Gets the AddBasemapPathCommand.
    /// </summary>
    public UICommand AddBasemapPathCommand
    {
      get
      {
        return _addBasemapPathCommand;
      }
    }

    #endregion

    #region DeleteBasemapPathCommand property

    /// <summary>
    /// Gets the DeleteBasemapPathCommand.
    /// </summary>
    public UICommand DeleteBasemapPathCommand
    {
      get
      {
        return _deleteBasemapPathCommand;
      }
    }

    #endregion

    #region Completed event

    /// <summary>
    /// Occurs when the page has completed.
    /// </summary>
    public event EventHandler<CompletedEventArgs> Completed;

    /// <summary>
    /// Called when the <see cref="Completed"/> event has occurred.
    /// </summary>
    /// <param name="status">A <see cref="CompletedStatus"/> value.</param>
    private void OnCompleted(CompletedStatus status)
    {
      EventHandler<CompletedEventArgs> eh = Completed;
      if (eh != null) eh(this, new CompletedEventArgs(status));
    }

    #endregion

    #region Implementation

    /// <summary>
    /// Called after the page has been loaded.
    /// </summary>
    private void thePage_Loaded(object sender, RoutedEventArgs e)
    {
      // The snapshot has to be taken before anything else on the page can change a setting,
      // because Cancel restores exactly what is cached here.
      CacheCurrentSettings();

      DefaultMobileProjectsPath = MobileApplication.DefaultMobileProjectsPath;

      // The list is cleared first because Loaded can fire again each time the page is shown, and
      // skins would otherwise be added twice.
      _skinComboBox.Items.Clear();
      foreach (SkinInfo skin in MobileApplication.GetSkins())
      {
        _skinComboBox.Items.Add(skin);
        if (skin.EquivalentTo(MobileApplication.Current.Settings.CurrentSkin))
        {
          // Selecting the current skin from code must not reach ApplySkin, so the SelectionChanged
          // handler is muted around this assignment.
          _suppressSelectionChanged = true;
          _skinComboBox.SelectedItem = skin;
          _suppressSelectionChanged = false;
        }
      }

      _settings = MobileApplication.Current.Settings;
      // The subscription is made here and removed in Unloaded, so a page that has been shown and
      // hidden does not keep receiving settings changes.
      _settings.PropertyChanged += new PropertyChangedEventHandler(Settings_PropertyChanged);
    }

    /// <summary>
    /// Called after the page has been unloaded.
    /// </summary>
    private void thePage_Unloaded(object sender, RoutedEventArgs e)
    {
      if (_settings != null)
      {
        // Removal works even with a new delegate instance, because delegates with the same target
        // and method compare equal.
        _settings.PropertyChanged -= new PropertyChangedEventHandler(Settings_PropertyChanged);
        _settings = null;
      }
    }

    void Settings_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Keeps ApplyOpacity in step with the slider: exactly 1.0 means fully opaque and switches it
      // off, any lower value (the slider goes down to 0.1) switches it on.
      if (e.PropertyName == "Opacity")
      {
        if (MobileApplication.Current.Settings.Opacity == 1.0)
          MobileApplication.Current.Settings.ApplyOpacity = false;
        else
          MobileApplication.Current.Settings.ApplyOpacity = true;
      }
    }

    /// <summary>
    /// Caches (by making a local copy) the current settings of the application, in case this window is cancel later.
    /// </summary>
    private void CacheCurrentSettings()
    {
      _currentSkin = MobileApplication.Current.Settings.CurrentSkin;
      _opacity = MobileApplication.Current.Settings.Opacity;
      _applyOpacity = MobileApplication.Current.Settings.ApplyOpacity;
      _isAnimationEnabled = MobileApplication.Current.Settings.AnimationsEnabled;
      _openGpsOnStartup = MobileApplication.Current.Settings.OpenGpsOnStartup;

      // Copies are made because the settings collections are edited in place by the Add and Delete
      // commands; holding the same instance would make a cancel restore nothing.
      _projectPaths.Clear();
      foreach (string path in MobileApplication.Current.Settings.ProjectPaths)
        _projectPaths.Add(path);

      _basemapPaths.Clear();
      foreach (string path in MobileApplication.Current.Settings.BasemapPaths)
        _basemapPaths.Add(path);
    }

    /// <summary>
    /// Restores the application settings which were cached earlier (if any).
    /// </summary>
    private void RestoreSettings()
    {
      MobileApplication.Current.Settings.Opacity = _opacity;
      MobileApplication.Current.Settings.ApplyOpacity = _applyOpacity;
      MobileApplication.Current.Settings.AnimationsEnabled = _isAnimationEnabled;
      MobileApplication.Current.Settings.OpenGpsOnStartup = _openGpsOnStartup;

      // The skin is reapplied only when both skins are known and differ, which avoids a costly
      // reload. If either is null, the skin chosen on the page stays.
      if (MobileApplication.Current.Settings.CurrentSkin != null && _currentSkin != null
           && !MobileApplication.Current.Settings.CurrentSkin.EquivalentTo(_currentSkin))
      {
        // The skin is applied before CurrentSkin is assigned, matching the order used when a skin
        // is picked.
        ApplySkin(_currentSkin);
        MobileApplication.Current.Settings.CurrentSkin = _currentSkin;
      }

      // Clear-then-add keeps the same collection instance that the list boxes are bound to, so the
      // lists refresh instead of losing their binding.
      MobileApplication.Current.Settings.ProjectPaths.Clear();
      foreach (string path in _projectPaths)
        MobileApplication.Current.Settings.ProjectPaths.Add(path);

      MobileApplication.Current.Settings.BasemapPaths.Clear();
      foreach (string path in _basemapPaths)
        MobileApplication.Current.Settings.BasemapPaths.Add(path);
    }

    /// <summary>
    /// Explicit call for the handler for the command associated with clicking the <see cref="MobileApplicationPage.CancelCommand"/> button.
    /// </summary>
    protected override void OnCancelCommandExecute()
    {
      // Settings must be restored before Completed is raised, so handlers of the event see the
      // earlier values.
      RestoreSettings();
      OnCompleted(CompletedStatus.Canceled);
    }

    /// <summary>
    /// Explicit call for the handler for the command associated with clicking the <see cref="MobileApplicationPage.OkCommand"/> button.
    /// </summary>
    protected override void OnOkCommandExecute()
    {
      // OK has nothing to commit, since every control writes straight to the live settings.
      OnCompleted(CompletedStatus.NoError);
    }

    /// <summary>
    /// Called whenever the selection changes in the combo box that contains the names of skins.
    /// </summary>
    private void _skinComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      if (_suppressSelectionChanged) return;
      // Only a single new selection is handled; a cleared selection (no added items) is ignored.
      if (e.AddedItems.Count != 1) return;

      // If it didn't work, restore the selection to what it was previously.
      if (!ApplySkin(e.AddedItems[0] as SkinInfo))
      {
        // Falls back to the previous skin only when there was exactly one. Otherwise the failed
        // skin stays selected in the combo box.
        if (e.RemovedItems.Count == 1)
        {
          _suppressSelectionChanged = true;
          _skinComboBox.SelectedItem = e.RemovedItems[0] as SkinInfo;
          _suppressSelectionChanged = false;
        }
      }
    }

    /// <summary>
    /// Applies the specified skin to the current MobileApplication.
    /// </summary>
    /// <returns><c>true</c> if successful, otherwise <c>false</c>.</returns>
    private bool ApplySkin(SkinInfo skin)
    {
      // The previous cursor is restored in finally, so a skin load that throws does not leave the
      // wait cursor showing.
      Cursor currentCursor = this.Cursor;
      try
      {
        this.Cursor = Cursors.Wait;
        return MobileApplication.Current.ApplySkin(skin);
      }
      finally
      {
        this.Cursor = currentCursor;
      }
    }

    /// <summary>
    /// Called whenever a new project path should be selected to define a new set of mobile projects.
    /// </summary>
    private void AddProjectPathCommandExecute()
    {
      FolderBrowserWindow dialog = new FolderBrowserWindow();
      dialog.Owner = Application.Current.MainWindow;
      dialog.Title = Properties.Resources.ChooseFolder;
      dialog.Note = Properties.Resources.SelectArcGisMobileFolder;
      dialog.NewFolderButtonVisibility = Visibility.Collapsed;
      dialog.AllowInlineEdit = false;
      dialog.TextBoxVisibility = Visibility.Visible;
      // ShowDialog returns a nullable bool, so the result is compared with true. The same folder
      // can be added more than once.
      if (dialog.ShowDialog() == true)
        MobileApplication.Current.Settings.ProjectPaths.Add(dialog.SelectedPath);
    }

    /// <summary>
    /// Determines whether the command for deleting a project path can be executed.
    /// </summary>
    private bool DeleteProjectPathCommandCanExecute()
    {
      return _projectPathsListBox.SelectedItem != null;
    }

    /// <summary>
    /// Called whenever the command for deleting a project path has been executed.
    /// </summary>
    private void DeleteProjectPathCommandExecute()
    {
      // Remove takes out the first matching string only, so if a path was added twice, one copy
      // stays in the list.
      MobileApplication.Current.Settings.ProjectPaths.Remove(_projectPathsListBox.SelectedItem as string);
    }

    /// <summary>
    /// Called whenever a new basemap path should be selected.
    /// </summary>
    private void AddBasemapPathCommandExecute()
    {
      FolderBrowserWindow dialog = new FolderBrowserWindow();
      dialog.Owner = Application.Current.MainWindow;
      dialog.Title = Properties.Resources.ChooseFolder;
      dialog.Note = Properties.Resources.SelectArcGisMobileFolder;
      dialog.NewFolderButtonVisibility = Visibility.Collapsed;
      dialog.AllowInlineEdit = false;
      dialog.TextBoxVisibility = Visibility.Visible;
      if (dialog.ShowDialog() == true)
        MobileApplication.Current.Settings.BasemapPaths.Add(dialog.SelectedPath);
    }

    /// <summary>
    /// Determines whether the command for deleting a basemap path can be executed.
    /// </summary>
    private bool DeleteBasemapPathCommandCanExecute()
    {
      return _basemapPathsListBox.SelectedItem != null;
    }

    /// <summary>
    /// Called whenever the command for deleting a basemap path has been executed.
    /// </summary>
    private void DeleteBasemapPathCommandExecute()
    {
      MobileApplication.Current.Settings.BasemapPaths.Remove(_basemapPathsListBox.SelectedItem as string);
    }

    #region Fields

    readonly UICommand _addProjectPathCommand;
    readonly UICommand _deleteProjectPathCommand;
    readonly UICommand _addBasemapPathCommand;
    readonly UICommand _deleteBasemapPathCommand;

    ObservableCollection<string> _projectPaths = new ObservableCollection<string>();
    ObservableCollection<string> _basemapPaths = new ObservableCollection<string>();

    bool _suppressSelectionChanged;

    SkinInfo _currentSkin;

    double _opacity;
    bool _applyOpacity;
    bool _isAnimationEnabled;
    bool _openGpsOnStartup;

    ApplicationSettings _settings;

    #endregion

    #endregion
  }
}
