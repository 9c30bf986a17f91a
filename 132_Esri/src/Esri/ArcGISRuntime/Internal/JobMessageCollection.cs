/*
 * Presents a native array of job messages as a managed collection, wrapping each message's core
 * object into an element and rebuilding JobMessage instances from elements through
 * JobMessage.CreateFromCore.
 */
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Tasks;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
	/// <summary> A list of JobMessages. </summary>
	[ExcludeFromCodeCoverage]
	internal sealed class JobMessageCollection : RuntimeCollection<JobMessage>
	{
	    internal JobMessageCollection(CoreArray options) : base(options)
	    {
	    }

	    private protected override CoreElement CreateElementFromInstance(JobMessage element)
	    {
	        return CoreElement.FromJobMessage(element.CoreJobMessage);
	    }

        private protected override JobMessage CreateInstanceFromElement(CoreElement coreElement)
        {
            return JobMessage.CreateFromCore(coreElement.GetValueAsJobMessage());
        }
	}
}
