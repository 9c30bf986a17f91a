namespace ESRI.PLTS.Framework.COM {
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using stdole;

/// <summary>
/// The event source interface (event sink helper) for the CoordinateTool event source.
/// </summary>
[
TypeLibType                  (TypeLibTypeFlags.FHidden),
ClassInterface (ClassInterfaceType.None)
]
public sealed class ICoordinateToolEvents_SinkHelper : ICoordinateToolEvents
{
    /// <summary>
    /// The event sink helper constructor.
    /// </summary>
    internal ICoordinateToolEvents_SinkHelper()
    {
        // The cookie stays 0 until the provider's Advise call returns the real one.
        m_dwCookie = 0;
    }

    /// <summary>
    /// The source interface identifier.
    /// </summary>
    public int m_dwCookie;
}

/// <summary>
/// The event source interface (event provider) for the CoordinateTool event source.
/// </summary>
internal sealed partial class ICoordinateToolEvents_EventProvider : ICoordinateToolEvents_Event, IDisposable
{
    /// <summary>
    /// The interface connection point.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// The interface connection point container.
    /// </summary>
    private IConnectionPointContainer m_ConnectionPointContainer;

    /// <summary>
    /// The connection/event sink helpers array.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;

        //ICoordinateToolEvents
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            System.Guid id = new System.Guid(new byte[]{
                0x86, 0x02, 
                0xcb, 0xc8, 
                0x7f, 0x89, 
                0x87, 0x43, 
                0x96, 0x1b, 
                0x31, 0x13, 0x9c, 0x8c, 0xd0, 0x7c});
            // Looks up the connection point for the event interface id built above. The provider
            // and its container are fixed at construction.
            m_ConnectionPointContainer.FindConnectionPoint(ref id, out pConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)pConnectionPoint;
            // The helper list is created together with the connection point, so both exist only
            // after Init.
            m_aEventSinkHelpers = new ArrayList();
        }

    /// <summary>
    /// The event source interface (event provider) constructor.
    /// </summary>
    public ICoordinateToolEvents_EventProvider(Object pUnk)
    {
        // pUnk must implement IConnectionPointContainer, or this cast throws InvalidCastException.
        m_ConnectionPointContainer = (IConnectionPointContainer)pUnk;
    }
    public void Dispose()
    {
        // GC.SuppressFinalize follows so the collector does not repeat the finalization path.
        Finalize();
        GC.SuppressFinalize(this);
    }
}
}
