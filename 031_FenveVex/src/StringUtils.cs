/*
 * Static helpers that validate, split, join, reshape, measure and compare strings, keeping no
 * state between calls. Most methods stand alone, but several build on one another: the splitters
 * share SplitQuoteAware, JoinElements folds items through JoinWithSeparator, ParseDuration and
 * ToSlug start from StripQuotes, and the width helpers obtain a Graphics from a control or combo
 * box and hand it to the lower-level measuring methods. Delimiters, patterns and markers are
 * looked up from StringTable by numeric key on each call. Growing, shrinking and merging arrays is
 * delegated to ArrayUtils, which replaces the array through its ref parameter.
 */
using System;

public static class StringUtils
{
	public static bool IsDecimalText(
string 
text)
	{
		double value;
		// NumberStyles.Any with invariant format info accepts signs, exponents, group separators
		// and currency symbols, and always reads the decimal point the invariant way regardless of
		// the user's culture.
		return double.
		TryParse(
		text,
		System.Globalization.NumberStyles.Any,
		System.Globalization.NumberFormatInfo.InvariantInfo,
		out value);
	}

	public static bool IsIntegerText(
string 
text)
	{
		long value;
		// Uses the current culture and the default integer style, so surrounding white space and a
		// sign are accepted but a decimal point or group separator makes the text fail.
		return long.TryParse(
		text,
		out value);
	}

	public static bool IsValidDate(
string 
text)
	{
		DateTime date;
		// With NoCurrentDateDefault, a time-only string gets year 1 instead of today's date, so
		// the year check below rejects it.
		if (!DateTime.TryParse(
		text, System.Globalization.CultureInfo.CurrentCulture,
		System.Globalization.DateTimeStyles.NoCurrentDateDefault,
		out date))
			return false;
		return (date.Year >= 1900);
	}

	public static bool IsEmailAddress(
string 
text)
	{
		// The character check is a cheap filter; the MailAddress constructor throws on malformed
		// input, which the catch turns into false. Requiring Address to equal the whole text
		// rejects inputs that parse only because they carry a display name or angle brackets.
		if (text.IndexOf('@') < 0 || text.IndexOf('.') < 0) return false;
		else try
			{
				var address = new System.Net.Mail.MailAddress(
				text);
				return address.Address == 
				text;
			}
		catch
		{
			return false;
		}
	}

	public static bool IsValidTwelveCharCode(
string 
code)
	{
		var cleaned = code;
		// The three table strings are removed repeatedly until none remain, because deleting one
		// can join neighbours into another. The remainder must then be exactly 12 characters, all
		// found in the allowed set after lowercasing.
		while (cleaned.Contains(StringTable.GetString(-1790408778))
			|| cleaned.Contains(StringTable.GetString(-1790393748))
			|| cleaned.Contains(StringTable.GetString(-1790384343)))
			cleaned = cleaned.Replace(StringTable.GetString(-1790408778), 
			string.Empty).Replace(StringTable.GetString(-1790393748), 
			string.Empty).Replace(StringTable.GetString(-1790384343), 
			string.Empty);
		if (cleaned.Length != 12) return false;
		return ContainsOnlyChars(cleaned.ToLower(), StringTable.GetString(-1790035976));
	}

	public static bool IsVersionText(
string 
text)
	{
		// Text is split on a table string; there may be at most four components, and each must
		// parse as a byte (0–255). For example, four components of 10 pass, while a fifth
		// component or a value of 256 fails.
		if (text == null || text.Length == 0 || text.EndsWith(StringTable.GetString(-1790398770))) return false;
		var parts = text.Split(new string[] {StringTable.GetString(-1790398770)},
		StringSplitOptions.None);
		if (parts.Length > 4) return false;
		foreach (var part in parts)
		{
			byte number;
			if (!byte.TryParse(part, out number)) return false;
		}
		return true;
	}

	public static bool MatchesPattern(
string 
text)
	{
		if (text == null || text.Length == 0)
			return false;

		// A new Regex is built from the table pattern on every call; IsMatch succeeds if the
		// pattern matches anywhere in the text unless the pattern itself is anchored.
		var regex = new System.Text.RegularExpressions.Regex(StringTable.GetString(-1790036015));
		return regex.IsMatch(
		text);
	}

