internal partial class Module1 {
	/// <summary>
	/// Brings the module up as its initializer does, then runs the prober that args[0] names. The
	/// handler that RegisterUnloadEvents registered runs the exit callbacks when the process ends.
	/// </summary>
	internal unsafe static int Main(string[] args)
	{
		// The support record lives on this frame and is loaded outside the try, so a load failure
		// escapes instead of becoming exit code 1.
		RuntimeSupport.LanguageSupport languageSupport;
		CreateHandleHolder(&languageSupport);
		LoadLanguageSupport(&languageSupport);
		FreeHandleHolder(&languageSupport);
		try
		{
			// With no arguments the kind is "", which matches no case and falls through to the
			// usage message and exit code 1.
			switch (args.Length > 0 ? args[0] : "")
			{
			case "Dummy":
				RunDummyProber(args);
				return 0;
			case "Alessi":
				RunAlessiProber();
				return 0;
			case "LBNL":
				RunLbnlProber();
				return 0;
			// "Suess" with only an address fails this guard and gets the usage message, since
			// RunSuessProber reads both args[1] and args[2].
			case "Suess" when args.Length > 2:
				RunSuessProber(args);
				return 0;
			}
		}
		catch (System.Exception ex)
		{
			// A prober failure, including the PixelRod error from ThrowSuessError, prints only its
			// message.
			System.Console.Error.WriteLine(ex.Message);
			return 1;
		}
		System.Console.Error.WriteLine("Prober kinds: Dummy [col row index], Alessi, LBNL, Suess <address> <port>");
		return 1;
	}

	/// <summary>
	/// Walks the simulated wafer from its first die, or from the column, row and index given after
	/// the kind, and prints each die.
	/// </summary>
	internal unsafe static void RunDummyProber(string[] args)
	{
		// The block from Allocate is reset with default before any call, so every field starts at
		// zero.
		PixLib.DummyPixProber* prober = (PixLib.DummyPixProber*)Allocate((uint)sizeof(PixLib.DummyPixProber));
		*prober = default(PixLib.DummyPixProber);
		SetDummyReady(prober);
		ResetDummyProber(prober);
		// The start is replaced only when column, row and index all follow the kind: "Dummy 2 3"
		// has length 3 and starts from the first die.
		if (args.Length > 3)
		{
			SetDummyPosition(prober, int.Parse(args[1]), int.Parse(args[2]), 0);
			SetDummyIndex(prober, int.Parse(args[3]));
		}
		int col, row, type, index;
		// Each die is printed before advancing, so the starting die is always printed; the loop
		// ends once AdvanceDummyProbe returns true.
		do
		{
			GetDummyPosition(prober, &col, &row, &type);
			GetDummyIndex(prober, &index);
			System.Console.WriteLine("column {0}, row {1}, index {2}", col, row, index);
		}
		while (!AdvanceDummyProbe(prober));
		ShutdownDummy(prober);
		DisposeDummy(prober);
		// Freed last, after shutdown and dispose have finished using the prober.
		delete(prober);
	}

	internal unsafe static void RunAlessiProber()
	{
		PixLib.AlessiLBNLPixProber* prober = (PixLib.AlessiLBNLPixProber*)Allocate((uint)sizeof(PixLib.AlessiLBNLPixProber));
		*prober = default(PixLib.AlessiLBNLPixProber);
		// The serial port handle at offset 124 is created before InitAlessiPort and freed only
		// after DisposeAlessiProber.
		AllocGcHandle((SerialPortHandle*)((nint)prober + 124));
		InitAlessiPort(prober);
		System.Console.WriteLine("InitAlessiPort: COM1 open, position read");
		SendMhCommand(prober);
		System.Console.WriteLine("SendMhCommand: at home");
		SendMzCommandC(prober);
		System.Console.WriteLine("SendMzCommandC: chuck in contact");
		SendMzCommandS(prober);
		System.Console.WriteLine("SendMzCommandS: chuck separated");
		ResetAlessiProber(prober);
		DisposeAlessiProber(prober);
		FreeGcHandle((SerialPortHandle*)((nint)prober + 124));
		delete(prober);
	}

	internal unsafe static void RunLbnlProber()
	{
		PixLib.LBNLPixProber* prober = (PixLib.LBNLPixProber*)Allocate((uint)sizeof(PixLib.LBNLPixProber));
		*prober = default(PixLib.LBNLPixProber);
		// Same pairing as the Alessi prober, with the handle at offset 104.
		AllocGcHandle((SerialPortHandle*)((nint)prober + 104));
		InitLbnlPort(prober);
		System.Console.WriteLine("InitLbnlPort: COM1 open, message, units and die size set");
		int index;
		GetLbnlIndex(prober, &index);
		System.Console.WriteLine("GetLbnlIndex: {0}", index);
		ResetLbnlProber(prober);
		DisposeLbnlProber(prober);
		FreeGcHandle((SerialPortHandle*)((nint)prober + 104));
		delete(prober);
	}

	/// <summary>
	/// Sets the prober's address and port, then initialises it twice: the second call finds the
	/// stage initialised and sends nothing.
	/// </summary>
	internal unsafe static void RunSuessProber(string[] args)
	{
		PixLib.SuessPixProber* prober = (PixLib.SuessPixProber*)Allocate((uint)sizeof(PixLib.SuessPixProber));
		*prober = default(PixLib.SuessPixProber);
		System.IntPtr address = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(args[1]);
		InitString((StandardTypes.NativeResource*)((nint)prober + 68));
		// The characters are copied into the string's own block, so the ANSI copy can be freed at
		// once; an address over 15 characters replaces InitString's 16-byte block, e.g. 20
		// characters take a 21-byte one.
		AssignCString((StandardTypes.NativeResource*)((nint)prober + 68), (sbyte*)address.ToPointer());
		System.Runtime.InteropServices.Marshal.FreeHGlobal(address);
		*(int*)((nint)prober + 96) = int.Parse(args[2]);
		for (int i = 0; i < 2; i++)
		{
			EnsureSuessInitialized(prober);
			System.Console.WriteLine("EnsureSuessInitialized: stage initialised = {0}", *(byte*)((nint)prober + 101));
		}
		// delete unmaps only the prober's own mapping, so the address string's block is freed
		// first.
		DestroyString((StandardTypes.NativeResource*)((nint)prober + 68));
		delete(prober);
	}
}
