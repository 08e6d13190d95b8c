/*
 * Checks a data file against an RSA signature file, using a public key read from a fixed key path,
 * and also creates such signatures. CompareFiles reads both files as text, appends a fixed suffix
 * to the data and verifies the signature over that combined text. FilesMatch reduces that result
 * to a bool. WriteEncrypted signs a text with a password-protected key and writes only the
 * signature to the output file.
 */
using System;
using System.IO;
using System.Windows.Forms;

public static class FileComparer
{
	public enum CompareResult
	{
		Match,
		InvalidSignature,
		SignatureFileMissing,
		DataFileMissing
	}

	private static string KeyFile = StringTable.GetString(-1790038321);

	public static bool FilesMatch(string signatureFile, string dataFile)
	{
		if (CompareFiles(signatureFile, dataFile) != CompareResult.Match) return false;
		return true;
	}

	public static CompareResult CompareFiles(string signatureFile, string dataFile)
	{
		// The data file is checked first, so when both files are absent the result is
		// DataFileMissing.
		if (!File.Exists(dataFile)) return CompareResult.DataFileMissing;
		else if (!File.Exists(signatureFile)) return CompareResult.SignatureFileMissing;
		else
		{
			var data = FileHelper2.ReadAllText(dataFile);
			var signature = FileHelper2.ReadAllText(signatureFile);
			// The check covers the data plus SignatureSuffix, so a signature passes only if it was
			// made over that same combined text.
			if (!CryptoHelper.RsaVerifySignature(data + SignatureSuffix(), signature, CryptoHelper.RsaFromFile(KeyFile))) return CompareResult.InvalidSignature;
			else return CompareResult.Match;
		}
	}

	public static bool WriteEncrypted(string text, string keySource, string keyPassword, string outputFile)
	{
		try
		{
			string signature = CryptoHelper.RsaSignText(text, CryptoHelper.LoadRsaKey(keySource, keyPassword));
			using (StreamWriter writer = new StreamWriter(outputFile))
			{
				writer.Write(signature);
				writer.Close();
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(StringTable.GetString(-1790038174) + ex.Message);
			return false;
		}
		return true;
	}

	public static string ReadWithSuffix(string path, string suffix)
	{
		if (!File.Exists(path))
		{
			// A missing file and an empty one show the same message and both return null.
			MessageBox.Show(StringTable.GetString(-1790038351) + path);
			return null;
		}
		string content = FileHelper2.ReadAllText(path);
		if (string.IsNullOrEmpty(content))
		{
			MessageBox.Show(StringTable.GetString(-1790038351) + path);
			return null;
		}
		return content + suffix;
	}

	private static string SignatureSuffix()
	{
		return StringTable.GetString(-1790038278);
	}
}
