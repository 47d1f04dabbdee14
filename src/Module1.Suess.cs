internal partial class Module1 {
	/// <summary>
	/// The prober's address is the string element at offset 68 and its port the int at offset 96.
	/// A failed connection throws the PixelRod error naming both.
	/// </summary>
	internal unsafe static void ConnectSuess(PixLib.SuessPixProber* @this)
	{
		System.IntPtr proberType = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi("Suess");
		int num = SNI_Connect(GetCString((StandardTypes.NativeResource*)((nint)@this + 68)), *(int*)((nint)@this + 96), (sbyte*)proberType.ToPointer(), 1);
		System.Runtime.InteropServices.Marshal.FreeHGlobal(proberType);
		if (num != 0)
		{
			ThrowSuessError("Cannot connect to the Suess prober at " + new string(GetCString((StandardTypes.NativeResource*)((nint)@this + 68))) + ":" + *(int*)((nint)@this + 96) + " (error " + num + ").");
		}
	}

	/// <summary>
	/// Separates the chuck, then steps to the first die. A reply whose error code is not 0 throws
	/// the PixelRod error with the command and the reply.
	/// </summary>
	internal unsafe static void InitSuessStage(PixLib.SuessPixProber* @this)
	{
		sbyte* response = stackalloc sbyte[256];
		foreach (string command in new string[] { "MoveChuckSeparation", "StepFirstDie" })
		{
			System.IntPtr text = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(command);
			int num = SNI_DoProberCommand((sbyte*)text.ToPointer(), response);
			System.Runtime.InteropServices.Marshal.FreeHGlobal(text);
			if (num != 0)
			{
				ThrowSuessError("Suess prober command " + command + " failed: " + new string(response));
			}
		}
	}

	internal unsafe static void ThrowSuessError(string message)
	{
		StandardTypes.NativeResource text;
		SctPixelRod.BaseException exception;
		System.IntPtr chars = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(message);
		InitString(&text);
		AssignCString(&text, (sbyte*)chars.ToPointer());
		System.Runtime.InteropServices.Marshal.FreeHGlobal(chars);
		try
		{
			ThrowPixelRodError(&exception, &text);
		}
		finally
		{
			DestroyString(&text);
		}
	}
}
