using System;

internal partial class Module1
{
	/// <summary>
	/// Frees a block from NativeHeap.
	/// </summary>
	internal static unsafe void delete(void* _Ptr)
	{
		NativeHeap.Delete(_Ptr);
	}

	/// <summary>
	/// The placement form. The memory belongs to its owner, so nothing is freed.
	/// </summary>
	internal static unsafe void delete(void* _Ptr, void* _Where)
	{
	}

	/// <summary>
	/// Copies _Count bytes, correctly for overlapping ranges, and returns _Dest.
	/// </summary>
	internal static unsafe void* memmove(void* _Dest, void* _Src, uint _Count)
	{
		Buffer.MemoryCopy(_Src, _Dest, _Count, _Count);
		return _Dest;
	}

	/// <summary>
	/// Assigns _Count characters to a string. A text longer than the capacity moves to a new heap
	/// buffer of that capacity. The characters are copied before the old buffer is freed, so _Ptr
	/// may point into this string.
	/// </summary>
	internal static unsafe std.wstring* wstring_assign(std.wstring* t, char* _Ptr, uint _Count)
	{
		uint capacity = *(uint*)((IntPtr)t + 20);
		char* chars;
		if (capacity < _Count)
		{
			chars = (char*)NativeHeap.New((_Count + 1u) * 2u);
			memmove(chars, _Ptr, _Count * 2u);
			if (8u <= capacity)
			{
				delete((void*)(*(int*)t));
			}
			*(int*)t = (int)chars;
			*(int*)((IntPtr)t + 20) = (int)_Count;
		}
		else
		{
			chars = (8u <= capacity) ? (char*)(*(int*)t) : (char*)t;
			memmove(chars, _Ptr, _Count * 2u);
		}
		*(int*)((IntPtr)t + 16) = (int)_Count;
		chars[_Count] = '\0';
		return t;
	}

	/// <summary>
	/// Assigns _Count characters of _Right from _Roff. The count is clipped to what _Right holds
	/// from there, so uint.MaxValue takes the rest.
	/// </summary>
	internal static unsafe std.wstring* wstring_assign(std.wstring* t, std.wstring* _Right, uint _Roff, uint _Count)
	{
		uint count = (uint)(*(int*)((IntPtr)_Right + 16)) - _Roff;
		if (_Count < count)
		{
			count = _Count;
		}
		char* rightChars = (8u <= *(uint*)((IntPtr)_Right + 20)) ? (char*)(*(int*)_Right) : (char*)_Right;
		return wstring_assign(t, rightChars + _Roff, count);
	}

	/// <summary>
	/// Three-way compare of up to _N0 characters of the string from _Off with _Count characters at
	/// _Ptr. The first differing character decides; else the shorter orders first.
	/// </summary>
	internal static unsafe int wstring_compare(std.wstring* t, uint _Off, uint _N0, char* _Ptr, uint _Count)
	{
		uint length = (uint)(*(int*)((IntPtr)t + 16)) - _Off;
		if (_N0 < length)
		{
			length = _N0;
		}
		char* chars = ((8u <= *(uint*)((IntPtr)t + 20)) ? (char*)(*(int*)t) : (char*)t) + _Off;
		uint common = (length < _Count) ? length : _Count;
		for (uint i = 0u; i < common; i++)
		{
			if (chars[i] != _Ptr[i])
			{
				return (chars[i] < _Ptr[i]) ? -1 : 1;
			}
		}
		return (length < _Count) ? -1 : ((length == _Count) ? 0 : 1);
	}

	/// <summary>
	/// Makes room for _Count more _PathElement items. When the capacity is short, the items are copied
	/// into a new block of the capacity vector_PathElement_Grow_to proposes, and the old block is
	/// destroyed and freed.
	/// </summary>
	internal static unsafe void vector_PathElement_Reserve(std.vector_PathElement* t, uint _Count)
	{
		uint size = vector_PathElement_size(t);
		if (vector_PathElement_capacity(t) < size + _Count)
		{
			uint newCapacity = vector_PathElement_Grow_to(t, size + _Count);
			_PathElement* newFirst = _Allocate_PathElement(newCapacity, null);
			_PathElement* first = (_PathElement*)(*(int*)t);
			_PathElement* last = (_PathElement*)(*(int*)((IntPtr)t + 4));
			vector_PathElement_Umove(t, first, last, newFirst);
			vector_PathElement_Destroy(t, first, last);
			delete(first);
			*(int*)t = (int)newFirst;
			*(int*)((IntPtr)t + 4) = (int)(newFirst + size);
			*(int*)((IntPtr)t + 8) = (int)(newFirst + newCapacity);
		}
	}

