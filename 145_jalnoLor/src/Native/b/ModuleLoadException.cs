using System;

namespace b {
/// <summary>
/// Raised when the module's start-up fails.
/// </summary>
[Serializable]
internal class ModuleLoadException : Exception
{
	public ModuleLoadException(string message) : base(message)
	{
	}

	public ModuleLoadException(string message, Exception innerException) : base(message, innerException)
	{
	}
}
} // namespace b
