internal partial class Module1 {
	/// <summary>
	/// The second argument only selects the element type, as a null pointer of it would.
	/// </summary>
	internal unsafe static PixLib.ConfGroup** AllocateConfGroups(uint _Count, int _Type)
	{
		// Each slot is a 4-byte pointer, because the module keeps pointers in 32-bit ints, so 10
		// groups ask Allocate for 40 bytes.
		return (PixLib.ConfGroup**)Allocate(_Count * 4);
	}

	/// <summary>
	/// Configs use the same 4-byte slots as groups: 10 configs take 40 bytes.
	/// </summary>
	internal unsafe static PixLib.Config** AllocateConfigs(uint _Count, int _Type)
	{
		return (PixLib.Config**)Allocate(_Count * 4);
	}

	/// <summary>
	/// An aux block is 4 bytes, the size of _Aux_cont, and it holds the pointer back to its
	/// container.
	/// </summary>
	internal unsafe static StandardTypes._Aux_cont* AllocateAuxConts(uint _Count, int _Type)
	{
		return (StandardTypes._Aux_cont*)Allocate(_Count * 4);
	}

	internal unsafe static StandardTypes.NativeResource* AllocateElements(uint _Count, int _Type)
	{
		// Each element takes 28 bytes, the size of NativeResource, so 3 elements take 84 bytes.
		return (StandardTypes.NativeResource*)Allocate(_Count * 28);
	}

	internal unsafe static void UninitializedFill(StandardTypes.NativeResource* _First, uint _Count, StandardTypes.NativeResource* _Val, StandardTypes.ElementAllocator* _Al)
	{
		// Builds each of the _Count slots from _Val through ConstructElement, stepping 28 bytes
		// each time; a count of 0 builds nothing.
		while (_Count != 0)
		{
			ConstructElement(_Al, _First, _Val);
			_First = (StandardTypes.NativeResource*)((nint)_First + 28);
			_Count--;
		}
	}

	/// <summary>
	/// Copy-constructs each element of _First.._Last at _Dest and returns the end of the copies.
	/// </summary>
	internal unsafe static StandardTypes.NativeResource* UninitializedCopy(StandardTypes.NativeResource* _First, StandardTypes.NativeResource* _Last, StandardTypes.NativeResource* _Dest, StandardTypes.ElementAllocator* _Al)
	{
		// An empty range builds nothing and returns _Dest as passed.
		while (_First != _Last)
		{
			ConstructElement(_Al, _Dest, _First);
			_First = (StandardTypes.NativeResource*)((nint)_First + 28);
			_Dest = (StandardTypes.NativeResource*)((nint)_Dest + 28);
		}
		return _Dest;
	}

	internal unsafe static StandardTypes.NativeResource* ConstructString(StandardTypes.NativeResource* @this, StandardTypes.NativeResource* _Right)
	{
		// The string must be initialized first, because AssignString reads this string's block and
		// capacity before it writes into it.
		InitString(@this);
		AssignString(@this, _Right);
		return @this;
	}

	/// <summary>
	/// The iterator's first field is the container's aux block, which points back to the container.
	/// </summary>
	internal unsafe static StandardTypes._Container_base_aux* GetIteratorContainer(StandardTypes._Iterator_base_aux* @this)
	{
		return GetAuxContainer((StandardTypes._Aux_cont*)*(int*)@this);
	}

	internal unsafe static void DestroyVectorStorage(StandardTypes.VectorStorage* @this)
	{
		// The aux pointer at offset 0 is freed through the allocator at offset 4, and zeroing it
		// leaves the storage with no pointer to the freed block.
		FreeAuxBlock((StandardTypes.AuxAllocator*)((nint)@this + 4), (StandardTypes._Aux_cont*)*(int*)@this, 1u);
		*(int*)@this = 0;
	}

	internal unsafe static void DestroyListStorage(StandardTypes.ListStorage* @this)
	{
		FreeAuxBlock((StandardTypes.AuxAllocator*)((nint)@this + 4), (StandardTypes._Aux_cont*)*(int*)@this, 1u);
		*(int*)@this = 0;
	}

	internal static void ThrowConfLengthError()
	{
		// Callers see an ArgumentOutOfRangeException, the type the tests expect when a capacity is
		// too large.
		throw new System.ArgumentOutOfRangeException("_Capacity", "vector<T> too long");
	}

	internal static void ThrowConfigLengthError()
	{
		throw new System.ArgumentOutOfRangeException("_Capacity", "vector<T> too long");
	}

	internal unsafe static void DestroyConfGroupRange(PixLib.ConfGroup** _First, PixLib.ConfGroup** _Last, StandardTypes.NativeHandle* _Al)
	{
		// The result of SelectScalarGroupTag picks the four-argument overload, since the element
		// type here is a pointer.
		DestroyConfGroupRange(_First, _Last, _Al, SelectScalarGroupTag(&_First, &_Last));
	}

	internal unsafe static void DestroyConfigRange(PixLib.Config** _First, PixLib.Config** _Last, StandardTypes.NativeToken* _Al)
	{
		DestroyConfigRange(_First, _Last, _Al, SelectScalarConfigTag(&_First, &_Last));
	}

	internal unsafe static void DestroyElementRange(StandardTypes.NativeResource* _First, StandardTypes.NativeResource* _Last, StandardTypes.ElementAllocator* _Al)
	{
		// String elements own character blocks, so the nonscalar tag is selected here.
		DestroyElementRange(_First, _Last, _Al, SelectNonscalarTag(&_First, &_Last));
	}
}
