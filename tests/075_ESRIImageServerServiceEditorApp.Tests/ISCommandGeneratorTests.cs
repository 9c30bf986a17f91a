/*
 * Tests how ISCommandGenerator fills command templates from a new-service wizard document. Each
 * test points the TEMP environment variable at a fresh folder and loads the embedded template
 * before any Get call, then builds a wizard XML document and checks the command node that comes
 * back. The cases are the new-service command with its path, spatial reference and band settings
 * for each service type, the update metadata and update definition commands, and a null result
 * when the wizard lacks a ServiceType.
 */
using System;
using System.IO;
using System.Xml;
using ESRI.ImageServer.ServiceEditorApp;
using Xunit;

namespace ServiceEditorApp.Tests
{
    public class ISCommandGeneratorTests
    {
        private static string NewTempFolder()
        {
            // A GUID folder for each test keeps the template copies of separate tests apart.
            string folder = Path.Combine(Path.GetTempPath(), "is075_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The generator copies its embedded template through the TEMP folder, as on the desktop.
            Environment.SetEnvironmentVariable("TEMP", folder);
            return folder;
        }

        private static XmlDocument NewServiceWizard(string serviceDefinition, string serviceType)
        {
            XmlDocument wizard = new XmlDocument();
            // The wizard carries the service path, a WKT spatial reference and the service type;
            // the tests vary or remove these to reach each case.
            wizard.LoadXml("<ImageServer><ServiceEditor><NewImageServiceWizard><NewImageServiceDefinition>" +
                "<ServiceDefinition>" + serviceDefinition + "</ServiceDefinition>" +
                "<Srs><Prj>GEOGCS[\"GCS_WGS_1984\"]</Prj></Srs>" +
                "<ServiceType>" + serviceType + "</ServiceType>" +
                "</NewImageServiceDefinition></NewImageServiceWizard></ServiceEditor></ImageServer>");
            return wizard;
        }

        [Fact]
        public void NewServiceCommandIsFilledFromTheWizard()
        {
            string folder = NewTempFolder();
            string serviceFolder = Path.Combine(folder, "Service1");

            ISCommandGenerator generator = new ISCommandGenerator();
            Assert.True(generator.LoadISCommandTemplateDocument());

            XmlNode command = generator.GetNewServiceDefinitionISCommand(NewServiceWizard(serviceFolder, "RGBI"));

            Assert.NotNull(command);
            // A folder that does not exist is passed through unchanged as the FilePath.
            Assert.Equal(serviceFolder, command.SelectSingleNode("//FilePath").InnerText);
            Assert.Equal("GEOGCS[\"GCS_WGS_1984\"]", command.SelectSingleNode("//Srs/Prj").InnerText);
            // The RGBI type must turn into 4 bands of 8-bit Byte pixels.
            Assert.Equal("4", command.SelectSingleNode("//NBands").InnerText);
            Assert.Equal("8", command.SelectSingleNode("//BitDepth").InnerText);
            Assert.Equal("Byte", command.SelectSingleNode("//PixelType").InnerText);
            // Where the new-service wizard reads the output spatial reference of the new service.
            Assert.Equal("GEOGCS[\"GCS_WGS_1984\"]", command.SelectSingleNode("//Command/Arguments/NewServiceParameters/Srs/Prj").InnerText);
            // The template copy in TEMP is removed again.
            Assert.False(File.Exists(Path.Combine(folder, "ISCommandTemplate.ISCmd")));
        }

        [Fact]
        public void ExistingDefinitionFileIsCutBackToItsFolderAndUnknownTypeKeepsTemplateValues()
        {
            string folder = NewTempFolder();
            string definitionFile = Path.Combine(folder, "def.ISDef");
            // This time the path names an existing file, so the generator uses the file's folder
            // instead.
            File.WriteAllText(definitionFile, "<ImageServer/>");

            ISCommandGenerator generator = new ISCommandGenerator();
            Assert.True(generator.LoadISCommandTemplateDocument());

            XmlDocument wizard = NewServiceWizard(definitionFile, "NoSuchType");
            XmlNode command = generator.GetNewServiceDefinitionISCommand(wizard);

            // The folder replaces the file path both in the command and in the wizard document the
            // caller passed in, so the call changes its input.
            Assert.Equal(folder, command.SelectSingleNode("//FilePath").InnerText);
            Assert.Equal(folder, wizard.SelectSingleNode("//ServiceDefinition").InnerText);
            // An unknown type such as NoSuchType leaves NBands at the template's own value, an
            // empty string.
            Assert.Equal("", command.SelectSingleNode("//NBands").InnerText);
        }

        [Fact]
        public void UpdateMetadataAndDefinitionCommandsAreFilledFromTheWizard()
        {
            NewTempFolder();
            ISCommandGenerator generator = new ISCommandGenerator();
            Assert.True(generator.LoadISCommandTemplateDocument());

            XmlDocument wizard = new XmlDocument();
            // Metadata fields are renamed in the command: Description becomes Title,
            // GeographicRegion becomes GeoRegion, ContactOrganization becomes ContactOrg, and
            // ServiceName becomes the definition's Name.
            wizard.LoadXml("<ImageServer><ServiceEditor><NewImageServiceWizard><Metadata>" +
                "<ServiceName>Coast</ServiceName><Description>Coast mosaic</Description><GeographicRegion>North Sea</GeographicRegion>" +
                "<PixelUnit>Meters</PixelUnit><PixelSource>Aerial</PixelSource><Publisher>Survey</Publisher>" +
                "<ContactOrganization>Survey Office</ContactOrganization>" +
                "</Metadata></NewImageServiceWizard></ServiceEditor></ImageServer>");

            XmlNode metadata = generator.GetUpdateMetadataISCommand(wizard);
            Assert.NotNull(metadata);
            // The paths start at Arguments, so the returned node is the command element itself.
            Assert.Equal("Coast mosaic", metadata.SelectSingleNode("Arguments/Xml/Metadata/Title").InnerText);
            Assert.Equal("North Sea", metadata.SelectSingleNode("Arguments/Xml/Metadata/GeoRegion").InnerText);
            Assert.Equal("Survey Office", metadata.SelectSingleNode("Arguments/Xml/Metadata/ContactOrg").InnerText);

            XmlNode definition = generator.GetUpdateDefinitionISCommand(wizard);
            Assert.NotNull(definition);
            Assert.Equal("Coast", definition.SelectSingleNode("Arguments/Xml/Definition/Name").InnerText);
        }

        [Fact]
        public void WizardWithoutServiceTypeGivesNoCommand()
        {
            NewTempFolder();
            ISCommandGenerator generator = new ISCommandGenerator();
            Assert.True(generator.LoadISCommandTemplateDocument());

            XmlDocument wizard = NewServiceWizard("x", "Color");
            XmlNode type = wizard.SelectSingleNode("//ServiceType");
            // Removing the ServiceType node makes the call return null instead of a command.
            type.ParentNode.RemoveChild(type);

            Assert.Null(generator.GetNewServiceDefinitionISCommand(wizard));
        }
    }
}
