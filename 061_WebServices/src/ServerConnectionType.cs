using System;
using System.Xml;
using System.Xml.Serialization;

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/9.2")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
public enum ServerConnectionType {
    
    /// <remarks/>
    RoundRobin,
    
    /// <remarks/>
    FailOver,
}
