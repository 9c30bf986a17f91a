namespace ESRI.ArcGIS.Desktop.Framework
{
    using System.Collections.Generic;

    public sealed partial class Configuration
    {
        private readonly List<string> _customizations = new List<string>();

        /// <summary>
        /// Hands a customization document (ribbon tabs, groups and controls to add or change) to
        /// the host, which applies it to the frame once OnCustomize returns.
        /// </summary>
        public void Process(string customizationXml)
        {
            this._customizations.Add(customizationXml);
        }

        /// <summary>
        /// The customization documents handed in, in order, for the host to apply.
        /// </summary>
        internal IList<string> Customizations
        {
            get { return this._customizations.AsReadOnly(); }
        }
    }
}
