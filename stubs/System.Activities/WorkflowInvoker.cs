// Stands in for System.Activities.WorkflowInvoker of the workflow library: runs one activity to its
// end on the calling thread. The inputs are set on the activity's in-arguments by property name,
// its Execute runs with the extensions the host added, and the values of its out-arguments come
// back by name. An exception thrown by the activity reaches the caller as it was thrown.
namespace System.Activities
{
    using System.Activities.Hosting;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    public sealed class WorkflowInvoker
    {
        private readonly Activity workflow;

        public WorkflowInvoker(Activity workflow)
        {
            this.workflow = workflow;
            Extensions = new WorkflowInstanceExtensionManager();
        }

        public WorkflowInstanceExtensionManager Extensions { get; private set; }

        public IDictionary<string, object> Invoke(IDictionary<string, object> inputs)
        {
            var activity = workflow as CodeActivity;
            if (activity == null)
            {
                throw new NotSupportedException("Only code activities run here: " + workflow.GetType().FullName);
            }

            // An argument property left null gets an argument of its declared type, as the
            // runtime does when it reads an activity's metadata.
            var arguments = new Dictionary<string, Argument>();
            foreach (var property in workflow.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => typeof(Argument).IsAssignableFrom(p.PropertyType) && p.GetIndexParameters().Length == 0))
            {
                var argument = (Argument)property.GetValue(workflow, null);
                if (argument == null)
                {
                    argument = (Argument)Activator.CreateInstance(property.PropertyType);
                    property.SetValue(workflow, argument, null);
                }

                arguments[property.Name] = argument;
            }

            var context = new CodeActivityContext(Guid.NewGuid(), "1", Extensions.Extensions);
            foreach (var input in inputs ?? new Dictionary<string, object>())
            {
                Argument argument;
                if (!arguments.TryGetValue(input.Key, out argument) || !(argument is InArgument))
                {
                    throw new ArgumentException(string.Format("'{0}' is no in-argument of {1}.", input.Key, workflow.GetType().Name), "inputs");
                }

                context.SetValue(argument, input.Value);
            }

            activity.Run(context);

            return arguments.Where(a => a.Value is OutArgument).ToDictionary(a => a.Key, a => context.GetValue(a.Value));
        }
    }
}
