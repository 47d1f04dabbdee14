/// <summary>
/// Stand-in for the C++ runtime's operator new and delete. The module keeps pointers in 32-bit
/// ints, so every block lies below 2 GB: each is its own anonymous mapping, asked for at a low
/// address with MAP_FIXED_NOREPLACE, and its first 16 bytes hold the mapping's length for munmap.
/// </summary>
internal partial class Module1 {
	[System.Runtime.InteropServices.DllImport("libc", SetLastError = true)]
	internal unsafe static extern void* mmap(void* addr, nuint length, int prot, int flags, int fd, nint offset);

	[System.Runtime.InteropServices.DllImport("libc", SetLastError = true)]
	internal unsafe static extern int munmap(void* addr, nuint length);

	/// <summary>
	/// The next address to ask for. It moves up from 256 MB and starts there again at 2 GB, so
	/// the room of freed blocks is used again.
	/// </summary>
	internal static long NextBlockHint = 0x10000000L;

	public unsafe static void* Allocate(uint size)
	{
		nuint length = (nuint)size + 16;
		long step = ((long)length + System.Environment.SystemPageSize - 1) / System.Environment.SystemPageSize * System.Environment.SystemPageSize;
		for (long tried = 0; tried < 0x70000000L; tried += step)
		{
			if (NextBlockHint + step > 0x80000000L)
			{
				NextBlockHint = 0x10000000L;
			}
			void* block = mmap((void*)NextBlockHint, length, 3, 0x22 | 0x100000, -1, 0);
			NextBlockHint += step;
			if ((nint)block != -1 && (long)block + step <= 0x80000000L)
			{
				*(nuint*)block = length;
				return (void*)((nint)block + 16);
			}
			if ((nint)block != -1)
			{
				munmap(block, length);
			}
		}
		throw new System.OutOfMemoryException();
	}

	public unsafe static void delete(void* ptr)
	{
		if (ptr != null)
		{
			void* block = (void*)((nint)ptr - 16);
			munmap(block, *(nuint*)block);
		}
	}
}
