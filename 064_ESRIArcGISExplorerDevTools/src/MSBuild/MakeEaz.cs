/*
 * Packages a built ArcGIS Explorer add-in. An MSBuild task creates a new temporary folder and
 * copies three things into it: the input assembly, every Content item, and the DLLs that sit
 * beside the output path. It then zips that folder to OutputPath and deletes the folder. Any
 * exception during copying or zipping is logged as a single build error and the task returns
 * false. The temporary folder is removed on success and on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Microsoft.Build.Utilities;
using Microsoft.Build.Framework;
using System.Runtime.InteropServices;
using Microsoft.Build.BuildEngine;
using ESRI.ArcGIS.Utilities.Compression;

namespace ESRI.ArcGISExplorer.DevTools.MSBuild
{
    /// <summary>
    /// MSBuild stops the build before Execute runs if a property marked [Required] is not set on
    /// the task element in the project.
    /// </summary>
    public class MakeEaz : Task
    {
        private const string MSBuildToolsPathPropertyName = "MSBuildToolsPath";

        [Required]
        public string InputAssembly { get; set; }

        [Required]
        public string AddinsXml { get; set; }

        [Required]
        public ITaskItem[] Content { get; set; }

        [Required]
        public ITaskItem[] References { get; set; }

        [Required]
        public string OutputPath { get; set; }

        /// <summary>
        /// Warn when the project targets a framework other than v2.0.
        /// </summary>
        private void CheckTargetFramework()
        {
            string projectPath = this.BuildEngine.ProjectFileOfTaskNode;
            Engine engine = new Engine(RuntimeEnvironment.GetRuntimeDirectory());
            SetBuildEngineToolsPath(engine);
            Project project = new Project(engine);
            project.Load(projectPath);
            BuildProperty targetFramework = project.EvaluatedProperties["TargetFrameworkVersion"];
            if (targetFramework.Value != "v2.0")
                base.Log.LogWarning(string.Format("MakeEaz - The project targets framework {0}, which is not a pre-requisite for ArcGIS Explorer and so may not be present on client machines.", targetFramework.Value));
        }

        /// <summary>
        /// Set the MSBuild tools path on the engine when it is not already set.
        /// </summary>
        private void SetBuildEngineToolsPath(Engine buildEngine)
        {
            BuildProperty property = buildEngine.GlobalProperties.Cast<BuildProperty>().FirstOrDefault(p => p.Name == MSBuildToolsPathPropertyName);
            if (property == null)
            {
                buildEngine.GlobalProperties.SetProperty(MSBuildToolsPathPropertyName, RuntimeEnvironment.GetRuntimeDirectory());
            }
        }

        /// <summary>
        /// Steps run in a fixed order: assembly, then Content items, then sibling DLLs. A file
        /// placed by an earlier step decides what happens to a later file with the same archive
        /// path.
        /// </summary>
        public override bool Execute()
        {
            base.Log.LogMessage(MessageImportance.Normal, "MakeEaz - packaging project outputs into addin file '{0}'.", OutputPath);

            // Each run uses a folder named by a new GUID, so only this run's files are zipped.
            string tmp = GetTempFolder();
            try
            {
                Directory.CreateDirectory(tmp);
                FileInfo assemblyInfo = new FileInfo(InputAssembly);
                string dllT = assemblyInfo.Name;
                // The assembly is copied under its bare file name, so it sits at the archive root.
                File.Copy(InputAssembly, Path.Combine(tmp, dllT));

                foreach (ITaskItem source in this.Content)
                {
                    IDictionary<string, string> metaData = GetMetaData(source);
                    string fullPath = metaData["FullPath"];
                    string destination;
                    // When a Link value is present, it replaces ItemSpec as the path inside the
                    // archive. For example, an ItemSpec of "Images\Icon.png" with no Link lands at
                    // tmp\Images\Icon.png.
                    if (metaData.ContainsKey("Link"))
                    {
                        destination = Path.Combine(tmp, metaData["Link"]);
                    }
                    else
                    {
                        destination = Path.Combine(tmp, source.ItemSpec);
                    }

                    // Content paths can name subfolders that do not exist yet under the temporary
                    // folder.
                    DirectoryInfo parentFolderInfo = Directory.GetParent(destination);
                    if (!parentFolderInfo.Exists)
                    {
                        parentFolderInfo.Create();
                    }
                    // With overwrite set to false, a second item that maps to the same destination
                    // throws. That exception ends the run through the catch block.
                    File.Copy(fullPath, destination, false);
                    // Clears attributes such as read-only that were copied from the source, so the
                    // recursive delete in the finally block can remove the copy.
                    File.SetAttributes(destination, FileAttributes.Normal);
                }

                // Every DLL in the output folder is added at the archive root. A name that is
                // already present, such as the input assembly, keeps the copy made earlier and is
                // not replaced.
                string[] dllFiles = Directory.GetFiles(Directory.GetParent(OutputPath).FullName, "*.dll");
                foreach (string file in dllFiles)
                {
                    FileInfo fileInfo = new FileInfo(file);
                    string destination = Path.Combine(tmp, fileInfo.Name);
                    if (!File.Exists(destination))
                        File.Copy(file, destination);
                }

                ZipArchive.Zip(OutputPath, tmp, true);
                base.Log.LogMessage(MessageImportance.High, "MakeEaz - addin package generation succeeded.", OutputPath);
                return true;
            }
            catch (Exception exception)
            {
                // The full exception text, including its stack trace, goes into one error.
                // Returning false marks the task as failed.
                base.Log.LogError("MakeEaz - Unexpected error: {0}", exception.ToString());
                return false;
            }
            finally
            {
                // The folder may not exist if the failure happened before or during
                // CreateDirectory.
                if (Directory.Exists(tmp))
                {
                    Directory.Delete(tmp, true);
                }
            }
        }

        /// <summary>
        /// Builds a path under the user's temp directory with a new GUID as the folder name. The
        /// folder itself is not created here.
        /// </summary>
        public static string GetTempFolder()
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        }

        /// <summary>
        /// Execute reads "FullPath" from this dictionary, so it relies on MetadataNames listing
        /// that built-in metadata. It tests "Link" with ContainsKey before reading it.
        /// </summary>
        private static IDictionary<string /* metadata name */, string /* value */> GetMetaData(ITaskItem taskItem)
        {
            var metadata = new Dictionary<string, string>();
            foreach (string name in taskItem.MetadataNames)
            {
                metadata[name] = taskItem.GetMetadata(name);
            }
            return metadata;
        }
    }
}
