namespace ESRI.ArcGIS.Mobile.ClientManager.MapServer {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/9.4")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    public enum esriTextVerticalAlignment {
        
        /// <remarks/>
        esriTVATop,
        
        /// <remarks/>
        esriTVACenter,
        
        /// <remarks/>
        esriTVABaseline,
        
        /// <remarks/>
        esriTVABottom,
    }
}
