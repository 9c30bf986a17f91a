/*
 * Fills a property-grid drop-down with the full names of public, concrete classes from a
 * configured assembly whose instances implement the server action interface that fits the edited
 * toolbar item. The assembly name comes from the item itself, and getAssembly loads it or shows a
 * warning box and yields null, which leaves the list empty. For Command, Tool and DropDownBox
 * items, the buddy control type of the parent toolbar picks between the page-layout and map
 * interfaces. That toolbar is the static one set through SetToolbar when the item has no parent
 * yet. Whenever the assembly loads, a localized "none" entry comes first.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Reflection;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
	public class ServerToolActionClassEditor : DropDownListTypeEditor
	{
		/// <summary>
		/// Static, so it is shared by every instance of this editor and holds whatever toolbar
		/// SetToolbar was last given.
		/// </summary>
		private static ToolbarBase mToolbar;

		internal static void SetToolbar(ToolbarBase toolbar)
		{
			mToolbar = toolbar;
		}

		protected override void FillInList(
			ITypeDescriptorContext pContext, IServiceProvider pProvider, ListBox pListBox)
		{
			pListBox.BorderStyle = BorderStyle.None;
			pListBox.HorizontalScrollbar = true;

			if (pContext.Instance is MapToolItem)
			{
				MapToolItem parentTool = (MapToolItem)pContext.Instance;
				AssemblyName localAssemblyName = null;
				Assembly assyClass = getAssembly(parentTool.ServerToolActionAssembly, out localAssemblyName);
				if (assyClass != null)
				{
					// The localized "none" entry is added before any class names, and only once
					// the assembly has loaded.
					pListBox.Items.Add(ResourceUtility.GetStringResource("WebControlItemsNone"));
					Type[] types = assyClass.GetTypes();
					for (int i = 0; i < types.Length; i++)
					{
						if (types[i].IsPublic && !(types[i].IsAbstract) && !(types[i].IsInterface))
						{
							// Each candidate is tested by creating an instance from the assembly's
							// simple name and the type's full name, and the interface check runs
							// on that instance rather than on the Type.
							if (Utility.GetInstanceOfType(localAssemblyName.Name, types[i].FullName) is IMapServerToolAction)
								pListBox.Items.Add(types[i].FullName);
						}
					}
				}
			}
			else if (pContext.Instance is PageToolItem)
			{
				PageToolItem parentTool = (PageToolItem)pContext.Instance;
				AssemblyName localAssemblyName = null;
				Assembly assyClass = getAssembly(parentTool.ServerToolActionAssembly, out localAssemblyName);
				if (assyClass != null)
				{
					pListBox.Items.Add(ResourceUtility.GetStringResource("WebControlItemsNone"));
					Type[] types = assyClass.GetTypes();
					for (int i = 0; i < types.Length; i++)
					{
						if (types[i].IsPublic && !(types[i].IsAbstract) && !(types[i].IsInterface))
						{
							if (Utility.GetInstanceOfType(localAssemblyName.Name, types[i].FullName) is IPageServerToolAction)
								pListBox.Items.Add(types[i].FullName);
						}
					}
				}
			}
			else if (pContext.Instance is Command || pContext.Instance is Tool || pContext.Instance is DropDownBox)
			{
				Tool selectedTool = pContext.Instance as Tool;
				Command selectedCommand = pContext.Instance as Command;
				DropDownBox selectedDropDownBox = pContext.Instance as DropDownBox;
				// A null or whitespace ServerActionAssembly skips the list without any warning. In
				// the MapToolItem and PageToolItem branches, by contrast, an empty name reaches
				// getAssembly and shows one.
				InteractiveToolbarItem parentTool = pContext.Instance as InteractiveToolbarItem;
				string actionAssembly = parentTool.ServerActionAssembly;
				if (actionAssembly != null && actionAssembly.Trim().Length > 0)
				{
					AssemblyName localAssemblyName = null;
					Assembly assyClass = getAssembly(actionAssembly, out localAssemblyName);

					ToolbarItem item = pContext.Instance as ToolbarItem;
					Type parentControlType = null;
                    // The static toolbar is used only while the item has no parent; once the item
                    // is attached, its parent's buddy control type decides.
                    if (mToolbar != null && item.Parent == null)
                    {
                        parentControlType = mToolbar.GetBuddyControlType();
                    }
                    else
                    {
                        parentControlType = item.Parent.GetBuddyControlType();
                    }

					if (assyClass != null)
					{
						pListBox.Items.Add(ResourceUtility.GetStringResource("WebControlItemsNone"));
						Type[] types = assyClass.GetTypes();
						for (int i = 0; i < types.Length; i++)
						{
							if (types[i].IsPublic && !(types[i].IsAbstract) && !(types[i].IsInterface))
							{
								object sta_obj = Utility.GetInstanceOfType(localAssemblyName.Name, types[i].FullName);
								// Types are compared by simple Name only. A buddy type that is
								// neither PageLayoutBase nor Map adds no classes, leaving just the
								// "none" entry.
								if (parentControlType.Name == typeof(global::ESRI.ArcGIS.ADF.Web.UI.WebControls.PageLayoutBase).Name)
								{
									// Each item kind pairs with its own interface: a Tool under a
									// page layout lists IPageServerToolAction classes, and a
									// Command lists IPageServerCommandAction classes.
									if ((selectedTool != null && sta_obj is IPageServerToolAction) ||
										(selectedCommand != null && sta_obj is IPageServerCommandAction) ||
										(selectedDropDownBox != null && sta_obj is IPageServerDropDownBoxAction))
										pListBox.Items.Add(types[i].FullName);
								}
								else if (parentControlType.Name == typeof(global::ESRI.ArcGIS.ADF.Web.UI.WebControls.Map).Name)
								{
									if ((selectedTool != null && sta_obj is IMapServerToolAction) ||
										(selectedCommand != null && sta_obj is IMapServerCommandAction) ||
										(selectedDropDownBox != null && sta_obj is IMapServerDropDownBoxAction))
										pListBox.Items.Add(types[i].FullName);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// On a null or empty name, assemblyName stays null and null is returned. Callers read
		/// localAssemblyName.Name only after a non-null assembly comes back.
		/// </summary>
		private Assembly getAssembly(string serverToolActionAssembly, out AssemblyName assemblyName)
		{
			assemblyName = null;
			if (serverToolActionAssembly == null || serverToolActionAssembly == "")
			{
                MessageBox.Show(DesignUtil.GetStringResource("ServerToolActionAssemblyNotSet"),
                    DesignUtil.GetStringResource("ErrorSettingServerToolActionClass"),
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return null;
			}
			// Only the simple name is set, so Assembly.Load resolves it without any version,
			// culture or public key.
			assemblyName = new AssemblyName();
			assemblyName.Name = serverToolActionAssembly;

			Assembly assyClass = null;
			try
			{
				assyClass = Assembly.Load(assemblyName);
			}
			catch
			{
                MessageBox.Show(DesignUtil.GetStringResource("InvalidServerToolActionAssembly"),
                    DesignUtil.GetStringResource("ErrorSettingServerToolActionClass"),
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return null;
			}
			return assyClass;
		}
	}
}
