using System;
using System.Web.UI;
using System.Collections.Specialized;
using System.Text;
using System.Collections;
using System.Web.SessionState;
using System.Reflection;


namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Manages the ADF management of pages and client callbacks. The caller can call the register method which accepts a page..
    /// Calls are added to a form suffix variable, and are not echoed to the body when rendering, then to the bottom of the page upon callback
    /// </summary>
    public class ScriptsRegisterer
    {

        private static class AssemblyCache
        {
            /// <summary>
            /// Shared across requests and threads, so the table is synchronized; two threads may
            /// both load the same assembly, and the later store wins.
            /// </summary>
            private static readonly Hashtable _assemblyCache = Hashtable.Synchronized(new Hashtable());
            public static Assembly Load(string assemblyName)
            {
                Assembly assembly = (Assembly)_assemblyCache[assemblyName];

                if (assembly == null)
                {
                    assembly = Assembly.Load(assemblyName);
                    _assemblyCache[assemblyName] = assembly;
                }
                return assembly;
            }
        }


        /// <summary>
        /// Adds a client side script for registration on the specified page. Script is added it to a listdictionary, which is stored in the session variable "ClientScriptsList".
        /// </summary>
        /// <param name="page">The page to register the script with.</param>
        /// <param name="name">The identifier of this script in the client script list.</param>
        /// <param name="script">The script logic.</param>
        public static void AddClientScriptBlockForRegistration(Page page, string name, string script)
        {
            // Add a client callable script to the client scripts list for a form. 

            // Get the value from the session.
            HttpSessionState session = ESRI.ArcGIS.ADF.Web.Utility.CurrentHttpSession;

            // Without a session nothing is stored, and the script is dropped.
            if (session != null)
            {
                // Cast to a ListDictionary.
                ListDictionary clientScriptsList = session["ClientScriptsList"] as ListDictionary;


                // If it's null, then create new one.
                if (clientScriptsList == null)
                {
                    clientScriptsList = new ListDictionary();
                }

                // If does not already exist, add the script to the list.
                if (!clientScriptsList.Contains(name))
                {
                    clientScriptsList.Add(name, script);
                }

                // Store the value in session.
                page.Session["ClientScriptsList"] = clientScriptsList;
            }
        }


        /// <summary>
        /// Registers the client side script blocks stored in the session variable "ClientScriptsList" as a single script block on the page.
        /// Each script block is delimited by a new line.       
        /// </summary>
        /// <param name="page">The page to register the scripts with.</param>
        public static void RegisterClientScriptBlock(Page page)
        {

            // Collects the client scripts that are to be registered for a form.

            string clientScript = "";

            // Get the value from the session
            HttpSessionState session = ESRI.ArcGIS.ADF.Web.Utility.CurrentHttpSession;

            // Registration still runs with an empty string when there is no session or list, so
            // the "display_all" key is always registered once per page.
            if (session != null)
            {
                // Cast to a ListDictionary.
                ListDictionary clientScriptsList = session["ClientScriptsList"] as ListDictionary;


                // If it's not null.
                if (clientScriptsList != null && clientScriptsList.Count > 0)
                {
                    StringBuilder clientScriptBuilder = new StringBuilder();

                    IDictionaryEnumerator enumerator = clientScriptsList.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        // Scripts are joined in insertion order, each followed by "\n"; two
                        // scripts "a()" and "b()" give "a()\nb()\n".
                        clientScriptBuilder.AppendFormat("{0}\n", enumerator.Value);
                    }
                    clientScript = clientScriptBuilder.ToString();


                }
            }
            // Registering again under the same type and key on one page is ignored by
            // ClientScriptManager, so only the first call's text is emitted.
            page.ClientScript.RegisterClientScriptBlock(typeof(Page), "display_all", clientScript);
        }


        internal static string GetScriptReferenceUrl(ScriptReference script, Page page)
        {

            bool hasName = !String.IsNullOrEmpty(script.Name);
            bool hasAssembly = !String.IsNullOrEmpty(script.Assembly);
            bool hasPath = !String.IsNullOrEmpty(script.Path);

            // Either a name or a path must be set, and an assembly is only valid together with a
            // name.
            if (!hasName && !hasPath)
                throw new InvalidOperationException(
                    ResourceUtility.GetStringResource("ScriptReferenceExceptionNameAndPathCannotBeEmpty"));
            if (hasAssembly && !hasName)
                throw new InvalidOperationException(ResourceUtility.GetStringResource("ScriptReferenceExceptionAssemblyRequiresName"));

            //just use the path, if present
            if (hasPath)
                return script.Path;

            // A name without an assembly names a framework script, as ScriptManager reads it.
            Assembly assembly = hasAssembly ? AssemblyCache.Load(script.Assembly) : typeof(ScriptManager).Assembly;
            // The resource URL is resolved against the first exported type, so the assembly must
            // export at least one public type.
            return page.ClientScript.GetWebResourceUrl(assembly.GetExportedTypes()[0], script.Name);
        }
    }

}
