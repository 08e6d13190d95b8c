/*
 * Builds and checks an encrypted list of file hashes. EncryptArchive scans a directory tree into
 * the static _Files list, hashes each .ini, .rpt or .zip file, and writes path and Base64 hash
 * line pairs through a Rijndael CryptoStream into the static _fOut stream. DecryptArchive reads
 * the pairs back with the same key and IV, recomputes each hash relative to the application
 * startup directory, and compares the two with CompHash. Both entry points change the process
 * current directory.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Collections.Generic;

/* ***************************************************** */
/* This class has the capabilities to compute the MD5    */
/* signature of a file or a directory in the file system */
/* and to compare two signatures.                        */
/* ***************************************************** */

public sealed class Crypto
{
    #region Variables

    /// <summary>
    /// Paths relative to the scan root, filled by RecursiveDirScan. EncryptArchive clears the list
    /// before each scan.
    /// </summary>
    private static List<string> _Files = new List<string>();
    private static FileStream _fOut;
    #endregion

    #region MD5

    /// <summary>
    /// Returns the file's MD5, or null (logged) when opening or hashing it throws. A .zip that
    /// FileHelper.IsStandardFormatFile accepts is first copied to a fixed resolved path, hashed
    /// there, and the copy deleted. The copy and the delete sit outside the try, so their
    /// exceptions reach the caller.
    /// </summary>
    private static byte[] ComputeMD5(string p_File)
    {
        bool _deleteTmpDecompFile = p_File.ToLower().EndsWith(".zip");
        string _ActualFile = p_File;
        
        if (_deleteTmpDecompFile)         
        {               
            if (FileHelper.IsStandardFormatFile(p_File))
            {                   
                File.Copy(p_File, StringResolver.Resolve(-495888418));
                _ActualFile = StringResolver.Resolve(-495888418);
            }
            else
               _deleteTmpDecompFile = false;
        }

        byte[] _hash = null;
       
        try
        {
            System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();

            FileStream _fs;
            
            _fs = new FileStream(_ActualFile, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            _hash = md5.ComputeHash(_fs);
            _fs.Close();
        }
        catch 
        {
            Notifier.LogError("Error computing MD5 on " + _ActualFile);                
        }

        if (_deleteTmpDecompFile)
            File.Delete(StringResolver.Resolve(-495888418));

        return _hash;
    }

    /// <summary>
    /// Walks the current directory depth-first and adds each file with the offset prefix cut and
    /// backslashes trimmed. With offset C:\data, C:\data\sub\a.ini becomes sub\a.ini. Each call
    /// ends by stepping to the parent, so the root call leaves the process one level above the
    /// root.
    /// </summary>
    private static void RecursiveDirScan(string offset)
    {
        // Fichiers 
        string[] _DirFiles = System.IO.Directory.GetFiles(System.IO.Directory.GetCurrentDirectory());
        foreach (string file in _DirFiles)
            _Files.Add(file.Remove(0, offset.Length).Trim(new char[] { '\\' }));
        // Sous répertoires
        string[] _DirSubDirs = System.IO.Directory.GetDirectories(System.IO.Directory.GetCurrentDirectory());
        foreach (string _SubDir in _DirSubDirs)
        {
            System.IO.Directory.SetCurrentDirectory(_SubDir);
            RecursiveDirScan(offset);
        }

        System.IO.Directory.SetCurrentDirectory("..");
    }

    #endregion

    #region file and client functions
    public static bool EncryptArchive(string archiveName,byte[] key, byte[] iv,string directory)
    {
         bool flag = true;

         System.IO.Directory.SetCurrentDirectory(directory);

         _Files.Clear();
         RecursiveDirScan(directory);

         // The scan ended above the root, and the relative paths in _Files are hashed against the
         // current directory, so it is reset here.
         System.IO.Directory.SetCurrentDirectory(directory);
         
         archiveName = archiveName.ToLower();
         if (!Open_Ecrypted_File(archiveName, false))            
             return false;

        Rijndael rm = Rijndael.Create();

        CryptoStream _cryptoStream = new CryptoStream(_fOut,rm.CreateEncryptor(key,iv),CryptoStreamMode.Write);
        StreamWriter _sw = new StreamWriter(_cryptoStream); 

        // Écriture des fichiers
        foreach (string file in _Files)
        {
             if ( !file.ToLower().EndsWith(".ini") && !file.ToLower().EndsWith(".rpt") && !file.ToLower().EndsWith(".zip") )
                 continue;

            byte [] _actualHash = ComputeMD5(file);

            // The first unreadable file ends the loop with false. The entries already written stay
            // in the archive, which is still closed below.
            if (_actualHash == null)
            {
                Notifier.LogError("Error while opening " + file);
                flag= false;
                break;
            }

            // Each entry is two lines: the relative path, then the Base64 MD5. DecryptArchive
            // reads them in this order.
            _sw.WriteLine(file);
            _sw.WriteLine(Convert.ToBase64String(_actualHash));
            
        }


        // Closing the writer first flushes its buffer into the CryptoStream, which then writes its
        // final block before the file stream closes.
        _sw.Close();
        _cryptoStream.Close();            
        _fOut.Close();
        return flag;
    }

    /// <summary>
    /// Copies a fresh Rijndael's random key and IV into the caller's arrays. Each array must be at
    /// least as long as the generated value, or CopyTo throws.
    /// </summary>
    public static void GenerateKeyAndIv(ref byte[] key,ref byte[] iv)
    {
        Rijndael rm = Rijndael.Create();
        rm.Key.CopyTo(key, 0);
        rm.IV.CopyTo(iv, 0);
    }

    private static bool Open_Ecrypted_File(string filename,bool reading)
    {
        try
        {
            if (reading)
                _fOut = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
            else
                _fOut = File.Open(filename, FileMode.Create);
        }
        catch (Exception _e)
        {
            if (reading)
                Notifier.LogError("Error while opening "+filename+". exception : "+_e.Message);
            else
                Notifier.LogError("Failed to create'" + filename + ". exception : " + _e.Message);

            return false;
        }

        return true;
    }

    public static bool DecryptArchive(string filename,byte [] key, byte [] iv)
    {
        bool flag = true;

         // Stored relative paths resolve against the startup directory, not against the directory
         // that was encrypted.
         Directory.SetCurrentDirectory(Application.StartupPath);

         if (!Open_Ecrypted_File(filename, true))
             return false;

        Rijndael rm = Rijndael.Create();
                                
        CryptoStream _cs = new CryptoStream(_fOut, rm.CreateDecryptor(key,iv), CryptoStreamMode.Read);
        StreamReader _sr = new StreamReader(_cs);

        while (true)
        {
            string _Filepath,_expectedHash;
            byte[] _actualHash;

            try
            {
                if (_sr.EndOfStream)
                    break;
                _Filepath = _sr.ReadLine();
                // An odd final line leaves _expectedHash null. FromBase64String then throws, and
                // the archive is reported invalid.
                _expectedHash = _sr.ReadLine();                    
            }
            catch
            {
                flag = false;
                break;
            }


            try
            {
                _actualHash = Convert.FromBase64String(_expectedHash);
            }
            catch 
            {
                Notifier.LogError("Integrity check failed, invalid archive");
                flag = false;
                break;
            }

            // _actualHash holds the stored hash and _oneExpectedHash the recomputed one. A file
            // that cannot be read counts as a failed check.
            byte[] _oneExpectedHash = ComputeMD5(_Filepath);

            if (_oneExpectedHash == null)
            {
                Notifier.LogError("Integrity check failed on file: " + _Filepath + ". The file may be corrupted");
                flag = false;
                break;
            }


            if (!CompHash(_oneExpectedHash, _actualHash))
            {
                Notifier.LogError("Integrity check failed on file: " + _Filepath + ". The file may be corrupted");
                flag = false;
                break;
            }
        }

        try
        {
            _sr.Close();
            _cs.Close();
            _fOut.Close();
        }
        catch
        {
            return false;
        }
        return flag;
    }


    /// <summary>
    /// Compares byte by byte; hashes of different lengths are unequal.
    /// </summary>
    private static bool CompHash(byte[] p_hash, byte[] p_expectedHash)
    {
        if (p_hash.Length != p_expectedHash.Length)
            return false;

        for (int i = 0; i < p_hash.Length; i++)
            if (p_hash[i] != p_expectedHash[i])
                return false;            

        return true;
    }
    #endregion
}
