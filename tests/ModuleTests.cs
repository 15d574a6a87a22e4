using ManagedNWScript;
using Xunit;

public class ModuleTests
{
	// Every InitializeModule and TerminateModule call stays here: the attach count is shared.
	[Fact]
	public void StartAndStopTheModule ()
	{
		Assert.Equal (0, ManagedScriptCompiler.InitializeModule ());
		Assert.Equal (0, ManagedScriptCompiler.TerminateModule ());
		// A terminate without a matching initialize is expected to return 1.
		Assert.Equal (1, ManagedScriptCompiler.TerminateModule ());
	}
}
