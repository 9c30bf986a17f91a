/*
 * Runs a modal wizard that connects to a geodatabase and lets the user pick its tables and
 * rasters, or re-points a layer when opened in repair mode. Each ShowDialog call builds a new
 * WizardForm and three pages. It starts on the saved-connections list, or on the new-connection
 * page when no connections exist. The form's Next and Back buttons call GoNext and GoBack, which
 * move between pages. GoNext opens the geodatabase, hands it to the dataset page, and closes the
 * form with OK from that last page. After the dialog returns, callers read the chosen geodatabase
 * and datasets through properties that forward to the dataset page.
 */
using System;
using System.Windows.Forms;
using System.Collections.ObjectModel;

using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Mapping;

using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;

namespace ExplorerCore
{
    internal class AddGeoDatabaseWizard
    {
        private WizardForm _form;
        private GeoDatabasesPage _geoDatabasesPage;
        private NewGeodatabaseConnectionPage _newGeodatabaseConnectionPage;
        private ChooseGeodatabaseDatasetPage _chooseGeodatabaseDatasetPage;

        /// <summary>
        /// Connection-type flags given to the constructor and returned unchanged by
        /// GeoDbConnectionFilter.
        /// </summary>
        private readonly GeoDbConnectionType _geoDbType;
        /// <summary>
        /// Non-null only when the wizard was opened through ShowRepairDialog; InLayerRepairMode and
        /// LayerBeingRepaired read it.
        /// </summary>
        private Layer _layerBeingRepaired;

        /// <summary>
        /// GoNext reads this connection's ConnectionProperties when the list page is active, so it
        /// has to be assigned before Next is pressed on that page.
        /// </summary>
        public GeodatabaseConnectionInfo Connection;

        public AddGeoDatabaseWizard(GeoDbConnectionType geoDbType)
        {
            _geoDbType = geoDbType;
        }

        /// <summary>
        /// The default filter combines the FileGdb and NetworkGdb flags, so both types are carried
        /// in GeoDbConnectionFilter.
        /// </summary>
        public AddGeoDatabaseWizard() : this(ExplorerCore.GeoDbConnectionType.FileGdb | ExplorerCore.GeoDbConnectionType.NetworkGdb)
        {
        }

        public DialogResult ShowRepairDialog(IWin32Window owner, Layer layer)
        {
            _layerBeingRepaired = layer;
            // The caption is the RepairGeodatabaseLayer resource formatted with the layer's name.
            return ShowDialog(owner, string.Format(Properties.Resources.RepairGeodatabaseLayer, layer.Name));
        }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            // Clears a layer left over from an earlier repair call, since the same instance can be
            // shown again and InLayerRepairMode would otherwise stay true.
            _layerBeingRepaired = null;
            return ShowDialog(owner, Properties.Resources.AddGeodatabase);
        }

        /// <summary>
        /// This overload leaves _layerBeingRepaired as it is, so the caller's entry point decides
        /// the mode. Every call replaces the form and all three pages, which discards state from a
        /// previous run, such as the opened geodatabase.
        /// </summary>
        public DialogResult ShowDialog(System.Windows.Forms.IWin32Window owner, string caption)
        {
            _form = new WizardForm()
                        {
                            FormBorderStyle = FormBorderStyle.Sizable,
                            SizeGripStyle = SizeGripStyle.Show,
                            Text = caption
                        };

            // Handlers go on the new form's buttons only, and the form is recreated per call, so
            // handlers don't pile up across calls.
            _form.NextButton.Click += new EventHandler(_NextButton_Click);
            _form.BackButton.Click += new EventHandler(_BackButton_Click);

            _geoDatabasesPage = new GeoDatabasesPage(this);
            _newGeodatabaseConnectionPage = new NewGeodatabaseConnectionPage(this);
            _chooseGeodatabaseDatasetPage = new ChooseGeodatabaseDatasetPage(this);

            //if we have some geodatabase connections then active to the geodatabase list page...
            //otherwise, add a new connection
            AppCore core = AppCore.Current;
            // Counts connections in both the user's connection settings and the application
            // config. For example, 0 + 0 opens the new-connection page, while 2 + 0 or 0 + 1 opens
            // the list.
            int geodatabaseConnectionCount = core.ConnectionSettings.GeodatabaseConnections.Count + core.AppConfig.ConnectionSettings.GeodatabaseConnections.Count;
            if (geodatabaseConnectionCount != 0)
                _form.ActivatePage(_geoDatabasesPage);
            else
                _form.ActivatePage(_newGeodatabaseConnectionPage);

            // Blocks until the form closes; GoNext closes it with OK from the dataset page.
            return _form.ShowDialog(owner);
        }

