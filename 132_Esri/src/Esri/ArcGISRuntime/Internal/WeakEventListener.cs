using System;

namespace Esri.ArcGISRuntime.Internal;

/// <summary>
/// An event handler that holds its owner weakly, so that the object raising the event does not keep
/// the owner alive. Once the owner has been collected, the next event detaches the handler.
/// </summary>
/// <remarks>
/// Written from its callers (location display, callout, map view, hosted surface): the caller hooks
/// <see cref="OnEvent"/> to the event, forwards it through <see cref="OnEventAction"/>, and unhooks it
/// in <see cref="OnDetachAction"/>, which <see cref="Detach"/> runs once.
/// </remarks>
internal sealed class WeakEventListener<TInstance, TSource, TEventArgs> where TInstance : class
{
    private readonly WeakReference<TInstance> _weakInstance;

    public WeakEventListener(TInstance instance)
    {
        if (instance == null)
        {
            throw new ArgumentNullException(nameof(instance));
        }

        _weakInstance = new WeakReference<TInstance>(instance);
    }

    /// <summary>Runs for each event while the owner is alive: (owner, source, event args).</summary>
    public Action<TInstance, TSource, TEventArgs>? OnEventAction { get; set; }

    /// <summary>Unhooks the listener: (owner or null once collected, this listener).</summary>
    public Action<TInstance?, WeakEventListener<TInstance, TSource, TEventArgs>>? OnDetachAction { get; set; }

    /// <summary>The handler to hook to the event.</summary>
    public void OnEvent(TSource source, TEventArgs eventArgs)
    {
        if (_weakInstance.TryGetTarget(out var instance))
        {
            OnEventAction?.Invoke(instance, source, eventArgs);
        }
        else
        {
            Detach();
        }
    }

    /// <summary>Unhooks the listener through <see cref="OnDetachAction"/>; later calls do nothing.</summary>
    public void Detach()
    {
        var detach = OnDetachAction;
        OnDetachAction = null;
        if (detach != null)
        {
            _weakInstance.TryGetTarget(out var instance);
            detach(instance, this);
        }
    }
}

/// <summary>
/// The form of <see cref="WeakEventListener{TInstance, TSource, TEventArgs}"/> that also keeps the
/// object raising the event, so that <see cref="OnDetachAction"/> can unhook from it.
/// </summary>
/// <remarks>Written from its caller (the system location data source and its geolocator).</remarks>
internal sealed class WeakEventListener<TInstance, TSource, TSender, TEventArgs> where TInstance : class
{
    private readonly WeakReference<TInstance> _weakInstance;
    private readonly TSource _source;

    public WeakEventListener(TInstance instance, TSource source)
    {
        if (instance == null)
        {
            throw new ArgumentNullException(nameof(instance));
        }

        _weakInstance = new WeakReference<TInstance>(instance);
        _source = source;
    }

    /// <summary>Runs for each event while the owner is alive: (owner, sender, event args).</summary>
    public Action<TInstance, TSender, TEventArgs>? OnEventAction { get; set; }

    /// <summary>Unhooks the listener: (owner or null once collected, source, this listener).</summary>
    public Action<TInstance?, TSource, WeakEventListener<TInstance, TSource, TSender, TEventArgs>>? OnDetachAction { get; set; }

    /// <summary>The handler to hook to the event.</summary>
    public void OnEvent(TSender sender, TEventArgs eventArgs)
    {
        if (_weakInstance.TryGetTarget(out var instance))
        {
            OnEventAction?.Invoke(instance, sender, eventArgs);
        }
        else
        {
            Detach();
        }
    }

    /// <summary>Unhooks the listener through <see cref="OnDetachAction"/>; later calls do nothing.</summary>
    public void Detach()
    {
        var detach = OnDetachAction;
        OnDetachAction = null;
        if (detach != null)
        {
            _weakInstance.TryGetTarget(out var instance);
            detach(instance, _source, this);
        }
    }
}
