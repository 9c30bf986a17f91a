/*
 * Wraps a geodatabase feature dataset and its name object so that they can be used from .NET and
 * released on demand. The native pointers are handed to a DatasetNameWrapper helper, and every
 * member here works through that helper. EntryPoint asks the helper to guard access, Uid reads the
 * helper's name string, and the IDisposableWrapper release callback and Dispose both pass their
 * work on to the helper.
 */
namespace ESRI.ArcGISExplorer.Data
{
    using ESRI.ArcGISExplorer.Internal;
    using System;

    public sealed partial class GeodatabaseFolder : IDisposableWrapper, IDisposable
    {
        private DatasetNameWrapper _namesHelper;

        private void OnConstruction()
        {
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        private void EntryPoint()
        {
            this._namesHelper.Guard();
        }

        void IDisposableWrapper.OnReleased()
        {
            this._namesHelper.Released();
        }

        string IDisposableWrapper.GetDescriptor()
        {
            // The descriptor is the runtime type name, which is "GeodatabaseFolder" because the
            // class is sealed.
            string name = base.GetType().Name;
            return name;
        }

        private void ReleaseNamesHelper()
        {
            IDisposable disposable1 = this._namesHelper;
            // The helper is null when an instance comes from the parameterless private
            // constructor, so there may be nothing to dispose.
            if (disposable1 != null)
            {
                disposable1.Dispose();
            }
        }

        internal string Uid
        {
            get
            {
                return this._namesHelper.NameString;
            }
        }

        private GeodatabaseFolder()
        {
        }

        internal unsafe GeodatabaseFolder(global::esriGeoDatabase.IFeatureDataset* pDataset, global::esriGeoDatabase.IFeatureDatasetName* pName)
        {
            this._namesHelper = new DatasetNameWrapper(pDataset, pName, this);
            // The environment is initialised and the STA thread is checked only after the helper
            // already holds the dataset and name pointers.
            this.OnConstruction();
        }

        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The helper is released only when Dispose is called directly; with disposing
                // false nothing is freed.
                this.ReleaseNamesHelper();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