	public static bool ContainsAll(
string 
text, string[] 
parts)
	{
		// An empty parts array returns true.
		foreach (var part in parts)
			if (!text.Contains(part)) return false;
		return true;
	}

	public static bool ContainsOnlyChars(
string 
text, string 
allowed)
	{
		// Empty text returns true, since there is no character to reject.
		foreach (var ch in text.ToCharArray())
			if (allowed.IndexOf(ch.ToString()) < 0) return false;
		return true;
	}

	public static int MeasureTextWidth(
string 
text, System.Drawing.Font 
font)
	{
		// The temporary control exists only to supply a Graphics for measuring and is disposed
		// when the using block ends.
		using (var control = new System.Windows.Forms.Control())
		return MeasureTextWidthOnControl(text,
		font, control);
	}

	public static int MeasureTextWidthOnControl(
string 
text, System.Drawing.Font 
font, System.Windows.Forms.Control 
control)
	{
		if (text.Length==0)return 0;
		// MeasureTrailingSpaces makes trailing blanks count toward the width; the float width is
		// truncated to int.
		using (var graphics = control.CreateGraphics())
		using (var format = new System.Drawing.StringFormat(
		System.Drawing.StringFormatFlags.MeasureTrailingSpaces))
		return (int)graphics.MeasureString(
		text, font, new System.Drawing.PointF(0, 0), format).Width;
	}

	public static int MeasureTextWidthOnGraphics(
string 
text, System.Drawing.Font 
font, ref System.Drawing.Graphics 
graphics)
	{
		if (text.Length == 0) return 0;
		// The caller owns the Graphics and must dispose it; this method only measures with it.
		return (int)graphics.MeasureString(
		text, font, new System.Drawing.PointF(0, 0),
		new System.Drawing.StringFormat(
		System.Drawing.StringFormatFlags.MeasureTrailingSpaces)).Width;
	}

	public static int MeasureDropDownWidth(
System.Windows.Forms.ComboBox 
comboBox)
	{
		// Returns how far the widest item overflows the combo box's current width, not the item's
		// full width. For example, with a width of 100 and items measuring 80 and 130, the result
		// is 30; when every item fits, it is 0.
		if (comboBox.Items.Count == 0)return 0;
		var index = 0;
		var maxExtra = 0;
		var graphics = comboBox.CreateGraphics();
		try
		{
		while (index < comboBox.Items.Count)
		{
			var extra = MeasureTextWidthOnGraphics(
			comboBox.Items[index].
			ToString(),
			comboBox.Font, ref graphics)-comboBox.Width;
			if (extra > maxExtra) maxExtra = extra;
			index++;
		}
		}
		finally
		{
			// Disposed in finally so the Graphics is released even if measuring or an item's
			// ToString throws.
			graphics.Dispose();
		}
		if (maxExtra < 0) maxExtra = 0;
		return maxExtra;
	}

	public static string JoinWithSeparator(
string 
first, string 
second, string 
separator)
	{
		// Nulls count as empty, and the separator appears only when both sides are non-empty:
		// ("a", "", ",") gives "a".
		if (first == null) first = string.Empty;
		if (second == null) second = string.Empty;
		if (first != string.Empty && second != string.Empty)
			return first + separator + second;
		else return first + second;
	}

	public static string JoinNonEmptyParts(
string 
first, string 
second, string 
third, string 
separator)
	{
		if (first == null) first = string.Empty;
		if (second == null) second = string.Empty;
		if (third == null) third = string.Empty;

		// Empty or null parts are skipped without leaving a doubled separator: ("a", null, "c",
		// "-") gives "a-c".
		if (first != string.Empty)
			if (second != string.Empty)
				if (third != string.Empty)
				{
				return first + separator + second + separator + third;
				}
				else return first + separator + second;
			else if (third != string.Empty)
				return first + separator + third;
			else return first;
		else if (second != string.Empty)
			if (third != string.Empty)
				return second + separator + third;
			else return second;
		else if (third != string.Empty)
			return third;
		else return string.Empty;
	}

