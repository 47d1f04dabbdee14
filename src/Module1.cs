internal partial class Module1 {
	/// <summary>
	/// One-shot latch for OnAppDomainUnload: the first call that swaps it from 0 to 1 runs the exit
	/// work, and later calls see 1 and return. ResetExitOnce sets it back to 0.
	/// FixedAddressValueType on this and the other statics keeps each field at one fixed address,
	/// so a pointer taken to it, or a ref passed to Interlocked, stays valid.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int ExitOnce;
	/// <summary>
	/// Each of the four Progress.State fields is set back to Uninitialized by its own Reset method
	/// below.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static RuntimeSupport.Progress.State ThreadState;
	/// <summary>
	/// Set back to false by ClearExitPending.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static bool ExitPending;
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static RuntimeSupport.Progress.State LoadState;
	/// <summary>
	/// Gate for OnAppDomainUnload. While it is 0 the handler does nothing and leaves ExitOnce
	/// alone, so an unload event that arrives before the gate opens neither runs the exit callback
	/// nor uses up the latch.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int AppDomainExitEnabled;
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static RuntimeSupport.Progress.State UnloadState;
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static RuntimeSupport.Progress.State RegistrationState;
	/// <summary>
	/// Capacity of the app-domain exit list in entries. _initatexit_app_domain sets it to 32, the
	/// number of 4-byte slots in its 128-byte block.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;
	/// <summary>
	/// Holds the value returned by _encode_pointer for the start of the block, not the raw block
	/// address.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static unsafe System.IntPtr* __onexitbegin_app_domain;
	/// <summary>
	/// Starts equal to __onexitbegin_app_domain, which marks the list as empty.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static unsafe System.IntPtr* __onexitend_app_domain;
	/// <summary>
	/// Holds the IntPtr form of a GCHandle, or null when there is no cookie. GetModuleCookieObject
	/// turns it back into a GCHandle.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static unsafe void* ModuleCookie;
	/// <summary>
	/// Counts EnsureModuleCookie calls not yet matched by ReleaseInitCount. When ReleaseInitCount
	/// brings it to exactly 0, the cookie is released.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int InitCount;

	/// <summary>
	/// Has no body here; MethodImplOptions.Unmanaged marks its implementation as native code.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern static uint _WinMainCRTStartup();

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static uint WriteCrtMessage(sbyte* p0);

	/// <summary>
	/// U1 marshals the bool result as a single byte, and any nonzero byte reads as true. The other
	/// imports marked U1 follow the same rule.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public extern unsafe static bool CompareInts(int* p0, int* p1);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern static int GetCrtState();

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public extern unsafe static bool IsStreamGood(StandardTypes.ios_base* @this);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static int GetStreamState(StandardTypes.ios_base* @this);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static int GetStreamFlags(StandardTypes.ios_base* @this);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static int SetStreamFlags(StandardTypes.ios_base* @this, int _Newstate);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static StandardTypes.NativeResource* AppendCString(StandardTypes.NativeResource* @this, sbyte* _Right);

	/// <summary>
	/// _Incstr crosses the boundary as a one-byte bool, as U1 specifies.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static void SeekStream(StandardTypes.StreamBuffer* @this, int _Offset, 
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		bool _Incstr);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static StandardTypes.StreamWriter* GetStreamBuffer(StandardTypes.StreamBuffer* @this);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static StandardTypes.StreamHandle* ResetStreamHandle(StandardTypes.StreamHandle* @this);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static int PutChar(StandardTypes.StreamWriter* @this, sbyte _Meta);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static void ResetWriter(StandardTypes.StreamWriter* @this);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static void ReleaseWriter(StandardTypes.StreamWriter* @this);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static StandardTypes.StreamHandle* GetWideStreamBuffer(StandardTypes.StreamBuffer* @this);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static void DestroyStreamHandle(StandardTypes.StreamHandle* @this);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static int WriteChars(StandardTypes.StreamWriter* @this, sbyte* _Ptr, int _Count);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static sbyte ReadChar(StandardTypes.StreamBuffer* @this);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern static int __CxxQueryExceptionSize();

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static int __CxxDetectRethrow(void* curr_exception);

	/// <summary>
	/// Declared StdCall, unlike the Cdecl helpers around it, so the callee rather than the caller
	/// removes the two arguments from the stack.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static void _CxxThrowException(void* pExceptionObject, _s__ThrowInfo* pThrowInfo);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static void __CxxUnregisterExceptionObject(void* exception_object, int in_use);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static int __CxxExceptionFilter(void* ppExcPtr, void* pExcType, int catchPtrTypes, void* frameType);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static void ReleaseNative(void* ptr);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static void DestroyConfig(PixLib.Config* @this);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static void SetConfigName(PixLib.Config* @this, StandardTypes.NativeResource* @fileName);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public extern unsafe static bool QueryConfig(PixLib.Config* @this, PixLib.DBInquire* param1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static void ResetConfig(PixLib.Config* @this);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static PixLib.ConfGroup* FindConfGroup(PixLib.Config* @this, StandardTypes.NativeResource* _Str);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static void ReadConfGroup(PixLib.ConfGroup* @this, StandardTypes.NativeResource* _Stream, int* _Indent, int _Newline, StandardTypes.NativeResource* x, 
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		bool __unnamed005);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static int __CxxRegisterExceptionObject(void* exception_object, void* rec);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public extern static bool IsExceptionActive();

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static StandardTypes.exception* AssignException(StandardTypes.exception* @this, StandardTypes.exception* _Right);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static StandardTypes.exception* ExceptionFromMessage(StandardTypes.exception* @this, sbyte** ptr);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static StandardTypes.exception* CopyException(StandardTypes.exception* @this);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static void ReleaseException(StandardTypes.exception* @this);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static StandardTypes.StreamHandle* WriteString(StandardTypes.StreamHandle* _Str, StandardTypes.NativeResource* @__from);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public extern unsafe static bool EqualsCString(StandardTypes.NativeResource* _Left, sbyte* _Right);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static uint CopyChars(StandardTypes.NativeResource* @this, sbyte* _Ptr, uint _Count);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static StandardTypes.NativeResource* SubString(StandardTypes.NativeResource* @this, StandardTypes.NativeResource* _Right, uint _Roff, uint _Count);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static double ParseDouble(sbyte* param0);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static uint wcstombs(sbyte* param0, ushort* param1, uint param2);

	/// <summary>
	/// dumpHistory is passed by pointer, so the callee can write it, while updateTimeStamp and
	/// forceUpdate go by value as one-byte bools.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static void CopyConfGroupValues(PixLib.ConfGroup* @this, StandardTypes.NativeResource* fileName, bool* dumpHistory, 
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		bool updateTimeStamp, StandardTypes.NativeResource* dbTag, 
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		bool forceUpdate);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static void WriteConfGroupValues(PixLib.ConfGroup* @this, StandardTypes.NativeResource* fileName, StandardTypes.NativeResource* dbServer, StandardTypes.NativeResource* keyTag, StandardTypes.NativeResource* cfgTag, 
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		bool reconstruct, int keyRevision);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static void* AllocateBlock(uint size);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static void DestroyStringBuffer(StandardTypes.StringBuffer* @this);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static StandardTypes.StreamHandle* AdvanceStreamHandle(StandardTypes.StreamHandle* @this, int _Ch);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static StandardTypes.StringBuffer* ResizeStringBuffer(StandardTypes.StringBuffer* @this, int _Newmode, int _Openprot);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static StandardTypes.NativeResource* AssignStringBuffer(StandardTypes.StringBuffer* @this, StandardTypes.NativeResource* _Str);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern static int SNI_Disconnect();

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static int CompareCStrings(sbyte* _Str1, sbyte* _Str2);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static StandardTypes.NativeResource* ReplaceCString(StandardTypes.NativeResource* @this, sbyte* _Ptr, StandardTypes.NativeResource* _Off);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static void* _getFiberPtrId();

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern static void _amsg_exit(int _RT_error);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern static void __security_init_cookie();

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern static void ExitProcess(uint exitCode);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern static void LogMessage(string message);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern static void ShutdownRuntime();

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static int __FrameUnwindFilter(_EXCEPTION_POINTERS* param0);

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern static void terminate();

	[System.Runtime.InteropServices.DllImport("/pdbpath:obj\\Release\\STcontrol.lib.pdb", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "/pdbpath:obj\\Release\\STcontrol.lib.pdb", SetLastError = true)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern unsafe static void* _encoded_null();

	/// <summary>
	/// Allocates nothing. _Size is ignored and _Where is returned as it is, so the caller owns the
	/// storage and must make sure it is large enough for the object built there.
	/// </summary>
	internal unsafe static void* PlacementNew(uint _Size, void* _Where)
	{
		void* ptr = _Where;
		return ptr;
	}

	/// <summary>
	/// The matching two-argument delete does nothing, which leaves storage used through
	/// PlacementNew for its owner to free.
	/// </summary>
	internal unsafe static void delete(void* _Where, void* __unnamed001)
	{
	}

	/// <summary>
	/// Stores the container pointer in the object's first 4 bytes and returns the object for
	/// chaining. Here and across the class, pointer slots are read and written as 4-byte ints, so
	/// these layouts match 32-bit pointers.
	/// </summary>
	internal unsafe static StandardTypes._Aux_cont* SetAuxContainer(StandardTypes._Aux_cont* @this, StandardTypes._Container_base_aux* _Pcont)
	{
		*(int*)@this = (int)_Pcont;
		return @this;
	}

	/// <summary>
	/// Reads back the word that SetAuxContainer wrote. A zeroed object gives null.
	/// </summary>
	internal unsafe static StandardTypes._Container_base_aux* GetAuxContainer(StandardTypes._Aux_cont* @this)
	{
		StandardTypes._Container_base_aux* result = (StandardTypes._Container_base_aux*)*(int*)@this;
		return result;
	}

	internal unsafe static StandardTypes._Container_base_aux* ContainerBaseSelf(StandardTypes._Container_base_aux* @this)
	{
		return @this;
	}

	internal unsafe static void ReleaseContainerBase(StandardTypes._Container_base_aux* @this)
	{
	}

	/// <summary>
	/// Zeroing the first word unbinds the iterator. IteratorIsValid then returns false until
	/// BindIteratorBase stores a nonzero word.
	/// </summary>
	internal unsafe static StandardTypes._Iterator_base_aux* ResetIteratorBase(StandardTypes._Iterator_base_aux* @this)
	{
		*(int*)@this = 0;
		return @this;
	}

	/// <summary>
	/// Copies the container's first word, not the container's address, into the iterator's first
	/// word. Two iterators therefore match in IteratorsEqual when their containers held the same
	/// first word at bind time. A container whose first word is 0 yields an iterator that
	/// IteratorIsValid rejects.
	/// </summary>
	internal unsafe static void BindIteratorBase(StandardTypes._Iterator_base_aux* @this, StandardTypes._Container_base_aux* _Pcont)
	{
		*(int*)@this = *(int*)_Pcont;
	}

	/// <summary>
	/// Compares only the first words, that is, the binding to a container. The element address at
	/// offset 4 is not compared, so two iterators over the same container at different elements
	/// still count as equal here.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IteratorsEqual(StandardTypes._Iterator_base_aux* @this, StandardTypes._Iterator_base_aux* _Other)
	{
		int num;
		if (*(int*)@this == *(int*)_Other)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	/// <summary>
	/// True exactly when the first word is nonzero, which means BindIteratorBase has stored a
	/// binding since the last ResetIteratorBase.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IteratorIsValid(StandardTypes._Iterator_base_aux* @this)
	{
		int num;
		if (*(int*)@this != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	/// <summary>
	/// Runs DestroyConfig first, then frees the memory only when bit 0 of __flags is set. With
	/// __flags equal to 0 the object is torn down in place, as for one embedded in larger storage.
	/// The same pointer is returned either way, so after a call with bit 0 set it no longer points
	/// at live memory.
	/// </summary>
	internal unsafe static void* DeleteConfig(PixLib.Config* @this, uint __flags)
	{
		DestroyConfig(@this);
		if ((__flags & 1) != 0)
		{
			delete(@this);
		}
		void* result = @this;
		return result;
	}

	/// <summary>
	/// Sets only the byte at offset 72 to 1; column, row and index are left as they are.
	/// </summary>
	internal unsafe static void SetDummyReady(PixLib.DummyPixProber* @this)
	{
		*(sbyte*)((nint)@this + 72) = 1;
	}

	/// <summary>
	/// Puts the prober at column 0 (offset 76) and row 0 (offset 80) with index 1 (offset 84). That
	/// is the starting point of the walk that AdvanceDummyProbe performs.
	/// </summary>
	internal unsafe static void ResetDummyProber(PixLib.DummyPixProber* @this)
	{
		*(int*)((nint)@this + 76) = 0;
		*(int*)((nint)@this + 80) = 0;
		*(int*)((nint)@this + 84) = 1;
	}

	internal unsafe static void ShutdownDummy(PixLib.DummyPixProber* @this)
	{
	}

	internal unsafe static void DisposeDummy(PixLib.DummyPixProber* @this)
	{
	}

	/// <summary>
	/// Moves through a fixed pattern one step per call. It returns false after each move and true,
	/// without moving, once the walk is over. Within a column the row goes up by 1, and from a
	/// column's last row it jumps to the next column's first row. Columns 0 and 7 cover rows 0 to
	/// 4, columns 1 and 6 cover rows -1 to 5, and columns 2 to 5 cover rows -2 to 6, for
	/// 5+7+9*4+7+5 = 60 positions.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool AdvanceDummyProbe(PixLib.DummyPixProber* @this)
	{
		bool result;
		// Starting from ResetDummyProber's (0,0) with index 1, 59 moves reach (7,4) with index 60,
		// and the next call returns true here. The index test also ends the walk when
		// SetDummyIndex or SetDummyPosition has moved the prober off the pattern. From index i, at
		// most 61 - i further calls can return false.
		if (*(int*)((nint)@this + 76) == 7 && *(int*)((nint)@this + 80) == 4 || *(int*)((nint)@this + 84) >= 61)
		{
			result = true;
		}
		else
		{
			*(int*)((nint)@this + 84) = *(int*)((nint)@this + 84) + 1;
			// Each branch below matches the last row of one column and jumps to the first row of
			// the next. The starting rows -1, -2, -2, -2, -2, -1 and 0 make the middle columns the
			// longest.
			if (*(int*)((nint)@this + 76) == 0 && *(int*)((nint)@this + 80) == 4)
			{
				*(int*)((nint)@this + 76) = 1;
				*(int*)((nint)@this + 80) = -1;
				result = false;
			}
			else if (*(int*)((nint)@this + 76) == 1 && *(int*)((nint)@this + 80) == 5)
			{
				*(int*)((nint)@this + 76) = 2;
				*(int*)((nint)@this + 80) = -2;
				result = false;
			}
			else if (*(int*)((nint)@this + 76) == 2 && *(int*)((nint)@this + 80) == 6)
			{
				*(int*)((nint)@this + 76) = 3;
				*(int*)((nint)@this + 80) = -2;
				result = false;
			}
			else if (*(int*)((nint)@this + 76) == 3 && *(int*)((nint)@this + 80) == 6)
			{
				*(int*)((nint)@this + 76) = 4;
				*(int*)((nint)@this + 80) = -2;
				result = false;
			}
			else if (*(int*)((nint)@this + 76) == 4 && *(int*)((nint)@this + 80) == 6)
			{
				*(int*)((nint)@this + 76) = 5;
				*(int*)((nint)@this + 80) = -2;
				result = false;
			}
			else if (*(int*)((nint)@this + 76) == 5 && *(int*)((nint)@this + 80) == 6)
			{
				*(int*)((nint)@this + 76) = 6;
				*(int*)((nint)@this + 80) = -1;
				result = false;
			}
			else if (*(int*)((nint)@this + 76) == 6 && *(int*)((nint)@this + 80) == 5)
			{
				*(int*)((nint)@this + 76) = 7;
				*(int*)((nint)@this + 80) = 0;
				result = false;
			}
			else
			{
				*(int*)((nint)@this + 80) = *(int*)((nint)@this + 80) + 1;
				result = false;
			}
		}
		return result;
	}

	/// <summary>
	/// Writes column and row directly, with no range check, and leaves the index alone, so a
	/// position outside the pattern can be set. The type argument is not stored.
	/// </summary>
	internal unsafe static void SetDummyPosition(PixLib.DummyPixProber* @this, int col, int row, int type)
	{
		*(int*)((nint)@this + 76) = col;
		*(int*)((nint)@this + 80) = row;
	}

	/// <summary>
	/// Reports the stored column and row, and always 0 for type, whatever SetDummyPosition was
	/// given.
	/// </summary>
	internal unsafe static void GetDummyPosition(PixLib.DummyPixProber* @this, int* col, int* row, int* type)
	{
		*col = *(int*)((nint)@this + 76);
		*row = *(int*)((nint)@this + 80);
		*type = 0;
	}

	/// <summary>
	/// Changes only the counter. A value of 61 or more makes the next AdvanceDummyProbe call return
	/// true.
	/// </summary>
	internal unsafe static void SetDummyIndex(PixLib.DummyPixProber* @this, int index)
	{
		*(int*)((nint)@this + 84) = index;
	}

	internal unsafe static void GetDummyIndex(PixLib.DummyPixProber* @this, int* index)
	{
		*index = *(int*)((nint)@this + 84);
	}

	/// <summary>
	/// Reinterprets the base as its storage at the same address and destroys that storage. This
	/// relies on the storage sitting at the very start of the base object. ReleaseListBase does the
	/// same for lists.
	/// </summary>
	internal unsafe static void ReleaseVectorBase(StandardTypes.VectorBase* @this)
	{
		DestroyVectorStorage((StandardTypes.VectorStorage*)@this);
	}

	internal unsafe static void ReleaseListBase(StandardTypes.ListBase* @this)
	{
		DestroyListStorage((StandardTypes.ListStorage*)@this);
	}

	/// <summary>
	/// The buffer keeps three pointer slots: offset 12 is the start of the array, 16 is the end of
	/// the used part and 20 is the end of the allocated part. Offset 8 holds the allocator. All
	/// three slots are zeroed first, so a zero capacity leaves an empty, unallocated buffer and
	/// returns false.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool ReserveConfBuffer(StandardTypes.ConfBuffer* @this, uint _Capacity)
	{
		*(int*)((nint)@this + 12) = 0;
		*(int*)((nint)@this + 16) = 0;
		*(int*)((nint)@this + 20) = 0;
		bool result;
		if (_Capacity == 0)
		{
			result = false;
		}
		else
		{
			// Capacities above GetMaxConfSize (1073741823) go to ThrowConfLengthError instead of
			// allocating. Otherwise the new array starts empty, with the used end equal to the
			// start, and the allocated end is the start plus 4 bytes per slot. For capacity 3 at
			// 0x1000 the slots become 0x1000, 0x1000 and 0x100C.
			if (GetMaxConfSize(@this) < _Capacity)
			{
				ThrowConfLengthError();
			}
			else
			{
				*(int*)((nint)@this + 12) = (int)AllocConfGroupArray((StandardTypes.NativeHandle*)((nint)@this + 8), _Capacity);
				*(int*)((nint)@this + 16) = *(int*)((nint)@this + 12);
				*(int*)((nint)@this + 20) = *(int*)((nint)@this + 12) + (int)_Capacity * 4;
			}
			// Reached for every nonzero capacity, whichever branch ran.
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Leaves the array untouched when the start slot is 0, but always zeroes all three slots, so
	/// the buffer reads as empty and unallocated afterwards.
	/// </summary>
	internal unsafe static void ClearConfBuffer(StandardTypes.ConfBuffer* @this)
	{
		if (*(int*)((nint)@this + 12) != 0)
		{
			// The used range [start, used end) is released before the array is freed, so its
			// elements are handled while their storage still exists.
			ReleaseConfRange(@this, (PixLib.ConfGroup**)*(int*)((nint)@this + 12), (PixLib.ConfGroup**)*(int*)((nint)@this + 16));
			// The slot count is the allocated byte span divided by 4, done with >> 2. With a start
			// of 0x1000 and an allocated end of 0x100C, 12 >> 2 = 3, the capacity that
			// ReserveConfBuffer was given.
			FreeConfGroupArray((StandardTypes.NativeHandle*)((nint)@this + 8), (PixLib.ConfGroup**)*(int*)((nint)@this + 12), (uint)(*(int*)((nint)@this + 20) - *(int*)((nint)@this + 12) >> 2));
		}
		*(int*)((nint)@this + 12) = 0;
		*(int*)((nint)@this + 16) = 0;
		*(int*)((nint)@this + 20) = 0;
	}

	internal unsafe static StandardTypes.NativeHandle* GetConfGroupAllocator(StandardTypes.NativeHandle* @this)
	{
		return @this;
	}

	/// <summary>
	/// Copies nothing from _Right and returns _Left, so assigning one allocator of this type to
	/// another has no effect. AssignConfigAllocator behaves the same.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static StandardTypes.NativeHandle* AssignConfGroupAllocator(StandardTypes.NativeHandle* _Left, StandardTypes.NativeHandle* _Right)
	{
		return _Left;
	}

	/// <summary>
	/// Same slot layout and steps as ReserveConfBuffer, here for an array of Config pointers. It
	/// uses its own allocator at offset 8, GetMaxConfGroupSize as the limit and
	/// ThrowConfigLengthError for a capacity that is too large.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool ReserveConfGroupBuffer(StandardTypes.ConfGroupBuffer* @this, uint _Capacity)
	{
		*(int*)((nint)@this + 12) = 0;
		*(int*)((nint)@this + 16) = 0;
		*(int*)((nint)@this + 20) = 0;
		bool result;
		if (_Capacity == 0)
		{
			result = false;
		}
		else
		{
			if (GetMaxConfGroupSize(@this) < _Capacity)
			{
				ThrowConfigLengthError();
			}
			else
			{
				*(int*)((nint)@this + 12) = (int)AllocConfigArray((StandardTypes.NativeToken*)((nint)@this + 8), _Capacity);
				*(int*)((nint)@this + 16) = *(int*)((nint)@this + 12);
				*(int*)((nint)@this + 20) = *(int*)((nint)@this + 12) + (int)_Capacity * 4;
			}
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Mirrors ClearConfBuffer for the Config pointer array: the same zero-start test, release of
	/// the used range before freeing, a &gt;&gt; 2 slot count and zeroing of all three slots.
	/// </summary>
	internal unsafe static void ClearConfGroupBuffer(StandardTypes.ConfGroupBuffer* @this)
	{
		if (*(int*)((nint)@this + 12) != 0)
		{
			ReleaseConfigRange(@this, (PixLib.Config**)*(int*)((nint)@this + 12), (PixLib.Config**)*(int*)((nint)@this + 16));
			FreeConfigArray((StandardTypes.NativeToken*)((nint)@this + 8), (PixLib.Config**)*(int*)((nint)@this + 12), (uint)(*(int*)((nint)@this + 20) - *(int*)((nint)@this + 12) >> 2));
		}
		*(int*)((nint)@this + 12) = 0;
		*(int*)((nint)@this + 16) = 0;
		*(int*)((nint)@this + 20) = 0;
	}

	internal unsafe static StandardTypes.NativeToken* GetConfigAllocator(StandardTypes.NativeToken* @this)
	{
		return @this;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static StandardTypes.NativeToken* AssignConfigAllocator(StandardTypes.NativeToken* _Left, StandardTypes.NativeToken* _Right)
	{
		return _Left;
	}

	/// <summary>
	/// Counts 28-byte elements between the start (offset 12) and the allocated end (offset 20). A
	/// null start gives 0 without subtracting. Example: start 0x2000 and end 0x2070 give 112 / 28 =
	/// 4.
	/// </summary>
	internal unsafe static uint GetCapacityCount(StandardTypes.VectorHolder* @this)
	{
		int num;
		if (*(int*)((nint)@this + 12) == 0)
		{
			num = 0;
		}
		else
		{
			num = (*(int*)((nint)@this + 20) - *(int*)((nint)@this + 12)) / 28;
		}
		uint result = (uint)num;
		return result;
	}

	/// <summary>
	/// Binds the new iterator at the pointer held at offset 16, while CreateBeginIterator binds
	/// at offset 12. Both pass the holder as the container.
	/// </summary>
	internal unsafe static StandardTypes.VectorIterator* CreateEndIterator(StandardTypes.VectorHolder* @this, StandardTypes.VectorIterator* _Ret)
	{
		InitIterator(_Ret, (StandardTypes.NativeResource*)*(int*)((nint)@this + 16), (StandardTypes._Container_base_aux*)@this);
		StandardTypes.VectorIterator* result = _Ret;
		return result;
	}

	/// <summary>
	/// Used elements are (used end at offset 16 minus start at offset 12) / 28. There is no null
	/// test as in GetCapacityCount, but an empty holder has both slots at 0 and gives 0.
	/// </summary>
	internal unsafe static uint GetElementCount(StandardTypes.VectorHolder* @this)
	{
		uint result = (uint)((*(int*)((nint)@this + 16) - *(int*)((nint)@this + 12)) / 28);
		return result;
	}

	/// <summary>
	/// Builds _Count copies of _Val in raw storage starting at _Ptr, using the element allocator at
	/// offset 8, and returns the address just past the last copy. Example: _Count 2 returns _Ptr +
	/// 56.
	/// </summary>
	internal unsafe static StandardTypes.NativeResource* FillRange(StandardTypes.VectorHolder* @this, StandardTypes.NativeResource* _Ptr, uint _Count, StandardTypes.NativeResource* _Val)
	{
		UninitializedFill(_Ptr, _Count, _Val, (StandardTypes.ElementAllocator*)((nint)@this + 8));
		StandardTypes.NativeResource* result = (StandardTypes.NativeResource*)((nint)_Ptr + (int)(_Count * 28u));
		return result;
	}

	/// <summary>
	/// The sentry's state is the byte at offset 4. Any nonzero value counts as ok.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsSentryOk(StandardTypes.StreamHandle.sentry* @this)
	{
		bool result = *(byte*)((nint)@this + 4) != 0;
		return result;
	}

	/// <summary>
	/// Frees the whole block with delete, whatever _Count is. FreeConfGroupArray, FreeConfigArray
	/// and FreeElementArray free their arrays the same way.
	/// </summary>
	internal unsafe static void FreeAuxBlock(StandardTypes.AuxAllocator* @this, StandardTypes._Aux_cont* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Delegates to the allocator at offset 8, so the limit is GetMaxConfGroupCount's 1073741823.
	/// </summary>
	internal unsafe static uint GetMaxConfSize(StandardTypes.ConfBuffer* @this)
	{
		uint result = GetMaxConfGroupCount((StandardTypes.NativeHandle*)((nint)@this + 8));
		return result;
	}

	internal unsafe static void ReleaseConfRange(StandardTypes.ConfBuffer* @this, PixLib.ConfGroup** _First, PixLib.ConfGroup** _Last)
	{
		DestroyConfGroupRange(_First, _Last, (StandardTypes.NativeHandle*)((nint)@this + 8));
	}

	internal unsafe static void FreeConfGroupArray(StandardTypes.NativeHandle* @this, PixLib.ConfGroup** _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Passes _Count straight to AllocateConfGroups, along with a second argument of 0.
	/// AllocConfigArray, AllocAuxBlock and AllocElementArray follow the same pattern with their own
	/// Allocate methods.
	/// </summary>
	internal unsafe static PixLib.ConfGroup** AllocConfGroupArray(StandardTypes.NativeHandle* @this, uint _Count)
	{
		PixLib.ConfGroup** result = AllocateConfGroups(_Count, 0);
		return result;
	}

	internal unsafe static uint GetMaxConfGroupSize(StandardTypes.ConfGroupBuffer* @this)
	{
		uint result = GetMaxConfigCount((StandardTypes.NativeToken*)((nint)@this + 8));
		return result;
	}

	internal unsafe static void ReleaseConfigRange(StandardTypes.ConfGroupBuffer* @this, PixLib.Config** _First, PixLib.Config** _Last)
	{
		DestroyConfigRange(_First, _Last, (StandardTypes.NativeToken*)((nint)@this + 8));
	}

	internal unsafe static void FreeConfigArray(StandardTypes.NativeToken* @this, PixLib.Config** _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal unsafe static PixLib.Config** AllocConfigArray(StandardTypes.NativeToken* @this, uint _Count)
	{
		PixLib.Config** result = AllocateConfigs(_Count, 0);
		return result;
	}

	/// <summary>
	/// Because the holder is passed as the container, InitVectorIterator checks the start address
	/// against the holder's own start and used-end slots.
	/// </summary>
	internal unsafe static StandardTypes.VectorIterator* CreateBeginIterator(StandardTypes.VectorHolder* @this, StandardTypes.VectorIterator* _Ret)
	{
		InitIterator(_Ret, (StandardTypes.NativeResource*)*(int*)((nint)@this + 12), (StandardTypes._Container_base_aux*)@this);
		StandardTypes.VectorIterator* result = _Ret;
		return result;
	}

	/// <summary>
	/// Does its work through the base part, which sits at the same address, and returns the
	/// iterator for chaining.
	/// </summary>
	internal unsafe static StandardTypes.VectorIterator* InitIterator(StandardTypes.VectorIterator* @this, StandardTypes.NativeResource* _Ptr, StandardTypes._Container_base_aux* _Pvector)
	{
		InitVectorIterator((StandardTypes.VectorIteratorBase*)@this, _Ptr, _Pvector);
		return @this;
	}

	/// <summary>
	/// This iterator must be bound and must belong to the same container as _Right; otherwise
	/// _invalid_parameter_noinfo is called. The result is the number of elements between the two,
	/// positive when this one lies after _Right. Addresses 0x3054 and 0x3000 give 84 / 28 = 3.
	/// </summary>
	internal unsafe static int IteratorDistance(StandardTypes.VectorIteratorBase* @this, StandardTypes.VectorIteratorBase* _Right)
	{
		if (!IteratorIsValid((StandardTypes._Iterator_base_aux*)@this) || !IteratorsEqual((StandardTypes._Iterator_base_aux*)@this, (StandardTypes._Iterator_base_aux*)_Right))
		{
			_invalid_parameter_noinfo();
		}
		int result = (*(int*)((nint)@this + 4) - *(int*)((nint)_Right + 4)) / 28;
		return result;
	}

	internal unsafe static StandardTypes._Aux_cont* AllocAuxBlock(StandardTypes.AuxAllocator* @this, uint _Count)
	{
		StandardTypes._Aux_cont* result = AllocateAuxConts(_Count, 0);
		return result;
	}

	internal unsafe static void FreeElementArray(StandardTypes.ElementAllocator* @this, StandardTypes.NativeResource* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal unsafe static StandardTypes.NativeResource* AllocElementArray(StandardTypes.ElementAllocator* @this, uint _Count)
	{
		StandardTypes.NativeResource* result = AllocateElements(_Count, 0);
		return result;
	}

	/// <summary>
	/// The 0 &lt; num test always holds for this constant, so the result is 1073741823. Multiplied
	/// by 4 bytes per pointer slot that is 4294967292, the largest multiple of 4 that fits in a
	/// uint. GetMaxConfigCount returns the same value.
	/// </summary>
	internal unsafe static uint GetMaxConfGroupCount(StandardTypes.NativeHandle* @this)
	{
		uint num = 1073741823;
		uint num2;
		if (0 < num)
		{
			num2 = num;
		}
		else
		{
			num2 = 1;
		}
		uint result = num2;
		return result;
	}

	internal unsafe static uint GetMaxConfigCount(StandardTypes.NativeToken* @this)
	{
		uint num = 1073741823;
		uint num2;
		if (0 < num)
		{
			num2 = num;
		}
		else
		{
			num2 = 1;
		}
		uint result = num2;
		return result;
	}

	/// <summary>
	/// Delegates to GetMaxElementCountRaw through the element allocator at offset 8.
	/// </summary>
	internal unsafe static uint GetMaxElementCount(StandardTypes.VectorHolder* @this)
	{
		uint result = GetMaxElementCountRaw((StandardTypes.ElementAllocator*)((nint)@this + 8));
		return result;
	}

	internal unsafe static void DestroyRange(StandardTypes.VectorHolder* @this, StandardTypes.NativeResource* _First, StandardTypes.NativeResource* _Last)
	{
		DestroyElementRange(_First, _Last, (StandardTypes.ElementAllocator*)((nint)@this + 8));
	}

	/// <summary>
	/// Moves the iterator by _Off elements in place, with the range checks of AdvanceIterator, and
	/// returns the same iterator.
	/// </summary>
	internal unsafe static StandardTypes.VectorIterator* OffsetIterator(StandardTypes.VectorIterator* @this, int _Off)
	{
		AdvanceIterator((StandardTypes.VectorIteratorBase*)@this, _Off);
		StandardTypes.VectorIterator* result = @this;
		return result;
	}

	/// <summary>
	/// Clearing the iterator first means no earlier binding survives into the checks below.
	/// </summary>
	internal unsafe static StandardTypes.VectorIteratorBase* InitVectorIterator(StandardTypes.VectorIteratorBase* @this, StandardTypes.NativeResource* _Ptr, StandardTypes._Container_base_aux* _Pvector)
	{
		ResetVectorIteratorBase((StandardTypes.IteratorWrapper*)@this);
		// The address must lie between the container's start (offset 12) and its used end (offset
		// 16), both ends included, so an end iterator equal to the used end is accepted. A null
		// container or an address outside that span reaches _invalid_parameter_noinfo. Both
		// comparisons are unsigned.
		if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 12)) > (nuint)_Ptr || !((nuint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 16))))
		{
			_invalid_parameter_noinfo();
		}
		// The container's first word goes into the iterator's first word, and the element address
		// goes into offset 4.
		BindIteratorBase((StandardTypes._Iterator_base_aux*)@this, _Pvector);
		*(int*)((nint)@this + 4) = (int)_Ptr;
		return @this;
	}

	/// <summary>
	/// The reset passes through ResetIteratorWrapper down to ResetIteratorBase. The only effect is
	/// that the first word becomes 0.
	/// </summary>
	internal unsafe static StandardTypes.IteratorWrapper* ResetVectorIteratorBase(StandardTypes.IteratorWrapper* @this)
	{
		ResetIteratorWrapper((StandardTypes.IteratorWrapperBase*)@this);
		return @this;
	}

	internal unsafe static StandardTypes.IteratorWrapperBase* ResetIteratorWrapper(StandardTypes.IteratorWrapperBase* @this)
	{
		ResetIteratorBase((StandardTypes._Iterator_base_aux*)@this);
		return @this;
	}

	/// <summary>
	/// 153391689 × 28 = 4294967292, the largest count of 28-byte elements whose total byte size
	/// still fits in a uint.
	/// </summary>
	internal unsafe static uint GetMaxElementCountRaw(StandardTypes.ElementAllocator* @this)
	{
		uint num = 153391689;
		uint num2;
		if (0 < num)
		{
			num2 = num;
		}
		else
		{
			num2 = 1;
		}
		uint result = num2;
		return result;
	}

	/// <summary>
	/// The target address is the current address plus _Off * 28. It must stay between the
	/// container's start and used end, inclusive and compared unsigned. The stored address changes
	/// only after both checks.
	/// </summary>
	internal unsafe static StandardTypes.VectorIteratorBase* AdvanceIterator(StandardTypes.VectorIteratorBase* @this, int _Off)
	{
		if (!IteratorIsValid((StandardTypes._Iterator_base_aux*)@this))
		{
			_invalid_parameter_noinfo();
		}
		// Example with start 0x1000 and used end 0x1038, two elements: from 0x1000, _Off 2 reaches
		// 0x1038 and is allowed. _Off 3 gives 0x1054, above the end, and _Off -1 gives 0x0FE4,
		// below the start; both go to _invalid_parameter_noinfo.
		if ((uint)(*(int*)((nint)@this + 4) + _Off * 28) > (uint)(*(int*)((nint)GetIteratorContainer((StandardTypes._Iterator_base_aux*)@this) + 16)) || (uint)(*(int*)((nint)@this + 4) + _Off * 28) < (uint)(*(int*)((nint)GetIteratorContainer((StandardTypes._Iterator_base_aux*)@this) + 12)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)((nint)@this + 4) = *(int*)((nint)@this + 4) + _Off * 28;
		StandardTypes.VectorIteratorBase* result = @this;
		return result;
	}

	/// <summary>
	/// Returns the target allocator unchanged, and nothing is taken from _Al.
	/// ConvertConfigAllocator does the same.
	/// </summary>
	internal unsafe static StandardTypes.AuxAllocator* ConvertConfGroupAllocator(StandardTypes.AuxAllocator* @this, StandardTypes.NativeHandle* _Al)
	{
		return @this;
	}

	internal unsafe static StandardTypes.AuxAllocator* ConvertConfigAllocator(StandardTypes.AuxAllocator* @this, StandardTypes.NativeToken* _Al)
	{
		return @this;
	}

	/// <summary>
	/// Copy-constructs [_First, _Last) into raw storage at _Dest through the allocator at offset 8
	/// and returns whatever UninitializedCopy returns.
	/// </summary>
	internal unsafe static StandardTypes.NativeResource* CopyRangeToBuffer(StandardTypes.VectorHolder* @this, StandardTypes.NativeResource* _First, StandardTypes.NativeResource* _Last, StandardTypes.NativeResource* _Dest)
	{
		StandardTypes.NativeResource* result = UninitializedCopy(_First, _Last, _Dest, (StandardTypes.ElementAllocator*)((nint)@this + 8));
		return result;
	}

	/// <summary>
	/// Returns a default tag value. The caller passes the tag on, and its type, not its contents,
	/// decides which overload runs. The other Select methods work the same way.
	/// </summary>
	internal unsafe static StandardTypes._Nonscalar_ptr_iterator_tag SelectNonscalarTag(StandardTypes.NativeResource** _First, StandardTypes.NativeResource** _Last)
	{
		return default(StandardTypes._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static StandardTypes._Scalar_ptr_iterator_tag SelectScalarGroupTag(PixLib.ConfGroup*** _First, PixLib.ConfGroup*** _Last)
	{
		return default(StandardTypes._Scalar_ptr_iterator_tag);
	}

	/// <summary>
	/// With the scalar tag nothing is done to the range. The ConfGroup objects that the pointers
	/// refer to are left alone. DestroyConfigRange behaves the same for Config pointers.
	/// </summary>
	internal unsafe static void DestroyConfGroupRange(PixLib.ConfGroup** _First, PixLib.ConfGroup** _Last, StandardTypes.NativeHandle* _Al, StandardTypes._Scalar_ptr_iterator_tag _Tag)
	{
	}

	internal unsafe static StandardTypes._Scalar_ptr_iterator_tag SelectScalarConfigTag(PixLib.Config*** _First, PixLib.Config*** _Last)
	{
		return default(StandardTypes._Scalar_ptr_iterator_tag);
	}

	internal unsafe static void DestroyConfigRange(PixLib.Config** _First, PixLib.Config** _Last, StandardTypes.NativeToken* _Al, StandardTypes._Scalar_ptr_iterator_tag _Tag)
	{
	}

	/// <summary>
	/// Reads the element pointer stored at _It by way of UncheckedBaseTagged.
	/// </summary>
	internal unsafe static StandardTypes.NativeResource* UncheckedBase(StandardTypes.NativeResource** _It)
	{
		return UncheckedBaseTagged(_It, default(StandardTypes._Unchanged_checked_iterator_base_type_tag));
	}

	/// <summary>
	/// Same 28-byte stride and exact-end rule as DestroyElementRange. AssignString is called once
	/// for each element with _Val.
	/// </summary>
	internal unsafe static void FillRangeWithValue(StandardTypes.NativeResource* _First, StandardTypes.NativeResource* _Last, StandardTypes.NativeResource* _Val)
	{
		while (_First != _Last)
		{
			AssignString(_First, _Val);
			_First = (StandardTypes.NativeResource*)((nint)_First + 28);
		}
	}

	internal unsafe static StandardTypes.random_access_iterator_tag* SelectRandomAccessTag(StandardTypes.random_access_iterator_tag* result, StandardTypes.NativeResource** _First1, StandardTypes.NativeResource** _First2)
	{
		StandardTypes.random_access_iterator_tag* result2 = result;
		return result2;
	}

	internal unsafe static StandardTypes._Swap_move_tag SelectSwapMoveTag(StandardTypes.NativeResource** _It)
	{
		return default(StandardTypes._Swap_move_tag);
	}

	/// <summary>
	/// Destroys each 28-byte element from _First up to, but not including, _Last. The loop stops
	/// only on an exact match, so _Last must be _First plus a whole number of 28-byte steps. An
	/// empty range does nothing.
	/// </summary>
	internal unsafe static void DestroyElementRange(StandardTypes.NativeResource* _First, StandardTypes.NativeResource* _Last, StandardTypes.ElementAllocator* _Al, StandardTypes._Nonscalar_ptr_iterator_tag _Tag)
	{
		while (_First != _Last)
		{
			DestroyElement(_Al, _First);
			_First = (StandardTypes.NativeResource*)((nint)_First + 28);
		}
	}

	/// <summary>
	/// ConstructString copies _Val into the storage at _Ptr; the allocator plays no part.
	/// </summary>
	internal unsafe static void ConstructElement(StandardTypes.ElementAllocator* _Al, StandardTypes.NativeResource* _Ptr, StandardTypes.NativeResource* _Val)
	{
		ConstructString(_Ptr, _Val);
	}

	internal unsafe static void DestroyElement(StandardTypes.ElementAllocator* _Al, StandardTypes.NativeResource* _Ptr)
	{
		DestroyElementPtr(_Ptr);
	}

	internal unsafe static StandardTypes.NativeResource* UncheckedBaseTagged(StandardTypes.NativeResource** _It, StandardTypes._Unchanged_checked_iterator_base_type_tag _Tag)
	{
		StandardTypes.NativeResource* result = (StandardTypes.NativeResource*)*(int*)_It;
		return result;
	}

	/// <summary>
	/// Walks both ranges from their ends toward the front, stepping _Last and _Dest back 28 bytes
	/// before each swap. A destination that overlaps the source from above is therefore not
	/// overwritten before it is read. Elements are swapped, not copied, so source positions end up
	/// holding the destination's old contents. The result is the start of the moved block: for two
	/// elements and _Dest at 0x5038 it is 0x5000.
	/// </summary>
	internal unsafe static StandardTypes.NativeResource* MoveBackward(StandardTypes.NativeResource* _First, StandardTypes.NativeResource* _Last, StandardTypes.NativeResource* _Dest, StandardTypes.forward_iterator_tag _Category, StandardTypes._Swap_move_tag _MoveTag, StandardTypes._Range_checked_iterator_tag _CheckedTag)
	{
		while (_First != _Last)
		{
			_Last = (StandardTypes.NativeResource*)((nint)_Last - 28);
			_Dest = (StandardTypes.NativeResource*)((nint)_Dest - 28);
			SwapElements(_Dest, _Last);
		}
		StandardTypes.NativeResource* result = _Dest;
		return result;
	}

	/// <summary>
	/// Passes flags 0, so the string is destroyed but its memory is not freed. This suits elements
	/// that live inside a shared array.
	/// </summary>
	internal unsafe static void DestroyElementPtr(StandardTypes.NativeResource* @this)
	{
		FreeElement(@this, 0);
	}

	/// <summary>
	/// Destroys the string first, then frees the memory only when bit 0 of __flags is set. The
	/// pointer is returned either way.
	/// </summary>
	internal unsafe static void* FreeElement(StandardTypes.NativeResource* @this, uint __flags)
	{
		DestroyString(@this);
		if ((__flags & 1) != 0)
		{
			delete(@this);
		}
		void* result = @this;
		return result;
	}

	/// <summary>
	/// Goes through SwapElementsImpl to SwapStrings with no other work.
	/// </summary>
	internal unsafe static void SwapElements(StandardTypes.NativeResource* _Left, StandardTypes.NativeResource* _Right)
	{
		SwapElementsImpl(_Left, _Right);
	}

	internal unsafe static void SwapElementsImpl(StandardTypes.NativeResource* _Left, StandardTypes.NativeResource* _Right)
	{
		SwapStrings(_Left, _Right);
	}

	internal static double AbsDouble(double _X)
	{
		double result = System.Math.Abs(_X);
		return result;
	}

	/// <summary>
	/// Busy-waits until clock() reaches its starting value plus mseconds, so the wait is measured
	/// in clock() units and keeps this thread running the whole time.
	/// </summary>
	internal unsafe static void WaitMilliseconds(PixLib.AlessiLBNLPixProber* @this, uint mseconds)
	{
		int num = (int)mseconds + clock();
		while (num > clock())
		{
		}
	}

	/// <summary>
	/// The handle slot at offset 124 must already hold an allocated GCHandle, from AllocGcHandle.
	/// SetSerialPort points it at a new SerialPort, and every later access goes through
	/// GetSerialPortInstance. Settings: COM1, 9600 baud, even parity, 7 data bits, 1 stop bit, no
	/// handshake and 1-second read and write timeouts.
	/// </summary>
	internal unsafe static void InitAlessiPort(PixLib.AlessiLBNLPixProber* @this)
	{
		string text = null;
		SetSerialPort((SerialPortHandle*)((nint)@this + 124), new System.IO.Ports.SerialPort());
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 124)).PortName = "COM1";
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 124)).BaudRate = 9600;
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 124)).Parity = System.IO.Ports.Parity.Even;
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 124)).DataBits = 7;
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 124)).StopBits = System.IO.Ports.StopBits.One;
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 124)).Handshake = System.IO.Ports.Handshake.None;
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 124)).WriteTimeout = 1000;
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 124)).ReadTimeout = 1000;
		// Open throws if the port cannot be opened, leaving the unopened SerialPort in the slot.
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 124)).Open();
		// Discarding both buffers right after Open keeps bytes from before this session out of the
		// reply check below.
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 124)).DiscardInBuffer();
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 124)).DiscardOutBuffer();
		text = "";
		bool flag = true;
		// NewLine is left at SerialPort's default "\n", so the command goes out as "QP D\n".
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 124)).WriteLine("QP D");
		WaitMilliseconds(@this, 1000u);
		flag = true;
		while (flag)
		{
			// ReadExisting returns at once with whatever is buffered, possibly nothing, and each
			// call adds it to text, so the echo "QP D" and the X, Y, Z and T fields may arrive
			// over several reads. There is no timeout or retry limit; the loop spins until all
			// have arrived.
			text += GetSerialPortInstance((SerialPortHandle*)((nint)@this + 124)).ReadExisting();
			int num;
			// All five pieces must appear somewhere in the text gathered so far, in any order. The
			// text grows with every read until they do.
			if (text.Contains("QP D") && text.Contains(" X ") && text.Contains(" Y ") && text.Contains(" Z ") && text.Contains(" T "))
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			flag = num != 0;
		}
	}

	/// <summary>
	/// Sends "MH D", waits a second, then spins until the text read since contains "RR MH D",
	/// which may arrive over several ReadExisting calls. Like InitAlessiPort it has no timeout.
	/// </summary>
	internal unsafe static void SendMhCommand(PixLib.AlessiLBNLPixProber* @this)
	{
		bool flag = default(bool);
		string text = null;
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 124)).WriteLine("MH D");
		flag = true;
		WaitMilliseconds(@this, 1000u);
		while (flag)
		{
			// text starts as null, and += on a null string in C# gives just the text that was
			// read.
			text += GetSerialPortInstance((SerialPortHandle*)((nint)@this + 124)).ReadExisting();
			int num;
			if (!text.Contains("RR MH D"))
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			flag = num != 0;
		}
	}

	/// <summary>
	/// Same steps as SendMhCommand, but sends "MZ D C" and finishes when the gathered text holds
	/// "RR MZ D". The input buffer is not discarded first, so bytes already waiting count toward
	/// the match.
	/// </summary>
	internal unsafe static void SendMzCommandC(PixLib.AlessiLBNLPixProber* @this)
	{
		bool flag = default(bool);
		string text = null;
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 124)).WriteLine("MZ D C");
		flag = true;
		WaitMilliseconds(@this, 1000u);
		while (flag)
		{
			text += GetSerialPortInstance((SerialPortHandle*)((nint)@this + 124)).ReadExisting();
			int num;
			if (!text.Contains("RR MZ D"))
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			flag = num != 0;
		}
	}

	/// <summary>
	/// Sends "MZ D S" and waits for the same "RR MZ D" text as SendMzCommandC, so the reply text
	/// alone does not tell the two commands apart.
	/// </summary>
	internal unsafe static void SendMzCommandS(PixLib.AlessiLBNLPixProber* @this)
	{
		bool flag = default(bool);
		string text = null;
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 124)).WriteLine("MZ D S");
		flag = true;
		WaitMilliseconds(@this, 1000u);
		while (flag)
		{
			text += GetSerialPortInstance((SerialPortHandle*)((nint)@this + 124)).ReadExisting();
			int num;
			if (!text.Contains("RR MZ D"))
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			flag = num != 0;
		}
	}

	internal unsafe static void ProcessCommandResponse(PixLib.AlessiLBNLPixProber* @this, sbyte* command, sbyte* response)
	{
	}

	internal unsafe static void ResetAlessiProber(PixLib.AlessiLBNLPixProber* @this)
	{
	}

	internal unsafe static void DisposeAlessiProber(PixLib.AlessiLBNLPixProber* @this)
	{
	}

	/// <summary>
	/// Allocates a normal GCHandle with no target and stores its IntPtr in the slot's first 4
	/// bytes. The slot keeps that handle until FreeGcHandle runs; SetSerialPort only changes what
	/// it points at.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static SerialPortHandle* AllocGcHandle(SerialPortHandle* @this)
	{
		System.IntPtr intPtr = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(null));
		*(int*)@this = (int)intPtr.ToPointer();
		return @this;
	}

	/// <summary>
	/// Frees the handle and zeroes the slot. A zero slot cannot be turned back into a GCHandle, so
	/// SetSerialPort and GetSerialPortInstance fail on it until AllocGcHandle runs again.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static void FreeGcHandle(SerialPortHandle* @this)
	{
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)@this);
		gCHandle.Free();
		*(int*)@this = 0;
	}

	/// <summary>
	/// Replaces the handle's target without allocating a new handle. The previous SerialPort is no
	/// longer referenced through this slot and is not closed here.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static SerialPortHandle* SetSerialPort(SerialPortHandle* @this, System.IO.Ports.SerialPort managedObject)
	{
		SerialPortHandle* result;
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)@this);
		gCHandle.Target = managedObject;
		result = @this;
		return result;
	}

	/// <summary>
	/// The cast throws InvalidCastException if the target is not a SerialPort, and the method
	/// returns null when no target is set. GetSerialPortInstance below does exactly the same.
	/// </summary>
	internal unsafe static System.IO.Ports.SerialPort GetSerialPortTarget(SerialPortHandle* @this)
	{
		System.IO.Ports.SerialPort result;
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)@this);
		result = (System.IO.Ports.SerialPort)gCHandle.Target;
		return result;
	}

	internal unsafe static System.IO.Ports.SerialPort GetSerialPortInstance(SerialPortHandle* @this)
	{
		System.IO.Ports.SerialPort result;
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)@this);
		result = (System.IO.Ports.SerialPort)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// The same clock()-based busy wait as WaitMilliseconds, without a prober argument.
	/// </summary>
	internal static void Sleep(uint mseconds)
	{
		int num = (int)mseconds + clock();
		while (num > clock())
		{
		}
	}

	/// <summary>
	/// Uses the handle slot at offset 104, which must already hold an allocated GCHandle. Settings:
	/// COM1, 9600 baud, no parity, 8 data bits, 1 stop bit, XOnXOff flow control and 60-second
	/// timeouts. NewLine "\r" makes WriteLine end each command with a carriage return and makes
	/// ReadLine return the text up to the next one.
	/// </summary>
	internal unsafe static void InitLbnlPort(PixLib.LBNLPixProber* @this)
	{
		bool flag = default(bool);
		string text = null;
		SetSerialPort((SerialPortHandle*)((nint)@this + 104), new System.IO.Ports.SerialPort());
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 104)).PortName = "COM1";
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 104)).BaudRate = 9600;
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 104)).Parity = System.IO.Ports.Parity.None;
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 104)).DataBits = 8;
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 104)).StopBits = System.IO.Ports.StopBits.One;
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 104)).Handshake = System.IO.Ports.Handshake.XOnXOff;
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 104)).WriteTimeout = 60000;
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 104)).ReadTimeout = 60000;
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 104)).NewLine = "\r";
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 104)).Open();
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 104)).DiscardInBuffer();
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 104)).DiscardOutBuffer();
		// Both setup commands are written back to back before any reply is read.
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 104)).WriteLine(":MESsage banana");
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 104)).WriteLine(":UN UM");
		flag = true;
		byte b;
		while (flag)
		{
			// ReadLine blocks for up to ReadTimeout (60 s) and throws TimeoutException if no line
			// ending in a carriage return arrives, which leaves the method by exception. Lines
			// other than "OK" are read and dropped.
			text = GetSerialPortInstance((SerialPortHandle*)((nint)@this + 104)).ReadLine();
			byte b2;
			// string.Compare returns 0 only for equal text, and Math.Abs makes a negative result
			// positive, so any difference keeps the loop going. The comparison is
			// culture-sensitive and case-sensitive, and a trailing space or stray line feed makes
			// a line differ from "OK".
			if (System.Math.Abs(string.Compare(text, "OK")) != 0)
			{
				b2 = 1;
			}
			else
			{
				b2 = 0;
			}
			flag = b2 != 0;
		}
		// After ":DIES" the method waits for an "OK" line again, with the same test.
		GetSerialPortInstance((SerialPortHandle*)((nint)@this + 104)).WriteLine(":DIES 20330.16 19262.56");
		flag = true;
		while (flag)
		{
			text = GetSerialPortInstance((SerialPortHandle*)((nint)@this + 104)).ReadLine();
			if (System.Math.Abs(string.Compare(text, "OK")) != 0)
			{
				b = 1;
			}
			else
			{
				b = 0;
			}
			flag = b != 0;
		}
	}

	internal unsafe static void ProcessLbnlResponse(PixLib.LBNLPixProber* @this, sbyte* command, sbyte* response)
	{
	}

	internal unsafe static void ResetLbnlProber(PixLib.LBNLPixProber* @this)
	{
	}

	internal unsafe static void DisposeLbnlProber(PixLib.LBNLPixProber* @this)
	{
	}

	/// <summary>
	/// Always reports 0, whatever SetLbnlIndex was given.
	/// </summary>
	internal unsafe static void GetLbnlIndex(PixLib.LBNLPixProber* @this, int* index)
	{
		*index = 0;
	}

	internal unsafe static void SetLbnlIndex(PixLib.LBNLPixProber* @this, int index)
	{
	}

	/// <summary>
	/// The byte at offset 101 marks a finished setup. It is set only after both ConnectSuess and
	/// InitSuessStage return, so if either throws it stays 0 and the next call runs both again.
	/// </summary>
	internal unsafe static void EnsureSuessInitialized(PixLib.SuessPixProber* @this)
	{
		if (*(byte*)((nint)@this + 101) == 0)
		{
			ConnectSuess(@this);
			InitSuessStage(@this);
			*(sbyte*)((nint)@this + 101) = 1;
		}
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsNativeRuntimeActive()
	{
		// False only when __native_vcclrit_reason equals uint.MaxValue and __native_dllmain_reason
		// is 0 or 1. Examples: dllmain reason 1 with vcclrit reason uint.MaxValue gives false, and
		// dllmain reason 2 gives true.
		return __native_dllmain_reason == uint.MaxValue || __native_vcclrit_reason != uint.MaxValue || (__native_dllmain_reason != 1 && __native_dllmain_reason != 0);
	}

	/// <summary>
	/// Ignores cookie and always returns 0.
	/// </summary>
	internal unsafe static int KeepAliveCookie(void* cookie)
	{
		System.GC.KeepAlive(int.MaxValue);
		return 0;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsStartupInProgress()
	{
		// True while managed startup has not set ManagedInitialized, or while native startup has
		// neither set NativeInitialized nor moved __native_startup_state past __uninitialized. Any
		// other native state makes the native half false.
		return (IsManagedStartup() && !ManagedInitialized) || (IsNativeStartup() && !NativeInitialized && __native_startup_state == __enative_startup_state.__uninitialized);
	}

	/// <summary>
	/// With the flag at 0, OnAppDomainUnload ignores unload events.
	/// </summary>
	internal static void ResetAppDomainExitFlag()
	{
		AppDomainExitEnabled = 0;
	}

	/// <summary>
	/// Re-arms the one-shot latch in OnAppDomainUnload.
	/// </summary>
	internal static void ResetExitOnce()
	{
		ExitOnce = 0;
	}

	internal static void ClearExitPending()
	{
		ExitPending = false;
	}

	internal static void ResetUnloadState()
	{
		UnloadState = RuntimeSupport.Progress.State.Uninitialized;
	}

	internal static void ResetLoadState()
	{
		LoadState = RuntimeSupport.Progress.State.Uninitialized;
	}

	internal static void ResetRegistrationState()
	{
		RegistrationState = RuntimeSupport.Progress.State.Uninitialized;
	}

	internal static void ResetThreadState()
	{
		ThreadState = RuntimeSupport.Progress.State.Uninitialized;
	}

	internal unsafe static void InitializeAppDomainStage(RuntimeSupport.LanguageSupport* @this)
	{
		SetMessage((MessageHandle*)@this, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		InitializeDefaultAppDomain();
	}

	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static void RegisterUnloadEvents(RuntimeSupport.LanguageSupport* @this)
	{
		SetMessage((MessageHandle*)@this, "The C++ module failed to load during registration for the unload events.\n");
		// From here on, an unload of the domain calls OnAppDomainUnload, which still does nothing
		// until AppDomainExitEnabled becomes nonzero.
		RegisterUnloadHandler(new System.EventHandler(OnAppDomainUnload));
	}

	internal static void RunAppExitCallback()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs _exit_callback before the flags are cleared. _cexit runs only while CrtInitialized is
	/// set, and clearing that flag right after keeps it from running twice; __native_startup_state
	/// goes back to __uninitialized for a later startup. The cookie is ignored and 0 is always
	/// returned.
	/// </summary>
	internal unsafe static int CleanupExitCallbacks(void* cookie)
	{
		_exit_callback();
		ManagedInitialized = false;
		if (CrtInitialized)
		{
			_cexit();
			__native_startup_state = __enative_startup_state.__uninitialized;
			CrtInitialized = false;
		}
		NativeInitialized = false;
		return 0;
	}

	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	[System.Runtime.ConstrainedExecution.PrePrepareMethod]
	internal static void OnAppDomainUnload(object source, System.EventArgs arguments)
	{
		// The AppDomainExitEnabled test comes before the Exchange, so a call while exits are
		// disabled does not use up the latch. Of the calls that pass the gate, only the first to
		// swap ExitOnce from 0 to 1 goes on.
		if (AppDomainExitEnabled != 0 && System.Threading.Interlocked.Exchange(ref ExitOnce, 1) == 0)
		{
			// The count drops before the exit callback runs, and final cleanup follows only for
			// the last domain. Example: with two domains loaded the count is 2; the first unload
			// brings it to 1 and skips RunFinalCleanup, and the second brings it to 0 and runs it.
			bool flag = System.Threading.Interlocked.Decrement(ref AppDomainRefCount) == 0;
			_app_exit_callback();
			if (flag)
			{
				RunFinalCleanup();
			}
		}
	}

	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static void HandleUnloadException(RuntimeSupport.LanguageSupport* @this, System.Exception innerException)
	{
		// Undoes the count taken by LoadLanguageSupport in the same order as OnAppDomainUnload:
		// decrement, exit callback, then final cleanup when the count reaches 0.
		try
		{
			bool flag = System.Threading.Interlocked.Decrement(ref AppDomainRefCount) == 0;
			RunAppExitCallback();
			if (flag)
			{
				RunFinalCleanup();
			}
		}
		catch (System.Exception ex)
		{
			// A failure during this cleanup is passed to ChainException with the load failure that
			// brought us here. A throw that is not a System.Exception passes null instead.
			ChainException(innerException, ex);
		}
		catch
		{
			ChainException(innerException, null);
		}
	}

	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static void LoadLanguageSupport(RuntimeSupport.LanguageSupport* @this)
	{
		bool counted = false;
		// The outer constrained region and the empty try whose finally does the increment keep the
		// count and the counted flag together. A thread abort cannot land between them, so the
		// catch blocks know exactly whether there is a count to undo.
		System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			// The message is stored before any work so LogError has text if
			// InitializeLanguageSupport fails early. Later stages overwrite it with their own text
			// (InitializeAppDomainStage, RegisterUnloadEvents), so the logged message names the
			// last stage reached.
			SetMessage((MessageHandle*)@this, "The C++ module failed to load.\n");
			System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				System.Threading.Interlocked.Increment(ref AppDomainRefCount);
				counted = true;
			}
			InitializeLanguageSupport(@this);
		}
		catch (System.Exception ex)
		{
			// Only a load that got as far as the increment undoes it, through
			// HandleUnloadException. A failure before that point skips straight to logging.
			if (counted)
			{
				HandleUnloadException(@this, ex);
			}
			// The logged text is whatever the last stage reached stored through SetMessage.
			LogError(GetMessage((MessageHandle*)@this), ex);
		}
		catch
		{
			// Catches throws that are not System.Exception and handles them the same way, with
			// null in place of the exception.
			if (counted)
			{
				HandleUnloadException(@this, null);
			}
			LogError(GetMessage((MessageHandle*)@this), null);
		}
	}

	/// <summary>
	/// The LanguageSupport object starts with its message handle slot, which is why it is passed on
	/// as a MessageHandle.
	/// </summary>
	internal unsafe static RuntimeSupport.LanguageSupport* CreateHandleHolder(RuntimeSupport.LanguageSupport* @this)
	{
		AllocateMessageHandle((MessageHandle*)@this);
		return @this;
	}

	/// <summary>
	/// Frees the message handle stored at the start of the LanguageSupport object, leaving that
	/// slot at 0.
	/// </summary>
	internal unsafe static void FreeHandleHolder(RuntimeSupport.LanguageSupport* @this)
	{
		FreeMessageHandle((MessageHandle*)@this);
	}

	/// <summary>
	/// Allocates a normal GCHandle with no target and stores its IntPtr in the first 4 bytes.
	/// SetMessage later changes only its target.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static MessageHandle* AllocateMessageHandle(MessageHandle* @this)
	{
		System.IntPtr intPtr = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(null));
		*(int*)@this = (int)intPtr.ToPointer();
		return @this;
	}

	/// <summary>
	/// Frees the handle and zeroes the slot. SetMessage and GetMessage need a fresh
	/// AllocateMessageHandle before they can use the slot again.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static void FreeMessageHandle(MessageHandle* @this)
	{
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)@this);
		gCHandle.Free();
		*(int*)@this = 0;
	}

	/// <summary>
	/// Retargets the existing handle at the new string without allocating. The previous message is
	/// simply replaced.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static MessageHandle* SetMessage(MessageHandle* @this, string managedObject)
	{
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)@this);
		gCHandle.Target = managedObject;
		return @this;
	}

	/// <summary>
	/// The cast to string throws InvalidCastException if the target is something else, and the
	/// method returns null when no message was set.
	/// </summary>
	internal unsafe static string GetMessage(MessageHandle* @this)
	{
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)@this);
		return (string)gCHandle.Target;
	}

	/// <summary>
	/// Returns the GCHandle boxed as a ValueType when ModuleCookie is non-null, or null otherwise,
	/// so a null result means no cookie.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static System.ValueType GetModuleCookieObject()
	{
		if (ModuleCookie != null)
		{
			System.IntPtr value = new System.IntPtr(ModuleCookie);
			return System.Runtime.InteropServices.GCHandle.FromIntPtr(value);
		}
		return null;
	}

	/// <summary>
	/// A boxed GCHandle is never null, so this is true exactly when ModuleCookie is non-null.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool HasModuleCookie()
	{
		int num;
		if (GetModuleCookieObject() == null)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return num != 0;
	}

	/// <summary>
	/// When no cookie exists, it clears ModuleCookie, passes a new object to SetModuleCookie and
	/// restarts InitCount at 0. Every call then adds 1, so a first call leaves 1 and a second
	/// leaves 2.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static void EnsureModuleCookie()
	{
		if (!HasModuleCookie())
		{
			object value = new object();
			ModuleCookie = null;
			SetModuleCookie(value);
			InitCount = 0;
		}
		InitCount = InitCount + 1;
	}

	/// <summary>
	/// Runs EnsureModuleCookie and reports whether a cookie exists afterward, and so whether the
	/// caller may go on.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool EnsureAndCheckCookie()
	{
		EnsureModuleCookie();
		return HasModuleCookie();
	}

	/// <summary>
	/// Each call must match an earlier EnsureModuleCookie. Example: after two Ensure calls, the
	/// first Release leaves 1 and the second reaches 0 and runs ReleaseModuleCookie.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal static void ReleaseInitCount()
	{
		InitCount = InitCount - 1;
		if (InitCount == 0)
		{
			ReleaseModuleCookie();
		}
	}

	/// <summary>
	/// Returns 1 only when the cookie check passes. The 128 bytes from AllocHGlobal give 32 slots
	/// of 4 bytes. The list starts empty, with the end equal to the begin, and both hold the
	/// encoded pointer rather than the raw address. AllocHGlobal throws OutOfMemoryException if it
	/// cannot allocate.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		bool flag = true;
		int result = 0;
		if (EnsureAndCheckCookie() == flag)
		{
			System.IntPtr hGlobal = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
			ExitListBegin = (System.IntPtr*)_encode_pointer(hGlobal.ToPointer());
			ExitListEnd = ExitListBegin;
			ExitListSize = 32u;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Fills the app-domain exit list the same way as _initatexit_m, but returns 1 even when the
	/// cookie check fails and nothing is allocated.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		bool flag = true;
		if (EnsureAndCheckCookie() == flag)
		{
			System.IntPtr hGlobal = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
			__onexitbegin_app_domain = (System.IntPtr*)_encode_pointer(hGlobal.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32u;
		}
		return 1;
	}

	[System.Diagnostics.DebuggerStepThrough]
	internal static System.ModuleHandle GetThisModuleHandle()
	{
		// Takes the handle from the module that defines RuntimeSupport.ThisModule, so tokens are
		// resolved against that module.
		System.ModuleHandle moduleHandle = typeof(RuntimeSupport.ThisModule).Module.ModuleHandle;
		return moduleHandle;
	}

	/// <summary>
	/// The incoming function-pointer value is never called. Its bits are cast to int and used as a
	/// metadata token, which is resolved to a method of this module. That method's native entry
	/// point from GetFunctionPointer is returned as a callable pointer.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
	{
		System.ModuleHandle moduleHandle = GetThisModuleHandle();
		System.RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)methodToken);
		System.IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}
}
