using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Desktop
{
	/// <summary>
	/// Provides an interface for a Resource Control Filter.
	/// Use this interface to ensure only specific types of resources are allowed to be added to a given resource control.
	/// Attach an instance of this interface to most resource controls.
	/// </summary>
    [ComVisible(false)]
	public interface IResourceControlFilter
	{
		/// <summary>
		/// Attach additional resource control filters to this instance of the resource control filter.
		/// </summary>
		/// <param name="ipResourceControlFilter">In addition to the existing underlying filter this instance of the resource control filter will 
		/// accept all additional resource controls.</param>
		void AddResourceControlFilter(IResourceControlFilter ipResourceControlFilter);

		/// <summary>
		/// use objResource to determine if a given resource control can add or not.
		/// </summary>
		/// <param name="objResource">The object to inspect. Must be IRevDataset, IRevCheck, or IRevTable.  Any other type will result in a return value of false.</param>
		/// <returns>True if the rule of the resource control filter are satisified otherwise false.</returns>
		bool CanAdd(object objResource);
    }
}
