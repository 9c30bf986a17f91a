/*
 * Holds one grantee's select, insert, update and delete rights on a dataset as bindable dependency
 * properties, with IsChanged marking rows that differ from what was loaded. The first constructor
 * creates an all-false entry already marked changed. The second decodes an esriSQLPrivilege bit
 * mask and ends unchanged. For versioned data, insert, update and delete are kept equal, so
 * setting one sets the other two.
 */
using System.Windows;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GDBAdminUI.Privileges
{
    class Privilege : DependencyObject
    {
        internal Privilege(string user, bool isVersioned, bool isView)
        {
            _isChanging = true;
            User = user;
            Select = false;
            Insert = false;
            Update = false;
            Delete = false;
            _isVersioned = isVersioned;
            IsChanged = true;
            _isChanging = false;
            IsView = isView;
        }

        internal Privilege(string user, long privileges, bool isVersioned, bool isView)
        {
            _isChanging = true;
            User = user;
            // Example: a mask with only the select and update bits gives Select and Update true.
            // _isVersioned is still false here, so nothing forces the other rights to match.
            Select = (privileges & (int)esriSQLPrivilege.esriSelectPrivilege) != 0;
            Insert = (privileges & (int)esriSQLPrivilege.esriInsertPrivilege) != 0;
            Update = (privileges & (int)esriSQLPrivilege.esriUpdatePrivilege) != 0;
            Delete = (privileges & (int)esriSQLPrivilege.esriDeletePrivilege) != 0;
            _isVersioned = isVersioned;
            // IsView is set before IsChanged is cleared, because its change callback would
            // otherwise mark a freshly loaded entry as changed.
            IsView = isView;
            IsChanged = false;
            _isChanging = false;
        }

        private bool _isChanging;
        private bool _isVersioned;
        public bool IsChanged { get; set; }

        public string User { get; set; }
        

        public static readonly DependencyProperty IsViewProperty = DependencyProperty.Register("IsView", typeof(bool), typeof(Privilege), new UIPropertyMetadata(false, OnChanged));
        public bool IsView
        {
            get { return (bool)GetValue(IsViewProperty); }
            set { SetValue(IsViewProperty, value); }
        }

        public static readonly DependencyProperty SelectProperty = DependencyProperty.Register("Select", typeof(bool), typeof(Privilege), new UIPropertyMetadata(false, OnChanged));
        public bool Select
        {
            get { return (bool)GetValue(SelectProperty); }
            set { SetValue(SelectProperty, value); }
        }

        public static readonly DependencyProperty InsertProperty = DependencyProperty.Register("Insert", typeof(bool), typeof(Privilege), new UIPropertyMetadata(false, OnChanged));
        public bool Insert
        {
            get { return (bool)GetValue(InsertProperty); }
            set { SetValue(InsertProperty, value); }
        }

        public static readonly DependencyProperty UpdateProperty = DependencyProperty.Register("Update", typeof(bool), typeof(Privilege), new UIPropertyMetadata(false, OnChanged));
        public bool Update
        {
            get { return (bool)GetValue(UpdateProperty); }
            set
            {
                SetValue(UpdateProperty, value);
                // Bindings call SetValue directly, bypassing this setter, so OnChanged carries out
                // the same linking for them.
                if (_isVersioned)
                {
                    SetValue(InsertProperty, value);
                    SetValue(DeleteProperty, value);
                }
            }
        }

        public static readonly DependencyProperty DeleteProperty = DependencyProperty.Register("Delete", typeof(bool), typeof(Privilege), new UIPropertyMetadata(false, OnChanged));
        public bool Delete
        {
            get { return (bool)GetValue(DeleteProperty); }
            set
            {
                SetValue(DeleteProperty, value);
                if (_isVersioned)
                {
                    SetValue(InsertProperty, value);
                    SetValue(UpdateProperty, value);
                }
            }
        }

        /// <summary>
        /// Example for a versioned entry: unchecking Insert enters here with _isChanging false. The
        /// callback sets the flag and assigns false to Update and Delete, whose own callbacks then
        /// only mark IsChanged. It then clears the flag, which prevents endless recursion.
        /// </summary>
        private static void OnChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var privilege = d as Privilege;
            privilege.IsChanged = true;

            // mimic composite dependencies in dialog layout:
            if (privilege._isVersioned && !privilege._isChanging)
            {
                privilege._isChanging = true;
                switch (e.Property.Name)
                {
                    case "Insert": privilege.Update = (bool)e.NewValue; privilege.Delete = (bool)e.NewValue; break;
                    case "Update": privilege.Insert = (bool)e.NewValue; privilege.Delete = (bool)e.NewValue; break;
                    case "Delete": privilege.Insert = (bool)e.NewValue; privilege.Update = (bool)e.NewValue; break;
                }
                privilege._isChanging = false;
            }
        }
    }
}
