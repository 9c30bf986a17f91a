// Stands in for System.Activities.CodeActivity of the workflow library: an activity whose work is
// its Execute method, run once with a CodeActivityContext.
namespace System.Activities
{
    public abstract class CodeActivity : Activity
    {
        protected CodeActivity()
        {
        }

        protected abstract void Execute(CodeActivityContext context);

        internal void Run(CodeActivityContext context)
        {
            Execute(context);
        }
    }
}
