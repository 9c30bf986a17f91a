namespace ExplorerCore
{
    [ESRI.ArcGISExplorer.Internal.InternalUseOnly]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class AddressParserConfiguration {
        [System.Xml.Serialization.XmlElementAttribute("country")]
        public AddressParserConfigurationCountry[] country {
            get;
            set;
        }
    }

    [ESRI.ArcGISExplorer.Internal.InternalUseOnly]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class AddressParserConfigurationCountry {
        [System.Xml.Serialization.XmlArrayItemAttribute("country", IsNullable=false)]
        public string[] CountryNames {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte code {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string filename {
            get;
            set;
        }
    }
}
