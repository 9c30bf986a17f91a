/*
 * Extension helpers over the Visual Studio automation model (EnvDTE). They read editor and project
 * settings and walk the one-based COM collections. They also decide whether a solution has unsaved
 * work by descending from solution to projects to project items and their children, stopping at
 * the first unsaved one. A few debug helpers dump item names, kinds and property values into text.
 */
using System.Collections.Generic;
using System.IO;
using EnvDTE;
using Convert = System.Convert;
using Exception = System.Exception;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio
{
    static class DTEExtensions
    {
        /// <summary>
        /// Reads the XML text editor's IndentSize option; Property.Value is an object, so
        /// Convert.ToInt32 turns it into an int.
        /// </summary>
        public static int GetXmlIndent(this DTE dte)
        {
            Properties props = dte.Properties["TextEditor", "XML"];
            Property prop = props.Item("IndentSize");
            return Convert.ToInt32(prop.Value);
        }

        /// <summary>
        /// EnvDTE collections are one-based, so the index runs from 1 to Count inclusive; the
        /// sequence is lazy and re-reads Count on each step.
        /// </summary>
        public static IEnumerable<ProjectItem> Enumerate(this ProjectItems items)
        {
            for (var i = 1; i <= items.Count; i++)
            {
                yield return items.Item(i);
            }
        }
        
        /// <summary>
        /// Item(name) throws when the name is not present; every exception is mapped to null, so
        /// callers must check for null.
        /// </summary>
        public static ProjectItem TryGetItem(this ProjectItems items, string name)
        {
            try
            {
                return items.Item(name);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Rethrows any failure of Saved as a new exception that names the item. If reading Name
        /// also fails, that message is shown inside "![...]", and the original exception is kept as
        /// the inner exception.
        /// </summary>
        public static bool IsSaved(this ProjectItem item)
        {
            try
            {
                return item.Saved;
            }
            catch (Exception e)
            {
                var innerName = "";
                try
                {
                    innerName = item.Name;
                }
                catch (Exception inner)
                {
                    innerName = "![" + inner.Message + "]";
                }
                var msg = string.Format("Exception thrown by ProjectItem.get_Saved (ProjectItem.Name='{0}': {1}", innerName, e.Message);
                throw new Exception(msg, e);
            }
        }

        ///
        /// It looks like project items are only not "saved" when the organization of the project
        /// stuff has changed - e.g. when renaming a file. When we just modifying the file, it will
        /// be "saved", but has changed. This function checks for that too, recursively
        /// 
        public static bool HasUnsavedChanges(this ProjectItem item)
        {
            // The item's own flag is checked first, then each child recursively; the first unsaved
            // item ends the search with true.
            if (!item.IsSaved())
            {
                return true;
            }
            foreach (ProjectItem p in item.ProjectItems)
            {
                if (p.HasUnsavedChanges())
                {
                    return true;
                }
            }
            return false;
        }

        ///
        /// It looks like project items are only not "saved" when the organization of the project
        /// stuff has changed - e.g. when renaming a file. When we just modifying the file, it will
        /// be "saved", but has changed. This function checks for that too, recursively
        /// 
        public static bool HasUnsavedChanges(this Project project)
        {
            // Checks the project's own flag, then each top-level item, and each of those recurses
            // into its children.
            if (!project.Saved)
            {
                return true;
            }
            foreach (ProjectItem p in project.ProjectItems)
            {
                if (p.HasUnsavedChanges())
                {
                    return true;
                }
            }
            return false;
        }

        public static bool HasUnsavedChanges(this Solution solution)
        {
            // Both IsDirty and Saved are consulted; either one signalling a change is enough to
            // return true before any project is visited.
            if (solution.IsDirty)
            {
                return true;
            }
            if (!solution.Saved)
            {
                return true;
            }
            foreach (Project p in solution.Projects)
            {
                // Projects of this Kind are skipped and never inspected.
                if (p.Kind == "{66A2671D-8FB5-11D2-AA7E-00C04F688DDE}")
                {
                    continue;
                }
                if (p.HasUnsavedChanges())
                {
                    return true;
                }
            }
            return false;
        }

        #region debug

        /// <summary>
        /// Writes the name, the kind, then one "  Name: Value" line per property, indented by two
        /// spaces.
        /// </summary>
        public static void DumpInfo(this ProjectItem item, StringWriter s)
        {
            s.WriteLine(item.Name);
            s.WriteLine(item.Kind);
            foreach (Property p in item.EnumerateProperties())
            {
                s.WriteLine("  " + p.Name + ": " + p.Value);
            }
        }

        #endregion debug

        #region property helpers

        public static string GetDefaultNamespace(this Project project)
        {
            return project.Properties.Item("DefaultNamespace").Value.ToString();
        }

        public static string GetAssemblyName(this Project project)
        {
            // Returns the OutputFileName property as text, so the result is whatever file name the
            // project reports.
            return project.Properties.Item("OutputFileName").Value.ToString();
        }

        /// <summary>
        /// Scans only the top-level items, without recursion. Each item's Name is lowercased, but
        /// name is compared as given, so it must already be lower case to match; returns null when
        /// nothing matches.
        /// </summary>
        public static ProjectItem GetItem(this Project project, string name)
        {
            ProjectItems items = project.ProjectItems;
            for (var index = 1; index <= items.Count; index++)
            {
                ProjectItem item = items.Item(index);
                if (item.Name.ToLower() == name)
                {
                    return item;
                }
            }
            return null;
        }

        public static TextDocument GetTextDocument(this ProjectItem item)
        {
            Document doc = item.Document;
            // The item must have an open Document; the object it returns is cast to TextDocument.
            return (TextDocument)doc.Object("");
        }

        public static string FullPath(this Project project)
        {
            return (string)project.Properties.Item("FullPath").Value;
        }

        public static string FullPath(this ProjectItem item)
        {
            return (string)item.Properties.Item("FullPath").Value;
        }

        /// <summary>
        /// Yields name and value alternately, so the sequence reads name, value, name, value.
        /// </summary>
        public static IEnumerable<string> EnumerateProjectProperties(this Project project)
        {
            for (var i = 1; i <= project.Properties.Count; i++)
            {
                Property prop = project.Properties.Item(i);

                yield return prop.Name;
                string value;
                try
                {
                    value = prop.Value.ToString();
                }
                catch (Exception e)
                {
                    // A property whose value cannot be read yields "exception: " plus the
                    // exception text, so enumeration goes on.
                    value = "exception: " + e;
                }
                yield return value;
            }
        }

        public static IEnumerable<Property> EnumerateProperties(this ProjectItem item)
        {
            for (var i = 1; i <= item.Properties.Count; i++)
            {
                yield return item.Properties.Item(i);
            }
        }

        /// <summary>
        /// Dumps the item, then each direct child, one level deep only; a StringWriter still
        /// returns its text after Close.
        /// </summary>
        public static string GetInfo(this ProjectItem addinFile)
        {
            var s = new StringWriter();
            addinFile.DumpInfo(s);
            foreach (ProjectItem item in addinFile.ProjectItems)
            {
                item.DumpInfo(s);
            }
            s.Close();
            return s.ToString();
        }

        #endregion
    }
}
