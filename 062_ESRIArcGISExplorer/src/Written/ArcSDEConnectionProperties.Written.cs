/*
 * Holds ArcSDE connection settings whose values are kept in a native property set. Construct makes
 * that set, and Initialise then runs OnConstruction and records the authentication mode and
 * version type, with the saved-credentials flag cleared. Every public member here, Clone and
 * ServerCatalogService.Name included, calls EntryPoint first and then throws the exception that
 * NativeHalf.NotAvailable returns, so reading and writing the values happens in the native half.
 */
using System;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Data
{
    /// <summary>
    /// Rest of ArcSDEConnectionProperties: the connection settings are the values of its native
    /// property set.
    /// </summary>
    public sealed partial class ArcSDEConnectionProperties
    {
        internal void Construct()
        {
            // Creating the native property set.
            throw NativeHalf.NotAvailable();
        }

        /// <summary>
        /// OnConstruction runs before any field is set. _isUsernamePasswordSaved starts false
        /// whatever modes are passed, so a new instance begins with no credentials marked as saved.
        /// </summary>
        private void Initialise(AuthenticationMode authMode, VersionType versionType)
        {
            OnConstruction();
            _authMode = authMode;
            _versionType = versionType;
            _isUsernamePasswordSaved = false;
        }

        public string Server
        {
            get { EntryPoint(); throw NativeHalf.NotAvailable(); }
            set { EntryPoint(); throw NativeHalf.NotAvailable(); }
        }

        public string Service
        {
            get { EntryPoint(); throw NativeHalf.NotAvailable(); }
            set { EntryPoint(); throw NativeHalf.NotAvailable(); }
        }

        public string Database
        {
            get { EntryPoint(); throw NativeHalf.NotAvailable(); }
            set { EntryPoint(); throw NativeHalf.NotAvailable(); }
        }

        public string Version
        {
            get { EntryPoint(); throw NativeHalf.NotAvailable(); }
            set { EntryPoint(); throw NativeHalf.NotAvailable(); }
        }

        /// <summary>
        /// HistoricalName and HistoricalTimestamp have getters only, so neither can be set through
        /// this class.
        /// </summary>
        public string HistoricalName
        {
            get { EntryPoint(); throw NativeHalf.NotAvailable(); }
        }

        public DateTime HistoricalTimestamp
        {
            get { EntryPoint(); throw NativeHalf.NotAvailable(); }
        }

        public void SetUsernamePassword(string username, string password)
        {
            EntryPoint();
            throw NativeHalf.NotAvailable();
        }

        /// <summary>
        /// A null property set makes this a no-op, so callers need not check for one first. Only a
        /// non-null set reaches the native half.
        /// </summary>
        private unsafe void SyncVersionProperties(VersionType versionType, esriSystem.IPropertySet* pPropertySet)
        {
            if (pPropertySet != null)
                throw NativeHalf.NotAvailable();
        }

        public ArcSDEConnectionProperties Clone()
        {
            EntryPoint();
            throw NativeHalf.NotAvailable();
        }
    }
}

namespace ESRI.ArcGISExplorer.Mapping
{
    public sealed partial class ServerCatalogService
    {
        public string Name
        {
            get { EntryPoint(); throw NativeHalf.NotAvailable(); }
        }
    }
}
