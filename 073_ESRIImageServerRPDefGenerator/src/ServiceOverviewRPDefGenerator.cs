using System.Xml.XPath;
using System.Xml.Schema;

using ESRI.ImageServer.RasterCore;

using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.Global;

using ESRI.ArcGIS.Geometry;
using ESRI.ImageServer.RasterInfoExtractor;

namespace ESRI.ImageServer.RPDefGenerator
{
    /// <summary>
    /// This object allows creating and validating the options used to generate
    /// ServiceOverviewRPDefGenerator service.
    /// </summary>
    public partial class ServiceOverviewRPDefGenerator : DerivedTileRPDefGenerator, IRPDefGenerator
    {
        #region Public Structures

        /// <summary>
        /// ServiceOverviewRPDefGenerator xpaths. Provides list of additional
        /// xpaths in process chain document to facilitate "ProcessParameters"
        /// "Input" and "Service" element identification.
        /// Process chain element is created by the RPDef generator tool.
        /// </summary>
        public struct ServiceOverviewXPaths
        {
            /// <summary>
            /// RPDef Generator process chain.
            /// </summary>
            public static string ProcessParametersXPath = "";
        }

        #endregion

        #region Public Enumerations

        /// <summary>
        /// Members of this enumeration identify the status of the
        /// operations or actions on this ServiceOverviewRPDefGenerator object
        /// </summary>
        public new enum StatusID : int
        {
            // Errors
            Undefined = 38655,

            /// <summary>
            /// This enum hides the base StatusID using the same numeric values. It has no
            /// SelectWarpAffine or AddWarpAffine, so those base codes have no name here.
            /// </summary>
            OK = 0,

            /// <summary>
            /// ISDef file path is empty
            /// </summary>
            EmptyISDefFilePath = 38403,

            /// <summary>
            /// Failed to Load ProcessParameters from a file
            /// </summary>
            LoadProcessParameters = 38402,

            /// <summary>
            /// Failed to get the Image Service Srs
            /// </summary>
            SrsMissing = 38401,

        }

        #endregion

        #region Data Members

        #endregion

        #region PropertyStatusSupport Implementation

        #endregion

        #region IRPDefGenerator Implementation
       
        /// <summary>
        /// Shows the dialog used to add data
        /// </summary>
        public override int ShowAddDataDialog()
        {
            // No dialog is shown here. The call always returns 1.
            return 1;
        }

        /// <summary>
        /// RPDef generator properties from which obtain parameters
        /// for ProcessParameters dialog
        /// </summary>
        public override int ShowProcessParametersDialog()
        {
            // No dialog is shown here. The call always returns 1.
            return 1;

        }
        #endregion

        #region Constructor and Destructor

        #endregion
        #region Protected Members

        #region Event related

        #region ParseFolders
        /// <summary>
        /// Overrides the base event, so subscribers attached through this type do not receive
        /// events raised by the base class's raisers.
        /// </summary>
        public override event ParseFoldersProgressHandler ParseFoldersProgressing = null;

        protected void raise_ParseFoldersProgressing(object sender, ParseFoldersProgressEventArgs aParseFoldersProgressArgs)
        {
            // The local copy keeps the null check and the invocation on the same delegate
            // instance.
            ParseFoldersProgressHandler handler = ParseFoldersProgressing;
            if (handler != null)
                handler(sender, aParseFoldersProgressArgs);
        }

        #endregion

        #region ParseFiles
        public override event ParseFilesProgressHandler ParseFilesProgressing = null;

        protected void raise_ParseFilesProgressing(object sender, ParseFilesProgressEventArgs aParseFilesProgressArgs)
        {
            // Uses the same local-copy pattern as the other raisers.
            ParseFilesProgressHandler handler = ParseFilesProgressing;
            if (handler != null)
                handler(sender, aParseFilesProgressArgs);
        }

        #endregion

        #region RPDefGeneration

        public override event RPDefGenerationProgressHandler RPDefGenerationProgressing = null;

        protected void raise_RPDefGenerationProgressing(object sender, RPDefGenerationProgressEventArgs aRPDefGenerationProgressArgs)
        {
            // Uses the same local-copy pattern. Nothing happens when no handler is attached.
            RPDefGenerationProgressHandler handler = RPDefGenerationProgressing;
            if (handler != null)
                handler(sender, aRPDefGenerationProgressArgs);
        }

        #endregion

        #endregion

        #endregion
    }
}
