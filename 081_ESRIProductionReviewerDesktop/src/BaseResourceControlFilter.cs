/*
 * Decides whether a resource may be added by combining a filter's own test with a list of child
 * filters. CanAdd first runs the overridable CanAddImpl, and a rejection there ends with false. If
 * it accepts and no children were added, the answer is true. Otherwise at least one child must
 * also accept, so the children act as alternatives under the parent's own test.
 */
using System;
using System.Collections.Generic;

namespace ESRI.Production.Reviewer.Desktop
{
	/// <summary>
	/// Summary description for BaseResourceControlFilter.
	/// </summary>
	public interface IResourceControlFilter
	{
		void AddResourceControlFilter(IResourceControlFilter ipResourceControlFilter);

        bool CanAdd(object objResource);
	}
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class BaseResourceControlFilter : IResourceControlFilter
    {
        /// <summary>
        /// Child filters consulted by CanAdd; created empty in the constructor and grown only
        /// through AddResourceControlFilter.
        /// </summary>
        private IList<IResourceControlFilter> m_ipResourceControlChildFilters = null;

        public BaseResourceControlFilter()
        {
            m_ipResourceControlChildFilters = new List<IResourceControlFilter>();
        }
        ~BaseResourceControlFilter()
        {
            if (m_ipResourceControlChildFilters != null)
                m_ipResourceControlChildFilters = null;
        }
        public void AddResourceControlFilter(IResourceControlFilter ipResourceControlFilter)
        {
            // Null filters are dropped, so CanAdd never meets a null child.
            if (ipResourceControlFilter != null)
                m_ipResourceControlChildFilters.Add(ipResourceControlFilter);
        }

        #region IResourceControlFilter Members

        public bool CanAdd(object objResource)
        {
            if (!this.CanAddImpl(objResource)) return false;

            // Example: the own test passes, child A rejects and child B accepts, giving true; if
            // both reject, the loop ends and the final return gives false.
            if (m_ipResourceControlChildFilters.Count > 0)
            {
                foreach (IResourceControlFilter filter in m_ipResourceControlChildFilters)
                {
                    // Each child is asked through the interface, so any
                    // IResourceControlFilter implementation is evaluated here.
                    if (filter.CanAdd(objResource))
                        return true;
                }
            }
            else
                return true;

            return false;
        }

        #endregion

        /// <summary>
        /// Derived filters must override this; calling CanAdd on a filter that does not override it
        /// throws NotImplementedException.
        /// </summary>
        protected virtual bool CanAddImpl(object objResource)
        {
            throw new NotImplementedException("This method must be overridden by derived class members");
            
        }
    }
}
