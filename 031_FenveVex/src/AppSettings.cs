/*
 * Exposes each application setting as a pair of same-named static methods: the parameterless
 * overload reads the value from RegistryStore under a key taken from StringTable, and the
 * one-argument overload writes it back through SetValue2. Every getter substitutes a fixed default
 * when the store holds nothing, so reads never return null. Integer settings are clamped to 0–100
 * on read, and colours fall back to defaults when stored as transparent or empty. A few string
 * settings also treat a stored empty string as missing. Writes store the value exactly as given,
 * with no clamping or validation.
 */
using System.Drawing;

/// <summary>
/// Локальные глобальные переменные/Option declarations/Свойства.
/// </summary>
public static class AppSettings
{
    /// <summary>
    /// Uses ?? so only a missing value yields string.Empty; a stored empty string is returned as
    /// is, unlike ProfileName and the other IsNullOrEmpty getters further down.
    /// </summary>
    public static string SearchFolder()
    {
        return RegistryStore.GetStringOrNull(StringTable.GetString(-1790319801)) ?? string.Empty;
    }

    public static void SearchFolder(string Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790319801), Value, false);
    }

    /// <summary>
    /// A missing value reads as false here and in MinimizeToTray, while every other bool setting
    /// defaults to true, so check the fallback before copying a getter.
    /// </summary>
    public static bool AutoStart()
    {
        return RegistryStore.GetNullableBool(StringTable.GetString(-1790319778)) ?? false;
    }

    public static void AutoStart(bool Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790319778), Value, false);
    }

    public static bool ConfirmOnExit()
    {
        return RegistryStore.GetNullableBool(StringTable.GetString(-1790422869)) ?? true;
    }

    public static void ConfirmOnExit(bool Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790422869), Value, false);
    }

    public static string ExportFolder()
    {
        return RegistryStore.GetStringOrNull(StringTable.GetString(-1790423044)) ?? string.Empty;
    }

    public static void ExportFolder(string Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790423044), Value, false);
    }

    public static bool ShowStatusBar()
    {
        return RegistryStore.GetNullableBool(StringTable.GetString(-1790402727)) ?? true;
    }

    public static void ShowStatusBar(bool Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790402727), Value, false);
    }

    public static bool EnableSound()
    {
        return RegistryStore.GetNullableBool(StringTable.GetString(-1790422705)) ?? true;
    }

    public static void EnableSound(bool Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790422705), Value, false);
    }

    /// <summary>
    /// FontName and ThemeName fall back to the same StringTable entry when nothing is stored; an
    /// empty stored string is returned unchanged rather than replaced.
    /// </summary>
    public static string FontName()
    {
        return RegistryStore.GetStringOrNull(StringTable.GetString(-1790405652)) ?? StringTable.GetString(-1790405759);
    }

    public static void FontName(string Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790405652), Value, false);
    }

    public static string ThemeName()
    {
        return RegistryStore.GetStringOrNull(StringTable.GetString(-1790405713)) ?? StringTable.GetString(-1790405759);
    }

    public static void ThemeName(string Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790405713), Value, false);
    }

    /// <summary>
    /// A missing value yields 9, the same default LineSpacing uses; the setter writes any float
    /// without a range check.
    /// </summary>
    public static float FontSize()
    {
        return RegistryStore.GetNullableFloat(StringTable.GetString(-1790406563)) ?? 9F;
    }

    public static void FontSize(float Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790406563), Value, false);
    }

    public static float LineSpacing()
    {
        return RegistryStore.GetNullableFloat(StringTable.GetString(-1790405734)) ?? 9F;
    }

    public static void LineSpacing(float Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790405734), Value, false);
    }

    public static bool ShowGridLines()
    {
        return RegistryStore.GetNullableBool(StringTable.GetString(-1790405408)) ?? true;
    }

    public static void ShowGridLines(bool Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790405408), Value, false);
    }

    public static bool MinimizeToTray()
    {
        return RegistryStore.GetNullableBool(StringTable.GetString(-1790319950)) ?? false;
    }

    public static void MinimizeToTray(bool Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790319950), Value, false);
    }

    public static bool CheckUpdates()
    {
        return RegistryStore.GetNullableBool(StringTable.GetString(-1790405355)) ?? true;
    }

    public static void CheckUpdates(bool Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790405355), Value, false);
    }

    /// <summary>
    /// The fallback comes from StringTable rather than string.Empty, so a missing user name still
    /// reads back as non-empty text.
    /// </summary>
    public static string UserName()
    {
        return RegistryStore.GetStringOrNull(StringTable.GetString(-1790421117)) ?? StringTable.GetString(-1790319989);
    }

    public static void UserName(string Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790421117), Value, false);
    }

    public static string BackupFolder()
    {
        return RegistryStore.GetStringOrNull(StringTable.GetString(-1790391245)) ?? string.Empty;
    }

    public static void BackupFolder(string Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790391245), Value, false);
    }

    public static string ServerAddress()
    {
        return RegistryStore.GetStringOrNull(StringTable.GetString(-1790319972)) ?? string.Empty;
    }

    public static void ServerAddress(string Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790319972), Value, false);
    }

    public static string DatabasePath()
    {
        return RegistryStore.GetStringOrNull(StringTable.GetString(-1790319884)) ?? string.Empty;
    }

    public static void DatabasePath(string Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790319884), Value, false);
    }

    /// <summary>
    /// Clamps the stored int on every read: missing gives 0, 150 gives 100, -5 gives 0, 42 stays
    /// 42. The setter stores any int, so an out-of-range value stays in the store and is only
    /// corrected when read.
    /// </summary>
    public static int ZoomPercent()
    {
        int? s = RegistryStore.GetNullableInt(StringTable.GetString(-1790319927));
        if (s == null)
            return 0;
        if (s.Value > 100)
            s = 100;
        if (s.Value < 0)
            s = 0;
        return s.Value;
    }

    public static void ZoomPercent(int Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790319927), Value, false);
    }

    /// <summary>
    /// Same rules as ZoomPercent: a missing value gives 0 and anything stored is clamped into
    /// 0–100.
    /// </summary>
    public static int VolumeLevel()
    {
        int? s = RegistryStore.GetNullableInt(StringTable.GetString(-1790319912));
        if (s == null)
            return 0;
        if (s.Value > 100)
            s = 100;
        if (s.Value < 0)
            s = 0;
        return s.Value;
    }

    public static void VolumeLevel(int Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790319912), Value, false);
    }

    /// <summary>
    /// The colour is stored as its ARGB int. A missing value, or one equal to the ARGB of
    /// Color.Transparent or Color.Empty, returns DefaultHighlightColor, so a transparent colour
    /// written by the setter reads back as the default. Any other int becomes a Color through
    /// FromArgb.
    /// </summary>
    public static Color HighlightColor()
    {
        int? color = RegistryStore.GetNullableInt(StringTable.GetString(-1790320084));
        if (color == null || color == Color.Transparent.ToArgb() || color == Color.Empty.ToArgb())
        {
            return DefaultHighlightColor();
        }
        return Color.FromArgb(color.Value);
    }

    /// <summary>
    /// Stores Value.ToArgb(), so a named colour loses its name and comes back from the getter as a
    /// plain ARGB colour.
    /// </summary>
    public static void HighlightColor(Color Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790320084), Value.ToArgb(), false);
    }

    public static Color DefaultHighlightColor()
    {
        return Color.WhiteSmoke;
    }

    /// <summary>
    /// Same fallback rules as HighlightColor, with DefaultTextColor as the default.
    /// </summary>
    public static Color TextColor()
    {
        int? color = RegistryStore.GetNullableInt(StringTable.GetString(-1790320125));
        if (color == null || color == Color.Transparent.ToArgb() || color == Color.Empty.ToArgb())
        {
            return DefaultTextColor();
        }
        return Color.FromArgb(color.Value);
    }

    public static void TextColor(Color Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790320125), Value.ToArgb(), false);
    }

    /// <summary>
    /// SystemColors.Window follows the current system colour scheme, so this default can differ
    /// between machines.
    /// </summary>
    public static Color DefaultTextColor()
    {
        return SystemColors.Window;
    }

    /// <summary>
    /// string.IsNullOrEmpty sends both a missing value and a stored empty string to the StringTable
    /// default, so writing an empty string through the setter reads back as that default.
    /// </summary>
    public static string ProfileName()
    {
        string s = RegistryStore.GetStringOrNull(StringTable.GetString(-1790320105));
        if (string.IsNullOrEmpty(s))
        {
            return StringTable.GetString(-1790320022);
        }
        return s;
    }

    public static void ProfileName(string Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790320105), Value, false);
    }

    /// <summary>
    /// Same empty-or-missing fallback as ProfileName, with its own StringTable default.
    /// </summary>
    public static string ProfileType()
    {
        string s = RegistryStore.GetStringOrNull(StringTable.GetString(-1790320004));
        if (string.IsNullOrEmpty(s))
        {
            return StringTable.GetString(-1790320047);
        }
        return s;
    }

    public static void ProfileType(string Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790320004), Value, false);
    }

    /// <summary>
    /// Behaves like ?? true: only a missing value yields true, and a stored false is returned as
    /// false.
    /// </summary>
    public static bool ShowWelcome()
    {
        bool? b = RegistryStore.GetNullableBool(StringTable.GetString(-1790317147));
        if (b == null)
        {
            return true;
        }
        return b.Value;
    }

    public static void ShowWelcome(bool Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790317147), Value, false);
    }

    /// <summary>
    /// Both a missing and an empty stored value return the StringTable default.
    /// </summary>
    public static string ReportFormat()
    {
        string s = RegistryStore.GetStringOrNull(StringTable.GetString(-1790317125));
        if (string.IsNullOrEmpty(s))
        {
            return StringTable.GetString(-1790317170);
        }
        return s;
    }

    public static void ReportFormat(string Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790317125), Value, false);
    }

    /// <summary>
    /// Same empty-or-missing fallback as ReportFormat, with its own default entry.
    /// </summary>
    public static string ReportTitle()
    {
        string s = RegistryStore.GetStringOrNull(StringTable.GetString(-1790317088));
        if (string.IsNullOrEmpty(s))
        {
            return StringTable.GetString(-1790317070);
        }
        return s;
    }

    public static void ReportTitle(string Value)
    {
        RegistryStore.SetValue2(StringTable.GetString(-1790317088), Value, false);
    }
}