	/// <summary>
	/// Same as vector_PathElement_Reserve for a list of strings, growing by the rule in
	/// vector_wstring_Grow_to.
	/// </summary>
	internal static unsafe void vector_wstring_Reserve(std.vector_wstring* t, uint _Count)
	{
		uint size = vector_wstring_size(t);
		if (vector_wstring_capacity(t) < size + _Count)
		{
			uint newCapacity = vector_wstring_Grow_to(t, size + _Count);
			std.wstring* newFirst = _Allocate_wstring(newCapacity, null);
			std.wstring* first = (std.wstring*)(*(int*)t);
			std.wstring* last = (std.wstring*)(*(int*)((IntPtr)t + 4));
			vector_wstring_Umove(t, first, last, newFirst);
			for (std.wstring* item = first; item != last; item++)
			{
				_Destroy_wstring(item);
			}
			delete(first);
			*(int*)t = (int)newFirst;
			*(int*)((IntPtr)t + 4) = (int)(newFirst + size);
			*(int*)((IntPtr)t + 8) = (int)(newFirst + newCapacity);
		}
	}

	/// <summary>
	/// Allocates room for _Count items of 32 bytes.
	/// </summary>
	internal static unsafe _PathElement* _Allocate_PathElement(uint _Count, _PathElement* __unnamed001)
	{
		return (_PathElement*)NativeHeap.New(_Count * 32u);
	}

	/// <summary>
	/// Allocates room for _Count strings of 28 bytes.
	/// </summary>
	internal static unsafe std.wstring* _Allocate_wstring(uint _Count, std.wstring* __unnamed001)
	{
		return (std.wstring*)NativeHeap.New(_Count * 28u);
	}

	/// <summary>
	/// Allocates room for _Count tree nodes of 48 bytes.
	/// </summary>
	internal static unsafe std.multimap_wstring_nod._Node* _Allocate_multimap_wstring_node(uint _Count, std.multimap_wstring_nod._Node* __unnamed001)
	{
		return (std.multimap_wstring_nod._Node*)NativeHeap.New(_Count * 48u);
	}

	internal static unsafe std.map_wstring_nod._Node* _Allocate_map_wstring_node(uint _Count, std.map_wstring_nod._Node* __unnamed001)
	{
		return (std.map_wstring_nod._Node*)NativeHeap.New(_Count * 48u);
	}

