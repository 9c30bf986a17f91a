/*
 * Five renderer kinds valued 0 to 4 in declaration order; the general renderer is 0 and is
 * therefore the default.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("7BE2D6EB-6951-4F1F-AF27-8A157611DD0F")]
    public enum esriNetworkRendererType
    {
        esriNetworkRenderer,
        esriNetworkSystemJunctionRenderer,
        esriNetworkJunctionRenderer,
        esriNetworkEdgeRenderer,
        esriNetworkTurnRenderer
    }
}
