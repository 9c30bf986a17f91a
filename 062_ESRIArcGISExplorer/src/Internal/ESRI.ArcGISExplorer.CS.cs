/*
 * Three internal classes share one thread-affinity pattern. Each constructor stores the id
 * returned by Module1.GetCurrentThreadId, initializes Environment and checks for an STA thread.
 * EntryPoint then compares the calling thread against that stored id before guarded work.
 * LocatorResult is a mutable holder for a name, a geometry and an envelope. AddressLocator starts
 * with null-backed wrappers, an empty description and an empty field list that it exposes
 * read-only. ConnectionTest releases its wrapper during Dispose, after the thread check.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGISExplorer.Geometry;
using System.ComponentModel;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Internal;
using System.Collections.ObjectModel;

namespace ESRI.ArcGISExplorer.Internal
{
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute]
    public sealed class LocatorResult : IDisposable
    {
        /// <summary>
        /// Zero means OnConstruction has not run, and EntryPoint relies on that to tell a
        /// construction bug apart from a cross-thread call.
        /// </summary>
        private uint _threadId;
        private string _name;
        private ESRI.ArcGISExplorer.Geometry.Geometry _geometry;
        private Envelope _envelope;

        private void OnConstruction()
        {
            _threadId = Module1.GetCurrentThreadId();
            Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        /// <summary>
        /// If the object was created on thread 5, a call from thread 5 returns at once. A call from
        /// thread 9 reaches the threading exception, and a stored id of 0 gives the internal
        /// exception instead.
        /// </summary>
        private void EntryPoint()
        {
            uint currentThread = Module1.GetCurrentThreadId();
            if (_threadId != currentThread)
            {
                if (_threadId == 0)
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");

                // Throw an exception
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        private void BaseClassOnly()
        {
        }

        /// <summary>
        /// Stores the values as passed, with no null checks, so Location and Extent may be null.
        /// </summary>
        public LocatorResult(string name, ESRI.ArcGISExplorer.Geometry.Geometry geometry,
                            Envelope envelope)
        {
            _name = name;
            _geometry = geometry;
            _envelope = envelope;
            // If the STA check throws, construction fails and no instance reaches the caller.
            OnConstruction();
        }

        private void ReleaseResources()
        {
        }

        public string Name
        {
            get
            {
                string returnValue;

                returnValue = _name;

                return returnValue;
            }
            set
            {
                _name = value;
            }
        }
        public ESRI.ArcGISExplorer.Geometry.Geometry Location
        {
            get
            {
                ESRI.ArcGISExplorer.Geometry.Geometry returnValue;

                returnValue = _geometry;

                return returnValue;
            }
            set
            {
                _geometry = value;
            }
        }
        public Envelope Extent
        {
            get
            {
                Envelope returnValue;

                returnValue = _envelope;

                return returnValue;
            }
            set
            {
                _envelope = value;
            }
        }

        /// <summary>
        /// The disposing flag only decides whether ReleaseResources runs, and that method has no
        /// body here.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
        }

        #region IDisposable

        /// <summary>
        /// Dispose(true) runs ReleaseResources, which does nothing, so a second call has no further
        /// effect.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion


    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute]
    public sealed partial class AddressLocator : IDisposable
    {
        private uint _threadId;
        private readonly LocatorWrapper _ipLocator;
        private readonly LocatorWorkspaceWrapper _ipLocWorkspace;
        private List<string> _inputFields;
        private string _description;

        private void OnConstruction()
        {
            _threadId = Module1.GetCurrentThreadId();
            Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        private void EntryPoint()
        {
            uint currentThread = Module1.GetCurrentThreadId();
            if (_threadId != currentThread)
            {
                if (_threadId == 0)
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");

                // Throw an exception
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        private void BaseClassOnly()
        {
        }

        /// <summary>
        /// Both wrappers are built around null, so the locator starts without a locator or
        /// workspace object behind it.
        /// </summary>
        public unsafe AddressLocator()
        {
            _ipLocator = new LocatorWrapper(null);
            _ipLocWorkspace = new LocatorWorkspaceWrapper(null);
            _description = "";
            OnConstruction();
            // Assigned after OnConstruction, so InputFields is empty rather than null once
            // construction succeeds.
            _inputFields = new List<string>();
        }

        private void ReleaseResources()
        {
        }

        public ReadOnlyCollection<string> InputFields
        {
            get
            {
                // A ReadOnlyCollection wraps the list rather than copying it, so later changes to
                // _inputFields show through to callers that hold the collection.
                var returnValue = new ReadOnlyCollection<string>(_inputFields);
                return returnValue;
            }
        }

        public string Description
        {
            get
            {
                // Starts as the empty string set in the constructor, never null, and has no public
                // setter.
                var returnValue = _description;
                return returnValue;
            }
        }

        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
        }

        #region IDisposable

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

    }

    [ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class ConnectionTest : IDisposable
    {
        uint _threadId;
        readonly ConnectionTestWrapper _iConnectionTest;

        private void OnConstruction()
        {
            _threadId = Module1.GetCurrentThreadId();
            Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        private void EntryPoint()
        {
            uint currentThread = Module1.GetCurrentThreadId();
            if (_threadId != currentThread)
            {
                if (_threadId == 0)
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");

                // Throw an exception
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        private void BaseClassOnly()
        {
        }

        /// <summary>
        /// The thread check comes first, so disposing from a thread other than the creating one
        /// throws before Release is reached.
        /// </summary>
        private void ReleaseConnectionTest()
        {
            EntryPoint();

            _iConnectionTest.Release();
        }

        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseConnectionTest();
            }
        }

        #region IDisposable
        /// <summary>
        /// Each call goes through ReleaseConnectionTest, so every Dispose call repeats both the
        /// thread check and the Release call.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }

}
