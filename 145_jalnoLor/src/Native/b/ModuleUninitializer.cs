using System;
using System.Collections.Generic;

namespace b {
/// <summary>
/// Runs the module's unload handlers, last registered first, when the domain unloads or the
/// process exits.
/// </summary>
internal class ModuleUninitializer
{
	internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

	private readonly Stack<EventHandler> _handlers = new Stack<EventHandler>();

	private ModuleUninitializer()
	{
		AppDomain.CurrentDomain.DomainUnload += SingletonDomainUnload;
		AppDomain.CurrentDomain.ProcessExit += SingletonDomainUnload;
	}

	internal void AddHandler(EventHandler handler)
	{
		lock (_handlers) {
			_handlers.Push(handler);
		}
	}

	private void SingletonDomainUnload(object source, EventArgs arguments)
	{
		lock (_handlers) {
			while (_handlers.Count > 0) {
				_handlers.Pop()(source, arguments);
			}
		}
	}
}
} // namespace b
