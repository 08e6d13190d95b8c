/*
 * Builds one-line log text about named values, either a single value or a change from an old value
 * to a new one, for strings, dates, longs, doubles and booleans. Each Change variant first
 * compares its two inputs. Equal values yield the same text as the single-value method. Unequal
 * values use a second template, with eq filled before nameString. Boolean variants map the flag to
 * supplied true and false texts and reuse the string templates.
 */
using System;
using System.Collections.Generic;
using System.Text;

public static class TextFormatter
{
    #region Строить логи при необходимости
    public static long CurrentTimeMilliseconds()
    {
        // Milliseconds since midnight, from 0 to 86,399,999. At 01:02:03.004 it gives 3,600,000 +
        // 120,000 + 3,000 + 4 = 3,723,004. The count restarts at midnight, so a difference taken
        // across midnight comes out negative.
        return DateTime.Now.Hour * 3600000 + DateTime.Now.Minute * 60000 + DateTime.Now.Second * 1000 + DateTime.Now.Millisecond;
    }

    public static string FormatLine(string nameProc, string nameString)
    {
        return string.Format(StringTable.GetString(-1790018668), nameProc, nameString);
    }

    public static string FormatChange(string nameProc, string nameString, string eq)
    {
        if (nameString == eq)
            return string.Format(StringTable.GetString(-1790018668), nameProc, nameString);
        else
            return string.Format(StringTable.GetString(-1790018586), nameProc, eq, nameString);
    }

    public static string FormatEmpty(string nameProc, string nameString)
    {
        return string.Format(StringTable.GetString(-1790018621), new object[0]);
    }

    public static string FormatEmptyChange(string nameProc, string nameString, string eq)
    {
        // Both templates are formatted with no arguments, so the result depends only on whether
        // the two inputs match.
        if (nameString == eq)
            return string.Format(StringTable.GetString(-1790018780), new object[0]);
        else
            return string.Format(StringTable.GetString(-1790018621), new object[0]);
    }

    public static string FormatDate(string nameProc, DateTime? nameString)
    {
        // A null date is replaced by a fixed text from the table; otherwise the boxed DateTime is
        // formatted by the template.
        return string.Format(StringTable.GetString(-1790018797), nameProc, nameString.HasValue ? (object)nameString.GetValueOrDefault() : StringTable.GetString(-1790018708));
    }

    public static string FormatDateChange(string nameProc, DateTime? nameString, DateTime? eq)
    {
        // Lifted == treats two nulls as equal, and a null against a value as a change.
        if (nameString == eq)
            return string.Format(StringTable.GetString(-1790018797), nameProc, nameString.HasValue ? (object)nameString.GetValueOrDefault() : StringTable.GetString(-1790018708));
        else
            return string.Format(StringTable.GetString(-1790018733), nameProc, eq.HasValue ? (object)eq.GetValueOrDefault() : StringTable.GetString(-1790018708), nameString.HasValue ? (object)nameString.GetValueOrDefault() : StringTable.GetString(-1790018708));
    }

    public static string FormatLong(string nameProc, long nameString)
    {
        return string.Format(StringTable.GetString(-1790018882), nameProc, nameString);
    }

    public static string FormatLongChange(string nameProc, long nameString, long eq)
    {
        if (nameString == eq)
            return string.Format(StringTable.GetString(-1790018882), nameProc, nameString);
        else
            return string.Format(StringTable.GetString(-1790018930), nameProc, eq, nameString);
    }

    public static string FormatDouble(string nameProc, double nameString)
    {
        return string.Format(StringTable.GetString(-1790018841), nameProc, nameString);
    }

    public static string FormatDoubleChange(string nameProc, double nameString, double eq)
    {
        // Doubles are compared exactly, so 0.1 + 0.2 against 0.3 counts as a change. NaN never
        // equals itself, so NaN against NaN also takes the change branch.
        if (nameString == eq)
            return string.Format(StringTable.GetString(-1790018841), nameProc, nameString);
        else
            return string.Format(StringTable.GetString(-1790018824), nameProc, eq, nameString);
    }

    public static string FormatBool(string nameProc, bool nameString)
    {
        // Passes fixed true and false texts to FormatBoolText, so it shares the string template
        // used by FormatLine.
        return FormatBoolText(nameProc, nameString, StringTable.GetString(-1790025047), StringTable.GetString(-1790372552));
    }

    public static string FormatBoolChange(string nameProc, bool nameString, bool eq)
    {
        return FormatBoolChangeText(nameProc, nameString, eq, StringTable.GetString(-1790025047), StringTable.GetString(-1790372552));
    }

    public static string FormatBoolText(string nameProc, bool nameString, string tru, string fal)
    {
        return string.Format(StringTable.GetString(-1790018668), nameProc, nameString ? tru : fal);
    }

    public static string FormatBoolChangeText(string nameProc, bool nameString, bool eq, string tru, string fal)
    {
        if (nameString == eq)
            return string.Format(StringTable.GetString(-1790018668), nameProc, nameString ? tru : fal);
        else
            return string.Format(StringTable.GetString(-1790018586), nameProc, eq ? tru : fal, nameString ? tru : fal);
    }
    #endregion
}
