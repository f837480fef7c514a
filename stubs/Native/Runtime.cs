// Stand-in for the C++/CLI runtime's module-support declarations that Module1.ReleaseAndInit.cs reads.
using System;

namespace Support
{
	internal struct LanguageSupport { } internal struct LanguageHandle { } internal struct ManagedHandle { } internal struct ToolParamsHandle { }
	internal enum __enative_startup_state { __uninitialized, __initializing, __initialized }

	internal class Progress
	{
		internal enum State { Uninitialized, Started }
	}

	internal class ModuleLoadException : Exception
	{
		internal ModuleLoadException(string message) : base(message) { }
		internal ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
	}

	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		/// <summary>
		/// This stub drops nestedException. The C++/CLI runtime's class keeps it in its
		/// NestedException property.
		/// </summary>
		internal ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException) { }
	}

	internal class ModuleUninitializer
	{
		internal static ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();
		internal void AddHandler(EventHandler handler) { AppDomain.CurrentDomain.DomainUnload += handler; AppDomain.CurrentDomain.ProcessExit += handler; }
	}
}
