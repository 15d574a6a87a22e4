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

	// The compiler's constructor: marks it built.
	internal static CScriptCompiler * ov (CScriptCompiler * pCompiler)
	{
		*(byte *)pCompiler = 1;
		return pCompiler;
	}

	// The compiler's destructor: the stand-in compiler holds nothing.
	internal static void oy (CScriptCompiler * pCompiler)
	{
	}

	// operator new
	internal static void * ot (uint uSize)
	{
		return (void *)Marshal.AllocHGlobal ((int)uSize);
	}

	// operator delete
	internal static void ou (void * p)
	{
		Marshal.FreeHGlobal ((IntPtr)p);
	}

	// copy constructor
	internal static void oq (NativeRefA * s, NativeRefA * t)
	{
		*s = *t;
	}

	// move
	internal static void os (NativeRefB * s, NativeRefB * t)
	{
		*s = *t;
	}
}
