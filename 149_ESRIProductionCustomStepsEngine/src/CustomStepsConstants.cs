namespace ESRI.Production.CustomSteps.Engine
{
    public sealed class CustomStepsConstants
    {
        #region Public Constants

        // This argument is used by the UI
        public const string PROPS_SYNCDIRECTION = "SyncDirection";
        // This argument is used by the UI
        public const string PROPS_SYNCOPTION = "SyncOption";

        /// <summary>
        /// Presence of this argument, whatever its value, makes the sync dialog show when the step
        /// runs.
        /// </summary>
        public const string PROPS_ALLOWUPDATE = "AllowUpdate";
        
        #endregion
        
    }
}
