/*
 * Runs geocoding, reverse geocoding and locator-info requests against a native locator handle
 * opened from a file path. Each request is serialized into a byte buffer by the BinaryExtensions
 * writers and passed to the handle, and the reply buffer is decoded by the matching readers.
 * Geocode and reverse-geocode work runs on a started task and the reply is decoded after the
 * await. Native failures come back as a status flag plus an error buffer that becomes a
 * LocatorException, and failures inside the sync helpers are rethrown wrapped in a general
 * Exception. The service info is cached after its first fetch.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Threading;

using Esri.ArcGISRuntime.Geometry;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Tasks.Geocoding
{
    public sealed class LocalLocatorTask : LocatorTask, IDisposable
    {
        /// <summary>
        /// Native locator; set to null once Dispose has run.
        /// </summary>
        private RuntimeCoreNet.CoreLocatorTask _handle;
        /// <summary>
        /// Filled by GetInfoSync and reused by GeocodeAddresses, so the service info is fetched
        /// only once.
        /// </summary>
        private LocatorServiceInfo _locatorServiceInfo;

        public LocalLocatorTask(string locatorPath)
        {
            // The runtime environment is initialized before the native handle is created from the
            // path.
            ArcGISRuntimeEnvironment.Initialize();

            // Only null is rejected here, and it is reported as ArgumentException rather than
            // ArgumentNullException.
            if (locatorPath == null)
                throw new System.ArgumentException(Properties.Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"), "locatorPath");
            _handle = new RuntimeCoreNet.CoreLocatorTask(locatorPath);
        }

        ~LocalLocatorTask()
        {
            // The finalizer reuses Dispose so the native handle is released even when callers
            // never dispose.
            Dispose();
        }
        
        public void Dispose()
        {
            if (_handle != null)
            {
                _handle.Dispose();
                // Clearing the field turns a second Dispose, including the finalizer's call, into
                // a no-op.
                _handle = null;
            }
        }

        internal override Task<LocatorServiceInfo> GetInfoInternalAsync(CancellationToken cancellationToken)
        {
            // Runs synchronously on the caller's thread and only wraps the result in a completed
            // task.
            return Task.FromResult<LocatorServiceInfo>(GetInfoSync(cancellationToken));
        }

        internal override async Task<IList<LocatorGeocodeResult>> GeocodeInternalAsync(IDictionary<string, string> address, IList<string> candidateFields, SpatialReference outputSpatialReference, CancellationToken cancellationToken)
        {
           // The token given to StartNew only stops the work from starting. ConfigureAwait(false)
           // lets decoding continue without returning to the caller's context. No search extent is
           // passed, so the request carries an absent envelope.
           byte[] buffer = await Task.Factory.StartNew<byte[]>(() => GeocodeSync(address, candidateFields, outputSpatialReference, null, cancellationToken), cancellationToken).ConfigureAwait(false);
            BinaryReader reader = buffer.GetReader();
            IList<LocatorGeocodeResult> geocoderesults = reader.ReadLocatorGeocodeResult();
            return geocoderesults;
        }

        internal override async Task<LocatorReverseGeocodeResult> ReverseGeocodeInternalAsync(MapPoint location, double distance, SpatialReference outputSpatialReference, CancellationToken cancellationToken)
        {
            byte[] buffer = await Task.Factory.StartNew<byte[]>(() => ReverseGeocodeSync(location, distance, outputSpatialReference, cancellationToken), cancellationToken).ConfigureAwait(false);
            BinaryReader reader = buffer.GetReader();
            LocatorReverseGeocodeResult reverseGeocodeResult = reader.ReadLocatorReverseGeocodeResult();
            return reverseGeocodeResult;
        }

        private LocatorServiceInfo GetInfoSync(CancellationToken cancellationToken)
        {
            LocatorServiceInfo info = null;

            try
            {
                byte[] buffer;
                _handle.GetServiceInfo(out buffer);
                BinaryReader reader = buffer.GetReader();
                info = reader.ReadGeocodingServiceInfo();
            }
            catch (Exception exception)
            {
                // Any failure, including a malformed reply, surfaces as a general Exception that
                // carries the original as InnerException.
                throw new Exception(Properties.Resources.GetString("Locator_CannotGetLocatorServiceInfo"), exception);
            }

            // Stores the freshly read info so later GeocodeAddresses calls skip the native round
            // trip.
            _locatorServiceInfo = info;
            return _locatorServiceInfo;
        }

        private byte[] GeocodeSync(IDictionary<string, string> address, IList<string> candidateFields, SpatialReference outputSpatialReference, Envelope extent, CancellationToken cancellationToken)
        {
            byte[] bytes;
            try
            {
                MemoryStream stream = new MemoryStream();
                BinaryWriter writer = new BinaryWriter(stream);
                writer.WriteGeocodeAddressParameters(address, candidateFields, extent, outputSpatialReference);
                byte[] buffer = stream.ToArray();

                bool retVal;
                // When the returned flag is true, bytes holds an error code and message instead of
                // results; they are decoded into a LocatorException, which the catch below then
                // wraps.
                _handle.GeocodeAddress(buffer, buffer.Length, out retVal, out bytes);
                if (retVal)
                    throw GetLocatorException(bytes);
            }
            catch (Exception exception)
            {
                throw new Exception(Properties.Resources.GetString("Locator_CannotGeocodeAddress"), exception);
            }
            return bytes;
        }

        private byte[] ReverseGeocodeSync(MapPoint location, double distance, SpatialReference outputSpatialReference, CancellationToken cancellationToken)
        {
            // These argument checks sit outside the try, so they escape unwrapped and fault the
            // awaited task directly.
            if (location == null)
                throw new ArgumentNullException("location", Properties.Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            if (location.IsEmpty)
                throw new ArgumentException(Properties.Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"), "location");         
            byte[] bytes;
            try
            {
                // When AutoNormalize is set, a point with a spatial reference is normalized by
                // GeometryEngine.NormalizeCentralMeridian before serialization; a point without
                // one is sent unchanged.
                if (AutoNormalize)
                    location = location.SpatialReference == null? location: GeometryEngine.NormalizeCentralMeridian(location) as MapPoint;

                MemoryStream stream = new MemoryStream();
                BinaryWriter writer = new BinaryWriter(stream);
                writer.WriteReverseGeocodeParameters(location, distance, outputSpatialReference);
                byte[] buffer = stream.ToArray();

                bool retVal;
                _handle.ReverseGeocode(buffer, buffer.Length, out retVal, out bytes);
                if (retVal)
                    throw GetLocatorException(bytes);
            }
            catch (Exception exception)
            {
                throw new Exception(Properties.Resources.GetString("Locator_CannotReverseGeocode"), exception);
            }
            return bytes;
        }

        private byte[] GeocodeAddresses(LocatorFindParameters parameters, CancellationToken cancellationToken)
        {
            if (_locatorServiceInfo == null)
                _locatorServiceInfo = GetInfoSync(cancellationToken);

            IDictionary<string, string> address = new Dictionary<string, string>();
            // Builds a one-entry address with the search text stored under the single-line field's
            // name, so free text goes through the same request path as a structured address along
            // with the extent, out fields and output spatial reference.
            address[_locatorServiceInfo.SingleLineAddressField.FieldName] = parameters.Text;

            return GeocodeSync(address, parameters.OutFields, parameters.OutSpatialReference, parameters.SearchExtent, cancellationToken);
        }

        private static void HandleException(bool retVal, byte[] result)
        {
            // Throws the decoded LocatorException when the flag is false.
            if (!retVal)
                throw GetLocatorException(result);
        }

        private static LocatorException GetLocatorException(byte[] buffer)
        {
            BinaryReader reader = buffer.GetReader();
            // Error buffer layout: an Int32 cast directly to GeocodeCode, then a UTF-8 details
            // string.
            GeocodeCode geocodeCode = (GeocodeCode)reader.ReadInt32();
            string details = reader.ReadUTF8String();
            return new LocatorException(geocodeCode, details);
        }

        private void CheckSynchronizationContext()
        {
            SynchronizationContext context = SynchronizationContext.Current;
            // Installs a plain SynchronizationContext only when the current thread has none,
            // leaving an existing one in place.
            if (context == null)
            {
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            }
        }
    }
}
