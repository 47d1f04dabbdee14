/// <summary>
/// Stand-in for the C++ library's std::string on its 28 bytes: the characters, ended by a zero,
/// lie in a block from Allocate whose address is kept at offset 4, the length at offset 20 and
/// the capacity at offset 24.
/// </summary>
internal partial class Module1 {
	public unsafe static StandardTypes.NativeResource* InitString(StandardTypes.NativeResource* @this)
	{
		*(int*)@this = 0;
		*(int*)((nint)@this + 4) = (int)Allocate(16u);
		*(sbyte*)*(int*)((nint)@this + 4) = 0;
		*(int*)((nint)@this + 20) = 0;
		*(int*)((nint)@this + 24) = 15;
		return @this;
	}

	/// <summary>
	/// Writes _Count characters from _Ptr at position _Off, keeps the characters before it, and
	/// ends the string after them. A larger block is taken before the old one is freed, so _Ptr
	/// may point into this string.
	/// </summary>
	internal unsafe static StandardTypes.NativeResource* WriteStringChars(StandardTypes.NativeResource* @this, uint _Off, sbyte* _Ptr, uint _Count)
	{
		sbyte* chars = GetCString(@this);
		sbyte* dest = chars;
		if (_Off + _Count > *(uint*)((nint)@this + 24))
		{
			dest = (sbyte*)Allocate(_Off + _Count + 1);
			System.Buffer.MemoryCopy(chars, dest, _Off, _Off);
			*(uint*)((nint)@this + 24) = _Off + _Count;
		}
		System.Buffer.MemoryCopy(_Ptr, dest + _Off, _Count, _Count);
		dest[_Off + _Count] = 0;
		*(uint*)((nint)@this + 20) = _Off + _Count;
		if (dest != chars)
		{
			delete(chars);
			*(int*)((nint)@this + 4) = (int)dest;
		}
		return @this;
	}

	public unsafe static StandardTypes.NativeResource* AssignCString(StandardTypes.NativeResource* @this, sbyte* _Right)
	{
		uint count = 0u;
		while (_Right[count] != 0)
		{
			count++;
		}
		return WriteStringChars(@this, 0u, _Right, count);
	}

	public unsafe static StandardTypes.NativeResource* AssignString(StandardTypes.NativeResource* @this, StandardTypes.NativeResource* _Right)
	{
		if (@this != _Right)
		{
			WriteStringChars(@this, 0u, GetCString(_Right), *(uint*)((nint)_Right + 20));
		}
		return @this;
	}

	public unsafe static sbyte* GetCString(StandardTypes.NativeResource* @this)
	{
		return (sbyte*)*(int*)((nint)@this + 4);
	}

	public unsafe static void DestroyString(StandardTypes.NativeResource* @this)
	{
		delete(GetCString(@this));
		*(int*)((nint)@this + 4) = 0;
		*(int*)((nint)@this + 20) = 0;
		*(int*)((nint)@this + 24) = 0;
	}

	public unsafe static void SwapStrings(StandardTypes.NativeResource* left, StandardTypes.NativeResource* right)
	{
		StandardTypes.NativeResource temp = *left;
		*left = *right;
		*right = temp;
	}
}
