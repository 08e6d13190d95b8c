/*
 * Keeps one shared current registry key and reads, writes and deletes values on it for every
 * caller. The key starts at HKEY_CURRENT_USER. OpenOrCreateKey and its three wrappers move it to a
 * subkey of a chosen root, SetCurrentKey sets it directly, and CloseCurrentKey closes it and goes
 * back to HKEY_CURRENT_USER. Callers therefore open a key, then read or write, then close it. When
 * the key is null, the getters return defaults such as empty text, false, 0 or null. The setters
 * and deleters return false on failure, and the setters and OpenOrCreateKey also show a MessageBox
 * when scatch is true. DeleteSubKeyTree and WriteLocalMachineValue act on fixed roots instead of
 * the shared key.
 */
using Microsoft.Win32;
using System;
using System.Windows.Forms;

public static class RegistryStore
{
    /// <summary>
    /// Changed by OpenOrCreateKey and SetCurrentKey; it becomes null when OpenOrCreateKey opens a
    /// missing key without creating it.
    /// </summary>
    private static RegistryKey currentKey = Registry.CurrentUser;

    public static RegistryKey GetCurrentKey()
    {
        if (currentKey == null)
        {
            return null;
        }
        return currentKey;
    }

    /// <summary>
    /// CreateCurrentUserKey, CreateMachineKey and OpenMachineKey differ only in their root hive and
    /// in whether a missing key is created.
    /// </summary>
    public static bool CreateCurrentUserKey(string skey, bool scatch)
    {
        return OpenOrCreateKey(Registry.CurrentUser, skey, true, scatch);
    }

    public static bool CreateMachineKey(string skey, bool scatch)
    {
        return OpenOrCreateKey(Registry.LocalMachine, skey, true, scatch);
    }

    public static bool OpenMachineKey(string skey, bool scatch)
    {
        return OpenOrCreateKey(Registry.LocalMachine, skey, false, scatch);
    }

    public static bool OpenOrCreateKey(RegistryKey skey_home_key, string skey, bool sthrow_not_exist, bool scatch)
    {
        // The root is stored first, so if an exception is thrown, currentKey stays on the root key
        // and the error text names that key.
        currentKey = skey_home_key;
        try
        {
            if (sthrow_not_exist)
            {
                // CreateSubKey opens an existing key or creates a missing one, with write access.
                // OpenSubKey below opens read-only and returns null for a missing key, which
                // leaves currentKey null and makes this method return false.
                currentKey = currentKey.CreateSubKey(skey);
            }
            else
            {
                currentKey = currentKey.OpenSubKey(skey);
            };
        }
        catch (Exception ex)
        {
            ex.GetType();
            // With scatch false, failures are silent and only the false result reports them.
            if (scatch)
            {
                MessageBox.Show(StringTable.GetString(-1790039074) + currentKey.Name, StringTable.GetString(-1790410914));
            };
            return false;
        };
        if (currentKey == null)
        {
            return false;
        }
        return true;
    }

    public static void SetCurrentKey(RegistryKey skey_home_key)
    {
        currentKey = skey_home_key;
    }

    public static bool HasValue(string sname)
    {
        string[] strArray = currentKey.GetValueNames();
        // Any result other than -1 from ArrayUtils.IndexOf counts as the name being present.
        return (ArrayUtils.IndexOf<string>(ref strArray, sname) != -1);
    }

    public static string[] GetValueNames2(string sregistry_key_name_to_write)
    {
        string[] valueNames;
        try
        {
            // For a missing subkey, OpenSubKey returns null, and the exception from calling
            // GetValueNames on it is handled by the catch below.
            valueNames = currentKey.OpenSubKey(sregistry_key_name_to_write).GetValueNames();
        }
        catch
        {
            // A missing subkey is created under currentKey and an empty list is returned; an error
            // while creating it is not caught here.
            currentKey.CreateSubKey(sregistry_key_name_to_write, RegistryKeyPermissionCheck.ReadWriteSubTree);
            return new string[0];
        };
        return valueNames;
    }

