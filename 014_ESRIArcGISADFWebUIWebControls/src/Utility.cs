using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.Design;
using System.Text;
using System.IO;
using System.Collections.Generic;

using Microsoft.Win32;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.DataSources.Graphics;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.RenderingEngine;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools;


namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    #region Public Class Utility
    /// <summary>
    /// Utility class. This class provides all the utilities functions which are widely used through out the component.
    /// </summary>
    public class Utility : ESRI.ArcGIS.ADF.Web.Utility
    {
        #region Public Functions
        /// <summary>
        /// Determines the actual border width of the control.
        /// </summary>
        /// <param name="control">TheControlToBeChecked</param>
        /// <returns>ActualBorderWidthOfTheControl</returns>
        public static double GetActualBorderWidth(WebControl control)
        {
            return RenderUtility.GetActualBorderWidth(control);
        }

        /// <summary>
        /// Retrieves the Image Height after adjusting it to the current border width of the control.
        /// </summary>
        /// <param name="control">TheControlToBeChecked</param>
        /// <param name="actualBorderWidth">ActualBorderWidthOfTheControl</param>
        /// <returns>AdjustedImageHeight</returns>
        public static int GetAdjustedImageHeight(WebControl control, double actualBorderWidth)
        {
            return RenderUtility.GetAdjustedImageHeight(control, actualBorderWidth);
        }

        /// <summary>
        /// Retrieves the Image Width after adjusting it to the current border width of the control.
        /// </summary>
        /// <param name="control">TheControlToBeChecked</param>
        /// <param name="actualBorderWidth">ActualBorderWidthOfTheControl</param>
        /// <returns>AdjustedImageWidth</returns>
        public static int GetAdjustedImageWidth(WebControl control, double actualBorderWidth)
        {
            return RenderUtility.GetAdjustedImageWidth(control, actualBorderWidth);
        }
        #endregion Public Functions


        #region Map
        /// <summary>
        /// Maps a virtual path to a physical path.
        /// </summary>
        /// <param name="virtualPath">Virtual path.</param>
        /// <returns>Physical path.</returns>
        internal static string MapPath(string virtualPath)
        {
            string physicalPath = null;
            try
            {
                // A call outside a request has no HttpContext, so null is returned instead of
                // throwing.
                if (HttpContext.Current != null && HttpContext.Current.Server != null)
                {
                    physicalPath = (string)HttpContext.Current.Server.MapPath(virtualPath);
                }
            }
            catch
            {
            }
            return physicalPath;
        }


        /// <summary>
        /// Converts a color given as a web color or color name to the web color format ("#FFCCCC")
        /// </summary>
        /// <param name="color">Web color or color name</param>
        /// <returns>Web color format string ("#FFCCCC")</returns>
        public static string ColorToHexString(string color)
        {
            // Input starting with '#' is returned unchanged, without checking its length or
            // digits. An empty string throws here because index 0 does not exist.
            if (color[0] == '#')
            {
                return color;
            }
            else
            {
                // ColorTranslator accepts named colors such as "Red", which then becomes
                // "#ff0000".
                Color c = ColorTranslator.FromHtml(color);

                return ColorToHexString(c);
            }
        }

        /// <summary>
        /// Conver aSystem.Drawing.Color to a web color format ("#FFCCCC")
        /// </summary>
        /// <param name="c">System.Drawing.Color</param>
        /// <returns>Web color format string ("#FFCCCC")</returns>
        public static string ColorToHexString(Color c)
        {
            return _ColorToHexString(c);
        }
        /// <summary>
        /// Each channel is padded to two hex digits, so R=10, G=0, B=255 gives "#0a00ff".
        /// Convert.ToString emits lowercase digits, and alpha is dropped.
        /// </summary>
        private static string _ColorToHexString(Color c)
        {
            string r, g, b, res;
            r = Convert.ToString(c.R, 16);
            if (r.Length < 2)
            {
                r = "0" + r;
            }

            g = Convert.ToString(c.G, 16);
            if (g.Length < 2)
            {
                g = "0" + g;
            }

            b = Convert.ToString(c.B, 16);
            if (b.Length < 2)
            {
                b = "0" + b;
            }

            res = "#" + r + g + b;
            return res;
        }


        #endregion Map


        #region Browser and Operation System

        /// <summary>
        /// Get the client's browser name from the user agent, which is from the session or the http header
        /// </summary>
        internal static BrowserName GetBrowserName(Page page)
        {
            BrowserName browserName;
            bool isJavaScriptSupported;

            GetBrowserNameAndJavaScriptSupport(page, out browserName, out isJavaScriptSupported);

            return browserName;
        }

        /// <summary>
        /// The agent and its JavaScript flag are cached in session under "useragent" and
        /// "isJavaScriptSupported" so later requests reuse the first values seen.
        /// </summary>
        internal static void GetBrowserNameAndJavaScriptSupport(Page page, out BrowserName browserName, out bool isJavaScriptSupported)
        {

            object useragentObj = null;
            string userAgent = "";
            isJavaScriptSupported = false;

            // Session access is guarded because page.Session throws when session state is disabled
            // for the page.
            bool isSessionStateEnabled = Utility.IsSessionStateEnabled(page);
            if (isSessionStateEnabled)
            {

                // if session is enabled, check if userAgent is added in the session
                useragentObj = page.Session["useragent"];
                if (useragentObj != null)
                {
                    // Retrieve userAgent from Session
                    userAgent = useragentObj as string;

                    // The JavaScript flag is read only when a cached agent exists, so a session
                    // holding the flag alone leaves it false.
                    useragentObj = page.Session["isJavaScriptSupported"];

                    if (useragentObj != null)
                    {
                        // Retrieve isJavaScriptSupported setting from Session
                        isJavaScriptSupported = (bool)useragentObj;
                    }
                }
            }


            // The header path runs when the session held no agent or held an empty one, so an
            // empty cached value is re-read from the request on every call.
            if ((userAgent == null) || (userAgent == ""))
            {
                // userAgent was not found in the session
                // try to get the userAgent from the Http header
                userAgent = page.Request.Params["HTTP_USER_AGENT"];

                if (userAgent == null)
                {
                    userAgent = page.Request.UserAgent;
                }
                // Session.Add replaces any existing entry, so storing again after an empty cached
                // value does not throw.
                if (isSessionStateEnabled)
                {
                    // Save userAgent to Session
                    page.Session.Add("useragent", userAgent);
                }

                // if browser script is generated from server side
                // mark JavaScript support to true
                isJavaScriptSupported = true;

                // Save isJavaScriptSupported to Session
                if (isSessionStateEnabled)
                {
                    page.Session.Add("isJavaScriptSupported", isJavaScriptSupported);
                }
            }

            browserName = GetUserAgent(userAgent);        
        }

        private static BrowserName GetUserAgent(string useragent)
        {
            // A missing agent string is treated as Internet Explorer rather than failing later on
            // ToLower.
            if (useragent == null)
            {
                return BrowserName.InternetExplorer;
            }
            // Matching is case-insensitive because the agent is lowercased once here. The order of
            // the checks matters: Opera agents may also contain "msie", so Opera is tested first.
            string sid = useragent.ToLower();
            if (sid.IndexOf("opera") != -1)
            {
                return BrowserName.Opera;
            }
            else if (sid.IndexOf("msie") != -1 && sid.IndexOf("opera") == -1)
            {
                return BrowserName.InternetExplorer;
            }
            else if (sid.IndexOf("netscape") != -1)
            {
                return BrowserName.NetscapeNavigator;
            }
            else
            {
                // Any lowercased agent that reached this point and does not hold "gecko" starting
                // at index 1 is reported as Gecko, including agents with no "gecko" at all.
                if (sid.IndexOf("gecko") != 1)
                {
                    return BrowserName.Mozilla;
                }
                else
                {
                    return BrowserName.Mozilla;
                }
            }
        }

        //produce the server location of the file
        internal static string GetTempFileName(string folder, string extension)
        {
            // The random name has its dot replaced so the caller's extension is the only
            // extension. "ab12cd34.xyz" with ".png" becomes "ab12cd34_xyz.png" inside the folder.
            string filename = System.IO.Path.GetRandomFileName();
            filename = filename.Replace(".", "_");
            filename = System.IO.Path.Combine(folder, filename);
            filename += extension;
            return filename;
        }

        internal static OSType GetOSType()
        {
            OSType osType;

            int majorVersion = Environment.OSVersion.Version.Major;
            int minorVersion = Environment.OSVersion.Version.Minor;

            // Only NT-family platforms yield the Windows values; majors up to 4 give Windows, 5.0
            // gives Windows2000, and any later version such as 6.1 gives WindowsNT.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                if (majorVersion <= 4)
                {
                    osType = OSType.Windows;
                }
                else if (majorVersion == 5 && minorVersion == 0)
                {
                    osType = OSType.Windows2000;
                }
                else
                {
                    osType = OSType.WindowsNT;
                }
            }
            else if (majorVersion > 4 || (majorVersion == 4 && minorVersion >= 90))
            {
                osType = OSType.Unix;
            }
            else if (majorVersion == 4 && (minorVersion >= 10 && minorVersion < 90))
            {
                osType = OSType.MacOSX;
            }
            else
            {
                osType = OSType.MacOS;
            }
            return osType;
        }

        #endregion Browser and Operation System

        #region Load
        /// <summary>
        /// Loads a class from a given assembly.
        /// </summary>
        internal static object LoadClassFromAssembly(string assemblyName, string toolType)
        {
            // Null, empty or whitespace-only names return null before any loading is attempted.
            if (assemblyName == null || assemblyName.Trim() == "" || toolType == null || toolType.Trim() == "")
                return null;

            object obj;

            // See if assembly is currently loaded
            Assembly[] asms = AppDomain.CurrentDomain.GetAssemblies();
            string fullAssemblyName = null;
            foreach (Assembly asm in asms)
            {
                if (asm.GetName().Name == assemblyName)
                {
                    fullAssemblyName = asm.GetName().FullName;
                    break;
                }
            }

            // When nothing loaded matches, the simple name is handed to CreateInstanceAndUnwrap,
            // which then resolves the assembly through normal probing.
            if (fullAssemblyName == null)
            {
                // Assembly not currently loaded
                fullAssemblyName = assemblyName;
            }

            // now create the instance...
            obj = AppDomain.CurrentDomain.CreateInstanceAndUnwrap(fullAssemblyName, toolType);

            return obj;
        }


        /// <summary>
        /// Loads a map server tool from a given assembly.
        /// </summary>
        internal static IMapServerToolAction LoadMapTool(string assemblyName, string toolType)
        {
            // The as cast makes this return null when the created type does not implement
            // IMapServerToolAction.
            return LoadClassFromAssembly(assemblyName, toolType) as IMapServerToolAction;
        }

        /// <summary>
        /// Get the instance of the class of a given Type from an assembly
        /// </summary>
        internal static object GetInstanceOfType(string assemblyName, string type)
        {
            object obj = null;
            try
            {
                // Any failure, including an assembly that cannot be found, is swallowed by the
                // catch below and yields null.
                Assembly assembly = Assembly.LoadWithPartialName(assemblyName);
                obj = assembly.CreateInstance(type);
            }
            catch
            {
            }
            return obj;
        }
        #endregion LoadKeys


        #region Client Scripts
        /// <summary>
        /// Gets the location to the client scripts of the Toolbar
        /// </summary>
        /// <param name="context"></param>
        /// <returns>The location of the toolbar client scripts. In this instance it will be the location in the WebResource.axd Handler</returns>
        internal static string GetToolbarClientScriptsLocation(HttpContext context)
        {
            // System.IO.Path.Combine joins with a backslash if the scripts location lacks a trailing
            // separator.
            string webResourceUrl = System.IO.Path.Combine(GetClientScriptsLocation(), "Toolbar/ArcGIS/");
            return webResourceUrl;
        }

        /// <summary>
        /// Get URL to a client JavaScript file by taking the name of a file and returning the path and filename to the JavaScript file.
        /// For example given dhtmlmap.js will return: /aspnet_client/ESRI/WebAdapter9_0/JavaScript/dhtmlmap.js
        /// </summary>
        public static string GetClientFileUrl(string fileName)
        {
            string clientScriptsPath = GetClientScriptsLocation();
            // Plain concatenation, so the scripts location must already end with a separator.
            return clientScriptsPath + fileName;
        }

        public static string getJavaScriptTag(string javaScriptFile)
        {
            return string.Format("<script language=\"Javascript\" src=\"{0}\"></script>", javaScriptFile);
        }

        /// <summary>
        /// Returns Javascript include statement for the given javaScriptFile. javaScriptFile should
        /// be a simple file as "ArcGIS.js".
        /// </summary>
        /// <param name="javaScriptFile">The Javascript file to return the script tag for</param>
        public static string GetClientInclude(string javaScriptFile)
        {
            return string.Format("<script language=\"Javascript\" src=\"{0}\"></script>",
                                  GetClientFileUrl(javaScriptFile));
        }

        public static string GetWebResourceInclude(string webResourceUrl)
        {
            return string.Format("<script language=\"Javascript\" src=\"{0}\"></script>", webResourceUrl);
        }
        #endregion Client Scripts


        #region DesignMode
        /// <summary>
        /// Checks if a given Page is in DesignMode.
        /// </summary>
        public static bool IsDesignMode(Page page)
        {
            return _IsDesignMode(page);
        }
        private static bool _IsDesignMode(Page page)
        {
            if (page != null && IsDesignMode(page.Site))
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Checks if a given site is in DesignMode.
        /// </summary>
        public static bool IsDesignMode(System.ComponentModel.ISite site)
        {
            return _IsDesignMode(site);
        }
        private static bool _IsDesignMode(System.ComponentModel.ISite site)
        {
            if (site != null && site.DesignMode)
            {
                return true;
            }
            else
                return false;
        }
        #endregion DesignMode

        /// <summary>
        /// Returns the controls UniqueID, not the ClientID
        /// </summary>
        public static string GetControlUniqueID(string controlID, System.Web.UI.ControlCollection controls)
        {
            return _GetControlUniqueID(controlID, controls);
        }
        /// <summary>
        /// The search is depth first and matches only on ID, returning the first match in document
        /// order; null means no match.
        /// </summary>
        private static string _GetControlUniqueID(string controlID, System.Web.UI.ControlCollection controls)
        {
            System.Web.UI.Control control;
            string controlUniqueID = null;

            for (int i = 0; i < controls.Count; i++)
            {
                control = controls[i] as System.Web.UI.Control;
                // Each item is cast with as, so a null entry would throw here.
                if (control.ID == controlID)
                {
                    controlUniqueID = control.UniqueID;
                    break;
                }

                if (control.Controls.Count > 0)
                {
                    controlUniqueID = GetControlUniqueID(controlID, control.Controls);

                    if (controlUniqueID != null)
                    {
                        break;
                    }
                }
            }

            return controlUniqueID;
        }
        /// <summary>
        /// Returns the actual server control
        /// </summary>
        public static System.Web.UI.Control GetControl(string controlID, System.Web.UI.ControlCollection controls)
        {
            return _GetControl(controlID, controls);
        }
        private static System.Web.UI.Control _GetControl(string controlID, System.Web.UI.ControlCollection controls)
        {
            System.Web.UI.Control control;

            for (int i = 0; i < controls.Count; i++)
            {
                control = controls[i] as System.Web.UI.Control;
                // Either the short ID or the full UniqueID is accepted, so naming-container paths
                // also resolve.
                if (control.ID == controlID || control.UniqueID == controlID)
                {
                    return control;
                }

                if (control.Controls.Count > 0)
                {
                    System.Web.UI.Control c = GetControl(controlID, control.Controls);

                    if (c != null)
                    {
                        return c;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the Client ID of a Control
        /// </summary>
        public static string GetControlClientID(string controlID, System.Web.UI.ControlCollection controls)
        {
            System.Web.UI.Control control;
            string controlClientID = null;

            for (int i = 0; i < controls.Count; i++)
            {
                control = controls[i] as System.Web.UI.Control;
                // Same matching as GetControl, but the ClientID is returned, which differs from
                // the UniqueID in its separators.
                if (control.ID == controlID || control.UniqueID == controlID)
                {
                    controlClientID = control.ClientID;
                    break;
                }

                if (control.Controls.Count > 0)
                {
                    controlClientID = GetControlClientID(controlID, control.Controls);

                    if (controlClientID != null)
                    {
                        break;
                    }
                }
            }
            return controlClientID;
        }

        /// <summary>
        /// This method goes through the control collection and all sub controls returning all controls that implement interface T
        /// </summary>
        /// <typeparam name="T">Interface to search for</typeparam>
        /// <param name="controls">controls to search</param>
        public static List<T> FindControls<T>(ControlCollection controls)
        {
            return _FindControls<T>(controls);
        }
        /// <summary>
        /// This method goes through the control collection and all sub controls returning all controls that implement interface T
        /// </summary>
        /// <typeparam name="T">Interface to search for</typeparam>
        /// <param name="controls">controls to search</param>
        private static List<T> _FindControls<T>(ControlCollection controls)
        {
            List<T> foundControls = new List<T>();
            // A null collection returns null rather than an empty list, while an empty collection
            // returns an empty list.
            if (controls == null)
            {
                return null;
            }
            Control control;
            for (int i = 0; i < controls.Count; i++)
            {
                control = controls[i] as Control;

                // Parents are added before their descendants, so the list is in depth-first
                // pre-order.
                if (control is T)
                {
                    // Boxing to object lets the generic cast compile for any T, since a direct
                    // Control-to-T cast would not.
                    object c = control;
                    foundControls.Add((T)c);
                }

                if (control.Controls.Count > 0)
                {
                    List<T> subCol = FindControls<T>(control.Controls);
                    foundControls.AddRange(subCol);
                }
            }

            return foundControls;
        }

        /// <summary>
        /// This method goes through the control collection and all controls that are within type. The found controls are then added to
        /// a .NET array list that is passed in by reference.
        /// </summary>
        /// <param name="type">Type to search for</param>
        /// <param name="controls">controls to search</param>
        /// <param name="foundControls">Array List to add found controls to</param>
        public static void FindControls(Type type, ControlCollection controls, ref ArrayList foundControls)
        {
            if (controls == null)
            {
                return;
            }
            // A null list is created here, and the ref hands it back to the caller.
            if (foundControls == null)
            {
                foundControls = new ArrayList();
            }
            Control control;
            for (int i = 0; i < controls.Count; i++)
            {
                control = controls[i] as Control;

                if (type.IsInstanceOfType(control))
                {
                    foundControls.Add(control);
                }

                if (control.Controls.Count > 0)
                {
                    FindControls(type, control.Controls, ref foundControls);
                }
            }
        }


        /// <summary>
        /// Renders a warning when the control is placed inside an update panel.
        /// </summary>
        /// <param name="ctrl">The control to check</param>
        /// <param name="writer">The writer the warning is rendered to</param>
        internal static void _CheckDTIsInUpdatePanel(Control ctrl, HtmlTextWriter writer)
        {
            bool boolWarning = false;
            if (ctrl.Parent != null)
            {
                // The type name is compared rather than the type itself, so any parent type of
                // that name triggers the warning.
                boolWarning = ((ctrl.Parent.GetType().Name == "NamingContainerParent"));
            }                                                                             
            if (boolWarning)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("<br><br>&nbsp;<font color=\"#FF0000\"><strong>{0}: </strong></font>", ResourceUtility.GetStringResource("WebControlWarning"));
                sb.AppendFormat("<strong>{0}</strong>", ResourceUtility.GetStringResource("UpdatePanelWarning"));

                System.Web.UI.WebControls.Label lbl = new System.Web.UI.WebControls.Label();
                lbl.Font.Size = new System.Web.UI.WebControls.FontUnit(7);
                lbl.Font.Name = "Verdana";
                lbl.Text = sb.ToString();
                lbl.RenderControl(writer);
            }
        }

        /// <summary>
        /// This method first tries to get a reference to the control using page.FindControl, if that fails it than checks the page's controls
        /// Collection using the GetControl method.  It then tries HttpContext.Current.Items for the Control
        /// </summary>
        public static System.Web.UI.Control FindControl(string control, System.Web.UI.Page page)
        {
            if (string.IsNullOrEmpty(control))
                return null;

            System.Web.UI.Control foundControl = null;

            // page.FindControl can throw on malformed IDs, so failures fall through to the
            // recursive search.
            try
            {
                if (page != null)
                    foundControl = page.FindControl(control);
            }
            catch { }


            if (foundControl == null)
            {
                if (page != null)
                    foundControl = Utility.GetControl(control, page.Controls);
            }

            // The last fallback looks for controls stored in the request items under
            // "esriWebControl" plus the ID.
            if (foundControl == null && HttpContext.Current != null)
            {
                return HttpContext.Current.Items[string.Format("esriWebControl{0}", control)] as System.Web.UI.Control;
            }
            else
            {
                return foundControl;
            }
        }

        /// <summary>
        /// Helpful method to help debug the ADF server side controls from the client side
        /// The method writes Messages the Server Side Page Trace Information and is therefore 
        /// very useful to ensure that we are setting the values that we expect to be set. The method
        /// checks if the page is not null and if the page has trace enabled before trying to write the
        /// information
        /// </summary>
        public static void Trace(Page page, string category, string message)
        {
            // In design mode the page has no usable trace, so nothing is written.
            if (page != null && !IsDesignMode(page))
            {
                if (page.Trace != null)
                {
                    page.Trace.Write(category, message);
                }
            }
        }

        #region Save and Restore ViewState
        /// <summary>
        /// The array order and its length of 9 are the format LoadStyle reads; change both
        /// together.
        /// </summary>
        public static object SaveStyle(Style style)
        {
            return new object[] { 
                style.BackColor,
                style.BorderColor,
                style.BorderStyle,
                style.BorderWidth.ToString(),
                style.CssClass,
                SaveFont(style.Font),
                style.ForeColor,
                style.Height.ToString(),
                style.Width.ToString()
            };
        }

        public static void LoadStyle(object saved, Style style)
        {
            if (saved == null)
            {
                return;
            }

            object[] v = (object[])saved;

            // Arrays of any other length are ignored silently and leave the style untouched.
            if (v.Length != 9)
                return;

            style.BackColor = (System.Drawing.Color)v[0];
            style.BorderColor = (System.Drawing.Color)v[1];
            style.BorderStyle = (System.Web.UI.WebControls.BorderStyle)v[2];
            // Unit.Parse reads back the string written by Unit.ToString, such as "2px".
            style.BorderWidth = Unit.Parse(v[3] as string);
            style.CssClass = v[4] as string;
            LoadFont(v[5], style.Font);
            style.ForeColor = (System.Drawing.Color)v[6];
            style.Height = Unit.Parse(v[7] as string);
            style.Width = Unit.Parse(v[8] as string);
        }

        public static object SaveAttributes(System.Web.UI.AttributeCollection attributes)
        {
            // One extra slot is reserved for the CssStyleProperty entry added after the
            // attributes.
            Hashtable table = new Hashtable(attributes.Count + 1);
            IEnumerator e = attributes.Keys.GetEnumerator();

            while (e.MoveNext())
            {
                table.Add(e.Current, attributes[e.Current as string]);
            }

            // An attribute named "CssStyleProperty" would make this Add throw on the duplicate
            // key, and on load it would be read as the style table.
            table.Add("CssStyleProperty", SaveCssStyle(attributes.CssStyle));

            return table;
        }

        public static void LoadAttributes(object saved, System.Web.UI.AttributeCollection attributes)
        {
            Hashtable table = saved as Hashtable;

            if (table != null)
            {
                IDictionaryEnumerator e = table.GetEnumerator();
                string csspropertyname = "CssStyleProperty";

                while (e.MoveNext())
                {
                    if ((e.Key as string) == csspropertyname)
                    {
                        LoadCssStyle(e.Value, attributes.CssStyle);
                    }
                    else
                    {
                        // Attributes.Add overwrites existing keys, so loading the same state twice
                        // does not throw.
                        attributes.Add(e.Key as String, e.Value as String);
                    }
                }
            }
        }

        public static object SaveCssStyle(System.Web.UI.CssStyleCollection style)
        {
            Hashtable table = new Hashtable(style.Count);
            IEnumerator e = style.Keys.GetEnumerator();

            while (e.MoveNext())
            {
                table.Add(e.Current, style[e.Current as string]);
            }

            return table;
        }

        public static void LoadCssStyle(object saved, System.Web.UI.CssStyleCollection style)
        {
            Hashtable table = saved as Hashtable;

            if (table != null)
            {
                IDictionaryEnumerator e = table.GetEnumerator();

                while (e.MoveNext())
                {
                    // CssStyleCollection.Add sets the value, replacing any existing key.
                    style.Add(e.Key as string, e.Value as string);
                }
            }
        }

        public static object SaveUnit(Unit unit)
        {
            return unit.ToString();
        }

        public static Unit LoadUnit(object saved)
        {
            // A null saved value gives an empty Unit, because the Unit string constructor treats
            // null as empty.
            Unit unit = new Unit(saved as string);

            return unit;
        }
        /// <summary>
        /// Save the associated information of a webcontrol's Font property
        /// </summary>
        public static object SaveFont(System.Web.UI.WebControls.FontInfo font)
        {
            // The array order and its length of 8 are the format LoadFont reads; change both
            // together.
            return new object[] { 
                font.Bold, 
                font.Italic, 
                font.Name, 
                font.Names, 
                font.Overline, 
                font.Size.ToString(), 
                font.Strikeout, 
                font.Underline 
            };
        }
        /// <summary>
        /// Load the associated information of the Font property of a webcontrol
        /// </summary>
        public static void LoadFont(object saved, System.Web.UI.WebControls.FontInfo font)
        {
            if (saved == null)
            {
                return;
            }

            object[] v = (object[])saved;

            // Arrays of any other length are ignored and the font is left unchanged.
            if (v.Length != 8)
                return;

            font.Bold = (bool)v[0];
            font.Italic = (bool)v[1];
            font.Name = v[2] as string;

            // Names is assigned only when saved, so a null entry keeps the font's current list.
            if (v[3] != null)
            {
                font.Names = (string[])v[3];
            }

            font.Overline = (bool)v[4];

            font.Size = FontUnit.Parse(v[5] as string);
            font.Strikeout = (bool)v[6];
            font.Underline = (bool)v[7];
        }

        /// <summary>
        /// Returns null for a null bag; otherwise a Hashtable holding only the entries this method
        /// knows how to store.
        /// </summary>
        public static Hashtable SaveViewState(System.Web.UI.StateBag viewState)
        {
            if (viewState == null)
            {
                return null;
            }

            IDictionaryEnumerator e = viewState.GetEnumerator();
            Hashtable savedState = new Hashtable(viewState.Count);

            while (e.MoveNext())
            {
                // A StateBag enumerates StateItem values, so the real value is one level down.
                StateItem item = e.Value as StateItem;

                //there is precedence problem when switch ,string must be the first
                switch (e.Key as string)
                {
                    // The following need special treatment, because they are serializable. Therefore they need to be treated differently
                    case "Width":
                        savedState.Add(e.Key, SaveUnit((Unit)item.Value));
                        break;
                    case "Height":
                        savedState.Add(e.Key, SaveUnit((Unit)item.Value));
                        break;
                    case "BorderWidth":
                        savedState.Add(e.Key, SaveUnit((Unit)item.Value));
                        break;

                    // The following can just be treated generically
                    case "Enabled":
                        savedState.Add(e.Key, item.Value);
                        break;
                    case "EnableViewState":
                        savedState.Add(e.Key, item.Value);
                        break;
                    case "Visible":
                        savedState.Add(e.Key, item.Value);
                        break;

                    // The following save as Hashtable, but  are not serializable, therefore need to be handled slightly different
                    case "Attributes":
                        savedState.Add(e.Key, SaveAttributes(item.Value as System.Web.UI.AttributeCollection));
                        break;
                    case "ControlStyle":
                        savedState.Add(e.Key, SaveStyle(item.Value as System.Web.UI.WebControls.Style));
                        break;
                    case "Font":
                        savedState.Add(e.Key, SaveFont(item.Value as System.Web.UI.WebControls.FontInfo));
                        break;
                    case "Style":
                        savedState.Add(e.Key, SaveCssStyle(item.Value as System.Web.UI.CssStyleCollection));
                        break;

                    // The following need to be checked for serializablility
                    default:
                        // Entries whose values are null or not serializable are dropped entirely
                        // and do not come back on load.
                        if (item.Value != null && item.Value.GetType().IsSerializable)
                        {
                            savedState.Add(e.Key, item.Value);
                        }
                        break;
                }
            }

            return savedState;
        }

        /// <summary>
        /// Known keys are applied to the control's properties; all others are copied back into the
        /// bag.
        /// </summary>
        public static void LoadViewState(ref System.Web.UI.StateBag viewState, Hashtable savedState, WebControl webcontrol)
        {
            if (savedState != null)
            {
                IDictionaryEnumerator e = savedState.GetEnumerator();

                while (e.MoveNext())
                {
                    //there is precedence problem when switch ,string must be the first
                    switch (e.Key as string)
                    {
                        // The following need special treatment, because they are serializable. Therefore they need to be treated differently
                        case "Width":
                            webcontrol.Width = LoadUnit(e.Value);
                            break;
                        case "Height":
                            webcontrol.Height = LoadUnit(e.Value);
                            break;
                        case "BorderWidth":
                            webcontrol.BorderWidth = LoadUnit(e.Value);
                            break;

                        // The following can just be treated generically
                        case "Enabled":
                            // The unboxing casts throw if the saved value is not a bool.
                            webcontrol.Enabled = (bool)e.Value;
                            break;
                        case "EnableViewState":
                            webcontrol.EnableViewState = (bool)e.Value;
                            break;
                        case "Visible":
                            webcontrol.Visible = (bool)e.Value;
                            break;

                        // The following save as Hashtable, but  are not serializable, therefore need to be handled slightly different
                        case "Attributes":
                            LoadAttributes(e.Value, webcontrol.Attributes);
                            break;
                        case "ControlStyle":
                            LoadStyle(e.Value, webcontrol.ControlStyle);
                            break;
                        case "Font":
                            LoadFont(e.Value, webcontrol.Font);
                            break;
                        case "Style":
                            LoadCssStyle(e.Value, webcontrol.Style);
                            break;

                        default:
                            // The ref parameter is indexed only; the caller's bag reference is
                            // never replaced.
                            viewState[e.Key.ToString()] = e.Value;
                            break;
                    }

                }
            }
        }
        #endregion Save and Restore ViewState

        /// <summary>
        /// Used in ADE
        /// </summary>
        public static void SetDesignTimeProperty(Object component, PropertyDescriptorCollection props, string property, object newValue)
        {
            /* Get at the properties */
            try
            {
                // Missing properties and setter failures are both ignored, leaving the component
                // unchanged.
                PropertyDescriptor prop = props[property];

                /* If properties were found, update the value in design mode */
                if (prop != null)
                    prop.SetValue(component, newValue);
            }
            catch { }
        }

        /// <summary>
        /// Converts an ArcIMS Vector String to .NETs Point Fromat
        /// </summary>
        public static System.Drawing.Point[] ConvertVectorStringToPointArray(string vectors)
        {
            // Input is "x:y" pairs separated by '|', for example "10:20|30:40" gives two points.
            // An empty segment or a missing ':' throws on parse or index.
            string[] sa1 = vectors.Split(new char[] { '|' });
            string[] sa2;
            int s1Cnt = sa1.Length;
            System.Drawing.Point[] points = new System.Drawing.Point[s1Cnt];
            int tmpX = 0;
            int tmpY = 0;

            for (int i = 0; i < s1Cnt; i++)
            {
                sa2 = sa1[i].Split(new char[] { ':' });

                // int.Parse uses the current culture and throws on decimals such as "1.5".
                tmpX = int.Parse(sa2[0]);
                tmpY = int.Parse(sa2[1]);
                points[i] = new System.Drawing.Point(tmpX, tmpY);
            }
            return points;
        }

        /// <summary>
        /// Converts an ArcIMS Vector String to ADF Geometric Format
        /// </summary>
        public static ESRI.ArcGIS.ADF.Web.Geometry.Point[] ConvertVectorStringToDoublePointArray(string vectors)
        {
            string[] sa1 = vectors.Split(new char[] { '|' });
            string[] sa2;
            int s1Cnt = sa1.Length;
            ESRI.ArcGIS.ADF.Web.Geometry.Point[] points = new ESRI.ArcGIS.ADF.Web.Geometry.Point[s1Cnt];
            double tmpX = 0;
            double tmpY = 0;

            for (int i = 0; i < s1Cnt; i++)
            {
                sa2 = sa1[i].Split(new char[] { ':' });
                // Invariant culture makes "1.5" parse the same whatever the server's decimal
                // separator.
                tmpX = double.Parse(sa2[0], System.Globalization.CultureInfo.InvariantCulture);
                tmpY = double.Parse(sa2[1], System.Globalization.CultureInfo.InvariantCulture);
                points[i] = new ESRI.ArcGIS.ADF.Web.Geometry.Point(tmpX, tmpY);
            }

            return points;
        }


        /// <summary>
        /// Returns the Form control that contains the current control
        /// </summary>
        public static Control FindForm(Control child)
        {
            // Walks up the parents and returns the first HtmlForm, including the child itself, or
            // null if there is none.
            Control theControl = child;
            while (theControl != null)
            {
                if (theControl is System.Web.UI.HtmlControls.HtmlForm)
                {
                    break;
                }
                else
                {
                    theControl = theControl.Parent;
                }
            }
            return theControl;
        }

        /// <summary>
        /// Loads a Page Server Tool instance from a specific assembly
        /// </summary>
        public static IPageServerToolAction LoadPageTool(string assemblyName, string toolType)
        {
            // The as cast returns null when the created type does not implement
            // IPageServerToolAction; load failures still throw from LoadClassFromAssembly.
            return LoadClassFromAssembly(assemblyName, toolType) as IPageServerToolAction;
        }

        /// <summary>
        /// Serializes an object
        /// </summary>
        public static byte[] Serialize(object toSerialize)
        {
            System.IO.MemoryStream memStream = new System.IO.MemoryStream();
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            bFormatter.Serialize(memStream, toSerialize);
            return memStream.GetBuffer();
        }

        /// <summary>
        /// Deserializes an object
        /// </summary>
        public static object Deserialize(byte[] serialized)
        {
            if (serialized == null)
                return null;
            byte[] toSerialize = serialized;
            // The stream reads the whole array, so any trailing bytes after the object are not
            // read.
            System.IO.MemoryStream memStream = new System.IO.MemoryStream(toSerialize);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            // BinaryFormatter requires the same types, and compatible versions, to be loadable as
            // when the data was written.
            return bFormatter.Deserialize(memStream);
        }

        #region Get Map Resource Client IDs for WebControls from WebSession.Current.Map client ID

        /// <summary>
        /// Gets the DataSources Config through the given page
        /// </summary>
        internal static DataSourcesConfig GetDataSourcesConfig(Page page)
        {
            return DataSourcesConfigFactory.Create(page);
        }

        /// <summary>
        /// Copies one CssStyleCollection object to another
        /// </summary>
        public static void CopyCssStyleCollection(System.Web.UI.CssStyleCollection cssFrom, System.Web.UI.CssStyleCollection cssTo)
        {
            // The target is cleared first, so keys absent from the source are removed.
            cssTo.Clear();

            IEnumerator ie = cssFrom.Keys.GetEnumerator();
            while (ie.MoveNext())
            {
                string csskey = ie.Current.ToString();
                cssTo[csskey] = cssFrom[csskey];
            }
        }

        internal static void AddBlankImagePathDeclaration(Control control, bool useDefaultWebResources, string webResourceLocation)
        {
            string script = "";
            string imagePath = ""; 

            if (useDefaultWebResources)
            {
                imagePath = control.Page.ClientScript.GetWebResourceUrl(typeof(WebControl), "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.blank.gif");
            }
            else
            {
                // Any non-empty location switches to the configured web resource path. The value
                // itself is not used, only its emptiness, and a null value also takes this branch.
                if (webResourceLocation != "")
                {
                    imagePath = Utility.GetClientScriptsLocation(ScriptsLocation.WebResourcePath) + "blank.gif";
                }
                else 
                {
                    imagePath = "images/blank.gif";
                }                
            }
            
            // One value is assigned to both the legacy global and the namespaced property, so
            // either name works in client script.
            script = string.Format("esriBlankImagePath=ESRI.ADF.System.blankImagePath=\"{0}\";", imagePath);

            // The fixed key registers the script once per page, even when several controls call
            // this.
            control.Page.ClientScript.RegisterStartupScript(typeof(System.Web.UI.Page), "blank_image", script, true);
        }

        internal static void AddDecimalSeperatorDeclaration(Control control)
        {
            // The server's current culture decides the separator sent to the client, so client
            // number parsing follows the server culture.
            string decimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string script = string.Format("esriSystemDecimalDelimiter=ESRI.ADF.System.decimalDelimiter='{0}';", decimalSeparator);
            control.Page.ClientScript.RegisterStartupScript(typeof(System.Web.UI.Page),
                                                   "decimalSeparatorScriptRegistrationKey",
                                                   script,
                                                   true);
        }

        internal static void AddSessionTimeoutDeclaration(Control control, int minutes)
        {
            // The value is emitted as a bare number, in minutes.
            string script = string.Format("ESRI.ADF.System.maximumLapseTime = {0};", minutes);
            control.Page.ClientScript.RegisterStartupScript(typeof(System.Web.UI.Page),
                                                   "esriMaximumLapseTimeScript",
                                                   script,
                                                   true);
        }

        /// <summary>
        /// Gets the URL of an embedded image resource
        /// </summary>
        public static string GetImageResourceURL(Type type, Page page, string resourceName)
        {
            return page.ClientScript.GetWebResourceUrl(type, resourceName);
        }

        [Obsolete("This method is no longer used.")]
        public static void RegisterJavaScript(Page page, string scriptName, bool useDefaultWebResources, string webResourceLocation, Type controlType, string scriptFileNameWithExt)
        {
            string script = "";
            string location;

            // Scripts already registered under this name are skipped, so each file is included
            // once.
            if (!page.ClientScript.IsClientScriptBlockRegistered(scriptName))
            {
                if (useDefaultWebResources)
                {
                    location = page.ClientScript.GetWebResourceUrl(controlType,
                                    "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.JavaScript." + scriptFileNameWithExt);

                    script = GetWebResourceInclude(location);
                }
                else
                {
                    // A non-empty location is used as a prefix directly and must end with a
                    // separator.
                    if (webResourceLocation != "")
                    {
                        script = Utility.getJavaScriptTag(webResourceLocation + "JavaScript/" + scriptFileNameWithExt);
                    }
                    else
                    {
                        script = Utility.GetClientInclude("JavaScript/" + scriptFileNameWithExt);
                    }
                }


                ScriptsRegisterer.AddClientScriptBlockForRegistration(page, scriptName, script);
            }
        }
        #endregion

        private static System.Collections.Hashtable m_mapList = new System.Collections.Hashtable(3);
    }
    #endregion Public Class Utility

    [AttributeUsage(AttributeTargets.All)]
    internal class ResCategoryAttribute : CategoryAttribute
    {
        public ResCategoryAttribute(string resourceName)
            : base(resourceName)
        {
        }

        protected override string GetLocalizedString(string resourceName)
        {
            // An empty or missing resource falls back to the base lookup of the same name.
            string result = ResourceUtility.GetStringResource(resourceName);
            if (string.IsNullOrEmpty(result))
            {
                result = base.GetLocalizedString(resourceName);
            }
            return result;
        }
    }
}
