using System;
using System.Windows.Forms;

namespace ESRI.ReviewerServer.Framework.Container
{
  /// <summary>
  /// Raised by a property page to tell its controller that the form was edited.
  /// </summary>
  public delegate void NotifyFormChanged();

  /// <summary>
  /// This interface is used to represent directory SOEs in Catalog.  This specifies the methods specific
  /// to Reviewer SOEs in Catalog
  /// </summary>
  public interface ICatalogSOEPropertyPage {
    /// <summary>
    /// This property is set by ReviewerCapabilitiesFormView which allows each directory SOE to take 
    /// care of notifying its controller that its form has been modified.
    /// </summary>
    NotifyFormChanged FormChanged { set; }

    /// <summary>
    /// This is a GetOnly property to allow controller access to the service name specified.
    /// </summary>
    string ServiceName { get; }

    /// <summary>
    /// Mutator property that allows controller to set the Server Object (SO) being edited to be enabled or disabled;
    /// as well as accessing if the SO is enabled or not.
    /// </summary>
    bool ServiceEnabled { get; set; }

    /// <summary>
    /// Access the localized name of the Reviewer SOE.
    /// </summary>
    string LocalizedName { get; }

    /// <summary>
    /// Fetch the user control that implements the property page for the ICatalogSOEPropertyPage interface.
    /// </summary>
    UserControl PropertyPage { get; }

    /// <summary>
    /// Mutator that allows propagation of the property page controls to back to the class that implements the IPropertyPage.
    /// </summary>
    string ConfigValue { get; set; }

    /// <summary>
    /// Mutator that allows controller to prevent user initiated edits to the property page so that the service controller is responsible 
    /// for the form population layout and state.
    /// </summary>
    bool SOERunning { set; }
  }
}
