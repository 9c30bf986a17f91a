using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;

namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    /// <summary>
    /// Validate configuration and FormPostBuild. Please see ValidationErrorCodes.cs for ErrorCodes/
    /// </summary>
    public interface IValidate
    {
        /// <summary>
        /// validate configuration
        /// </summary>
        /// <param name="featureSourceModels"></param>
        /// <returns>a list of ValidationMessage that has ErrorCode, WorkflowOrFormId, LayerName, ErrorMessage</returns>
        IList<ValidationMessage> Validate(IList<FeatureSourceModel> featureSourceModels);
    }
}
