using System;
using System.Web.UI;

using System.ComponentModel.Design;
using System.ComponentModel;

using System.Reflection;
using System.Resources;
using System.IO;

namespace ESRI.ArcGIS.ADF.Web
{
    /// <summary>
    /// Utilities for Designers
    /// </summary>
    public class DesignUtil
    {
        #region Member Variables
        private static ResourceManager _ResourceManager;
        #endregion

        #region Internal Utilities
        /// <summary>
        /// Gets the resource manager for the assembly.
        /// </summary>
        /// <returns>Resource Manager</returns>
        internal static ResourceManager GetResourceManager()
        {
            if (_ResourceManager == null)
            {
                Type t = typeof(DesignUtil);
                string namespaceName = "";

                // Set default namespace
                namespaceName = t.Namespace + ".Resources.Resources";
                // Set resource manager
                _ResourceManager = new ResourceManager(namespaceName, t.Module.Assembly);
            }
            return _ResourceManager;
        }
        #endregion

        #region Public Utilities
        /// <summary>
        /// Gets the requested string resource.
        /// </summary>
        /// <param name="name">name of the string to retrieve</param>
        /// <returns>string</returns>
        public static string GetStringResource(string name)
        {
            return GetResourceManager().GetObject(name) as string;
        }
        #endregion



        #region Property Descriptor Utilities
        /// <summary>
        /// Gets the property descriptor of an object's property.
        /// </summary>
        /// <param name="obj">the object that has the property</param>
        /// <param name="propName">the name of the property</param>
        /// <returns>PropertyDescriptor</returns>
        internal static System.ComponentModel.PropertyDescriptor GetPropertyDescriptor(object obj, string propName)
        {
            PropertyDescriptorCollection properties = System.ComponentModel.TypeDescriptor.GetProperties(obj);
            if (properties != null)
            {
                foreach (PropertyDescriptor p in properties)
                {
                    if (p.Name == propName)
                    {
                        return p;
                    }
                }
            }
            return null;
        }
        #endregion

        #region VS80Util
        private static Type getVS80UtilityClass()
        {
            // Returns null when the helper assembly cannot be found, and every caller below treats
            // that as "not in a designer" and falls back to a default.
            Assembly assembly = Assembly.LoadWithPartialName("VisualStudio80Utility, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86");
            if (assembly == null)
            {
                return null;
            }

            return assembly.GetType("VisualStudio80Utility.Utility");
        }

        /// <summary>
        /// Gets the physical location of a file in the project.
        /// </summary>
        /// <param name="fileUrlFromWebRoot">The file's (url) absolute path from the virtual root (ie "scripts/app.js")</param>
        /// <returns>Physical File Location</returns>
        public static string GetPhysicalLocation(string fileUrlFromWebRoot)
        {
            Type cls = getVS80UtilityClass();
            if (cls == null)
            {
                return null;
            }

            MethodInfo method = cls.GetMethod("GetPhysicalLocation");
            // Only a static method can be called with a null target, so a missing or instance
            // method is treated as unavailable.
            if (method == null || method.IsStatic == false)
            {
                return null;
            }

            // Make the function call passing the name of the file (as specified in
            // the design-time user's web application).
            object[] parameters = new object[1] { fileUrlFromWebRoot };
            // A non-string return value comes back as null through the "as" cast, not as an
            // exception.
            string result = method.Invoke(null, parameters) as String;
            return result;
        }

        /// <summary>
        /// Gets the physical location of the root of the website
        /// </summary>
        /// <returns>Phyiscal location of the root of the website</returns>
        public static string GetWebsitePhysicalLocation()
        {
            Type cls = getVS80UtilityClass();
            if (cls == null)
            {
                return null;
            }

            MethodInfo method = cls.GetMethod("GetWebsitePhysicalLocation");
            if (method == null || method.IsStatic == false)
            {
                return null;
            }

            //make the function call
            string result = method.Invoke(null, null) as String;
            return result;
        }

        /// <summary>
        /// Adds a file to the project configured for the current web site. The file must already be
        ///  in the project directory before this method is called. The directories in
        ///  ClientLibrary must already be known to the configured project!!!
        /// </summary>
        /// <param name="filePhysicalLocation">The physical disk location of the file to add (ie. C:\Clients\Script\app.js)</param>
        /// <param name="folder">The folder where the file should be added, relative to the root of the website.</param>
        /// <returns>True if the file was added</returns>
        public static bool AddFileToProject(string filePhysicalLocation, string folder)
        {
            Type cls = getVS80UtilityClass();
            if (cls == null)
            {
                return false;
            }

            MethodInfo method = cls.GetMethod("AddFileToProject");
            if (method == null || method.IsStatic == false)
            {
                return false;
            }

            // Make the function call passing the name of the file (as specified in
            // the design-time user's web application).
            object[] parameters = new object[2] { filePhysicalLocation, folder };

            // The unboxing cast throws if the helper returns null or a non-bool value.
            bool added = (bool)method.Invoke(null, parameters);
            return added;
        }

