/// <summary>
/// Runs Main against a Python script that plays the prober on COM1 or on a TCP port, then compares
/// the commands the script logged with the expected sequence. StartProber launches the script and
/// blocks until it prints its first line, so Main only starts once the script is listening.
/// StopProber sends SIGTERM, waits for exit, and cuts each logged line down to the command before "
/// -&gt; ". The remaining tests allocate raw prober memory through Module1 and write fields at
/// fixed byte offsets, to check the port-handle slot lifecycle and the Suess connection errors.
/// </summary>
public unsafe class ProberTests {
	/// <summary>
	/// Resolves to a "stubs" folder two levels above the test assembly; CodeBase is a URI, so
	/// LocalPath turns it into a file path.
	/// </summary>
	static readonly string Stubs = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(new System.Uri(typeof(ProberTests).Assembly.CodeBase).LocalPath), "..", "..", "stubs");

	/// <summary>
	/// Starts stubs/prober.py in the current directory, where Main opens COM1, and waits for the
	/// line that says it listens.
	/// </summary>
	static System.Diagnostics.Process StartProber(params string[] args)
	{
		// The -u flag keeps Python's output unbuffered, so the ready line and the logged commands
		// reach the redirected pipe at once. Arguments are joined with spaces and not quoted, so
		// none may contain a space.
		System.Diagnostics.ProcessStartInfo start = new System.Diagnostics.ProcessStartInfo("python3", "-u " + System.IO.Path.Combine(Stubs, "prober.py") + " " + string.Join(" ", args));
		start.UseShellExecute = false;
		start.RedirectStandardOutput = true;
		System.Diagnostics.Process prober = System.Diagnostics.Process.Start(start);
		// Consumes the listening line here, so StopProber reads only command lines.
		prober.StandardOutput.ReadLine();
		return prober;
	}

	[System.Runtime.InteropServices.DllImport("libc")]
	static extern int kill(int pid, int signal);

	/// <summary>
	/// Stops the stand-in (SIGTERM, so that it first answers what is written to it) and returns the commands it got, in order.
	/// </summary>
	static string[] StopProber(System.Diagnostics.Process prober)
	{
		// Signal 15 is SIGTERM and is sent through libc, so this helper needs a POSIX host.
		kill(prober.Id, 15);
		prober.WaitForExit();
		// Each logged line must contain " -> ", or IndexOf gives -1 and Substring throws; a line
		// such as "QP D -> reply" yields "QP D".
		return System.Array.ConvertAll(prober.StandardOutput.ReadToEnd().Split(new[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries), line => line.Substring(0, line.IndexOf(" -> ")));
	}

	static int FreePort()
	{
		// Port 0 lets the OS choose a free port, which is released again on Stop, so the port is
		// only likely to be free when the script binds it.
		System.Net.Sockets.TcpListener listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
		listener.Start();
		int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
		listener.Stop();
		return port;
	}

	[Xunit.Fact]
	public void AlessiProberReadsThePositionHomesAndMovesTheChuck()
	{
		System.Diagnostics.Process prober = StartProber("Alessi");
		string[] lines;
		Xunit.Assert.Equal(0, StartupTests.Run(out lines, "Alessi"));
		// The commands must arrive in exactly this order: query the position, home, then the two
		// chuck moves.
		Xunit.Assert.Equal(new[] { "QP D", "MH D", "MZ D C", "MZ D S" }, StopProber(prober));

		// Each reply now reaches the port in two halves, the second after the program's first read.
		prober = StartProber("Alessi", "1.5");
		// Expects the same commands as the first run, so splitting replies must not change what
		// the program sends.
		Xunit.Assert.Equal(0, StartupTests.Run(out lines, "Alessi"));
		Xunit.Assert.Equal(new[] { "QP D", "MH D", "MZ D C", "MZ D S" }, StopProber(prober));
	}

	[Xunit.Fact]
	public void LbnlProberSetsMessageUnitsAndDieSize()
	{
		System.Diagnostics.Process prober = StartProber("LBNL");
		string[] lines;
		Xunit.Assert.Equal(0, StartupTests.Run(out lines, "LBNL"));
		Xunit.Assert.Equal(new[] { ":MESsage banana", ":UN UM", ":DIES 20330.16 19262.56" }, StopProber(prober));
		// The second printed line reports the LBNL index Main read back.
		Xunit.Assert.Equal("GetLbnlIndex: 0", lines[1]);
	}

	[Xunit.Fact]
	public void PortHandleSlotMustBeAllocatedBeforeThePortIsSetOrRead()
	{
		// The struct occupies 128 bytes, and the port-handle slot is its last 4 bytes at offset
		// 124.
		PixLib.AlessiLBNLPixProber* prober = (PixLib.AlessiLBNLPixProber*)Module1.Allocate(128u);
		*prober = default;
		SerialPortHandle* slot = (SerialPortHandle*)((nint)prober + 124);
		// Initialising the port before the slot holds a GC handle must throw instead of touching
		// the port.
		Xunit.Assert.Throws<System.InvalidOperationException>(() => Module1.InitAlessiPort(prober));
		Module1.AllocGcHandle(slot);
		Module1.SetSerialPort(slot, new System.IO.Ports.SerialPort("COM9"));
		Xunit.Assert.Equal("COM9", Module1.GetSerialPortInstance(slot).PortName);
		Module1.FreeGcHandle(slot);
		// Once the handle is freed, reading the port through the slot throws again.
		Xunit.Assert.Throws<System.InvalidOperationException>(() => Module1.GetSerialPortInstance(slot));
	}

	[Xunit.Fact]
	public void SuessProberConnectsAndInitialisesItsStageOnce()
	{
		// The same port string goes to both the script and Main, so they meet on one loopback
		// port.
		string port = FreePort().ToString();
		System.Diagnostics.Process prober = StartProber("Suess", "127.0.0.1", port);
		string[] lines;
		Xunit.Assert.Equal(0, StartupTests.Run(out lines, "Suess", "127.0.0.1", port));
		// Exactly two commands are expected: one chuck separation move and one step to the first
		// die.
		Xunit.Assert.Equal(new[] { "MoveChuckSeparation", "StepFirstDie" }, StopProber(prober));
	}

	static PixLib.SuessPixProber* NewSuessProber(int port)
	{
		// The struct is 102 bytes; the address resource sits at offset 68, the port at 96, and the
		// initialised flag at 101.
		PixLib.SuessPixProber* prober = (PixLib.SuessPixProber*)Module1.Allocate(102u);
		*prober = default;
		StandardTypes.NativeResource* address = ContainerTests.NewString("127.0.0.1");
		*(StandardTypes.NativeResource*)((nint)prober + 68) = *address;
		*(int*)((nint)prober + 96) = port;
		return prober;
	}

	[Xunit.Fact]
	public void SuessErrorsNameTheirCauseAndLeaveTheStageUninitialised()
	{
		int port = FreePort();
		PixLib.SuessPixProber* prober = NewSuessProber(port);
		// Nothing listens on the freed port, so the connect fails and the error must name host and
		// port.
		System.Exception error = Xunit.Assert.Throws<System.Runtime.InteropServices.SEHException>(() => Module1.EnsureSuessInitialized(prober));
		Xunit.Assert.Contains("127.0.0.1:" + port, error.Message);
		// The initialised flag at offset 101 stays 0 after a failed connect.
		Xunit.Assert.Equal(0, *(byte*)((nint)prober + 101));

		System.Net.Sockets.TcpListener listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
		listener.Start();
		// Reads one command line and answers with the error reply "7: chuck blocked", then closes
		// the connection.
		System.Threading.Thread refusal = new System.Threading.Thread(() =>
		{
			using (System.Net.Sockets.TcpClient client = listener.AcceptTcpClient())
			{
				new System.IO.StreamReader(client.GetStream()).ReadLine();
				byte[] reply = System.Text.Encoding.ASCII.GetBytes("7: chuck blocked\n");
				client.GetStream().Write(reply, 0, reply.Length);
			}
		});
		refusal.Start();
		prober = NewSuessProber(((System.Net.IPEndPoint)listener.LocalEndpoint).Port);
		error = Xunit.Assert.Throws<System.Runtime.InteropServices.SEHException>(() => Module1.EnsureSuessInitialized(prober));
		// Joining first ensures the reply was written before the listener stops.
		refusal.Join();
		listener.Stop();
		Xunit.Assert.Contains("MoveChuckSeparation failed: 7: chuck blocked", error.Message);
		Xunit.Assert.Equal(0, *(byte*)((nint)prober + 101));
	}
}
