/*
 * Enumerates cadastral feature kinds as fixed integer codes, from parcel at 0 to control point at
 * 3.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// The fixed GUID gives this enum a stable COM type identity.
    /// </summary>
    [Guid("5BB44B53-9932-4B61-981B-8533ABF51139")]
    public enum esriCadastralFeatureType
    {
        esriCadastralFeatureParcel = 0,
        esriCadastralFeaturePoint = 1,
        esriCadastralFeatureLine = 2,
        esriCadastralFeatureControlPoint = 3
    }
}
