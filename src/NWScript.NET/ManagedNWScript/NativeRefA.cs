/*
 * Declares a 16-byte native value type with 8-byte packing, whose copying is delegated to
 * Module1.CopyFrom through two raw pointers.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

[MiscellaneousBits(64)]
[NativeCppClass]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 16, Pack = 8)]
internal struct NativeRefA
{
    [SpecialName]
    public static unsafe void CopyFrom(NativeRefA* s, NativeRefA* t)
    {
        Module1.CopyFrom(s, t);
    }
}
