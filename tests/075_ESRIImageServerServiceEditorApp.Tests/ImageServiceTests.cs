/*
 * Checks that an image service definition opened through ServiceEditorWorkspace keeps its edits
 * across SaveServiceDefinition and a fresh reopen of the same path, and that SetServiceDefinition
 * swaps in a whole new definition. Each test writes its own small definition XML into a new temp
 * folder, opens it, changes it, saves it and then reads it back with a new workspace, so every
 * assertion after the reopen reads what reached the file rather than what is held in memory.
 */
using System;
using System.IO;
using ESRI.ImageServer.ServiceEditor;
using Xunit;

namespace ServiceEditorApp.Tests
{
    public class ImageServiceTests
    {
        [Fact]
        public void PropertiesOfADefinitionSurviveOpenSetSaveAndReopen()
        {
            // A GUID-named folder per test keeps tests from writing to each other's
            // ImageService.ISDef when they run side by side.
            string folder = Path.Combine(Path.GetTempPath(), "is167_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "ImageService.ISDef");
            File.WriteAllText(path, "<IS_Definition><Image_Service><Service_Properties>" +
                "<ServiceSrs>GEOGCS[\"GCS_WGS_1984\"]</ServiceSrs><ServiceNBands>3</ServiceNBands><MosaicMethod>Closest</MosaicMethod>" +
                "</Service_Properties><ProcessChain/></Image_Service></IS_Definition>");

            // Opened through the editor's workspace, as the service layer does.
            IImageService service = new ServiceEditorWorkspace().OpenService(path);
            Assert.Equal("GEOGCS[\"GCS_WGS_1984\"]", service.GetServiceProperty(ImageService.ServiceProperty.ServiceSrs));
            Assert.Equal("3", service.GetServiceProperty(ImageService.ServiceProperty.ServiceNBands));
            // HomeFolder is the folder that holds the opened definition file, not the file path.
            Assert.Equal(folder, service.HomeFolder);

            Assert.True(service.SetServiceProperty(ImageService.ServiceProperty.MosaicMethod, "Seamline"));
            // ClientIntAllowedMosaicMethod is not in the written XML, so this checks that a
            // property missing from the file can still be set and saved.
            Assert.True(service.SetServiceProperty(ImageService.ServiceProperty.ClientIntAllowedMosaicMethod, "Closest;Seamline"));
            Assert.True(service.SaveServiceDefinition());

            IImageService reopened = new ServiceEditorWorkspace().OpenService(path);
            Assert.Equal("Seamline", reopened.GetServiceProperty(ImageService.ServiceProperty.MosaicMethod));
            Assert.Equal("Closest;Seamline", reopened.GetServiceProperty(ImageService.ServiceProperty.ClientIntAllowedMosaicMethod));
            // ServiceNBands was never edited; reading it after the reopen checks that the save
            // kept properties it did not touch.
            Assert.Equal("3", reopened.GetServiceProperty(ImageService.ServiceProperty.ServiceNBands));
        }

        [Fact]
        public void DefinitionFromThePropertiesDialogReplacesTheOpenOneOnlyWhenItIsAServiceDefinition()
        {
            string folder = Path.Combine(Path.GetTempPath(), "is167_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "ImageService.ISDef");
            File.WriteAllText(path, "<IS_Definition><Image_Service><Service_Properties><ServiceNBands>3</ServiceNBands></Service_Properties></Image_Service></IS_Definition>");
            IImageService service = new ServiceEditorWorkspace().OpenService(path);

            // A definition whose root is not IS_Definition is refused with false, and the
            // assertion after it checks that the open definition was left as it was.
            Assert.False(service.SetServiceDefinition("<ImageServer/>"));
            Assert.Equal("3", service.GetServiceProperty(ImageService.ServiceProperty.ServiceNBands));

            Assert.True(service.SetServiceDefinition("<IS_Definition><Image_Service><Service_Properties><ServiceNBands>1</ServiceNBands></Service_Properties></Image_Service></IS_Definition>"));
            Assert.True(service.SaveServiceDefinition());
            // A new workspace reads the file, so "1" can only come from the replacement definition
            // having been saved.
            Assert.Equal("1", new ServiceEditorWorkspace().OpenService(path).GetServiceProperty(ImageService.ServiceProperty.ServiceNBands));
        }
    }
}