	public static string JoinArrayParts(
string[] 
parts, string 
separator)
	{
		var result = string.Empty;
		for (int i = 0; i < parts.Length; i++)
		{
			// Null entries are replaced with empty strings in the caller's own array. A separator
			// is added only between non-empty pieces, so ["", "a", "", "b"] with "," gives "a,b".
			if (parts[i] == null) parts[i] = string.Empty;
			if (result != string.Empty && parts[i] != string.Empty)
				result = result + separator + parts[i];
			else result += parts[i];
		}
		return result;
	}

	public static string GetRemainderAfterCommonPrefix(
string sourcestr, string 
text)
	{
		// lastBreak tracks the last position in text holding either of two break strings while
		// text and sourcestr still match case-insensitively. The scan stops one short of the
		// shorter string's end; the tail check below then looks at the stopping position. The
		// result is text from that break onward, minus the leading break character. If no break
		// was seen, it is the whole text.
		long lastBreak = 0L;
		var index = 0;
		while (index + 1 < text.Length && index + 1 < sourcestr.Length)
		{
			if (text.Substring(index, 1)
				== StringTable.GetString(-1790408778)
				|| text.Substring(index, 1) == StringTable.GetString(-1790384343))
				lastBreak = index;
			if (index >= sourcestr.Length)
			{ break; }
			if (sourcestr.Substring(index, 1).ToLower()
				!= text.Substring(index, 1).ToLower())
			{ break; }
			index++;
		}
		// When the scan reached the last character of sourcestr, text's character at that position
		// is tested; otherwise the break test uses sourcestr's character at the stopping point.
		if (index + 1 == sourcestr.Length)
		{
			if (text.Substring(index, 1)
				== StringTable.GetString(-1790408778)
				|| text.Substring(index, 1) == StringTable.GetString(-1790384343))
				lastBreak = index;
		}
		else
		{
			if (sourcestr.Substring(index, 1)
				== StringTable.GetString(-1790408778)
				|| sourcestr.Substring(index, 1) == StringTable.GetString(-1790384343))
				lastBreak = index;
		}
		var remainder = text.Substring((int)lastBreak);
		if (remainder.StartsWith(StringTable.GetString(-1790408778))
			|| remainder.StartsWith(StringTable.GetString(-1790384343)))
			remainder = remainder.Substring(1);
		return remainder;
	}

	public static string[] SplitTrimmed(
string 
text, char 
separator)
	{
		// Each piece is trimmed, and empty ones are removed in place. i-- revisits the same index,
		// because removal shifts the next element into it: " a, ,b " split on ',' gives ["a",
		// "b"].
		if (text == null) return new string[] { };
		var parts = text.Split(new char[] {
		separator});
		if (parts == null) return new string[] { };
		for (int i = 0; i < parts.Length; i++)
		{
			parts[i] = parts[i].Trim();
			if (parts[i].Length == 0)
			{
				ArrayUtils.RemoveAt<string>(ref parts, i);
				i--;
			}
			if (parts == null)
				return new string[] { };
		}
		return parts;
	}

	public static string[] SplitQuoteAware(
string 
text, string 
separator, bool 
honorQuotes)
	{
		if (text == null || text == string.Empty)
			return new string[] { };
		if (separator == null || separator == string.Empty)
			return new string[] {
		text};
		var position = 0;
		var start = 0;
		var inQuotes = false;
		var parts = new string[] { };
		string part;
		// The loop stops once fewer than separator.Length characters remain, and the tail is added
		// after the loop. When honorQuotes is set, the table's quote string toggles inQuotes so
		// separators inside quotes are ignored; the quote characters stay in the pieces. Pieces
		// are trimmed, and empty ones are dropped.
		while (!(position > text.Length - separator.Length))
		{
			if (honorQuotes && text.Substring(position, 1) == StringTable.GetString(-1790401964))
			{
				inQuotes = !inQuotes;
				position++;
			}
			else if (!inQuotes && text.Substring(position, separator.Length) == separator)
			{
				part = text.Substring(start, position - start).Trim();
				if (part.Length > 0)
					ArrayUtils.Append<string>(ref parts, part,
					true);
				position += separator.Length;
				start = position;
			}
			else position++;
		}
		part = text.Substring(start).Trim();
		if (part.Length > 0)
			ArrayUtils.Append<string>(ref parts, part,
			true);
		return parts;
	}

