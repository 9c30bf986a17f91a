/*
 * Builds a tabbed wizard that shows one or more settings pages for each settings object passed in,
 * and enables its Finish button only through an AND of the validity buttons found on those pages.
 * The constructor sets the shared fonts and loads the markup. It then turns each setting into
 * SettingsPage objects through GetUIForSetting and collects them in _tabs, which becomes the
 * DataContext. While doing so it scans each page's content for elements named btnIsValid and binds
 * their IsEnabled into the Finish button's MultiBinding. Previous and Next move the selected index
 * of tbcWizardPages, Finish and Cancel raise events for the host, and About opens a modal dialog
 * over ContainerWindow.
 */
namespace ESRI.ArcGISExplorer.DevTools.VisualStudio.Views
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Forms;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using System.Windows.Shapes;
    using ESRI.ArcGISExplorer.DevTools.VisualStudio.ValueConverters;
    using ESRI.ArcGISExplorer.DevTools.VisualStudio.ViewModels;

    using Binding = System.Windows.Data.Binding;
    using KeyEventArgs = System.Windows.Input.KeyEventArgs;
    using Panel = System.Windows.Controls.Panel;
    using UserControl = System.Windows.Controls.UserControl;

    /// <summary>
    /// Interaction logic for TemplateOptions.xaml
    /// </summary>
    public partial class TemplateOptions : UserControl
    {
        #region Fields

        /// <summary>
        /// Filled only in the constructor, in the order the settings are enumerated; each setting
        /// contributes its pages in the order GetUIForSetting yields them.
        /// </summary>
        private readonly System.Collections.ObjectModel.ObservableCollection<SettingsPage> _tabs =
            new System.Collections.ObjectModel.ObservableCollection<SettingsPage>();

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TemplateOptions" /> class.
        /// </summary>
        /// <param name="hwnd">The handle of the hosting window.</param>
        /// <param name="settings">The settings to show pages for.</param>
        public TemplateOptions(IntPtr hwnd, IEnumerable<BindableObject> settings)
        {

            // Merged before InitializeComponent, so the shared dictionary is already in place when
            // the markup is loaded.
            Resources.MergedDictionaries.Add(SharedXamlResources.Instance);


            // Major version 5 covers Windows 2000, XP and Server 2003, which get Tahoma; later
            // versions get Segoe UI. The fonts are written into the shared singleton, so every
            // control that merges it sees the change.
            bool isXp = Environment.OSVersion.Version.Major == 5;
            SharedXamlResources.Instance["Font"] = isXp
                                                       ? new FontFamily("Tahoma")
                                                       : new FontFamily("Segoe UI Regular");
            SharedXamlResources.Instance["BoldFont"] = isXp
                                                           ? new FontFamily("Tahoma")
                                                           : new FontFamily("Segoe UI Bold");
            InitializeComponent();

            // Must be set before the loop below, because GetUIForSetting passes _hwnd to each
            // ItemSettingsPane it creates.
            _hwnd = hwnd;

            // One child binding is added for each btnIsValid element found below, so the
            // converter's inputs grow with the number of pages.
            MultiBinding finishBinding =
                new MultiBinding { Converter = new AndConverter() };

            foreach (BindableObject setting in settings)
            {
                // A setting can yield two pages (a Gallery item), one page, or none (a type that
                // is neither item nor project settings).
                foreach (SettingsPage control in GetUIForSetting(setting))
                {
                    _tabs.Add(control);

                    // The search covers only the levels that EnumerateNonPanelChildren reaches, so
                    // a btnIsValid nested deeper is never added to the Finish binding.
                    foreach (UIElement child in EnumerateNonPanelChildren(
                        (FrameworkElement)control.TabContent.Content))
                    {
                        // Elements are matched by their Name string, so a page takes part in the
                        // Finish check only if its markup names an element exactly btnIsValid.
                        if ((string)child.GetValue(FrameworkElement.NameProperty) == "btnIsValid")                   
                            finishBinding.Bindings.Add(new Binding { Source = child, Path = new PropertyPath("IsEnabled") });
                    }
                }
            }

            DataContext = _tabs;

            // Finish button is enabled only if all pages are valid
            btnFinish.SetBinding(UIElement.IsEnabledProperty, finishBinding);
        }

        #endregion Constructors

        #region Public Events

        /// <summary>
        /// Triggered when the cancel button is pressed
        /// </summary>
        public event EventHandler CancelPressed;

        /// <summary>
        /// Triggered when the finish button is pressed
        /// </summary>
        public event EventHandler FinishPressed;

        #endregion Public Events

        #region Public Properties
        /// <summary>
        /// Handle of the hosting window, passed on to each ItemSettingsPane when its page is built.
        /// </summary>
        private IntPtr _hwnd;

        /// <summary>
        /// Used as the owner when the About dialog is shown modally.
        /// </summary>
        public IWin32Window ContainerWindow { get; set; } 

        #endregion Public Properties

        #region Private Methods

        /// <summary>
        /// Recursively enumerates a FrameworkElement
        /// </summary>
        /// <param name="element">The element to enumerate</param>
        private static IEnumerable<UIElement> EnumerateNonPanelChildren(FrameworkElement element)
        {
            // A Panel yields its direct children, and for each child Panel that panel's own direct
            // children instead of the panel. For example, Grid > StackPanel > Button yields the
            // Button, but Grid > StackPanel > Grid > Button yields the inner Grid. Elements that
            // are neither panels nor content controls yield nothing.
            Panel panel = element as Panel;
            if (panel != null)
            {
                foreach (UIElement child in panel.Children)
                {
                    if (child is Panel)
                    {
                        foreach (UIElement uiElement in ((Panel)child).Children)
                        {
                            yield return uiElement;
                        }
                    }
                    else
                    {
                        yield return child;
                    }
                }
            }
            else
            {
                ContentControl contentControl = element as ContentControl;
                if (contentControl != null)
                {
                    // A ContentControl is unwrapped recursively, so a ScrollViewer holding a
                    // UserControl is searched through to the UserControl's own content.
                    FrameworkElement content = contentControl.Content as FrameworkElement;
                    if (content != null)
                    {
                        foreach (UIElement child in EnumerateNonPanelChildren(content))
                        {
                            yield return child;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the UI that must be shown by the specified settings.
        /// </summary>
        /// <param name="setting">The setting to get the UI for</param>
        private IEnumerable<SettingsPage> GetUIForSetting(BindableObject setting)
        {

            // Because this is an iterator, an unknown add-in type or language makes
            // GetItemPaneSubtitle or GetItemPaneArtwork throw while the constructor enumerates the
            // pages, not when this method is called.
            if (setting is ItemSettings)
            {
                ItemSettings itemSettings = (ItemSettings)setting;
                yield return new SettingsPage
                                 {
                                     TabCaption = new TextBlock
                                                      {
                                                          Text = itemSettings.AddinType,
                                                          Style = (Style)SharedXamlResources.Instance[
                                                              "DefaultTextBlock"]
                                                      },
                                     Title = itemSettings.AddinType + " Settings",
                                     Subtitle = GetItemPaneSubtitle(itemSettings),
                                     TabContent = new ItemSettingsPane(_hwnd,setting),
                                     
                                     ArtworkUri = GetItemPaneArtwork(itemSettings.AddinType, itemSettings.Language)
                                 };

                // A Gallery gets a second page for its items, and it reuses the same artwork as
                // the main item page.
                if (itemSettings.AddinType == "Gallery")
                    yield return
                             new SettingsPage
                             {
                                 TabCaption = new TextBlock { Text = "GalleryItems", Style = (Style)SharedXamlResources.Instance["DefaultTextBlock"] },
                                 Title = "Gallery Item Settings",
                                 Subtitle = "Choose whether the Gallery Items display inline on the Ribbon or in a drop-down list. Optionally, you can also choose how Gallery Items display on the Ribbon or drop-down list.",
                                 TabContent = new GalleryItemsPane(setting),
                                 ArtworkUri = GetItemPaneArtwork(itemSettings.AddinType, itemSettings.Language)
                             };
            }
            else
            {
                // The project page is wrapped in a ScrollViewer. Its artwork treats every language
                // other than "C#" as VB, unlike GetItemPaneArtwork, which throws for an unknown
                // language.
                if (setting is ProjectSettings)
                {
                    ProjectSettings projectSettings = (ProjectSettings)setting;
                    yield return new SettingsPage
                    {
                        Title = "Project Settings",
                        Subtitle =
                            "An Add-in project requires a name. The description, Ribbon group caption, and publisher name are optional values to help distinguish this from other add-ins.",
                        TabCaption =
                            new TextBlock
                            {
                                Text = "Project",
                                Style = (Style)SharedXamlResources.Instance[
                                "DefaultTextBlock"]
                            },
                        TabContent = new ScrollViewer { Content = new ProjectSettingsPane(setting) },
                        ArtworkUri = "../WizardIcons/" +
                        (projectSettings.Language == "C#"
                             ? "ExplAddInC64.png"
                             : "ExplAddInVB64.png")
                    }; ;
                }
            }
            // Settings of any other type fall through here and add no pages.
            yield break;
        }

        /// <summary>
        /// Returns the fixed explanatory subtitle for each known add-in type; any other type throws
        /// an ApplicationException naming that type.
        /// </summary>
        private static string GetItemPaneSubtitle(ItemSettings itemSettings)
        {
            string returnValue;
            switch (itemSettings.AddinType)
            {
                case "Button":
                    returnValue =
                        "A Button needs a class name, and a caption to display on the Ribbon. Other optional settings improve usability.";
                    break;
                case "Extension":
                    returnValue =
                        "An Extension needs a class name, and a caption to display on the Add-in management dialog boxes.";
                    break;
                case "DockWindow":
                    returnValue =
                        "A DockWindow needs a class name, and a caption for the Button on the Ribbon that opens the DockWindow. Other optional settings improve usability.";
                    break;
                case "Gallery":
                    returnValue =
                        "A Gallery needs a class name, and a caption to display on the Ribbon. Other optional settings allow you to change the Gallery’s appearance and improve usability.";
                    break;
                case "ComboBox":
                    returnValue =
                        "A ComboBox needs a class name, and a caption to display on the Ribbon. Other optional settings allow you to change the ComboBox’s appearance and improve usability.";
                    break;
                case "CheckBox":
                    returnValue =
                            "A CheckBox needs a class name, and a caption to display on the Ribbon. Other optional settings allow you to change the CheckBox’s appearance and improve usability.";
                    break;
                default:
                    throw new ApplicationException("Unknown addin type '" + itemSettings.AddinType + "' specified.");
            }
            return returnValue;
        }

        /// <summary>
        /// Builds the icon path from the type and the language. For example, ("Extension", "C#")
        /// gives "../WizardIcons/ExplExtnC64.png" and ("Button", "VB") gives
        /// "../WizardIcons/ExplButtonVB64.png". The type itself is not checked here, but a language
        /// other than "C#" or "VB" throws.
        /// </summary>
        private static string GetItemPaneArtwork(string addinType, string language)
        {
            string returnValue = "../WizardIcons/Expl";

            switch (addinType)
            {
                case "Extension":
                    returnValue += "Extn";
                    break;
                default:
                    returnValue += addinType;
                    break;
            }

            switch (language)
            {
                case "C#":
                    returnValue += "C64.png";
                    break;
                case "VB":
                    returnValue += "VB64.png";
                    break;
                default:
                    throw new ApplicationException("Unknown language specified: " + language);
            }

            return returnValue;
        }

        /// <summary>
        /// The null check skips raising the event when nobody has subscribed; closing the wizard is
        /// left to the host's handler.
        /// </summary>
        private void OnFinishClicked(object sender, RoutedEventArgs e)
        {
            if (FinishPressed != null)
            {
                FinishPressed(this, new EventArgs());
            }
        }

        private void OnCancelClicked(object sender, RoutedEventArgs e)
        {
            if (CancelPressed != null)
            {
                CancelPressed(this, new EventArgs());
            }
        }

        /// <summary>
        /// The guard keeps SelectedIndex from going below zero on the first page.
        /// </summary>
        private void OnPreviousClicked(object sender, RoutedEventArgs e)
        {
            if (CanGoBack())
            {
                tbcWizardPages.SelectedIndex--;
            }
        }

        private bool CanGoBack()
        {
            // Going back is possible from any page after the first.
            return tbcWizardPages.SelectedIndex > 0;
        }

        private void OnNextClicked(object sender, RoutedEventArgs e)
        {
            if (CanGoForward())
            {
                tbcWizardPages.SelectedIndex++;
            }
        }

        private bool CanGoForward()
        {
            // With three pages, index 1 can move forward, but at index 2 the test is 2 < 2, which
            // is false.
            return tbcWizardPages.SelectedIndex < tbcWizardPages.Items.Count - 1;
        }

        /// <summary>
        /// The button states are recomputed from the current index rather than from the event data,
        /// so repeated calls give the same result.
        /// </summary>
        private void OnSelectedTabChanged(object sender, SelectionChangedEventArgs e)
        {
            btnPrevious.IsEnabled = CanGoBack();
            btnNext.IsEnabled = CanGoForward();
        }

        private void OnArtworkMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Holding Shift while clicking the artwork toggles rectGradient between Hidden and
            // Visible; a plain click does nothing. The key state comes from KeyboardInfo, which
            // reads it at the moment the handler runs.
            if (KeyboardInfo.GetKeyState(Keys.ShiftKey).IsPressed)
            {
                rectGradient.Visibility = rectGradient.Visibility == Visibility.Hidden
                                              ? Visibility.Visible
                                              : Visibility.Hidden;
            }
        }

        private void AboutClicked(object sender, RoutedEventArgs e)
        {
            // The using block disposes the About form once its modal ShowDialog call returns.
            using (About aboutform = new About())
            {
                aboutform.ShowDialog(ContainerWindow);
            }
        }
        #endregion Private Methods
    }
}
