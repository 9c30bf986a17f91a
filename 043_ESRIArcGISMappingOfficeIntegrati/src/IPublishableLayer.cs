using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Represents a layer that can be published.
    /// </summary>
    public interface IPublishableLayer
    {
        /// <summary>
        /// Publishes the locations to Excel Datamarket or Excel Published Locations.
        /// </summary>
        /// <param name="publishInfo">The publish info.</param>
        /// <param name="onComplete">The action to be executed when publishing is complete.</param>
        /// <param name="onFailed">The action to be executed when publishing failed. The passed-in exception should be thrown.</param>
        void Publish(PublishMetadata publishInfo, Action onComplete, Action<Exception> onFailed);

        /// <summary>
        /// Updates the locations of the associated Excel Published Locatoions.
        /// </summary>
        /// <param name="publishInfo">The publish info used to make update; only n</param>
        /// <param name="onlyUpdateSharing">Whether update only sharing settings.</param>
        /// <param name="onComplete">The action to be executed when publishing is complete.</param>
        /// <param name="onFailed">The action to be executed when publishing failed. The passed-in exception should be thrown.</param>
        void Update(bool onlyUpdateSharing, PublishMetadata publishInfo, Action onComplete,
            Action<Exception> onFailed);

        /// <summary>
        /// Deletes the associated Excel Published Locations.
        /// </summary>
        /// <param name="onComplete">The action to be executed when publishing is complete.</param>
        /// <param name="onFailed">The action to be executed when publishing failed. The passed-in exception should be thrown.</param>
        void Delete(PublishMetadata publishInfo, Action onComplete, Action<Exception> onFailed);
    }
}
