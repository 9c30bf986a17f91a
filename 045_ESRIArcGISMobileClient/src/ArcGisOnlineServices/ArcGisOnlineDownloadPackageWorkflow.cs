/*
 * Drives the flow for downloading a mobile package from an online account: sign in if needed, pick
 * a group (skipped when the user has exactly one), pick an item, then download and extract it into
 * a project folder. The pages are created on first use and reused, with their events wired to
 * handlers here. A group's content is fetched on a thread-pool thread while a loading window is
 * shown, and the result comes back through the application dispatcher. _loadingWindow doubles as a
 * busy flag: both back commands are disabled and a second fetch throws while it is set. Callers
 * learn the outcome through Canceled or ProjectDownloadCompleted; failures inside the download
 * show a message and raise neither event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.MobileServices;
using MessageBox = ESRI.ArcGIS.Mobile.Client.Windows.MessageBox;

namespace ESRI.ArcGIS.Mobile.Client.ArcGisOnlineServices
{
  internal class ArcGisOnlineDownloadPackageWorkflow
  {
    /// <summary>
    /// Kept across calls to Execute, so once signed in a later Execute goes straight to the groups
    /// step.
    /// </summary>
    private ArcGisOnlineConnection _connection = new ArcGisOnlineConnection();
    /// <summary>
    /// Non-null only between the start of a content fetch and ShowProjectsAsyncCompleted, which
    /// closes it and clears the field.
    /// </summary>
    private LoadingWindow _loadingWindow;
    private ArcGisOnlineSignInPage _signInPage;
    private UICommand _groupsPageBackCommand;
    private ArcGisOnlineGroupsPage _groupsPage;
    private UICommand _projectsPageBackCommand;
    private ArcGisOnlineProjectsPage _projectsPage;

    public ArcGisOnlineDownloadPackageWorkflow() { }

    public event EventHandler Canceled;
    public event EventHandler<ProjectDownloadCompletedEventArgs> ProjectDownloadCompleted;

    public void Execute()
    {
      // Sign-in continues through _signInPage_SignedIn, which lands in ShowGroupsPage just like
      // the signed-in path below.
      if (!_connection.IsSignedIn)
      {
        SignInPage.Connection = _connection;
        MobileApplication.Current.Transition(SignInPage);
        return;
      }

      ShowGroupsPage();
    }

    /// <summary>
    /// Built on first access, so the cancel and signed-in handlers are attached once however often
    /// Execute shows the page.
    /// </summary>
    private ArcGisOnlineSignInPage SignInPage
    {
      get
      {
        if (_signInPage == null)
        {
          _signInPage = new ArcGisOnlineSignInPage();
          _signInPage.ClickCancel += new EventHandler(_signInPage_ClickCancel);
          _signInPage.SignedIn += new EventHandler(_signInPage_SignedIn);
        }
        return _signInPage;
      }
    }

    private ArcGisOnlineGroupsPage GroupsPage
    {
      get
      {
        if (_groupsPage == null)
        {
          // The back command is enabled only while no loading window is open, so the user cannot
          // leave the page during a fetch.
          _groupsPageBackCommand = new UICommand(Client.Properties.Resources.Back,
            param => GroupsPageBackCommandExecute(), param => GroupsPageBackCommandCanExecute());
          _groupsPage = new ArcGisOnlineGroupsPage();
          _groupsPage.SignOut += new EventHandler(_groupsPage_SignOut);
          _groupsPage.GroupClicked += new EventHandler<GroupClickedEventArgs>(_groupsPage_GroupClicked);
          _groupsPage.BackCommands.Add(_groupsPageBackCommand);
        }
        return _groupsPage;
      }
    }

    private ArcGisOnlineProjectsPage ProjectsPage
    {
      get
      {
        if (_projectsPage == null)
        {
          // Same busy rule as the groups page; this back command's target depends on the user's
          // group count.
          _projectsPageBackCommand = new UICommand(Client.Properties.Resources.Back,
            param => ProjectsPageBackCommandExecute(), param => ProjectsPageBackCommandCanExecute());
          _projectsPage = new ArcGisOnlineProjectsPage();
          _projectsPage.SignOut += new EventHandler(_projectsPage_SignOut);
          _projectsPage.ItemClicked += new EventHandler<ContentItemClickedEventArgs>(_projectsPage_ItemClicked);
          _projectsPage.BackCommands.Add(_projectsPageBackCommand);
        }
        return _projectsPage;
      }
    }

    private void OnCanceled()
    {
      if (Canceled != null)
        Canceled(this, EventArgs.Empty);
    }

    private void OnProjectDownloadCompleted(ProjectFile projectFile)
    {
      if (ProjectDownloadCompleted != null)
        ProjectDownloadCompleted(this, new ProjectDownloadCompletedEventArgs(projectFile));
    }

    private void _signInPage_ClickCancel(object sender, EventArgs e)
    {
      CancelWorkflow();
    }

    private void _signInPage_SignedIn(object sender, EventArgs e)
    {
      ShowGroupsPage();
    }

    private bool GroupsPageBackCommandCanExecute()
    {
      return _loadingWindow == null;
    }

    private void GroupsPageBackCommandExecute()
    {
      CancelWorkflow();
    }

    private void _groupsPage_SignOut(object sender, EventArgs e)
    {
      SignOut();
    }

    private void _groupsPage_GroupClicked(object sender, GroupClickedEventArgs e)
    {
      ShowProjectsPage(e.Group);
    }

    private bool ProjectsPageBackCommandCanExecute()
    {
      return _loadingWindow == null;
    }

    /// <summary>
    /// With several groups the user reached this page through the groups page, so back returns
    /// there; with one group that page was skipped, and back leaves the workflow.
    /// </summary>
    private void ProjectsPageBackCommandExecute()
    {
      if (_connection.User.Groups.Count > 1)
      {
        MobileApplication.Current.Transition(GroupsPage);
        return;
      }
      CancelWorkflow();
    }

    private void _projectsPage_SignOut(object sender, EventArgs e)
    {
      SignOut();
    }

    private void _projectsPage_ItemClicked(object sender, ContentItemClickedEventArgs e)
    {
      DownloadPackage(e.Item);
    }

    private void CancelWorkflow()
    {
      OnCanceled();
    }

    private void SignOut()
    {
      // Signing out and then canceling means the next Execute starts again at the sign-in page.
      _connection.SignOut();
      CancelWorkflow();
    }

    private delegate void ShowGroupsAsyncCompletedDelegate(User user);
    /// <summary>
    /// Three cases by group count: several show the picker, exactly one goes straight to its
    /// content, and zero shows an error and signs out.
    /// </summary>
    private void ShowGroupsPage()
    {
      if (_connection.User.Groups.Count > 1)
      {
        // Cleared first so a repeated visit does not list the groups twice.
        GroupsPage.Groups.Clear();
        foreach (Group group in _connection.User.Groups)
          GroupsPage.Groups.Add(group);
        MobileApplication.Current.Transition(GroupsPage);
        return;
      }
      
      if (_connection.User.Groups.Count == 1)
      {
        ShowProjectsPage(_connection.User.Groups[0]);
        return;
      }

      MessageBox.ShowDialog(System.Windows.Application.Current.MainWindow, Properties.Resources.ArcGISOnlineErrorNoGroups, Properties.Resources.SignInErrorTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
      SignOut();
    }

    private void ShowProjectsPage(Group group)
    {
      // Guards against starting a second fetch while one is still pending.
      if (_loadingWindow != null)
        throw new InvalidOperationException("Already retrieving groups/projects.");

      _loadingWindow = new LoadingWindow();
      _loadingWindow.Owner = System.Windows.Application.Current.MainWindow;
      _loadingWindow.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
      _loadingWindow.Message = Properties.Resources.ArcGISOnlineRetrievingGroupContent;
      _loadingWindow.Show();

      // The fetch runs off the UI thread; the group travels as the work item's state object.
      ThreadPool.QueueUserWorkItem(new WaitCallback(ShowProjectsCallback), group);
    }

    private delegate void ShowProjectsAsyncCompletedDelegate(Group group, IList<ContentItem> items);
    private void ShowProjectsCallback(object obj)
    {
      Group group = obj as Group;

      IList<ContentItem> items = null;
      // Any failure is folded into a null list, which the completion handler treats the same as a
      // group with no items.
      try
      {
        items = _connection.GetMobilePackages(group.Id);
      }
      catch (Exception)
      {
        items = null;
      }
      finally
      {
        // Posted from finally so the loading window is closed even when the fetch fails; the
        // window and pages must be touched on the UI thread.
        MobileApplication.Current.Dispatcher.BeginInvoke(new ShowProjectsAsyncCompletedDelegate(ShowProjectsAsyncCompleted), group, items);
      }
    }

    private void ShowProjectsAsyncCompleted(Group group, IList<ContentItem> items)
    {
      _loadingWindow.Close();
      // Clearing the field re-enables both back commands and allows the next fetch.
      _loadingWindow = null;

      if (items == null || items.Count < 1)
      {
        MessageBox.ShowDialog(System.Windows.Application.Current.MainWindow, string.Format(Properties.Resources.ArcGISOnlineNoProjectsFormat, group.Title), Properties.Resources.ArcGISOnlineNoProjectTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
        // On the groups page the user can simply pick another group; on any other page there is
        // nothing to return to, so the workflow is canceled.
        if (MobileApplication.Current.CurrentPage != _groupsPage)
          CancelWorkflow();
        return;
      }

      ProjectsPage.Items.Clear();
      foreach (ContentItem item in items)
        ProjectsPage.Items.Add(item);

      MobileApplication.Current.Transition(ProjectsPage);
    }

    /// <summary>
    /// Steps: choose a data directory, prepare the project folder, download, extract, delete the
    /// package, raise completion. Every failure shows a message and returns without raising an
    /// event.
    /// </summary>
    private void DownloadPackage(ContentItem item)
    {
      DirectoryInfo devDataDirectory = null;

      // Let the user choose if there is more than one data directory.
      IList<DirectoryInfo> dataDirectories = MobileApplication.Current.ArcGISDirectories;
      // With no data directory the click does nothing at all.
      if (dataDirectories == null || dataDirectories.Count < 1)
        return;

      if (dataDirectories.Count > 1)
      {
        devDataDirectory = MobileApplication.Current.ChooseArcGisMobileDirectory();
        if (devDataDirectory == null)
          return;
      }
      else
      {
        devDataDirectory = dataDirectories[0];
      }

      // Project directories are prefixed with 'P'
      string name = Utility.GetContentItemDisplayString(item);
      // For example, an item shown as "Parcels" in data directory D goes to D\P_Parcels.
      DirectoryInfo projectDirectory = new DirectoryInfo(Path.Combine(devDataDirectory.FullName, string.Format("P_{0}", name)));
      MessageBoxResult messageBoxResult;
      if (projectDirectory.Exists)
      {
        // Ask the user if they want to overwrite the existing project folder.
        messageBoxResult = Client.Windows.MessageBox.ShowDialog(Properties.Resources.OverwriteProjectPrompt, Properties.Resources.ProjectExists,
                                                               MessageBoxButton.YesNo, MessageBoxImage.Question);
        if (messageBoxResult == MessageBoxResult.No)
          return;

        try
        {
          // Recursive, so the old project's whole contents are removed before the new download.
          projectDirectory.Delete(true);
        }
        catch (IOException)
        {
          MessageBox.ShowDialog(Properties.Resources.ErrorDeletingExistingProjectDirectory, Properties.Resources.Error, MessageBoxButton.OK, MessageBoxImage.Warning);
          return;
        }
        catch (UnauthorizedAccessException)
        {
          MessageBox.ShowDialog(Properties.Resources.ErrorDeletingExistingProjectDirectory, Properties.Resources.Error, MessageBoxButton.OK, MessageBoxImage.Warning);
          return;
        }
      }

      // If the data directory doesn't exist, create it
      if (!devDataDirectory.Exists)
      {
        try
        {
          devDataDirectory.Create();
        }
        catch (IOException)
        {
          MessageBox.ShowDialog(Properties.Resources.ErrorCreatingProjectsDirectory, Properties.Resources.Error, MessageBoxButton.OK, MessageBoxImage.Warning);
          return;
        }
      }

      try
      {
        // A failure after this point returns without removing the folder, so the next attempt
        // meets the overwrite prompt.
        projectDirectory.Create();
      }
      catch (IOException)
      {
        MessageBox.ShowDialog(string.Format(Properties.Resources.ErrorCreatingProjectDirectoryFormat, projectDirectory.FullName));
        return;
      }

      string packageFilePath;
      // Failure is reported through the return value; on success packageFilePath receives the
      // downloaded file's path.
      if (!_connection.GetItemData(item, projectDirectory.FullName, out packageFilePath))
      {
        MessageBox.ShowDialog(Properties.Resources.ErrorDownloadingProject + ": " + Properties.Resources.ErrorInProjectWebServiceMethod, Properties.Resources.Error, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        return;
      }

      // if the project was saved to disk successfully, extract it and create a project file
      string mobileProjectFile = null;
      // The specific extraction exception must be caught before the general one, or its
      // missing-file message would never show.
      try
      {
        // mobileProjectFile receives the path of the extracted project file used to build the
        // ProjectFile at the end.
        Client.Utility.ExtractPackage(packageFilePath, projectDirectory.FullName, out mobileProjectFile);
      }
      catch (Client.Utility.ExtractMobilePackageException)
      {
        // amp file wasn't found
        MessageBox.ShowDialog(Properties.Resources.PackageMissingAmpFile, Properties.Resources.Error, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        return;
      }
      catch (Exception)
      {
        // some IO error occurred while extracting
        MessageBox.ShowDialog(Properties.Resources.ErrorExtractingPackage, Properties.Resources.Error, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        return;
      }

      // try to delete the extracted mpk file
      try
      {
        // Best effort: a failed delete leaves the package on disk but the download still counts as
        // complete.
        File.Delete(packageFilePath);
      }
      catch (Exception)
      {
        // never mind
      }

      // The only path that raises completion.
      OnProjectDownloadCompleted(new ProjectFile(new FileInfo(mobileProjectFile)));
    }
  }
}
