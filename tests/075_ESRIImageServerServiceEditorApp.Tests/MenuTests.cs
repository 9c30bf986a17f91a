using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using ESRI.ArcGIS.SystemUI;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.ServiceEditorApp;
using Xunit;

namespace ServiceEditorApp.Tests
{
    public class MenuTests
    {
        private class ItemDef : IItemDef
        {
            public string ID { get; set; }
            public bool Group { set { } }
            public int SubType { set { } }
        }

        [Fact]
        public void CommandCaptionComesFromTheStatusTexts()
        {
            // What General.LoadResourceTable does before each command reads its texts (General itself can't be
            // initialized here: its static fields create the image server's native COM objects).
            ResourceUtility table = new ResourceUtility();
            Assert.True(table.Load("ESRI.ImageServer.ServiceEditorApp.StatusResource", typeof(AddRaster).Assembly));

            Assert.Equal("Add Rasters...", table.GetValue("AddRaster.Caption"));
            Assert.Equal("Image Server", table.GetValue("CommandCatagory"));
        }

        [Fact]
        public void EveryMenuItemNamesTheProgIdOfAClass()
        {
            Type[] types = typeof(AddRaster).Assembly.GetTypes();
            HashSet<string> progIds = new HashSet<string>(types.Where(t => t.IsPublic && t.IsClass && !t.IsAbstract).Select(t => Marshal.GenerateProgIdForType(t)));
            // The classes of these two items are not in the tree.
            string[] absent = { "ESRI.ImageServer.ServiceEditorApp.GenerateRPDefs", "ESRI.ImageServer.ServiceEditorApp.ServiceOverviewsItems" };

            List<string> unknown = new List<string>();
            foreach (Type menuType in types.Where(t => typeof(IMenuDef).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract))
            {
                // Three menus load the status texts in their constructors (through General, not creatable
                // here); the item IDs don't depend on them.
                IMenuDef menu = (IMenuDef)FormatterServices.GetUninitializedObject(menuType);
                for (int pos = 0; pos < menu.ItemCount; pos++)
                {
                    ItemDef item = new ItemDef();
                    menu.GetItemInfo(pos, item);
                    if (!progIds.Contains(item.ID) && !absent.Contains(item.ID))
                        unknown.Add(menuType.Name + ": " + item.ID);
                }
            }
            Assert.Empty(unknown);
        }
    }
}
