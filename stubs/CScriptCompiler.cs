// Stand-in for the native NWScript compiler class, opaque like NativeRefA.
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[StructLayout (LayoutKind.Sequential, Size = 1)]
public struct CScriptCompiler
{
}
