using System;

namespace ESRI.ArcGISExplorer.Internal
{
    /// <summary>
    /// Maintains the reference identity of Workspaces and Datasets.
    /// </summary>
    internal partial class DatasetNameWrapper : IDisposable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DatasetNameWrapper"/> class.
        /// </summary>
        /// <param name="dataset">The dataset associated with this DatasetNameWrapper instance.</param>
        /// <param name="name">The name associated with this DatasetNameWrapper instance.</param>
        /// <param name="owner">The wrapper owning this DatasetNameWrapper.</param>
        internal unsafe DatasetNameWrapper(esriGeoDatabase.IFeatureDataset* dataset, esriGeoDatabase.IFeatureDatasetName* name, IDisposableWrapper owner)
        {
            // Both pointers are cleared before Init so HasName and HasDataset stay false if Init
            // throws.
            _dataset = null;
            _name = null;
            _owner = owner;
            Init(name, dataset);
        }

        /// <summary>
        /// Called when the owner releases us.
        /// </summary>
        internal unsafe void Released()
        {
            // After this, Guard throws ObjectDisposedException, and the pointers are dropped
            // without being used again.
            _released = true;
            _name = null;
            _dataset = null;
        }

        /// <summary>
        /// Gets the owner.
        /// </summary>
        internal IDisposableWrapper Owner
        {
            get { return _owner; }
        }

        /// <summary>
        /// Gets the thread ID.
        /// </summary>
        internal uint ThreadID
        {
            get { return ((uint)_threadId); }
        }

        /// <summary>
        /// Gets a string uniquely identifying the item referenced by this workspace.
        /// </summary>
        internal string NameString
        {
            get { return _nameString; }
        }

        private string _nameString;

        /// <summary>
        /// Gets a value indicating whether this instance has a name.
        /// </summary>
        internal unsafe bool HasName
        {
            // True until Released is called, provided Init was given a non-null name.
            get { return _name != null; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has a dataset.
        /// </summary>
        internal unsafe bool HasDataset
        {
            get { return _dataset != null; }
        }

        /// <summary>
        /// Gets or sets the dataset.
        /// </summary>
        internal unsafe esriGeoDatabase.IFeatureDataset* Dataset
        {
            get
            {
                return _dataset;
            }

            set
            {
                _dataset = value;
            }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        internal unsafe esriGeoDatabase.IFeatureDatasetName* Name
        {
            get
            {
                // Throws if the wrapper has been released or is called from a thread other than
                // the creating one.
                Guard();
                esriGeoDatabase.IFeatureDatasetName* name = null;

                // A name is required; a dataset alone is not enough, and the two exceptions tell
                // apart having nothing from having only a dataset.
                if (_name == null)
                {
                    if (_dataset == null)
                    {
                        throw new InternalException("This NamesHelper instance has neither an IName nor an IDataset");
                    }
                    else
                    {
                        throw new ExplorerException("This NamesHelper instance has no IName, this is required to maintain reference identity");
                    }                    
                }
                
                name = _name;
                return name;
            }    
        }

        private unsafe esriGeoDatabase.IFeatureDataset* _dataset;
        private unsafe esriGeoDatabase.IFeatureDatasetName* _name;
        private IDisposableWrapper _owner;

        // Thread id at time of creation. Used to check for calling from illegal threads.
        private int _threadId;

        private bool _released;

        /// <summary>
        /// Checks if the item has been released or is being accessed from an illegal thread.
        /// </summary>
        internal void Guard()
        {
            if (_released)
            {
                throw new System.ObjectDisposedException(typeof(esriGeoDatabase.IFeatureDataset).Name, "Wrapper has been released.");
            }

            // Checked after the release flag, so a released wrapper reports disposal even on the
            // wrong thread.
            if (_threadId != (int)NativeMethods.GetCurrentThreadId())
            {
                throw new ThreadingException("Invalid thread to call object on, this object must only be called on the thread it was created on.");
            }
        }

        /// <summary>
        /// Dispose of this instance's resources.
        /// </summary>
        /// <param name="disposing">A value indicating whether to release managed resources or not.</param> 
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Destroy();
            }
        }
       
        /// <summary>
        /// Dispose of this instance's resources.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #region Private helper methods

        /// <summary>
        /// Initialiser helper.
        /// </summary>
        /// <param name="name">iname pointer to set.</param>
        /// <param name="dataset">idataset pointer to set.</param>
        private unsafe void Init(esriGeoDatabase.IFeatureDatasetName* name, esriGeoDatabase.IFeatureDataset* dataset)
        {
            // The thread id must be set before reading Name, because Name calls Guard, which
            // compares against it.
            _threadId = (int)NativeMethods.GetCurrentThreadId();
            _name = name;
            // Reading Name here throws if the name pointer is null, so a wrapper cannot be built
            // without a name.
            _nameString = GetNameString(Name);
            
            if (_nameString == null)
            {
                throw new InternalException("Null namestring for nameshelper.");
            }

            // Dataset is optional; a null argument leaves _dataset null from the constructor.
            if (dataset != null)
            {
                Dataset = dataset;                
            }
        }
        #endregion 
    }
}
