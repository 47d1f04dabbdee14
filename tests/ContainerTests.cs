/*
 * Exercises the container helpers on raw memory from Allocate, building vector and buffer layouts
 * by hand at fixed offsets and then checking offsets, counts and strings. The tests run one at a
 * time because Allocate moves the shared static NextBlockHint without a lock. Fresh blocks come
 * from anonymous mappings and so start zeroed, and the checks on unused fields rely on that.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public unsafe class ContainerTests {
	/// <summary>
	/// InitString must come before AssignCString, which writes into the string's own block; the
	/// ANSI copy can then be freed, since its characters have already been copied.
	/// </summary>
	internal static StandardTypes.NativeResource* NewString(string text)
	{
		StandardTypes.NativeResource* result = (StandardTypes.NativeResource*)Module1.Allocate(28u);
		System.IntPtr chars = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(text);
		Module1.InitString(result);
		Module1.AssignCString(result, (sbyte*)chars.ToPointer());
		System.Runtime.InteropServices.Marshal.FreeHGlobal(chars);
		return result;
	}

	static string Text(StandardTypes.NativeResource* element)
	{
		return new string(Module1.GetCString(element));
	}

	/// <summary>
	/// A vector of string elements as its constructor leaves it: an aux block that points back to
	/// the holder, and an element array of the given capacity with nothing used yet.
	/// </summary>
	static StandardTypes.VectorHolder* NewHolder(uint capacity)
	{
		// The fields are filled as follows: 0 the aux block, 12 first, 16 the used end (equal to
		// first, so no elements yet), and 20 the capacity end, for example first + 84 for a
		// capacity of 3.
		StandardTypes.VectorHolder* holder = (StandardTypes.VectorHolder*)Module1.Allocate(24u);
		// The aux block points back to the holder, so iterators bound through it find this
		// container.
		StandardTypes._Aux_cont* aux = Module1.AllocAuxBlock((StandardTypes.AuxAllocator*)((nint)holder + 4), 1u);
		Module1.SetAuxContainer(aux, (StandardTypes._Container_base_aux*)holder);
		*(int*)holder = (int)aux;
		StandardTypes.NativeResource* first = Module1.AllocElementArray((StandardTypes.ElementAllocator*)((nint)holder + 8), capacity);
		*(int*)((nint)holder + 12) = (int)first;
		*(int*)((nint)holder + 16) = (int)first;
		*(int*)((nint)holder + 20) = (int)first + (int)capacity * 28;
		return holder;
	}

	[Xunit.Fact]
	public void ConfigPointerBuffersReserveSlotsAndClear()
	{
		StandardTypes.ConfBuffer* groups = (StandardTypes.ConfBuffer*)Module1.Allocate(24u);
		Xunit.Assert.True(Module1.ReserveConfBuffer(groups, 10u));
		// A range starting at 1 shows a nonzero address that still fits in a positive 32-bit int.
		int first = *(int*)((nint)groups + 12);
		Xunit.Assert.InRange(first, 1, int.MaxValue);
		Xunit.Assert.Equal(first, *(int*)((nint)groups + 16));
		// Ten 4-byte slots put the capacity end 40 bytes past the first, while the used end stays
		// at the first.
		Xunit.Assert.Equal(first + 40, *(int*)((nint)groups + 20));
		Module1.ClearConfBuffer(groups);
		Xunit.Assert.Equal(0, *(int*)((nint)groups + 12) | *(int*)((nint)groups + 16) | *(int*)((nint)groups + 20));
		StandardTypes.ConfGroupBuffer* configs = (StandardTypes.ConfGroupBuffer*)Module1.Allocate(24u);
		Xunit.Assert.True(Module1.ReserveConfGroupBuffer(configs, 10u));
		first = *(int*)((nint)configs + 12);
		Xunit.Assert.InRange(first, 1, int.MaxValue);
		Xunit.Assert.Equal(first, *(int*)((nint)configs + 16));
		Xunit.Assert.Equal(first + 40, *(int*)((nint)configs + 20));
		Module1.ClearConfGroupBuffer(configs);
		Xunit.Assert.Equal(0, *(int*)((nint)configs + 12) | *(int*)((nint)configs + 16) | *(int*)((nint)configs + 20));
	}

	[Xunit.Fact]
	public void ZeroCapacityReservesNothingAndOversizeThrowsTheLengthError()
	{
		StandardTypes.ConfBuffer* groups = (StandardTypes.ConfBuffer*)Module1.Allocate(24u);
		StandardTypes.ConfGroupBuffer* configs = (StandardTypes.ConfGroupBuffer*)Module1.Allocate(24u);
		// A zero capacity returns false; 1073741824 slots, which is 2^30 slots of 4 bytes, would
		// need 4 GB, and the call throws the length error.
		Xunit.Assert.False(Module1.ReserveConfBuffer(groups, 0u));
		Xunit.Assert.False(Module1.ReserveConfGroupBuffer(configs, 0u));
		Xunit.Assert.Throws<System.ArgumentOutOfRangeException>(() => Module1.ReserveConfBuffer(groups, 1073741824u));
		Xunit.Assert.Throws<System.ArgumentOutOfRangeException>(() => Module1.ReserveConfGroupBuffer(configs, 1073741824u));
		// Neither rejected call stored a first address, so offset 12 of both zeroed buffers is
		// still 0.
		Xunit.Assert.Equal(0, *(int*)((nint)groups + 12) | *(int*)((nint)configs + 12));
	}

	[Xunit.Fact]
	public void StringElementBufferFillsCopiesIteratesMovesAndDestroys()
	{
		StandardTypes.VectorHolder* holder = NewHolder(3u);
		StandardTypes.NativeResource* first = (StandardTypes.NativeResource*)*(int*)((nint)holder + 12);
		// FillRange returns the end of what it built, 3 × 28 = 84 bytes past first; the test sets
		// the holder's used end at offset 16 itself.
		StandardTypes.NativeResource* last = Module1.FillRange(holder, first, 3u, NewString("die"));
		Xunit.Assert.Equal((nint)first + 84, (nint)last);
		*(int*)((nint)holder + 16) = (int)last;
		Xunit.Assert.Equal(3u, Module1.GetCapacityCount(holder));
		Xunit.Assert.Equal(3u, Module1.GetElementCount(holder));
		Xunit.Assert.Equal("die", Text((StandardTypes.NativeResource*)((nint)first + 56)));

		StandardTypes.NativeResource* copies = Module1.AllocElementArray(null, 3u);
		// The copy also returns its past-the-end address, and the distinct character blocks show
		// that each element got its own block.
		Xunit.Assert.Equal((nint)copies + 84, (nint)Module1.CopyRangeToBuffer(holder, first, last, copies));
		Xunit.Assert.Equal("die", Text((StandardTypes.NativeResource*)((nint)copies + 28)));
		Xunit.Assert.NotEqual((nint)Module1.GetCString(first), (nint)Module1.GetCString(copies));

		StandardTypes.VectorIterator end, begin;
		Module1.CreateEndIterator(holder, &end);
		Module1.CreateBeginIterator(holder, &begin);
		Xunit.Assert.Equal(3, Module1.IteratorDistance((StandardTypes.VectorIteratorBase*)&end, (StandardTypes.VectorIteratorBase*)&begin));
		// Moving end back by 2 from a distance of 3 leaves a distance of 1.
		Module1.AdvanceIterator((StandardTypes.VectorIteratorBase*)&end, -2);
		Xunit.Assert.Equal(1, Module1.IteratorDistance((StandardTypes.VectorIteratorBase*)&end, (StandardTypes.VectorIteratorBase*)&begin));

		Module1.AssignString(first, NewString("a"));
		Module1.AssignString((StandardTypes.NativeResource*)((nint)first + 28), NewString("b"));
		// Moves the two elements at first and first + 28 so that they end at last: the new start
		// is last - 56 = first + 28, which holds "a", with "b" in the final slot.
		StandardTypes.NativeResource* moved = Module1.MoveBackward(first, (StandardTypes.NativeResource*)((nint)first + 56), last, default, default, default);
		Xunit.Assert.Equal((nint)first + 28, (nint)moved);
		Xunit.Assert.Equal("a", Text(moved));
		Xunit.Assert.Equal("b", Text((StandardTypes.NativeResource*)((nint)last - 28)));
		// Every slot in the range is reassigned to the value.
		Module1.FillRangeWithValue(first, last, NewString("die"));
		Xunit.Assert.Equal("die", Text(first));
		Xunit.Assert.Equal("die", Text((StandardTypes.NativeResource*)((nint)last - 28)));

		Module1.DestroyRange(holder, first, last);
		Module1.DestroyRange(holder, copies, (StandardTypes.NativeResource*)((nint)copies + 84));
		// DestroyString zeroes each character pointer at offset 4: offsets 4 and 60 are the first
		// and third elements of the vector, and 32 is the second copy.
		Xunit.Assert.Equal(0, *(int*)((nint)first + 4) | *(int*)((nint)first + 60) | *(int*)((nint)copies + 32));
	}

	[Xunit.Fact]
	public void IteratorChecksRejectPositionsOutsideTheContainer()
	{
		StandardTypes.VectorHolder* holder = NewHolder(2u);
		StandardTypes.NativeResource* first = (StandardTypes.NativeResource*)*(int*)((nint)holder + 12);
		*(int*)((nint)holder + 16) = (int)Module1.FillRange(holder, first, 2u, NewString("die"));
		// Each iterator gets its own zeroed block, so unbound, which is never initialized, is tied
		// to no container.
		StandardTypes.VectorIterator* end = (StandardTypes.VectorIterator*)Module1.Allocate(8u);
		StandardTypes.VectorIterator* begin = (StandardTypes.VectorIterator*)Module1.Allocate(8u);
		StandardTypes.VectorIterator* unbound = (StandardTypes.VectorIterator*)Module1.Allocate(8u);
		Module1.CreateEndIterator(holder, end);
		Module1.CreateBeginIterator(holder, begin);
		// With 2 elements, moving end forward or begin back would leave the container's range, and
		// any use of the unbound iterator throws.
		Xunit.Assert.Throws<System.ArgumentException>(() => Module1.AdvanceIterator((StandardTypes.VectorIteratorBase*)end, 1));
		Xunit.Assert.Throws<System.ArgumentException>(() => Module1.AdvanceIterator((StandardTypes.VectorIteratorBase*)begin, -1));
		Xunit.Assert.Throws<System.ArgumentException>(() => Module1.AdvanceIterator((StandardTypes.VectorIteratorBase*)unbound, 0));
		Xunit.Assert.Throws<System.ArgumentException>(() => Module1.IteratorDistance((StandardTypes.VectorIteratorBase*)end, (StandardTypes.VectorIteratorBase*)unbound));
		// Offset 84 lies past both the 2 used elements (56 bytes) and the capacity; the rejected
		// call leaves unbound's container field at 0.
		Xunit.Assert.Throws<System.ArgumentException>(() => Module1.InitIterator(unbound, (StandardTypes.NativeResource*)((nint)first + 84), (StandardTypes._Container_base_aux*)holder));
		Xunit.Assert.Equal(0, *(int*)unbound);
	}
}
