/*
 * Raises PropertyChanged for one or several property names. It calls the handler directly when no
 * marshaling is needed and posts it to the given SynchronizationContext otherwise.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;

namespace Esri.ArcGISRuntime.Internal
{
  internal static class EventHelper
  {
    public static void InvokeSyncContext(this PropertyChangedEventHandler? pce, SynchronizationContext? context, object caller,
      string propertyName)
    {
      // A null handler means no subscribers, so nothing is raised.
      if (pce == null) return;
      // If on same thread or no sync context
      if (context == null || context == SynchronizationContext.Current || context == NoSyncContext)
      {
        pce(caller, new PropertyChangedEventArgs(propertyName));
      }
      else
      {
        context.Post((o) => pce(caller, new PropertyChangedEventArgs(propertyName)), null);
      }
    }

    public static void InvokeSyncContext(this PropertyChangedEventHandler? pce, SynchronizationContext? context, object caller,
      IEnumerable<string> propertyNames)
    {
      if (pce == null) return;
      // If on same thread or no sync context
      if (context == null || context == SynchronizationContext.Current || context == NoSyncContext)
      {
        foreach (var n in propertyNames)
        {
          pce(caller, new PropertyChangedEventArgs(n));
        }
      }
      else
      {
	      // The names are enumerated inside the posted callback, so a lazily built sequence is
	      // evaluated later on the context's thread and not at the time of the call.
	      context.Post((o) =>
	      {
		      foreach ( var n in propertyNames )
		      {
			      pce( caller, new PropertyChangedEventArgs( n ) );
		      }
	      }, null );
      }
    }

    /// <summary>
    /// A marker instance compared by reference: passing it forces synchronous invocation even from
    /// another thread.
    /// </summary>
    public static SynchronizationContext NoSyncContext { get; } = new();

  }
}
