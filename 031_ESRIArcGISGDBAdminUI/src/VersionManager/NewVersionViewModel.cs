/*
 * Bindable values for creating a version: name, description and three access flags. The dialog's
 * Unchecked handlers clear the flags, and VersionAccess turns them into one esriVersionAccess
 * value.
 */
using System;
using System.Windows;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GDBAdminUI.VersionManager
{
    internal class NewVersionViewModel: DependencyObject
    {
        public string VersionName
        {
            get { return (string)GetValue(VersionNameProperty); }
            set { SetValue(VersionNameProperty, value); }
        }

        public static readonly DependencyProperty VersionNameProperty =
            DependencyProperty.Register("VersionName", typeof(string), typeof(NewVersionViewModel), 
            new UIPropertyMetadata(""));

        public string VersionDescription
        {
            get { return (string)GetValue(VersionDescriptionProperty); }
            set { SetValue(VersionDescriptionProperty, value); }
        }

        public static readonly DependencyProperty VersionDescriptionProperty =
            DependencyProperty.Register("VersionDescription", typeof(string), typeof(NewVersionViewModel), 
            new UIPropertyMetadata(""));

        public bool Private
        {
            get { return (bool)GetValue(PrivateProperty); }
            set { SetValue(PrivateProperty, value); }
        }

        /// <summary>
        /// Private starts true and the other flags false, so a new version is private until the
        /// user picks otherwise.
        /// </summary>
        public static readonly DependencyProperty PrivateProperty =
            DependencyProperty.Register("Private", typeof(bool), typeof(NewVersionViewModel), 
            new UIPropertyMetadata(true));

        public bool Public
        {
            get { return (bool)GetValue(PublicProperty); }
            set { SetValue(PublicProperty, value); }
        }

        public static readonly DependencyProperty PublicProperty =
            DependencyProperty.Register("Public", typeof(bool), typeof(NewVersionViewModel), 
            new UIPropertyMetadata(false));

        public bool Protected
        {
            get { return (bool)GetValue(ProtectedProperty); }
            set { SetValue(ProtectedProperty, value); }
        }

        public static readonly DependencyProperty ProtectedProperty =
            DependencyProperty.Register("Protected", typeof(bool), typeof(NewVersionViewModel), 
            new UIPropertyMetadata(false));

        public esriVersionAccess VersionAccess
        {
            get
            {
                // Flags are checked in the order Private, Public, Protected and the first true one
                // wins; if Private and Public are both true the result is private, and if none is
                // true NotSupportedException is thrown.
                if (Private)
                  return esriVersionAccess.esriVersionAccessPrivate;
                else if (Public)
                  return esriVersionAccess.esriVersionAccessPublic;
                else if (Protected)
                  return esriVersionAccess.esriVersionAccessProtected;
                else
                  throw new NotSupportedException();
            }
        }
    }
}
