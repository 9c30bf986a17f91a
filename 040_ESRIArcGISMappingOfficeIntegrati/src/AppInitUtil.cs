/*
 * Holds process-wide host state: activation, whether the host is Excel, its locale id and version,
 * display scaling and decimal separator. It also carries a one-shot initialization signal. The
 * single instance is created lazily under a lock, and its properties are plain settable values
 * without checks.
 */
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core.Resources;

#pragma warning disable 1591
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    public sealed class AppInitUtil
    {
        private static volatile AppInitUtil instance = null;
        private static object syncRoot = new object();

        private AppInitUtil()
        {
            
        }

        public bool IsActivated
        {
            get;
            set;
        }

        public bool IsExcel { get; set; }
        public int ExcelLcid { get; set; }
        public float ExcelVersion { get; set; }
        public float WindowsScalingLevel { get; set; }
        public string DecimalSeparator
        {
            get;
            set;
        }

        /// <summary>
        /// Raised once the host's start-up work is done (Initialize).
        /// </summary>
        public event System.EventHandler Initialized;

        public bool IsInitialized { get; private set; }

        /// <summary>
        /// IsInitialized is set before the event fires, so handlers already see true; the delegate
        /// is copied first so an unsubscribe cannot null it between check and call.
        /// </summary>
        public void Initialize()
        {
            IsInitialized = true;
            var handler = Initialized;
            if (handler != null)
                handler(this, System.EventArgs.Empty);
        }

        public static AppInitUtil Instance
        {
          get 
          {
              // The volatile field lets later calls skip the lock, and the second check stops two
              // racing first calls from each creating an instance.
              if (instance == null)
              {
                  lock (syncRoot)
                  {
                      if (instance == null)
                          instance = new AppInitUtil();
                  }
              }

              return instance;
          }
        }
    }
}
