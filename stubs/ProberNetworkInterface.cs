/// <summary>
/// Stand-in for the Suess prober's network interface library and for the PixelRod exception
/// that carries its errors. The library keeps one TCP connection to the prober's control
/// program; each command goes out as one line and its reply comes back as one line that starts
/// with an error code, 0 for success, and a colon.
/// </summary>
internal partial class Module1 {
	internal static System.Net.Sockets.TcpClient ProberConnection;
	internal static System.IO.StreamReader ProberReplies;

	/// <summary>
	/// Returns 0 once connected, or the socket error. The prober type and should_wait ask nothing
	/// of a connection that is made before this returns.
	/// </summary>
	public unsafe static int SNI_Connect(sbyte* IPAddress, int IPPort, sbyte* ProberType, int should_wait)
	{
		try
		{
			ProberConnection = new System.Net.Sockets.TcpClient(new string(IPAddress), IPPort);
		}
		catch (System.Net.Sockets.SocketException ex)
		{
			return ex.ErrorCode;
		}
		ProberReplies = new System.IO.StreamReader(ProberConnection.GetStream(), System.Text.Encoding.ASCII);
		return 0;
	}

	/// <summary>
	/// The reply, at most 255 characters, is written to response with a closing zero; the caller's
	/// buffer holds 256 bytes. Returns the reply's leading error code, or -1 when it has none.
	/// </summary>
	public unsafe static int SNI_DoProberCommand(sbyte* command, sbyte* response)
	{
		byte[] line = System.Text.Encoding.ASCII.GetBytes(new string(command) + "\n");
		ProberConnection.GetStream().Write(line, 0, line.Length);
		string reply = ProberReplies.ReadLine() ?? "";
		int length = System.Math.Min(reply.Length, 255);
		for (int i = 0; i < length; i++)
		{
			response[i] = (sbyte)reply[i];
		}
		response[length] = 0;
		int code;
		return int.TryParse(reply.Split(':')[0], out code) ? code : -1;
	}

	/// <summary>
	/// A C++ exception that reaches managed code arrives as an SEHException; this one carries the
	/// PixelRod message.
	/// </summary>
	public unsafe static SctPixelRod.BaseException* ThrowPixelRodError(SctPixelRod.BaseException* @this, StandardTypes.NativeResource* _Argformat)
	{
		throw new System.Runtime.InteropServices.SEHException(new string(GetCString(_Argformat)));
	}
}
