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
	internal static unsafe void bvt(std.gl* _Alval, std.fe* _Pdest)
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

	internal static unsafe FLATENTRY** bvv(FLATENTRY** _First, FLATENTRY** _Last, FLATENTRY** _Dest, std.ha* __unnamed003, FLATENTRY** __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005)
	{
		// Uses memmove so overlapping ranges copy correctly. The byte count is the distance
		// rounded down to whole 4-byte entries. Example: 3 entries give 12 bytes, and the return
		// is _Dest plus 12 bytes.
		uint num = (uint)(((byte*)_Last - (byte*)_First >> 2) * 4);
		return (FLATENTRY**)((byte*)memmove((void*)_Dest, (void*)_First, num) + (int)num);
	}

	internal static unsafe void bvw(std.gl* t, std.fe* _Ptr)
	{
		if (8u <= *(uint*)((IntPtr)_Ptr + 20))
		{
			delete((void*)(*(int*)_Ptr));
		}
		*(int*)((IntPtr)_Ptr + 20) = 7;
		*(int*)((IntPtr)_Ptr + 16) = 0;
		*(short*)_Ptr = 0;
	}

	internal static unsafe void bvx(std.fe* _Ptr)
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
	internal static unsafe void* bvz(std.fe* t, uint flags)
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
	internal static unsafe std.fe* boe(std.fe* t, char* _Ptr)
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
	internal static unsafe std.fe* blo(std.fe* t, std.fe* _Right)
	{
		return blw(t, _Right, 0u, uint.MaxValue);
	}

	/// <summary>
	/// The holder takes over this pointer and frees it in bwd.
	/// </summary>
	internal static unsafe Module1.hk* bwc(Module1.hk* t, OLMEmailMessage* ptr)
	{
		*(int*)t = (int)ptr;
		return t;
	}

	/// <summary>
	/// A null pointer is skipped. Otherwise dfh runs before the memory is freed, and that order
	/// must stay.
	/// </summary>
	internal static unsafe void bwd(Module1.hk* t)
	{
		uint num = (uint)(*(int*)t);
		if (num != 0u)
		{
			OLMEmailMessage* ptr = (OLMEmailMessage*)(void*)num;
			dfh(ptr);
			delete((void*)ptr);
		}
	}

	internal static unsafe Module1.hl* bwe(Module1.hl* t, OLMContact* ptr)
	{
		*(int*)t = (int)ptr;
		return t;
	}

	/// <summary>
	/// Same as bwd, with auv as the destructor function.
	/// </summary>
	internal static unsafe void bwf(Module1.hl* t)
	{
		uint num = (uint)(*(int*)t);
		if (num != 0u)
		{
			OLMContact* ptr = (OLMContact*)(void*)num;
			auv(ptr);
			delete((void*)ptr);
		}
	}

	internal static unsafe Module1.hm* bwg(Module1.hm* t, OLMAppointment* ptr)
	{
		*(int*)t = (int)ptr;
		return t;
	}

	/// <summary>
	/// Same as bwd, with dfg as the destructor function.
	/// </summary>
	internal static unsafe void bwh(Module1.hm* t)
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

	internal static unsafe std.hy* bwp(std.hx* t, std.hy* result)
	{
		*(int*)result = *(int*)((IntPtr)t + 4);
		return result;
	}

	internal static unsafe std.fi* bwu(std.hz* t, std.fi* result)
	{
		*(int*)result = *(int*)((IntPtr)t + 4);
		return result;
	}

	/// <summary>
	/// Item count is (last - first) / 32. Example: 96 bytes in use give 3.
	/// </summary>
	internal static unsafe uint bwx(std.hs* t)
	{
		return (uint)(*(int*)((IntPtr)t + 4) - *(int*)t) >> 5;
	}

	/// <summary>
	/// No range check is made. _Pos must be below the count from bwx.
	/// </summary>
	internal static unsafe _PathElement* bwy(std.hs* t, uint _Pos)
	{
		return (_PathElement*)((int)(_Pos * 32u) + *(int*)t);
	}

	/// <summary>
	/// Appends a copy of _Val to a list of 32-byte _PathElement items whose first, last and end
	/// pointers sit at offsets 0, 4 and 8.
	/// </summary>
	internal static unsafe void bxa(std.hs* t, _PathElement* _Val)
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

	internal static unsafe std.ia* bxb(std.fi* t)
	{
		return (std.ia*)(*(int*)t + 12);
	}

	internal static unsafe std.fi* bxc(std.fi* t)
	{
		bzo((std.iq*)t);
		return t;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bxd(std.hp* t, std.hp* _Right)
	{
		return (*(int*)t != *(int*)_Right ? 1 : 0) != 0;
	}

	internal static unsafe std.ia* bxe(std.hy* t)
	{
		return (std.ia*)(*(int*)t + 12);
	}

	internal static unsafe std.hy* bxf(std.hy* t)
	{
		bzs((std.iu*)t);
		return t;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bxg(std.hq* t, std.hq* _Right)
	{
		return (*(int*)t != *(int*)_Right ? 1 : 0) != 0;
	}

	internal static unsafe std.ib* bxh(std.gx* t, std.ib* result)
	{
		*(int*)result = *(int*)t;
		return result;
	}

	internal static unsafe std.ib* bxi(std.gx* t, std.ib* result)
	{
		*(int*)result = *(int*)((IntPtr)t + 4);
		return result;
	}

	/// <summary>
	/// Appends a copy of a 28-byte string to a list laid out like the one in bxa, with the same
	/// rule for a value that lives inside the list.
	/// </summary>
	internal static unsafe void bxj(std.gx* t, std.fe* _Val)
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
			std.fe* ptr = (std.fe*)(num2 * 28 + (nint)(*(int*)t));
			std.fe* ptr2 = *(std.fe**)((IntPtr)t + 4);
			std.fe* ptr3 = ptr2;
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
		std.fe* ptr5 = (std.fe*)ptr4;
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
				blw((std.fe*)ptr4, _Val, 0u, uint.MaxValue);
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

	internal static unsafe std.fe* bxk(std.ic* t)
	{
		return (std.fe*)(*(int*)t);
	}

	/// <summary>
	/// Advances by one 28-byte string.
	/// </summary>
	internal static unsafe std.ic* bxl(std.ic* t)
	{
		*(int*)t = *(int*)t + 28;
		return t;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bxm(std.ic* t, std.ic* _Right)
	{
		return (*(int*)t != *(int*)_Right ? 1 : 0) != 0;
	}

	internal static unsafe void bxn(std.ia* t)
	{
		std.ia* ptr = (std.ia*)((IntPtr)t + 20);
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

	internal static unsafe std.ik._Node** bxq(std.hx* t)
	{
		return (std.ik._Node**)(*(int*)((IntPtr)t + 4));
	}

	internal static unsafe void bxs(std.il* t)
	{
		delete((void*)(*(int*)((IntPtr)t + 4)));
	}

	internal static unsafe std.ig* bxt(std.ig* t)
	{
		return t;
	}

	/// <summary>
	/// Less-than for strings: true when _Left orders before _Right under the three-way compare in
	/// ccq.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bxu(std.hr* t, std.fe* _Left, std.fe* _Right)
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

	internal static unsafe std.fi* bxw(std.hz* t, std.fi* result, std.fe* _Keyval)
	{
		*(int*)result = (int)bzc(t, _Keyval);
		return result;
	}

	internal static unsafe std.im._Node** bxx(std.hz* t)
	{
		return (std.im._Node**)(*(int*)((IntPtr)t + 4));
	}

	internal static unsafe void bxz(std.io* t)
	{
		delete((void*)(*(int*)((IntPtr)t + 4)));
	}

	internal static unsafe std.fe* bya(std.im._Node* _Pnode)
	{
		// The node's string value starts at offset 12, after the link pointers at 0, 4 and 8.
		return (std.fe*)((IntPtr)_Pnode + 12);
	}

	internal static unsafe std.ev* bgz(std.ev* t)
	{
		return t;
	}

	internal static unsafe std.ip* byc(std.hs* t, std.ip* result)
	{
		*(int*)result = *(int*)((IntPtr)t + 4);
		return result;
	}

	/// <summary>
	/// True only when _Ptr lies in [first, last), that is, it points at a current item.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool byd(std.hs* t, _PathElement* _Ptr)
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

	internal static unsafe void byf(std.hs* t, _PathElement* first, _PathElement* last)
	{
	}

	internal static unsafe std.fi* byg(std.fi* t, std.im._Node* _Pnode, std.io* _Plist)
	{
		*(int*)t = (int)_Pnode;
		return t;
	}

	internal static unsafe std.ia* byh(std.fi* t)
	{
		return (std.ia*)(*(int*)t + 12);
	}

	internal static unsafe std.hp* byi(std.hp* t)
	{
		bzo((std.iq*)t);
		return t;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool byj(std.hp* t, std.hp* _Right)
	{
		return *(int*)t == *(int*)_Right;
	}

	internal static unsafe std.im._Node* byk(std.iq* t)
	{
		return (std.im._Node*)(*(int*)t);
	}

	internal static unsafe std.hy* bym(std.hy* t, std.ik._Node* _Pnode, std.il* _Plist)
	{
		*(int*)t = (int)_Pnode;
		return t;
	}

	internal static unsafe std.ia* byn(std.hy* t)
	{
		return (std.ia*)(*(int*)t + 12);
	}

	internal static unsafe std.hq* byo(std.hq* t)
	{
		bzs((std.iu*)t);
		return t;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool byp(std.hq* t, std.hq* _Right)
	{
		return *(int*)t == *(int*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool byq(std.gx* t, std.fe* _Ptr)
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

	internal static unsafe void bys(std.gx* t, std.fe* first, std.fe* last)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool byt(std.ic* t, std.ic* _Right)
	{
		return *(int*)t == *(int*)_Right;
	}

	internal static unsafe std.ib* byu(std.ib* t, std.fe* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)t = (int)_Parg;
		return t;
	}

	internal static unsafe _PathElement* byv(std.ip* t)
	{
		return (_PathElement*)(*(int*)t);
	}

	internal static unsafe std.ik._Node** byz(std.ik._Node* _Pnode)
	{
		return (std.ik._Node**)_Pnode;
	}

	[SpecialName]
	internal static unsafe std.ig* bxt(std.ig* t, std.ig* right)
	{
		return t;
	}

	internal static unsafe void bza(std.ir* t, std.ik._Node* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe std.im._Node** bze(std.im._Node* _Pnode)
	{
		return (std.im._Node**)_Pnode;
	}

	internal static unsafe std.ia* bzf(std.im._Node* _Pnode)
	{
		return (std.ia*)((IntPtr)_Pnode + 12);
	}

	internal static unsafe void bzg(std.it* t, std.im._Node* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Capacity is (end - first) / 32.
	/// </summary>
	internal static unsafe uint bzi(std.hs* t)
	{
		return (uint)(*(int*)((IntPtr)t + 8) - *(int*)t) >> 5;
	}

	internal static unsafe uint bzj(std.hs* t)
	{
		return 134217727u;
	}

	/// <summary>
	/// Proposes a new capacity that is never below _Count.
	/// </summary>
	internal static unsafe uint bzk(std.hs* t, uint _Count)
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

	internal static unsafe std.hp* bzm(std.hp* t, std.im._Node* _Pnode, std.io* _Plist)
	{
		*(int*)t = (int)_Pnode;
		return t;
	}

	internal static unsafe std.ia* bzn(std.hp* t)
	{
		return (std.ia*)(*(int*)t + 12);
	}

	internal static unsafe std.hq* bzq(std.hq* t, std.ik._Node* _Pnode, std.il* _Plist)
	{
		*(int*)t = (int)_Pnode;
		return t;
	}

	internal static unsafe std.ia* bzr(std.hq* t)
	{
		return (std.ia*)(*(int*)t + 12);
	}

	/// <summary>
	/// Capacity in 28-byte strings.
	/// </summary>
	internal static unsafe uint bzu(std.gx* t)
	{
		return (uint)(*(int*)((IntPtr)t + 8) - *(int*)t) / 28u;
	}

	/// <summary>
	/// Count of 28-byte strings.
	/// </summary>
	internal static unsafe uint bzv(std.gx* t)
	{
		return (uint)(*(int*)((IntPtr)t + 4) - *(int*)t) / 28u;
	}

	internal static unsafe uint bzw(std.gx* t)
	{
		return 153391689u;
	}

	internal static unsafe uint bzx(std.gx* t, uint _Count)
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

	internal static unsafe std.ic* bzz(std.ic* t, std.fe* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)t = (int)_Parg;
		return t;
	}

	internal static unsafe void caa(std.ic* t, std.ic* right)
	{
	}

	internal static unsafe std.ip* cab(std.ip* t, _PathElement* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)t = (int)_Parg;
		return t;
	}

	/// <summary>
	/// Steps back _Off items of 32 bytes. A negative _Off steps forward.
	/// </summary>
	internal static unsafe std.ip* cac(std.ip* t, int _Off)
	{
		*(int*)t = *(int*)t + _Off * -32;
		return t;
	}

	internal static unsafe _PathElement* cad(std.iv* t)
	{
		return (_PathElement*)(*(int*)t);
	}

	internal static unsafe sbyte* caf(std.ik._Node* _Pnode)
	{
		return (sbyte*)_Pnode + 44;
	}

	/// <summary>
	/// A nonzero byte here marks the sentinel node. The walks in cbf and cbm stop on it.
	/// </summary>
	internal static unsafe sbyte* cag(std.ik._Node* _Pnode)
	{
		return (sbyte*)_Pnode + 45;
	}

	internal static unsafe std.ik._Node** cah(std.ik._Node* _Pnode)
	{
		return (std.ik._Node**)((IntPtr)_Pnode + 4);
	}

	internal static unsafe std.ik._Node** cai(std.ik._Node* _Pnode)
	{
		return (std.ik._Node**)((IntPtr)_Pnode + 8);
	}

	internal static unsafe std.ia* caj(std.ik._Node* _Pnode)
	{
		return (std.ia*)((IntPtr)_Pnode + 12);
	}

	internal static unsafe std.ik* cal(std.ik* t, std.hr* _Parg, std.ig* _Al)
	{
		std.hr hr = *_Parg;
		return t;
	}

	internal static unsafe std.ik._Node* cam(std.ir* t, uint _Count)
	{
		return cck(_Count, null);
	}

	internal static unsafe std.im._Node** cao(std.hz* t)
	{
		return (std.im._Node**)(*(int*)((IntPtr)t + 4) + 4);
	}

	internal static unsafe sbyte* cap(std.im._Node* _Pnode)
	{
		return (sbyte*)_Pnode + 44;
	}

	internal static unsafe sbyte* caq(std.im._Node* _Pnode)
	{
		return (sbyte*)_Pnode + 45;
	}

	internal static unsafe std.im._Node** car(std.im._Node* _Pnode)
	{
		return (std.im._Node**)((IntPtr)_Pnode + 4);
	}

	internal static unsafe std.im._Node** cas(std.im._Node* _Pnode)
	{
		return (std.im._Node**)((IntPtr)_Pnode + 8);
	}

	internal static unsafe std.im* cau(std.im* t, std.hr* _Parg, std.ig* _Al)
	{
		std.hr hr = *_Parg;
		return t;
	}

	internal static unsafe std.im._Node* cav(std.it* t, uint _Count)
	{
		return ccm(_Count, null);
	}

	/// <summary>
	/// Runs cgr on each item in [_First, _Last). An empty range does nothing, and no memory is
	/// freed here.
	/// </summary>
	internal static unsafe void caw(std.hs* t, _PathElement* _First, _PathElement* _Last)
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

	internal static unsafe void cax(std.iw* t, _PathElement* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe _PathElement* cay(std.iw* t, uint _Count)
	{
		return cco(_Count, null);
	}

	internal static unsafe uint caz(std.iw* t)
	{
		return 134217727u;
	}

	internal static unsafe std.iq* cba(std.iq* t, std.im._Node* _Pnode, std.io* _Plist)
	{
		*(int*)t = (int)_Pnode;
		return t;
	}

	internal static unsafe std.iu* cbb(std.iu* t, std.ik._Node* _Pnode, std.il* _Plist)
	{
		*(int*)t = (int)_Pnode;
		return t;
	}

	internal static unsafe std.fe* cbc(std.gl* t, uint _Count)
	{
		return ccp(_Count, null);
	}

	internal static unsafe std.ip* cbd(std.ip* t, int _Off)
	{
		*(int*)t = *(int*)t + _Off * 32;
		return t;
	}

	internal static unsafe std.iv* cbe(std.iv* t, _PathElement* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)t = (int)_Parg;
		return t;
	}

	/// <summary>
	/// Frees a whole subtree. The loop walks the child at offset 0 and recurses into the child at
	/// offset 8, so call depth stays within the tree height. A nonzero byte at offset 45 marks the
	/// sentinel where the walk stops, so a sentinel root frees nothing.
	/// </summary>
	internal static unsafe void cbf(std.hx* t, std.ik._Node* _Rootnode)
	{
		std.ik._Node* ptr = _Rootnode;
		if (*(sbyte*)((IntPtr)_Rootnode + 45) == 0)
		{
			do
			{
				cbf(t, (std.ik._Node*)(*(int*)((IntPtr)ptr + 8)));
				// The next node is read before this node is deleted.
				ptr = (std.ik._Node*)(*(int*)ptr);
				// The node's string value at offset 12 is reset before the node's memory goes.
				std.ia* ptr2 = (std.ia*)((IntPtr)_Rootnode + 12);
				std.ia* ptr3 = (std.ia*)((IntPtr)ptr2 + 20);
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

	internal static unsafe std.ik._Node** cbh(std.hx* t)
	{
		return (std.ik._Node**)(*(int*)((IntPtr)t + 4) + 8);
	}

	internal static unsafe std.ik._Node** cbi(std.hx* t)
	{
		return (std.ik._Node**)(*(int*)((IntPtr)t + 4) + 4);
	}

	internal static unsafe std.iy* cbl(std.iy* t, std.hr _Parg)
	{
		return t;
	}

	/// <summary>
	/// Same subtree free as cbf, for the other node type.
	/// </summary>
	internal static unsafe void cbm(std.hz* t, std.im._Node* _Rootnode)
	{
		std.im._Node* ptr = _Rootnode;
		if (*(sbyte*)((IntPtr)_Rootnode + 45) == 0)
		{
			do
			{
				cbm(t, (std.im._Node*)(*(int*)((IntPtr)ptr + 8)));
				ptr = (std.im._Node*)(*(int*)ptr);
				std.ia* ptr2 = (std.ia*)((IntPtr)_Rootnode + 12);
				std.ia* ptr3 = (std.ia*)((IntPtr)ptr2 + 20);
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

	internal static unsafe std.im._Node** cbo(std.hz* t)
	{
		return (std.im._Node**)(*(int*)((IntPtr)t + 4) + 8);
	}

	internal static unsafe std.iz* cbr(std.iz* t, std.hr _Parg)
	{
		return t;
	}

	internal static unsafe std.ik._Node* cbs(std.iu* t)
	{
		return (std.ik._Node*)(*(int*)t);
	}

	internal static unsafe std.iv* cbt(std.iv* t, int _Off)
	{
		*(int*)t = *(int*)t + _Off * 32;
		return t;
	}

	/// <summary>
	/// cdh builds the node from _Val, then ccs links it in at _Where and fills result.
	/// </summary>
	internal static unsafe std.fi* cbw(std.hz* t, std.fi* result, std.hp _Where, std.ia* _Val)
	{
		ccs(t, result, _Where, cdh((std.io*)t, _Val));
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
	internal static unsafe void cby(std.iw* _Alval, _PathElement* _Pdest, _PathElement* _Src)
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

	internal static unsafe void cbz(std.iw* _Alval, _PathElement* _Pdest, _PathElement* _Src)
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

	internal static unsafe std.fe* cca(std.fe* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copy-constructs a string into _Pdest. A null slot is left alone, and the delete runs only if
	/// blw throws.
	/// </summary>
	internal static unsafe void ccb(std.gl* _Alval, std.fe* _Pdest, std.fe* _Src)
	{
		std.fe* ptr = _Pdest;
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
	internal static unsafe bool ccc(std.fe* _Left, std.fe* _Right)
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

	internal static unsafe std.fe* ccd(std.ia* _Val)
	{
		return (std.fe*)_Val;
	}

	internal static unsafe OLMArchiveEntry** cce(OLMArchiveEntry** _Arg)
	{
		return _Arg;
	}

	internal static unsafe _PathElement* ccf(std.hs* t, _PathElement* _First, _PathElement* _Last, _PathElement* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return cek(_First, _Last, _Ptr, (std.iw*)((IntPtr)t + 12), null, tag);
	}

	internal static unsafe std.fe* ccg(std.gx* t, std.fe* _First, std.fe* _Last, std.fe* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return cem(_First, _Last, _Ptr, (std.gl*)((IntPtr)t + 12), null, tag);
	}

	internal static unsafe std.ia* cch(std.ia* _Val)
	{
		return _Val;
	}

	internal static unsafe void cci(std.ig* _Alval, std.ia* _Pdest)
	{
		std.ia* ptr = (std.ia*)((IntPtr)_Pdest + 20);
		if (8u <= *(uint*)ptr)
		{
			delete((void*)(*(int*)_Pdest));
		}
		*(int*)ptr = 7;
		*(int*)((IntPtr)_Pdest + 16) = 0;
		*(short*)_Pdest = 0;
	}

	internal static unsafe std.ir* ccj(std.ir* t, std.ig* allocator)
	{
		return t;
	}

	internal static unsafe std.it* ccl(std.it* t, std.ig* allocator)
	{
		return t;
	}

	internal static unsafe void ccn(_PathElement* _First, _PathElement* _Last, std.iw* _Al)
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
	internal static unsafe int ccq(std.fe* t, std.fe* _Right)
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

	internal static unsafe void ccr(std.ig* t, std.ia* _Ptr)
	{
		std.ia* ptr = (std.ia*)((IntPtr)_Ptr + 20);
		if (8u <= *(uint*)ptr)
		{
			delete((void*)(*(int*)_Ptr));
		}
		*(int*)ptr = 7;
		*(int*)((IntPtr)_Ptr + 16) = 0;
		*(short*)_Ptr = 0;
	}

	internal static unsafe void cct(std.iw* t, _PathElement* _Ptr, _PathElement* _Val)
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
	internal static unsafe uint ccu(std.hz* t)
	{
		return (uint)(*(int*)((IntPtr)t + 8));
	}

	internal static unsafe std.hp* bzm(std.hp* t)
	{
		*(int*)t = 0;
		return t;
	}

	internal static unsafe std.hp* ccw(std.hp* t)
	{
		ccz((std.iq*)t);
		return t;
	}

	internal static unsafe uint ccx(std.hz* t)
	{
		return 134217727u;
	}

	internal static unsafe std.fi* ccy(std.fi* t)
	{
		ccz((std.iq*)t);
		return t;
	}

	internal static unsafe std.iq* cba(std.iq* t)
	{
		*(int*)t = 0;
		return t;
	}

	internal static unsafe uint cdb(std.ig* t)
	{
		return 134217727u;
	}
}
