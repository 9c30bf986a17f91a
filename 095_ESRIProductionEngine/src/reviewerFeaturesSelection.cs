// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// No member has an explicit value, so numbering starts at 0 and rises by one in declaration
    /// order; inserting a name shifts every later value that SetUserSelection sends as an integer.
    /// </summary>
    [Guid("002BBF80-7094-4789-84EE-F00CCDBF7C59")]
    public enum reviewerFeaturesSelection
    {
        /// <summary>
        /// 0, which is also the value of default(reviewerFeaturesSelection).
        /// </summary>
        revWholeDatabase,
        revWholeDatabaseSelectedFeatures,
        // Further names the desktop add-in (081) uses.
        reviewerFeaturesSelected,
        /// <summary>
        /// reviewerFeaturesSelected above is 2, making this 3.
        /// </summary>
        reviewerFeaturesCurrentExtend,
        reviewerFeaturesDefinitionQuery,
        reviewerFeaturesAll,
        reviewerFeaturesSelectionAllFeatures,
        reviewerFeaturesSelectionCurrentExtent,
        reviewerEntireData,
        reviewerSelected,
        reviewerByExtent,
        reviewerByDefinition,
        reviewerAll,
        // Further names the desktop add-in (123) uses.
        reviewerFeaturesSelectionNone,
        /// <summary>
        /// reviewerFeaturesSelectionNone, declared just above, is 13, so this is 14 and the last
        /// member, esriFullDatabase, is 30.
        /// </summary>
        reviewerSpecifiedExtent,
        reviewerDefinitionQuery,
        reviewerAllFeatures,
        reviewerSelectedFeatures,
        reviewerCurrentExtent,
        USER_SEL_ENTIRE_NO_SELECTION,
        reviewerSelectionOnly,
        reviewerExtentOnly,
        reviewerDefinitionQueryOnly,
        reviewerDatabaseOnly,
        reviewerOnlySelectedFeatures,
        reviewerOnlyFeaturesInCurrentExtent,
        reviewerOnlyFeaturesBasedOnLayerDefinitionQuery,
        esriFeatureSelection,
        esriCurrentExtent,
        esriDefinitionQueries,
        esriFullDatabase,
    }
}
