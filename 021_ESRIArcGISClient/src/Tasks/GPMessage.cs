namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Geoprocessing message returned from a geoprocessing service.
    /// </summary>
    public class GPMessage
    {
        /// <summary>
        /// Only the library creates messages; the two values cannot be changed after construction.
        /// </summary>
        internal GPMessage(string description, GPMessageType messageType)
        {
            Description = description;
            MessageType = messageType;
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description { get; private set; }

        /// <summary>
        /// Gets the type of the message.
        /// </summary>
        /// <value>The type of the message.</value>
        public GPMessageType MessageType { get; private set; }
    }
}