    public static string GetString(string sname)
    {
        if (currentKey == null)
        {
            return string.Empty;
        }
        // A missing value gives the empty-string default; any other stored type is turned into
        // text by ToString, so a DWORD of 5 gives "5".
        return currentKey.GetValue(sname, string.Empty).ToString();
    }

    public static string GetStringOrNull(string sname)
    {
        if (currentKey == null)
        {
            return null;
        }
        // A missing value is passed on as null, and ValueConverter.ToStringOrEmpty decides the
        // result.
        return ValueConverter.ToStringOrEmpty(currentKey.GetValue(sname, null));
    }

    public static string GetSubKeyString(string sSubKey, string sname)
    {
        if (currentKey == null)
        {
            return string.Empty;
        }
        // The subkey must exist, because OpenSubKey returns null for a missing one.
        return currentKey.OpenSubKey(sSubKey).GetValue(sname, string.Empty).ToString();
    }

    public static bool GetBool(string sname)
    {
        if (currentKey == null)
        {
            return false;
        }
        // A missing value reaches ValueConverter.ToBool as the boxed default false.
        return ValueConverter.ToBool(currentKey.GetValue(sname, false));
    }

    public static bool? GetNullableBool(string sname)
    {
        if (currentKey == null)
        {
            return new Nullable<bool>();
        }
        object obj2 = currentKey.GetValue(sname, null);
        // The nullable getters read with a null default, so a missing value gives null instead of
        // a default such as false or 0.
        Nullable<bool> nullable = obj2 != null ? new Nullable<bool>(ValueConverter.ToBool(obj2)) : new Nullable<bool>();
        return nullable;
    }

    public static long GetLong(string sname)
    {
        if (currentKey == null)
        {
            return 0L;
        }
        // Read as a 64-bit value, so a stored number outside the int range is still returned as a
        // long.
        return Convert.ToInt64(currentKey.GetValue(sname, 0));
    }

    public static long? GetNullableLong(string sname)
    {
        if (currentKey == null)
        {
            return new Nullable<long>();
        }
        object obj2 = currentKey.GetValue(sname, null);
        // Read as a 64-bit value, the same as GetLong.
        Nullable<long> nullable = obj2 != null ? new Nullable<long>(Convert.ToInt64(obj2)) : new Nullable<long>();
        return nullable;
    }

    public static int? GetNullableInt(string sname)
    {
        if (currentKey == null)
        {
            return new Nullable<int>();
        }
        object obj2 = currentKey.GetValue(sname, null);
        // Convert.ToInt32 throws OverflowException when the stored number is outside the int
        // range, for example a QWORD of 3,000,000,000.
        Nullable<int> nullable = obj2 != null ? new Nullable<int>(Convert.ToInt32(obj2)) : new Nullable<int>();
        return nullable;
    }

    public static TimeSpan GetTimeSpan(string sname)
    {
        if (currentKey == null)
        {
            return new TimeSpan(0L);
        }
        // The stored number is read as ticks of 100 nanoseconds, so 10,000,000 gives one second; a
        // missing value gives a zero TimeSpan.
        return new TimeSpan(Convert.ToInt64(currentKey.GetValue(sname, 0)));
    }

    public static TimeSpan? GetNullableTimeSpan(string sname)
    {
        if (currentKey == null)
        {
            return new TimeSpan?();
        }
        object obj2 = currentKey.GetValue(sname, null);
        // Uses the same tick reading as GetTimeSpan, with null for a missing value.
        TimeSpan? nullable = obj2 != null ? new TimeSpan?(new TimeSpan(Convert.ToInt64(obj2))) : new TimeSpan?();
        return nullable;
    }

    public static double GetDouble(string sname)
    {
        if (currentKey == null)
        {
            return 0.0;
        }
        return Convert.ToDouble(currentKey.GetValue(sname, 0));
    }

    public static double? GetNullableDouble(string sname)
    {
        if (currentKey == null)
        {
            return new Nullable<double>();
        }
        object obj2 = currentKey.GetValue(sname, null);
        Nullable<double> nullable = obj2 != null ? new Nullable<double>(Convert.ToDouble(obj2)) : new Nullable<double>();
        return nullable;
    }

