/*
 * Lists the modes for adding an animation, each pinned to a fixed integer value, plus an Unknown
 * member.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Ogc;
using Esri.ArcGISRuntime.Tasks.Geocoding;
using Esri.ArcGISRuntime.Tasks.Offline;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Mapping.Popups;
using Esri.ArcGISRuntime.Tasks.NetworkAnalysis;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Security;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.UI;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Tasks;
using Esri.ArcGISRuntime.RealTime;

namespace RuntimeCoreNet.GeneratedWrappers
{
    #region Enum
    #region CoreAnimationAddMode
    internal enum CoreAnimationAddMode
    {
        /// <summary>
        /// The values are explicit, so each member keeps its integer even if the members are
        /// reordered.
        /// </summary>
        Queue = 0,
        CancelPrevious = 1,
        Aggregate = 2,
        ReplacePending = 3,
        /// <summary>
        /// Unknown is -1, outside the 0 to 3 range of the named modes, so it cannot collide with
        /// them.
        /// </summary>
        Unknown = -1,
    }
    #endregion CoreAnimationAddMode
    #endregion Enum
}