	public static string[] SplitByAll(
string 
text, string[] 
separators, bool 
honorQuotes)
	{
		// Each separator is applied in turn to every piece produced by the previous separator, and
		// the results are accumulated through ArrayUtils.Union before the next pass.
		if (text.Length == 0)
			return new string[] { };
		var parts = new string[] {
		text};
		foreach (var separator in separators)
		{
			var result = new string[] { };
			foreach (var part in parts)
			{
				var pieces = 
				SplitQuoteAware(part, separator,
				honorQuotes);
				result = ArrayUtils.Union<string>(ref pieces, ref result,
				false);
			}
			parts = ArrayUtils.CloneArray<string>(result);
		}
		return parts;
	}

	public static string[] SplitCaseInsensitive(
string[] 
lines, string 
separator)
	{
		if (lines == null) return new string[] { };
		var result = new string[] { };

		// Matching is done on lowercased copies, while pieces are cut from the original line so
		// their case is preserved. Unlike SplitQuoteAware, empty pieces are kept: "aXbxxc" split
		// on "x" gives "a", "b", "", "c". An empty separator yields each line unchanged.
		for (int i = 0;
			i <= lines.Length - 1; i++)
		{
			int start = 0;
			int found = 0;
			do
			{
				found = lines[i].ToLower().IndexOf(separator.ToLower(), start);
				if (found >= 0 && separator.Length > 0)
				{
					ArrayUtils.Append<string>(ref result, lines[i].Substring(start, found - start), false);
					start = found + separator.Length;
				}
				else
				{
					ArrayUtils.Append<string>(ref result, lines[i].Substring(start), false);
				}
			} while (found >= 0 && separator.Length > 0);
		}
		return result;
	}
	public static string JoinElements<T>(
T[] 
items, string 
separator, long 
from, long 
to)
	{
		// A to of 0 or beyond the end means "through the last item"; from is used as given. Empty
		// item strings are skipped by JoinWithSeparator: [1, 2, 3, 4] with from 1, to 0 and ","
		// gives "2,3,4".
		if (items == null || items.Length == 0) return string.Empty;
		var result = string.Empty;
		if (to == 0L || to > items.Length - 1)
			to = items.Length - 1;
		for (int i = (int)from; i <= to; i++)
			result = 
			JoinWithSeparator(result,
			ValueConverter.ToStringOrEmpty(
			items[i]), separator);
		return result;
	}

	public static PropertyBag ParseSettings(
string 
text, string 
separator)
	{
		// Entries of two characters or fewer, entries starting with the table marker, and entries
		// without '=' are skipped. Entries split at the first '=', so "a=b=c" stores key "a" with
		// value "b=c".
		if (text == null) return new PropertyBag();
		if (text.Length < 2) return new PropertyBag();
		var entries = SplitQuoteAware(text, separator,
		false);
		var settings = new PropertyBag();
		foreach (var entry in entries)
		{
			if (!(entry.Length > 2)) continue;
			if (entry.StartsWith(StringTable.GetString(-1790036187))) continue;
			int equalsIndex = entry.IndexOf('=');
			if (equalsIndex < 0) continue;
			var key = entry.Substring(0,
			equalsIndex).Trim();
			var value = entry.Substring(equalsIndex + 1).Trim();
			settings.Set(key,
			value);
		}
		return settings;
	}

