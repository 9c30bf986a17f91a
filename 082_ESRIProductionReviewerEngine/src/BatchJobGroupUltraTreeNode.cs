/*
 * A tree node for one check group of a batch job. It fills its children with RevCheckUltraTreeNode
 * items built from the job's checks, and BatchJob collects the checked checks back into an ISet.
 * After the node is disposed, every public member does nothing and returns null or an empty name,
 * based on m_bDisposed. Each SetBatchJobAndGroup overload first clears the existing children with
 * SetEmpty. Validation runs only when the node was built with validation required.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Engine;
using ESRI.ArcGIS.esriSystem;

using Infragistics.Win.UltraWinTree;


namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
 /// Custom UltraTreeNode class
 /// </summary>
	public sealed class BatchJobGroupUltraTreeNode : UltraTreeNode
	{
		//Delete default checks on validation
		private static bool DoTheDefaultCheckDelete = true;
		/// <summary>
		/// This is static, so setting it changes the value for every node of this type at once.
		/// </summary>
		public static bool DoDeleteDefaultChecksOnValidation
		{
			get
			{
				return DoTheDefaultCheckDelete;
			}
			set
			{
				DoTheDefaultCheckDelete = value;
			}
		}
		private bool m_bDisposed;
		private string m_sName = "";
		private bool m_bRequireValidation = true;

		private BatchJobGroupUltraTreeNode()
		{
		}

		public BatchJobGroupUltraTreeNode(ref ICancelProcessDialog ipDisplay, IRevBatchJob ipBatchJob, string sGroupName, bool RequireValidation)
			: this()
		{
			m_bRequireValidation = RequireValidation;
			SetBatchJobAndGroup(ref ipDisplay, ipBatchJob, sGroupName);
			m_sName = sGroupName;
		}

		public BatchJobGroupUltraTreeNode(IRevBatchJob ipBatchJob, string sGroupName, bool RequireValidation)
			: this()
		{
			m_bRequireValidation = RequireValidation;
			SetBatchJobAndGroup(ipBatchJob, sGroupName);
			m_sName = sGroupName;
		}

		public BatchJobGroupUltraTreeNode(string sGroupName, bool ValidationRequired)
			: this()
		{
			m_bRequireValidation = ValidationRequired;
			this.m_sName = sGroupName;
		}

		protected override void OnDispose()
		{
			if (m_bDisposed == false)
			{
				try
				{
                    // The flag is set before the children are disposed, so any member called
                    // during disposal returns early.
                    m_bDisposed = true;
					for (int i = 0; i < Nodes.Count; ++i)
                    {
						Nodes[i].Dispose();
                    }

					if (Nodes != null)
					{
						Nodes.Clear();
					}
					if (LeftImages != null)
					{
						LeftImages.Dispose();
					}
					if (RightImages != null)
					{
						RightImages.Dispose();
					}

					Override.ActiveNodeAppearance.Dispose();
					Override.NodeAppearance.Dispose();
					Override.ExpandedNodeAppearance.Dispose();
					Override.HotTrackingNodeAppearance.Dispose();
					Override.SelectedNodeAppearance.Dispose();

					Override.Dispose();
				}
				catch (Exception)
				{
					//eat it.
				}
			}
			// The base disposal runs even when a step above throws, because those exceptions are
			// swallowed.
			base.OnDispose();
		}


		/// <summary>
		/// Only direct children that are RevCheckUltraTreeNode, are checked and have a non-null
		/// RevCheck are added; when ValidOnly is true they must also be Validated. For example,
		/// with three checked children of which one is not validated, true gives 2 items and false
		/// gives 3.
		/// </summary>
		public ESRI.ArcGIS.esriSystem.ISet BatchJob(bool ValidOnly)
		{
			if (m_bDisposed == false)
			{
				ESRI.ArcGIS.esriSystem.ISet ipResult = new ESRI.ArcGIS.esriSystem.SetClass();

				foreach (UltraTreeNode oLoopNode in Nodes)
				{
					RevCheckUltraTreeNode ipNode = oLoopNode as RevCheckUltraTreeNode;

					if (ipNode != null)
					{
						if (ipNode.RevCheck != null)
						{
							if (ipNode.CheckedState == CheckState.Checked)
							{
								if (ValidOnly == false || ipNode.Validated == true)
								{
									ipResult.Add(ipNode.RevCheck);
								}
							}
						}
					}
				}
				return ipResult;
			}
			return null;
		}

		public void SetBatchJobAndGroup(IRevBatchJob ipNewJob, string sGroupName)
		{
			if (m_bDisposed == false)
			{
				m_sName = sGroupName;
				SetEmpty();

				IArray ipChecks = ipNewJob.GetOrderedCheckGroup(sGroupName);

				for (int i = 0; i < ipChecks.Count; ++i)
				{
					IRevCheck ipRevCheck = ipChecks.get_Element(i) as IRevCheck;

					if (ipRevCheck != null)
					{
						Nodes.Add(new RevCheckUltraTreeNode(ipRevCheck, m_bRequireValidation));
					}
				}
			}
		}

		public void SetBatchJobAndGroup(ref ICancelProcessDialog ipDisplay, IRevBatchJob ipNewJob, string sGroupName)
		{
			if (m_bDisposed == false)
			{
				m_sName = sGroupName;
				bool bContinue = true;
				SetEmpty();
				// This loops over every check in the job, not just the named group, and stops
				// early when Continue returns false. Each pass replaces the name with the job
				// name, so sGroupName survives only when the job has no checks.
				for (int i = 0; bContinue == true && i < ipNewJob.Count; ++i)
				{
					if (ipNewJob.Info.BatchJobName != null)
					{
						m_sName = ipNewJob.Info.BatchJobName;
					}
					else
						m_sName = "";

					Nodes.Add(new RevCheckUltraTreeNode(ipNewJob.get_RevCheck(i), m_bRequireValidation));
					if (ipDisplay != null)
					{
						bContinue = ipDisplay.Continue();
					}
				}
			}
		}

		public void SetBatchJobAndGroup(IRevBatchJob ipNewJob, string sGroupName, bool blnIsDefualtNode)
		{
			if (m_bDisposed == false)
			{
				m_sName = sGroupName;
				string sCheckGroupName;

				SetEmpty();

				// A default node reads the "Default" check group but keeps sGroupName as its
				// displayed name.
				if (blnIsDefualtNode)
				{
					sCheckGroupName = "Default";
				}
				else
				{
					sCheckGroupName = sGroupName;
				}

				IArray ipChecks = ipNewJob.GetOrderedCheckGroup(sCheckGroupName);

				for (int i = 0; i < ipChecks.Count; ++i)
				{
					if (ipChecks.get_Element(i) is IRevCheck ipRevCheck)
					{
						Nodes.Add(new RevCheckUltraTreeNode(ipRevCheck, m_bRequireValidation));
					}
				}
			}
		}


		public void SetEmpty()
		{
			if (m_bDisposed == false)
			{
				// Walking backwards keeps the indices of nodes not yet visited stable while
				// removing. Each node is disposed even when its removal fails.
				for (int i = Nodes.Count - 1; i >= 0; --i)
				{
					UltraTreeNode loop = Nodes[i];
					try
					{
						Nodes.RemoveAt(loop.Index);

					}
					catch (Exception)
					{
						//Eat this exception.
						//I don't always care if I fail to remove (and dispose) an empty node
					}

					loop.Dispose();
				}
			}
		}

		/// <summary>
		/// Returns null rather than an empty list when the node is disposed or validation is not
		/// required. Otherwise the list has one entry per child with a non-null RevCheck. If
		/// Continue returns false, the loop stops after the current child and returns a partial
		/// list.
		/// </summary>
		public List<RevCheckProcessingErrors> Validate(ref ICancelProcessDialog procDisplay, ref IBatchJobNodeValidator validator)
		{
			if (m_bDisposed == false && m_bRequireValidation == true)
			{
				List<RevCheckProcessingErrors> lstCheckErrors = new List<RevCheckProcessingErrors>();
				foreach (UltraTreeNode loopNode in Nodes)
				{
					if (loopNode is RevCheckUltraTreeNode RevNode)
					{
						if (RevNode.RevCheck != null)
						{
							IRevCheck revCheck = RevNode.RevCheck;

							lstCheckErrors.Add(RevNode.Validate(ref validator));
						}
					}

					if (procDisplay != null && procDisplay.Continue() == false)
					{
						break;
					}
				}
				return lstCheckErrors;
			}
			return null;
		}

		/// <summary>
		/// The name comes from m_sName, which the SetBatchJobAndGroup overloads overwrite.
		/// </summary>
		public override string Text
		{
			get
			{
				if (m_bDisposed == false)
				{
					return m_sName;
				}
				return "";
			}
			set
			{
				if (m_bDisposed == false)
				{
					m_sName = value;
				}
			}
		}

		/// <summary>
		/// Only the direct children are updated here, not deeper descendants.
		/// </summary>
		public void SetChecked(System.Windows.Forms.CheckState setChecked)
		{
			if (m_bDisposed == false)
			{
				CheckedState = setChecked;

				foreach (UltraTreeNode loop in Nodes)
				{
					loop.CheckedState = setChecked;
				}
			}
		}

		public void Refresh()
		{
			if (m_bDisposed == false)
			{
				foreach (UltraTreeNode loop in Nodes)
				{
					if (loop is RevCheckUltraTreeNode rcNode)
					{
						rcNode.RefreshNode();
					}
				}
			}
		}
	}




}
