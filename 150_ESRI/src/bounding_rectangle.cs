/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
public class bounding_rectangle
{

    private string[] lat_lonField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("lat_lon")]
    public string[] lat_lon
    {
        get
        {
            return this.lat_lonField;
        }
        set
        {
            this.lat_lonField = value;
        }
    }
}