	public static string TruncateAtAny(
string sourcestr, string 
chars)
	{
		// An empty chars string makes IndexOfAny return -1, so the whole string comes back.
		int index = sourcestr.IndexOfAny(chars.ToCharArray());
		if (index == -1) return sourcestr;
		return sourcestr.Substring(0, index);
	}
	public static long ParseLeadingNumber(
string 
text)
	{
		// Converts the text before the first occurrence of the separator string, or the whole text
		// if it is absent, falling back to 0 when ValueConverter cannot convert it.
		if (text.Contains(StringTable.GetString(-1790397816))) return
		ValueConverter.ToInt64(
		text.Substring(0,
		text.IndexOf(StringTable.GetString(-1790397816))), 0L); else
			return ValueConverter.ToInt64(
			text, 0L);
	}

	public static long ParseTrailingNumber(
string 
text)
	{
		// Takes the text after the last separator; the +1 skips exactly one character, so the
		// separator is treated as one character long.
		if (text.Contains(StringTable.GetString(-1790397816))) return
		ValueConverter.ToInt64(
		text.Substring(
		text.LastIndexOf(StringTable.GetString(-1790397816)) + 1), 0L); else
			return ValueConverter.ToInt64(
			text, 0L);
	}

	public static string GetBeforeLastSeparator(
string 
text)
	{
		// Returns everything before the last separator, or an empty string when there is none.
		if (text.Contains(StringTable.GetString(-1790397816))) return
		text.Substring(0,
		text.LastIndexOf(StringTable.GetString(-1790397816))); else
			return string.Empty;
	}

	public static TimeSpan ParseDuration(
string 
text)
	{
		// The last character is the unit and the rest is the count. The four table units map to
		// seconds, minutes, hours and days. For example, 90 followed by the minutes unit gives 1
		// hour 30 minutes. An unknown unit, a zero count, or an unparseable count all give a zero
		// TimeSpan.
		text = StripQuotes(text).Replace(StringTable.GetString(-1790408778), string.Empty);

		if (text.Length <= 1) return new TimeSpan();
		int amount;
		int.TryParse(text.Substring(0, text.Length - 1), out amount);
		if (amount == 0) return new TimeSpan();
		var unit = text.Substring(text.Length - 1, 1).ToLower();
		if (unit == StringTable.GetString(-1790413249))
			return new TimeSpan(0, 0, amount);
		else if (unit == StringTable.GetString(-1790413136))
			return new TimeSpan(0, amount, 0);
		else if (unit == StringTable.GetString(-1790036178))
			return new TimeSpan(amount, 0, 0);
		else if (unit == StringTable.GetString(-1790413088))
			return new TimeSpan(amount, 0, 0, 0);
		else return new TimeSpan();
	}

	public static string CapitalizeWords(
string 
text)
	{
		if (string.IsNullOrEmpty(text))
			return string.Empty;

		var result = string.Empty;
		var upperNext = true;
		var delimiters = StringTable.GetString(-1790036170);
		// Each character is uppercased if it starts the text or follows one of the table
		// delimiters, and lowercased otherwise. The loop stops one short of the end, so the last
		// character is handled after the loop with the same rule.
		for (int i = 0; i < text.Length - 1; i++)
		{
			result += upperNext ?
			text.Substring(i, 1).ToUpper() : text.Substring(i, 1).ToLower();
			upperNext = text.Substring(i,
			1).IndexOfAny(delimiters.ToCharArray()) > -1;
		}
		result += upperNext ?
		text.Substring(text.Length - 1, 1).ToUpper() :
		text.Substring(text.Length - 1, 1).ToLower();
		return result;
	}

	public static string StripQuotes(
string 
text)
	{
		var result = text.Trim();
		// One table string is replaced by another until none remain, so repeated runs collapse.
		// Outer quote characters of either kind are trimmed only when more than two characters
		// remain, so a bare pair of quotes survives.
		while (result.Contains(StringTable.GetString(-1789996537)))
			result = result.Replace(StringTable.GetString(-1789996537), StringTable.GetString(-1790408778));
		if (result.Length > 2)
			result = result.Trim('"', '\'');
		return result;
	}

