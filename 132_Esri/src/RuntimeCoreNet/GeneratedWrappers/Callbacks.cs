/*
 * Declares the two callback shapes for KML interactive events, each in two forms: an interface for
 * a receiving object and a delegate type. Both forms take a single bool and return nothing.
 */
using System;
using System.Collections.Concurrent;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Ogc;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Security;
using Esri.ArcGISRuntime.Tasks;
using Esri.ArcGISRuntime.Tasks.Geocoding;
using Esri.ArcGISRuntime.Tasks.Offline;

namespace RuntimeCoreNet.GeneratedWrappers
{
    #region Interface
    #region ICoreCallback_KMLInteractiveEvents_ExecuteNextEventCallback
    /// <summary>
    /// An implementing object receives the callback through this one method rather than through a
    /// delegate.
    /// </summary>
    internal interface ICoreCallback_KMLInteractiveEvents_ExecuteNextEventCallback
    {
        void ExecuteNextEventCallback(bool outValidEvent);
    }
    #endregion ICoreCallback_KMLInteractiveEvents_ExecuteNextEventCallback
    #region ICoreCallback_KMLInteractiveEvents_IsEscapeKeyCallback
    internal interface ICoreCallback_KMLInteractiveEvents_IsEscapeKeyCallback
    {
        void IsEscapeKeyCallback(bool outIsEscapeKey);
    }
    #endregion ICoreCallback_KMLInteractiveEvents_IsEscapeKeyCallback
    #endregion Interface
    #region Delegate
    #region PrivateCoreKMLInteractiveEvents_ExecuteNextEventCallback
    /// <summary>
    /// The delegate form has the same single bool parameter as the matching interface method, so
    /// either form can carry the same value.
    /// </summary>
    internal delegate void PrivateCoreKMLInteractiveEvents_ExecuteNextEventCallback(
        bool outValidEvent
    );
    #endregion PrivateCoreKMLInteractiveEvents_ExecuteNextEventCallback
    #region PrivateCoreKMLInteractiveEvents_IsEscapeKeyCallback
    internal delegate void PrivateCoreKMLInteractiveEvents_IsEscapeKeyCallback(
        bool outIsEscapeKey
    );
    #endregion PrivateCoreKMLInteractiveEvents_IsEscapeKeyCallback
    #endregion Delegate
}
