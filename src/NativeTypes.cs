namespace StandardTypes {
	/// <summary>
	/// Holds one string: the character block's address at offset 4, the length at 20 and the
	/// capacity at 24, with room for 15 characters after InitString.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct NativeResource { }

	/// <summary>
	/// The tests build it with these offsets: 0 the aux block pointer, 4 and 8 the aux and element
	/// allocators, 12 the first element, 16 the end of the used elements, and 20 the end of
	/// capacity.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct VectorHolder { }

	/// <summary>
	/// Offsets 12, 16 and 20 hold the first, used-end and capacity-end addresses of the pointer
	/// slots, so 10 reserved slots put the capacity end 40 bytes past the first.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct ConfBuffer { }

	/// <summary>
	/// Uses the same layout as ConfBuffer, with 4-byte slots.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct ConfGroupBuffer { }

	/// <summary>
	/// Takes the same 24 bytes as VectorHolder and VectorStorage.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct VectorBase { }

	/// <summary>
	/// DestroyVectorStorage frees the aux block named at offset 0 and then zeroes that field.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct VectorStorage { }

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct ListBase { }

	/// <summary>
	/// Offset 0 holds the aux block pointer that DestroyListStorage frees and zeroes.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct ListStorage { }

	/// <summary>
	/// Takes the same 24 bytes as VectorHolder; the tests pass a holder's address as this type when
	/// they bind aux blocks and iterators.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct _Container_base_aux { }

	/// <summary>
	/// Its 4 bytes point back to the container, and GetIteratorContainer follows that pointer.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct _Aux_cont { }

	/// <summary>
	/// Its first 4 bytes point to the container's aux block; an iterator whose first field is 0 is
	/// bound to no container, and the checks reject it.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct VectorIterator { }

	/// <summary>
	/// Takes the same 8 bytes as VectorIterator; the tests pass iterators to AdvanceIterator and
	/// IteratorDistance cast to this type.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct VectorIteratorBase { }

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct IteratorWrapper { }

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct IteratorWrapperBase { }

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct _Iterator_base_aux { }

	/// <summary>
	/// Allocator types hold no state; the tests pass addresses inside a holder, or null, where one
	/// is asked for.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct NativeHandle { }

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct NativeToken { }

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct ElementAllocator { }

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct AuxAllocator { }

	/// <summary>
	/// An empty tag value: only its type carries meaning when it is passed to choose an overload.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct _Nonscalar_ptr_iterator_tag { }

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct _Scalar_ptr_iterator_tag { }

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct _Swap_move_tag { }

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct _Unchanged_checked_iterator_base_type_tag { }

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct _Range_checked_iterator_tag { }

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct forward_iterator_tag { }

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct random_access_iterator_tag { }

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct ios_base { }

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct StreamBuffer { }

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct StreamWriter { }

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct StringBuffer { }

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct exception { }

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct StreamHandle {
		/// <summary>
		/// The nested layout takes 8 bytes even though the type that contains it declares only 1.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
		[System.Runtime.CompilerServices.NativeCppClass]
		internal struct sentry { }
	}
}

namespace PixLib {
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 88)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct DummyPixProber { }

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 128)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct AlessiLBNLPixProber { }

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 108)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct LBNLPixProber { }

	/// <summary>
	/// ConnectSuess reads the address string at offset 68, whose 28 bytes end at 96, and the port
	/// int at 96, which ends at 100, inside the 102 bytes.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 102)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct SuessPixProber { }

	/// <summary>
	/// Kept by address: the container helpers store ConfGroup and Config addresses in 4-byte slots.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct ConfGroup { }

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct Config { }

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct DBInquire { }
}

namespace SctPixelRod {
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct BaseException { }
}

namespace RuntimeSupport {
	/// <summary>
	/// This is the address that InitializeLanguageSupport receives and passes on to its app-domain
	/// and unload-registration stages.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct LanguageSupport { }

	internal class ThisModule { }
}

namespace RuntimeSupport.Progress {
	/// <summary>
	/// Uninitialized is 0, the default for a state field until InitializeLanguageSupport sets
	/// Started and then Completed for each stage.
	/// </summary>
	internal enum State {
		Uninitialized,
		Started,
		Completed
	}
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct MessageHandle { }

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct SerialPortHandle { }

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _s__ThrowInfo { }

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _EXCEPTION_POINTERS { }

/// <summary>
/// __native_startup_state starts at __uninitialized by default, and InitializeLanguageSupport moves
/// it through __initializing to __initialized.
/// </summary>
internal enum __enative_startup_state {
	__uninitialized,
	__initializing,
	__initialized
}
