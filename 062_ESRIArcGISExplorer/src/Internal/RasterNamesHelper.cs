/*
 * Holds a raster dataset's name pointer, an optional raster dataset pointer, the derived name
 * string and the owning wrapper, all bound to the thread that created the helper. The constructor
 * clears both pointers and stores the owner before Init records the thread id, sets the name,
 * derives the name string and attaches any dataset. Access to Name passes through Guard, so it
 * fails after Released or from a different thread.
 */
using System;
using esriGeoDatabase;
using System.Runtime.InteropServices;

namespace ESRI.ArcGISExplorer.Internal
{
    internal unsafe partial class RasterNamesHelper : System.IDisposable
	{
        private string _nameString;
        private IRasterDataset* _dataset;
        private IRasterDatasetName* _name;
        private IDisposableWrapper _owner;
        private int _threadId;
        /// <summary>
        /// Becomes true in Released, after which every guarded access throws
        /// ObjectDisposedException.
        /// </summary>
        private bool _released;

        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentThreadId();

        /// <summary>
        /// Clears both pointers and the usable state together; this method makes no release call on
        /// them.
        /// </summary>
        internal void Released()
        {
				_released = true;
			_name = null;
			_dataset = null;
        }

        internal IDisposableWrapper Owner
        {
            get { return _owner; }
        }

        internal uint ThreadID
        {
            get { return (uint)_threadId; }
        }

        internal string NameString
        {
            get { return _nameString; }
        }

        internal bool HasName
        {
            get { return _name != null; }
        }

        internal bool HasDataset
        {
            get { return _dataset != null; }
        }

        internal IRasterDataset* Dataset { get { return _dataset; } set { _dataset = value; } }

        /// <summary>
        /// Throws whenever no name is held: InternalException if the dataset is missing too,
        /// otherwise ExplorerException, because the name is needed for reference identity. The
        /// dataset pointer alone is never enough.
        /// </summary>
        internal IRasterDatasetName* Name
        {
            get
            {
                Guard();

                IRasterDatasetName* p = null;
                if (_name == null)
                {
                    if (_dataset == null)
                    {
                        string msg = "This NamesHelper instance has neither an IName nor an IDataset";
                        throw new InternalException(msg);
                    }
                    else
                    {
                        string msg = "This NamesHelper instance has no IName, this is required to maintain reference identity";
                        throw new ExplorerException(msg);
                    }
                }
                else
                    p = _name;

                return p;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Checks the released state first, so a released helper reports disposal rather than a
        /// thread mismatch.
        /// </summary>
        internal void Guard()
        {
            if (_released)
                throw new System.ObjectDisposedException(typeof(IRasterDataset).Name, "Wrapper has been released.");

            if (_threadId != (int)GetCurrentThreadId())
                throw new ThreadingException("Invalid thread to call object on, this object must only be called on the thread it was created on.");
        }
		#region IDisposable

        protected virtual void Dispose(bool all)
		{
			if (all == true) this.Null();
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		#endregion

        internal RasterNamesHelper(IRasterDataset* dataset, IRasterDatasetName* name, IDisposableWrapper owner) 
        { 
			this._dataset = null;
			this._name = null;

			_owner = owner;

			Init(name, dataset); 
        }

        /// <summary>
        /// Records the thread before reading Name back, because that read runs Guard against the
        /// stored id. Passing a null name makes the read throw, so a name is required and the
        /// dataset is not.
        /// </summary>
        private void Init(IRasterDatasetName* name, IRasterDataset* dataset)
        {
            _threadId = (int)GetCurrentThreadId();

            Name = name;

            _nameString = GetNameString(Name);
            // A null name string aborts construction, so NameString is non-null on every helper
            // that was built.
            if (_nameString == null) throw new InternalException("Null namestring for nameshelper.");

            if (dataset != null) Dataset = dataset;
        }
    }
}
