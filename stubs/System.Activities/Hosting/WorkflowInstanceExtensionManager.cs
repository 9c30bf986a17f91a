// Stands in for System.Activities.Hosting.WorkflowInstanceExtensionManager of the workflow library:
// the extensions a host hands to the activities it runs (read back with GetExtension).
namespace System.Activities.Hosting
{
    using System.Collections.Generic;

    public class WorkflowInstanceExtensionManager
    {
        private readonly List<object> extensions = new List<object>();

        public void Add(object singletonExtension)
        {
            extensions.Add(singletonExtension);
        }

        internal IList<object> Extensions
        {
            get { return extensions.AsReadOnly(); }
        }
    }
}
