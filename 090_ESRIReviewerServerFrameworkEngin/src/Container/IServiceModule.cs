using ESRI.ArcGIS.Geodatabase;
using System.Collections.Generic;

namespace ESRI.ReviewerServer.Framework.Engine.Container
{
    /// <summary>
    /// Interface for a reviewer service module.
    /// This interface 'Configure' method is the primary configuration method used for the module. It 
    /// receives two sets of parameters
    /// </summary>
    public interface IServiceModule
    {
        /// <summary>
        /// Getter for the 'Name' property of the service Module
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Getter for the 'Description' property of the service Module
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Configure method is responsible for configuring the props for the  Service Module based on the parameters provided.
        /// </summary>
        /// <param name="userConfigurationProperties">The user provided properties to the service module.  In most cases, this will include
        ///         the path to a workspace </param>
        /// <param name="serverObjectName">The server properties</param>
        void Configure(
            Dictionary<string, string> userConfigurationProperties,
            string serverObjectName,
            string serverObjectTypeName,
            string serverObjectFolderName,
            IWorkspace reviewerWorkspace);
    }
}
