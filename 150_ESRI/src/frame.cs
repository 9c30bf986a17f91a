/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
public class frame
{

    private string nameField;

    private string frame_versionField;

    private string frame_chart_typeField;

    private string frame_zoneField;

    private security securityField;

    private string frame_pathField;

    /// <remarks/>
    public string name
    {
        get
        {
            return this.nameField;
        }
        set
        {
            this.nameField = value;
        }
    }

    /// <remarks/>
    public string frame_version
    {
        get
        {
            return this.frame_versionField;
        }
        set
        {
            this.frame_versionField = value;
        }
    }

    /// <remarks/>
    public string frame_chart_type
    {
        get
        {
            return this.frame_chart_typeField;
        }
        set
        {
            this.frame_chart_typeField = value;
        }
    }

    /// <remarks/>
    public string frame_zone
    {
        get
        {
            return this.frame_zoneField;
        }
        set
        {
            this.frame_zoneField = value;
        }
    }

    /// <remarks/>
    public security security
    {
        get
        {
            return this.securityField;
        }
        set
        {
            this.securityField = value;
        }
    }

    /// <remarks/>
    public string frame_path
    {
        get
        {
            return this.frame_pathField;
        }
        set
        {
            this.frame_pathField = value;
        }
    }
}
