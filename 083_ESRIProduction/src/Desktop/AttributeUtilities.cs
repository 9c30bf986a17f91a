using System;
using System.Collections.Generic;
using System.Text;
using System.Resources;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
  internal class AttributeUtilities
  {
    /// <summary>
    /// Resource managers are cached per type so repeated lookups reuse one instance; the cache is
    /// static, shared by all callers and never emptied.
    /// </summary>
    private static Dictionary<Type, ResourceManager> m_oResManagerDict;

    static AttributeUtilities()
    {
      m_oResManagerDict = new Dictionary<Type, ResourceManager>();
    }

    /// <param name="strName">A string. The name to order.</param>
    /// <param name="iOrder">A value.</param>
    /// <returns>An ordered name.</returns>
    internal static String GetOrderedName(String strName, int iOrder)
    {
      String strOrderedName = strName;

      try
      {
        if (null != strName)
        {
          // Only orders 1 to 10 get a prefix; any other order, and a null name, return the name
          // unchanged.
          if (iOrder > 0 && iOrder <= 10)
          {
            String strPrefix = "";
            // Lower orders get more leading carriage returns, e.g. order 1 gives 9 and order 10
            // gives none, so names sort by order before their text.
            for (int k = 0; k < (10 - iOrder); k++)
            {
              strPrefix += "\r";
            }
            strOrderedName = strPrefix + strOrderedName;
          }
        }
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException(typeof(AttributeUtilities).Namespace, ex);
      }
      return strOrderedName;
    }

    /// <param name="strResourceName">A string. The name of the resource to get as specified in the Resource file.</param>
    /// <param name="oType">A type. The Type of the resource.</param>
    /// <returns>The resource string.</returns>
    internal static String GetResourceString(String strResourceName, Type oType)
    {
      String strResource = null;
      try
      {
        if ((null != strResourceName) && (null != oType))
        {
          ResourceManager oResManager = null;
          // The first lookup for a type creates its manager; later lookups for that type reuse it.
          if (!m_oResManagerDict.TryGetValue(oType, out oResManager))
          {
            oResManager = new ResourceManager(oType);
            m_oResManagerDict[oType] = oResManager;
          }
          // A missing resource name, or any failure here, ends with the method returning null.
          strResource = oResManager.GetString(strResourceName);
        }
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException(typeof(AttributeUtilities).Namespace, ex);
      }
      return strResource;
    }
  }
}
