// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class JobMessage
    {
        /// <summary>
        /// The message type is an enum, so it always has a value: its default when never set.
        /// </summary>
        private esriJobMessageType messageTypeField;
        /// <summary>
        /// The description text is kept exactly as given and may be null.
        /// </summary>
        private string messageDescField;

        /// <summary>
        /// Unqualified form means the element is written without the type's XML namespace.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public esriJobMessageType MessageType
        {
            get { return this.messageTypeField; }
            set { this.messageTypeField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string MessageDesc
        {
            get { return this.messageDescField; }
            set { this.messageDescField = value; }
        }
    }
}
