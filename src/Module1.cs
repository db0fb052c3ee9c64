using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Destroys a string in place. The buffer or heap pointer is at offset 0, the length at 16 and
	/// the capacity at 20. The string is left empty with capacity 7, length 0 and a zero first
	/// character.
	/// </summary>
	internal static unsafe void bvt(std.allocator_wstring* _Alval, std.wstring* _Pdest)
	{
		// A capacity of 8 or more means the text is on the heap. Below that, up to 7 characters
		// plus a terminator sit inline in the 16-byte buffer. This test must come before capacity
		// is reset to 7, or the heap buffer would never be freed.
		if (8u <= *(uint*)((IntPtr)_Pdest + 20))
		{
			delete((void*)(*(int*)_Pdest));
		}
		*(int*)((IntPtr)_Pdest + 20) = 7;
		*(int*)((IntPtr)_Pdest + 16) = 0;
		*(short*)_Pdest = 0;
	}

	internal static unsafe FLATENTRY** bvu(FLATENTRY** t)
	{
		return null;
	}

	internal static unsafe FLATENTRY** bvv(FLATENTRY** _First, FLATENTRY** _Last, FLATENTRY** _Dest, std.allocator_FLATENTRY_ptr* __unnamed003, FLATENTRY** __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005)
	{
		// Uses memmove so overlapping ranges copy correctly. The byte count is the distance
		// rounded down to whole 4-byte entries. Example: 3 entries give 12 bytes, and the return
		// is _Dest plus 12 bytes.
		uint num = (uint)(((byte*)_Last - (byte*)_First >> 2) * 4);
		return (FLATENTRY**)((byte*)memmove((void*)_Dest, (void*)_First, num) + (int)num);
	}

	internal static unsafe void bvw(std.allocator_wstring* t, std.wstring* _Ptr)
	{
		if (8u <= *(uint*)((IntPtr)_Ptr + 20))
		{
			delete((void*)(*(int*)_Ptr));
		}
		*(int*)((IntPtr)_Ptr + 20) = 7;
		*(int*)((IntPtr)_Ptr + 16) = 0;
		*(short*)_Ptr = 0;
	}

	internal static unsafe void bvx(std.wstring* _Ptr)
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
	/// Runs the destructor function, then frees the memory only when bit 0 of flags is set. The
	/// pointer is returned either way and must not be dereferenced after a free.
	/// </summary>
	internal static unsafe void* bvy(OLMRecipient* t, uint flags)
	{
		bwa(t);
		if ((flags & 1u) != 0u)
		{
			delete((void*)t);
		}
		return t;
	}

	/// <summary>
	/// String version of bvy: the reset always happens, and the free only happens with bit 0.
	/// </summary>
	internal static unsafe void* bvz(std.wstring* t, uint flags)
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
			delete((void*)t);
		}
		return t;
	}

	/// <summary>
	/// Builds a string from a zero-terminated wide string.
	/// </summary>
	internal static unsafe std.wstring* boe(std.wstring* t, char* _Ptr)
	{
		*(int*)((IntPtr)t + 20) = 7;
		*(int*)((IntPtr)t + 16) = 0;
		*(short*)t = 0;
		char* ptr = _Ptr;
		if (*(short*)_Ptr != 0)
		{
			do
			{
				ptr++;
			}
			while (*(short*)ptr != 0);
		}
		// The length in characters is the byte distance halved. An empty input gives length 0 and
		// an empty string.
		uint num = (uint)(((byte*)ptr - (byte*)_Ptr) >> 1);
		blw(t, _Ptr, num);
		return t;
	}

	/// <summary>
	/// A count of uint.MaxValue copies all of _Right from position 0.
	/// </summary>
	internal static unsafe std.wstring* blo(std.wstring* t, std.wstring* _Right)
	{
		return blw(t, _Right, 0u, uint.MaxValue);
	}

	/// <summary>
	/// The holder takes over this pointer and frees it in bwd.
	/// </summary>
	internal static unsafe Module1.OLMEmailMessagePtr* bwc(Module1.OLMEmailMessagePtr* t, OLMEmailMessage* ptr)
	{
		*(int*)t = (int)ptr;
		return t;
	}

	/// <summary>
	/// A null pointer is skipped. Otherwise dfh runs before the memory is freed, and that order
	/// must stay.
	/// </summary>
	internal static unsafe void bwd(Module1.OLMEmailMessagePtr* t)
	{
		uint num = (uint)(*(int*)t);
		if (num != 0u)
		{
			OLMEmailMessage* ptr = (OLMEmailMessage*)(void*)num;
			dfh(ptr);
			delete((void*)ptr);
		}
	}

	internal static unsafe Module1.OLMContactPtr* bwe(Module1.OLMContactPtr* t, OLMContact* ptr)
	{
		*(int*)t = (int)ptr;
		return t;
	}

	/// <summary>
	/// Same as bwd, with auv as the destructor function.
	/// </summary>
	internal static unsafe void bwf(Module1.OLMContactPtr* t)
	{
		uint num = (uint)(*(int*)t);
		if (num != 0u)
		{
			OLMContact* ptr = (OLMContact*)(void*)num;
			auv(ptr);
			delete((void*)ptr);
		}
	}

	internal static unsafe Module1.OLMAppointmentPtr* bwg(Module1.OLMAppointmentPtr* t, OLMAppointment* ptr)
	{
		*(int*)t = (int)ptr;
		return t;
	}

	/// <summary>
	/// Same as bwd, with dfg as the destructor function.
	/// </summary>
	internal static unsafe void bwh(Module1.OLMAppointmentPtr* t)
	{
		uint num = (uint)(*(int*)t);
		if (num != 0u)
		{
			OLMAppointment* ptr = (OLMAppointment*)(void*)num;
			dfg(ptr);
			delete((void*)ptr);
		}
	}

	internal static unsafe void* bwi(OLMEmailMessage* t, uint flags)
	{
		dfh(t);
		if ((flags & 1u) != 0u)
		{
			delete((void*)t);
		}
		return t;
	}

	internal static unsafe void* bwj(OLMContact* t, uint flags)
	{
		auv(t);
		if ((flags & 1u) != 0u)
		{
			delete((void*)t);
		}
		return t;
	}

	internal static unsafe void* bwk(OLMAppointment* t, uint flags)
	{
		dfg(t);
		if ((flags & 1u) != 0u)
		{
			delete((void*)t);
		}
		return t;
	}

	internal static unsafe std.multimap_wstring_iterator* bwp(std.multimap_wstring* t, std.multimap_wstring_iterator* result)
	{
		*(int*)result = *(int*)((IntPtr)t + 4);
		return result;
	}

	internal static unsafe std.map_wstring_iterator* bwu(std.map_wstring* t, std.map_wstring_iterator* result)
	{
		*(int*)result = *(int*)((IntPtr)t + 4);
		return result;
	}

	/// <summary>
	/// Item count is (last - first) / 32. Example: 96 bytes in use give 3.
	/// </summary>
	internal static unsafe uint bwx(std.vector_PathElement* t)
	{
		return (uint)(*(int*)((IntPtr)t + 4) - *(int*)t) >> 5;
	}

	/// <summary>
	/// No range check is made. _Pos must be below the count from bwx.
	/// </summary>
	internal static unsafe _PathElement* bwy(std.vector_PathElement* t, uint _Pos)
	{
		return (_PathElement*)((int)(_Pos * 32u) + *(int*)t);
	}

	/// <summary>
	/// Appends a copy of _Val to a list of 32-byte _PathElement items whose first, last and end
	/// pointers sit at offsets 0, 4 and 8.
	/// </summary>
	internal static unsafe void bxa(std.vector_PathElement* t, _PathElement* _Val)
	{
		uint num = (uint)(*(int*)((IntPtr)t + 4));
		bool flag;
		// The value to append may live inside this list. Its index is taken before growing,
		// because bye may move the storage, and the pointer is rebuilt from that index afterwards.
		if (!((uint)_Val >= num) && (uint)(*(int*)t) <= (uint)_Val)
		{
			flag = true;
		}
		else
		{
			flag = false;
		}
		if (flag)
		{
			int num2 = (int)((uint)_Val - (uint)(*(int*)t)) >> 5;
			// Growth happens only when last has reached end, meaning no spare slot is left.
			if (num == (uint)(*(int*)((IntPtr)t + 8)))
			{
				bye(t, 1u);
			}
			_PathElement* ptr = (_PathElement*)(num2 * 32 + *(int*)t);
			_PathElement* ptr2 = (_PathElement*)(*(int*)((IntPtr)t + 4));
			_PathElement* ptr3 = ptr2;
			bool flag2 = false;
			// Copies into the slot just past the last item. The last pointer moves on by 32 only
			// after the copy returns, so a throwing copy leaves the count unchanged.
			try
			{
				if (ptr2 == null)
				{
					flag2 = true;
				}
				else
				{
					dfz(ptr2, ptr);
					flag2 = true;
				}
			}
			finally
			{
				// Reached only when dfz threw.
				if (!flag2)
				{
					delete((void*)ptr3, (void*)ptr2);
				}
			}
			*(int*)((IntPtr)t + 4) = *(int*)((IntPtr)t + 4) + 32;
			return;
		}
		if (num == (uint)(*(int*)((IntPtr)t + 8)))
		{
			bye(t, 1u);
		}
		void* ptr4 = (void*)(*(int*)((IntPtr)t + 4));
		_PathElement* ptr5 = (_PathElement*)ptr4;
		bool flag3 = false;
		try
		{
			if (ptr4 == null)
			{
				flag3 = true;
			}
			else
			{
				dfz((_PathElement*)ptr4, _Val);
				flag3 = true;
			}
		}
		finally
		{
			if (!flag3)
			{
				delete((void*)ptr5, ptr4);
			}
		}
		*(int*)((IntPtr)t + 4) = *(int*)((IntPtr)t + 4) + 32;
	}

	internal static unsafe std.map_pair* bxb(std.map_wstring_iterator* t)
	{
		return (std.map_pair*)(*(int*)t + 12);
	}

	internal static unsafe std.map_wstring_iterator* bxc(std.map_wstring_iterator* t)
	{
		bzo((std.map_wstring_unchecked_const_iterator*)t);
		return t;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bxd(std.map_wstring_const_iterator* t, std.map_wstring_const_iterator* _Right)
	{
		return (*(int*)t != *(int*)_Right ? 1 : 0) != 0;
	}

	internal static unsafe std.map_pair* bxe(std.multimap_wstring_iterator* t)
	{
		return (std.map_pair*)(*(int*)t + 12);
	}

	internal static unsafe std.multimap_wstring_iterator* bxf(std.multimap_wstring_iterator* t)
	{
		bzs((std.multimap_wstring_unchecked_const_iterator*)t);
		return t;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bxg(std.multimap_wstring_const_iterator* t, std.multimap_wstring_const_iterator* _Right)
	{
		return (*(int*)t != *(int*)_Right ? 1 : 0) != 0;
	}

	internal static unsafe std.vector_wstring_iterator* bxh(std.vector_wstring* t, std.vector_wstring_iterator* result)
	{
		*(int*)result = *(int*)t;
		return result;
	}

	internal static unsafe std.vector_wstring_iterator* bxi(std.vector_wstring* t, std.vector_wstring_iterator* result)
	{
		*(int*)result = *(int*)((IntPtr)t + 4);
		return result;
	}

	/// <summary>
	/// Appends a copy of a 28-byte string to a list laid out like the one in bxa, with the same
	/// rule for a value that lives inside the list.
	/// </summary>
	internal static unsafe void bxj(std.vector_wstring* t, std.wstring* _Val)
	{
		uint num = (uint)(*(int*)((IntPtr)t + 4));
		bool flag;
		if (!((uint)_Val >= num) && (uint)(*(int*)t) <= (uint)_Val)
		{
			flag = true;
		}
		else
		{
			flag = false;
		}
		if (flag)
		{
			// Elements are 28 bytes, so the index is the byte distance divided by 28.
			nint num2 = ((nint)_Val - (nint)(void*)(*(int*)t)) / 28;
			if (num == (uint)(*(int*)((IntPtr)t + 8)))
			{
				byr(t, 1u);
			}
			std.wstring* ptr = (std.wstring*)(num2 * 28 + (nint)(*(int*)t));
			std.wstring* ptr2 = *(std.wstring**)((IntPtr)t + 4);
			std.wstring* ptr3 = ptr2;
			bool flag2 = false;
			try
			{
				if (ptr2 == null)
				{
					flag2 = true;
				}
				else
				{
					*(int*)((IntPtr)ptr2 + 20) = 7;
					*(int*)((IntPtr)ptr2 + 16) = 0;
					*(short*)ptr2 = 0;
					// The slot is first set up as an empty inline string so blw can assign into
					// it. 0 and uint.MaxValue copy the whole source.
					blw(ptr2, ptr, 0u, uint.MaxValue);
					flag2 = true;
				}
			}
			finally
			{
				if (!flag2)
				{
					delete((void*)ptr3, (void*)ptr2);
				}
			}
			*(int*)((IntPtr)t + 4) = *(int*)((IntPtr)t + 4) + 28;
			return;
		}
		if (num == (uint)(*(int*)((IntPtr)t + 8)))
		{
			byr(t, 1u);
		}
		void* ptr4 = (void*)(*(int*)((IntPtr)t + 4));
		std.wstring* ptr5 = (std.wstring*)ptr4;
		bool flag3 = false;
		try
		{
			if (ptr4 == null)
			{
				flag3 = true;
			}
			else
			{
				*(int*)((IntPtr)ptr4 + 20) = 7;
				*(int*)((IntPtr)ptr4 + 16) = 0;
				*(short*)ptr4 = 0;
				blw((std.wstring*)ptr4, _Val, 0u, uint.MaxValue);
				flag3 = true;
			}
		}
		finally
		{
			if (!flag3)
			{
				delete((void*)ptr5, ptr4);
			}
		}
		*(int*)((IntPtr)t + 4) = *(int*)((IntPtr)t + 4) + 28;
	}

	internal static unsafe std.wstring* bxk(std.vector_wstring_const_iterator* t)
	{
		return (std.wstring*)(*(int*)t);
	}

	/// <summary>
	/// Advances by one 28-byte string.
	/// </summary>
	internal static unsafe std.vector_wstring_const_iterator* bxl(std.vector_wstring_const_iterator* t)
	{
		*(int*)t = *(int*)t + 28;
		return t;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bxm(std.vector_wstring_const_iterator* t, std.vector_wstring_const_iterator* _Right)
	{
		return (*(int*)t != *(int*)_Right ? 1 : 0) != 0;
	}

	internal static unsafe void bxn(std.map_pair* t)
	{
		std.map_pair* ptr = (std.map_pair*)((IntPtr)t + 20);
		if (8u <= *(uint*)ptr)
		{
			delete((void*)(*(int*)t));
		}
		*(int*)ptr = 7;
		*(int*)((IntPtr)t + 16) = 0;
		*(short*)t = 0;
	}

	internal static unsafe void bxo(std.ie* t)
	{
		std.ie* ptr = (std.ie*)((IntPtr)t + 20);
		if (8u <= *(uint*)ptr)
		{
			delete((void*)(*(int*)t));
		}
		*(int*)ptr = 7;
		*(int*)((IntPtr)t + 16) = 0;
		*(short*)t = 0;
	}

	internal static unsafe std.multimap_wstring_nod._Node** bxq(std.multimap_wstring* t)
	{
		return (std.multimap_wstring_nod._Node**)(*(int*)((IntPtr)t + 4));
	}

	internal static unsafe void bxs(std.multimap_wstring_val* t)
	{
		delete((void*)(*(int*)((IntPtr)t + 4)));
	}

	internal static unsafe std.allocator_map_pair* bxt(std.allocator_map_pair* t)
	{
		return t;
	}

	/// <summary>
	/// Less-than for strings: true when _Left orders before _Right under the three-way compare in
	/// ccq.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bxu(std.less_wstring* t, std.wstring* _Left, std.wstring* _Right)
	{
		uint num = (uint)(*(int*)((IntPtr)_Right + 16));
		char* ptr;
		// _Right's characters come from the heap pointer when its capacity is 8 or more, otherwise
		// from its inline buffer.
		if (8u <= *(uint*)((IntPtr)_Right + 20))
		{
			ptr = (char*)(*(int*)_Right);
		}
		else
		{
			ptr = (char*)_Right;
		}
		return ccq(_Left, 0u, (uint)(*(int*)((IntPtr)_Left + 16)), ptr, num) < 0;
	}

	internal static unsafe std.map_wstring_iterator* bxw(std.map_wstring* t, std.map_wstring_iterator* result, std.wstring* _Keyval)
	{
		*(int*)result = (int)bzc(t, _Keyval);
		return result;
	}

	internal static unsafe std.map_wstring_nod._Node** bxx(std.map_wstring* t)
	{
		return (std.map_wstring_nod._Node**)(*(int*)((IntPtr)t + 4));
	}

	internal static unsafe void bxz(std.map_wstring_val* t)
	{
		delete((void*)(*(int*)((IntPtr)t + 4)));
	}

	internal static unsafe std.wstring* bya(std.map_wstring_nod._Node* _Pnode)
	{
		// The node's string value starts at offset 12, after the link pointers at 0, 4 and 8.
		return (std.wstring*)((IntPtr)_Pnode + 12);
	}

	internal static unsafe std.ev* bgz(std.ev* t)
	{
		return t;
	}

	internal static unsafe std.vector_PathElement_iterator* byc(std.vector_PathElement* t, std.vector_PathElement_iterator* result)
	{
		*(int*)result = *(int*)((IntPtr)t + 4);
		return result;
	}

	/// <summary>
	/// True only when _Ptr lies in [first, last), that is, it points at a current item.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool byd(std.vector_PathElement* t, _PathElement* _Ptr)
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

	internal static unsafe void byf(std.vector_PathElement* t, _PathElement* first, _PathElement* last)
	{
	}

	internal static unsafe std.map_wstring_iterator* byg(std.map_wstring_iterator* t, std.map_wstring_nod._Node* _Pnode, std.map_wstring_val* _Plist)
	{
		*(int*)t = (int)_Pnode;
		return t;
	}

	internal static unsafe std.map_pair* byh(std.map_wstring_iterator* t)
	{
		return (std.map_pair*)(*(int*)t + 12);
	}

	internal static unsafe std.map_wstring_const_iterator* byi(std.map_wstring_const_iterator* t)
	{
		bzo((std.map_wstring_unchecked_const_iterator*)t);
		return t;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool byj(std.map_wstring_const_iterator* t, std.map_wstring_const_iterator* _Right)
	{
		return *(int*)t == *(int*)_Right;
	}

	internal static unsafe std.map_wstring_nod._Node* byk(std.map_wstring_unchecked_const_iterator* t)
	{
		return (std.map_wstring_nod._Node*)(*(int*)t);
	}

	internal static unsafe std.multimap_wstring_iterator* bym(std.multimap_wstring_iterator* t, std.multimap_wstring_nod._Node* _Pnode, std.multimap_wstring_val* _Plist)
	{
		*(int*)t = (int)_Pnode;
		return t;
	}

	internal static unsafe std.map_pair* byn(std.multimap_wstring_iterator* t)
	{
		return (std.map_pair*)(*(int*)t + 12);
	}

	internal static unsafe std.multimap_wstring_const_iterator* byo(std.multimap_wstring_const_iterator* t)
	{
		bzs((std.multimap_wstring_unchecked_const_iterator*)t);
		return t;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool byp(std.multimap_wstring_const_iterator* t, std.multimap_wstring_const_iterator* _Right)
	{
		return *(int*)t == *(int*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool byq(std.vector_wstring* t, std.wstring* _Ptr)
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

	internal static unsafe void bys(std.vector_wstring* t, std.wstring* first, std.wstring* last)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool byt(std.vector_wstring_const_iterator* t, std.vector_wstring_const_iterator* _Right)
	{
		return *(int*)t == *(int*)_Right;
	}

	internal static unsafe std.vector_wstring_iterator* byu(std.vector_wstring_iterator* t, std.wstring* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)t = (int)_Parg;
		return t;
	}

	internal static unsafe _PathElement* byv(std.vector_PathElement_iterator* t)
	{
		return (_PathElement*)(*(int*)t);
	}

	internal static unsafe std.multimap_wstring_nod._Node** byz(std.multimap_wstring_nod._Node* _Pnode)
	{
		return (std.multimap_wstring_nod._Node**)_Pnode;
	}

	[SpecialName]
	internal static unsafe std.allocator_map_pair* bxt(std.allocator_map_pair* t, std.allocator_map_pair* right)
	{
		return t;
	}

	internal static unsafe void bza(std.allocator_multimap_wstring_node* t, std.multimap_wstring_nod._Node* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe std.map_wstring_nod._Node** bze(std.map_wstring_nod._Node* _Pnode)
	{
		return (std.map_wstring_nod._Node**)_Pnode;
	}

	internal static unsafe std.map_pair* bzf(std.map_wstring_nod._Node* _Pnode)
	{
		return (std.map_pair*)((IntPtr)_Pnode + 12);
	}

	internal static unsafe void bzg(std.allocator_map_wstring_node* t, std.map_wstring_nod._Node* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Capacity is (end - first) / 32.
	/// </summary>
	internal static unsafe uint bzi(std.vector_PathElement* t)
	{
		return (uint)(*(int*)((IntPtr)t + 8) - *(int*)t) >> 5;
	}

	internal static unsafe uint bzj(std.vector_PathElement* t)
	{
		return 134217727u;
	}

	/// <summary>
	/// Proposes a new capacity that is never below _Count.
	/// </summary>
	internal static unsafe uint bzk(std.vector_PathElement* t, uint _Count)
	{
		uint num = (uint)(*(int*)((IntPtr)t + 8) - *(int*)t) >> 5;
		uint num2 = num >> 1;
		uint num3;
		// Grows by half the current capacity unless that would pass 134217727, the largest count
		// of 32-byte items whose size fits in 32 bits (0xFFFFFFFF / 32). In that case only _Count
		// is used. Example: capacity 10 and _Count 11 give 15; capacity 0 and _Count 1 give 1.
		if (134217727u - num2 < num)
		{
			num3 = 0u;
		}
		else
		{
			num3 = num2 + num;
		}
		uint num4 = num3;
		if (num3 < _Count)
		{
			num4 = _Count;
		}
		return num4;
	}

	internal static unsafe std.map_wstring_const_iterator* bzm(std.map_wstring_const_iterator* t, std.map_wstring_nod._Node* _Pnode, std.map_wstring_val* _Plist)
	{
		*(int*)t = (int)_Pnode;
		return t;
	}

	internal static unsafe std.map_pair* bzn(std.map_wstring_const_iterator* t)
	{
		return (std.map_pair*)(*(int*)t + 12);
	}

	internal static unsafe std.multimap_wstring_const_iterator* bzq(std.multimap_wstring_const_iterator* t, std.multimap_wstring_nod._Node* _Pnode, std.multimap_wstring_val* _Plist)
	{
		*(int*)t = (int)_Pnode;
		return t;
	}

	internal static unsafe std.map_pair* bzr(std.multimap_wstring_const_iterator* t)
	{
		return (std.map_pair*)(*(int*)t + 12);
	}

	/// <summary>
	/// Capacity in 28-byte strings.
	/// </summary>
	internal static unsafe uint bzu(std.vector_wstring* t)
	{
		return (uint)(*(int*)((IntPtr)t + 8) - *(int*)t) / 28u;
	}

	/// <summary>
	/// Count of 28-byte strings.
	/// </summary>
	internal static unsafe uint bzv(std.vector_wstring* t)
	{
		return (uint)(*(int*)((IntPtr)t + 4) - *(int*)t) / 28u;
	}

	internal static unsafe uint bzw(std.vector_wstring* t)
	{
		return 153391689u;
	}

	internal static unsafe uint bzx(std.vector_wstring* t, uint _Count)
	{
		uint num = (uint)(*(int*)((IntPtr)t + 8) - *(int*)t) / 28u;
		uint num2 = num >> 1;
		uint num3;
		// Same rule for 28-byte strings, where 153391689 is 0xFFFFFFFF / 28 rounded down. Example:
		// capacity 4 and _Count 5 give 6.
		if (153391689u - num2 < num)
		{
			num3 = 0u;
		}
		else
		{
			num3 = num2 + num;
		}
		uint num4 = num3;
		if (num3 < _Count)
		{
			num4 = _Count;
		}
		return num4;
	}

	internal static unsafe std.vector_wstring_const_iterator* bzz(std.vector_wstring_const_iterator* t, std.wstring* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)t = (int)_Parg;
		return t;
	}

	internal static unsafe void caa(std.vector_wstring_const_iterator* t, std.vector_wstring_const_iterator* right)
	{
	}

	internal static unsafe std.vector_PathElement_iterator* cab(std.vector_PathElement_iterator* t, _PathElement* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)t = (int)_Parg;
		return t;
	}

	/// <summary>
	/// Steps back _Off items of 32 bytes. A negative _Off steps forward.
	/// </summary>
	internal static unsafe std.vector_PathElement_iterator* cac(std.vector_PathElement_iterator* t, int _Off)
	{
		*(int*)t = *(int*)t + _Off * -32;
		return t;
	}

	internal static unsafe _PathElement* cad(std.vector_PathElement_const_iterator* t)
	{
		return (_PathElement*)(*(int*)t);
	}

	internal static unsafe sbyte* caf(std.multimap_wstring_nod._Node* _Pnode)
	{
		return (sbyte*)_Pnode + 44;
	}

	/// <summary>
	/// A nonzero byte here marks the sentinel node. The walks in cbf and cbm stop on it.
	/// </summary>
	internal static unsafe sbyte* cag(std.multimap_wstring_nod._Node* _Pnode)
	{
		return (sbyte*)_Pnode + 45;
	}

	internal static unsafe std.multimap_wstring_nod._Node** cah(std.multimap_wstring_nod._Node* _Pnode)
	{
		return (std.multimap_wstring_nod._Node**)((IntPtr)_Pnode + 4);
	}

	internal static unsafe std.multimap_wstring_nod._Node** cai(std.multimap_wstring_nod._Node* _Pnode)
	{
		return (std.multimap_wstring_nod._Node**)((IntPtr)_Pnode + 8);
	}

	internal static unsafe std.map_pair* caj(std.multimap_wstring_nod._Node* _Pnode)
	{
		return (std.map_pair*)((IntPtr)_Pnode + 12);
	}

	internal static unsafe std.multimap_wstring_nod* cal(std.multimap_wstring_nod* t, std.less_wstring* _Parg, std.allocator_map_pair* _Al)
	{
		std.less_wstring comp = *_Parg;
		return t;
	}

	internal static unsafe std.multimap_wstring_nod._Node* cam(std.allocator_multimap_wstring_node* t, uint _Count)
	{
		return cck(_Count, null);
	}

	internal static unsafe std.map_wstring_nod._Node** cao(std.map_wstring* t)
	{
		return (std.map_wstring_nod._Node**)(*(int*)((IntPtr)t + 4) + 4);
	}

	internal static unsafe sbyte* cap(std.map_wstring_nod._Node* _Pnode)
	{
		return (sbyte*)_Pnode + 44;
	}

	internal static unsafe sbyte* caq(std.map_wstring_nod._Node* _Pnode)
	{
		return (sbyte*)_Pnode + 45;
	}

	internal static unsafe std.map_wstring_nod._Node** car(std.map_wstring_nod._Node* _Pnode)
	{
		return (std.map_wstring_nod._Node**)((IntPtr)_Pnode + 4);
	}

	internal static unsafe std.map_wstring_nod._Node** cas(std.map_wstring_nod._Node* _Pnode)
	{
		return (std.map_wstring_nod._Node**)((IntPtr)_Pnode + 8);
	}

	internal static unsafe std.map_wstring_nod* cau(std.map_wstring_nod* t, std.less_wstring* _Parg, std.allocator_map_pair* _Al)
	{
		std.less_wstring comp = *_Parg;
		return t;
	}

	internal static unsafe std.map_wstring_nod._Node* cav(std.allocator_map_wstring_node* t, uint _Count)
	{
		return ccm(_Count, null);
	}

	/// <summary>
	/// Runs cgr on each item in [_First, _Last). An empty range does nothing, and no memory is
	/// freed here.
	/// </summary>
	internal static unsafe void caw(std.vector_PathElement* t, _PathElement* _First, _PathElement* _Last)
	{
		if (_First != _Last)
		{
			_PathElement* ptr = _First;
			do
			{
				cgr(ptr);
				ptr++;
			}
			while (ptr != _Last);
		}
	}

	internal static unsafe void cax(std.allocator_PathElement* t, _PathElement* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe _PathElement* cay(std.allocator_PathElement* t, uint _Count)
	{
		return cco(_Count, null);
	}

	internal static unsafe uint caz(std.allocator_PathElement* t)
	{
		return 134217727u;
	}

	internal static unsafe std.map_wstring_unchecked_const_iterator* cba(std.map_wstring_unchecked_const_iterator* t, std.map_wstring_nod._Node* _Pnode, std.map_wstring_val* _Plist)
	{
		*(int*)t = (int)_Pnode;
		return t;
	}

	internal static unsafe std.multimap_wstring_unchecked_const_iterator* cbb(std.multimap_wstring_unchecked_const_iterator* t, std.multimap_wstring_nod._Node* _Pnode, std.multimap_wstring_val* _Plist)
	{
		*(int*)t = (int)_Pnode;
		return t;
	}

	internal static unsafe std.wstring* cbc(std.allocator_wstring* t, uint _Count)
	{
		return ccp(_Count, null);
	}

	internal static unsafe std.vector_PathElement_iterator* cbd(std.vector_PathElement_iterator* t, int _Off)
	{
		*(int*)t = *(int*)t + _Off * 32;
		return t;
	}

	internal static unsafe std.vector_PathElement_const_iterator* cbe(std.vector_PathElement_const_iterator* t, _PathElement* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)t = (int)_Parg;
		return t;
	}

	/// <summary>
	/// Frees a whole subtree. The loop walks the child at offset 0 and recurses into the child at
	/// offset 8, so call depth stays within the tree height. A nonzero byte at offset 45 marks the
	/// sentinel where the walk stops, so a sentinel root frees nothing.
	/// </summary>
	internal static unsafe void cbf(std.multimap_wstring* t, std.multimap_wstring_nod._Node* _Rootnode)
	{
		std.multimap_wstring_nod._Node* ptr = _Rootnode;
		if (*(sbyte*)((IntPtr)_Rootnode + 45) == 0)
		{
			do
			{
				cbf(t, (std.multimap_wstring_nod._Node*)(*(int*)((IntPtr)ptr + 8)));
				// The next node is read before this node is deleted.
				ptr = (std.multimap_wstring_nod._Node*)(*(int*)ptr);
				// The node's string value at offset 12 is reset before the node's memory goes.
				std.map_pair* ptr2 = (std.map_pair*)((IntPtr)_Rootnode + 12);
				std.map_pair* ptr3 = (std.map_pair*)((IntPtr)ptr2 + 20);
				if (8u <= *(uint*)ptr3)
				{
					delete((void*)(*(int*)ptr2));
				}
				*(int*)ptr3 = 7;
				*(int*)((IntPtr)ptr2 + 16) = 0;
				*(short*)ptr2 = 0;
				delete((void*)_Rootnode);
				_Rootnode = ptr;
			}
			while (*(sbyte*)((IntPtr)ptr + 45) == 0);
		}
	}

	internal static unsafe std.multimap_wstring_nod._Node** cbh(std.multimap_wstring* t)
	{
		return (std.multimap_wstring_nod._Node**)(*(int*)((IntPtr)t + 4) + 8);
	}

	internal static unsafe std.multimap_wstring_nod._Node** cbi(std.multimap_wstring* t)
	{
		return (std.multimap_wstring_nod._Node**)(*(int*)((IntPtr)t + 4) + 4);
	}

	internal static unsafe std.multimap_wstring_traits* cbl(std.multimap_wstring_traits* t, std.less_wstring _Parg)
	{
		return t;
	}

	/// <summary>
	/// Same subtree free as cbf, for the other node type.
	/// </summary>
	internal static unsafe void cbm(std.map_wstring* t, std.map_wstring_nod._Node* _Rootnode)
	{
		std.map_wstring_nod._Node* ptr = _Rootnode;
		if (*(sbyte*)((IntPtr)_Rootnode + 45) == 0)
		{
			do
			{
				cbm(t, (std.map_wstring_nod._Node*)(*(int*)((IntPtr)ptr + 8)));
				ptr = (std.map_wstring_nod._Node*)(*(int*)ptr);
				std.map_pair* ptr2 = (std.map_pair*)((IntPtr)_Rootnode + 12);
				std.map_pair* ptr3 = (std.map_pair*)((IntPtr)ptr2 + 20);
				if (8u <= *(uint*)ptr3)
				{
					delete((void*)(*(int*)ptr2));
				}
				*(int*)ptr3 = 7;
				*(int*)((IntPtr)ptr2 + 16) = 0;
				*(short*)ptr2 = 0;
				delete((void*)_Rootnode);
				_Rootnode = ptr;
			}
			while (*(sbyte*)((IntPtr)ptr + 45) == 0);
		}
	}

	internal static unsafe std.map_wstring_nod._Node** cbo(std.map_wstring* t)
	{
		return (std.map_wstring_nod._Node**)(*(int*)((IntPtr)t + 4) + 8);
	}

	internal static unsafe std.map_wstring_traits* cbr(std.map_wstring_traits* t, std.less_wstring _Parg)
	{
		return t;
	}

	internal static unsafe std.multimap_wstring_nod._Node* cbs(std.multimap_wstring_unchecked_const_iterator* t)
	{
		return (std.multimap_wstring_nod._Node*)(*(int*)t);
	}

	internal static unsafe std.vector_PathElement_const_iterator* cbt(std.vector_PathElement_const_iterator* t, int _Off)
	{
		*(int*)t = *(int*)t + _Off * 32;
		return t;
	}

	/// <summary>
	/// cdh builds the node from _Val, then ccs links it in at _Where and fills result.
	/// </summary>
	internal static unsafe std.map_wstring_iterator* cbw(std.map_wstring* t, std.map_wstring_iterator* result, std.map_wstring_const_iterator _Where, std.map_pair* _Val)
	{
		ccs(t, result, _Where, cdh((std.map_wstring_val*)t, _Val));
		return result;
	}

	internal static unsafe _PathElement* cbx(_PathElement* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copies into _Pdest with dfz. A null destination is skipped, and the delete runs only if dfz
	/// throws.
	/// </summary>
	internal static unsafe void cby(std.allocator_PathElement* _Alval, _PathElement* _Pdest, _PathElement* _Src)
	{
		_PathElement* ptr = _Pdest;
		bool flag = false;
		try
		{
			if (_Pdest == null)
			{
				flag = true;
			}
			else
			{
				dfz(_Pdest, _Src);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Pdest);
			}
		}
	}

	internal static unsafe void cbz(std.allocator_PathElement* _Alval, _PathElement* _Pdest, _PathElement* _Src)
	{
		void* ptr = (void*)_Pdest;
		_PathElement* ptr2 = _Pdest;
		bool flag = false;
		try
		{
			if (_Pdest == null)
			{
				flag = true;
			}
			else
			{
				dfz(_Pdest, _Src);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr2, ptr);
			}
		}
	}

	internal static unsafe std.wstring* cca(std.wstring* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copy-constructs a string into _Pdest. A null slot is left alone, and the delete runs only if
	/// blw throws.
	/// </summary>
	internal static unsafe void ccb(std.allocator_wstring* _Alval, std.wstring* _Pdest, std.wstring* _Src)
	{
		std.wstring* ptr = _Pdest;
		bool flag = false;
		try
		{
			if (_Pdest == null)
			{
				flag = true;
			}
			else
			{
				*(int*)((IntPtr)_Pdest + 20) = 7;
				*(int*)((IntPtr)_Pdest + 16) = 0;
				*(short*)_Pdest = 0;
				blw(_Pdest, _Src, 0u, uint.MaxValue);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Pdest);
			}
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ccc(std.wstring* _Left, std.wstring* _Right)
	{
		uint num = (uint)(*(int*)((IntPtr)_Right + 16));
		char* ptr;
		if (8u <= *(uint*)((IntPtr)_Right + 20))
		{
			ptr = (char*)(*(int*)_Right);
		}
		else
		{
			ptr = (char*)_Right;
		}
		return ccq(_Left, 0u, (uint)(*(int*)((IntPtr)_Left + 16)), ptr, num) < 0;
	}

	internal static unsafe std.wstring* ccd(std.map_pair* _Val)
	{
		return (std.wstring*)_Val;
	}

	internal static unsafe OLMArchiveEntry** cce(OLMArchiveEntry** _Arg)
	{
		return _Arg;
	}

	internal static unsafe _PathElement* ccf(std.vector_PathElement* t, _PathElement* _First, _PathElement* _Last, _PathElement* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return cek(_First, _Last, _Ptr, (std.allocator_PathElement*)((IntPtr)t + 12), null, tag);
	}

	internal static unsafe std.wstring* ccg(std.vector_wstring* t, std.wstring* _First, std.wstring* _Last, std.wstring* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return cem(_First, _Last, _Ptr, (std.allocator_wstring*)((IntPtr)t + 12), null, tag);
	}

	internal static unsafe std.map_pair* cch(std.map_pair* _Val)
	{
		return _Val;
	}

	internal static unsafe void cci(std.allocator_map_pair* _Alval, std.map_pair* _Pdest)
	{
		std.map_pair* ptr = (std.map_pair*)((IntPtr)_Pdest + 20);
		if (8u <= *(uint*)ptr)
		{
			delete((void*)(*(int*)_Pdest));
		}
		*(int*)ptr = 7;
		*(int*)((IntPtr)_Pdest + 16) = 0;
		*(short*)_Pdest = 0;
	}

	internal static unsafe std.allocator_multimap_wstring_node* ccj(std.allocator_multimap_wstring_node* t, std.allocator_map_pair* allocator)
	{
		return t;
	}

	internal static unsafe std.allocator_map_wstring_node* ccl(std.allocator_map_wstring_node* t, std.allocator_map_pair* allocator)
	{
		return t;
	}

	internal static unsafe void ccn(_PathElement* _First, _PathElement* _Last, std.allocator_PathElement* _Al)
	{
		if (_First != _Last)
		{
			_PathElement* ptr = _First;
			do
			{
				cgr(ptr);
				ptr++;
			}
			while (ptr != _Last);
		}
	}

	/// <summary>
	/// Three-way compare of two whole strings. The sign of the result gives the order.
	/// </summary>
	internal static unsafe int ccq(std.wstring* t, std.wstring* _Right)
	{
		uint num = (uint)(*(int*)((IntPtr)_Right + 16));
		char* ptr;
		if (8u <= *(uint*)((IntPtr)_Right + 20))
		{
			ptr = (char*)(*(int*)_Right);
		}
		else
		{
			ptr = (char*)_Right;
		}
		return ccq(t, 0u, (uint)(*(int*)((IntPtr)t + 16)), ptr, num);
	}

	internal static unsafe void ccr(std.allocator_map_pair* t, std.map_pair* _Ptr)
	{
		std.map_pair* ptr = (std.map_pair*)((IntPtr)_Ptr + 20);
		if (8u <= *(uint*)ptr)
		{
			delete((void*)(*(int*)_Ptr));
		}
		*(int*)ptr = 7;
		*(int*)((IntPtr)_Ptr + 16) = 0;
		*(short*)_Ptr = 0;
	}

	internal static unsafe void cct(std.allocator_PathElement* t, _PathElement* _Ptr, _PathElement* _Val)
	{
		void* ptr = (void*)_Ptr;
		_PathElement* ptr2 = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				dfz(_Ptr, _Val);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr2, ptr);
			}
		}
	}

	/// <summary>
	/// The tree's element count is kept at offset 8.
	/// </summary>
	internal static unsafe uint ccu(std.map_wstring* t)
	{
		return (uint)(*(int*)((IntPtr)t + 8));
	}

	internal static unsafe std.map_wstring_const_iterator* bzm(std.map_wstring_const_iterator* t)
	{
		*(int*)t = 0;
		return t;
	}

	internal static unsafe std.map_wstring_const_iterator* ccw(std.map_wstring_const_iterator* t)
	{
		ccz((std.map_wstring_unchecked_const_iterator*)t);
		return t;
	}

	internal static unsafe uint ccx(std.map_wstring* t)
	{
		return 134217727u;
	}

	internal static unsafe std.map_wstring_iterator* ccy(std.map_wstring_iterator* t)
	{
		ccz((std.map_wstring_unchecked_const_iterator*)t);
		return t;
	}

	internal static unsafe std.map_wstring_unchecked_const_iterator* cba(std.map_wstring_unchecked_const_iterator* t)
	{
		*(int*)t = 0;
		return t;
	}

	internal static unsafe uint cdb(std.allocator_map_pair* t)
	{
		return 134217727u;
	}
}
