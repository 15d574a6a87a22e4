// Stand-in for the native half of this module: the C runtime and the native NWScript compiler library.
using System;
using System.Runtime.InteropServices;

internal static unsafe class Module1
{
	private static int m_iAttached;

	internal static void __crt_dll_initialize ()
	{
		m_iAttached++;
	}

	internal static void __crt_dll_terminate ()
	{
		if (m_iAttached == 0)
		{
			throw new InvalidOperationException ();
		}

		m_iAttached--;
	}

	// RuntimeInit (pd, pg) and RuntimeFree (pe, ph): nothing to set up here.
	internal static void pd ()
	{
	}

	internal static void pg ()
	{
	}

	internal static void pe ()
	{
	}

	internal static void ph ()
	{
	}

	// Marks the compiler built.
	internal static CScriptCompiler * ConstructCompiler (CScriptCompiler * pCompiler)
	{
		*(byte *)pCompiler = 1;
		return pCompiler;
	}

	// The stand-in compiler holds nothing.
	internal static void DestroyCompiler (CScriptCompiler * pCompiler)
	{
	}

	internal static void * OperatorNew (uint uSize)
	{
		return (void *)Marshal.AllocHGlobal ((int)uSize);
	}

	internal static void OperatorDelete (void * p)
	{
		Marshal.FreeHGlobal ((IntPtr)p);
	}

	internal static void CopyFrom (NativeRefA * s, NativeRefA * t)
	{
		*s = *t;
	}

	internal static void MoveFrom (NativeRefB * s, NativeRefB * t)
	{
		*s = *t;
	}
}
