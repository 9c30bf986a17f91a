/*
 * Shows duplicate-check generator errors as a three-level tree: generator, then feature class,
 * then one node per error message. AddDuplicateCheckGeneratorErrors replaces the tree contents
 * from a nested property set and expands every node. The Close button closes the form.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;

using ESRI.Production.Engine;

using Infragistics.Win.UltraWinTree;


namespace ESRI.Production.CustomSteps.Engine
{
  public partial class BatchJobErrorsDialog : Form
  {
    #region Constructors
    public BatchJobErrorsDialog()
    {
      this.InitializeComponent();
    }
    #endregion

    #region methods

    /// <summary>
    /// Each value in ipFinalPropSet must be a property set whose values are IBSTRArray error lists.
    /// The loops index the name and value arrays by each set's Count.
    /// </summary>
    public void AddDuplicateCheckGeneratorErrors(IPropertySet ipFinalPropSet)
    {
      this.ValidationErrorultraTree.Nodes.Clear();
      object oNames;
      object oValues;
      ipFinalPropSet.GetAllProperties(out oNames, out oValues);
      string[] pValuesNames = oNames as string[];
      object[] pValues = oValues as object[];

      int position = -1;

      for (int i = 0; i < ipFinalPropSet.Count; i++)
      {
        string sDupGenName = pValuesNames[i];
        // Drops everything up to and including the first '.', so "owner.Roads" becomes "Roads".
        // When there is no dot, IndexOf returns -1 and Substring(0) keeps the whole name.
        position = sDupGenName.IndexOf('.');
        sDupGenName = sDupGenName.Substring(position + 1);

        // Node keys come from the loop indices ("0", "0-1", "0-1-2"), so they stay unique even
        // when display names repeat.
        UltraTreeNode headNode = this.ValidationErrorultraTree.Nodes.Add(i.ToString(), sDupGenName);
        IPropertySet ipPropertySet = pValues[i] as IPropertySet;

        object propSetfeatNames;
        object propSetValues;
        ipPropertySet.GetAllProperties(out propSetfeatNames, out propSetValues);

        string[] featClassNames = propSetfeatNames as string[];
        object[] featureCounts = propSetValues as object[];

        for (int j = 0; j < ipPropertySet.Count; j++)
        {
          position = -1;
          string sFeatName = featClassNames[j];
          position = sFeatName.IndexOf('.');
          sFeatName = sFeatName.Substring(position + 1);
          

          UltraTreeNode featClassNode = headNode.Nodes.Add(i.ToString() + "-" + j.ToString(), sFeatName);

          IBSTRArray pbstrArray = featureCounts[j] as IBSTRArray;

          for (int k = 0; k < pbstrArray.Count; k++)
          {
            featClassNode.Nodes.Add(i.ToString() + "-" + j.ToString() + "-" + k.ToString(), "Error: " + pbstrArray.GetString(k));
          }
        }
      }
      // Expanding every node shows all errors without the user having to click.
      this.ValidationErrorultraTree.ExpandAll();
      this.ValidationErrorultraTree.Refresh();

    }
    #endregion

    #region private methods

    private void btnClose_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    #endregion
  }
}
