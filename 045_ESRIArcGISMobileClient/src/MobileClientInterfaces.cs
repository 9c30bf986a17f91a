using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Geometries;
using GPSConnection = ESRI.ArcGIS.Mobile.Gps.GpsConnection;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Gps;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Defines a location name, geometry, and informational strings for a single location.
    /// </summary>
	public interface ILocation
	{
        /// <summary>
        /// Gets the geometry representing this location.
        /// </summary>
		Geometry Geometry { get; }
        /// <summary>
        /// Gets the name of the location.
        /// </summary>
        String Name { get; }
        /// <summary>
        /// Gets a list of string pieces of other information about the location.
        /// </summary>
        ReadOnlyCollection<String> HelpStrings { get; }
	}

    /// <summary>
    /// An interface to specify how to serialize and deserialize an object.
    /// </summary>
    public interface IDynamicXmlSerializable : IXmlSerializable, IJsonSerializer
    {
        /// <summary>
        /// Gets or sets the assembly qualified name.
        /// Used to deserialize correct type using TypeLoader class
        /// </summary>
        String AssemblyQualifiedName
        {
            // TypeLoader uses this name to choose the concrete type when reading the object back,
            // so it must name a type that can still be loaded at that time.
            get;
            set;
        }
    }

    /// <summary>
    /// Defines a page used to display the selected feature.
    /// </summary>
    public interface IFeatureActionPage : IPage
    {
        /// <summary>
        /// Notifies the feature action page that the selected feature has been deleted so the page will
        /// navigate to the appropriate page.
        /// </summary>
        void NotifySelectedFeatureDeleted();

        /// <summary>
        /// Returns true if attribute editing is enabled for this page.
        /// </summary>
        bool AllowAttributeEditing
        {
            get;
        }

        /// <summary>
        /// Returns true if this <see cref="IFeatureActionPage"/> object supports the specified action.
        /// </summary>
        /// <param name="systemFeatureAction">Specifies a <see cref="SystemFeatureActionType"/> value.</param>
        /// <returns>True if this page supports the action.</returns>
        bool SupportsSystemFeatureAction(SystemFeatureActionType systemFeatureAction);

        /// <summary>
        /// Gets the collection of features managed by this page.
        /// </summary>
        FeatureCollection<Feature> Features
        {
            // The page owns this collection. Removing the selected feature from it should be
            // followed by a call to NotifySelectedFeatureRemoved so the page can navigate away.
            get;
        }

        /// <summary>
        /// Notifies the feature action page that the selected feature has been removed from the 
        /// selected features collection so the page will navigate to the appropriate 
        /// page.
        /// </summary>
        void NotifySelectedFeatureRemoved();

        /// <summary>
        /// Caches the feature collection and displays a MapView so the user can
        /// browse the various features located in the collection.
        /// </summary>
        void BrowseOnMap();

        /// <summary>
        /// Notifies the feature action page that any edits made on the selected feature have been
        /// cancelled
        /// </summary>
        void NotifyCancelledEditsOnSelectedFeature();
    }

    /// <summary>
    /// Provides the pages and settings that let the end user interact with and start or stop the gps connection.
    /// </summary>
    public interface IGpsConnectionManager : System.IDisposable
    {
        /// <summary>
        /// Gets or sets whether the gps connection needs to be set up.
        /// </summary>
        bool NeedGPSConnectionSetup { get; set; }

        /// <summary>
        /// Gets the page that provides various ways to poll and monitor the gps satellites.
        /// </summary>
        IPage2 GpsStatusPage
        {
            // Each page is a property of the manager, so callers get the manager's page and do not
            // build their own.
            get;
        }

        /// <summary>
        /// Gets the page that contains various ways to adjust the current gps connectivity.
        /// </summary>
        IPage2 GpsConnectionSettingsPage
        {
            get;
        }

        /// <summary>
        /// Gets the page for fine tuning the GPS connection.
        /// </summary>
        IPage2 GpsSettingsPage
        {
            get;
        }

        /// <summary>
        /// Gets the text to display for the gps quality function.
        /// </summary>
        string GpsQualityStatusText
        {
            get;
        }

        /// <summary>
        /// Gets the gps quality icon for displaying in a GPS window widget.
        /// </summary>
        Bitmap GpsQualityFilterIcon
        {
            get;
        }

        /// <summary>
        /// Gets or sets a value indicating the GpsDisplayer to use to draw position information, path traveled
        /// and waypoint.
        /// </summary>
        GpsDisplay GpsDisplay
        {
            get;
            // The display that draws position, path traveled and waypoints can be replaced at run
            // time.
            set;
        }

        /// <summary>
        /// The gps info panel to use when the GPS is active.
        /// </summary>
        IInfoWidgetController GpsInfoWidgetController
        {
            get;
            // This panel is used only while the GPS is active.
            set;
        }

        /// <summary>
        /// The gps connection being used for I/O against.
        /// </summary>
        GPSConnection Connection
        {
            // The connection is read-only here. Callers can use it for I/O, but only the manager
            // can replace it.
            get;
        }

        /// <summary>
        /// A convenient way to save all the connection Settings made in one call
        /// </summary>
        void SaveConnectionSettings();
    }

    /// <summary>
    /// Represents an interface for a collection of identity objects as well as provides management for the current identity of the mobile application.
    /// </summary>
    public interface IIdentityManager : ICollection<Identity>
    {
        /// <summary>
        /// Occurs when the current identity is changed.
        /// </summary>
        event EventHandler CurrentIdentityChanged;

        /// <summary>
        /// The current identity for the mobile application.
        /// </summary>
        Identity CurrentIdentity
        {
            get;
            // Setting this should raise CurrentIdentityChanged, because that event reports changes
            // to this property.
            set;
        }

        /// <summary>
        /// Gets the feature source information for this mobile application instance.
        /// </summary>
        FeatureSourceInfo FeatureSourceInfo
        {
            // This describes the feature source for this application instance, and may be read
            // before QueryIdentities has populated the collection.
            get;
        }

        /// <summary>
        /// Queries all the identities and populates the identities collection with the results.
        /// </summary>
        void QueryIdentities();

        /// <summary>
        /// Updates the identity collection with changes, if any.
        /// </summary>
        void RefreshIdentities();

        /// <summary>
        /// Gets the identity at a position of the collection.
        /// </summary>
        Identity this[int index] { get; }
    }
}
