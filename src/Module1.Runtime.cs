internal partial class Module1 {
	/// <summary>
	/// The reason DllMain was entered with, and the one the loader's own entry used. Both stay at
	/// uint.MaxValue while no native entry point has run, which is the case for a managed start.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static uint __native_dllmain_reason = uint.MaxValue;
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static uint __native_vcclrit_reason = uint.MaxValue;
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static __enative_startup_state __native_startup_state;
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static bool ManagedInitialized;
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static bool NativeInitialized;
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static bool CrtInitialized;
	/// <summary>
	/// Counts the application domains that loaded the module and have not yet been unloaded.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int AppDomainRefCount;
	/// <summary>
	/// The process exit list that _initatexit_m allocates, kept like the app-domain list: begin and
	/// end encoded, size in entries.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static unsafe System.IntPtr* ExitListBegin;
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static unsafe System.IntPtr* ExitListEnd;
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static uint ExitListSize;

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsNativeStartup()
	{
		return __native_dllmain_reason != uint.MaxValue;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsManagedStartup()
	{
		return !IsNativeStartup();
	}

	/// <summary>
	/// This module has no initializers of its own to run in the default application domain.
	/// </summary>
	internal static void InitializeDefaultAppDomain()
	{
	}

	/// <summary>
	/// Runs the load stages in order. Each stage marks its state Started before it runs and
	/// Completed after, so a failed load shows the stage it stopped in.
	/// </summary>
	internal unsafe static void InitializeLanguageSupport(RuntimeSupport.LanguageSupport* @this)
	{
		ThreadState = RuntimeSupport.Progress.State.Started;
		InitializeAppDomainStage(@this);
		ThreadState = RuntimeSupport.Progress.State.Completed;
		LoadState = RuntimeSupport.Progress.State.Started;
		__native_startup_state = __enative_startup_state.__initializing;
		__native_startup_state = __enative_startup_state.__initialized;
		NativeInitialized = true;
		CrtInitialized = true;
		ManagedInitialized = true;
		LoadState = RuntimeSupport.Progress.State.Completed;
		UnloadState = RuntimeSupport.Progress.State.Started;
		_initatexit_m();
		_initatexit_app_domain();
		UnloadState = RuntimeSupport.Progress.State.Completed;
		AppDomainExitEnabled = 1;
		RegistrationState = RuntimeSupport.Progress.State.Started;
		RegisterUnloadEvents(@this);
		RegistrationState = RuntimeSupport.Progress.State.Completed;
	}

	internal unsafe static void _app_exit_callback()
	{
		RunExitList(ref __onexitbegin_app_domain, ref __onexitend_app_domain, ref __exit_list_size_app_domain);
	}

	internal unsafe static void _exit_callback()
	{
		RunExitList(ref ExitListBegin, ref ExitListEnd, ref ExitListSize);
	}

	/// <summary>
	/// Calls the entries from the last registered to the first, then frees the list and releases
	/// the cookie count its _initatexit_* took. A list that was never allocated, or was already run,
	/// has size 0 and is left alone.
	/// </summary>
	internal unsafe static void RunExitList(ref System.IntPtr* begin, ref System.IntPtr* end, ref uint size)
	{
		if (size != 0)
		{
			System.IntPtr* first = (System.IntPtr*)_decode_pointer(begin);
			System.IntPtr* last = (System.IntPtr*)_decode_pointer(end);
			while (last > first)
			{
				last--;
				((delegate*<void>)_decode_pointer((*last).ToPointer()))();
			}
			System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(first));
			begin = null;
			end = null;
			size = 0u;
			ReleaseInitCount();
		}
	}

	internal unsafe static void RunFinalCleanup()
	{
		CleanupExitCallbacks(null);
	}

	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static void SetModuleCookie(object value)
	{
		ModuleCookie = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(value)).ToPointer();
	}

	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static void ReleaseModuleCookie()
	{
		if (ModuleCookie != null)
		{
			System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(ModuleCookie)).Free();
			ModuleCookie = null;
		}
	}
}
