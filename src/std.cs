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
	internal struct wstring
	{
	}

	/// <summary>
	/// The value of the maps: the key string, then a 4-byte mapped value at 28.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	internal struct map_pair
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
	internal struct vector_wstring
	{
	}

	/// <summary>
	/// A vector of _PathElement, laid out as vector_wstring.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct vector_PathElement
	{
	}

	/// <summary>
	/// The trees and their bases: the head node pointer at 4, the size at 8. The multimap shares the
	/// map's key, value, order and allocator, so it differs only in allowing equal keys.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct multimap_wstring
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct map_wstring
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct multimap_wstring_nod
	{
		/// <summary>
		/// Left at 0, parent at 4, right at 8, the value map_pair at 12, the colour byte at 44 and
		/// the is-nil byte at 45.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 48)]
		internal struct _Node
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct map_wstring_nod
	{
		[StructLayout(LayoutKind.Sequential, Size = 48)]
		internal struct _Node
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct multimap_wstring_val
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct map_wstring_val
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct multimap_wstring_traits
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct map_wstring_traits
	{
	}

	/// <summary>
	/// The iterators: one 4-byte slot holding the node or item pointer.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct map_wstring_iterator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct map_wstring_const_iterator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct multimap_wstring_const_iterator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct multimap_wstring_iterator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct vector_wstring_iterator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct vector_wstring_const_iterator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct vector_PathElement_iterator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct map_wstring_unchecked_const_iterator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct multimap_wstring_unchecked_const_iterator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct vector_PathElement_const_iterator
	{
	}

	/// <summary>
	/// The empty allocators, comparator and tags.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct allocator_wstring
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct allocator_FLATENTRY_ptr
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct allocator_map_pair
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct allocator_multimap_wstring_node
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct allocator_map_wstring_node
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct allocator_PathElement
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ev
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct less_wstring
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
