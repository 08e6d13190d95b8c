/*
 * Writes and checks an encrypted manifest of files and their MD5 hashes. WriteEncryptedManifest
 * walks the directory tree into the shared static list, then writes a path line and a Base64 hash
 * line for each file with a matching extension through a Rijndael CryptoStream. VerifyManifest
 * decrypts with the same key and IV, recomputes each hash from the startup directory and stops at
 * the first problem. Both change the process's current directory and share the static stream and
 * list, so calls must not overlap.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;

public sealed class FileManifest
{
	/// <summary>
	/// Opened by OpenManifest and closed by whichever public method opened it once it finishes.
	/// </summary>
	private static FileStream manifestStream;
	/// <summary>
	/// Holds paths relative to the root; it is cleared at the start of every write, so it reflects
	/// only the latest walk.
	/// </summary>
	private static List<string> files = new List<string>();

	public FileManifest()
	{
	}

	/// <summary>
	/// Returns the MD5 of the file's contents, or null after showing an error if the file can't be
	/// opened or read. For one extension, files that FileHelper.IsStandardFormat accepts are hashed
	/// through a copy at a fixed path instead of in place.
	/// </summary>
	private static byte[] ComputeFileHash(string fileName)
	{
		bool useCopy = fileName.ToLower().EndsWith(StringTable.GetString(-1790048403));
		string path = fileName;
		if (useCopy)
		{
			if (FileHelper.IsStandardFormat(fileName))
			{
				File.Copy(fileName, StringTable.GetString(-1790048394));
				path = StringTable.GetString(-1790048394);
			}
			else useCopy = false;
		}
		byte[] hash = null;
		try
		{
			MD5 md5 = MD5.Create();
			FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read);
			hash = md5.ComputeHash(stream);
			stream.Close();
		}
		catch
		{
			MessageService.ShowError(StringTable.GetString(-1790048441) + path);
		}
		// The temporary copy is removed whether or not hashing succeeded.
		if (useCopy) File.Delete(StringTable.GetString(-1790048394));
		return hash;
	}

	/// <summary>
	/// Lists the current directory's files, strips the root prefix and any backslashes at either
	/// end, then enters each subdirectory and recurses. For example, root\lib\a.dll under root
	/// becomes lib\a.dll.
	/// </summary>
	private static void CollectFiles(string rootDirectory)
	{
		string[] fileNames = Directory.GetFiles(Directory.GetCurrentDirectory());
		foreach (string fileName in fileNames)
			files.Add(fileName.Remove(0, rootDirectory.Length).Trim(new char[] { '\\' }));
		string[] directories = Directory.GetDirectories(Directory.GetCurrentDirectory());
		foreach (string directory in directories)
		{
			Directory.SetCurrentDirectory(directory);
			CollectFiles(rootDirectory);
		}
		Directory.SetCurrentDirectory(StringTable.GetString(-1790048640));
	}

	public static bool WriteEncryptedManifest(string manifestPath, byte[] key, byte[] iv, string rootDirectory)
	{
		bool result = true;
		Directory.SetCurrentDirectory(rootDirectory);
		files.Clear();
		CollectFiles(rootDirectory);
		// CollectFiles leaves the current directory changed, so it is reset to the root before the
		// relative paths are hashed.
		Directory.SetCurrentDirectory(rootDirectory);
		manifestPath = manifestPath.ToLower();
		if (!OpenManifest(manifestPath, false)) return false;

		Rijndael rijndael = Rijndael.Create();
		CryptoStream cryptoStream = new CryptoStream(manifestStream, rijndael.CreateEncryptor(key, iv), CryptoStreamMode.Write);
		StreamWriter writer = new StreamWriter(cryptoStream);
		foreach (string fileName in files)
		{
			string lower = fileName.ToLower();
			// Only files ending in one of three suffixes are hashed and listed; the third is the
			// one for which ComputeFileHash may hash a copy.
			if (lower.EndsWith(StringTable.GetString(-1790048629)) || lower.EndsWith(StringTable.GetString(-1790035773)) || lower.EndsWith(StringTable.GetString(-1790048403)))
			{
				byte[] hash = ComputeFileHash(fileName);
				if (hash == null)
				{
					MessageService.ShowError(StringTable.GetString(-1790048620) + fileName);
					result = false;
					// Writing stops at the first file that can't be hashed; the partial manifest
					// is still closed and stays on disk, and the method returns false.
					break;
				}
				// Each entry is exactly two lines, path then Base64 hash, the pairing
				// VerifyManifest reads back.
				writer.WriteLine(fileName);
				writer.WriteLine(Convert.ToBase64String(hash));
			}
		}
		// Closing the writer first flushes its text into the crypto stream, which writes the final
		// padded block before the file is closed.
		writer.Close();
		cryptoStream.Close();
		manifestStream.Close();
		return result;
	}

	/// <summary>
	/// Copies the key and IV of a freshly created Rijndael instance into the caller's arrays;
	/// CopyTo throws if either array is shorter than the default key or IV.
	/// </summary>
	public static void GenerateKeyAndIv(ref byte[] key, ref byte[] iv)
	{
		Rijndael rijndael = Rijndael.Create();
		rijndael.Key.CopyTo(key, 0);
		rijndael.IV.CopyTo(iv, 0);
	}

	/// <summary>
	/// Reading opens an existing file and allows other readers; writing creates the file or
	/// truncates it. On failure a message with a mode-specific prefix and the exception text is
	/// shown and false is returned.
	/// </summary>
	private static bool OpenManifest(string manifestPath, bool forReading)
	{
		try
		{
			if (forReading)
				manifestStream = File.Open(manifestPath, FileMode.Open, FileAccess.Read, FileShare.Read);
			else manifestStream = File.Open(manifestPath, FileMode.Create);
		}
		catch (Exception e)
		{
			if (forReading)
				MessageService.ShowError(StringTable.GetString(-1790048620) + manifestPath + StringTable.GetString(-1790400107) + e.Message);
			else MessageService.ShowError(StringTable.GetString(-1790048563) + manifestPath + StringTable.GetString(-1790400107) + e.Message);
			return false;
		}
		return true;
	}

	public static bool VerifyManifest(string manifestPath, byte[] key, byte[] iv)
	{
		bool result = true;
		// Manifest paths are relative, so the check resolves them against the application's
		// startup directory.
		Directory.SetCurrentDirectory(Application.StartupPath);
		if (!OpenManifest(manifestPath, true)) return false;

		Rijndael rijndael = Rijndael.Create();
		CryptoStream cryptoStream = new CryptoStream(manifestStream, rijndael.CreateDecryptor(key, iv), CryptoStreamMode.Read);
		StreamReader reader = new StreamReader(cryptoStream);
		while (true)
		{
			string fileName, encodedHash;
			try
			{
				if (reader.EndOfStream) break;
				fileName = reader.ReadLine();
				encodedHash = reader.ReadLine();
			}
			catch
			{
				result = false;
				break;
			}
			byte[] expected;
			try
			{
				// If the last entry has no hash line, ReadLine returns null, this call throws, and
				// verification fails with an error.
				expected = Convert.FromBase64String(encodedHash);
			}
			catch
			{
				MessageService.ShowError(StringTable.GetString(-1790048766));
				result = false;
				break;
			}
			byte[] actual = ComputeFileHash(fileName);
			if (actual == null)
			{
				MessageService.ShowError(StringTable.GetString(-1790049915) + fileName + StringTable.GetString(-1790049900));
				result = false;
				break;
			}
			if (!BytesEqual(actual, expected))
			{
				MessageService.ShowError(StringTable.GetString(-1790049915) + fileName + StringTable.GetString(-1790049900));
				result = false;
				break;
			}
		}
		// Any exception while closing, such as a padding check on the final block, makes the
		// result false even if every entry matched.
		try
		{
			reader.Close();
			cryptoStream.Close();
			manifestStream.Close();
		}
		catch
		{
			return false;
		}
		return result;
	}

	/// <summary>
	/// Lengths are compared first, so a hash decoded to a different length never reaches the byte
	/// loop.
	/// </summary>
	private static bool BytesEqual(byte[] first, byte[] second)
	{
		if (first.Length != second.Length) return false;
		for (int i = 0; i < first.Length; i++)
			if (first[i] != second[i]) return false;
		return true;
	}
}
