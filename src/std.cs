using System.Runtime.InteropServices;

// The native library types that Module1 works on, laid out as in the 32-bit program: pointers
// are held in 4-byte slots, and the members are reached by their offsets.
namespace std
{
	/// <summary>
	/// A wide string: the characters inline at 0 while the capacity is below 8, else a heap
	/// pointer at 0; the length at 16 and the capacity at 20.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 28)]
	internal struct fe
	{
	}

	/// <summary>
	/// A tree value: a string, then a 4-byte value at 28.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	internal struct ia
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 28)]
	internal struct ie
	{
	}

	/// <summary>
	/// A vector of strings: first, last and end at 0, 4 and 8, the allocator at 12.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct gx
	{
	}

	/// <summary>
	/// A vector of _PathElement, laid out as gx.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct hs
	{
	}

	/// <summary>
	/// The trees and their bases: the head node pointer at 4, the size at 8.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct hx
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct hz
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct ik
	{
		/// <summary>
		/// Left at 0, parent at 4, right at 8, the value ia at 12, the colour byte at 44 and the
		/// is-nil byte at 45.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 48)]
		internal struct _Node
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct im
	{
		[StructLayout(LayoutKind.Sequential, Size = 48)]
		internal struct _Node
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct il
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct io
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct iy
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct iz
	{
	}

	/// <summary>
	/// The iterators: one 4-byte slot holding the node or item pointer.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct fi
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct hp
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct hq
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct hy
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct ib
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct ic
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct ip
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct iq
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct iu
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct iv
	{
	}

	/// <summary>
	/// The empty allocators, comparator and tags.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct gl
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ha
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ig
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ir
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct it
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct iw
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ev
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct hr
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Container_base0
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Scalar_ptr_iterator_tag
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Nonscalar_ptr_iterator_tag
	{
	}
}
