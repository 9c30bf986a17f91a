using System;
using System.Windows;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// UploadResult contains the result of a Sharing upload
    /// </summary>
    [DataContract]
    public sealed class UploadResult
    {
        /// <summary>
        /// Indicates whether the upload was successful
        /// </summary>
        [DataMember(Name = "success")]
        public bool Success { get; set; }

        /// <summary>
        /// The UploadResult item which contains an itemID, itemName, description, committed, and date.
        /// </summary>
        [DataMember(Name = "item")]
        public UploadItem Item { get; set; }
    }

    /// <summary>
    /// UploadItem contains the details of an uploaded item
    /// </summary>
    [DataContract]
    public sealed class UploadItem
    {
        /// <summary>
        /// The newly created upload item identifier
        /// </summary>
        [DataMember(Name = "itemID")]
        public string ItemID { get; set; }

        /// <summary>
        /// The file name of the uploaded item
        /// </summary>
        [DataMember(Name = "itemName")]
        public string ItemName { get; set; }

        /// <summary>
        /// Description of the uploaded item
        /// </summary>
        [DataMember(Name = "description")]
        public string Description { get; set; }

        /// <summary>
        /// If the upload has been committed or not
        /// </summary>
        [DataMember(Name = "committed")]
        public bool Committed { get; set; }

        /// <summary>
        /// The date the item was uploaded
        /// </summary>
        [DataMember(Name = "date")]
        public Int64 Date { get; set; }
    }
}
