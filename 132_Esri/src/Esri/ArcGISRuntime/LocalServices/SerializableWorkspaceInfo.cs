/*
 * Builds a serializable copy of a workspace description. The constructor copies the id and the
 * lock flag. It stores the factory type as its enum name and the connection file path through
 * FileUtils.MakeFullPath. Connection strings for types other than local geodatabases have their
 * DATABASE path made full first.
 */
using Esri.ArcGISRuntime.Internal;
using System;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.LocalServices
{
    [DataContract]
    internal class SerializableWorkspaceInfo
    {
        [DataMember]
        public string Id { get; set; }
        /// <summary>
        /// EmitDefaultValue false leaves this member out of the output when it is null.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string WorkspaceConnection { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string WorkspaceConnectionPath { get; set; }
        [DataMember]
        public string WorkspaceFactory { get; set; }
        [DataMember]
        public bool LockVersion { get; set; }

        /// <summary>
        /// Rewrites only the first case-sensitive DATABASE= value, running from after the key to
        /// the next semicolon or the end. For example, "DATABASE=data\db;USER=x" gives path
        /// "data\db". If FileUtils.IsRelativePath accepts it, the path becomes MakeFullPath's
        /// result and ";USER=x" is appended again. Null, empty, keyless or non-relative input comes
        /// back unchanged.
        /// </summary>
        public string FixRelativeDatabasePathsInWorkspaceConnection(string input)
        {
            string retVal = input;
            if (!string.IsNullOrEmpty(input))
            {
                string key = "DATABASE=";
                int startDbIndex = input.IndexOf(key, StringComparison.Ordinal);
                if (startDbIndex >= 0)
                {
                    int startPath = startDbIndex + key.Length;
                    int endDbIndex = input.IndexOf(";", startPath);
                    if (endDbIndex == -1)
                        endDbIndex = input.Length;

                    int pathLen = endDbIndex - startPath;
                    string path = input.Substring(startPath, pathLen);
                    if (FileUtils.IsRelativePath(path))
                    {
                        path = FileUtils.MakeFullPath(path);
                        retVal = input.Substring(0, startPath) + path;
                        if (endDbIndex < input.Length)
                            retVal += input.Substring(endDbIndex);
                    }
                }
            }
            return retVal;
        }


        /// <summary>
        /// Leaves every member at its default for callers that fill the properties themselves.
        /// </summary>
        public SerializableWorkspaceInfo()
        {
            
        }

        public SerializableWorkspaceInfo(WorkspaceInfo wi)
        {
            Id = wi.Id;
            // Local geodatabase connection strings are copied unchanged; other types go through
            // the DATABASE path rewrite.
            if (wi.FactoryType == WorkspaceFactoryType.LocalGeodatabase)
            {
                WorkspaceConnection = wi.ConnectionString;
            }
            else
            {
                WorkspaceConnection = FixRelativeDatabasePathsInWorkspaceConnection(wi.ConnectionString);
            }
            WorkspaceConnectionPath = FileUtils.MakeFullPath(wi.SDEConnectionFilePath);
            // Stores the enum member's name as text; a value with no named member gives null.
            WorkspaceFactory = Enum.GetName(typeof(WorkspaceFactoryType), wi.FactoryType);
            LockVersion = wi.LockVersion;                                              
        }
    }
}
