// Stand-in for the hidden script engine (ScriptEngine over its store co) that the original build
// runs for KeyAccess from an embedded resource that is not in the repository. It runs none of it
// and refuses every call: lbg answers false whatever it is asked.
using System.IO;

internal sealed class co
{
}

internal sealed class ScriptEngine
{
	private readonly co store;

	public ScriptEngine(co store)
	{
		this.store = store;
	}

	public object lbg(Stream code, string entry, object[] args)
	{
		return false;
	}
}
