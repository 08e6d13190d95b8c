using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

public static class FileHelper
{

	public static bool WriteText(string eggsPath, string eggsStr)
	{
		// Code page 1251 is the default text encoding for these files.
		return WriteTextWithEncoding(eggsPath, eggsStr, Encoding.GetEncoding(1251));
	}

	public static bool WriteTextWithEncoding(string eggsPath, string eggsStr, Encoding eggsCoding)
	{
		bool ret;
		try
		{
			// FileMode.Create truncates an existing file. Any failure, including a null string,
			// gives false instead of an exception.
			FileStream fs = new FileStream(eggsPath, FileMode.Create);
			BinaryWriter bw = new BinaryWriter(fs, eggsCoding);
			// Writing a char array with BinaryWriter writes only the encoded characters, with no
			// length prefix, so the file is plain text.
			bw.Write(eggsStr.ToCharArray());
			bw.Close();
			fs.Close();
			ret = true;
		}
		catch
		{
			ret = false;
		}
		return ret;
	}

	public static string ReadText(string eggsPath)
	{
		// Reads with code page 1251, as WriteText uses, so text written there reads back the
		// same. Exceptions are not caught here.
		FileStream fs = new FileStream(eggsPath, FileMode.Open);
		BinaryReader br = new BinaryReader(fs, Encoding.GetEncoding(1251));
		long numBytes = fs.Length;
		// Asks for as many chars as the file has bytes; this is an upper bound, since ReadChars
		// stops at end of stream.
		char[] chars = br.ReadChars((int)numBytes);
		br.Close();
		fs.Close();
		if (chars != null)
		{
			return new string(chars);
		}
		else
		{
			return string.Empty;
		}
	}

	public static bool TryCopyFile(string eggsSource, string eggsDestination, bool egggsOverwrite)
	{
		bool ret;
		try
		{
			File.Copy(eggsSource, eggsDestination, egggsOverwrite);
			ret = true;
		}
		catch
		{
			ret = false;
		}
		return ret;
	}

	public static string ComputeMd5Hash(string eggsFile)
	{
		MD5 md5 = MD5.Create();
		using (FileStream fs = System.IO.File.OpenRead(eggsFile))
		{
			byte[] arrHash = md5.ComputeHash(fs);
			// Turns BitConverter output into lowercase hex with the separators removed, 32
			// characters for an MD5 hash.
			return BitConverter.ToString(arrHash).Replace(StringTable.GetString(-1790384343), string.Empty).ToLowerInvariant();
		}
	}

	public static bool IsStandardFormat(string eggsDatabasePath)
	{
		try
		{
			// FileShare.ReadWrite lets the header be read while another process has the database
			// open.
			BinaryReader b = new BinaryReader(System.IO.File.Open(eggsDatabasePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
			// Read header from Access db file And compare it to check if file is valid
			byte[] header_access2003 = new byte[13] { 0, 1, 0, 0, (byte)'S', (byte)'t', (byte)'a', (byte)'n', (byte)'d', (byte)'a', (byte)'r', (byte)'d', (byte)' ' };
			byte[] fileheader = new byte[13];
			// A file shorter than 13 bytes leaves the rest as zeros, so the comparison fails and
			// false is returned.
			b.Read(fileheader, 0, 13);
			b.Close();
			// Compare header to ensure the filename is really an Access database
			return Convert.ToBase64String(fileheader) == Convert.ToBase64String(header_access2003);
		}
		catch
		{
		}
		return false;
	}

}
