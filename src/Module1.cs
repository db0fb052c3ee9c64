/*
 * Low-level helpers for three kinds of container: 28-byte wide strings, growable lists and linked
 * trees, plus holders that own OLM objects. A string keeps its characters inline at offset 0, or,
 * when the capacity at offset 20 is 8 or more, in a heap buffer whose address sits there; the
 * length is at offset 16. A list keeps three addresses: first item at offset 0, last-used at 4 and
 * end of storage at 8. A tree container keeps its head node at offset 4 and its count at offset 8.
 * Each node holds left, parent and right links at 0, 4 and 8, its pair at 12, and flag bytes at 44
 * and 45. Copies into a slot always reset it to an empty inline string before assigning, and
 * appends reserve room before building the new item.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// When the capacity at offset 20 is 8 or more, the characters live in a separate buffer whose
	/// address is at offset 0, so that buffer is freed first. Capacity 7, length 0 and a zero first
	/// character then put the string back in the empty inline state. allocator_wstring_destroy,
	/// _Destroy_wstring, map_pair_dtor and the tree erase loops repeat these same steps.
	/// </summary>
	internal static unsafe void _Dest_val_wstring(std.allocator_wstring* _Alval, std.wstring* _Pdest)
	{
		if (8u <= *(uint*)((IntPtr)_Pdest + 20))
		{
			delete((void*)(*(int*)_Pdest));
		}
		*(int*)((IntPtr)_Pdest + 20) = 7;
		*(int*)((IntPtr)_Pdest + 16) = 0;
		*(short*)_Pdest = 0;
	}

	internal static unsafe FLATENTRY** _Val_type_FLATENTRY_ptr(FLATENTRY** t)
	{
		return null;
	}

	/// <summary>
	/// Copies the pointer range [_First, _Last) to _Dest with memmove, so overlapping ranges still
	/// copy correctly, and returns the slot just past the last copied pointer. The allocator, the
	/// fifth argument and the tag are not read.
	/// </summary>
	internal static unsafe FLATENTRY** _Uninit_copy_FLATENTRY_ptr(FLATENTRY** _First, FLATENTRY** _Last, FLATENTRY** _Dest, std.allocator_FLATENTRY_ptr* __unnamed003, FLATENTRY** __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005)
	{
		// The byte distance is cut down to whole 4-byte pointers. For three pointers, 12 bytes
		// shifts to 3 and multiplies back to 12.
		uint byteCount = (uint)(((byte*)_Last - (byte*)_First >> 2) * 4);
		// memmove returns _Dest, so adding byteCount gives the end of the written range, e.g.
		// _Dest + 12 for three pointers.
		return (FLATENTRY**)((byte*)memmove(_Dest, _First, byteCount) + (int)byteCount);
	}

	/// <summary>
	/// Same release-and-reset as _Dest_val_wstring. The allocator argument is not read.
	/// </summary>
	internal static unsafe void allocator_wstring_destroy(std.allocator_wstring* t, std.wstring* _Ptr)
	{
		if (8u <= *(uint*)((IntPtr)_Ptr + 20))
		{
			delete((void*)(*(int*)_Ptr));
		}
		*(int*)((IntPtr)_Ptr + 20) = 7;
		*(int*)((IntPtr)_Ptr + 16) = 0;
		*(short*)_Ptr = 0;
	}

	/// <summary>
	/// Same release-and-reset again, with no allocator argument.
	/// </summary>
	internal static unsafe void _Destroy_wstring(std.wstring* _Ptr)
	{
		if (8u <= *(uint*)((IntPtr)_Ptr + 20))
		{
			delete((void*)(*(int*)_Ptr));
		}
		*(int*)((IntPtr)_Ptr + 20) = 7;
		*(int*)((IntPtr)_Ptr + 16) = 0;
		*(short*)_Ptr = 0;
	}

	/// <summary>
	/// OLMRecipient_dtor always runs first. The memory is freed only when bit 0 of flags is set, so
	/// with flags 0 the object is torn down but its storage stays with the caller. t is returned
	/// either way.
	/// </summary>
	internal static unsafe void* OLMRecipient_deleting_dtor(OLMRecipient* t, uint flags)
	{
		OLMRecipient_dtor(t);
		if ((flags & 1u) != 0u)
		{
			delete(t);
		}
		return t;
	}

	/// <summary>
	/// String version of OLMRecipient_deleting_dtor: the reset always happens, and the free only
	/// happens with bit 0.
	/// </summary>
	internal static unsafe void* wstring_deleting_dtor(std.wstring* t, uint flags)
	{
		if (8u <= *(uint*)((IntPtr)t + 20))
		{
			delete((void*)(*(int*)t));
		}
		*(int*)((IntPtr)t + 20) = 7;
		*(int*)((IntPtr)t + 16) = 0;
		*(short*)t = 0;
		if ((flags & 1u) != 0u)
		{
			delete(t);
		}
		return t;
	}

	/// <summary>
	/// Builds a string from a zero-terminated wide-character array. t is set to the empty inline
	/// state first so that wstring_assign has a valid target, then the characters are counted up to
	/// the terminating zero and that many are copied.
	/// </summary>
	internal static unsafe std.wstring* wstring_ctor(std.wstring* t, char* _Ptr)
	{
		*(int*)((IntPtr)t + 20) = 7;
		*(int*)((IntPtr)t + 16) = 0;
		*(short*)t = 0;
		char* end = _Ptr;
		// An empty source skips the scan, which leaves end at _Ptr and the length at 0.
		if (*(short*)_Ptr != 0)
		{
			do
			{
				end++;
			}
			while (*(short*)end != 0);
		}
		// Each character is 2 bytes, so the byte gap is halved. For a three-character text, end is
		// 6 bytes past _Ptr, which gives 3.
		uint length = (uint)(((byte*)end - (byte*)_Ptr) >> 1);
		wstring_assign(t, _Ptr, length);
		return t;
	}

	/// <summary>
	/// Position 0 with count uint.MaxValue copies the whole of _Right into t.
	/// </summary>
	internal static unsafe std.wstring* wstring_op_Assign(std.wstring* t, std.wstring* _Right)
	{
		return wstring_assign(t, _Right, 0u, uint.MaxValue);
	}

	/// <summary>
	/// The holder takes over this pointer and frees it in OLMEmailMessagePtr_dtor.
	/// </summary>
	internal static unsafe Module1.OLMEmailMessagePtr* OLMEmailMessagePtr_ctor(Module1.OLMEmailMessagePtr* t, OLMEmailMessage* ptr)
	{
		*(int*)t = (int)ptr;
		return t;
	}

	/// <summary>
	/// A null pointer is skipped. Otherwise OLMEmailMessage_dtor runs before the memory is freed, and
	/// that order must stay.
	/// </summary>
	internal static unsafe void OLMEmailMessagePtr_dtor(Module1.OLMEmailMessagePtr* t)
	{
		// The owned address is the holder's first 4 bytes. The field is left as it is after the
		// free, so each holder must be destroyed only once.
		uint address = (uint)(*(int*)t);
		if (address != 0u)
		{
			OLMEmailMessage* message = (OLMEmailMessage*)address;
			OLMEmailMessage_dtor(message);
			delete(message);
		}
	}

	/// <summary>
	/// Stores ptr in the holder's first 4 bytes. OLMContactPtr_dtor later runs OLMContact_dtor on
	/// it and frees it.
	/// </summary>
	internal static unsafe Module1.OLMContactPtr* OLMContactPtr_ctor(Module1.OLMContactPtr* t, OLMContact* ptr)
	{
		*(int*)t = (int)ptr;
		return t;
	}

	/// <summary>
	/// Same as OLMEmailMessagePtr_dtor, with OLMContact_dtor as the destructor function.
	/// </summary>
	internal static unsafe void OLMContactPtr_dtor(Module1.OLMContactPtr* t)
	{
		uint address = (uint)(*(int*)t);
		if (address != 0u)
		{
			OLMContact* contact = (OLMContact*)address;
			OLMContact_dtor(contact);
			delete(contact);
		}
	}

	/// <summary>
	/// Stores ptr in the holder's first 4 bytes. OLMAppointmentPtr_dtor later destroys and frees
	/// it.
	/// </summary>
	internal static unsafe Module1.OLMAppointmentPtr* OLMAppointmentPtr_ctor(Module1.OLMAppointmentPtr* t, OLMAppointment* ptr)
	{
		*(int*)t = (int)ptr;
		return t;
	}

	/// <summary>
	/// Same as OLMEmailMessagePtr_dtor, with OLMAppointment_dtor as the destructor function.
	/// </summary>
	internal static unsafe void OLMAppointmentPtr_dtor(Module1.OLMAppointmentPtr* t)
	{
		uint address = (uint)(*(int*)t);
		if (address != 0u)
		{
			OLMAppointment* appointment = (OLMAppointment*)address;
			OLMAppointment_dtor(appointment);
			delete(appointment);
		}
	}

	/// <summary>
	/// Same pattern as OLMRecipient_deleting_dtor. OLMEmailMessage_dtor always runs, and the free
	/// happens only with bit 0 of flags.
	/// </summary>
	internal static unsafe void* OLMEmailMessage_deleting_dtor(OLMEmailMessage* t, uint flags)
	{
		OLMEmailMessage_dtor(t);
		if ((flags & 1u) != 0u)
		{
			delete(t);
		}
		return t;
	}

	/// <summary>
	/// OLMContact_dtor always runs. Bit 0 of flags decides whether the memory is also freed, and t
	/// is returned in both cases.
	/// </summary>
	internal static unsafe void* OLMContact_deleting_dtor(OLMContact* t, uint flags)
	{
		OLMContact_dtor(t);
		if ((flags & 1u) != 0u)
		{
			delete(t);
		}
		return t;
	}

	/// <summary>
	/// OLMAppointment_dtor always runs. The free needs bit 0 of flags, and t is returned either
	/// way.
	/// </summary>
	internal static unsafe void* OLMAppointment_deleting_dtor(OLMAppointment* t, uint flags)
	{
		OLMAppointment_dtor(t);
		if ((flags & 1u) != 0u)
		{
			delete(t);
		}
		return t;
	}

	/// <summary>
	/// The end position of the tree is its head node, whose address is stored at offset 4 of the
	/// container. map_wstring_end reads the same field.
	/// </summary>
	internal static unsafe std.multimap_wstring_iterator* multimap_wstring_end(std.multimap_wstring* t, std.multimap_wstring_iterator* result)
	{
		*(int*)result = *(int*)((IntPtr)t + 4);
		return result;
	}

	internal static unsafe std.map_wstring_iterator* map_wstring_end(std.map_wstring* t, std.map_wstring_iterator* result)
	{
		*(int*)result = *(int*)((IntPtr)t + 4);
		return result;
	}

	/// <summary>
	/// Items are 32 bytes, so the byte gap between the first address (offset 0) and the last-used
	/// address (offset 4) is shifted right by 5. A gap of 96 bytes gives 3.
	/// </summary>
	internal static unsafe uint vector_PathElement_size(std.vector_PathElement* t)
	{
		return (uint)(*(int*)((IntPtr)t + 4) - *(int*)t) >> 5;
	}

	/// <summary>
	/// No range check is made. _Pos must be below the count from vector_PathElement_size.
	/// </summary>
	internal static unsafe _PathElement* vector_PathElement_op_Subscript(std.vector_PathElement* t, uint _Pos)
	{
		// Item _Pos starts _Pos * 32 bytes past the first address, so _Pos 2 gives first + 64.
		return (_PathElement*)((int)(_Pos * 32u) + *(int*)t);
	}

	/// <summary>
	/// Appends a copy of *_Val at the last-used slot and then moves that address 32 bytes on. When
	/// last-used equals end of storage, vector_PathElement_Reserve is asked for one more slot
	/// before anything is copied.
	/// </summary>
	internal static unsafe void vector_PathElement_push_back(std.vector_PathElement* t, _PathElement* _Val)
	{
		uint last = (uint)(*(int*)((IntPtr)t + 4));
		bool inside;
		// The value to append may live inside this list. Its index is taken before growing, because
		// vector_PathElement_Reserve may move the storage, and the pointer is rebuilt from that index
		// afterwards.
		if (!((uint)_Val >= last) && (uint)(*(int*)t) <= (uint)_Val)
		{
			inside = true;
		}
		else
		{
			inside = false;
		}
		if (inside)
		{
			// The index is taken against the old storage. A value at first + 64 gives index 2, and
			// after any growth the pointer is rebuilt as the new first + 64.
			int index = (int)((uint)_Val - (uint)(*(int*)t)) >> 5;
			// The list is full when last-used meets end of storage, and only then is Reserve
			// called.
			if (last == (uint)(*(int*)((IntPtr)t + 8)))
			{
				vector_PathElement_Reserve(t, 1u);
			}
			_PathElement* value = (_PathElement*)(index * 32 + *(int*)t);
			// The target slot is read after the Reserve call instead of using the earlier last
			// value, so it reflects any storage Reserve has set up.
			_PathElement* insideSlot = (_PathElement*)(*(int*)((IntPtr)t + 4));
			_PathElement* insideSlotCopy = insideSlot;
			bool insideCopied = false;
			try
			{
				// A null slot skips the copy but still counts as done, so last-used still
				// advances.
				if (insideSlot == null)
				{
					insideCopied = true;
				}
				else
				{
					_PathElement_ctor(insideSlot, value);
					insideCopied = true;
				}
			}
			finally
			{
				// Reached only when _PathElement_ctor threw.
				if (!insideCopied)
				{
					delete(insideSlotCopy, insideSlot);
				}
			}
			*(int*)((IntPtr)t + 4) = *(int*)((IntPtr)t + 4) + 32;
			return;
		}
		// A value outside the list is not in the storage that Reserve works on, so _Val is used as
		// given after growing.
		if (last == (uint)(*(int*)((IntPtr)t + 8)))
		{
			vector_PathElement_Reserve(t, 1u);
		}
		void* slot = (void*)(*(int*)((IntPtr)t + 4));
		_PathElement* slotCopy = (_PathElement*)slot;
		bool copied = false;
		try
		{
			if (slot == null)
			{
				copied = true;
			}
			else
			{
				_PathElement_ctor((_PathElement*)slot, _Val);
				copied = true;
			}
		}
		finally
		{
			if (!copied)
			{
				// The two-pointer delete is the placement form for the slot. It runs only when
				// _PathElement_ctor throws, because copied is set right after that call returns.
				delete(slotCopy, slot);
			}
		}
		*(int*)((IntPtr)t + 4) = *(int*)((IntPtr)t + 4) + 32;
	}

	/// <summary>
	/// The stored pair starts at offset 12 of a node, after the left, parent and right links, so
	/// the current pair is at node + 12.
	/// </summary>
	internal static unsafe std.map_pair* map_wstring_iterator_op_MemberSelection(std.map_wstring_iterator* t)
	{
		return (std.map_pair*)(*(int*)t + 12);
	}

	/// <summary>
	/// The iterator and its unchecked const form both hold only a node address, so the cast lets
	/// one increment routine serve both.
	/// </summary>
	internal static unsafe std.map_wstring_iterator* map_wstring_iterator_op_Increment(std.map_wstring_iterator* t)
	{
		map_wstring_unchecked_const_iterator_op_Increment((std.map_wstring_unchecked_const_iterator*)t);
		return t;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool map_wstring_const_iterator_op_Inequality(std.map_wstring_const_iterator* t, std.map_wstring_const_iterator* _Right)
	{
		// Two iterators differ exactly when they hold different node addresses. The container is
		// not compared.
		return *(int*)t != *(int*)_Right;
	}

	/// <summary>
	/// Multimap nodes use the same layout, so the pair is again at node + 12.
	/// </summary>
	internal static unsafe std.map_pair* multimap_wstring_iterator_op_MemberSelection(std.multimap_wstring_iterator* t)
	{
		return (std.map_pair*)(*(int*)t + 12);
	}

	internal static unsafe std.multimap_wstring_iterator* multimap_wstring_iterator_op_Increment(std.multimap_wstring_iterator* t)
	{
		multimap_wstring_unchecked_const_iterator_op_Increment((std.multimap_wstring_unchecked_const_iterator*)t);
		return t;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool multimap_wstring_const_iterator_op_Inequality(std.multimap_wstring_const_iterator* t, std.multimap_wstring_const_iterator* _Right)
	{
		return *(int*)t != *(int*)_Right;
	}

	/// <summary>
	/// begin copies the first address at offset 0 and vector_wstring_end copies the last-used
	/// address at offset 4, so an empty list gives begin equal to end.
	/// </summary>
	internal static unsafe std.vector_wstring_iterator* vector_wstring_begin(std.vector_wstring* t, std.vector_wstring_iterator* result)
	{
		*(int*)result = *(int*)t;
		return result;
	}

	internal static unsafe std.vector_wstring_iterator* vector_wstring_end(std.vector_wstring* t, std.vector_wstring_iterator* result)
	{
		*(int*)result = *(int*)((IntPtr)t + 4);
		return result;
	}

	/// <summary>
	/// Appends a copy of a 28-byte string to a list laid out like the one in
	/// vector_PathElement_push_back, with the same rule for a value that lives inside the list.
	/// </summary>
	internal static unsafe void vector_wstring_push_back(std.vector_wstring* t, std.wstring* _Val)
	{
		uint last = (uint)(*(int*)((IntPtr)t + 4));
		bool inside;
		if (!((uint)_Val >= last) && (uint)(*(int*)t) <= (uint)_Val)
		{
			inside = true;
		}
		else
		{
			inside = false;
		}
		if (inside)
		{
			// Strings are 28 bytes, so the index comes from a division rather than a shift. A
			// value at first + 56 gives index 2, rebuilt after growth as the new first + 56.
			nint index = ((nint)_Val - (nint)(*(int*)t)) / 28;
			if (last == (uint)(*(int*)((IntPtr)t + 8)))
			{
				vector_wstring_Reserve(t, 1u);
			}
			std.wstring* value = (std.wstring*)(index * 28 + (nint)(*(int*)t));
			// The new string goes at the last-used slot, which is read after the Reserve call.
			std.wstring* insideSlot = *(std.wstring**)((IntPtr)t + 4);
			std.wstring* insideSlotCopy = insideSlot;
			bool insideCopied = false;
			try
			{
				if (insideSlot == null)
				{
					insideCopied = true;
				}
				else
				{
					*(int*)((IntPtr)insideSlot + 20) = 7;
					*(int*)((IntPtr)insideSlot + 16) = 0;
					*(short*)insideSlot = 0;
					// The slot is first set up as an empty inline string so wstring_assign can assign into
					// it. 0 and uint.MaxValue copy the whole source.
					wstring_assign(insideSlot, value, 0u, uint.MaxValue);
					insideCopied = true;
				}
			}
			finally
			{
				if (!insideCopied)
				{
					delete(insideSlotCopy, insideSlot);
				}
			}
			*(int*)((IntPtr)t + 4) = *(int*)((IntPtr)t + 4) + 28;
			return;
		}
		if (last == (uint)(*(int*)((IntPtr)t + 8)))
		{
			vector_wstring_Reserve(t, 1u);
		}
		// A value outside the list takes the same steps: the slot is reset to an empty inline
		// string, then the whole of _Val is copied into it.
		void* slot = (void*)(*(int*)((IntPtr)t + 4));
		std.wstring* slotCopy = (std.wstring*)slot;
		bool copied = false;
		try
		{
			if (slot == null)
			{
				copied = true;
			}
			else
			{
				*(int*)((IntPtr)slot + 20) = 7;
				*(int*)((IntPtr)slot + 16) = 0;
				*(short*)slot = 0;
				wstring_assign((std.wstring*)slot, _Val, 0u, uint.MaxValue);
				copied = true;
			}
		}
		finally
		{
			if (!copied)
			{
				delete(slotCopy, slot);
			}
		}
		*(int*)((IntPtr)t + 4) = *(int*)((IntPtr)t + 4) + 28;
	}

	/// <summary>
	/// The iterator holds the item's address itself, so dereferencing simply returns it.
	/// </summary>
	internal static unsafe std.wstring* vector_wstring_const_iterator_op_PointerDereference(std.vector_wstring_const_iterator* t)
	{
		return (std.wstring*)(*(int*)t);
	}

	/// <summary>
	/// Moves one 28-byte string forward. No bound is checked.
	/// </summary>
	internal static unsafe std.vector_wstring_const_iterator* vector_wstring_const_iterator_op_Increment(std.vector_wstring_const_iterator* t)
	{
		*(int*)t = *(int*)t + 28;
		return t;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool vector_wstring_const_iterator_op_Inequality(std.vector_wstring_const_iterator* t, std.vector_wstring_const_iterator* _Right)
	{
		return *(int*)t != *(int*)_Right;
	}

	/// <summary>
	/// Only the string at the start of the pair is released and reset, using the same capacity test
	/// at offset 20 as _Dest_val_wstring.
	/// </summary>
	internal static unsafe void map_pair_dtor(std.map_pair* t)
	{
		std.map_pair* capacity = (std.map_pair*)((IntPtr)t + 20);
		if (8u <= *(uint*)capacity)
		{
			delete((void*)(*(int*)t));
		}
		*(int*)capacity = 7;
		*(int*)((IntPtr)t + 16) = 0;
		*(short*)t = 0;
	}

	/// <summary>
	/// Same release-and-reset of a string at offset 0 as map_pair_dtor.
	/// </summary>
	internal static unsafe void ie_dtor(std.ie* t)
	{
		std.ie* capacity = (std.ie*)((IntPtr)t + 20);
		if (8u <= *(uint*)capacity)
		{
			delete((void*)(*(int*)t));
		}
		*(int*)capacity = 7;
		*(int*)((IntPtr)t + 16) = 0;
		*(short*)t = 0;
	}

	/// <summary>
	/// The head node's address, read from offset 4 of the container, is returned as a link pointer.
	/// Since a node's left link is at offset 0, this points at the head's left link.
	/// </summary>
	internal static unsafe std.multimap_wstring_nod._Node** multimap_wstring_Lmost(std.multimap_wstring* t)
	{
		return (std.multimap_wstring_nod._Node**)(*(int*)((IntPtr)t + 4));
	}

	/// <summary>
	/// Frees only the node whose address is at offset 4, the same head field read by
	/// multimap_wstring_end. The other nodes are freed by multimap_wstring_Erase.
	/// </summary>
	internal static unsafe void multimap_wstring_val_dtor(std.multimap_wstring_val* t)
	{
		delete((void*)(*(int*)((IntPtr)t + 4)));
	}

	internal static unsafe std.allocator_map_pair* allocator_map_pair_ctor(std.allocator_map_pair* t)
	{
		return t;
	}

	/// <summary>
	/// Less-than for strings: true when _Left orders before _Right under the three-way compare in
	/// wstring_compare.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool less_wstring_op_FunctionCall(std.less_wstring* t, std.wstring* _Left, std.wstring* _Right)
	{
		// The right side's characters come from the heap address at offset 0 when its capacity is
		// 8 or more, and from the inline buffer otherwise. The left side is passed whole, from
		// position 0 for the length at its offset 16.
		uint rightLength = (uint)(*(int*)((IntPtr)_Right + 16));
		char* rightChars;
		if (8u <= *(uint*)((IntPtr)_Right + 20))
		{
			rightChars = (char*)(*(int*)_Right);
		}
		else
		{
			rightChars = (char*)_Right;
		}
		return wstring_compare(_Left, 0u, (uint)(*(int*)((IntPtr)_Left + 16)), rightChars, rightLength) < 0;
	}

	/// <summary>
	/// Stores the node found by map_wstring_Lbound in result and returns result, so the caller can
	/// chain on it.
	/// </summary>
	internal static unsafe std.map_wstring_iterator* map_wstring_lower_bound(std.map_wstring* t, std.map_wstring_iterator* result, std.wstring* _Keyval)
	{
		*(int*)result = (int)map_wstring_Lbound(t, _Keyval);
		return result;
	}

	/// <summary>
	/// Returns the head node address as a pointer to its first field, which is the head's left
	/// link.
	/// </summary>
	internal static unsafe std.map_wstring_nod._Node** map_wstring_Lmost(std.map_wstring* t)
	{
		return (std.map_wstring_nod._Node**)(*(int*)((IntPtr)t + 4));
	}

	/// <summary>
	/// Frees the head node at offset 4 only. The rest of the tree is released by map_wstring_Erase.
	/// </summary>
	internal static unsafe void map_wstring_val_dtor(std.map_wstring_val* t)
	{
		delete((void*)(*(int*)((IntPtr)t + 4)));
	}

	/// <summary>
	/// The key is the first member of the pair at node + 12, so the key and the pair share an
	/// address. _Kfn_map_pair relies on the same fact.
	/// </summary>
	internal static unsafe std.wstring* map_wstring_Key(std.map_wstring_nod._Node* _Pnode)
	{
		return (std.wstring*)((IntPtr)_Pnode + 12);
	}

	internal static unsafe std.ev* ev_ctor(std.ev* t)
	{
		return t;
	}

	internal static unsafe std.vector_PathElement_iterator* vector_PathElement_end(std.vector_PathElement* t, std.vector_PathElement_iterator* result)
	{
		*(int*)result = *(int*)((IntPtr)t + 4);
		return result;
	}

	/// <summary>
	/// True only when _Ptr lies in [first, last-used). A pointer below first, at last-used or past
	/// it gives false. vector_PathElement_push_back repeats this test inline.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool vector_PathElement_Inside(std.vector_PathElement* t, _PathElement* _Ptr)
	{
		bool result;
		if (!((uint)_Ptr >= (uint)(*(int*)((IntPtr)t + 4))) && (uint)(*(int*)t) <= (uint)_Ptr)
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	internal static unsafe void vector_PathElement_Orphan_range(std.vector_PathElement* t, _PathElement* first, _PathElement* last)
	{
	}

	/// <summary>
	/// _Plist is not stored, because the iterator is just the node address.
	/// </summary>
	internal static unsafe std.map_wstring_iterator* map_wstring_iterator_ctor(std.map_wstring_iterator* t, std.map_wstring_nod._Node* _Pnode, std.map_wstring_val* _Plist)
	{
		*(int*)t = (int)_Pnode;
		return t;
	}

	internal static unsafe std.map_pair* map_wstring_iterator_op_PointerDereference(std.map_wstring_iterator* t)
	{
		return (std.map_pair*)(*(int*)t + 12);
	}

	/// <summary>
	/// The const iterator shares the single-address layout, so the unchecked increment can step it
	/// directly.
	/// </summary>
	internal static unsafe std.map_wstring_const_iterator* map_wstring_const_iterator_op_Increment(std.map_wstring_const_iterator* t)
	{
		map_wstring_unchecked_const_iterator_op_Increment((std.map_wstring_unchecked_const_iterator*)t);
		return t;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool map_wstring_const_iterator_op_Equality(std.map_wstring_const_iterator* t, std.map_wstring_const_iterator* _Right)
	{
		// Equal exactly when both hold the same node address.
		return *(int*)t == *(int*)_Right;
	}

	internal static unsafe std.map_wstring_nod._Node* map_wstring_unchecked_const_iterator_Mynode(std.map_wstring_unchecked_const_iterator* t)
	{
		return (std.map_wstring_nod._Node*)(*(int*)t);
	}

	internal static unsafe std.multimap_wstring_iterator* multimap_wstring_iterator_ctor(std.multimap_wstring_iterator* t, std.multimap_wstring_nod._Node* _Pnode, std.multimap_wstring_val* _Plist)
	{
		*(int*)t = (int)_Pnode;
		return t;
	}

	internal static unsafe std.map_pair* multimap_wstring_iterator_op_PointerDereference(std.multimap_wstring_iterator* t)
	{
		return (std.map_pair*)(*(int*)t + 12);
	}

	internal static unsafe std.multimap_wstring_const_iterator* multimap_wstring_const_iterator_op_Increment(std.multimap_wstring_const_iterator* t)
	{
		multimap_wstring_unchecked_const_iterator_op_Increment((std.multimap_wstring_unchecked_const_iterator*)t);
		return t;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool multimap_wstring_const_iterator_op_Equality(std.multimap_wstring_const_iterator* t, std.multimap_wstring_const_iterator* _Right)
	{
		return *(int*)t == *(int*)_Right;
	}

	/// <summary>
	/// Same range test as vector_PathElement_Inside, applied to the list of 28-byte strings.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool vector_wstring_Inside(std.vector_wstring* t, std.wstring* _Ptr)
	{
		bool result;
		if (!((uint)_Ptr >= (uint)(*(int*)((IntPtr)t + 4))) && (uint)(*(int*)t) <= (uint)_Ptr)
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	internal static unsafe void vector_wstring_Orphan_range(std.vector_wstring* t, std.wstring* first, std.wstring* last)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool vector_wstring_const_iterator_op_Equality(std.vector_wstring_const_iterator* t, std.vector_wstring_const_iterator* _Right)
	{
		return *(int*)t == *(int*)_Right;
	}

	/// <summary>
	/// Only _Parg is stored. The list argument is not kept.
	/// </summary>
	internal static unsafe std.vector_wstring_iterator* vector_wstring_iterator_ctor(std.vector_wstring_iterator* t, std.wstring* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)t = (int)_Parg;
		return t;
	}

	internal static unsafe _PathElement* vector_PathElement_iterator_op_PointerDereference(std.vector_PathElement_iterator* t)
	{
		return (_PathElement*)(*(int*)t);
	}

	/// <summary>
	/// The left link is at offset 0, so the node address is also the address of its left link.
	/// </summary>
	internal static unsafe std.multimap_wstring_nod._Node** multimap_wstring_Left(std.multimap_wstring_nod._Node* _Pnode)
	{
		return (std.multimap_wstring_nod._Node**)_Pnode;
	}

	[SpecialName]
	internal static unsafe std.allocator_map_pair* allocator_map_pair_ctor(std.allocator_map_pair* t, std.allocator_map_pair* right)
	{
		return t;
	}

	/// <summary>
	/// Frees the node's memory only. The pair inside has to be released beforehand, as
	/// multimap_wstring_Erase does before its own delete.
	/// </summary>
	internal static unsafe void allocator_multimap_wstring_node_deallocate(std.allocator_multimap_wstring_node* t, std.multimap_wstring_nod._Node* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe std.map_wstring_nod._Node** map_wstring_Left(std.map_wstring_nod._Node* _Pnode)
	{
		return (std.map_wstring_nod._Node**)_Pnode;
	}

	/// <summary>
	/// Same node + 12 offset as map_wstring_Key, typed as the whole pair.
	/// </summary>
	internal static unsafe std.map_pair* map_wstring_Myval(std.map_wstring_nod._Node* _Pnode)
	{
		return (std.map_pair*)((IntPtr)_Pnode + 12);
	}

	/// <summary>
	/// Frees the node memory without touching the pair it holds.
	/// </summary>
	internal static unsafe void allocator_map_wstring_node_deallocate(std.allocator_map_wstring_node* t, std.map_wstring_nod._Node* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Capacity counts 32-byte slots up to the end-of-storage address at offset 8. For example, 320
	/// bytes gives 10.
	/// </summary>
	internal static unsafe uint vector_PathElement_capacity(std.vector_PathElement* t)
	{
		return (uint)(*(int*)((IntPtr)t + 8) - *(int*)t) >> 5;
	}

	internal static unsafe uint vector_PathElement_max_size(std.vector_PathElement* t)
	{
		return 134217727u;
	}

	/// <summary>
	/// Picks the next capacity: the current one plus half of it, or _Count if that is larger. For
	/// capacity 10 the half is 5 and grown is 15, so a _Count of 20 returns 20 and a _Count of 12
	/// returns 15.
	/// </summary>
	internal static unsafe uint vector_PathElement_Grow_to(std.vector_PathElement* t, uint _Count)
	{
		uint capacity = (uint)(*(int*)((IntPtr)t + 8) - *(int*)t) >> 5;
		uint half = capacity >> 1;
		uint grown;
		// The test is written as a subtraction so that capacity + half is never formed when it
		// would pass 134217727. In that case grown is 0 and the result falls back to _Count.
		if (134217727u - half < capacity)
		{
			grown = 0u;
		}
		else
		{
			grown = half + capacity;
		}
		uint newCapacity = grown;
		if (grown < _Count)
		{
			newCapacity = _Count;
		}
		return newCapacity;
	}

	internal static unsafe std.map_wstring_const_iterator* map_wstring_const_iterator_ctor(std.map_wstring_const_iterator* t, std.map_wstring_nod._Node* _Pnode, std.map_wstring_val* _Plist)
	{
		*(int*)t = (int)_Pnode;
		return t;
	}

	internal static unsafe std.map_pair* map_wstring_const_iterator_op_PointerDereference(std.map_wstring_const_iterator* t)
	{
		return (std.map_pair*)(*(int*)t + 12);
	}

	internal static unsafe std.multimap_wstring_const_iterator* multimap_wstring_const_iterator_ctor(std.multimap_wstring_const_iterator* t, std.multimap_wstring_nod._Node* _Pnode, std.multimap_wstring_val* _Plist)
	{
		*(int*)t = (int)_Pnode;
		return t;
	}

	internal static unsafe std.map_pair* multimap_wstring_const_iterator_op_PointerDereference(std.multimap_wstring_const_iterator* t)
	{
		return (std.map_pair*)(*(int*)t + 12);
	}

	/// <summary>
	/// Capacity in 28-byte strings. For example, 280 bytes gives 10.
	/// </summary>
	internal static unsafe uint vector_wstring_capacity(std.vector_wstring* t)
	{
		return (uint)(*(int*)((IntPtr)t + 8) - *(int*)t) / 28u;
	}

	internal static unsafe uint vector_wstring_size(std.vector_wstring* t)
	{
		// Count of strings in use. For example, 84 bytes between first and last-used gives 3.
		return (uint)(*(int*)((IntPtr)t + 4) - *(int*)t) / 28u;
	}

	internal static unsafe uint vector_wstring_max_size(std.vector_wstring* t)
	{
		return 153391689u;
	}

	/// <summary>
	/// Same growth rule as vector_PathElement_Grow_to, with the division by 28 and 153391689 as the
	/// limit. For capacity 4 the half is 2 and grown is 6, so a _Count of 5 returns 6.
	/// </summary>
	internal static unsafe uint vector_wstring_Grow_to(std.vector_wstring* t, uint _Count)
	{
		uint capacity = (uint)(*(int*)((IntPtr)t + 8) - *(int*)t) / 28u;
		uint half = capacity >> 1;
		uint grown;
		if (153391689u - half < capacity)
		{
			grown = 0u;
		}
		else
		{
			grown = half + capacity;
		}
		uint newCapacity = grown;
		if (grown < _Count)
		{
			newCapacity = _Count;
		}
		return newCapacity;
	}

	internal static unsafe std.vector_wstring_const_iterator* vector_wstring_const_iterator_ctor(std.vector_wstring_const_iterator* t, std.wstring* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)t = (int)_Parg;
		return t;
	}

	internal static unsafe void vector_wstring_const_iterator_Compat(std.vector_wstring_const_iterator* t, std.vector_wstring_const_iterator* right)
	{
	}

	internal static unsafe std.vector_PathElement_iterator* vector_PathElement_iterator_ctor(std.vector_PathElement_iterator* t, _PathElement* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)t = (int)_Parg;
		return t;
	}

	/// <summary>
	/// _Off is scaled to 32-byte items and negated, so _Off 2 moves the address back 64 bytes.
	/// </summary>
	internal static unsafe std.vector_PathElement_iterator* vector_PathElement_iterator_op_SubtractionAssignment(std.vector_PathElement_iterator* t, int _Off)
	{
		*(int*)t = *(int*)t + _Off * -32;
		return t;
	}

	internal static unsafe _PathElement* vector_PathElement_const_iterator_op_PointerDereference(std.vector_PathElement_const_iterator* t)
	{
		return (_PathElement*)(*(int*)t);
	}

	/// <summary>
	/// The color flag is the byte at offset 44, just before the sentinel byte at 45.
	/// </summary>
	internal static unsafe sbyte* multimap_wstring_Color(std.multimap_wstring_nod._Node* _Pnode)
	{
		return (sbyte*)_Pnode + 44;
	}

	/// <summary>
	/// A nonzero byte here marks the sentinel node. The walks in multimap_wstring_Erase and
	/// map_wstring_Erase stop on it.
	/// </summary>
	internal static unsafe sbyte* multimap_wstring_Isnil(std.multimap_wstring_nod._Node* _Pnode)
	{
		return (sbyte*)_Pnode + 45;
	}

	/// <summary>
	/// The parent link sits at offset 4, between the left link at 0 and the right link at 8.
	/// </summary>
	internal static unsafe std.multimap_wstring_nod._Node** multimap_wstring_Parent(std.multimap_wstring_nod._Node* _Pnode)
	{
		return (std.multimap_wstring_nod._Node**)((IntPtr)_Pnode + 4);
	}

	internal static unsafe std.multimap_wstring_nod._Node** multimap_wstring_Right(std.multimap_wstring_nod._Node* _Pnode)
	{
		return (std.multimap_wstring_nod._Node**)((IntPtr)_Pnode + 8);
	}

	internal static unsafe std.map_pair* multimap_wstring_Myval(std.multimap_wstring_nod._Node* _Pnode)
	{
		return (std.map_pair*)((IntPtr)_Pnode + 12);
	}

	internal static unsafe std.multimap_wstring_nod* multimap_wstring_nod_ctor(std.multimap_wstring_nod* t, std.less_wstring* _Parg, std.allocator_map_pair* _Al)
	{
		std.less_wstring comp = *_Parg;
		return t;
	}

	/// <summary>
	/// Forwards to _Allocate_multimap_wstring_node with _Count and a null second argument.
	/// </summary>
	internal static unsafe std.multimap_wstring_nod._Node* allocator_multimap_wstring_node_allocate(std.allocator_multimap_wstring_node* t, uint _Count)
	{
		return _Allocate_multimap_wstring_node(_Count, null);
	}

	/// <summary>
	/// The root is the head node's parent link, at head + 4.
	/// </summary>
	internal static unsafe std.map_wstring_nod._Node** map_wstring_Root(std.map_wstring* t)
	{
		return (std.map_wstring_nod._Node**)(*(int*)((IntPtr)t + 4) + 4);
	}

	internal static unsafe sbyte* map_wstring_Color(std.map_wstring_nod._Node* _Pnode)
	{
		return (sbyte*)_Pnode + 44;
	}

	internal static unsafe sbyte* map_wstring_Isnil(std.map_wstring_nod._Node* _Pnode)
	{
		return (sbyte*)_Pnode + 45;
	}

	internal static unsafe std.map_wstring_nod._Node** map_wstring_Parent(std.map_wstring_nod._Node* _Pnode)
	{
		return (std.map_wstring_nod._Node**)((IntPtr)_Pnode + 4);
	}

	internal static unsafe std.map_wstring_nod._Node** map_wstring_Right(std.map_wstring_nod._Node* _Pnode)
	{
		return (std.map_wstring_nod._Node**)((IntPtr)_Pnode + 8);
	}

	internal static unsafe std.map_wstring_nod* map_wstring_nod_ctor(std.map_wstring_nod* t, std.less_wstring* _Parg, std.allocator_map_pair* _Al)
	{
		std.less_wstring comp = *_Parg;
		return t;
	}

	internal static unsafe std.map_wstring_nod._Node* allocator_map_wstring_node_allocate(std.allocator_map_wstring_node* t, uint _Count)
	{
		return _Allocate_map_wstring_node(_Count, null);
	}

	/// <summary>
	/// Runs _PathElement_dtor on each item in [_First, _Last). An empty range does nothing, and no
	/// memory is freed here.
	/// </summary>
	internal static unsafe void vector_PathElement_Destroy(std.vector_PathElement* t, _PathElement* _First, _PathElement* _Last)
	{
		// item++ steps one 32-byte item at a time, so _Last must lie a whole number of items past
		// _First for the loop to stop.
		if (_First != _Last)
		{
			_PathElement* item = _First;
			do
			{
				_PathElement_dtor(item);
				item++;
			}
			while (item != _Last);
		}
	}

	internal static unsafe void allocator_PathElement_deallocate(std.allocator_PathElement* t, _PathElement* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe _PathElement* allocator_PathElement_allocate(std.allocator_PathElement* t, uint _Count)
	{
		return _Allocate_PathElement(_Count, null);
	}

	internal static unsafe uint allocator_PathElement_max_size(std.allocator_PathElement* t)
	{
		return 134217727u;
	}

	internal static unsafe std.map_wstring_unchecked_const_iterator* map_wstring_unchecked_const_iterator_ctor(std.map_wstring_unchecked_const_iterator* t, std.map_wstring_nod._Node* _Pnode, std.map_wstring_val* _Plist)
	{
		*(int*)t = (int)_Pnode;
		return t;
	}

	internal static unsafe std.multimap_wstring_unchecked_const_iterator* multimap_wstring_unchecked_const_iterator_ctor(std.multimap_wstring_unchecked_const_iterator* t, std.multimap_wstring_nod._Node* _Pnode, std.multimap_wstring_val* _Plist)
	{
		*(int*)t = (int)_Pnode;
		return t;
	}

	internal static unsafe std.wstring* allocator_wstring_allocate(std.allocator_wstring* t, uint _Count)
	{
		return _Allocate_wstring(_Count, null);
	}

	/// <summary>
	/// _Off is scaled by 32, so _Off 3 moves the address 96 bytes forward.
	/// </summary>
	internal static unsafe std.vector_PathElement_iterator* vector_PathElement_iterator_op_AdditionAssignment(std.vector_PathElement_iterator* t, int _Off)
	{
		*(int*)t = *(int*)t + _Off * 32;
		return t;
	}

	internal static unsafe std.vector_PathElement_const_iterator* vector_PathElement_const_iterator_ctor(std.vector_PathElement_const_iterator* t, _PathElement* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)t = (int)_Parg;
		return t;
	}

	/// <summary>
	/// Frees the subtree rooted at _Rootnode along with each node's string. Each pass erases the
	/// right subtree by recursion and then steps to the left child, so the recursion follows right
	/// links while the loop walks the left spine.
	/// </summary>
	internal static unsafe void multimap_wstring_Erase(std.multimap_wstring* t, std.multimap_wstring_nod._Node* _Rootnode)
	{
		std.multimap_wstring_nod._Node* next = _Rootnode;
		// A sentinel root means an empty subtree, so nothing is freed. The same test ends the walk
		// once the left link reaches the sentinel.
		if (*(sbyte*)((IntPtr)_Rootnode + 45) == 0)
		{
			do
			{
				multimap_wstring_Erase(t, (std.multimap_wstring_nod._Node*)(*(int*)((IntPtr)next + 8)));
				// The left link is read before the node is deleted, because the node cannot be
				// read after the delete.
				next = (std.multimap_wstring_nod._Node*)(*(int*)next);
				std.map_pair* value = (std.map_pair*)((IntPtr)_Rootnode + 12);
				// The pair's string at node + 12 is released and reset, as _Dest_val_wstring does,
				// before the node itself is freed.
				std.map_pair* capacity = (std.map_pair*)((IntPtr)value + 20);
				if (8u <= *(uint*)capacity)
				{
					delete((void*)(*(int*)value));
				}
				*(int*)capacity = 7;
				*(int*)((IntPtr)value + 16) = 0;
				*(short*)value = 0;
				delete(_Rootnode);
				_Rootnode = next;
			}
			while (*(sbyte*)((IntPtr)next + 45) == 0);
		}
	}

	/// <summary>
	/// The rightmost link is the head's right field, at head + 8.
	/// </summary>
	internal static unsafe std.multimap_wstring_nod._Node** multimap_wstring_Rmost(std.multimap_wstring* t)
	{
		return (std.multimap_wstring_nod._Node**)(*(int*)((IntPtr)t + 4) + 8);
	}

	internal static unsafe std.multimap_wstring_nod._Node** multimap_wstring_Root(std.multimap_wstring* t)
	{
		return (std.multimap_wstring_nod._Node**)(*(int*)((IntPtr)t + 4) + 4);
	}

	internal static unsafe std.multimap_wstring_traits* multimap_wstring_traits_ctor(std.multimap_wstring_traits* t, std.less_wstring _Parg)
	{
		return t;
	}

	/// <summary>
	/// Same subtree free as multimap_wstring_Erase, for the other node type.
	/// </summary>
	internal static unsafe void map_wstring_Erase(std.map_wstring* t, std.map_wstring_nod._Node* _Rootnode)
	{
		std.map_wstring_nod._Node* next = _Rootnode;
		if (*(sbyte*)((IntPtr)_Rootnode + 45) == 0)
		{
			do
			{
				map_wstring_Erase(t, (std.map_wstring_nod._Node*)(*(int*)((IntPtr)next + 8)));
				// As in multimap_wstring_Erase, the left link is saved before this node is
				// deleted.
				next = (std.map_wstring_nod._Node*)(*(int*)next);
				std.map_pair* value = (std.map_pair*)((IntPtr)_Rootnode + 12);
				std.map_pair* capacity = (std.map_pair*)((IntPtr)value + 20);
				if (8u <= *(uint*)capacity)
				{
					delete((void*)(*(int*)value));
				}
				*(int*)capacity = 7;
				*(int*)((IntPtr)value + 16) = 0;
				*(short*)value = 0;
				delete(_Rootnode);
				_Rootnode = next;
			}
			while (*(sbyte*)((IntPtr)next + 45) == 0);
		}
	}

	/// <summary>
	/// Head + 8 is the head's right link, read here as the rightmost node.
	/// </summary>
	internal static unsafe std.map_wstring_nod._Node** map_wstring_Rmost(std.map_wstring* t)
	{
		return (std.map_wstring_nod._Node**)(*(int*)((IntPtr)t + 4) + 8);
	}

	internal static unsafe std.map_wstring_traits* map_wstring_traits_ctor(std.map_wstring_traits* t, std.less_wstring _Parg)
	{
		return t;
	}

	internal static unsafe std.multimap_wstring_nod._Node* multimap_wstring_unchecked_const_iterator_Mynode(std.multimap_wstring_unchecked_const_iterator* t)
	{
		return (std.multimap_wstring_nod._Node*)(*(int*)t);
	}

	internal static unsafe std.vector_PathElement_const_iterator* vector_PathElement_const_iterator_op_AdditionAssignment(std.vector_PathElement_const_iterator* t, int _Off)
	{
		*(int*)t = *(int*)t + _Off * 32;
		return t;
	}

	/// <summary>
	/// map_wstring_val_Buynode builds the node from _Val, then map_wstring_Insert_node links it in at
	/// _Where and fills result.
	/// </summary>
	internal static unsafe std.map_wstring_iterator* map_wstring_insert(std.map_wstring* t, std.map_wstring_iterator* result, std.map_wstring_const_iterator _Where, std.map_pair* _Val)
	{
		// map_wstring_val_Buynode runs first because its result is an argument, with t passed cast
		// as std.map_wstring_val*.
		map_wstring_Insert_node(t, result, _Where, map_wstring_val_Buynode((std.map_wstring_val*)t, _Val));
		return result;
	}

	internal static unsafe _PathElement* forward_PathElement(_PathElement* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copies into _Pdest with _PathElement_ctor. A null destination is skipped, and the delete runs
	/// only if _PathElement_ctor throws.
	/// </summary>
	internal static unsafe void _Cons_val_PathElement_rvalue(std.allocator_PathElement* _Alval, _PathElement* _Pdest, _PathElement* _Src)
	{
		// slotCopy keeps the original destination so the placement delete in the finally block
		// gets the same address that was handed to the copy.
		_PathElement* slotCopy = _Pdest;
		bool copied = false;
		try
		{
			if (_Pdest == null)
			{
				copied = true;
			}
			else
			{
				_PathElement_ctor(_Pdest, _Src);
				copied = true;
			}
		}
		finally
		{
			if (!copied)
			{
				delete(slotCopy, _Pdest);
			}
		}
	}

	/// <summary>
	/// Same guarded copy as _Cons_val_PathElement_rvalue, with an untyped copy of the slot passed
	/// to the placement delete.
	/// </summary>
	internal static unsafe void _Cons_val_PathElement(std.allocator_PathElement* _Alval, _PathElement* _Pdest, _PathElement* _Src)
	{
		void* slot = _Pdest;
		_PathElement* slotCopy = _Pdest;
		bool copied = false;
		try
		{
			if (_Pdest == null)
			{
				copied = true;
			}
			else
			{
				_PathElement_ctor(_Pdest, _Src);
				copied = true;
			}
		}
		finally
		{
			if (!copied)
			{
				delete(slotCopy, slot);
			}
		}
	}

	internal static unsafe std.wstring* forward_wstring(std.wstring* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copy-constructs a string into _Pdest. A null slot is left alone, and the delete runs only if
	/// wstring_assign throws.
	/// </summary>
	internal static unsafe void _Cons_val_wstring(std.allocator_wstring* _Alval, std.wstring* _Pdest, std.wstring* _Src)
	{
		std.wstring* slotCopy = _Pdest;
		bool copied = false;
		try
		{
			if (_Pdest == null)
			{
				copied = true;
			}
			else
			{
				*(int*)((IntPtr)_Pdest + 20) = 7;
				*(int*)((IntPtr)_Pdest + 16) = 0;
				*(short*)_Pdest = 0;
				wstring_assign(_Pdest, _Src, 0u, uint.MaxValue);
				copied = true;
			}
		}
		finally
		{
			if (!copied)
			{
				delete(slotCopy, _Pdest);
			}
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool op_LessThan_wstring(std.wstring* _Left, std.wstring* _Right)
	{
		// Same test as less_wstring_op_FunctionCall without a comparator object: true only when
		// wstring_compare gives a negative result.
		uint rightLength = (uint)(*(int*)((IntPtr)_Right + 16));
		char* rightChars;
		if (8u <= *(uint*)((IntPtr)_Right + 20))
		{
			rightChars = (char*)(*(int*)_Right);
		}
		else
		{
			rightChars = (char*)_Right;
		}
		return wstring_compare(_Left, 0u, (uint)(*(int*)((IntPtr)_Left + 16)), rightChars, rightLength) < 0;
	}

	/// <summary>
	/// The key string is the pair's first member, so the pair address is also the key address.
	/// </summary>
	internal static unsafe std.wstring* _Kfn_map_pair(std.map_pair* _Val)
	{
		return (std.wstring*)_Val;
	}

	internal static unsafe OLMArchiveEntry** forward_OLMArchiveEntry_ptr(OLMArchiveEntry** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The allocator passed on sits at offset 12 of the list, after the three addresses. The
	/// default tag value only selects the matching routine.
	/// </summary>
	internal static unsafe _PathElement* vector_PathElement_Umove(std.vector_PathElement* t, _PathElement* _First, _PathElement* _Last, _PathElement* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return _Uninit_move_PathElement(_First, _Last, _Ptr, (std.allocator_PathElement*)((IntPtr)t + 12), null, tag);
	}

	/// <summary>
	/// Same as vector_PathElement_Umove, for 28-byte strings, with the allocator again at offset
	/// 12.
	/// </summary>
	internal static unsafe std.wstring* vector_wstring_Umove(std.vector_wstring* t, std.wstring* _First, std.wstring* _Last, std.wstring* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return _Uninit_move_wstring(_First, _Last, _Ptr, (std.allocator_wstring*)((IntPtr)t + 12), null, tag);
	}

	internal static unsafe std.map_pair* forward_map_pair(std.map_pair* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Same string release-and-reset as map_pair_dtor. The allocator argument is not read.
	/// </summary>
	internal static unsafe void _Dest_val_map_pair(std.allocator_map_pair* _Alval, std.map_pair* _Pdest)
	{
		std.map_pair* capacity = (std.map_pair*)((IntPtr)_Pdest + 20);
		if (8u <= *(uint*)capacity)
		{
			delete((void*)(*(int*)_Pdest));
		}
		*(int*)capacity = 7;
		*(int*)((IntPtr)_Pdest + 16) = 0;
		*(short*)_Pdest = 0;
	}

	internal static unsafe std.allocator_multimap_wstring_node* allocator_multimap_wstring_node_ctor(std.allocator_multimap_wstring_node* t, std.allocator_map_pair* allocator)
	{
		return t;
	}

	internal static unsafe std.allocator_map_wstring_node* allocator_map_wstring_node_ctor(std.allocator_map_wstring_node* t, std.allocator_map_pair* allocator)
	{
		return t;
	}

	/// <summary>
	/// Same loop as vector_PathElement_Destroy: each item's destructor runs, and no memory is
	/// freed.
	/// </summary>
	internal static unsafe void _Destroy_range_PathElement(_PathElement* _First, _PathElement* _Last, std.allocator_PathElement* _Al)
	{
		if (_First != _Last)
		{
			_PathElement* item = _First;
			do
			{
				_PathElement_dtor(item);
				item++;
			}
			while (item != _Last);
		}
	}

	/// <summary>
	/// Three-way compare of two whole strings. _Right's characters are taken from its heap buffer
	/// or inline storage by the capacity test, and t is compared from position 0 over its full
	/// length.
	/// </summary>
	internal static unsafe int wstring_compare(std.wstring* t, std.wstring* _Right)
	{
		uint rightLength = (uint)(*(int*)((IntPtr)_Right + 16));
		char* rightChars;
		if (8u <= *(uint*)((IntPtr)_Right + 20))
		{
			rightChars = (char*)(*(int*)_Right);
		}
		else
		{
			rightChars = (char*)_Right;
		}
		return wstring_compare(t, 0u, (uint)(*(int*)((IntPtr)t + 16)), rightChars, rightLength);
	}

	internal static unsafe void allocator_map_pair_destroy(std.allocator_map_pair* t, std.map_pair* _Ptr)
	{
		std.map_pair* capacity = (std.map_pair*)((IntPtr)_Ptr + 20);
		if (8u <= *(uint*)capacity)
		{
			delete((void*)(*(int*)_Ptr));
		}
		*(int*)capacity = 7;
		*(int*)((IntPtr)_Ptr + 16) = 0;
		*(short*)_Ptr = 0;
	}

	/// <summary>
	/// Same guarded copy as _Cons_val_PathElement. A null _Ptr is skipped, and the placement delete
	/// runs only on a throw.
	/// </summary>
	internal static unsafe void allocator_PathElement_construct(std.allocator_PathElement* t, _PathElement* _Ptr, _PathElement* _Val)
	{
		void* slot = _Ptr;
		_PathElement* slotCopy = _Ptr;
		bool copied = false;
		try
		{
			if (_Ptr == null)
			{
				copied = true;
			}
			else
			{
				_PathElement_ctor(_Ptr, _Val);
				copied = true;
			}
		}
		finally
		{
			if (!copied)
			{
				delete(slotCopy, slot);
			}
		}
	}

	/// <summary>
	/// The node count is kept at offset 8 of the container, so size is a single read.
	/// </summary>
	internal static unsafe uint map_wstring_size(std.map_wstring* t)
	{
		return (uint)(*(int*)((IntPtr)t + 8));
	}

	/// <summary>
	/// A default iterator holds a null node, so it never equals an iterator on a real node.
	/// </summary>
	internal static unsafe std.map_wstring_const_iterator* map_wstring_const_iterator_ctor(std.map_wstring_const_iterator* t)
	{
		*(int*)t = 0;
		return t;
	}

	/// <summary>
	/// Steps back through the same unchecked routine, which works because both forms hold only the
	/// node address.
	/// </summary>
	internal static unsafe std.map_wstring_const_iterator* map_wstring_const_iterator_op_Decrement(std.map_wstring_const_iterator* t)
	{
		map_wstring_unchecked_const_iterator_op_Decrement((std.map_wstring_unchecked_const_iterator*)t);
		return t;
	}

	internal static unsafe uint map_wstring_max_size(std.map_wstring* t)
	{
		return 134217727u;
	}

	internal static unsafe std.map_wstring_iterator* map_wstring_iterator_op_Decrement(std.map_wstring_iterator* t)
	{
		map_wstring_unchecked_const_iterator_op_Decrement((std.map_wstring_unchecked_const_iterator*)t);
		return t;
	}

	internal static unsafe std.map_wstring_unchecked_const_iterator* map_wstring_unchecked_const_iterator_ctor(std.map_wstring_unchecked_const_iterator* t)
	{
		*(int*)t = 0;
		return t;
	}

	internal static unsafe uint allocator_map_pair_max_size(std.allocator_map_pair* t)
	{
		return 134217727u;
	}
}
