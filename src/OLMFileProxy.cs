using System;
using System.Collections;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Xml;
using BraviVio;

/// <summary>
/// The native object through which an archive's content is reached. It keeps the archive's path on
/// NativeHeap and opens the archive anew for each read.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct OLMFileProxy
{
	private char* _olmArchivePath;

	internal static OLMFileProxy* Create(string olmArchivePath)
	{
		OLMFileProxy* proxy = (OLMFileProxy*)NativeHeap.New((uint)sizeof(OLMFileProxy));
		proxy->_olmArchivePath = NativeHeap.NewString(olmArchivePath);
		return proxy;
	}

	/// <summary>
	/// Reads the items of one folder, in archive order.
	/// </summary>
	/// <param name="folderPath">The folder's names from the top, joined by '/'</param>
	/// <returns>The items' XmlElements</returns>
	internal ArrayList ReadItems(string folderPath)
	{
		ArrayList items = new ArrayList();
		using (ZipArchive archive = ZipFile.OpenRead(new string(_olmArchivePath)))
		{
			foreach (ZipArchiveEntry entry in archive.Entries)
			{
				if (GetFolderPath(entry) == folderPath)
				{
					ArrayList entryItems = ReadItems(entry, out _);
					if (entryItems != null)
					{
						items.AddRange(entryItems);
					}
				}
			}
		}
		return items;
	}

	/// <summary>
	/// Frees the path; the proxy itself is the caller's to delete.
	/// </summary>
	internal void release()
	{
		NativeHeap.Delete(_olmArchivePath);
		_olmArchivePath = null;
	}

	/// <summary>
	/// The folder an item file belongs to: its directory's names joined by '/', without the
	/// com.microsoft.__Messages segments. Null for a file that is not XML, lies under
	/// com.microsoft.__Attachments or has no folder.
	/// </summary>
	internal static string GetFolderPath(ZipArchiveEntry entry)
	{
		if (!entry.FullName.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
		{
			return(null);
		}
		string[] segments = entry.FullName.Split('/');
		ArrayList folderNames = new ArrayList();
		for (int i = 0; i < segments.Length - 1; i++)
		{
			if (segments[i] == "com.microsoft.__Attachments")
			{
				return(null);
			}
			if (segments[i] != "com.microsoft.__Messages")
			{
				folderNames.Add(segments[i]);
			}
		}
		if (folderNames.Count == 0)
		{
			return(null);
		}
		return(string.Join("/", (string[])folderNames.ToArray(typeof(string))));
	}

	/// <summary>
	/// Reads the items of one XML file: the email children of a root emails, the contact children
	/// of a root contacts or the appointment children of a root appointments.
	/// </summary>
	/// <returns>The items' XmlElements, or null when the root is none of these</returns>
	internal static ArrayList ReadItems(ZipArchiveEntry entry, out ContainerClass itemType)
	{
		XmlDocument document = new XmlDocument();
		using (Stream stream = entry.Open())
		{
			document.Load(stream);
		}
		string itemName;
		switch (document.DocumentElement.Name)
		{
			case "emails":
				itemType = ContainerClass.Mail;
				itemName = "email";
				break;
			case "contacts":
				itemType = ContainerClass.Contact;
				itemName = "contact";
				break;
			case "appointments":
				itemType = ContainerClass.Appointment;
				itemName = "appointment";
				break;
			default:
				itemType = ContainerClass.Mail;
				return(null);
		}
		ArrayList items = new ArrayList();
		foreach (XmlNode item in document.DocumentElement.SelectNodes(itemName))
		{
			items.Add(item);
		}
		return(items);
	}
}