	public static string ReplaceIgnoreCase(
string text, string 
search, string 
replacement)
	{
		var start = 0;
		// Text is lowercased again on each pass because every replacement changes it. start skips
		// past the inserted replacement so it is not matched again. For example, "aAa" with "a"
		// and "b" gives "bbb", and an empty replacement leaves start at found because the text
		// shrank.
		while (!(start > text.Length - search.Length))
		{
			var lower = text.ToLower();
			var found = lower.IndexOf(search.ToLower(), start);
			if (found == -1) return text;
			// Math.Max keeps the scan moving when both search and replacement are empty, which
			// would otherwise find the same position forever.
			start = found + Math.Max(search.Length == 0 ? 1 : 0, (replacement ?? string.Empty).Length);
			text = text.Substring(0, found) + replacement +
			text.Substring(found + search.Length);
		}
		return text;
	}

	public static string ToSlug(
string 
text)
	{
		// After stripping quotes and removing the table characters, spaces and slashes become
		// underscores. A table string is collapsed repeatedly, and leading and trailing
		// underscores are trimmed.
		var result = StripQuotes(text);
		result = RemoveChars(result,
		StringTable.GetString(-1790036219).ToCharArray());
		result = result.Replace(' ', '_').Replace('/', '_');
		while (result.Contains(StringTable.GetString(-1790036196)))
			result = result.Replace(StringTable.GetString(-1790036196),
			StringTable.GetString(-1790036121));
		result = result.Trim(new char[] {
		'_'});
		return result;
	}

	public static string RemoveChars(
string 
text, char[] 
chars)
	{
		var result = text;
		// Removes every occurrence of each listed character; an empty array returns the text
		// unchanged.
		foreach (var ch in chars)
			result = result.Replace(ch.ToString(), string.Empty);
		return result;
	}

	public static string BuildCodeName(
string 
lastName, string 
firstName, string 
middleName)
	{
		// Only the listed combinations produce output. For example, a last and middle name without
		// a first name gives an empty string. With all three names, the result is the last name,
		// the first initial and the middle initial, each initial followed by a table mark.
		var result = string.Empty;
		if (lastName.Length > 0 && firstName.Length == 0)
			result = lastName;
		if (lastName.Length == 0 && firstName.Length > 0 && middleName.Length == 0)
			result = firstName;
		if (lastName.Length == 0 && firstName.Length == 0 && middleName.Length > 0)
			result = middleName;
		if (lastName.Length > 0 && firstName.Length > 0 && middleName.Length == 0)
			result = lastName + StringTable.GetString(-1790408778) + 
			firstName;
		if (lastName.Length == 0 && firstName.Length > 0 && middleName.Length > 0)
			result = firstName + StringTable.GetString(-1790408778) + 
			middleName;
		if (lastName.Length > 0 && firstName.Length > 0 && middleName.Length > 0)
			result = lastName + StringTable.GetString(-1790408778) + 
			firstName[0] + StringTable.GetString(-1790398770) +
			middleName[0] + StringTable.GetString(-1790398770);
		return result;
	}

	public static string CapitalizeSegments(
string 
text)
	{
		if (string.IsNullOrEmpty(
		text))
			return 
			string.Empty;
		// Uppercases the first character and the first letter after the first table separator. If
		// nothing follows the separator, only the first character changes. If no letter follows
		// it, letterIndex stays 0 and the first character after the separator is passed through
		// ToUpper.
		var first = 
		text[0];
		var result = 
		first.ToString().ToUpper() +
		text.Substring(1);
		var separatorIndex = text.IndexOf(StringTable.GetString(-1790384343));
		if (separatorIndex == text.Length - 1 || separatorIndex <
		0)
			return result;
		var rest = text.Substring(separatorIndex + 1);
		int letterIndex = 0;
		int i = 0;
		while (i < rest.Length)
		{
			if (!char.IsLetter(
			rest[i]))
			{
				i++;
				continue;
			}
			letterIndex = i;
			break;
		}
		result = text.Substring(0,
		separatorIndex) + StringTable.GetString(-1790384343) +
		rest.Substring(0,
		letterIndex) + rest[letterIndex].ToString().ToUpper() +
		rest.Substring(letterIndex + 1);
		return result;
	}

