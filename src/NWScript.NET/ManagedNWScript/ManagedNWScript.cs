/*
 * Wraps a native compiler object that is allocated and constructed through Module1, and holds its
 * pointer until Dispose or the finalizer destroys and frees it. Dispose(bool) sets the pointer to
 * null after teardown, so later calls skip the native release. InitializeModule and
 * TerminateModule run the module's startup and shutdown calls in a fixed order, and they report
 * any exception as a return value of 1 instead of throwing.
 */
using System;
using OEIShared.Utils;
using System.Runtime.InteropServices;

namespace ManagedNWScript
{
	public class ManagedScriptCompiler : IScriptCompiler, IDisposable
	{
		protected unsafe CScriptCompiler * m_pCompiler;
		protected bool m_bGenerateDebugInfo;

		public unsafe ManagedScriptCompiler ()
		{
			// Allocates raw storage the size of the native struct, then constructs the compiler in
			// that storage; Dispose needs the returned pointer to release it.
			m_pCompiler = Module1.ConstructCompiler ((CScriptCompiler *)Module1.OperatorNew ((uint)sizeof (CScriptCompiler)));
		}

		~ManagedScriptCompiler ()
		{
			Dispose (false);
		}

		#region IDisposable

		public virtual unsafe void Dispose ([MarshalAs (UnmanagedType.U1)] bool bDisposing)
		{			
			if (m_pCompiler != null)
			{
				// The object is destroyed before its storage is deleted, because teardown must run
				// while the memory is still valid.
				Module1.DestroyCompiler (m_pCompiler);
				Module1.OperatorDelete (m_pCompiler);
			}

			m_pCompiler = null;
		}

		public virtual void Dispose ()
		{
			Dispose (true);
		}

		public void ReleaseNative ()
		{
			GC.SuppressFinalize (this);
		}

		#endregion
		public virtual bool GenerateDebugInfo
		{
			[return: MarshalAs (UnmanagedType.U1)]
			get
			{
				return m_bGenerateDebugInfo;
			}

			[param: MarshalAs (UnmanagedType.U1)]
			set
			{
				m_bGenerateDebugInfo = value;
			}
		}

        public static int InitializeModule()
        {
            int iInitializeModule = 0;
            try
            {
                Module1.__crt_dll_initialize();
                RuntimeInit();

            }
            catch (Exception eInitializeModule)
            {
                Console.WriteLine (eInitializeModule);
                iInitializeModule = 1;
            }
            return iInitializeModule;
        }
        public static int TerminateModule()
        {
            int iTerminateModule = 0;
            try
            {
                Module1.__crt_dll_terminate();
                RuntimeFree();
            }
            catch (Exception eTerminateModule)
            {
                Console.WriteLine (eTerminateModule);
                iTerminateModule = 1;
            }
            return iTerminateModule;
        }

        private static void RuntimeInit()
        {
            Module1.pd();
            Module1.pg();
        }

        private static void RuntimeFree()
        {
            Module1.pe();
            Module1.ph();
        }
	}
}
