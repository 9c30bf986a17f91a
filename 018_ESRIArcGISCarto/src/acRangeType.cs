/*
 * Three range kinds: exact is 0, range 1 and all other values 2.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("C0404B8A-ED2B-4B04-8DA2-A4ECB10A65BF")]
    public enum acRangeType
    {
        acExactValue,
        acRangeOfValues,
        acAllOtherValues
    }
}
