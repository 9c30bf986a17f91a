using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Base resource control filter that has some basic functionality
    /// </summary>
    [ComVisible(false)]
    public class BaseResourceControlFilter : IResourceControlFilter
    {
        /// <summary>
        /// Child filters accept in an "or" fashion, and they are consulted only after this filter's
        /// own check passes.
        /// </summary>
        private IList<IResourceControlFilter> m_ipResourceControlChildFilters  = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public BaseResourceControlFilter()
        {
            m_ipResourceControlChildFilters = new List<IResourceControlFilter>();
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~BaseResourceControlFilter()
        {
            if (m_ipResourceControlChildFilters != null)
            {
                m_ipResourceControlChildFilters = null;
            }
        }


        #region extended functionality

        /// <summary>
        /// Add a new child filter
        /// </summary>
        /// <param name="ipResourceControlFilter">Input IResourceControlFilter</param>
        public void AddResourceControlFilter(IResourceControlFilter ipResourceControlFilter)
        {
            // Null filters are ignored. Duplicates are kept and simply checked twice.
            if (ipResourceControlFilter != null)
            {
                m_ipResourceControlChildFilters.Add(ipResourceControlFilter);
            }

        }


        #endregion

        #region IResourceControlFilter Members
        /// <summary>
        /// Can add the input resource to the collection
        /// </summary>
        /// <param name="objResource">Input geodatabase object</param>
        /// <returns></returns>
        public bool CanAdd(object objResource)
        {
            //by pass validation here, a call to all concreate members
            if (this.CanAddImpl(objResource) == false)
                return false;
            else
            {
                //check the children now
                if (m_ipResourceControlChildFilters.Count > 0)
                {
                    foreach (IResourceControlFilter ipResFilter in m_ipResourceControlChildFilters)
                    {
                        //each child is asked through the interface, so any implementation is evaluated
                        if (ipResFilter.CanAdd(objResource) == true)
                        {
                            return true;
                        }

                    }
                }
                else
                    return true;
            }            
            return false;
        }

       
        #endregion

        #region protected virtual methods
        
        //the main template method
        //subclasses need to implement this

        /// <summary>
        /// Can add the input resource to the collection
        /// </summary>
        /// <remarks>NOT FOR USE OUTSIDE OF REVIEWER</remarks>
        /// <param name="objResource">Input geodatabase object</param>
        /// <returns></returns>
        protected virtual bool CanAddImpl(object objResource)
        {
            // The base class cannot be used on its own: CanAdd throws unless a subclass overrides
            // this method.
            throw new NotImplementedException("This method must be overridden by derived class members");
        }

        #endregion

    }
}
