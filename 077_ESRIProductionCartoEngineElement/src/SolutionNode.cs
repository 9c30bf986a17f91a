/*
 * Tree node that carries a solution, shows the solution's name as its text, and gives a clone its
 * own copy of the solution.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.Production.Engine;

namespace ESRI.Production.Carto.Engine.ElementLibraryManager
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("f3ba350a-165c-4727-bf50-741b0010db56")]
	public class SolutionNode : TreeNode, ISolutionNode
	{
		//internal variable declarations
		private ISolution m_ipSolution = new Solution();
		//Constructor
		public SolutionNode()
		{
		}

		//Constructor
		public SolutionNode(string strSolutionName)
		{
			// Node text and solution name start out equal but are separate values, so renaming one
			// leaves the other unchanged.
			this.Text = strSolutionName;
			m_ipSolution.put_Name(strSolutionName);
		}
		#region ISolutionNode Properties

		public ISolution Solution
		{
			get
			{
				return m_ipSolution;
			}
			set
			{
				m_ipSolution = value;
			}

		}

		#endregion
		#region IClone Interface Implementation

		public override object Clone()
		{
			try
			{
				ISolutionNode m_ipSolutionNode;
				// The base clone is cast to ISolutionNode and given a clone of the solution made
				// through IClone, so the copy does not share the original's Solution; if either
				// cast fails or any step throws, the handler runs and null is returned.
				m_ipSolutionNode = base.Clone() as ISolutionNode;
				m_ipSolutionNode.Solution = ((IClone)this.Solution).Clone() as ISolution;
				return m_ipSolutionNode;
			}
			catch(Exception objException)
			{
				ExceptionHandler.HandleException("Solution Node Class",objException);
				return null ;
			}
		}
		#endregion
	}
}
