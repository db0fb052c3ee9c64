using System.Runtime.InteropServices;

/// <summary>
/// One element of a path: a string, then a 4-byte value at 28.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct _PathElement
{
}

/// <summary>
/// A MAPI entry id: a 4-byte byte count, then the bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct FLATENTRY
{
	internal uint cb;
	internal fixed byte abEntry[1];
}

/// <summary>
/// A message read from the archive: the subject string at 0, the body string at 28.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 56)]
internal struct OLMEmailMessage
{
}

/// <summary>
/// A contact: the display name string at 0, the email address string at 28.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 56)]
internal struct OLMContact
{
}

/// <summary>
/// An appointment: the summary string at 0, the location string at 28.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 56)]
internal struct OLMAppointment
{
}

/// <summary>
/// A recipient of a message: the name string at 0, the address string at 28.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 56)]
internal struct OLMRecipient
{
}

internal partial class Module1
{
	/// <summary>
	/// Owning holders of one pointer slot: an OLMEmailMessage, an OLMContact and an
	/// OLMAppointment.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct OLMEmailMessagePtr
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct OLMContactPtr
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct OLMAppointmentPtr
	{
	}
}
