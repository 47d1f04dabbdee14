/// <summary>
/// Runs Main as the start command would and captures the lines it prints, then checks the dummy die
/// walk, the exit code 1 for a missing or unknown kind, and the handling of exit lists at
/// app-domain unload. Run swaps Console.Out for a StringWriter and restores it in finally, so
/// output is captured even if Main throws. Register appends an encoded callback to a list whose end
/// pointer is itself kept encoded. The unload test resets shared static state first and expects two
/// unload events to run each registered callback once.
/// </summary>
public unsafe class StartupTests {
	/// <summary>
	/// Runs Main as the start command does and returns its exit code and the lines it printed.
	/// </summary>
	internal static int Run(out string[] lines, params string[] args)
	{
		System.IO.TextWriter console = System.Console.Out;
		System.IO.StringWriter output = new System.IO.StringWriter();
		System.Console.SetOut(output);
		try
		{
			return Module1.Main(args);
		}
		finally
		{
			System.Console.SetOut(console);
			// RemoveEmptyEntries drops the empty piece after the last newline.
			lines = output.ToString().Split(new[] { System.Environment.NewLine }, System.StringSplitOptions.RemoveEmptyEntries);
		}
	}

	[Xunit.Fact]
	public void DummyWalkFromResetVisitsSixtyDies()
	{
		string[] lines;
		Xunit.Assert.Equal(0, Run(out lines, "Dummy"));
		Xunit.Assert.Equal(60, lines.Length);
		Xunit.Assert.Equal("column 0, row 0, index 1", lines[0]);
		Xunit.Assert.Equal("column 7, row 4, index 60", lines[59]);
	}

	[Xunit.Fact]
	public void DummyWalkStartedOffThePathStopsAtIndex61()
	{
		string[] lines;
		Xunit.Assert.Equal(0, Run(out lines, "Dummy", "0", "10", "55"));
		// Starting at row 10 with index 55, the walk ends six rows lower at index 61; only the
		// first and last lines are compared.
		Xunit.Assert.Equal(new[] { "column 0, row 10, index 55", "column 0, row 16, index 61" }, new[] { lines[0], lines[lines.Length - 1] });
	}

	[Xunit.Fact]
	public void MissingOrUnknownKindReturnsOne()
	{
		string[] lines;
		Xunit.Assert.Equal(1, Run(out lines));
		Xunit.Assert.Equal(1, Run(out lines, "Cassini"));
		// Checks only the second call's output, since lines is overwritten by each Run.
		Xunit.Assert.Empty(lines);
	}

	static int ExitCalls;

	static void CountExit()
	{
		ExitCalls++;
	}

	/// <summary>
	/// Adds an entry to an exit list as an atexit registration would: encoded, at the list's end.
	/// </summary>
	static void Register(ref System.IntPtr* end)
	{
		// Decodes the stored end pointer to find the free slot, writes the encoded callback there,
		// and stores the next slot re-encoded.
		System.IntPtr* at = (System.IntPtr*)Module1._decode_pointer(end);
		delegate*<void> callback = &CountExit;
		*at = new System.IntPtr(Module1._encode_pointer(callback));
		end = (System.IntPtr*)Module1._encode_pointer(at + 1);
	}

	[Xunit.Fact]
	public void StartupThenTwoUnloadEventsRunsTheExitCallbacksOnce()
	{
		// Resets static counters so the result does not depend on what other tests ran first.
		Module1.AppDomainRefCount = 0;
		Module1.ResetExitOnce();
		RuntimeSupport.LanguageSupport languageSupport;
		Module1.CreateHandleHolder(&languageSupport);
		Module1.LoadLanguageSupport(&languageSupport);
		Module1.FreeHandleHolder(&languageSupport);
		Xunit.Assert.Equal(RuntimeSupport.Progress.State.Completed, Module1.RegistrationState);
		Register(ref Module1.ExitListEnd);
		Register(ref Module1.__onexitend_app_domain);
		// Clears the counter after registration, so only callbacks run during unload are counted.
		ExitCalls = 0;
		Module1.OnAppDomainUnload(null, System.EventArgs.Empty);
		Module1.OnAppDomainUnload(null, System.EventArgs.Empty);
		// Two callbacks, one in each list, each run once even though unload fires twice.
		Xunit.Assert.Equal(2, ExitCalls);
		// The OR is zero only if both list sizes are zero.
		Xunit.Assert.Equal(0u, Module1.ExitListSize | Module1.__exit_list_size_app_domain);
		Xunit.Assert.False(Module1.CrtInitialized);
	}
}
