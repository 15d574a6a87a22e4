/*
 * Declares a one-byte native value type with 1-byte packing, whose move is delegated to
 * Module1.MoveFrom through two raw pointers.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 1, Pack = 1)]
internal struct NativeRefB
{
    [SpecialName]
    public static unsafe void MoveFrom(NativeRefB* s, NativeRefB* t)
    {
        Module1.MoveFrom(s, t);
    }
}
