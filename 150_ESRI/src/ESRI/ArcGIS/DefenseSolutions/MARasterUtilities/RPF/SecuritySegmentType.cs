namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class SecuritySegmentType
{
    private string fileSecurityClassificationField = "U";

    private string fileSecurityClassificationSystemField = "";

    private string fileCodewordsField = "";

    private string fileControlAndHandlingField = "";

    private string fileReleasingInstructionsField = "";

    private string fileDeclassificationTypeField = "";

    private DateTimeGroup fileDeclassificationDateField = new DateTimeGroup();

    private string fileDeclassificationExemptionField = "";

    private string fileDowngradeField = "";

    private DateTimeGroup fileDowngradeDateField = new DateTimeGroup();

    private string fileClassificationTextField = "";

    private string fileClassificationAuthorityTypeField = "";

    private string fileClassificationAuthorityField = "";

    private string fileClassificationReasonField = "";

    private DateTimeGroup fileSecuritySourceDateField = new DateTimeGroup();

    private string fileSecurityControlNumberField = "";


    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.ComponentModel.DefaultValueAttribute("U")]
    public string FileSecurityClassification
    {
        get
        {
            return this.fileSecurityClassificationField;
        }
        set
        {
            this.fileSecurityClassificationField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string FileSecurityClassificationSystem
    {
        get
        {
            return this.fileSecurityClassificationSystemField;
        }
        set
        {
            this.fileSecurityClassificationSystemField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string FileCodewords
    {
        get
        {
            return this.fileCodewordsField;
        }
        set
        {
            this.fileCodewordsField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string FileControlAndHandling
    {
        get
        {
            return this.fileControlAndHandlingField;
        }
        set
        {
            this.fileControlAndHandlingField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string FileReleasingInstructions
    {
        get
        {
            return this.fileReleasingInstructionsField;
        }
        set
        {
            this.fileReleasingInstructionsField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string FileDeclassificationType
    {
        get
        {
            return this.fileDeclassificationTypeField;
        }
        set
        {
            this.fileDeclassificationTypeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DateTimeGroup FileDeclassificationDate
    {
        get
        {
            return this.fileDeclassificationDateField;
        }
        set
        {
            this.fileDeclassificationDateField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string FileDeclassificationExemption
    {
        get
        {
            return this.fileDeclassificationExemptionField;
        }
        set
        {
            this.fileDeclassificationExemptionField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string FileDowngrade
    {
        get
        {
            return this.fileDowngradeField;
        }
        set
        {
            this.fileDowngradeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DateTimeGroup FileDowngradeDate
    {
        get
        {
            return this.fileDowngradeDateField;
        }
        set
        {
            this.fileDowngradeDateField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string FileClassificationText
    {
        get
        {
            return this.fileClassificationTextField;
        }
        set
        {
            this.fileClassificationTextField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string FileClassificationAuthorityType
    {
        get
        {
            return this.fileClassificationAuthorityTypeField;
        }
        set
        {
            this.fileClassificationAuthorityTypeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string FileClassificationAuthority
    {
        get
        {
            return this.fileClassificationAuthorityField;
        }
        set
        {
            this.fileClassificationAuthorityField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string FileClassificationReason
    {
        get
        {
            return this.fileClassificationReasonField;
        }
        set
        {
            this.fileClassificationReasonField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DateTimeGroup FileSecuritySourceDate
    {
        get
        {
            return this.fileSecuritySourceDateField;
        }
        set
        {
            this.fileSecuritySourceDateField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string FileSecurityControlNumber
    {
        get
        {
            return this.fileSecurityControlNumberField;
        }
        set
        {
            this.fileSecurityControlNumberField = value;
        }
    }

}
}
