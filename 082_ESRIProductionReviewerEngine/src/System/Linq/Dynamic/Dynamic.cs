using System.Linq.Expressions;
using System.Reflection;
using System.Text;

namespace System.Linq.Dynamic 
{
    /// <summary>
    /// Dynamic classes inherits from this class by default.
    /// This abstract class override ToString to provide a friendly way to output an dynamic class
    /// </summary>
    public abstract class DynamicClass
    {
        /// <summary>
        /// Override ToString method so that we can print object in an human readable way
        /// </summary>
        /// <returns>string representation of a dynamic object</returns>
        public override string ToString()
        {
            // Only public instance properties are listed, in whatever order reflection returns
            // them.
            PropertyInfo[] props = this.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            for (int i = 0; i < props.Length; i++)
            {
                if (i > 0) sb.Append(", ");
                sb.Append(props[i].Name);
                sb.Append("=");
                // A null property value appends nothing, so it prints as "Name=".
                sb.Append(props[i].GetValue(this, null));
            }
            sb.Append("}");
            return sb.ToString();
        }
    }
    
    /// <summary>
    /// Dynamic Ordering class
    /// </summary>
    internal class DynamicOrdering 
    {
        /// <summary>
        /// Selector expression
        /// </summary>
        public Expression Selector;
        /// <summary>
        /// Ascending order
        /// </summary>
        public bool Ascending;
    }

}
