/*
 * Builds the "Products" tree node, which exposes a typed collection over its child solution nodes
 * and a context menu of product-library commands. The constructor takes the new-solution command's
 * GUID as the standard command and asks PNTreeNodeUtils for the commands registered in this node's
 * component category. It then builds the menu into static fields, so every instance shares one
 * menu and command list, and each new instance replaces them. Reading NodeMenu initializes each
 * listed command with this instance's product library. If that fails, the menu is rebuilt once and
 * initialized again.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
	/// <summary>
	/// Tree node for the Production Products node
	/// </summary>
	internal class PNProductsNode : BasePCatTreeNode, IPNTreeNode
	{
		private PCatTreeNodesCollection<PNSolutionTreeNode> m_oTreeNodes;
		/// <summary>
		/// Static, like the three fields below: a later constructor call overwrites the values an
		/// earlier instance relies on.
		/// </summary>
		private static List<string> m_oDatabaseNodeStandardCommands;
		private static List<string> m_oDatabaseNodeAllCommands;
		private static List<ICommand> m_oCommandList;
		private static PNCommandContextMenu m_oContextMenu;
		private IProductLibrary m_ipProductLibrary;

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="PNProductsNode"/> class.
		/// </summary>
		/// <param name="ipProductLibrary">The ip product library.</param>
		public PNProductsNode(IProductLibrary ipProductLibrary) : base((IPCatEntry)null, "TreeNodeProducts16")
		{
			m_ipProductLibrary = ipProductLibrary;
			Text = "Products";
			Key = Guid.NewGuid().ToString(); // No meaningful key

			m_oTreeNodes = new PCatTreeNodesCollection<PNSolutionTreeNode>(base.Nodes);
			m_oDatabaseNodeStandardCommands = new List<string>();
			string strCommand = "";
			// Add solution command
			strCommand = typeof(NewSolutionCommandClass).GUID.ToString();
			// The GUID is stored upper-cased; the same list is passed both to the category lookup
			// and to menu creation.
			m_oDatabaseNodeStandardCommands.Add(strCommand.ToUpper());

			m_oDatabaseNodeAllCommands = PNTreeNodeUtils.GetCommandIDsFromCategory(PNProductsNodeComponentCategory.GetCatID(), m_oDatabaseNodeStandardCommands);
			m_oContextMenu = PNTreeNodeUtils.CreateMenu(m_oDatabaseNodeStandardCommands, m_oDatabaseNodeAllCommands, out m_oCommandList);
		}
		#endregion

		#region Public Methods and Properties

		public PCatTreeNodesCollection<PNSolutionTreeNode> Nodes
		{
			get { return m_oTreeNodes;}
		}

		/// <summary>
		/// Menu for the node
		/// </summary>
		public PNCommandContextMenu NodeMenu
		{
			get
			{
				// If any command fails to initialize, the menu and command list are recreated and
				// initialized once more. The second result is ignored, so the menu is returned
				// even if that retry fails too.
				if (!InitializeMenu())
				{
					m_oContextMenu = PNTreeNodeUtils.CreateMenu(m_oDatabaseNodeStandardCommands, m_oDatabaseNodeAllCommands, out m_oCommandList);
					InitializeMenu();
				}
				return m_oContextMenu;
			}
		}

		/// <summary>
		/// Returns false when Initialize throws. That includes a command that does not implement
		/// IPNMenuCommand: the null reference throws, and the inner catch turns it into false. With
		/// a null library the command is initialized but never added to or removed from the menu.
		/// </summary>
		private static bool InitializeDatabaseCommand(IProductLibrary ipProductLibrary, IPNMenuCommand ipPNMenuCommand, PNCommandContextMenu oContextMenu, bool bBeginsGroup)
		{
			try
			{
				try
				{
					ipPNMenuCommand.Initialize(ipProductLibrary);
				}
				catch (System.Exception)
				{
					return false;
				}

				if (ipProductLibrary != null)
					PNTreeNodeUtils.AddOrRemoveCommand(oContextMenu, bBeginsGroup, ipPNMenuCommand);
			}
			catch (System.Exception oExcep)
			{
				ExceptionHandler.HandleException(typeof(PNInstanceTreeNode).Namespace, oExcep);
				return false;
			}
			return true;
		}

		private bool InitializeMenu()
		{
			try
			{
				foreach (ICommand oCommand in m_oCommandList)
				{
					if (oCommand == null)
						continue;
					int iCurrentIndex = m_oCommandList.IndexOf(oCommand);
					// A null entry in the command list marks a group break. For [A, null, B], B
					// sits at index 2 and index 1 is null, so B begins a group. IndexOf finds the
					// first occurrence, so a command listed twice takes the position of its first
					// entry.
					bool bBeginsGroup = (iCurrentIndex > 0 && m_oCommandList[iCurrentIndex - 1] == null);
					IPNMenuCommand ipPNMenuCommand = null;
					try
					{
						ipPNMenuCommand = oCommand as IPNMenuCommand;
						// The first failing command stops the loop, and later commands stay
						// uninitialized.
						if (!InitializeDatabaseCommand(m_ipProductLibrary, ipPNMenuCommand, m_oContextMenu, bBeginsGroup))
							return false;
					}
					catch (System.Exception)
					{
						return false;
					}
				}
			}
			catch (System.Exception oEx)
			{
				ExceptionHandler.HandleException(GetType().Namespace, oEx);
				return false;
			}
			return true;
		}
		#endregion
	}
}
