using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;

/* ================================================================================================================
Преобразование выходного параметра к типу выходного параметра
================================================================================================================ == */
public sealed class ValueConverter
{
    public ValueConverter()
    {
    }
    #region Преобразование выходного параметра к типу выходного параметра
    ///<summary>
    /// Получить временд из string
    ///</summary>
    ///<param name="значение">string значение типа object - "ЧЧ:mm:ss" или "yyyy-MM-dd HH:mm:ss"
    ///или DateTime</param>
    public static TimeSpan ToTimeSpan(object значение)
    {
        // null and DBNull both give TimeSpan.Zero, so a real zero duration and a missing value
        // cannot be told apart by the caller.
        if (значение == null || значение == DBNull.Value) return TimeSpan.Zero;
        if (значение is string)
        {
            // Trailing or leading dots are trimmed first; a string TimeSpan.TryParse rejects falls
            // back to a full date parse and keeps only its time of day.
            if (TimeSpan.TryParse(значение.ToString().Trim('.'), out TimeSpan рзтВрмя))
                return рзтВрмя;
            DateTime? поДата = ToNullableDateTime(значение);
            if (поДата != null) return ((DateTime)поДата).TimeOfDay;
        }
        if (значение is TimeSpan) return (TimeSpan)значение;
        if (значение is DateTime) return ((DateTime)значение).TimeOfDay;
        return TimeSpan.Zero;
    }

