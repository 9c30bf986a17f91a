using System;
using ESRI.ArcGIS.Mobile.Client.Pages;
using System.ComponentModel;
using ESRI.ArcGIS.Mobile.MobileServices;

namespace ESRI.ArcGIS.Mobile.Client.Extensions.SignIn
{
  /// <summary>
  /// Registers a sign-in dialog when a field crew member layer is present and reports the signed-in user.
  /// </summary>
  /// <seealso cref="ESRI.ArcGIS.Mobile.Client.ProjectExtension"/>
  public class SignInExtension : ProjectExtension, INotifyPropertyChanged
  {
    #region Private Members

    private string m_userID;

    #endregion Private Members

    #region Public Interface

    /// <summary>
    /// Gets the ID of the signed-in user.
    /// </summary>
    public string UserID
    {
      get { return m_userID; }
      private set
      {
        m_userID = value;
        OnPropertyChanged("UserID");
      }
    }

    public event EventHandler UserSignedIn;

    #endregion Public Interface

    protected internal override void Initialize() { }

    /// <summary>
    /// Setup waits for the owner to be initialized so the crew layer lookup can see the project's
    /// layers.
    /// </summary>
    protected internal override void OnOwnerInitialized()
    {   
      PrivateInitialize();
    }

    protected internal override void Uninitialize()
    {
      PrivateUninitialize();
    }

    #region INotifyPropertyChanged Members
    public event PropertyChangedEventHandler PropertyChanged;

    private void OnPropertyChanged(string propertyName)
    {
      if (PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }

    #endregion INotifyPropertyChanged Members

    #region Private Methods

    private void RaiseUserSignedIn() 
    {
      if (UserSignedIn != null)
        UserSignedIn(this, EventArgs.Empty);
    }

    private void PrivateInitialize()
    {
      //look for an identity layer and register our dialog if we find one
      FeatureLayer crewLayer = FieldCrewUtility.FindFieldCrewMemberLayer();
      // Without a crew member layer, no dialog is registered, so UserSignedIn never fires and
      // UserID stays null.
      if (crewLayer != null)
      {
        SignInDialog signInDialog = new SignInDialog();
        signInDialog.UserSignedIn += SignInDialog_UserSignedIn;
        MobileApplication.Current.Project.InitialDialogs.Add(signInDialog);
      }
    }

    private void PrivateUninitialize()
    {
    }

    private void SignInDialog_UserSignedIn(object sender, EventArgs e)
    {
      // UserID is set before UserSignedIn is raised, so handlers of either event read the new ID.
      UserID = ((SignInDialog)sender).UserID;
      RaiseUserSignedIn();     
    }

    #endregion Private Methods
  }
}
