using System;
using System.IO;
using System.IO.Packaging;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using ESRI.ArcGIS.Mobile.ClientManager.Controls;
using ESRI.ArcGIS.Mobile.ClientManager.Models;

namespace ESRI.ArcGIS.Mobile.ClientManager
{
    /// <summary>
    /// The main window: New, Open and Save over the start page, the project editor and the map.
    /// A project is read from and written to its .amp file through a LocalProjectPackage.
    /// </summary>
    public class MainWindow : Window
    {
        private readonly TabControl tabs = new TabControl();
        private readonly ProjectDocumentEditor editor;
        private LocalProjectPackage package;
        private ProjectDocument document;

        public MainWindow()
        {
            Title = "Mobile Projects";
            Width = 1024;
            Height = 768;
            // The project editor, its table of contents and the project document reach the map
            // through ApplicationExtensions, so it is handed on before they are made.
            MapControl map = new MapControl();
            ESRI.ArcGIS.Mobile.ClientManager.Extensions.ApplicationExtensions.Instance.MapControl = map;
            editor = new ProjectDocumentEditor();
            tabs.Items.Add(new TabItem() { Header = "Getting Started", Content = new StartupPage() });
            tabs.Items.Add(new TabItem() { Header = "Project", Content = editor });
            tabs.Items.Add(new TabItem() { Header = "Map", Content = map });

            ToolBar toolBar = new ToolBar();
            toolBar.Items.Add(MakeButton("New", NewProject));
            toolBar.Items.Add(MakeButton("Open", OpenProject));
            toolBar.Items.Add(MakeButton("Save", SaveProject));
            DockPanel panel = new DockPanel();
            DockPanel.SetDock(toolBar, Dock.Top);
            panel.Children.Add(toolBar);
            panel.Children.Add(tabs);
            Content = panel;
        }

        private static Button MakeButton(string text, Action action)
        {
            Button button = new Button() { Content = text };
            button.Click += (sender, e) => action();
            return button;
        }

        /// <summary>
        /// A new project from the embedded template, not yet saved anywhere.
        /// </summary>
        private void NewProject()
        {
            using (StreamReader reader = new StreamReader(
                typeof(MainWindow).Assembly.GetManifestResourceStream(Utility.DefaultTemplateName)))
            {
                ShowProject(new LocalProjectPackage(), ProjectDocument.CreateNewProject(reader.ReadToEnd()));
            }
        }

        private void OpenProject()
        {
            OpenFileDialog dialog = new OpenFileDialog() { Filter = ProjectFilter, CheckFileExists = true };
            if (dialog.ShowDialog(this) != true)
                return;
            try
            {
                LocalProjectPackage opened = new LocalProjectPackage(new FileDataSource() { ResourceLocation = dialog.FileName });
                ProjectDocument opening = opened.Open();
                opening.Open();
                ShowProject(opened, opening);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Properties.Resources.OpenCaption, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Saves the project to its file. A new project is asked a name first and goes into a
        /// folder of that name, since Save keeps only the layer and extension folders beside the
        /// file.
        /// </summary>
        private void SaveProject()
        {
            if (document == null)
                return;
            if (string.IsNullOrEmpty(package.DataSource.ResourceLocation))
            {
                SaveFileDialog dialog = new SaveFileDialog() { Filter = ProjectFilter };
                if (dialog.ShowDialog(this) != true)
                    return;
                string name = Path.GetFileNameWithoutExtension(dialog.FileName);
                package.DataSource.ResourceLocation = Path.Combine(
                    Path.Combine(Path.GetDirectoryName(dialog.FileName), name), name + ".amp");
            }
            try
            {
                package.Save(document, CompressionOption.Normal);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Properties.Resources.SaveError + Environment.NewLine + ex.Message,
                    Properties.Resources.SaveErrorCaption, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Hands the project to the editor and its table of contents (the editor hands it to the
        /// map) and closes the one shown before.
        /// </summary>
        private void ShowProject(LocalProjectPackage shownPackage, ProjectDocument shownDocument)
        {
            ProjectDocument previous = document;
            package = shownPackage;
            document = shownDocument;
            editor.SelectedProject = document;
            editor.projectbrowser.SelectedProject = document;
            tabs.SelectedIndex = 1;
            if (previous != null)
                previous.Close(true);
        }

        private static string ProjectFilter
        {
            get { return Utility.ProjectNameDescription + " (" + Utility.ProjectFileExtension + ")|" + Utility.ProjectFileExtension; }
        }
    }
}