        public WizardForm Form
        {
            get { return _form; }
        }

        public Geodatabase Geodatabase
        {
            // Returns whatever the dataset page holds; GoNext assigns it on each successful
            // connect, and the page exists only after ShowDialog.
            get { return _chooseGeodatabaseDatasetPage.Geodatabase; }
        }

        public void ShowNewConnectionPage()
        {
            // Switches the running form to the new-connection page, so it needs the form built by
            // ShowDialog.
            _form.ActivatePage(_newGeodatabaseConnectionPage);
        }

        void _BackButton_Click(object sender, EventArgs e)
        {
            GoBack();
        }

        void _NextButton_Click(object sender, EventArgs e)
        {
            GoNext();
        }

        public void GoBack()
        {
            // Always returns to the saved-connections list, whatever page is active, including
            // when the new-connection page was the start page.
            _form.ActivatePage(_geoDatabasesPage);
        }

        public void GoNext()
        {
            // Dispatches on the active page; Next on any other page does nothing.
            if (_form.ActivePage == _geoDatabasesPage)
            {
                // Connections that use database authentication and have no saved credentials need
                // a username and password first. Cancelling the prompt returns and leaves the list
                // page active.
                if (Connection.ConnectionProperties != null && 
                    Connection.ConnectionProperties.AuthenticationMode == AuthenticationMode.DBMS &&
                    Connection.ConnectionProperties.IsUsernamePasswordSaved == false)
                {
                    string prompt = string.Format(Properties.Resources.EnterPasswordToConnectTo, Connection.Name);
                    UsernamePasswordForm form = new UsernamePasswordForm(prompt);
                    if (form.ShowDialog(_form) == DialogResult.OK)
                    {
                        Connection.ConnectionProperties.SetUsernamePassword(form.Username, form.Password);
                        // The save flag follows the form's SaveCredentials choice; when it is
                        // true, this prompt is skipped on later Next presses for the same
                        // connection.
                        Connection.ConnectionProperties.IsUsernamePasswordSaved = form.SaveCredentials;
                    }
                    else //cancel
                        return;
                }

                // The progress indicator covers both Connect and Populate, and is disposed when
                // the block ends.
                using (ProgressHelper ph = new ProgressHelper(ESRI.ArcGIS.Desktop.Framework.Application.Name, Properties.Resources.OpeningGeodatabase, Connection.Name))
                {
                    try
                    {
                        _chooseGeodatabaseDatasetPage.Geodatabase = GeodatabaseConnectionInfo.Connect(Connection);
                        _chooseGeodatabaseDatasetPage.Populate();
                    }
                    catch
                    {
                        // Hides the progress indicator before the message box appears. Any
                        // exception from Connect or Populate lands here and the list page stays
                        // active.
                        ph.Hide();
                        string prompt = string.Format(Properties.Resources.FailedToConnectToGDB, Connection.Name);
                        System.Windows.Forms.MessageBox.Show(_form, prompt, ESRI.ArcGISExplorer.Application.Application.Name);
                        return;
                    }

                    // Reached only when Connect and Populate both succeeded.
                    _form.ActivatePage(_chooseGeodatabaseDatasetPage);
                }
            }
            else if (_form.ActivePage == _newGeodatabaseConnectionPage)
            {
                // Set only when the dbo.DEFAULT retry also fails, so that error is reported after
                // the catch block.
                bool failedToConnect = false;

                try
                {
                    // The try encloses this using block, so the progress indicator is already
                    // disposed when the catch runs, and the retry below shows none.
                    using (ProgressHelper ph = new ProgressHelper(ESRI.ArcGIS.Desktop.Framework.Application.Name, Properties.Resources.OpeningGeodatabase, _newGeodatabaseConnectionPage.Connection.Name))
                    {
                        _chooseGeodatabaseDatasetPage.Geodatabase = GeodatabaseConnectionInfo.Connect(_newGeodatabaseConnectionPage.Connection);
                        _chooseGeodatabaseDatasetPage.Populate();
                        _form.ActivatePage(_chooseGeodatabaseDatasetPage);
                        // The new connection is stored only after it opened and populated without
                        // error.
                        AppCore.Current.ConnectionSettings.AddConnection(_newGeodatabaseConnectionPage.Connection);
                    }
                }
                catch
                {
                    // Fallback after a failed first attempt: when the version is sde.default in
                    // any letter case, the connection is retried once with dbo.DEFAULT. For
                    // example, "SDE.Default" fails, becomes "dbo.DEFAULT", and if that opens, the
                    // connection is stored with the new version.
                    if (_newGeodatabaseConnectionPage.Connection.ConnectionProperties != null &&
                        _newGeodatabaseConnectionPage.Connection.ConnectionProperties.Version.ToLower() == "sde.default")
                    {
                        _newGeodatabaseConnectionPage.Connection.ConnectionProperties.Version = "dbo.DEFAULT";
                        try
                        {
                            _chooseGeodatabaseDatasetPage.Geodatabase = GeodatabaseConnectionInfo.Connect(_newGeodatabaseConnectionPage.Connection);
                            _chooseGeodatabaseDatasetPage.Populate();
                            _form.ActivatePage(_chooseGeodatabaseDatasetPage);
                            AppCore.Current.ConnectionSettings.AddConnection(_newGeodatabaseConnectionPage.Connection);
                        }
                        catch (Exception)
                        {
                            // Puts the version back to sde.DEFAULT, written in this case whatever
                            // the original case was, so the connection doesn't keep the failed dbo
                            // value.
                            _newGeodatabaseConnectionPage.Connection.ConnectionProperties.Version = "sde.DEFAULT";
                            failedToConnect = true;
                        }
                    }
                    else
                    {
                        // Any other failure, including a connection without properties, shows the
                        // direct-connect failure message and stays on the current page.
                        MessageBox.Show(_form, Properties.Resources.FailedToDirectConnectToGDB,
                                        Properties.Resources.ServerConnectionFailure);
                        return;
                    }
                }

                if (failedToConnect)
                {
                    string prompt = string.Format(Properties.Resources.FailedToConnectToGDB, _newGeodatabaseConnectionPage.Connection.Name);
                    System.Windows.Forms.MessageBox.Show(_form, prompt, ESRI.ArcGISExplorer.Application.Application.Name);
                    return;
                }
            }
            else if (_form.ActivePage == _chooseGeodatabaseDatasetPage)
            {
                // Closing with OK here is the result that ShowDialog hands back to the caller.
                _form.Close(DialogResult.OK);
            }
        }