	/// <summary>
	/// Copy-constructs [_First, _Last) into raw storage at _Dest and returns the end of the copy.
	/// </summary>
	internal static unsafe _PathElement* _Uninit_move_PathElement(_PathElement* _First, _PathElement* _Last, _PathElement* _Dest, std.allocator_PathElement* _Al, _PathElement* __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
	{
		while (_First != _Last)
		{
			_Cons_val_PathElement_rvalue(_Al, _Dest, _First);
			_First++;
			_Dest++;
		}
		return _Dest;
	}

	internal static unsafe std.wstring* _Uninit_move_wstring(std.wstring* _First, std.wstring* _Last, std.wstring* _Dest, std.allocator_wstring* _Al, std.wstring* __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
	{
		while (_First != _Last)
		{
			_Cons_val_wstring(_Al, _Dest, _First);
			_First++;
			_Dest++;
		}
		return _Dest;
	}

	/// <summary>
	/// Destroys a _PathElement: its string is reset and freed.
	/// </summary>
	internal static unsafe void _PathElement_dtor(_PathElement* t)
	{
		_Destroy_wstring((std.wstring*)t);
	}

	/// <summary>
	/// Copy-constructs a _PathElement: the string, then the 4-byte value at 28.
	/// </summary>
	internal static unsafe _PathElement* _PathElement_ctor(_PathElement* t, _PathElement* _Right)
	{
		_Cons_val_wstring(null, (std.wstring*)t, (std.wstring*)_Right);
		*(int*)((IntPtr)t + 28) = *(int*)((IntPtr)_Right + 28);
		return t;
	}

	/// <summary>
	/// Steps a tree iterator to the next node in key order: the leftmost node of the right subtree,
	/// else the first parent reached from a left child. The head node is left where it is.
	/// </summary>
	internal static unsafe void map_wstring_unchecked_const_iterator_op_Increment(std.map_wstring_unchecked_const_iterator* t)
	{
		std.map_wstring_nod._Node* node = (std.map_wstring_nod._Node*)(*(int*)t);
		if (*(sbyte*)((IntPtr)node + 45) != 0)
		{
			return;
		}
		std.map_wstring_nod._Node* next = (std.map_wstring_nod._Node*)(*(int*)((IntPtr)node + 8));
		if (*(sbyte*)((IntPtr)next + 45) == 0)
		{
			while (*(sbyte*)((IntPtr)(*(int*)next) + 45) == 0)
			{
				next = (std.map_wstring_nod._Node*)(*(int*)next);
			}
		}
		else
		{
			while (*(sbyte*)((IntPtr)(next = (std.map_wstring_nod._Node*)(*(int*)((IntPtr)node + 4))) + 45) == 0 && (int)node == *(int*)((IntPtr)next + 8))
			{
				node = next;
			}
		}
		*(int*)t = (int)next;
	}

	/// <summary>
	/// The multimap nodes are laid out as the map nodes, so the step is the same.
	/// </summary>
	internal static unsafe void multimap_wstring_unchecked_const_iterator_op_Increment(std.multimap_wstring_unchecked_const_iterator* t)
	{
		map_wstring_unchecked_const_iterator_op_Increment((std.map_wstring_unchecked_const_iterator*)t);
	}

	/// <summary>
	/// Steps a tree iterator back: from the head to the rightmost node, else to the rightmost node
	/// of the left subtree, else to the first parent reached from a right child.
	/// </summary>
	internal static unsafe void map_wstring_unchecked_const_iterator_op_Decrement(std.map_wstring_unchecked_const_iterator* t)
	{
		std.map_wstring_nod._Node* node = (std.map_wstring_nod._Node*)(*(int*)t);
		std.map_wstring_nod._Node* next;
		if (*(sbyte*)((IntPtr)node + 45) != 0)
		{
			node = (std.map_wstring_nod._Node*)(*(int*)((IntPtr)node + 8));
		}
		else if (*(sbyte*)((IntPtr)(next = (std.map_wstring_nod._Node*)(*(int*)node)) + 45) == 0)
		{
			node = next;
			while (*(sbyte*)((IntPtr)(*(int*)((IntPtr)node + 8)) + 45) == 0)
			{
				node = (std.map_wstring_nod._Node*)(*(int*)((IntPtr)node + 8));
			}
		}
		else
		{
			while (*(sbyte*)((IntPtr)(next = (std.map_wstring_nod._Node*)(*(int*)((IntPtr)node + 4))) + 45) == 0 && (int)node == *(int*)next)
			{
				node = next;
			}
			if (*(sbyte*)((IntPtr)node + 45) == 0)
			{
				node = next;
			}
		}
		*(int*)t = (int)node;
	}

	/// <summary>
	/// The first node whose key is not less than _Keyval, or the head when there is none.
	/// </summary>
	internal static unsafe std.map_wstring_nod._Node* map_wstring_Lbound(std.map_wstring* t, std.wstring* _Keyval)
	{
		std.map_wstring_nod._Node* bound = (std.map_wstring_nod._Node*)(*(int*)((IntPtr)t + 4));
		std.map_wstring_nod._Node* node = (std.map_wstring_nod._Node*)(*(int*)((IntPtr)bound + 4));
		while (*(sbyte*)((IntPtr)node + 45) == 0)
		{
			if (op_LessThan_wstring(map_wstring_Key(node), _Keyval))
			{
				node = (std.map_wstring_nod._Node*)(*(int*)((IntPtr)node + 8));
			}
			else
			{
				bound = node;
				node = (std.map_wstring_nod._Node*)(*(int*)node);
			}
		}
		return bound;
	}

	/// <summary>
	/// A new node holding a copy of _Val, its links at the head.
	/// </summary>
	internal static unsafe std.map_wstring_nod._Node* map_wstring_val_Buynode(std.map_wstring_val* t, std.map_pair* _Val)
	{
		std.map_wstring_nod._Node* node = _Allocate_map_wstring_node(1u, null);
		int head = *(int*)((IntPtr)t + 4);
		*(int*)node = head;
		*(int*)((IntPtr)node + 4) = head;
		*(int*)((IntPtr)node + 8) = head;
		_Cons_val_wstring(null, map_wstring_Key(node), (std.wstring*)_Val);
		*(int*)((IntPtr)node + 40) = *(int*)((IntPtr)_Val + 28);
		*(sbyte*)((IntPtr)node + 44) = 0;
		*(sbyte*)((IntPtr)node + 45) = 0;
		return node;
	}

	/// <summary>
	/// Links _Node in key order and returns it through result. When its key is there already, the
	/// new node is freed and the one there is returned. The head's leftmost (0), root (4) and
	/// rightmost (8) links and the size are kept; _Where is only a hint and is not used.
	/// </summary>
	internal static unsafe std.map_wstring_iterator* map_wstring_Insert_node(std.map_wstring* t, std.map_wstring_iterator* result, std.map_wstring_const_iterator _Where, std.map_wstring_nod._Node* _Node)
	{
		std.map_wstring_nod._Node* head = (std.map_wstring_nod._Node*)(*(int*)((IntPtr)t + 4));
		std.map_wstring_nod._Node* parent = head;
		std.map_wstring_nod._Node* node = (std.map_wstring_nod._Node*)(*(int*)((IntPtr)head + 4));
		bool addLeft = true;
		while (*(sbyte*)((IntPtr)node + 45) == 0)
		{
			parent = node;
			if (op_LessThan_wstring(map_wstring_Key(_Node), map_wstring_Key(node)))
			{
				addLeft = true;
				node = (std.map_wstring_nod._Node*)(*(int*)node);
			}
			else if (op_LessThan_wstring(map_wstring_Key(node), map_wstring_Key(_Node)))
			{
				addLeft = false;
				node = (std.map_wstring_nod._Node*)(*(int*)((IntPtr)node + 8));
			}
			else
			{
				allocator_map_pair_destroy(null, map_wstring_Myval(_Node));
				allocator_map_wstring_node_deallocate(null, _Node, 1u);
				*(int*)result = (int)node;
				return result;
			}
		}
		*(int*)((IntPtr)_Node + 4) = (int)parent;
		if (parent == head)
		{
			*(int*)head = (int)_Node;
			*(int*)((IntPtr)head + 4) = (int)_Node;
			*(int*)((IntPtr)head + 8) = (int)_Node;
		}
		else if (addLeft)
		{
			*(int*)parent = (int)_Node;
			if ((int)parent == *(int*)head)
			{
				*(int*)head = (int)_Node;
			}
		}
		else
		{
			*(int*)((IntPtr)parent + 8) = (int)_Node;
			if ((int)parent == *(int*)((IntPtr)head + 8))
			{
				*(int*)((IntPtr)head + 8) = (int)_Node;
			}
		}
		*(int*)((IntPtr)t + 8) = *(int*)((IntPtr)t + 8) + 1;
		*(int*)result = (int)_Node;
		return result;
	}

	/// <summary>
	/// The destructor of OLMEmailMessage: frees its body and subject.
	/// </summary>
	internal static unsafe void OLMEmailMessage_dtor(OLMEmailMessage* t)
	{
		_Destroy_wstring((std.wstring*)((IntPtr)t + 28));
		_Destroy_wstring((std.wstring*)t);
	}

	/// <summary>
	/// The destructor of OLMContact: frees its email address and display name.
	/// </summary>
	internal static unsafe void OLMContact_dtor(OLMContact* t)
	{
		_Destroy_wstring((std.wstring*)((IntPtr)t + 28));
		_Destroy_wstring((std.wstring*)t);
	}

	/// <summary>
	/// The destructor of OLMAppointment: frees its location and summary.
	/// </summary>
	internal static unsafe void OLMAppointment_dtor(OLMAppointment* t)
	{
		_Destroy_wstring((std.wstring*)((IntPtr)t + 28));
		_Destroy_wstring((std.wstring*)t);
	}

	/// <summary>
	/// The destructor of OLMRecipient: frees its address and name.
	/// </summary>
	internal static unsafe void OLMRecipient_dtor(OLMRecipient* t)
	{
		_Destroy_wstring((std.wstring*)((IntPtr)t + 28));
		_Destroy_wstring((std.wstring*)t);
	}
}
