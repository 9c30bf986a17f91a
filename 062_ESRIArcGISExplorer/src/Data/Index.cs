/*
 * Describes an attribute index as a name, an ordered list of distinct column names, and
 * unique/ascending flags, wrapping the geodatabase index COM object through the IndexCore in
 * _core. The public constructors create a new definition with unique false and ascending true. The
 * name and column list can be edited only while _preExisting is false. After that, renaming throws
 * and column additions are silently dropped. Every public member starts with EntryPoint, which
 * checks disposal, calls Construct if no pointer is attached and then checks the pointer and
 * thread.
 */
namespace ESRI.ArcGISExplorer.Data
{
    using ESRI.ArcGISExplorer;
    using ESRI.ArcGISExplorer.Internal;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public sealed partial class Index : IDisposableWrapper
    {
        /// <summary>
        /// IndexCore is a struct held by value in this field, and calls through it change this
        /// field directly.
        /// </summary>
        private protected IndexCore _core;
        private unsafe esriGeoDatabase.IIndex* _pwFieldIIndex;
        private unsafe esriGeoDatabase.IIndexEdit* _pwFieldIIndexEdit;
        /// <summary>
        /// True for a wrapper around an index that already exists. It freezes the name and column
        /// list.
        /// </summary>
        private bool _preExisting;
        /// <summary>
        /// Keeps insertion order, and the Contains checks in the add methods keep each name to one
        /// entry.
        /// </summary>
        private List<string> _columnNames;
        private string _idxName;
        private bool _unique;
        private bool _ascending;

        internal unsafe IUnknown* GetIUnknown()
        {
            return this._core._pwIUnknown(this);
        }

        internal unsafe void AttachNew(IUnknown* pUnk)
        {
            this._core.AttachNew(this, pUnk);
        }

        internal unsafe void SetIUnknown(IUnknown* pUnk)
        {
            this._core.SetIUnknown(this, pUnk);
        }

        void IDisposableWrapper.OnReleased()
        {
            this._core.Disposed = true;
        }

        string IDisposableWrapper.GetDescriptor()
        {
            return base.GetType().Name;
        }

        private string GetInfo()
        {
            return this._core.GetInfo(this);
        }

        private protected void OnConstruction()
        {
            this._core.OnConstruction(this);
        }

        private protected unsafe IUnknown* _pwIUnknown
        {
            get
            {
                return this._core._pwIUnknown(this);
            }
        }

        private protected bool Attached
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._core.Attached;
            }
        }

        private protected void Guard()
        {
            this._core.Guard(this);
        }

        private protected void EntryPoint()
        {
            this._core.Guard(this);
        }

        private protected void EntryPointLazy()
        {
            this._core.EntryPointLazy(this);
        }

        private protected unsafe int CoCreate(_GUID* clsid)
        {
            return this._core.CoCreate(this, clsid);
        }

        private protected void Verify(int hr)
        {
            this._core.Verify(hr);
        }

        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public int GetRefCount()
        {
            return this._core.GetRefCount();
        }

        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public object InternalObject
        {
            get
            {
                return this._core.GetInternalObject(this);
            }
        }

        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        internal unsafe esriGeoDatabase.IIndex* GetIIndex()
        {
            return this._pwIIndex;
        }

        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        internal unsafe esriGeoDatabase.IIndexEdit* GetIIndexEdit()
        {
            return this._pwIIndexEdit;
        }

        /// <summary>
        /// Does no setup: _columnNames stays null and OnConstruction is not called here.
        /// </summary>
        private Index()
        {
        }

        public Index(string indexName, string[] columnNames)
        {
            this._preExisting = false;
            // Six is only the starting capacity; the list grows past it as needed.
            this._columnNames = new List<string>(6);
            this._idxName = indexName;
            this._unique = false;
            this._ascending = true;
            // Setup runs before any names are added, because the add methods pass through
            // EntryPoint and its core checks.
            this.OnConstruction();
            this.AddColumnNames(columnNames);
        }

        public Index(string indexName, string columnName)
        {
            this._preExisting = false;
            this._columnNames = new List<string>(6);
            this._idxName = indexName;
            this._unique = false;
            this._ascending = true;
            this.OnConstruction();
            this.AddColumnName(columnName);
        }

        public Index(string columnName)
        {
            this._preExisting = false;
            this._columnNames = new List<string>(6);
            // Names the index after its column, so new Index("OWNER") gives index name OWNER over
            // column OWNER.
            this._idxName = columnName;
            this._unique = false;
            this._ascending = true;
            this.OnConstruction();
            this.AddColumnName(columnName);
        }

        public string Name
        {
            set
            {
                this.EntryPoint();
                // Throws ExplorerException for an existing index. Otherwise the value is only
                // stored in _idxName.
                this.CheckPreExisting();
                this._idxName = value;
            }
        }

        public void AddColumnName(string columnName)
        {
            this.EntryPoint();
            // Duplicates and additions to an existing index are ignored without error. For
            // example, adding "A" to ["A","B"] leaves the list unchanged.
            if (!this._preExisting && !this._columnNames.Contains(columnName))
            {
                this._columnNames.Add(columnName);
            }
        }

        public void AddColumnNames(string[] columnNames)
        {
            this.EntryPoint();
            // Only when the index is not pre-existing is the array enumerated, so a null array
            // throws NullReferenceException just in that case. Names are appended in order and
            // repeats are skipped, so ["X","Y","X"] yields X, Y.
            if (!this._preExisting)
            {
                foreach (string str in columnNames)
                {
                    if (!this._columnNames.Contains(str))
                    {
                        this._columnNames.Add(str);
                    }
                }
            }
        }

        public ReadOnlyCollection<string> GetColumnNames()
        {
            this.EntryPoint();
            // ReadOnlyCollection wraps the live list rather than copying it, so names added later
            // also appear in a collection already returned.
            return (new ReadOnlyCollection<string>(this._columnNames));
        }

        internal void Destroy()
        {
        }

        private void CheckPreExisting()
        {
            if (this._preExisting)
            {
                throw new ExplorerException("Unable to change properties of an existing index");
            }
        }
    }
}
