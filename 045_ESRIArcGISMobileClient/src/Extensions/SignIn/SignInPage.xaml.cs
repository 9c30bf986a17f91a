/*
 * Lets a crew member sign in by picking an existing member or creating a new one. Clicking a crew
 * member button signs in with that member's UserId. The New User forward command builds a new
 * feature and shows it on a lazily created EditFeatureAttributesPage. OK on that page validates
 * and saves the feature and then signs in with its UserID; Cancel discards the edits and returns
 * here. Signing in raises UserSignedIn and then Finished with true, while the back Cancel command
 * raises Finished with false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client.Extensions.SignIn
{
    /// <summary>
    /// Carries the user id passed to SignIn, whether it came from an existing crew member or from
    /// the UserID field of a newly saved feature.
    /// </summary>
    internal class UserSignedInEventArgs : EventArgs
    {
        internal UserSignedInEventArgs(String userId)
        {
            this.UserId = userId;
        }
        internal String UserId { get; set; }
    }

    public partial class SignInPage : MobileApplicationPage, IResultPage
    {
        #region dependency properties

        /// <summary>
        /// The New User command can execute only when this view model and its
        /// CrewMemberFeatureLayerInfo are both set.
        /// </summary>
        public static readonly DependencyProperty ViewModelProperty =
            DependencyProperty.Register("ViewModel", typeof(FieldCrewViewModel), typeof(SignInPage),
            new UIPropertyMetadata(null));

        #endregion

        UICommand _newUserCommand;

        /// <summary>
        /// Built once by EditAttributesPage and reused for every new user, so its OK and Cancel
        /// handlers are attached only once.
        /// </summary>
        EditFeatureAttributesPage _editAttributesPage;
        /// <summary>
        /// Set by NewUserCommandExecute and reset to null once the OK or Cancel handler finishes
        /// with it; both handlers dereference it, so they assume a new-user edit is in progress.
        /// </summary>
        Feature _newFeature;

        #region constructor
        public SignInPage()
        {
            InitializeComponent();

            this.Title = Properties.Resources.SignInPageTitle;
            this.Note = Properties.Resources.SignInPageNote;
            this.ImageSource = MobileApplication.LoadLocalImageResource(@"SignIn72.png");

            this.BackCommands.Add(CancelCommand);
            this.ForwardCommands.Add(NewUserCommand);
        }
        #endregion

        #region internal properties

        internal FieldCrewViewModel ViewModel
        {
            get { return (FieldCrewViewModel)GetValue(ViewModelProperty); }
            set { SetValue(ViewModelProperty, value); }
        }
        #endregion

        #region public events
        /// <summary>
        /// Occurs after the page has finished.
        /// </summary>
        public event EventHandler<PageFinishedEventArgs> Finished;

        private void OnFinished(Boolean result)
        {
            if (this.Finished != null)
                this.Finished(this, new PageFinishedEventArgs(result));
        }
        #endregion

        #region internal events
        internal event EventHandler<UserSignedInEventArgs> UserSignedIn;
        private void OnUserSignedIn(String userName)
        {
            if (UserSignedIn != null)
                UserSignedIn(this, new UserSignedInEventArgs(userName));
        }
        #endregion

        #region commands
        private UICommand NewUserCommand
        {
            get
            {
                // Created on first access, so the constructor's ForwardCommands entry and later
                // reads share one instance.
                if (_newUserCommand == null)
                    _newUserCommand = new UICommand(
                        Properties.Resources.NewUser,
                        param => this.NewUserCommandExecute(),
                        param => this.NewUserCommandCanExecute());
                return _newUserCommand;
            }
        }
        #endregion

        #region private properties
        private EditFeatureAttributesPage EditAttributesPage
        {
            get
            {
                if (_editAttributesPage == null)
                {
                    _editAttributesPage = new EditFeatureAttributesPage();
                    _editAttributesPage.ImageSource = MobileApplication.LoadLocalImageResource(@"ActiveCrewMember72.png");
                    _editAttributesPage.Title = Properties.Resources.NewUser;
                    _editAttributesPage.Note = Properties.Resources.NewUserNote;
                    _editAttributesPage.ClickOk += new EventHandler(_editAttributesPage_ClickOk);
                    _editAttributesPage.ClickCancel += new EventHandler(_editAttributesPage_ClickCancel);
                }
                return _editAttributesPage;
            }
        }
        #endregion
        #region methods
        /// <summary>
        /// Exits the page by raising <see cref="Finished"/> with result == false.
        /// </summary>
        protected override void OnCancelCommandExecute()
        {
            OnFinished(false);
        }
        #endregion

        #region private methods
        private void SignIn(String userID)
        {
            // UserSignedIn is raised before Finished, so its handlers run while the page has not
            // yet reported completion.
            this.OnUserSignedIn(userID);

            OnFinished(true);
        }
        private void CrewMemberButton_Click(object sender, RoutedEventArgs e)
        {
            // A button whose DataContext is not a CrewMemberFeature is ignored and no sign-in
            // happens.
            CrewMemberFeature crewmember = ((Button)sender).DataContext as CrewMemberFeature;
            if (crewmember != null)
                SignIn(crewmember.UserId);
        }

        private Boolean NewUserCommandCanExecute()
        {
            return (this.ViewModel != null && this.ViewModel.CrewMemberFeatureLayerInfo != null);
        }
        private void NewUserCommandExecute()
        {
            // Create the new feature and show it on the attributes page.
            ESRI.ArcGIS.Mobile.FeatureCaching.FeatureType featureType = this.ViewModel.CrewMemberFeatureLayerInfo.FeatureTypes[0];
            // Always uses the layer's first feature type, and places the point at the center of
            // the layer's extent. BeginEdit is called before the edit page is shown so the OK and
            // Cancel handlers can end or cancel that edit.
            _newFeature = new Feature(featureType);
            _newFeature.Geometry = new ESRI.ArcGIS.Mobile.Geometries.Point(this.ViewModel.CrewMemberFeatureLayerInfo.FeatureLayer.GetExtent().GetCenter());
            _newFeature.BeginEdit();
            EditAttributesPage.Feature = _newFeature;
            MobileApplication.Current.Transition(EditAttributesPage);
        }
        private void _editAttributesPage_ClickCancel(object sender, EventArgs e)
        {
            // Edits are cancelled before editing stops. The page transitions back before the edit
            // page's Feature is cleared.
            _newFeature.CancelEdit();
            _newFeature.StopEditing();
            _newFeature = null;
            MobileApplication.Current.Transition(this);
            EditAttributesPage.Feature = null;
        }

        private void _editAttributesPage_ClickOk(object sender, EventArgs e)
        {
            // The checks run in order: empty UserID, attribute errors, EndEdit, then SaveEdits.
            // Each failure shows a message and returns with the feature still set, so the user
            // stays on the edit page and can retry.
            String userID = _newFeature.FeatureDataRow["UserID"] as String;

            if (String.IsNullOrEmpty(userID))
            {
                Windows.MessageBox.ShowDialog(
                    Properties.Resources.InvalidUserIDMessage,
                    Properties.Resources.InvalidUserIDCaption,
                    MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            if (_newFeature.HasErrors)
            {
                Windows.MessageBox.ShowDialog(Properties.Resources.InvalidFeatureAttributes, Properties.Resources.Error, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            if (!_newFeature.EndEdit())
            {
                Windows.MessageBox.ShowDialog(Properties.Resources.FeatureEndEditError, Properties.Resources.Error, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            if (!_newFeature.SaveEdits())
            {
                Windows.MessageBox.ShowDialog(
                   String.Format(Properties.Resources.FeatureSaveEditErrorFormat, _newFeature.FeatureLayer.Name),
                   Properties.Resources.Error,
                   MessageBoxButton.OK,
                   MessageBoxImage.Warning);
                return;
            }

            // Cleanup happens only after the save succeeds, so no failed path reaches SignIn.
            _newFeature.StopEditing();
            _newFeature = null;
            EditAttributesPage.Feature = null;

            // Sign in
            this.SignIn(userID);
        }
        #endregion
    }
}
