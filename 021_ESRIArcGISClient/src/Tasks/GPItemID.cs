using System;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Provides Uri to an item published to ArcGIS Server.
    /// </summary>
    public class GPItemID : GPParameter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GPItemID"/> class.
        /// </summary>
        /// <param name="name">Name of the parameter.</param>
        /// <param name="itemID">The ID of the item.</param>
        public GPItemID(string name, string itemID) : base(name)
        {
            ItemID = itemID;
        }

        /// <summary>
        /// Gets or sets the item ID.
        /// </summary>
        public string ItemID { get; set; }

        /// <summary>
        /// Sends the item as a JSON object with a single "itemID" member.
        /// </summary>
        internal override string ToJson()
        {
            // ItemID is inserted between the quotes as is, with no escaping.
            return string.Format("{{\"itemID\":\"{0}\"}}", ItemID);
        }
    }
}
