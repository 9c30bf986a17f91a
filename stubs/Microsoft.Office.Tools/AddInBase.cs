// Stands in for the add-in base class of the Office add-in runtime: the host creates the add-in, calls
// Initialize and raises Startup; on unload it raises Shutdown.
using System;

namespace Microsoft.Office.Tools
{
    public abstract class AddInBase
    {
        public event EventHandler Startup;

        public event EventHandler Shutdown;

        /// <summary>Called by the host once the add-in is created, before Startup.</summary>
        protected virtual void Initialize()
        {
        }

        /// <summary>What the host does when it loads the add-in.</summary>
        public void OnStartup()
        {
            Initialize();
            Startup?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Called by the host when it loads the add-in's ribbon; the add-in gives its ribbon object.</summary>
        protected virtual object CreateRibbonExtensibilityObject()
        {
            return null;
        }

        /// <summary>What the host does when it loads the add-in's ribbon.</summary>
        public object LoadRibbon()
        {
            return CreateRibbonExtensibilityObject();
        }

        /// <summary>What the host does when it unloads the add-in.</summary>
        public void OnShutdown()
        {
            Shutdown?.Invoke(this, EventArgs.Empty);
        }
    }
}