	public static int LevenshteinDistance(
string 
source, string 
target)
	{
		int sourceLength = source.Length;
		int targetLength = target.Length;
		// Row i and column j hold the edit distance between the first i characters of source and
		// the first j characters of target. Each cell is the cheapest of a deletion, an insertion,
		// or a substitution that costs 0 on a match. The comparison is case-sensitive, so "kitten"
		// and "sitting" give 3.
		var matrix = new int[sourceLength + 1, targetLength + 1];
		if (sourceLength == 0) return targetLength;
		if (targetLength == 0) return sourceLength;
		{
			int row = 0;
			while (!(row > sourceLength))
			{
				matrix[row, 0] = row++;
			}
			int column = 0;
			while (!(column > targetLength))
			{
				matrix[0, column] = column++;
			}
			for (int i = 1; !(i > sourceLength);
				++i)
			{
				int j = 1;
				while (!(j > targetLength))
				{
					int cost = (target[j - 1] == source[i - 1]) ? 0 : 1;
					matrix[i, j] = Math.Min(Math.Min(matrix[i - 1, j] + 1, matrix[i, j - 1] +
					1), matrix[i - 1, j - 1] + cost);
					++j;
				}
			}
		}
		return matrix[sourceLength, targetLength];
	}

	public static bool IsValidCheckDigits(
string 
code)
	{
		// Only all-digit codes of length 10 or 12 can pass. Each check digit is a weighted sum of
		// the preceding digits modulo 11, with a remainder of 10 mapped to 0. For example, a sum
		// of 54 gives 54 % 11 = 10, so the expected digit is 0. Ten-digit codes use weights from
		// index 2 for one check. Twelve-digit codes check two digits using shifted windows of the
		// weight table.
		if (!IsIntegerText(code) || !ContainsOnlyChars(code, "0123456789")) return false;
		if (code.Contains(StringTable.GetString(-1790384343)))
			return false;
		else
		{
			int firstSum = 0;
			int secondSum = 0;
			int[] weights = new int[] { 3, 7, 2, 4, 10, 3, 5, 9, 4, 6, 8 };
			if (code.Length == 10)
			{
				for (int i = 0; i < 9; i++)
					firstSum += Convert.ToInt32(code.Substring(i, 1)) *
					weights[i + 2];
				firstSum %= 11;
				firstSum = (firstSum > 9) ? 0 :
				firstSum;
				if (code.Substring(9, 1) == firstSum.ToString())
					return true;
			}
			else if (code.Length == 12)
			{
				for (int i = 0; i < 10; i++)
					firstSum += Convert.ToInt32(code.Substring(i, 1)) *
					weights[i + 1];
				for (int i = 0; i < 11; i++)
					secondSum += Convert.ToInt32(code.Substring(i, 1)) *
					weights[i];
				firstSum %= 11;
				firstSum = (firstSum > 9) ? 0 :
				firstSum;
				secondSum %= 11;
				secondSum = (secondSum > 9) ? 0 :
				secondSum;
				if (code.Substring(10, 1) ==
				firstSum.ToString() && code.Substring(11, 1) ==
				secondSum.ToString())
					return true;
			}
			return false;
		}
	}

	public static string ExtractIPv4Address(
string sSource)
	{
		// The first regex match is split into octets, each octet is range-checked, and the
		// original octet strings are rejoined with the table separator. A failed match or check
		// returns an empty string.
		string lsPattern = StringTable.GetString(-1790036113);
		System.Text.RegularExpressions.Regex loRegEx
			= new System.Text.RegularExpressions.Regex(lsPattern,
			System.Text.RegularExpressions.RegexOptions.None);
		System.Text.RegularExpressions.Match loMatch =
		loRegEx.Match(sSource);
		if (!loMatch.Success) return string.Empty;
		string[] parts = loMatch.Value.Split('.');
		long[] octets = ArrayUtils.ParseLongs(parts);
		if (octets.Length < 4) return string.Empty;
		if (octets[0] < 1 || octets[0] > 255) return string.Empty;
		if (octets[1] < 0 || octets[1] > 255) return string.Empty;
		if (octets[0] < 0 || octets[2] > 255) return string.Empty;
		if (octets[0] < 1 || octets[3] > 254) return string.Empty;
		return ArrayUtils.JoinWrapped<string>(ref parts, StringTable.GetString(-1790398770),
		string.Empty);
	}

