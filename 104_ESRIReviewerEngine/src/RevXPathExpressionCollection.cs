/*
 * Keeps an ordered list of RevXPathExpression objects as a COM-visible ArcGIS object that can be
 * saved to XML, written to a stream and cloned. Callers add expressions and read them back by
 * zero-based position, with Size as the upper bound. XML serialization writes the count, then a
 * property set whose keys are the positions as strings ("0", "1", ...), and Deserialize reads the
 * count first and then looks up that many keys. Stream persistence writes a version integer, the
 * count and then each expression in list order, and Load reads them back in that same order.
 * Assign and Clone fill the list with the result of each source expression's own Clone.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Reviewer.Engine
{
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
[Guid("356C43A8-49F4-40e7-9235-30E50C48E31C")]
public class RevXPathExpressionCollection : IXMLSerialize, IClone, IPersist, IPersistStream
{
	/// <summary>
	/// Serialize and Deserialize both use these element names, so a change to either must keep them
	/// matched.
	/// </summary>
	private const string c_s_xml_element_XPathCollectionCount = "RevXPathCollectionCount";
	private const string c_s_xml_element_XPathCollectionSet = "RevXPathCollectionSet";

	private List<RevXPathExpression> m_lstRevXPathExpressions;
	/// <summary>
	/// IsEqual and IsIdentical hand their comparison to this helper.
	/// </summary>
	private ICloneHelper m_ipCloneHelper;
	private const int m_iVersion = 0;



	public RevXPathExpressionCollection()
	{
		m_lstRevXPathExpressions = new List<RevXPathExpression>();
		m_ipCloneHelper = new CloneHelperClass();
	}

	public int Size
	{
		get
		{
			return m_lstRevXPathExpressions.Count;
		}
	}

	public void AddRevXPathExpression(RevXPathExpression revXPathExpression)
	{
		m_lstRevXPathExpressions.Add(revXPathExpression);
	}

	public RevXPathExpression GetRevXPathExpression(int iPosition)
	{
		// Valid positions run from 0 to Size - 1, so with three items position 3 throws, and so
		// does any position on an empty list.
		if ( iPosition < 0 || iPosition >= Size ) 
		{
			throw new System.ArgumentOutOfRangeException();
		}

		return m_lstRevXPathExpressions[iPosition];
	}
	#region IXMLSerialize Members

	public void Deserialize(IXMLSerializeData data)
	{
		if(data == null)
		{
			throw new System.NullReferenceException("The XMLSerialize Data was null.");
		}

		int iItemPos = 0;
		int iXPathCount = 0;

		// When the count element is not found, Find gives a negative position and the count stays
		// 0. The list is then cleared and nothing is read back.
		iItemPos = data.Find(c_s_xml_element_XPathCollectionCount);
		if(iItemPos >=0)
		{
			iXPathCount = data.GetInteger(iItemPos);
		}

		// A negative stored count returns early and leaves the current list as it was.
		if(iXPathCount >= 0)
		{
			m_lstRevXPathExpressions.Clear();
		}
		else
		{
			return;
		}

		iItemPos = 0;
		iItemPos = data.Find(c_s_xml_element_XPathCollectionSet);

		if(iItemPos >= 0)
		{
			IPropertySet ipPropSet;
			object ipTemp = data.GetObject(iItemPos, "http://www.esri.com/schemas/ArcGIS/10.8", "PropertySet");
			ipPropSet = (IPropertySet)ipTemp;

			// Keys "0" to count-1 match the ones Serialize writes, so the original order is
			// restored.
			for(int i=0; i < iXPathCount; i++)
			{
				ipTemp = ipPropSet.GetProperty(i.ToString());
				m_lstRevXPathExpressions.Add((RevXPathExpression)ipTemp);
			}
		}
	}

	public void Serialize(IXMLSerializeData data)
	{
		if(data == null)
		{
			throw new System.NullReferenceException("The xml serialization data was null.");
		}

		// The type name and namespace are written with the data, and Deserialize requests the
		// property set under the same namespace.
		data.TypeName = "RevXPathExpressionCollection";
		data.TypeNamespaceURI = "http://www.esri.com/schemas/ArcGIS/10.8";

		data.AddInteger(c_s_xml_element_XPathCollectionCount, m_lstRevXPathExpressions.Count);
		IPropertySet ipPropSet = new PropertySetClass();
		for(int i=0; i < m_lstRevXPathExpressions.Count; i++)
		{
			// Using the position as the key is what lets Deserialize rebuild the list in order.
			ipPropSet.SetProperty(i.ToString(), m_lstRevXPathExpressions[i]);
		}

		data.AddObject(c_s_xml_element_XPathCollectionSet, ipPropSet);
	}

	#endregion

	#region IClone Members

	public void Assign(IClone src)
	{
		// The source must be a RevXPathExpressionCollection; any other IClone type makes this cast
		// throw InvalidCastException.
		RevXPathExpressionCollection srcColl = (RevXPathExpressionCollection)src;

		int iSrcSize = srcColl.Size;


		m_lstRevXPathExpressions.Clear();


		for(int i=0; i < iSrcSize; i++)
		{
			// Each stored expression must implement IClone, and the copy, not the source's object,
			// goes into this list.
			RevXPathExpression newExpr = (RevXPathExpression)((IClone)srcColl.GetRevXPathExpression(i)).Clone();

			m_lstRevXPathExpressions.Add(newExpr);
		}
	}

	public IClone Clone()
	{
		RevXPathExpressionCollection newColl = new RevXPathExpressionCollection();
		// Clone creates an empty collection and fills it through Assign, so both share the same
		// copy rules.
		newColl.Assign(this);

		return newColl;
	}

	public bool IsEqual(IClone other)
	{
		return m_ipCloneHelper.IsEqual(this, (IPersist)other);
	}

	public bool IsIdentical(IClone other)
	{
		return m_ipCloneHelper.IsIdentical(this, (IPersist)other);
	}

	#endregion

	#region IPersist Members
	public void GetClassID(out System.Guid pClassID)
	{
		// The class ID is read from the Guid attribute on this class, so it always matches the
		// registered COM identity.
		GuidAttribute gAttr = (GuidAttribute)typeof(RevXPathExpressionCollection).GetCustomAttributes(typeof(GuidAttribute), false)[0];
		pClassID = new System.Guid(gAttr.Value);
	}
	#endregion

	#region IPersistStream Members

	public void GetSizeMax(out _ULARGE_INTEGER pcbSize)
	{
		pcbSize = new _ULARGE_INTEGER();
	}

	public void IsDirty()
	{
	}

	public void Load(IStream pstm)
	{
		long iExposedVersion = 0;

		IPersistStreamHelper ipHelper = new PersistStreamHelperClass();

		// Any non-negative version is accepted. Load then expects the count and the objects in the
		// order Save writes them.
		iExposedVersion = ipHelper.ReadInt32(pstm);
		if(0 <= iExposedVersion)
		{
			int iCnt = 0;
			iCnt = ipHelper.ReadInt32(pstm);

			RevXPathExpression revXPathExpression = null;
			m_lstRevXPathExpressions.Clear();
			for(int i=0; i < iCnt; i++)
			{
				revXPathExpression = (RevXPathExpression)ipHelper.ReadObjectSafely(pstm);
				m_lstRevXPathExpressions.Add(revXPathExpression);
			}
		}
	}

	public void Save(IStream pstm, int fClearDirty)
	{
		IPersistStreamHelper ipHelper = new PersistStreamHelperClass();

		int iExposedVersion = 0;
		// The stream layout is version 0, then the count, then each expression as a persisted
		// object.
		ipHelper.SaveInt32(pstm, iExposedVersion);

		int iCnt = 0;

		iCnt = m_lstRevXPathExpressions.Count;
		ipHelper.SaveInt32(pstm, iCnt);

		for(int i=0; i < iCnt; i++)
		{
			ipHelper.SaveObjectSafely(pstm, (ESRI.ArcGIS.esriSystem.IPersist)m_lstRevXPathExpressions[i]);
		}
	}

	#endregion

}
}
