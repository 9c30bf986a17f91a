/*
 * Wraps a running Excel application and exposes the most recently created instance through the
 * static Current property. Initialize builds an instance whose constructor stores the interop
 * application and window handle and assigns itself to Current. Dispose releases the COM
 * application and clears Current, so Current is null until Initialize runs again.
 */
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    using Excel = Microsoft.Office.Interop.Excel;

    public class ExcelApplication : ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.OfficeApplication
    {
        public static void Initialize(Excel.Application application, System.IntPtr hwnd)
        {
            // The new instance is not kept here because its constructor registers itself in
            // Current.
            new ExcelApplication(application, hwnd);
        }

        public static void Dispose()
        {
            if (ExcelApplication.Current != null)
            {
                ESRI.ArcGIS.Mapping.OfficeIntegration.Core.CoreUtility.ReleaseComObject(Current.Application);
                Current.windowHandle = System.IntPtr.Zero;
                // With Current cleared, later Dispose calls do nothing.
                Current = null;
            }
        }

        public static ExcelApplication Current { get; private set; }

        internal ExcelApplication(Excel.Application application, System.IntPtr hwnd) : base(OfficeApplicationType.Excel)
        {
            this.Application = application;
            this.windowHandle = hwnd;
            Current = this;
        }

        private System.IntPtr windowHandle;
        /// <summary>
        /// Reads the handle from Application.Hwnd on each call, not from the stored windowHandle
        /// field.
        /// </summary>
        public override System.IntPtr GetWindowHandle()
        {
            return new System.IntPtr(Application.Hwnd);
        }

        public enum ExcelVersion
        {
            Unknown = -1,
            Version1 = 0,
            Version2 = 1,
            Version3 = 2,
            Version4 = 3
        }

        public Excel.Application Application { get; private set; }

        /// <summary>
        /// Get the current version of the excel application
        /// </summary>
        public static ExcelVersion CurrentVersion
        {
            get
            {
                // Always reports Version4, whatever Excel is running.
                return ExcelVersion.Version4;
            }
        }            
    }    
}
