// Stands in for System.Activities.Argument of the workflow library: an activity's argument, whose
// value lives in the context of the running activity, not in the argument itself.
namespace System.Activities
{
    public abstract class Argument
    {
        internal Argument()
        {
        }

        internal abstract Type ArgumentType { get; }

        /// <summary>The value an argument has until it is set: default of its type.</summary>
        internal object DefaultValue
        {
            get { return ArgumentType.IsValueType ? Activator.CreateInstance(ArgumentType) : null; }
        }
    }
}
