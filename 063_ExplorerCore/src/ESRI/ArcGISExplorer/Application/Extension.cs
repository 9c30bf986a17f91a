namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// Base for add-in extensions: started once the application is ready and shut down with it;
    /// the hooks do nothing unless a subclass overrides them.
    /// </summary>
    public abstract class Extension
    {
        public virtual void OnStartup() { }
        public virtual void OnShutdown() { }
    }
}
