/*
 * Wraps any extension object and reads its display details through reflection on its runtime type,
 * so extensions need no shared interface. Name uses fixed resource strings for the field crew and
 * sign-in extensions, then a DisplayName property, then Name, then the class name. ImageSource
 * tries an ImageSource property and then Icon, and Description reads a Description property.
 */
using System;
using System.Reflection;
using System.Windows.Media;
using ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging;
using ESRI.ArcGIS.Mobile.Client.Extensions.SignIn;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model.Extensions
{
    public class ExtensionType
    {
        public ExtensionType(object extensionObject)
        {
            this.ExtensionObject = extensionObject;
            // A null extensionObject throws here, so ObjectType is set on every constructed
            // instance.
            this.ObjectType = extensionObject.GetType();
        }

        public object ExtensionObject { get; private set; }
        public Type ObjectType { get; private set; }

        public string Name
        {
            get
            {
                // These are exact type comparisons, so a subclass of either extension falls
                // through to the reflection lookups.
                if (this.ObjectType == typeof(FieldCrewLoggingExtension))
                {
                    return Resources.FieldCrewExtensionDisplayname;
                }
                if (this.ObjectType == typeof(SignInExtension))
                {
                    return Resources.SignInExtension_DisplayName;
                }

                PropertyInfo pi = this.ObjectType.GetProperty("DisplayName");
                if (pi == null)
                {
                    pi = this.ObjectType.GetProperty("Name");
                }
                if (pi == null)
                {
                    return this.ObjectType.Name;
                }
                // A DisplayName or Name property whose value is not a string yields null through
                // the as cast.
                return pi.GetValue(this.ExtensionObject, null) as string;
            }
        }

        public string Description
        {
            get
            {
                PropertyInfo pi = this.ObjectType.GetProperty("Description");
                if (pi == null)
                {
                    return null;
                }
                return pi.GetValue(this.ExtensionObject, null) as string;
            }
        }

        /// <summary>
        /// Returned as object because the property found may be of any type; null when neither
        /// property exists.
        /// </summary>
        public object ImageSource
        {
            get
            {
                PropertyInfo pi = this.ObjectType.GetProperty("ImageSource");
                if (pi == null)
                {
                    pi = this.ObjectType.GetProperty("Icon");
                }
                if (pi == null)
                {
                    return null;
                }
                return pi.GetValue(this.ExtensionObject, null);
            }
        }

        public string AssemblyQualifiedName
        {
            get
            {
                return Utility.FormatAssemblyQualifiedString(this.ObjectType.AssemblyQualifiedName);
            }
        }
    }
}
