namespace System.Runtime.CompilerServices
{
	/// <summary>
	/// Marks the method the compiler runs when this assembly is loaded (the framework this
	/// part targets does not declare it).
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, Inherited = false)]
	internal sealed class ModuleInitializerAttribute : Attribute
	{
	}
}
