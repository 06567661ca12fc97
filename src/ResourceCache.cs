/*
 * Lazily builds one shared co and wraps it anew on each call, and caches an embedded resource
 * stream per thread.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

internal sealed class ResourceCache
{
	private static co store;

	[ThreadStatic]
	private static Stream manifestStream;

	/// <summary>
	/// Synchronized locks on the type, so concurrent first calls create only one co.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	public static ScriptEngine CreateStore()
	{
		if (store != null)
		{
			return new ScriptEngine(store);
		}
		store = new co();
		return new ScriptEngine(store);
	}

	public static Stream GetManifestStream()
	{
		if (manifestStream != null)
		{
			return manifestStream;
		}
		manifestStream = typeof(ResourceCache).Assembly.GetManifestResourceStream("5f2980379afc48be80df7bd3a3f1051b");
		return manifestStream;
	}
}
