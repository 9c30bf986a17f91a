// Written from its callers.
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace ESRI.ArcGIS.Carto
{
    internal sealed partial class IBasicOverposterEvents_EventProvider
    {
        /// <summary>
        /// Shared connection point for all label sinks; Finalize unadvises every helper on it, then
        /// releases it and nulls it.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Advised sink helpers, each holding its own cookie; set to null on Finalize.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
    }
}
