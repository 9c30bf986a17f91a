namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// Marks a managed object that owns a native wrapper: the wrapper keeps a weak reference to it
    /// (SetInstanceOwner / CreateInstanceOwner) so wrapping the same native object again gives back
    /// the same managed instance.
    /// </summary>
    internal interface ICoreInstanceOwner
    {
    }
}