        /// <summary>
        /// Adds references to the current web site.
        /// </summary>
        /// <param name="assemblies">An array of the locations of assemblies to reference</param>
        /// <returns>True if the method succeeded</returns>
        public static bool AddReferences(string[] assemblies)
        {
            Type cls = getVS80UtilityClass();
            if (cls == null)
            {
                return false;
            }

            MethodInfo method = cls.GetMethod("AddReferences");
            if (method == null || method.IsStatic == false)
            {
                return false;
            }

            // Make the function call passing the assembly locations.
            object[] parameters = new object[1] { assemblies };

            bool added = (bool)method.Invoke(null, parameters);
            return added;
        }

        /// <summary>
        /// Determines if the website being designed is hosted from the file system or IIS
        /// </summary>
        /// <returns>True if the website is a file system website, or if it can't be determined.</returns>
        internal static bool IsFileSystemWebSite()
        {
            Type cls = getVS80UtilityClass();
            if (cls == null)
            {
                // With no helper to ask, a file system website is assumed, as the summary
                // promises.
                return true;
            }

            MethodInfo method = cls.GetMethod("IsFileSystemWebSite");
            if (method == null || method.IsStatic == false)
            {
                return true;
            }

            // Make the function call
            bool result = (bool)method.Invoke(null, null);
            return result;
        }

        /// <summary>
        /// Gets the version of Visual Studio
        /// </summary>
        /// <returns>VisualStudioVersion as defined in the enumeration VisualStudioVersion.</returns>
        public static VisualStudioVersion GetVisualStudioVersion()
        {
            //set the defult to return
            VisualStudioVersion result = DesignUtil.VisualStudioVersion.VS2008;
            Type cls = getVS80UtilityClass();

            //if we couldn't load the class, return the default
            if (cls == null)
            {
                return result;
            }

            MethodInfo method = cls.GetMethod("GetVisualStudioVersion");

            //if we couldn't get the method or it's not static, return the default
            if (method == null || method.IsStatic == false)
            {
                return result;
            }

            //make the function call
            string version = (string)method.Invoke(null, null);

            //set the return value based on the version
            switch (version)
            {
                case "8.0":
                    result = DesignUtil.VisualStudioVersion.VS2005; break;
                case "9.0":
                    result = DesignUtil.VisualStudioVersion.VS2008; break;
                default:
                    result = DesignUtil.VisualStudioVersion.VSUNKNOWN; break;
            }

            return result;
        }
        #endregion

        #region "Visual Studio Version Support"
        public enum VisualStudioVersion
        {
            VSUNKNOWN = 0,
            VS2005 = 1,
            VS2008 = 2,
            VS2003 = 3
        }
        #endregion
        /// <summary>
        /// Represents an anonymous delegate that should call ApplyEdits on the control for which this delegate is
        /// being used.
        /// </summary>
        /// <returns>True if successful</returns>
        public delegate bool ApplyEdits();

        /// <summary>
        /// Applies the changes in the passed in delegate within a design time transaction.  This use case
        /// exists because the page will not re-create controls unless the api thinks that the page is dirty.
        /// </summary>
        /// <param name="control">The <see cref="Control"/></param>
        /// <param name="transactionName">The name of the transaction to use in the VS UI.  For example, "Add LayerPublisher".</param>
        /// <param name="applyEdits">An anonymous delegate that should call ApplyEdits.</param>
        public static void ApplyEditsInDesignTransaction(Control control, string transactionName, ApplyEdits applyEdits)
        {
            IServiceProvider provider = control.Site;
            IComponentChangeService changeService = null;
            DesignerTransaction transaction = null;
            bool result = false;

            try
            {
                // get services and create a transaction so that undo will work as expected
                if (provider != null)
                {
                    IDesignerHost host = (IDesignerHost)provider.GetService(typeof(IDesignerHost));
                    // This throws if the site offers no IDesignerHost, because the result is used
                    // without a null check.
                    transaction = host.CreateTransaction(transactionName);

                    //get the change service and announce we're going to change the control
                    changeService = (IComponentChangeService)provider.GetService(typeof(IComponentChangeService));

                    if (changeService != null)
                    {
                        try
                        {
                            changeService.OnComponentChanging(control, null);
                        }
                        catch (CheckoutException canceledException)
                        {
                            // Only the shared Canceled instance means the user declined the
                            // checkout; any other checkout failure is rethrown. On cancel, the
                            // outer finally cancels the transaction.
                            if (canceledException == CheckoutException.Canceled)
                            {
                                //if the checkout was canceled, return
                                return;
                            }

                            throw canceledException;
                        }
                    }
                }

                try
                {
                    //apply the changes through the anonymous delegate
                    result = applyEdits();
                }
                finally
                {
                    // OnComponentChanged must pair with OnComponentChanging, so it runs even when
                    // applyEdits throws.
                    if (changeService != null)
                    {
                        changeService.OnComponentChanged(control, null, null, null);
                    }
                    else
                    {
                        // With no change service the designer is never told the control changed,
                        // so the edit is treated as failed and the transaction is cancelled.
                        result = false;

                    }
                }
            }
            finally
            {
                //if everything went ok, commit the transaction, otherwise, cancel it
                if (transaction != null)
                {
                    if (result == true)
                    {
                        transaction.Commit();
                    }
                    else
                    {
                        transaction.Cancel();
                    }
                }
            }
        }
    }
}
