namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Represents the event data returned from the HeightTask.
    /// </summary>
    public sealed class MensurationHeightEventArgs : TaskEventArgs
    {
        /// <summary>
        /// The user token goes to the base class, which links the event back to the call that
        /// started it.
        /// </summary>
        internal MensurationHeightEventArgs(MensurationHeightResult result, object userToken)
            : base(userToken)
        {
            Result = result;
        }
        /// <summary>
        /// Gets or sets the height result.
        /// </summary>
        /// <value>The mensuration height result.</value>
        public MensurationHeightResult Result { get; internal set; }
    }

    /// <summary>
    /// Represents the event data returned from the LengthTask.
    /// </summary>
    public sealed class MensurationLengthEventArgs : TaskEventArgs
    {
        /// <summary>
        /// The result may be null when the service reply was not a JSON object, because the
        /// result's FromJson returns null then.
        /// </summary>
        internal MensurationLengthEventArgs(MensurationLengthResult result, object userToken)
            : base(userToken)
        {
            Result = result;
        }
        /// <summary>
        /// Gets or sets the Length result.
        /// </summary>
        /// <value>The Mensuration Length result.</value>
        public MensurationLengthResult Result { get; internal set; }
    }

    /// <summary>
    /// Represents the event data returned from the PointTask.
    /// </summary>
    public sealed class MensurationPointEventArgs : TaskEventArgs
    {
        /// <summary>
        /// Point inside the result may itself be null when the reply has no point value.
        /// </summary>
        internal MensurationPointEventArgs(MensurationPointResult result, object userToken)
            : base(userToken)
        {
            Result = result;
        }
        /// <summary>
        /// Gets or sets the Point result.
        /// </summary>
        /// <value>The Mensuration Point result.</value>
        public MensurationPointResult Result { get; internal set; }
    }

    /// <summary>
    /// Represents the event data returned from the AreaTask.
    /// </summary>
    public sealed class MensurationAreaEventArgs : TaskEventArgs
    {
        /// <summary>
        /// The area result is handed over as given; its Area and Perimeter setters are public, so a
        /// handler can change them.
        /// </summary>
        internal MensurationAreaEventArgs(MensurationAreaResult result, object userToken)
            : base(userToken)
        {
            Result = result;
        }
        /// <summary>
        /// Gets or sets the Area result.
        /// </summary>
        /// <value>The Mensuration Area result.</value>
        public MensurationAreaResult Result { get; internal set; }
    }
}
