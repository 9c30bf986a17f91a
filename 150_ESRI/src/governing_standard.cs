/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
public class governing_standard
{

    private string standard_nameField;

    private string standard_numberField;

    private string standard_dateField;

    /// <remarks/>
    public string standard_name
    {
        get
        {
            return this.standard_nameField;
        }
        set
        {
            this.standard_nameField = value;
        }
    }

    /// <remarks/>
    public string standard_number
    {
        get
        {
            return this.standard_numberField;
        }
        set
        {
            this.standard_numberField = value;
        }
    }

    /// <remarks/>
    public string standard_date
    {
        get
        {
            return this.standard_dateField;
        }
        set
        {
            this.standard_dateField = value;
        }
    }
}