	public static string FormatFullName(
string firstName, string lastName)
	{
		// Null or empty names are skipped, but whitespace-only names are not treated as empty.
		// With both names present, the result is the last name, a table string, the first name and
		// a closing table string.
		if ((firstName == null || firstName == string.Empty) && (lastName == null || lastName == string.Empty))
			return string.Empty;
		if (firstName == null || firstName == string.Empty)
			return lastName.Trim();
		if (lastName == null || lastName == string.Empty)
			return firstName.Trim();
		return lastName.Trim() + StringTable.GetString(-1790399151) + firstName.Trim()
			+ StringTable.GetString(-1790397752);
	}

	public static int CompareVersions(
string 
version1, string 
version2)
	{
		// Components are compared numerically, so "1.10" is greater than "1.9". When one version
		// is a prefix of the other, the longer wins, so "1.2" is less than "1.2.0".
		long[] parts1 = ArrayUtils.ParseLongs(version1.Split('.'));
		long[] parts2 = ArrayUtils.ParseLongs(version2.Split('.'));
		for (int i = 0; i < Math.Min(parts1.Length, parts2.Length); i++)
		{
			if (parts1[i] == parts2[i]) continue;
			return parts1[i] < parts2[i] ? -1 : 1;
		}
		if (parts1.Length == parts2.Length) return 0;
		return parts1.Length < parts2.
		Length ? -1 : 1;
	}

	public static bool IsGreaterVersion(
string 
left, string 
right)
	{
		// Both strings are converted with IpToUInt32 and compared as numbers. If either converts
		// to 0, the method falls back to a culture-sensitive string comparison.
		uint leftValue = ValueConverter.IpToUInt32(left);
		uint rightValue = ValueConverter.IpToUInt32(right);
		if (leftValue == 0 || rightValue == 0) return string.
		Compare(left, right) > 0;
		return leftValue > rightValue;
	}

	public static string RemoveControlChars(
string 
text)
	{
		// Removes only the NUL (0) and DEL (127) characters. i-- rechecks the index that the
		// removal shifted the next character into.
		char[] chars = text.ToCharArray();
		for (int i = 0; i < chars.Length; i++)
			if (chars[i] == 0 || chars[i] == 127)
			{
				ArrayUtils.RemoveAt<char>(ref chars, i);
				i--;
			}
		return new string(chars);
	}

	public static bool HasLetterOrDigit(
string 
text)
	{
		// Empty text returns false.
		char[] chars = text.ToCharArray();
		foreach (char ch in chars)
			if (char.IsLetterOrDigit(ch)) return true;
		return false;
	}

	public static string GetOrdinalSuffix(
long 
number, string 
singular, string 
few, string 
many)
	{
		// The sign is dropped first. The tens-digit check runs before the last-digit checks, so a
		// match there returns many even when the last digit alone would choose singular or few.
		if (number < 0) number = -1 * number;
		var digits = number.ToString();
		if (digits.Length > 1 && digits.Substring(digits.Length - 2,
		1) == StringTable.GetString(-1790391830))
			return many;
		if (digits.EndsWith(StringTable.GetString(-1790391830)))
			return singular;
		if (digits.EndsWith(StringTable.GetString(-1790323382))
			|| digits.EndsWith(StringTable.GetString(-1790255997))
			|| digits.EndsWith(StringTable.GetString(-1790256067)))
			return few;
		return many;
	}

	public static string FormatWithOrdinal(
long 
number, string 
singular, string 
few, string 
many)
	{
		// The printed number keeps its sign, while the suffix is chosen from its absolute value.
		return number.ToString() + StringTable.GetString(-1790408778) +
		GetOrdinalSuffix(number, singular, few, many);
	}

	public static bool EqualsNullSafe(
string 
first, string 
second)
	{
		// Two nulls are equal, and one null is never equal to a string; otherwise string.Equals
		// compares ordinally and case-sensitively.
		if (first == null && second == null) return true;
		if (first == null || second == null) return false;
		return first.Equals(second);
	}
}
