/*
 * Two label modes; full is 0 and is therefore the default value.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("E4D2709B-1593-4F20-9B72-7B86589C243D")]
    public enum acLabelMode
    {
        acFullLabel,
        acNumericOnlyLabel
    }
}
