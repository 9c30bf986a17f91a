using System;
using System.Xml.Serialization;
using System.ComponentModel;


namespace ExplorerCore
{
    /// <remarks/>
    [Serializable]
    [ESRI.ArcGISExplorer.Internal.InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class PortSettings
    {

        /// <remarks/>
        public string COM_PORT { get; set; }

        /// <remarks/>
        public string BaudRate { get; set; }

        /// <remarks/>
        public string Parity { get; set; }

        /// <remarks/>
        public string StopBits { get; set; }

        /// <remarks/>
        public string DataBits { get; set; }
    }

}
