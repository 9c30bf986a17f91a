using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Location
{
    /// <summary>
    /// A location data source that reads NMEA sentences from a stream and converts them into <see cref="Location"/> objects.
    /// </summary>
    public class NmeaLocationDataSource : LocationDataSource, ICoreCallback_NMEALocationDataSource_SatellitesChanged, ICoreCallback_NMEALocationDataSource_SentenceReceived
    {
        #region Reading from the data stream

        // Field for the stream reader task. This will be set when the read operation has started,
        // and destroyed when it is stopped. The contained value can be used to determine if the stream
        // reading operation has been started or not.
        private CancellationTokenSource _streamReaderToken;

        // Task that owns the task that reads from the data stream. Retained because we need to know when this task has ended.
        private Task _streamReaderProcess;

        /// <summary>
        /// Starts data source.
        /// </summary>
        /// <returns>Asynchronous operation to start the data source.</returns>
        protected override Task OnStartAsync()
        {
            // Check that we have a data source to work with
            if (NmeaDataStream == null)
            {
                throw new InvalidOperationException("NmeaDataStream not set");
            }

            // Cancel any current tasks (this should not happen, but here for just-in-case)
            _streamReaderToken?.Cancel();
            // A fresh token marks this start as live. OnDatasourceStarted launches the reader only
            // while the token is non-null and not cancelled, so a stop that runs between the two
            // calls keeps the reader from launching.
            _streamReaderToken = new CancellationTokenSource();

            // Nothing else to do
            return Task.CompletedTask;
        }

        // Internal callback from the base class after DATA SOURCE has started
        internal override void OnDatasourceStarted()
        {
            // Start the data reader algorithm
            if (NmeaDataStream != null && _streamReaderToken != null && !_streamReaderToken.IsCancellationRequested)
            {
                // Launch task
                var token = _streamReaderToken.Token;
                _streamReaderProcess = Task.Run(() => this.ProcessDataStream(NmeaDataStream, token));
            }
        }

        /// <summary>
        /// Stops data source.
        /// </summary>
        /// <returns>Asynchronous operation to stop a data source.</returns>
        protected override async Task OnStopAsync()
        {
            // Cancel any task that's run commands to control the device
            _streamReaderToken?.Cancel();
            // Clearing the token, not just cancelling it, also stops a late OnDatasourceStarted
            // call from launching a reader.
            _streamReaderToken = null;

            // Wait for the stream reading process (if it's running)
            if (_streamReaderProcess != null)
            {
                // The reader task is awaited and then cleared. The NmeaDataStream setter throws
                // while this field is non-null, so a derived stop that resets the stream has to
                // run after this method.
                await _streamReaderProcess.ConfigureAwait(false);
                // From here on NmeaDataStream can be set again.
                _streamReaderProcess = null;
            }
        }

        // Task that reads from the data stream
        private async Task ProcessDataStream(Stream stream, CancellationToken cancellationToken)
        {
            // Allocate buffer for transferring NMEA sentences
            var buffer = new byte[4096];

            // Cancellation is checked before each read and again after it, so data from a read
            // that finishes after a stop is never pushed.
            while (!cancellationToken.IsCancellationRequested)
            {
                // Read from the stream
                int count = 0;

                // Errors other than cancellation or disposal leave count at 0, so the loop yields
                // and tries to read again.
                try
                {
                    // Each read takes at most the 4096-byte buffer. A read of 0 bytes falls
                    // through to the Task.Yield branch below.
                    count = await stream.ReadAsync(buffer, 0, 4096, cancellationToken).ConfigureAwait(false);
                }
                catch (OperationCanceledException)
                {
                    // Task has been cancelled
                    break;
                }
                catch (ObjectDisposedException)
                {
                    // Stream has been closed - if it's our stream, then we stop this data source
                    // since we can't read anything else from it...
                    if (stream == NmeaDataStream)
                        StopAsync();
                    // A disposed stream can't be read again, so the loop ends in either case. The
                    // data source is stopped only when the disposed stream is still the one it is
                    // configured with.
                    break;
                }
                catch
                {
                    // Ignore any errors - assume we can continue reading.
                }

                // Check if we were canelled while reading - if so, stop now
                if (cancellationToken.IsCancellationRequested)
                    break;

                // Process the data (if any)
                if (count > 0)
                {
                    // Parser exceptions are swallowed so one bad chunk doesn't end the reading
                    // loop.
                    try
                    {
                        PushData(buffer, 0, count);
                    }
                    catch { }
                }
                else
                {
                    // Give others a turn on an empty read
                    await Task.Yield();
                }
            }
        }

        /// <summary>
        /// Gets or sets the data stream the sensor reads NMEA data from. Setting this while a location data source is running
        /// will result in an exception.
        /// </summary>
        /// <remarks>
        /// The stream must support synchronous and async reads - support for writes or seek is not required.
        ///
        /// The estream lifespan is controlled by the location data source. The calling code should not attempt to close the stream
        /// while the location data source is running, and should not set the property to null until the DataSource has been stopped -
        /// that way, the proepr order of events when the DataSource is stopped. A location data source that creates its own stream
        /// will set <see cref="NmeaDataStream"/> to null when it has been stopped.
        /// </remarks>
        public virtual Stream NmeaDataStream
        {
            get { return _nmeaDataStream; }
            // The guard keys on the reader task, which exists only from OnDatasourceStarted until
            // OnStopAsync has awaited it.
            set
            {
                // Only throw if we're actually running
                if (_streamReaderProcess != null)
                    throw new InvalidOperationException("Cannot change the datastream while the data source is running");
                _nmeaDataStream = value;
            }
        }

        /// <summary>
        /// Field for <see cref="NmeaDataStream"/>.
        /// </summary>
        private Stream _nmeaDataStream;

        /// <summary>
        /// The native parser takes a whole array. A full read passes the buffer as is; a partial
        /// read is copied out. For example, 100 bytes read into the 4096-byte buffer become a new
        /// 100-byte array.
        /// </summary>
        private void PushData(byte[] buffer, int offset, int count)
        {
            // Optimize for the case of buffer = array of the size we want
            if ((count == buffer.Length) && (offset == 0))
                CoreNmeaLocationDataSource.PushData(buffer);
            else
                CoreNmeaLocationDataSource.PushData(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Take(System.Linq.Enumerable.Skip(buffer, offset), count)));
        }

        #endregion

        /// <summary>
        /// Converts the native data source to a managed instance of a data source.
        /// </summary>
        internal CoreNMEALocationDataSource CoreNmeaLocationDataSource => (CoreNMEALocationDataSource)CoreLocationDataSource;

        /// <summary>
        /// Creates a new instance of <see cref="NmeaLocationDataSource"/>
        /// </summary>
        /// <param name="coreNmeaDataSource">Core object to wrap</param>
        private NmeaLocationDataSource(CoreNMEALocationDataSource coreNmeaDataSource)
        : base(coreNmeaDataSource)
        {
            // Wire sub-object events
            coreNmeaDataSource.SetSatellitesChangedCallback(this);
        }

        /// <summary>
        /// Constructs a new location data source that will derive NMEA sentences from the provided stream.
        /// Callers are responsible for setting the <see cref="NmeaDataStream"/> before starting the location
        /// data source.
        /// </summary>
        public NmeaLocationDataSource()
            : this(new CoreNMEALocationDataSource())
        { }

        /// <summary>
        /// Gets the datum transformation for translating the raw location data into <see cref="OutputSpatialReference" />.
        /// </summary>
        /// <remarks>
        /// This may be null for any value that nmea source does not support transformation.
        /// </remarks>
        public DatumTransformation OutputDatumTransformation
            => RuntimeLazy.Get(ref _outputDatumTransformation, ref _outputDatumTransformationInitialized, _thisLock, CoreNmeaLocationDataSource,
                c => DatumTransformation.CreateFromCore(c.OutputDatumTransformation));
        /// <summary>
        /// Paired with an initialized flag because null is a valid result here, so a null value
        /// alone can't show that the lookup has already run.
        /// </summary>
        private DatumTransformation _outputDatumTransformation;
        private bool _outputDatumTransformationInitialized = false;

        /// <summary>
        /// Gets the spatial reference that the reported positions will be converted to.
        /// </summary>
        /// <remarks>
        /// This may be null for any value that nmea source does not support transformation.
        /// </remarks>
        public SpatialReference OutputSpatialReference
            => RuntimeLazy.Get(ref _outputSpatialReference, ref _outputSpatialReferenceInitialized, _thisLock, CoreNmeaLocationDataSource,
                c => SpatialReference.CreateFromCore(c.OutputSpatialReference));
        private SpatialReference _outputSpatialReference;
        private bool _outputSpatialReferenceInitialized = false;

        /// <summary>
        /// Gets the spatial reference of the source position data.
        /// </summary>
        public SpatialReference ReceiverSpatialReference
            => RuntimeLazy.GetNonNull(ref _receiverSpatialReference, _thisLock, CoreNmeaLocationDataSource,
                c => SpatialReference.CreateFromCore(c.ReceiverSpatialReference));
        /// <summary>
        /// No flag here: this value is fetched through GetNonNull.
        /// </summary>
        private SpatialReference _receiverSpatialReference;

        #region Satellites

        /// <summary>
        /// Receives the latest satellite information from the core data source.
        /// </summary>
        /// <param name="satellites">List of satellite info</param>
        void ICoreCallback_NMEALocationDataSource_SatellitesChanged.SatellitesChanged(CoreArray satellites)
            => SatellitesChanged?.Invoke(this, satellites.AsReadOnlyList(satelliteInfo => NmeaSatelliteInfo.CreateFromCore(satelliteInfo.GetValueAsNMEASatelliteInfo())));

        /// <summary>
        /// Occurs when the satellite statuses change.
        /// </summary>
        /// <remarks>
        /// This is triggered when the information available about the visible GNSS satellites changes.
        /// </remarks>
        public event EventHandler<IReadOnlyList<NmeaSatelliteInfo>> SatellitesChanged;

        #endregion

        #region Sentences

        /// <summary>
        /// Gets a raw sentence. (created from every data input from incoming buffer)
        /// </summary>
        /// <param name="sentence">New sentence string.</param>
        void ICoreCallback_NMEALocationDataSource_SentenceReceived.SentenceReceived(string sentence)
            => _sentenceReceived?.Invoke(this, sentence);

        /// <summary>
        /// The native sentence callback is registered only while at least one managed handler is
        /// attached.
        /// </summary>
        private EventHandler<string> _sentenceReceived;

        /// <summary>
        /// Occurs when a new NMEA sentence is received.
        /// </summary>
        public event EventHandler<string> SentenceReceived
        {
            add
            {
                if (_sentenceReceived == null)
                {
                    // The first subscriber registers this object with the native data source.
                    CoreNmeaLocationDataSource.SetSentenceReceivedCallback(this);
                }
                _sentenceReceived += value;
            }
            remove
            {
                _sentenceReceived -= value;
                // A null delegate after removal means the last subscriber is gone, so the native
                // callback is detached.
                if (_sentenceReceived == null)
                {
                    CoreNmeaLocationDataSource.SetSentenceReceivedCallback(null);
                }
            }
        }

        #endregion

        #region Creator functions

        #region from Stream creator

        /// <summary>
        /// Creates a NMEA location data source that captures the stream using the <paramref name="onStart"/> function.
        /// </summary>
        /// <param name="onStart">Function that creates the NMEA stream</param>
        /// <param name="onStop">Optional action to perform when the location data source is stopped</param>
        /// <returns>New instance of the location data source.</returns>
        public static NmeaLocationDataSource FromStreamCreator(Func<NmeaLocationDataSource, Task<Stream>> onStart, Func<NmeaLocationDataSource, Task> onStop = null)
        {
            // Validate arguments
            if (onStart == null)
                throw new ArgumentNullException(nameof(onStart));

            // Return instance of the class
            return new CreateStreamNmeaLocationDataSource(onStart, onStop);
        }

        /// <summary>
        /// Implementation of a helper class for <see cref="FromStreamCreator"/>
        /// </summary>
        internal sealed class CreateStreamNmeaLocationDataSource : NmeaLocationDataSource
        {
            /// <summary>
            /// The delegates take the derived type so the serial and Bluetooth creators can reach
            /// State.
            /// </summary>
            private readonly Func<CreateStreamNmeaLocationDataSource, Task<Stream>> _onStart;
            private readonly Func<CreateStreamNmeaLocationDataSource, Task> _onStop;

            /// <summary>
            /// Holds the device or socket opened by the start callback so the stop callback can
            /// dispose it.
            /// </summary>
            internal object State { get; set; }

            public CreateStreamNmeaLocationDataSource(Func<CreateStreamNmeaLocationDataSource, Task<Stream>> onStart, Func<CreateStreamNmeaLocationDataSource, Task> onStop = null)
            {
                _onStart = onStart;
                _onStop = onStop;
            }

            protected override async Task OnStartAsync()
            {
                // If the start callback throws, no stream is set and the start fails with that
                // exception.
                var stream = await _onStart(this).ConfigureAwait(false);
                // Goes through base because this class's override of the setter always throws. It
                // must be set before base.OnStartAsync, which throws when the stream is null.
                base.NmeaDataStream = stream;
                await base.OnStartAsync().ConfigureAwait(false);
            }

            protected override async Task OnStopAsync()
            {
                // First run the stop callback
                try
                {
                    // The stop callback runs before the reader is stopped and the stream is
                    // disposed.
                    if (_onStop != null)
                        await _onStop(this).ConfigureAwait(false);
                }
                catch
                {
                } // Ignore exceptions - we're already closing

                // Stop the stream
                try
                {
                    // Base stop clears the reader task first. Without that, resetting
                    // NmeaDataStream below would throw.
                    await base.OnStopAsync().ConfigureAwait(false);
                }
                catch
                {
                }

                // This data source owns the stream it created, so it is detached and disposed
                // here. NmeaDataStream is null after a stop.
                var s = base.NmeaDataStream;
                base.NmeaDataStream = null;
                s?.Dispose();
            }

            public override Stream NmeaDataStream
            {
                get { return base.NmeaDataStream; }
                // The stream comes only from the start callback; outside code can't replace it.
                set { throw new InvalidOperationException("This datasource manages the stream during start and stop"); }
            }
        }

        #endregion

        #region from serial port

        /// <summary>
        /// Creates an NMEA data source from a serial port. 
        /// </summary>
        /// <param name="deviceInformation">Information about the device to use. The device must support both read and write (read only likely also works, if client never tries to write).</param>
        /// <param name="baudRate">The baud rate to configure the device for. If the value is null, the current baud rate is used (which could be no default).</param>
        /// <returns>New data source, configured for reading NMEA sentences from the <paramref name="deviceInformation"/></returns>
        public static NmeaLocationDataSource FromSerialPort(Windows.Devices.Enumeration.DeviceInformation deviceInformation, uint? baudRate)
        {
            // Validate arguments
            if (deviceInformation == null)
                throw new ArgumentNullException(nameof(deviceInformation));
            // Only the id is captured. Each start reopens the device from it.
            var deviceID = deviceInformation.Id;

            // Create the device
            return new CreateStreamNmeaLocationDataSource(
                async l =>
                {
                    // Get device information
                    var device = await Windows.Devices.SerialCommunication.SerialDevice.FromIdAsync(deviceID).AsTask().ConfigureAwait(false);

                    // Verify the device
                    if (device == null)
                        throw new ArgumentException("Invalid Serial Device '" + deviceID + "'");
                    // Stored so the stop callback can dispose the device.
                    l.State = device;

                    // Set baud rate
                    if (baudRate != null)
                        device.BaudRate = baudRate.Value;

                    // Verify got access to the streams
                    if (device.InputStream == null)
                    {
                        // The device is disposed here because no stream will be returned to own
                        // it.
                        device.Dispose();
                        throw new IOException("Device contains no readable stream");
                    }

                    // Return the stream
                    return new WinRTReadWriteStream(device.InputStream, device.OutputStream);
                },
                l =>
                {
                    (l.State as Windows.Devices.SerialCommunication.SerialDevice)?.Dispose();
                    // Disposal is synchronous, so a completed task is returned.
                    return Task.CompletedTask;
                });
        }

        #endregion

        #region from Bluetooth

        /// <summary>
        /// Creates an NMEA data source that captures a data stream from a bluetooth device.
        /// </summary>
        /// <param name="service">Service to connect to</param>
        /// <returns>New location data source that reads NMEA data from the <paramref name="service"/></returns>
        public static NmeaLocationDataSource FromBluetooth(Windows.Devices.Bluetooth.Rfcomm.RfcommDeviceService service)
        {
            // Validate arguments
            if (service == null)
                throw new ArgumentNullException(nameof(service));

            // Create the device
            return new CreateStreamNmeaLocationDataSource(
                async l =>
                {
                    // Create socket
                    var socket = new Windows.Networking.Sockets.StreamSocket();

                    // Sensor GPS's like to reset on idle, so try to keep at least 1 TCP/IP packet flowing every so often
                    socket.Control.KeepAlive = true;

                    // Connect
                    await socket.ConnectAsync(service.ConnectionHostName, service.ConnectionServiceName).AsTask().ConfigureAwait(false);
                    // State is set only after the connection succeeds.
                    l.State = socket;

                    // Return the stream
                    return new WinRTReadWriteStream(socket.InputStream, socket.OutputStream, true);
                },
                l =>
                {
                    (l.State as Windows.Networking.Sockets.StreamSocket)?.Dispose();
                    return Task.CompletedTask;
                });
        }
        #endregion

        #endregion

        #region WinRTReadWriteStream
        internal class WinRTReadWriteStream : Stream
        {
            private readonly Stream _inputStream;
            private readonly Stream _outputStream;
            private readonly SemaphoreSlim m_semaphoreSlim;

            public WinRTReadWriteStream(Windows.Storage.Streams.IInputStream inputStream, Windows.Storage.Streams.IOutputStream outputStream, bool noReadWriteOverlap = false)
            {
                // A buffer size of 0 turns off buffering in the adapter, so a read returns
                // whatever the device has sent rather than waiting to fill a buffer.
                _inputStream = inputStream.AsStreamForRead(0);
                // The output stream is optional. Without it, CanWrite is false and writes throw
                // NotSupportedException.
                _outputStream = (outputStream != null) ? outputStream.AsStreamForWrite(0) : null;
                // A semaphore with a count of 1 allows only one read or write at a time. While the
                // reader loop has a read pending, a write waits until that read returns.
                if (noReadWriteOverlap)
                    m_semaphoreSlim = new SemaphoreSlim(1, 1);
            }

            public async override Task<int> ReadAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken)
            {
                // The wait honours the token, so a cancellation while queued throws
                // OperationCanceledException, which the reader loop treats as a stop.
                if (m_semaphoreSlim != null)
                    await m_semaphoreSlim.WaitAsync(cancellationToken).ConfigureAwait(false);
                try
                {
                    return await _inputStream.ReadAsync(buffer, offset, count, cancellationToken).ConfigureAwait(false);
                }
                finally
                {
                    // Released in finally so a failed read doesn't leave the semaphore held.
                    m_semaphoreSlim?.Release();
                }
            }

            public async override Task WriteAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken)
            {
                if (_outputStream == null)
                    throw new NotSupportedException();

                if (m_semaphoreSlim != null)
                    await m_semaphoreSlim.WaitAsync(cancellationToken).ConfigureAwait(false);
                try
                {
                    await _outputStream.WriteAsync(buffer, offset, count, cancellationToken).ConfigureAwait(false);
                }
                finally
                {
                    m_semaphoreSlim?.Release();
                }
            }

            protected override void Dispose(bool disposing)
            {
                // Disposing this stream also disposes both wrapped streams.
                base.Dispose(disposing);
                _inputStream?.Dispose();
                _outputStream?.Dispose();
            }

            public override bool CanRead { get { return true; } }
            public override bool CanSeek { get { return false; } }
            public override bool CanWrite { get { return _outputStream != null; } }
            /// <summary>
            /// Reports -1 instead of throwing, since a device stream has no known length.
            /// </summary>
            public override long Length { get { return -1; } }
            public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

            /// <summary>
            /// Nothing to flush: the output adapter is created without a buffer.
            /// </summary>
            public override void Flush()
            {
            }

            public override long Seek(long offset, SeekOrigin origin)
            {
                throw new NotSupportedException();
            }

            public override void SetLength(long value)
            {
                throw new NotSupportedException();
            }

            public override void Write(byte[] buffer, int offset, int count)
            {
                if (_outputStream == null)
                    throw new NotSupportedException();

                if (m_semaphoreSlim != null)
                    m_semaphoreSlim.Wait();
                try
                {
                    _outputStream.Write(buffer, offset, count);
                }
                finally
                {
                    m_semaphoreSlim?.Release();
                }
            }

            public override int Read(byte[] buffer, int offset, int count)
            {
                // The synchronous paths wait on the semaphore with no timeout or cancellation.
                if (m_semaphoreSlim != null)
                    m_semaphoreSlim.Wait();
                try
                {
                    return _inputStream.Read(buffer, offset, count);
                }
                finally
                {
                    m_semaphoreSlim?.Release();
                }
            }
        }
        #endregion
    }
}
