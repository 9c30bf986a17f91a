/*
 * Wraps a geodatabase field COM object as the public Column type. Lifetime, thread checks and
 * pointer handling are handed to the ColumnCore in _core, while the wrapper keeps column state
 * such as the subtype set and the domain flag. Members that need the COM object call EntryPoint
 * first; it checks for disposal, builds the object if none is attached and checks the calling
 * thread. Domain lookups only work after ColSubtypes has been assigned; until then they throw.
 */
namespace ESRI.ArcGISExplorer.Data
{
    using ESRI.ArcGISExplorer;
    using ESRI.ArcGISExplorer.Internal;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public sealed partial class Column : IDisposableWrapper
    {
        /// <summary>
        /// ColumnCore is a struct, so each this._core call changes this field in place. A copy held
        /// in a local would keep pointer and disposal changes to itself.
        /// </summary>
        private protected ColumnCore _core;
        private unsafe esriGeoDatabase.IFieldEdit* _pwFieldIFieldEdit;
        private unsafe esriGeoDatabase.IField* _pwFieldIField;
        private bool _preExisting;
        private bool _hasDomain;
        private readonly TableHandle _parentTable;
        /// <summary>
        /// Null until set through ColSubtypes. While it is null, CheckSubtypesExist rejects domain
        /// lookups.
        /// </summary>
        private Subtypes _subtypes;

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
            // The core's Disposed setter accepts only true, so this cannot be undone. After it
            // runs, every guarded call on this column throws ObjectDisposedException.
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

        /// <summary>
        /// Runs the same core checks as Guard: disposal first, then construction if no pointer is
        /// attached, then pointer and thread validation.
        /// </summary>
        private protected void EntryPoint()
        {
            this._core.Guard(this);
        }

        private protected void EntryPointLazy()
        {
            // A lighter check that covers only thread and disposal. It neither needs nor creates
            // the COM object.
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
        internal unsafe esriGeoDatabase.IFieldEdit* GetIFieldEdit()
        {
            return this._pwIFieldEdit;
        }

        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        internal unsafe esriGeoDatabase.IField* GetIField()
        {
            return this._pwIField;
        }

        internal Subtypes ColSubtypes
        {
            get
            {
                return this._subtypes;
            }
            set
            {
                this._subtypes = value;
            }
        }

        public bool HasDomain
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._hasDomain;
            }
        }

        public sealed override int GetHashCode()
        {
            this.EntryPoint();
            // Combines the alias, name and column type hashes with XOR, so columns with equal
            // values collide. When AliasName equals Name, those two hashes cancel and only the
            // type's hash is left.
            return (((this.AliasName.GetHashCode() ^ this.Name.GetHashCode()) ^ ((ColumnType)this.Type).GetHashCode()));
        }

        public Domain GetDomain(string subtypeName)
        {
            // Throws NotSupportedException unless a subtype set is attached. The lookup is keyed
            // by this column's Name together with the subtype, given by name here and by integer
            // value in the overload below.
            this.CheckSubtypesExist();
            return (this._subtypes.Helper.GetDomain(this.Name, subtypeName));
        }

        public Domain GetDomain(int subtypeValue)
        {
            this.CheckSubtypesExist();
            return (this._subtypes.Helper.GetDomain(this.Name, subtypeValue));
        }

        public Index CreateIndex()
        {
            // Passes the column's own Name to the overload as the index name.
            return this.CreateIndex(this.Name);
        }

        internal void Destroy()
        {
        }

        private protected void CheckSubtypesExist()
        {
            if (this._subtypes == null)
            {
                throw new NotSupportedException("This method is only supported on Columns acquired from ColumnCollections");
            }
        }

        private unsafe esriGeoDatabase.ITable* ParentTable
        {
            set
            {
                // The property is write-only and hands the raw table pointer to the TableHandle's
                // op_Assign.
                this._parentTable.op_Assign(value);
            }
        }
    }
}
