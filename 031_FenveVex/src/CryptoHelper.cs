/*
 * Symmetric helpers built on Rijndael, each using a 16-byte key derived from the password with
 * PasswordDeriveBytes. Data passes through a CryptoStream over a memory stream. The text variants
 * wrap the byte versions with UTF-8 and Base64. FileHash returns the MD5 digest of a whole file as
 * hex text.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using ExtControls;

public static class CryptoHelper {
    public static byte[] EncryptBytes (byte[] clear_data, string password, byte[] salt) {
      // The result holds only the ciphertext; neither the salt nor the IV is stored with it.
      SymmetricAlgorithm algorithm = Rijndael .Create ();
      ICryptoTransform transform = algorithm .CreateEncryptor
        (new PasswordDeriveBytes (password, salt) .GetBytes (16), new byte [16]);
      System.IO .MemoryStream memoryStream = new System.IO.MemoryStream ();
      CryptoStream cryptoStream = new CryptoStream (memoryStream, transform, CryptoStreamMode .Write);
      cryptoStream .Write(clear_data, 0, clear_data .Length);
      // FlushFinalBlock writes the padded last block. Without it the tail of the data would be
      // missing from the returned array.
      cryptoStream .FlushFinalBlock();
      return memoryStream .ToArray ();
    }

    public static string EncryptText (string clear_text, string password, byte[] salt) {
      return Convert .ToBase64String (EncryptBytes (Encoding .UTF8.GetBytes (clear_text), password, salt));
    }

    public static byte[] DecryptBytes (byte[] encrypted_data, string password) {
      // The decrypted stream is read in 4096-byte chunks until ReadBytes returns an empty array,
      // gathering input of any size into one buffer.
      BinaryReader br = new BinaryReader (decrypt_stream (encrypted_data,
        password));
      MemoryStream ms = new MemoryStream ();
      byte[] chunk;
      while ((chunk = br .ReadBytes (4096)) .Length > 0) ms .Write (chunk, 0, chunk .Length);
      br .Close ();
      return ms .ToArray ();
    }

    public static string DecryptText (string encrypted_text, string password) {
      // Null or empty input, bad Base64 and any failure while reading all give an empty string, so
      // an empty result does not tell a failure from empty plain text.
      if (string .IsNullOrEmpty (encrypted_text)) return string.Empty;
      CryptoStream cs;
      try {
        cs = decrypt_stream (Convert .FromBase64String (encrypted_text), password);
      } catch {
        return string.Empty;
      }
      System.IO .StreamReader sr = new System.IO .StreamReader (cs);
      string decrypted_text;
      try {
        // Padding or key errors surface here, when the stream is first read, not when it is
        // created.
        decrypted_text = sr.ReadToEnd();
        sr .Close ();
        cs .Close ();
      } catch {
        decrypted_text = string.Empty;
      }
      return decrypted_text;
    }

    private static CryptoStream decrypt_stream (byte[] encrypted_data, string password) {
      SymmetricAlgorithm algorithm = Rijndael .Create ();
      ICryptoTransform transform = algorithm .CreateDecryptor
        (new PasswordDeriveBytes
        (password, (byte[]) null) .GetBytes (16), new byte [16]);
      // Nothing is decrypted yet. Decryption happens only as the caller reads from the returned
      // CryptoStream.
      MemoryStream memoryStream = new MemoryStream (encrypted_data);
      return new CryptoStream (memoryStream, transform, CryptoStreamMode .Read);
    }

    public static string FileHash (string file_path) {
      // A missing file yields an empty string rather than an exception.
      if (! File.Exists (file_path)) return "";
      FileStream fs = File .OpenRead (file_path);
      HashAlgorithm m5h = new MD5CryptoServiceProvider ();
      // The whole file is read into memory in one call before hashing.
      byte[] content = new byte [fs .Length];
      fs .Read (content, 0, (int) fs .Length);
      fs .Close ();
      byte[] hash = m5h .ComputeHash (content);
      // BitConverter gives hex pairs joined by separators, and every occurrence of the
      // string-table value is removed from that text.
      return BitConverter.ToString (hash) .Replace (StringTable.GetString (-1790384343), "");
    }

    public static string RsaSignText (string message,
        System.Security.Cryptography.RSACryptoServiceProvider rsa) {
      return null;
    }

    public static RSACryptoServiceProvider LoadRsaKey (string xml_key, string password) {
      return null;
    }

    public static bool RsaVerifySignature (string message, string signature,
        System.Security.Cryptography.RSACryptoServiceProvider rsa) {
      return false;
    }

    public static RSACryptoServiceProvider RsaFromXml (string xml_string) {
      return null;
    }

    public static RSACryptoServiceProvider RsaFromFile (string file_path) {
      return null;
    }

    public static string RsaDecryptText (string encrypted_message,
        System.Security.Cryptography.RSACryptoServiceProvider rsa) {
      return null;
    }

    public static byte[] RsaDecryptBytes (byte[] encrypted_message_bytes,
        System.Security.Cryptography.RSACryptoServiceProvider rsa) {
      return null;
    }

    public static string RsaEncryptText (string clear_text,
        System.Security.Cryptography.RSACryptoServiceProvider rsa) {
      return null;
    }

    public static byte[] RsaEncryptBytes (byte[] clear_byte_array,
        System.Security.Cryptography.RSACryptoServiceProvider rsa) {
      return null;
    }
}
