/*
 * Checks that a new compiler builds its native object, Dispose releases it, and a second Dispose
 * does not throw.
 */
using ManagedNWScript;
using Xunit;

public class CompilerTests
{
	private class Compiler : ManagedScriptCompiler
	{
		public unsafe bool HasNative
		{
			get
			{
				// Module1.ConstructCompiler writes 1 into the first byte, so that byte shows a
				// built compiler.
				return m_pCompiler != null && *(byte *)m_pCompiler == 1;
			}
		}
	}

	[Fact]
	public void DisposeReleasesTheNativeCompilerOnce ()
	{
		Compiler pCompiler = new Compiler ();
		Assert.True (pCompiler.HasNative);
		pCompiler.Dispose ();
		Assert.False (pCompiler.HasNative);
		pCompiler.Dispose ();
	}
}
