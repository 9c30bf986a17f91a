/*
 * Records the host hook objects handed to the add-in so that other code can look them up by
 * interface. The first instance to be initialised becomes the shared static manager and owns the
 * hook list. Later instances add any hook not already present to that list and return false.
 * GetHook scans the list in registration order, and Shutdown on any instance clears the shared
 * manager.
 */
using System;
using ESRI.ArcGIS.Desktop.AddIns;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace CaseUI.SchemaGenerationWizard.Internal
{
    [DebuggerNonUserCode]
    [StartupObjectAttribute]
    public sealed class AddInStartupObject : AddInEntryPoint
    {

        /// <summary>
        /// Hide the implementation class from customization.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public AddInStartupObject( )
        {
        }

        static AddInStartupObject _sAddInHostManager;
        
        List<object> m_addinHooks;
        
        [DebuggerNonUserCode]
        [EditorBrowsable( EditorBrowsableState.Never )]
        protected override bool Initialize(object hook)
        {
            // Only the first call returns true. The list lives on the first instance, so later
            // instances never create their own.
            bool isFirst = (_sAddInHostManager == null);
	        if (isFirst)
	        {
		        _sAddInHostManager = this;
		        m_addinHooks = new System.Collections.Generic.List<object>();
		        m_addinHooks.Add(hook);
	        }
            else if (!_sAddInHostManager.m_addinHooks.Contains(hook))
	        {
		        // A hook already in the list is not added again, so each hook appears once.
		        _sAddInHostManager.m_addinHooks.Add(hook);
	        }

	        return isFirst;
        }

        [DebuggerNonUserCode]
        [EditorBrowsable( EditorBrowsableState.Never )]
        protected override void Shutdown()
        {
            // After this, GetHook returns null until another Initialize registers a hook.
            _sAddInHostManager = null;
	        m_addinHooks = null;
        }

        [DebuggerNonUserCode]
        [EditorBrowsable( EditorBrowsableState.Never )]
        internal static T GetHook<T>( ) where T : class
        {
	        // Returns the first registered hook that implements T. It returns null when no hook
	        // matches or when no instance has been initialised.
	        if (_sAddInHostManager != null)
	        {
		        foreach (object hook in _sAddInHostManager.m_addinHooks)
		        {
			        if (hook is T)
			        {
				        return (hook as T);
			        }
		        }
	        }
	        return default(T);
        }

        public static AddInStartupObject GetThis()
        {
	        return _sAddInHostManager;
        }

    }
}
