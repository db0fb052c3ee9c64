using System.Runtime.InteropServices;

/// <summary>
/// The heap that the native-side objects live on.
/// </summary>
internal static unsafe class NativeHeap
{
	/// <summary>
	/// Allocates a zeroed block of size bytes.
	/// </summary>
	internal static void* New(uint size)
	{
		return NativeMemory.AllocZeroed(size);
	}

	/// <summary>
	/// Copies a string into a new zero-terminated block of wide characters.
	/// </summary>
	internal static char* NewString(string text)
	{
		char* chars = (char*)New((uint)(text.Length + 1) * 2u);
		text.CopyTo(new System.Span<char>(chars, text.Length));
		return chars;
	}

	/// <summary>
	/// Frees a block from New. A null pointer does nothing.
	/// </summary>
	internal static void Delete(void* ptr)
	{
		NativeMemory.Free(ptr);
	}
}
