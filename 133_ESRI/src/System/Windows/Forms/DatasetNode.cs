/*
 * Tree node for one geodatabase dataset, labelled with the dataset name, that can list the
 * dataset's subtypes as SubtypeNode children.
 */
using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.Geodatabase;
using Infragistics.Shared;

namespace System.Windows.Forms
{
  [System.Runtime.InteropServices.ComVisible(false)]
  class DatasetNode : UltraTreeNode
  {
    private IDataset m_ipDataset;

    public void Initialize(IDataset ipDataset, bool blnShowSubtype)
    {
      this.Text = ipDataset.Name;
      if (blnShowSubtype)
      {
        ISubtypes ipSubTypes;

        ipSubTypes = ipDataset as ISubtypes;
        if (ipSubTypes != null && ipSubTypes.HasSubtype == true)
        {
          IEnumSubtype ipSubTypeEnum;
          string strName;
          int intCode;

          ipSubTypeEnum = ipSubTypes.Subtypes;
          strName = "";
          // The enumeration returns each subtype's name and passes its code through the out
          // parameter. An empty name ends the loop, so a dataset without subtypes gets no
          // children.
          strName = ipSubTypeEnum.Next(out intCode);
          while (strName.Length > 0)
          {
            SubtypeNode oSubtypeNode;

            oSubtypeNode = new SubtypeNode();
            oSubtypeNode.Initialize(strName, intCode);
            Nodes.Add(oSubtypeNode);

            strName = ipSubTypeEnum.Next(out intCode);
          }
        }
      }
      m_ipDataset = ipDataset;
    }

    public IDataset Dataset
    {
      get
      {
        return m_ipDataset;
      }
    }
  }
}
