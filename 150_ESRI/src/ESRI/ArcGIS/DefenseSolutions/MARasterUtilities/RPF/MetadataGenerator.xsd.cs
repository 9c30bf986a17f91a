using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class NITFMetadata
{
    private NITFHeaderType nITFHeaderField = new NITFHeaderType();

    private SecuritySegmentType fileSecuritySegmentField = new SecuritySegmentType();

    private ImageSubheaderType nITFImageSubheaderField = new ImageSubheaderType();

    private RPFHeaderSectionType rPFHeaderSectionField = new RPFHeaderSectionType();

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public NITFHeaderType NITFHeader
    {
        get
        {
            return this.nITFHeaderField;
        }
        set
        {
            this.nITFHeaderField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SecuritySegmentType FileSecuritySegment
    {
        get
        {
            return this.fileSecuritySegmentField;
        }
        set
        {
            this.fileSecuritySegmentField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ImageSubheaderType NITFImageSubheader
    {
        get
        {
            return this.nITFImageSubheaderField;
        }
        set
        {
            this.nITFImageSubheaderField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public RPFHeaderSectionType RPFHeaderSection
    {
        get
        {
            return this.rPFHeaderSectionField;
        }
        set
        {
            this.rPFHeaderSectionField = value;
        }
    }

    /// <summary>
    /// Validate a NITF21 metadata file against the installed schema.
    /// </summary>
    /// <param name="NITF21MetadataFile"></param>
    /// <returns></returns>
    public bool ValidateXML(string NITF21MetadataFile)
    {
        try
        {
            RegistryKey subKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\ESRI\\ArcGIS\\");
            if (subKey != null)
            {
                object subkeyDir = subKey.GetValue("InstallDir");
                string XMLSchemaDir = (string)subkeyDir + @"XmlSchema\";
                string XMLSchemaFile = XMLSchemaDir + "NITF21Metadata.xsd";

                FileInfo fiSchemaFile = new FileInfo(XMLSchemaFile);
                if (fiSchemaFile.Exists)
                {
                    //Set the validation settings.
                    XmlReaderSettings readerSettings = new XmlReaderSettings();
                    readerSettings.ValidationType = ValidationType.Schema;
                    readerSettings.Schemas.Add("", XMLSchemaFile);

                    using (XmlReader schemaReader = XmlReader.Create(NITF21MetadataFile, readerSettings))
                    {
                        while (schemaReader.Read()) { }
                    }
                }
                else
                {
                    Events.SendMessage(string.Format("Can not find schema file, {0}", XMLSchemaFile));
                    return false;
                }
            }
        }
        catch (XmlSchemaValidationException e)
        {
            Events.SendMessage(e.Message.ToString());
            return false;
        }
        return true;
    }

}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class NITFHeaderType
{
    private string originationStationIDField = "DEFAULT   ";

    private string originatorsNameField = "";

    private string originatorsPhoneNumberField = "";

    private string fileCopyNumberField = "     ";

    private string fileNumberofCopiesField = "     ";

    private string fileProfileNameField = "";

    private string fileVersionField = "";

    private string complexityLevelField = "01";

    private string standardTypeField = "BF01";

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.ComponentModel.DefaultValueAttribute("DEFAULT   ")]
    public string OriginationStationID
    {
        get
        {
            return this.originationStationIDField;
        }
        set
        {
            this.originationStationIDField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string OriginatorsName
    {
        get
        {
            return this.originatorsNameField;
        }
        set
        {
            this.originatorsNameField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string OriginatorsPhoneNumber
    {
        get
        {
            return this.originatorsPhoneNumberField;
        }
        set
        {
            this.originatorsPhoneNumberField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.ComponentModel.DefaultValueAttribute("     ")]
    public string FileCopyNumber
    {
        get
        {
            return this.fileCopyNumberField;
        }
        set
        {
            this.fileCopyNumberField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.ComponentModel.DefaultValueAttribute("     ")]
    public string FileNumberofCopies
    {
        get
        {
            return this.fileNumberofCopiesField;
        }
        set
        {
            this.fileNumberofCopiesField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FileProfileName
    {
        get
        {
            return this.fileProfileNameField;
        }
        set
        {
            this.fileProfileNameField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FileVersion
    {
        get
        {
            return this.fileVersionField;
        }
        set
        {
            this.fileVersionField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("01")]
    public string ComplexityLevel
    {
        get
        {
            return this.complexityLevelField;
        }
        set
        {
            this.complexityLevelField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("BF01")]
    public string StandardType
    {
        get
        {
            return this.standardTypeField;
        }
        set
        {
            this.standardTypeField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class RPFHeaderSectionType
{
    private string securityClassificationField = "U";

    private string securityCountryInternationalCodeField = "US";

    private string securityReleaseMarkingField = "UU";

    private string producerCodeField = "ZZZZZ";

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.ComponentModel.DefaultValueAttribute("U")]
    public string SecurityClassification
    {
        get
        {
            return this.securityClassificationField;
        }
        set
        {
            this.securityClassificationField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.ComponentModel.DefaultValueAttribute("US")]
    public string SecurityCountryInternationalCode
    {
        get
        {
            return this.securityCountryInternationalCodeField;
        }
        set
        {
            this.securityCountryInternationalCodeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.ComponentModel.DefaultValueAttribute("UU")]
    public string SecurityReleaseMarking
    {
        get
        {
            return this.securityReleaseMarkingField;
        }
        set
        {
            this.securityReleaseMarkingField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.ComponentModel.DefaultValueAttribute("ZZZZZ")]
    public string ProducerCode
    {
        get
        {
            return this.producerCodeField;
        }
        set
        {
            this.producerCodeField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ImageSubheaderType
{
    private string targetIdentifierField = "";

    private string imageIdentifier2Field = "";

    private SecuritySegmentType imageSecuritySegmentField = new SecuritySegmentType();

    private string imageSourceField = "";

    private string imageCommentField = "";

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TargetIdentifier
    {
        get
        {
            return this.targetIdentifierField;
        }
        set
        {
            this.targetIdentifierField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ImageIdentifier2
    {
        get
        {
            return this.imageIdentifier2Field;
        }
        set
        {
            this.imageIdentifier2Field = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SecuritySegmentType ImageSecuritySegment
    {
        get
        {
            return this.imageSecuritySegmentField;
        }
        set
        {
            this.imageSecuritySegmentField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ImageSource
    {
        get
        {
            return this.imageSourceField;
        }
        set
        {
            this.imageSourceField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ImageComment
    {
        get
        {
            return this.imageCommentField;
        }
        set
        {
            this.imageCommentField = value;
        }
    }
}

}
