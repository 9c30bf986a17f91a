using System;
using System.Web.UI;
using System.Resources;
using System.Collections.Generic;
using System.IO;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    // this utility essentially acts as a globalization/localization resource manager
    public class ResourceUtility
    {
        /// <summary>
        /// Shared by all callers and created on first use, with no locking.
        /// </summary>
        private static System.Resources.ResourceManager _ResourceManager = null;

        public static System.Resources.ResourceManager GetResourceManager()
        {
            if (_ResourceManager == null)
            {
                Type type = typeof(ResourceUtility);
                string fileName = type.Namespace + ".Resources.Resources";
                _ResourceManager = new System.Resources.ResourceManager(fileName, type.Module.Assembly);
            }

            return _ResourceManager;
        }

        /// <summary>
        /// A new ResourceManager is built on every call, so callers should keep the result rather
        /// than call repeatedly.
        /// </summary>
        public static System.Resources.ResourceManager GetResourceManager(string resFileName)
        {
            Type type = typeof(ResourceUtility);
            string fileName = type.Namespace + ".Resources." + resFileName;
            System.Resources.ResourceManager resourceReader = new System.Resources.ResourceManager(fileName, type.Module.Assembly);
            return resourceReader;
        }

        public static string GetStringResource(string name)
        {
            return GetResourceManager().GetObject(name) as string;
        }

        public static string GetStringResource(string name, string resFileName)
        {
            return GetResourceManager(resFileName).GetObject(name) as string;
        }


        /// <summary>
        /// Used to find the resource root from the web resource location.  We are enforcing a standard but flexible way to 
        /// start with the root, be it a physical path, virtual path, or indirectly referenced through a cs file.  Each control 
        /// that retrieves resources does so through the ResourceRoot, which is calculated with this method
        /// </summary>
        /// <param name="webResourceLocation"></param>
        /// <returns></returns>
        public static string GetResourceRoot(string webResourceLocation)
        {
            if (string.IsNullOrEmpty(webResourceLocation))
                return null;

            // The search runs on the lower-cased copy, but the original casing is returned, so a
            // root such as "/Res/JavaScript/x.js" gives "/Res/".
            string resourceRoot = webResourceLocation.ToLower();

            int javascriptLocation = resourceRoot.LastIndexOf("javascript");
            // LastIndexOf means that when "javascript" appears more than once, only the last
            // occurrence marks the cut.
            if (javascriptLocation > -1)
                return webResourceLocation.Substring(0, javascriptLocation);
            else
                return webResourceLocation;
        }

        /// <summary>
        /// Used to get an image for a composite control. Two GetImage functions exists, each being identical for user familiarity, except one of 
        /// them takes in a resource directory.  For example, if the resources are included in a directory called Resources for the default
        /// case, the second parameter would not be needed.  If the resource directory is different than Resources, the developer has a 
        /// flexible way to deal with resource directories.  There is also an override for when the images are located in a different
        /// directory than Images
        /// </summary>
        /// <param name="image"></param>
        /// <param name="control"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string GetImage(string image, CompositeControl control, Type type)
        {
            return getImage(image, control.UseDefaultWebResources, control.Page, control.WebResourceLocation, type, "Resources", "images");
        }

        /// <summary>
        /// Used to get an image for a webcontrol.  There exists orloads of this function, each being identical for user 
        /// familiarity, except one of them takes in a resource directory.  For example, if the resources are included in a 
        /// directory called Resources for the default case, the second parameter would not be needed.  If the resource directory
        /// is different than Resources, the developer has a flexible way to deal with resource directories.  There is also an
        /// override for when the images are located in a different direcotry than Images
        /// </summary>
        /// <param name="image"></param>
        /// <param name="control"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string GetImage(string image, WebControl control, Type type)
        {
            return getImage(image, control.UseDefaultWebResources, control.Page, control.WebResourceLocation, type, "Resources", "images");
        }

        public static string GetImage(string image, CompositeControl control, Type type, string resourceDirectory)
        {
            return getImage(image, control.UseDefaultWebResources, control.Page, control.WebResourceLocation, type, resourceDirectory, "images");
        }

        public static string GetImage(string image, WebControl control, Type type, string resourceDirectory)
        {
            return getImage(image, control.UseDefaultWebResources, control.Page, control.WebResourceLocation, type, resourceDirectory, "images");
        }

        public static string GetImage(string image, WebResourceLocation webResourceLocation, Type type, string resourceDirectory)
        {
            return getImage(image, webResourceLocation.UseEmbeddedResources, webResourceLocation.Page, webResourceLocation.WebLocation, type, resourceDirectory, "images");
        }

        public static string GetImage(string image, WebResourceLocation webResourceLocation, Type type, string resourceDirectory, string imageDirectory)
        {
            return getImage(image, webResourceLocation.UseEmbeddedResources, webResourceLocation.Page, webResourceLocation.WebLocation, type, resourceDirectory, imageDirectory);
        }

        /// <summary>
        /// This actually gets an image.  The others use this as the base.
        /// </summary>
        /// <param name="image"></param>
        /// <param name="useDefaultWebResources"></param>
        /// <param name="page"></param>
        /// <param name="webResourceLocation"></param>
        /// <param name="type"></param>
        /// <param name="resourceDirectory"></param>
        /// <returns></returns>
        private static string getImage(string image, bool useDefaultWebResources, Page page, string webResourceLocation, Type type, string resourceDirectory, string imageDirectory)
        {
            // Embedded resource URLs are built from this type, so a non-public type is rejected
            // before any lookup.
            if (type.IsNotPublic) // No such thing as public as atribute of types so IsNotPublic (internal or private) is checked.
                throw new ArgumentException(string.Format(ResourceUtility.GetStringResource("GISResourceExceptionEmbeddedResourcesNotSupported"), type.FullName));

            string loc;
            if (useDefaultWebResources)
            {
                // replace any '/' character with a '.'
                imageDirectory = imageDirectory.Replace('/', '.');
                // With type namespace N and the defaults, the name is "N.Resources.images.pan.gif"
                // for the image "pan.gif".
                string path = string.Format("{0}.{1}.{2}.{3}", type.Namespace, resourceDirectory, imageDirectory, image);
                loc = page.ClientScript.GetWebResourceUrl(type, path);
            }
            else
            {
                string resourceRoot = GetResourceRoot(webResourceLocation);
                loc = Path.Combine(resourceRoot, imageDirectory);
                loc = Path.Combine(loc, image);
                // Path.Combine may insert backslashes, which are turned into forward slashes so
                // the URL works on the client.
                loc = loc.Replace('\\', '/');
            }

            return loc;
        }

        public static string GetJavascript(WebControl control, string javaScriptFileName, Type type)
        {
            return getJavascript(control.UseDefaultWebResources, control.WebResourceLocation, control.Page, javaScriptFileName, type);
        }

        public static string GetJavascript(CompositeControl control, string javaScriptFileName, Type type)
        {
            return getJavascript(control.UseDefaultWebResources, control.WebResourceLocation, control.Page, javaScriptFileName, type);
        }

        private static string getJavascript(bool useDefaultWebResources, string webResourceLocation, Page page, string javaScriptFileName, Type type)
        {
            if (type.IsNotPublic) // No such thing as public as atribute of types so IsNotPublic (internal or private) is checked.
                throw new ArgumentException(string.Format(ResourceUtility.GetStringResource("GISResourceExceptionEmbeddedResourcesNotSupported"), type.FullName));

            string location = "";
            if (useDefaultWebResources)
            {
                string path = string.Format("{0}.Resources.javascript.{1}", type.Namespace, javaScriptFileName);
                location = page.ClientScript.GetWebResourceUrl(type, path);
            }
            else
            {
                string resourceRoot = GetResourceRoot(webResourceLocation);
                // With resource root "/res/", this gives "/res/Javascript/x.js", and the
                // Javascript folder is capitalized differently from the lower-case one used for
                // embedded resources.
                location = Path.Combine(Path.Combine(resourceRoot, "Javascript/"), javaScriptFileName);
            }

            return Utility.GetWebResourceInclude(location);
        }
       
        #region Anticipate Regionalization
        /// <summary>
        /// Caches one manager per base name, and the entry is added without any locking.
        /// </summary>
        static private Dictionary<string, System.Resources.ResourceManager> resourceMgrs = new Dictionary<string, System.Resources.ResourceManager>();

        // Because these localized strings are designed to go through to the client, we stamp them
        // to be resources, assuming the control in question is embedding the strings.
        public static string GetString(string name, Type type)
        {
            string baseName = type.Namespace + ".Resources.Resources";
            return GetString(baseName, name, type);
        }

        public static string GetString(string baseName, string name, Type type)
        {
            System.Resources.ResourceManager resMgr = null;

            if (resourceMgrs.ContainsKey(baseName))
            {
                resMgr = resourceMgrs[baseName];
            }
            else
            {
                resMgr = new System.Resources.ResourceManager(baseName, type.Module.Assembly);
                resourceMgrs[baseName] = resMgr;
            }

            return resMgr.GetString(name);
        }
        #endregion
    }
}
