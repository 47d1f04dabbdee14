/// <summary>
/// Stand-in for the C runtime functions that the module calls and that are not part of .NET:
/// the clock, pointer encoding, exit flushing, the invalid-parameter handler, and the
/// C++/CLI start-up library's logging, exception chaining and unload registration.
/// </summary>
internal partial class Module1 {
	internal static readonly System.DateTime ProcessStartTime = System.Diagnostics.Process.GetCurrentProcess().StartTime;
	/// <summary>
	/// The per-process value that _encode_pointer mixes into a pointer and _decode_pointer takes out.
	/// </summary>
	internal static readonly nint PointerCookie = new System.Random().Next(1, int.MaxValue);

	/// <summary>
	/// Milliseconds since the process started; the clock ticks CLOCKS_PER_SEC = 1000 times a second.
	/// </summary>
	public static int clock()
	{
		return (int)(System.DateTime.Now - ProcessStartTime).TotalMilliseconds;
	}

	public unsafe static void* _encode_pointer(void* ptr)
	{
		return (void*)((nint)ptr ^ PointerCookie);
	}

	public unsafe static void* _decode_pointer(void* ptr)
	{
		return (void*)((nint)ptr ^ PointerCookie);
	}

	public static void _cexit()
	{
		System.Console.Out.Flush();
		System.Console.Error.Flush();
	}

	public static void _invalid_parameter_noinfo()
	{
		throw new System.ArgumentException("An invalid parameter was passed to a C runtime function.");
	}

	public static void LogError(string message, System.Exception innerException)
	{
		System.Console.Error.Write(message);
		System.Console.Error.WriteLine(innerException);
	}

	/// <summary>
	/// Keeps the exception raised while handling the original in the original's Data, so the
	/// original is still the one that reaches the caller.
	/// </summary>
	public static void ChainException(System.Exception originalException, System.Exception suppressedException)
	{
		if (originalException != null)
		{
			originalException.Data["SuppressedException"] = suppressedException;
		}
	}

	public static void RegisterUnloadHandler(System.EventHandler invocationList)
	{
		System.AppDomain.CurrentDomain.DomainUnload += invocationList;
		System.AppDomain.CurrentDomain.ProcessExit += invocationList;
	}
}
