using System;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// Extension helpers that only work inside the development environment; each returns null
    /// outside it.
    /// </summary>
    internal static class AssemblyExtensions
    {
        private static Type s_listOfVSProjectType;
        /// <summary>
        /// Gets the path of the root directory that contains the "reference" assemblies.
        /// </summary>
        /// <param name="assembly">The assembly.</param>
        internal static string AssemblyReferenceDirectory(this Assembly assembly)
        {
            // make sure we are in a VS environement
            dynamic vsIDE = IDEHelper.GetIDE();
            //if the projects can't be get then there is no need to continue processing
            if (vsIDE == null || !InitListOfVSProjectType())
                return null;
            // Null when no document is open or its project exposes no Object; then every project
            // in the solution is searched instead.
            dynamic items = vsIDE?.ActiveDocument?.ProjectItem?.ContainingProject?.Object;

            dynamic realProjects;
            if (items == null)
                realProjects = GetVSProjectsFromSolution(vsIDE?.Solution);//get all projects from the solution
            else
            {
                // A list typed to the VS project type, built at run time because that type is only
                // known through IDEHelper.
                realProjects = Activator.CreateInstance(s_listOfVSProjectType);
                realProjects.Add(items);
            }

            if (realProjects == null)
                return null;


            foreach (dynamic project in realProjects)
            {
                foreach (dynamic reference in project.References)
                {
                    // Find the reference matching the assembly so we can determine where it's located
                    if (AssemblyMatchesReference(assembly, reference))
                    {                      
                        // The first match wins; projects are visited in list order.
                        return Path.GetDirectoryName(reference.Path);
                    }
                }
            }

            return null;
        }

        private static bool AssemblyMatchesReference(Assembly assembly, dynamic reference)
        {
            var assemblyName = assembly.GetName();
            var assemblInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
            dynamic referenceInfo = FileVersionInfo.GetVersionInfo(reference.Path);
            // All five parts must agree, so a reference with the same name and version but a
            // different build (file or product version) is skipped.
            return reference.Identity == assemblyName.Name
                && reference.Version == assemblyName.Version.ToString()
                && string.Compare(reference.PublicKeyToken, PublicKeyToken(assemblyName), StringComparison.OrdinalIgnoreCase) == 0
                && referenceInfo.FileVersion == assemblInfo.FileVersion
                && referenceInfo.ProductVersion == assemblInfo.ProductVersion;
        }
        /// <summary>
        /// Gets the vs projects from solution.
        /// </summary>
        /// <param name="solution">The solution.</param>
        /// <returns></returns>
        private static dynamic GetVSProjectsFromSolution(dynamic solution)
        {
            dynamic fromSolution = Activator.CreateInstance(s_listOfVSProjectType);
            if (solution != null && solution.Projects != null)
                foreach (dynamic project in solution.Projects)                
                    fromSolution.AddRange(GetVSProjectsFromProject(project));

            return fromSolution;
        }
        /// <summary>
        /// Gets the vs projects from project.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <returns></returns>
        private static dynamic GetVSProjectsFromProject(dynamic project)
        {
            dynamic fromProject = Activator.CreateInstance(s_listOfVSProjectType);
            //Folders have Object property otherwise null
            if (IDEHelper.ComObjectIsInstanceOfType(IDEHelper.VSProjectType, project?.Object))
                fromProject.Add(project.Object);
            //Folders have ProjectItems property otherwise null
            if (project?.ProjectItems != null)
                foreach (dynamic projItem in project.ProjectItems)
                    fromProject.AddRange(GetVSProjectsFromProject(projItem?.SubProject));
            return fromProject;
        }

        /// <summary>
        /// Each token byte becomes two lowercase hex digits, e.g. bytes 0x0A,0xFF give "0aff"; an
        /// unsigned assembly gives an empty string.
        /// </summary>
        private static string PublicKeyToken(this AssemblyName assemblyName)
        {
            var token = new StringBuilder();
            foreach (var b in assemblyName.GetPublicKeyToken())
            {
                token.Append(b.ToString("x2"));
            }

            return token.ToString();
        }

        private static bool InitListOfVSProjectType()
        {
            if (s_listOfVSProjectType == null)
            {
                lock (s_lockObj)
                {
                    // Stays null when the VS project type is unavailable, so the check repeats on
                    // each call until it resolves.
                    s_listOfVSProjectType = IDEHelper.VSProjectType != null ? typeof(List<>).MakeGenericType(IDEHelper.VSProjectType) : null;
                }
            }
            return s_listOfVSProjectType != null;
        }

        private static object s_lockObj = new object();
    }
}