    ///<summary>
    /// Получить временд из string
    ///</summary>
    ///<param name="значение">string значение типа object - "ЧЧ:mm:ss" или "yyyy-MM-dd HH:mm:ss"</param>
    public static DateTime? ToNullableDateTime(object значение)
    {
        if (значение == null || значение == DBNull.Value) return null;
        if (значение is string)
        {
            // Parsing follows the current culture of the thread, so the same text can succeed or
            // fail on machines with different regional settings.
            if (!DateTime.TryParse(значение.ToString().Trim('.'), out DateTime рзт))
                return null;
            else return рзт;
        }
        if (значение is DateTime) return (DateTime)значение;
        return null;
    }
    ///<summary>Получить временд из string или DateTime</summary>
    public static DateTime ToDateTimeOrDefault(object Значение, DateTime ЗначениеПоУмолчанию)
    {
        if (Значение == null || Значение == DBNull.Value) return ЗначениеПоУмолчанию;
        if (Значение is string)
        {
            if (!DateTime.TryParse(Значение.ToString().Trim('.'), out DateTime рзт))
                return ЗначениеПоУмолчанию;
            else return рзт;
        }
        if (Значение is DateTime) return (DateTime)Значение;
        return ЗначениеПоУмолчанию;
    }
    ///<summary>Получить временд из string(long от Excel или DateTime)</summary>
    public static DateTime? ToNullableOaDate(object Значение)
    {
        if (Значение == null || Значение == DBNull.Value) return null;
        // Whole numbers are taken as OLE Automation day counts from 30 Dec 1899; for example 2
        // gives 1 Jan 1900. Fractions of a day are never read here.
        if (Значение is long) return new DateTime(1899, 12, 30).AddDays((long)Значение);
        if (Значение is int) return new DateTime(1899, 12, 30).AddDays((int)Значение);
        if (Значение is string)
        {
            if (!DateTime.TryParse(Значение.ToString().Trim('.'), out DateTime рзт))
            {
                // A string that is not a date is tried as an int day count, so "45000" becomes a
                // date rather than null.
                if (!int.TryParse(Значение.ToString(), out int рзт1)) return null;
                else return new DateTime(1899, 12, 30).AddDays(рзт1);
            }
            else return рзт;
        }
        if (Значение is DateTime) return (DateTime)Значение;
        return null;
    }
    /// <summary>Преобразование к типу bool</summary>
    public static bool ToBool(object значение)
    {
        if (значение == null || значение == DBNull.Value) return false;
        if (значение is bool) return (bool)значение;
        // Any type other than bool is compared by its lowercased text against a fixed set of
        // strings; anything not in the set is false.
        string результат = значение.ToString().ToLower();
        if (результат == StringTable.GetString(-1790157179) || результат == StringTable.GetString(-1790040711)
            || результат == StringTable.GetString(-1790169578) || результат == StringTable.GetString(-1790391830)
            || результат == StringTable.GetString(-1790094594)) return true;
        return false;
    }
    /// <summary>  преобразование к типу string</summary>
    public static string ToStringOrEmpty(object значение)
    {
        if (значение == null || значение == DBNull.Value) return string.Empty;
        if (значение is string) return (string)значение;
        try
        {
            // ToString of an arbitrary object may throw; any exception yields an empty string
            // instead of propagating.
            return значение.ToString();
        }
        catch (Exception ex)
        {
            return string.Empty;
        }
    }
    /// <summary>  преобразование к типу double</summary>
    public static double ToDouble(object значение, double значениеПоУмолчанию)
    {
        if (значение == null || значение == DBNull.Value) return значениеПоУмолчанию;
        // Dots become commas so both decimal separators are handled the same way, regardless of
        // culture.
        string rw = значение.ToString().Replace('.', ',');
        // Text that passes the integer check is returned through ToInt64.
        if (!rw.Contains(StringTable.GetString(-1790397816)) && StringUtils.IsIntegerText(rw)) return ToInt64(rw, 0);
        int ii = rw.IndexOf(',');
        if (ii < 0) return значениеПоУмолчанию;
        string rw1 = rw.Substring(0, ii);
        if (!StringUtils.IsIntegerText(rw1)) return значениеПоУмолчанию;
        string rw2 = rw.Substring(ii + 1);
        if (!StringUtils.IsIntegerText(rw2)) return значениеПоУмолчанию;
        double rw3 = ToInt32(rw1, 0);
        // The fraction is its digits divided by 10 to their count: "3,25" gives 3 + 25/100 = 3.25.
        double rw4 = double.TryParse("0." + rw2, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out double rw5) ? rw5 : ToInt32(rw2, 0) / Math.Pow(10d, rw2.Length);
        // The sign of the integer part is copied onto the fraction, so "-3,25" gives -3.25; "-0,5"
        // has integer part 0 and comes out as -0.5.
        if (rw1.TrimStart().StartsWith("-", StringComparison.Ordinal)) rw4 = -1 * rw4;
        return rw3 + rw4;
    }
    /// <summary>  преобразование к типу float </summary>
    public static float ToSingle(object значение, float значениеПоУмолчанию)
    {
        if (значение == null || значение == DBNull.Value) return значениеПоУмолчанию;
        string rw = значение.ToString().Replace('.', ',');
        if (!rw.Contains(StringTable.GetString(-1790397816)) && StringUtils.IsIntegerText(rw)) return ToInt32(rw, 0);
        int ii = rw.IndexOf(',');
        if (ii < 0) return значениеПоУмолчанию;
        string rw1 = rw.Substring(0, ii);
        if (!StringUtils.IsIntegerText(rw1)) return значениеПоУмолчанию;
        string rw2 = rw.Substring(ii + 1);
        if (!StringUtils.IsIntegerText(rw2)) return значениеПоУмолчанию;
        float rw3 = ToInt32(rw1, 0);
        float rw4 = (float)(ToInt32(rw2, 0) / Math.Pow(10d, rw2.Length));
        if (rw1.TrimStart().StartsWith("-", StringComparison.Ordinal)) rw4 = -1 * rw4;
        return rw3 + rw4;
    }
    /// <summary> Получить целое из double </summary>
    public static long ToInt64(object значение, long значениеПоУмолчанию)
    {
        if (значение == null || значение == DBNull.Value) return значениеПоУмолчанию;
        string rw = значение.ToString();
        // When a separator is present, everything from the first separator on is cut off, so the
        // value is truncated toward zero, not rounded: "7,9" gives 7.
        if (rw.Contains(StringTable.GetString(-1790397816)) || rw.Contains(StringTable.GetString(-1790398770)))
        {
            rw = rw.Replace(',', '.');
            int ii = rw.IndexOf('.');
            rw = rw.Substring(0, ii);
        }
        if (long.TryParse(rw, out long рзт)) return рзт;
        return значениеПоУмолчанию;
    }
    /// <summary> преобразование к типу int </summary>
    public static int ToInt32(object значение, int значениеПоУмолчанию)
    {
        if (значение == null || значение == DBNull.Value) return значениеПоУмолчанию;
        string rw = значение.ToString();
        if (rw.Contains(StringTable.GetString(-1790397816)) || rw.Contains(StringTable.GetString(-1790398770)))
        {
            rw = rw.Replace(',', '.');
            int ii = rw.IndexOf('.');
            rw = rw.Substring(0, ii);
        }
        if (int.TryParse(rw, out int рзт)) return рзт;
        return значениеПоУмолчанию;
    }
    ///<summary> Преобразование к типу long[]</summary>
    public static long[] ToInt64Array(object значение)
    {
        if (значение == null || значение == DBNull.Value) return new long[] { };
        Type типТипа = значение.GetType();
        // Only an exact long[] is accepted; any other type, including int[], gives an empty array
        // rather than a conversion.
        if (типТипа != new long[] { }.GetType()) return new long[] { };
        return (long[])значение;
    }
    /// <summary> Преобразование к типу int[]</summary>
    public static int[] ToInt32Array(object значение)
    {
        if (значение == null || значение == DBNull.Value) return new int[] { };
        Type типТипа = значение.GetType();
        if (типТипа != new int[] { }.GetType()) return new int[] { };
        return (int[])значение;
    }
    ///<summary>
    /// Преобразование к типу byte[]
    /// (если значение не указано (или null или DBNull.Value) или
    /// "невалидный" эквивалент byte[] - null) 
    /// не инициализировать byte[], оставить его как он есть)</summary>
    public static byte[] ToByteArray(object значение)
    {
        if (значение == null || значение == DBNull.Value) return null;
        // The literal text "null" is treated as no value; any other string reaches the byte[] cast
        // below and fails there.
        if (значение.GetType() == "".GetType())
            if (значение.ToString() == "null") return null;
        return (byte[])значение;
    }
    /// <summary>
    /// Разбивка IP-адреса на значения октетов
    /// </summary>
    /// <param name="узелСети">
    /// IP-адрес в формате IPV4
    /// (четыре числа до 255 разделенных точкой)</param>
    public static uint IpToUInt32(string узелСети)
    {
        if (!StringUtils.IsVersionText(узелСети)) return 0;
        long[] b = ArrayUtils.ParseLongs(узелСети.Split(new char[] { '.' }));
        uint oktet = 0;
        for (int i = 0; i < b.Length; i++) oktet = 256 * oktet + (byte)b[i];
        return oktet;
    }
    /// <summary>
    /// Разбивка 32-разрядного unsigned целого значения на четыре октета (байта) в строке IP-адреса
    /// </summary>
    public static string UInt32ToIp(uint октеты)
    {
        // BitConverter follows machine byte order; on little-endian hardware index 3 is the most
        // significant byte, which reverses the packing in IpToUInt32.
        byte[] aIp = BitConverter.GetBytes(октеты);
        if (aIp.Length != 4) return string.Empty;
        return aIp[3].ToString() + StringTable.GetString(-1790398770) + aIp[2].ToString() + StringTable.GetString(-1790398770)
            + aIp[1].ToString() + StringTable.GetString(-1790398770) + aIp[0].ToString();
    }
    /// <summary>Серилализация Icon</summary>
    public static byte[] IconToBytes(Icon icon)
    {
        using (MemoryStream ms = new MemoryStream())
        {
            icon.Save(ms);
            return ms.ToArray();
        }
    }
    /// <summary>
    /// Десериализация Icon
    /// Извлекает объект Icon из массива байтов icon
    /// </summary>
    public static Icon BytesToIcon(byte[] IconBytes)
    {
        using (MemoryStream ms = new MemoryStream(IconBytes))
        {
            // The stream is disposed on return, while the Icon built from it is still in use by
            // the caller.
            return new Icon(ms);
        }
    }
    /// <summary>
    /// Преобразование byte[]
    /// в строку шестнадцатеричных значений
    /// </summary>
    /// <param name="бпв">Массив данных типа byte[]</param>
    public static string ToHexString(byte[] бпв)
    {
        StringBuilder hex = new StringBuilder(бпв.Length * 2);
        foreach (byte b in бпв) hex.AppendFormat(StringTable.GetString(-1790040756), b);
        // Each byte is formatted with the table format string and the table prefix is put in front
        // of the whole result.
        return StringTable.GetString(-1790040741) + hex.ToString();
    }
    /// <summary>Преобразование строки шестнадцатеричных значений в byte[]</summary>
    public static byte[] FromHexString(string строка)
    {
        // The string is read in pairs from index 0; any prefix written by ToHexString must be
        // stripped before calling, and an odd length fails on the last Substring.
        int NumberChars = строка.Length;
        byte[] bytes = new byte[NumberChars / 2];
        for (int i = 0; i < NumberChars; i += 2)
            bytes[i / 2] = Convert.ToByte(строка.Substring(i, 2), 16);
        return bytes;
    }
    #endregion
}