        public GeoDbConnectionType GeoDbConnectionFilter
        {
            get { return _geoDbType; }
        }

        /// <summary>
        /// Read after <see cref="ShowDialog(IWin32Window)"/> is called.
        /// </summary>
        public GeodatabaseType GeoDbConnectionType
        {
            get
            {
                // Type of the geodatabase opened in GoNext, read from the dataset page.
                return _chooseGeodatabaseDatasetPage.Geodatabase.Type;
            }
        }

        /// <summary>
        /// Read after <see cref="ShowDialog(IWin32Window)"/> is called.
        /// </summary>
        public string FileGeodatabasePath
        {
            get
            {
                // Path of the geodatabase held by the dataset page.
                return _chooseGeodatabaseDatasetPage.Geodatabase.Path;
            }
        }

        /// <summary>
        /// Read after <see cref="ShowDialog(IWin32Window)"/> is called.
        /// </summary>
        public ReadOnlyCollection<Table> SelectedTables
        {
            get
            {
                // Selections are held by the dataset page; these properties only forward them.
                return _chooseGeodatabaseDatasetPage.SelectedTables;
            }
        }

        /// <summary>
        /// Read after <see cref="ShowDialog(IWin32Window)"/> is called.
        /// </summary>
        public ReadOnlyCollection<Raster> SelectedRasters
        {
            get
            {
                return _chooseGeodatabaseDatasetPage.SelectedRasters;
            }
        }
        public bool InLayerRepairMode
        {
            // True only from a ShowRepairDialog call until the next ShowDialog(owner) call.
            get { return _layerBeingRepaired != null; }
        }

        public Layer LayerBeingRepaired
        {
            get { return _layerBeingRepaired; }
        }
    }
}
