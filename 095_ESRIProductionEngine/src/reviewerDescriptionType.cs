// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Numbered explicitly from 0 to 27 with no gaps; values cross COM as integers, so a member's
    /// number, not its name, is what the component sees.
    /// </summary>
    [Guid("73C7AB10-124E-403D-847F-1E59B83CCCDB")]
    public enum reviewerDescriptionType
    {
        reviewerDescriptionTypeLifeCycleStatus = 0,
        esriRDTQualityReport = 1,
        LifeCycleStatusDescriptionType = 2,
        rdtStatus = 3,
        rdtCorrectionNotes = 4,
        /// <summary>
        /// Names that read alike still differ: reviewerDescriptionType_Commit is 5, reviewerCommit
        /// 13, descCommitToTable 19 and reviewerDescriptionTypeCommit 22, so comparisons treat them
        /// as separate values.
        /// </summary>
        reviewerDescriptionType_Commit = 5,
        reviewerDescriptionType_Explanation = 6,
        reviewerDescriptionType_MissingFeature = 7,
        reviewerDescriptionType_CorrectEvaluation = 8,
        reviewerDescriptionType_Verify = 9,
        reviewerFeatureChanged = 10,
        /// <summary>
        /// This is 11, while reviewerDescriptionTypeLifeCycleStatus is 0 and esriLifeCycleStatus is
        /// 16.
        /// </summary>
        reviewerDescriptionType_LifeCycleStatus = 11,
        reviewerDescriptionTypeMissingFeature = 12,
        reviewerCommit = 13,
        reviewerCorrectionExplanation = 14,
        reviewerMissingFeatureExplanation = 15,
        esriLifeCycleStatus = 16,
        reviewerLifeCycleStatusDescriptions = 17,
        reviewerCorrectionNotes = 18,
        descCommitToTable = 19,
        descCorrectInvestigate = 20,
        descMissingFeature = 21,
        reviewerDescriptionTypeCommit = 22,
        reviewerDescriptionTypeCorrectEvaluation = 23,
        reviewerDescriptionTypeCorrectExplanation = 24,
        reviewerDescriptionTypeVerify = 25,
        reviewerDescriptionTypeMissingFeatures = 26,
        rfLifeCycleStatus = 27,
    }
}