    public static float GetFloat(string sname)
    {
        if (currentKey == null)
        {
            return 0f;
        }
        // The value is read as a double and then narrowed to float, so it is rounded to float
        // precision; for example, 0.1 becomes 0.100000001.
        return (float)Convert.ToDouble(currentKey.GetValue(sname, 0));
    }

    public static float? GetNullableFloat(string sname)
    {
        if (currentKey == null)
        {
            return new Nullable<float>();
        }
        object obj2 = currentKey.GetValue(sname, null);
        Nullable<float> nullable = obj2 != null ? new Nullable<float>((float)Convert.ToDouble(obj2)) : new Nullable<float>();
        return nullable;
    }

    public static bool SetSubKeyValue(string sSubKey, string sname, object ovalue, bool scatch)
    {
        if (currentKey == null)
        {
            return false;
        };
        try
        {
            // The subkey is opened with write access; a missing subkey gives null, and the
            // exception that follows is caught below, returning false.
            currentKey.OpenSubKey(sSubKey, true).SetValue(sname, ovalue);
        }
        catch (Exception ex)
        {
            ex.GetType();
            if (scatch)
            {
                // The message names the current key and the subkey that could not be written.
                MessageBox.Show(StringTable.GetString(-1789989298) + currentKey.ToString() + StringTable.GetString(-1790403583) + sSubKey, StringTable.GetString(-1790410914));
            };
            return false;
        };
        return true;
    }

    public static bool SetValue2(string sname, object ovalue, bool scatch)
    {
        if (currentKey == null)
        {
            return false;
        };
        try
        {
            // RegistryKey.SetValue picks the registry value kind from the runtime type of ovalue.
            currentKey.SetValue(sname, ovalue);
        }
        catch (Exception ex)
        {
            ex.GetType();
            if (scatch)
            {
                MessageBox.Show(StringTable.GetString(-1789989298) + currentKey.ToString(), StringTable.GetString(-1790410914));
            };
            return false;
        };
        return true;
    }

    public static void CloseCurrentKey()
    {
        if (currentKey != null)
        {
            currentKey.Close();
            // Closing resets currentKey to HKEY_CURRENT_USER, so later calls use that root until
            // another key is opened.
            currentKey = Registry.CurrentUser;
        }
    }

    public static bool DeleteValue2(string sname)
    {
        // With no current key, the delete is skipped and the method still returns true.
        if (currentKey != null)
        {
            try
            {
                // DeleteValue throws for a name that does not exist, so a missing value gives
                // false.
                currentKey.DeleteValue(sname);
            }
            catch
            {
                return false;
            }
        }
        return true;
    }

    public static bool DeleteSubKeyValue(string sSubKey, string sname)
    {
        if (currentKey != null)
        {
            try
            {
                // The subkey is opened with write access; a missing subkey and a missing value
                // both end in the catch and a false result.
                currentKey.OpenSubKey(sSubKey, true).DeleteValue(sname);
            }
            catch
            {
                return false;
            }
        }
        return true;
    }

    public static bool DeleteSubKeyTree(string ssubKeyName)
    {
        try
        {
            // Always deletes from HKEY_CURRENT_USER, whatever currentKey is, and removes every
            // subkey below the named key as well.
            Registry.CurrentUser.DeleteSubKeyTree(ssubKeyName);
        }
        catch
        {
            return false;
        }
        return true;
    }

    public static bool WriteLocalMachineValue(string svalue)
    {
        // Works directly on HKEY_LOCAL_MACHINE and leaves currentKey untouched; both the key name
        // and the value name come from StringTable.
        RegistryKey key = Registry.LocalMachine;
        string name = StringTable.GetString(-1789987630);
        try
        {
            // Writing under HKEY_LOCAL_MACHINE usually needs administrator rights; if access is
            // refused, the exception is caught and the method returns false.
            key.CreateSubKey(name).SetValue(StringTable.GetString(-1790404258), svalue);
        }
        catch
        {
            return false;
        }
        return true;
    }
}
