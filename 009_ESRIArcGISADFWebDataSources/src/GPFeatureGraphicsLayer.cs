namespace ESRI.ArcGIS.ADF.Web.DataSources
{
  using ESRI.ArcGIS.ADF.Web.Display.Graphics;
  using System.Diagnostics;
  using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/9.2")]
    public class GPFeatureGraphicsLayer : GPValue {
        
        private FeatureGraphicsLayer recordSetField;
        
        private bool scaleSymbolsField;
        
        private bool exceededTransferLimitField;
        
        private bool exceededTransferLimitFieldSpecified;
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FeatureGraphicsLayer Layer {
            get {
                return this.recordSetField;
            }
            set {
                this.recordSetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ScaleSymbols {
            get {
                return this.scaleSymbolsField;
            }
            set {
                this.scaleSymbolsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ExceededTransferLimit {
            get {
                return this.exceededTransferLimitField;
            }
            set {
                this.exceededTransferLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExceededTransferLimitSpecified {
            get {
                return this.exceededTransferLimitFieldSpecified;
            }
            set {
                this.exceededTransferLimitFieldSpecified = value;
            }
        }
    }
}
