/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
public class Table_of_Contents
{

    private file_header file_headerField;

    private product[] productField;

    private shapefile_list shapefile_listField;

    private @extension[] extension_listField;

    /// <remarks/>
    public file_header file_header
    {
        get
        {
            return this.file_headerField;
        }
        set
        {
            this.file_headerField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("product")]
    public product[] product
    {
        get
        {
            return this.productField;
        }
        set
        {
            this.productField = value;
        }
    }

    /// <remarks/>
    public shapefile_list shapefile_list
    {
        get
        {
            return this.shapefile_listField;
        }
        set
        {
            this.shapefile_listField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("extension", IsNullable = false)]
    public @extension[] extension_list
    {
        get
        {
            return this.extension_listField;
        }
        set
        {
            this.extension_listField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
public class file_header
{

    private string file_nameField;

    private media_metadata media_metadataField;

    private file_headerFile_status file_statusField;

    public file_header()
    {
        this.file_statusField = file_headerFile_status.@new;
    }

    /// <remarks/>
    public string file_name
    {
        get
        {
            return this.file_nameField;
        }
        set
        {
            this.file_nameField = value;
        }
    }

    /// <remarks/>
    public media_metadata media_metadata
    {
        get
        {
            return this.media_metadataField;
        }
        set
        {
            this.media_metadataField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public file_headerFile_status file_status
    {
        get
        {
            return this.file_statusField;
        }
        set
        {
            this.file_statusField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
public class product
{

    private disc[] discField;

    private string product_titleField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("disc")]
    public disc[] disc
    {
        get
        {
            return this.discField;
        }
        set
        {
            this.discField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
    public string product_title
    {
        get
        {
            return this.product_titleField;
        }
        set
        {
            this.product_titleField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
public class disc
{

    private frame_list frame_listField;

    private string idField;

    /// <remarks/>
    public frame_list frame_list
    {
        get
        {
            return this.frame_listField;
        }
        set
        {
            this.frame_listField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
    public string id
    {
        get
        {
            return this.idField;
        }
        set
        {
            this.idField = value;
        }
    }
}
