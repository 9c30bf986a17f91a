/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
public class media_metadata
{

    private string media_titleField;

    private string number_of_volumesField;

    private string volume_sequence_numberField;

    private string stock_numberField;

    private string media_editionField;

    private string media_production_dateField;

    private governing_standard governing_standardField;

    private bounding_rectangle bounding_rectangleField;

    /// <remarks/>
    public string media_title
    {
        get
        {
            return this.media_titleField;
        }
        set
        {
            this.media_titleField = value;
        }
    }

    /// <remarks/>
    public string number_of_volumes
    {
        get
        {
            return this.number_of_volumesField;
        }
        set
        {
            this.number_of_volumesField = value;
        }
    }

    /// <remarks/>
    public string volume_sequence_number
    {
        get
        {
            return this.volume_sequence_numberField;
        }
        set
        {
            this.volume_sequence_numberField = value;
        }
    }

    /// <remarks/>
    public string stock_number
    {
        get
        {
            return this.stock_numberField;
        }
        set
        {
            this.stock_numberField = value;
        }
    }

    /// <remarks/>
    public string media_edition
    {
        get
        {
            return this.media_editionField;
        }
        set
        {
            this.media_editionField = value;
        }
    }

    /// <remarks/>
    public string media_production_date
    {
        get
        {
            return this.media_production_dateField;
        }
        set
        {
            this.media_production_dateField = value;
        }
    }

    /// <remarks/>
    public governing_standard governing_standard
    {
        get
        {
            return this.governing_standardField;
        }
        set
        {
            this.governing_standardField = value;
        }
    }

    /// <remarks/>
    public bounding_rectangle bounding_rectangle
    {
        get
        {
            return this.bounding_rectangleField;
        }
        set
        {
            this.bounding_rectangleField = value;
        }
    }
}
