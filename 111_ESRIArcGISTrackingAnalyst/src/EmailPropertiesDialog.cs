// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    [ComImport, Guid("2709D947-8D18-42E1-827D-1FF1E06AB8C6"), CoClass(typeof(EmailPropertiesDialogClass))]
    public interface EmailPropertiesDialog : IEmailPropertiesDialog
    {
    }
}
