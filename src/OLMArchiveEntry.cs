using System.Runtime.InteropServices;

/// <summary>
/// A folder of an archive, on NativeHeap: its name, its first sub entry and its next sibling. The
/// root entry has no name.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct OLMArchiveEntry
{
	private char*            _name;
	private OLMArchiveEntry* _firstChild;
	private OLMArchiveEntry* _nextSibling;

	/// <summary>
	/// Makes an entry on NativeHeap, as a sub entry of parent unless parent is null.
	/// </summary>
	internal static OLMArchiveEntry* Create(string name, OLMArchiveEntry* parent)
	{
		OLMArchiveEntry* entry = (OLMArchiveEntry*)NativeHeap.New((uint)sizeof(OLMArchiveEntry));
		if (name != null)
		{
			entry->_name = NativeHeap.NewString(name);
		}
		if (parent != null)
		{
			entry->_nextSibling = parent->_firstChild;
			parent->_firstChild = entry;
		}
		return entry;
	}

	/// <summary>
	/// The entry's path segment, null for the root
	/// </summary>
	internal string name
	{
		get
		{
			return(_name == null ? null : new string(_name));
		}
	}

	/// <summary>
	/// Frees the entries below this one and its name; the entry itself is the caller's to delete.
	/// </summary>
	internal void release()
	{
		OLMArchiveEntry* child = _firstChild;
		while (child != null)
		{
			OLMArchiveEntry* next = child->_nextSibling;
			child->release();
			NativeHeap.Delete(child);
			child = next;
		}
		_firstChild = null;
		NativeHeap.Delete(_name);
		_name = null;
	}
}
