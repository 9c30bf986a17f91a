using System;

namespace b {
/// <summary>
/// Raised when cleaning up after a failed start-up fails again; keeps both exceptions.
/// </summary>
[Serializable]
internal class ModuleLoadExceptionHandlerException : ModuleLoadException
{
	public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
	{
		NestedException = nestedException;
	}

	public Exception NestedException { get; set; }
}
} // namespace b
