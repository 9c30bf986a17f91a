using System.Xml.XPath;
using System.Xml.Schema;

using ESRI.ImageServer.RasterCore;

using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.Global;

using ESRI.ImageServer.RasterInfoExtractor;

namespace ESRI.ImageServer.RPDefGenerator
{
    /// <summary>
    /// Base for generators that derive tiles from an existing service or RPDef, such as overview
    /// generation.
    /// </summary>
    public partial class DerivedTileRPDefGenerator : BasicRPDefGenerator, IRPDefGenerator
    {
        #region Public Structures

        /// <summary>
        /// RPDef Tile Generator xpaths. Provides list of additional
        /// xpaths in process chain document to facilitate RPDef generation.
        /// This document contains complete process chain history. It is 
        /// saved to RPDef process chain history element.
        /// </summary>
        public struct DerivedTileXPaths
        {
            /// <summary>
            ///  RPDef Generator configuration.
            /// </summary>
            public static string ProcessParametersXPath = "";
        }

        #endregion

        #region Public Enumerations

        /// <summary>
        /// Members of this enumeration identify the status of the
        /// operations or actions on this DerivedTileRPDefGenerator object
        /// </summary>
        public enum StatusID : int
        {
            // Errors
            Undefined = 38655,

            /// <summary>
            /// Codes 38401–38405 are specific to this generator. Undefined (38655) marks the top of
            /// the range.
            /// </summary>
            OK = 0,

            /// <summary>
            /// SelectWarpAffine transformer not found
            /// </summary>
            SelectWarpAffine = 38405,
            
            /// <summary>
            /// Add Warp Affine transformer failed
            /// </summary>
            AddWarpAffine = 38404,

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

        /// <summary>
        /// Shadows the base member of the same name, so this class and its base hold separate
        /// fields.
        /// </summary>
        private protected IRPDefDocument myRPDefDoc;
        private protected unsafe ISrsTransformer* mySrsTransformer;
        private protected unsafe Envelope* myExtentEnvelope;
        /// <summary>
        /// Set once the SRS transformer is ready. Code that needs the transformer should check this
        /// flag first.
        /// </summary>
        private protected bool mySrsInitializedFlag;
        private protected string mySamplingMethod;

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
        /// Shows the dialog used to edit the process parameters
        /// </summary>
        public override int ShowProcessParametersDialog()
        {
            // No dialog is shown here. The call always returns 1.
            return 1;
        }

        #endregion

        #region Protected Members

        #region Event related

        #region ParseFolders

        public override event ParseFoldersProgressHandler ParseFoldersProgressing = null;

        protected void raise_ParseFoldersProgressing(object sender, ParseFoldersProgressEventArgs aParseFoldersProgressArgs)
        {
            // Copies the delegate to a local first, so a handler removed between the null check
            // and the call cannot cause a null invocation.
            ParseFoldersProgressHandler handler = ParseFoldersProgressing;
            if (handler != null)
                handler(sender, aParseFoldersProgressArgs);
        }

        #endregion

        #region ParseFiles

        public override event ParseFilesProgressHandler ParseFilesProgressing = null;

        protected void raise_ParseFilesProgressing(object sender, ParseFilesProgressEventArgs aParseFilesProgressArgs)
        {
            // Uses the same local-copy pattern to guard against a subscriber detaching
            // concurrently.
            ParseFilesProgressHandler handler = ParseFilesProgressing;
            if (handler != null)
                handler(sender, aParseFilesProgressArgs);
        }

        #endregion

        #region RPDefGeneration

        public override event RPDefGenerationProgressHandler RPDefGenerationProgressing = null;

        protected void raise_RPDefGenerationProgressing(object sender, RPDefGenerationProgressEventArgs aRPDefGenerationProgressArgs)
        {
            // Uses the same local-copy pattern, so raising with no subscribers does nothing.
            RPDefGenerationProgressHandler handler = RPDefGenerationProgressing;
            if (handler != null)
                handler(sender, aRPDefGenerationProgressArgs);
        }

        #endregion

        #endregion

        #endregion
    }
}
