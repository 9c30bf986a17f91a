using System;
using System.IO;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The add-in object behind a ribbon control: found by the control's ID in the runtime's
    /// add-ins, then in the configuration's, and created on first use. Error is true when it can't
    /// be found or is not a T; ReportError shows a fault of the add-in's code to the user.
    /// </summary>
    internal class AddInImplementation<T> where T : class
    {
        private readonly string _id;
        private AddIn _addIn;
        private T _impl;
        private bool _loaded;

        public AddInImplementation(string id)
        {
            _id = id;
        }

        public T Impl
        {
            get
            {
                Load();
                return _impl;
            }
        }

        public bool Error
        {
            get
            {
                Load();
                return _impl == null;
            }
        }

        private void Load()
        {
            if (_loaded)
                return;
            _loaded = true;
            _addIn = AddInRuntime.GetAddIn(_id);
            if (_addIn != null)
                _impl = _addIn.InternalObject as T;
        }

        public void ReportError(string what, string details)
        {
            string caption = _addIn != null ? _addIn.Caption : _id;
            string file = _addIn != null ? Path.GetFileName(_addIn.AddInStore.FilePath) : string.Empty;
            string msg = string.Format(Properties.Resources.RuntimeException, caption) + what + " (" + file + ")" + System.Environment.NewLine + details;
            MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, msg, ESRI.ArcGIS.Desktop.Framework.Application.Name,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
