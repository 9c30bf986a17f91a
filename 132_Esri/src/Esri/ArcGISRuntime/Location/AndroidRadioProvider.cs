/*
 * Scans for Bluetooth LE advertisements and reports the ones shaped like iBeacon frames to the
 * base class, as a "UUID.major.minor" identifier with the signal strength. StartAsync checks
 * permissions, gets the adapter and scanner, and starts a low-latency scan with no filters. The
 * native ScanCallbackImpl forwards results and failures back through a weak reference.
 * OnScanResult parses the raw record with FromScanRecord, while OnScanFailed reruns StartAsync
 * once until another result arrives. Stop ends the scan, and Dispose frees the handle that keeps
 * the callback object alive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Android;
using Android.Bluetooth;
using Android.Bluetooth.LE;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using static System.BitConverter;
using Permission = Android.Content.PM.Permission;

namespace Esri.ArcGISRuntime.Location
{
    internal sealed class AndroidRadioProvider : RadioProvider
    {
        /// <summary>
        /// Set by StartAsync; Stop calls StopScan only when both this and the adapter have been
        /// obtained.
        /// </summary>
        private BluetoothLeScanner mBluetoothLeScanner;

        private BluetoothAdapter mBluetoothAdapter;
        private readonly BluetoothManager mBluetoothManager;
        private readonly Context mContext;

        private readonly ScanCallbackImpl scanCallback;
        /// <summary>
        /// Keeps the callback object rooted, since the callback itself only holds the provider
        /// weakly.
        /// </summary>
        private GCHandle _scanCallbackHandle;

        private bool _isDisposed;

        /// <summary>
        /// True after one restart attempt; it is cleared by the next scan result or by Stop.
        /// </summary>
        private bool _restartAttempted;

        internal AndroidRadioProvider(Context context)
        {
            // Keeps the application context rather than the caller's, and throws when there is
            // none.
            mContext = context.ApplicationContext ?? throw new ArgumentException("Missing application context.", nameof(context));

            scanCallback = new ScanCallbackImpl(this);
            _scanCallbackHandle = GCHandle.Alloc(scanCallback);

            mBluetoothManager = context.GetSystemService(Context.BluetoothService).JavaCast<BluetoothManager>();
        }

        protected override void Dispose(bool disposing)
        {
            // Makes repeated Dispose calls harmless, so the handle is freed at most once.
            if (_isDisposed)
            {
                return;
            }

            _isDisposed = true;

            mBluetoothLeScanner?.Dispose();

            if (_scanCallbackHandle.IsAllocated)
            {
                _scanCallbackHandle.Free();
            }
        }

        /// <summary>
        /// Completes synchronously. It throws InvalidOperationException for denied permissions, a
        /// missing adapter, Bluetooth switched off on API 31 and above, or a missing scanner.
        /// </summary>
        internal override Task StartAsync()
        {
            // Ensure the correct permissions are in place.
            CheckPermissions();

            // Confirm we have Bluetoth adapter
            mBluetoothAdapter = mBluetoothManager?.Adapter;
            if (mBluetoothAdapter == null)
            {
                throw new InvalidOperationException("BluetoothAdapter is not available.");
            }

            // Check if Bluetooth is enabled
            if (!mBluetoothAdapter.IsEnabled)
            {
                // For API levels less than or equal to 30, try to enable Bluetooth programmatically
                if ((int)Build.VERSION.SdkInt <= 30)
                {
                    // Enable Bluetooth programmatically
                    mBluetoothAdapter.Enable();
                }
                else
                {
                    // For API levels 31 and above, Bluetooth must be enabled by the user
                    throw new InvalidOperationException("Bluetooth is not enabled.");
                }
            }

            // The adapter gives no scanner while Bluetooth is off, which includes the moment right
            // after Enable() is requested.
            mBluetoothLeScanner = mBluetoothAdapter.BluetoothLeScanner;
            if (mBluetoothLeScanner == null)
            {
                throw new InvalidOperationException("Bluetooth is not enabled.");
            }

            ScanSettings.Builder builder = new ScanSettings.Builder();
            builder.SetScanMode(ScanMode.LowLatency);
            // A report delay of 0 delivers each result individually through OnScanResult instead
            // of in batches.
            builder.SetReportDelay(0);

            ScanSettings scanSettings = builder.Build();

            // A null filter list scans every advertisement; FromScanRecord does the filtering
            // afterwards.
            mBluetoothLeScanner.StartScan(null, scanSettings, scanCallback);

            return Task.CompletedTask;
        }

        private void OnScanResult(ScanCallbackType callbackType, ScanResult result)
        {
            // Any result re-arms the single restart allowed by OnScanFailed.
            _restartAttempted = false;
            byte[] scanRecord = result.ScanRecord?.GetBytes();

            // Extract beacon data.
            if (scanRecord != null && FromScanRecord(scanRecord, out Guid uuid, out int major, out int minor))
            {
                // For example, major 1 and minor 2 yield the uppercase UUID followed by ".1.2".
                RaiseReceivedBeaconData($"{uuid.ToString().ToUpperInvariant()}.{major}.{minor}", result.Rssi);
            }
        }

        private void OnScanFailed(ScanFailure errorCode)
        {
            // Restart once on failure, until a scan result arrives again...
            if (_restartAttempted)
            {
                return;
            }

            // Set before restarting, so a failure reported during the restart itself does not
            // trigger another one.
            _restartAttempted = true;
            try
            {
                StartAsync();
            }
            catch (Exception)
            {
                // Exceptions must not escape the native callback.
            }
        }

        /// <summary>
        /// Collects every denied permission before throwing, so the message lists all of them at
        /// once.
        /// </summary>
        private void CheckPermissions()
        {
            List<string> deniedPermissions = new List<string>();
            Action<string> checkPermission = permission =>
            {
                if (mContext.CheckSelfPermission(permission) != Permission.Granted)
                {
                    deniedPermissions.Add(permission);
                }
            };

            // Notes on permissions:
            // https://developer.android.com/guide/topics/connectivity/bluetooth-le#permissions

            checkPermission(Manifest.Permission.Bluetooth);
            checkPermission(Manifest.Permission.BluetoothAdmin);
            checkPermission(Manifest.Permission.AccessFineLocation);

            // API 31 and above additionally require coarse location and the scan permission.
            if ((int)Build.VERSION.SdkInt >= 31)
            {
                // Needed for Android 12 (API 31) and higher...
                checkPermission(Manifest.Permission.AccessCoarseLocation);
                checkPermission(Manifest.Permission.BluetoothScan);
            }

            // Enforce minimum permission policy here...
            if (deniedPermissions.Any())
            {
                throw new InvalidOperationException("Missing permissions: " + string.Join(", ", deniedPermissions));
            }
        }

        internal override void Stop()
        {
            // Clears the flag so the next session again gets one restart on failure.
            _restartAttempted = false;
            // Stop scanning if we have active adapter/scanner instances.
            if (mBluetoothAdapter != null && mBluetoothLeScanner != null)
            {
                mBluetoothLeScanner.StopScan(scanCallback);
            }
        }

        // Construct a simplified beacon identifier from an Android scan record.
        private static Boolean FromScanRecord(Byte[] scanRecord, out Guid uuid, out Int32 major, out Int32 minor)
        {
            // The outputs are zeroed first so every false return leaves defined values.
            uuid = Guid.Empty;
            major = 0;
            minor = 0;

            // Bail if the scan record is too short to hold iBeacon data...
            if (scanRecord.Length < 29)
            {
                // Minor occupies indices 27 and 28, so 29 bytes is the shortest record that can be
                // read.
                return false;
            }

            // Bail if the scan record doesn't include Apple Manufacturer data...
            if (scanRecord[5] != 0x4c)
            {
                return false;
            }

            // Check for iBeacon specific values
            if (scanRecord[6] != 0x00 || scanRecord[7] != 0x02 || scanRecord[8] != 0x15)
            {
                return false;
            }

            // iBeacon specific.
            Int32 l32 = ToInt32(Flip(scanRecord, 9, 4));
            // Guid's constructor takes its first three fields as numbers. The record stores them
            // big-endian, so they are flipped for BitConverter, which keeps the UUID string in the
            // record's byte order. The last eight bytes are copied as they are.
            Int16 l16 = ToInt16(Flip(scanRecord, 13, 2));
            Int16 h16 = ToInt16(Flip(scanRecord, 15, 2));
            uuid = new Guid(l32, l16, h16, scanRecord[17], scanRecord[18], scanRecord[19], scanRecord[20], scanRecord[21], scanRecord[22], scanRecord[23], scanRecord[24]);
            // Bytes 0x00 0x01 flip to 0x01 0x00 and read as 1. Bytes 0xFF 0xFE read as -2, which
            // becomes 65534 below, giving an unsigned 0–65535 range.
            major = ToInt16(Flip(scanRecord, 25, 2));
            minor = ToInt16(Flip(scanRecord, 27, 2));
            if (major < 0)
            {
                major += 65536;
            }

            if (minor < 0)
            {
                minor += 65536;
            }

            return true;
        }

        // Flips the order of a specified array of bytes.
        private static Byte[] Flip(Byte[] array, Int32 offset, Int32 count)
        {
            // Reverses count bytes starting at offset into a new array; with offset 25 and count
            // 2, result[1] = array[25] and result[0] = array[26].
            Byte[] bytes = new Byte[count];

            for (Int32 i = 0; i < count; i++)
            {
                bytes[count - i - 1] = array[i + offset];
            }

            return bytes;
        }

        private sealed class ScanCallbackImpl : ScanCallback
        {
            /// <summary>
            /// Held weakly so the native callback does not keep the provider alive; once the
            /// provider is collected, callbacks do nothing.
            /// </summary>
            private readonly System.WeakReference<AndroidRadioProvider> _weakParent;

            public ScanCallbackImpl(AndroidRadioProvider owner) => _weakParent = new System.WeakReference<AndroidRadioProvider>(owner);

            public override void OnScanFailed(ScanFailure errorCode)
            {
                base.OnScanFailed(errorCode);
                if (_weakParent.TryGetTarget(out AndroidRadioProvider owner))
                {
                    owner.OnScanFailed(errorCode);
                }
            }

            /// <summary>
            /// Batched results go only to the base class; with report delay 0 set in StartAsync,
            /// results arrive through OnScanResult instead.
            /// </summary>
            public override void OnBatchScanResults(IList<ScanResult> results) => base.OnBatchScanResults(results);

            public override void OnScanResult(ScanCallbackType callbackType, ScanResult result)
            {
                base.OnScanResult(callbackType, result);
                if (_weakParent.TryGetTarget(out AndroidRadioProvider owner))
                {
                    owner.OnScanResult(callbackType, result);
                }
            }
        }
    }
}
