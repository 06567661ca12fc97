// Stands in for the maker's zip library ZipHelper on System.IO.Compression: lists the entries of a
// zip file and extracts one entry to a file. Password-protected archives are not supported.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace ZipHelper
{
	public class FileHeader
	{
		internal FileHeader(string fileName)
		{
			FileName = fileName;
			FileAttr = fileName.EndsWith("/") || fileName.EndsWith("\\") ? FileAttributes.Directory : FileAttributes.Normal;
		}

		/// <summary>The entry's path inside the archive.</summary>
		public string FileName { get; }

		/// <summary>Directory for a folder entry, otherwise Normal.</summary>
		public FileAttributes FileAttr { get; }
	}

	public class InflateZipFile
	{
		private string zipPath;

		public List<FileHeader> ZipDir { get; } = new List<FileHeader>();

		public void OpenZipFile(string path)
		{
			zipPath = path;
			ZipDir.Clear();
			using (ZipArchive archive = ZipFile.OpenRead(path))
			{
				foreach (ZipArchiveEntry entry in archive.Entries)
				{
					ZipDir.Add(new FileHeader(entry.FullName));
				}
			}
		}

		/// <summary>
		/// Writes the entry to outPath, replacing a file there when overwrite is set, and creating its
		/// folder when createFolder is set.
		/// </summary>
		public void DecompressZipFile(FileHeader header, string password, string outPath, bool overwrite, bool createFolder)
		{
			if (password != null)
			{
				throw new NotSupportedException("Password-protected zip entries are not supported.");
			}
			if (createFolder)
			{
				Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(outPath)));
			}
			using (ZipArchive archive = ZipFile.OpenRead(zipPath))
			{
				archive.GetEntry(header.FileName).ExtractToFile(outPath, overwrite);
			}
		}
	}
}
