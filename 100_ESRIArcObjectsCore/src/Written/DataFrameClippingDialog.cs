// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("C6BB8296-763B-426E-8AF5-D80254DDCAD7")]
    [CoClass(typeof(DataFrameClippingDialogClass))]
    public interface DataFrameClippingDialog : IDataFrameClippingDialog
    {
    }
}
