/*
 * Implements ICoreLoadable on top of CoreWrapperBase with four read-only properties, three
 * callback setters and the no-argument Load and RetryLoad methods. Every member, including handle
 * destruction and DisposeCallbacks, throws NotSupportedException when called.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreLoadableImage : CoreWrapperBase, ICoreLoadable
    {
        protected override unsafe void PrivateDestroyHandle(IntPtr* b) { throw new NotSupportedException("Linked away"); }

        protected override void DisposeCallbacks() { throw new NotSupportedException("Linked away"); }

        public String URI { get { throw new NotSupportedException("Linked away"); } }

        public CoreImage Image { get { throw new NotSupportedException("Linked away"); } }

        public CoreError LoadError { get { throw new NotSupportedException("Linked away"); } }

        public CoreLoadStatus LoadStatus { get { throw new NotSupportedException("Linked away"); } }

        /// <summary>
        /// Each of the three setters takes a distinct ICoreCallback interface, so the compiler
        /// rejects a callback of the wrong kind passed to the wrong setter.
        /// </summary>
        public void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading b) { throw new NotSupportedException("Linked away"); }

        public void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged b) { throw new NotSupportedException("Linked away"); }

        public void SetRequestRequiredCallback(ICoreCallback_Request_RequestRequired b) { throw new NotSupportedException("Linked away"); }

        public void Load() { throw new NotSupportedException("Linked away"); }

        public void RetryLoad() { throw new NotSupportedException("Linked away"); }
    }
}
