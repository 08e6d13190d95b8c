/*
 * Builds and rewrites text fragments for three DatabaseKind targets, with every literal piece
 * drawn from StringTable.GetString, so the exact output depends on that table. The first group
 * renders DateTime and TimeSpan values as delimited literals per kind. The second composes
 * templates from column, filter and order pieces, then splices extra conditions into keyword
 * sections that already exist; SetNamedParameter relies on FindParameterSpan for positions, and
 * ApplyParameterValues runs it once per section. The rest builds condition lists from words and
 * fields, classifies or converts text, and pulls sorted names out of statements, with
 * ExtractTemplateNames using CountBracketDepth. All members are static and share no state.
 */
using System;

public static class TemplateText {
    /// <summary>
    /// Month, day and year come from plain ToString() with no padding, so month 3 and day 7 appear
    /// as 3 and 7 rather than 03 and 07. The time of day is ignored, and the same table string
    /// opens and closes the literal.
    /// </summary>
    public static string FormatDate(DateTime date) {
        return StringTable.GetString(-1790039171) + date.Month.ToString() + StringTable.GetString(-1790039227) + date.Day.ToString() + StringTable.GetString(-1790039227) + date.Year.ToString() + StringTable.GetString(-1790039171);
    }
    /// <summary>
    /// The Access branch repeats FormatDate's layout, then adds a separator and the time rendered
    /// through a table format string. Only the three named kinds produce output.
    /// </summary>
    public static string FormatDateTime(DateTime date, DatabaseKind kind) {
        if (kind == DatabaseKind.Access) {
            return StringTable.GetString(-1790039171) + date.Month.ToString() + StringTable.GetString(-1790039227) + date.Day.ToString() + StringTable.GetString(-1790039227) + date.Year.ToString() + StringTable.GetString(-1790408778) + date.ToString(StringTable.GetString(-1790039219)) + StringTable.GetString(-1790039171);
        } else {
            // SqlServer renders the whole date through one format string and closes with the same
            // string it opens with; PostgreSql writes unpadded year, month and day in that order
            // with its own separator.
            if (kind == DatabaseKind.SqlServer)
                return StringTable.GetString(-1790401964) + date.ToString(StringTable.GetString(-1790039206)) + StringTable.GetString(-1790408778) + date.ToString(StringTable.GetString(-1790039219)) + StringTable.GetString(-1790401964);
            else
            if (kind == DatabaseKind.PostgreSql)
                return StringTable.GetString(-1790401964) + date.Year.ToString() + StringTable.GetString(-1790384343) + date.Month.ToString() + StringTable.GetString(-1790384343) + date.Day.ToString() + StringTable.GetString(-1790408778) + date.ToString(StringTable.GetString(-1790039219)) + StringTable.GetString(-1790401964);
        }
        // Any other DatabaseKind gets an empty string, not an exception.
        return string.Empty;
    }
    /// <summary>
    /// Mirrors FormatDateTime without the time part, so for Access the result is exactly what
    /// FormatDate returns.
    /// </summary>
    public static string FormatDateOnly(DateTime date, DatabaseKind kind) {
        if (kind == DatabaseKind.Access) {
            return StringTable.GetString(-1790039171) + date.Month.ToString() + StringTable.GetString(-1790039227) + date.Day.ToString() + StringTable.GetString(-1790039227) + date.Year.ToString() + StringTable.GetString(-1790039171);
        } else {
            if (kind == DatabaseKind.SqlServer)
                return StringTable.GetString(-1790401964) + date.ToString(StringTable.GetString(-1790039206)) + StringTable.GetString(-1790401964);
            else
            if (kind == DatabaseKind.PostgreSql)
                return StringTable.GetString(-1790401964) + date.Year.ToString() + StringTable.GetString(-1790384343) + date.Month.ToString() + StringTable.GetString(-1790384343) + date.Day.ToString() + StringTable.GetString(-1790401964);
        }
        return string.Empty;
    }
    /// <summary>
    /// Only the Hours, Minutes and Seconds components are used, so days and fractions are dropped.
    /// A span of 1 day 2 hours 5 minutes 9 seconds renders as hours 2, minutes 5, seconds 9,
    /// unpadded.
    /// </summary>
    public static string FormatDuration(TimeSpan duration, DatabaseKind kind) {
        if (kind == DatabaseKind.Access) {
            return StringTable.GetString(-1790039171) + duration.Hours.ToString() + StringTable.GetString(-1790393748) + duration.Minutes.ToString() + StringTable.GetString(-1790393748) + duration.Seconds.ToString() + StringTable.GetString(-1790039171);
        } else {
            // SqlServer and PostgreSql share one layout here, unlike the date methods; only the
            // delimiter differs from Access.
            if (kind == DatabaseKind.SqlServer || kind == DatabaseKind.PostgreSql)
                return StringTable.GetString(-1790401964) + duration.Hours.ToString() + StringTable.GetString(-1790393748) + duration.Minutes.ToString() + StringTable.GetString(-1790393748) + duration.Seconds.ToString() + StringTable.GetString(-1790401964);
        }
        return string.Empty;
    }
    /// <summary>
    /// Each prefix is added only when its piece is non-empty, so an empty filter or order leaves no
    /// dangling keyword. The column list always follows the leading table string.
    /// </summary>
    public static string ComposeTemplate(string columns, string filter, string order) {
        if (filter != string.Empty)
            filter = StringTable.GetString(-1790349531) + filter;
        if (order != string.Empty)
            order = StringTable.GetString(-1790039381) + order;
        return StringTable.GetString(-1790399310) + columns + filter + order;
    }
    /// <summary>
    /// Inserts the value, wrapped in a leading table string and a trailing separator, just before
    /// the first case-sensitive match of the marker. The marker must be present, because Insert
    /// rejects the -1 that IndexOf returns on a miss.
    /// </summary>
    public static void InsertBeforeMarker(ref string text, string value) {
        int index = text.IndexOf(StringTable.GetString(-1790039366));
        text = text.Insert(index, StringTable.GetString(-1790039417) + value + StringTable.GetString(-1790408778));
    }
    /// <summary>
    /// Edits the occurrence-th filter section and the occurrence-th order-side section of the text.
    /// An existing body is kept and combined with the new piece; when no section is found, a new
    /// one is appended at the computed end.
    /// </summary>
    public static string SetNthParameter(string text, string filter, string order, int occurrence) {
        int position = 0;
        // Keyword searches run on a lowercased copy, and its indexes are applied to the original
        // text, which has the same length.
        if (filter != string.Empty) {
            string lower = text.ToLower();
            // Each pass searches from position + 1, so occurrence 2 finds the second match after
            // index 0. A match at index 0 is never found, and once a search fails it restarts from
            // index 0.
            for (int i = 0; i < occurrence; i++)
                position = lower.IndexOf(StringTable.GetString(-1789993617), position + 1);
            // A miss becomes 0, which the position > 0 test below treats as "no existing section".
            if (position < 0)
                position = 0;
            int orderIndex = lower.IndexOf(StringTable.GetString(-1790039406), position);
            int groupIndex = lower.IndexOf(StringTable.GetString(-1790039325), position);
            // The end is the nearer of the two following keywords. Because of the > 0 tests, an
            // index of 0 or -1 counts as absent and maps to the text length. For example, a match
            // at 20, an order keyword at 40 and no group keyword give an end of 40.
            int end = Math.Min(orderIndex > 0 ? orderIndex : text.Length, (groupIndex > 0 && groupIndex > position) ? groupIndex : text.Length);
            // The body starts 6 characters past the match. With a match at 20 and an end of 40,
            // the existing text is characters 26 to 39; it is wrapped together with the new
            // filter, and the tail from 40 is kept.
            if (position > 0) {
                string existing = text.Substring(position + 6, end - position - 6);
                string head = text.Substring(0, position + 6);
                string tail = text.Substring(end);
                text = head + StringTable.GetString(-1790423200) + existing + StringTable.GetString(-1790039312) + filter + StringTable.GetString(-1790039298) + tail;
            } else
                text = text.Substring(0, end) + StringTable.GetString(-1790349531) + filter + text.Substring(end);
        }
        // The lowercase copy is rebuilt because the filter step may have changed the text and
        // shifted every index.
        if (order != string.Empty) {
            string lower = text.ToLower();
            position = 0;
            for (int i = 0; i < occurrence; i++)
                position = lower.IndexOf(StringTable.GetString(-1789993730), position + 1);
            // next tracks the occurrence-th match of a second table string, searching from next +
            // 1 after the first pass. Once a search fails, next stays at -1 for all later passes.
            int next = 0;
            for (int k = 0; k < occurrence; k++)
                next = next < 0 ? -1 : lower.IndexOf(StringTable.GetString(-1790039351), k == 0 ? 0 : next + 1);
            // An order keyword found before the section start is zeroed, which marks it as absent.
            int orderIndex = lower.IndexOf(StringTable.GetString(-1790039406), position);
            if (orderIndex < position)
                orderIndex = 0;
            // The end starts one character before next, or at 0 when next was never found.
            int end = next < 0 ? 0 : next - 1;
            // When an order keyword exists, the end is capped at one character before it;
            // otherwise the end is the text length. For example, next 50 and orderIndex 45 give an
            // end of 44.
            end = orderIndex > 0 ? end > orderIndex ? orderIndex - 1 : end : text.Length;
            // This splice closes with a different table string than the filter branch uses.
            if (position > 0) {
                string existing = text.Substring(position + 6, end - position - 6);
                text = text.Substring(0, position + 6) + StringTable.GetString(-1790423200) + existing + StringTable.GetString(-1790039312) + order + StringTable.GetString(-1790397752) + text.Substring(end);
            } else
                text = text.Substring(0, end) + StringTable.GetString(-1790039342) + order + text.Substring(end);
        }
        return text;
    }
    /// <summary>
    /// Splits the text into sections at four keywords, each split applied to the pieces of the
    /// previous one, and gives section i the condition built from name i, a table string and value.
    /// The names list must have at least as many entries as there are sections, since it is indexed
    /// by section number.
    /// </summary>
    public static string ApplyParameterValues(string text, string names, string value) {
        string[] nameList = names.Split(',');
        string[] sections = new string[1] { text };
        sections = StringUtils.SplitCaseInsensitive(sections, StringTable.GetString(-1790039517));
        sections = StringUtils.SplitCaseInsensitive(sections, StringTable.GetString(-1790039503));
        sections = StringUtils.SplitCaseInsensitive(sections, StringTable.GetString(-1790039551));
        sections = StringUtils.SplitCaseInsensitive(sections, StringTable.GetString(-1790039538));
        // Each section gets only a filter; the empty order argument skips SetNamedParameter's
        // order branch.
        for (int i = 0; i < sections.Length; i++)
            sections[i] = SetNamedParameter(sections[i], nameList[i].Trim() + StringTable.GetString(-1790383915) + value, string.Empty);
        string result = string.Empty;
        // The sections are rejoined with the second split keyword as the single separator.
        foreach (string section in sections)
            result = StringUtils.JoinWithSeparator(result, section, StringTable.GetString(-1790039503));
        return result;
    }
    /// <summary>
    /// Works like SetNthParameter, except that positions come from FindParameterSpan, which takes
    /// the last delimited match of each keyword. Keywords that appear before the start keyword are
    /// discarded, so an earlier nested section is never edited.
    /// </summary>
    public static string SetNamedParameter(string text, string filter, string order) {
        string lower = text.ToLower();
        // The spans are found in the lowercased copy and applied to the original text. Row is
        // where the keyword itself begins, and Column is just past the delimiters that follow it.
        GridPosition start = FindParameterSpan(lower, StringTable.GetString(-1789993521));
        if (filter != string.Empty) {
            GridPosition where = FindParameterSpan(lower, StringTable.GetString(-1789993617));
            // A match before the start keyword is replaced with (-1, -1), so the Row > 0 tests
            // below ignore it.
            if (where.Row < start.Row)
                where = new GridPosition(-1, -1);
            GridPosition orderBy = FindParameterSpan(lower, StringTable.GetString(-1790039406));
            if (orderBy.Row < start.Row)
                orderBy = new GridPosition(-1, -1);
            GridPosition groupBy = FindParameterSpan(lower, StringTable.GetString(-1790039325));
            if (groupBy.Row < start.Row)
                groupBy = new GridPosition(-1, -1);
            // The end is the nearer of the order and group keywords. The group keyword is only
            // used when it comes after the filter keyword; otherwise the text length stands in.
            int end = Math.Min(orderBy.Row > 0 ? orderBy.Row : text.Length, (groupBy.Row > 0 && groupBy.Row > where.Row) ? groupBy.Row : text.Length);
            if (where.Row > 0) {
                // When the two characters before the end equal a table string, the end steps back
                // over them so they stay in the tail instead of being wrapped into the condition.
                if (text.Substring(end - 2, 2) == StringTable.GetString(-1790400107))
                    end -= 2;
                // The existing body runs from Column, past the keyword and its trailing delimiter,
                // up to the adjusted end.
                string existing = text.Substring(where.Column, end - where.Column);
                text = text.Substring(0, where.Column) + StringTable.GetString(-1790423200) + existing + StringTable.GetString(-1790039312) + filter + StringTable.GetString(-1790039298) + text.Substring(end);
            } else
                text = text.Substring(0, end) + StringTable.GetString(-1790349531) + filter + StringTable.GetString(-1790408778) + text.Substring(end);
        }
        // The text is lowercased again because the filter splice moved everything after it.
        if (order != string.Empty) {
            lower = text.ToLower();
            GridPosition having = FindParameterSpan(lower, StringTable.GetString(-1789993730));
            if (having.Row < start.Row)
                having = new GridPosition(-1, -1);
            GridPosition orderBy = FindParameterSpan(lower, StringTable.GetString(-1790039406));
            if (orderBy.Row < start.Row)
                orderBy = new GridPosition(-1, -1);
            // The order-side section can only be bounded by the order keyword; without one it runs
            // to the end of the text.
            int end = orderBy.Row > 0 ? orderBy.Row : text.Length;
            if (having.Row > 0) {
                if (text.Substring(end - 2, 2) == StringTable.GetString(-1790400107))
                    end -= 2;
                string existing = text.Substring(having.Column, end - having.Column);
                text = text.Substring(0, having.Column) + StringTable.GetString(-1790423200) + existing + StringTable.GetString(-1790039312) + order + StringTable.GetString(-1790039298) + text.Substring(end);
            } else
                text = text.Substring(0, end) + StringTable.GetString(-1790039342) + order + StringTable.GetString(-1790408778) + text.Substring(end);
        }
        return text;
    }
    /// <summary>
    /// Finds the last match of the keyword surrounded by one of two table strings on each side,
    /// trying all four combinations. The search is case-sensitive, so callers pass lowercased text,
    /// and a miss returns (-1, -1).
    /// </summary>
    public static GridPosition FindParameterSpan(string text, string keyword) {
        string[] patterns = new string[4] { StringTable.GetString(-1790408778) + keyword + StringTable.GetString(-1790408778), StringTable.GetString(-1790408778) + keyword + StringTable.GetString(-1790400107), StringTable.GetString(-1790400107) + keyword + StringTable.GetString(-1790408778), StringTable.GetString(-1790400107) + keyword + StringTable.GetString(-1790400107) };
        GridPosition result = new GridPosition(-1, -1);
        for (int i = 0; i < patterns.Length; i++) {
            int index = text.LastIndexOf(patterns[i]);
            // A later pattern wins only when its match starts after the current keyword position.
            // The result is the combination that occurs last in the text.
            if (result.Row < index) {
                // For example, a pattern found at 30 with a one-character lead, a keyword of
                // length 5 and a one-character trail gives Row 31 and Column 37.
                result.Row = text.IndexOf(keyword, index);
                result.Column = index + patterns[i].Length;
            }
        }
        return result;
    }
    /// <summary>
    /// Pairs every trimmed name with value through a table string and joins the pairs with a
    /// separator. A null or empty list returns an empty string.
    /// </summary>
    public static string JoinWithValue(long value, string names) {
        string[] nameList = StringUtils.SplitTrimmed(names, ',');
        if (nameList == null)
            return string.Empty;
        if (nameList.Length == 0)
            return string.Empty;
        string group = string.Empty;
        string result = string.Empty;
        foreach (string name in nameList)
            group = StringUtils.JoinWithSeparator(group, name + StringTable.GetString(-1790383915) + value.ToString(), StringTable.GetString(-1790039521));
        // Parentheses-style wrapping happens only for two or more names, so a single pair is
        // returned bare.
        if (nameList.Length > 1)
            group = StringTable.GetString(-1790423200) + group + StringTable.GetString(-1790397752);
        result = StringUtils.JoinWithSeparator(result, group, StringTable.GetString(-1790397364));
        return result;
    }
    /// <summary>
    /// Builds one group of conditions per space-separated word, joining the groups with the
    /// caller's separator. Within a word, each ';' part produces a condition for every field, and
    /// the mode selects which of three patterns is used.
    /// </summary>
    public static string BuildLinkGrid(string text, string fields, string separator, long mode) {
        string[] words = StringUtils.SplitTrimmed(text, ' ');
        if (words == null || words.Length == 0)
            return string.Empty;
        string[] fieldList = StringUtils.SplitTrimmed(fields, ',');
        if (fieldList == null || fieldList.Length == 0)
            return string.Empty;
        string condition = string.Empty;
        string result = string.Empty;
        foreach (string word in words) {
            // The parts of one word accumulate into condition, which is cleared only after the
            // whole word is joined into result.
            string[] parts = StringUtils.SplitTrimmed(word, ';');
            foreach (string part in parts) {
                string term = part;
                // A part that starts with the prefix string loses its first character, but the
                // untrimmed part is still checked below to decide on extra wrapping.
                if (part.StartsWith(StringTable.GetString(-1790039448)))
                    term = term.Substring(1);
                // A part that is empty after trimming is skipped, and the conditions built for
                // earlier parts are kept.
                if (term == string.Empty) {
                    continue;
                }
                string previous = condition;
                condition = string.Empty;
                foreach (string field in fieldList) {
                    // Modes 0 and 3 produce the same pattern. Any mode other than 0 to 3 builds
                    // nothing, so the word contributes an empty condition.
                    if (mode == 0L || mode == 3L)
                        condition = StringUtils.JoinWithSeparator(condition, field + StringTable.GetString(-1790039440) + EscapeSpecialCharacters(term) + StringTable.GetString(-1790039487), StringTable.GetString(-1790039521));
                    else if (mode == 1L)
                        condition = StringUtils.JoinWithSeparator(condition, field + StringTable.GetString(-1790163710) + EscapeSpecialCharacters(term) + StringTable.GetString(-1790401964), StringTable.GetString(-1790039521));
                    else if (mode == 2L)
                        condition = StringUtils.JoinWithSeparator(condition, field + StringTable.GetString(-1790039480) + EscapeSpecialCharacters(term) + StringTable.GetString(-1790039487), StringTable.GetString(-1790039521));
                }
                // Only parts that originally carried the prefix are wrapped, and only when they
                // produced a condition.
                if (!string.IsNullOrEmpty(condition) && part.StartsWith(StringTable.GetString(-1790039448)))
                    condition = StringTable.GetString(-1790039466) + condition + StringTable.GetString(-1790397752);
                // The previous parts of the same word are joined in front, so "a;b" becomes the
                // conditions for a followed by those for b.
                condition = StringUtils.JoinWithSeparator(previous, condition, StringTable.GetString(-1790039521));
            }
            // Grouping is added only for several fields. For example, text "a b" with fields "x,y"
            // yields two wrapped groups, each holding an x and a y condition.
            if (fieldList.Length > 1 && condition != string.Empty)
                condition = StringTable.GetString(-1790423200) + condition + StringTable.GetString(-1790397752);
            result = StringUtils.JoinWithSeparator(result, condition, separator);
            condition = string.Empty;
        }
        return result;
    }
    /// <summary>
    /// Concatenates key/value pairs from bag.Items and skips null keys. Each value must be
    /// non-null, because ToString is called on it.
    /// </summary>
    public static string JoinArgumentPairs(PropertyBag bag) {
        string result = string.Empty;
        foreach (System.Collections.Generic.KeyValuePair<string, object> pair in bag.Items)
            if (pair.Key != null)
                result = StringUtils.JoinWithSeparator(result, pair.Key + StringTable.GetString(-1790383915) + pair.Value.ToString(), StringTable.GetString(-1790397364));
        return result;
    }
    /// <summary>
    /// Like BuildLinkGrid in mode 2, but without ';' splitting or prefix handling, and the word
    /// groups are joined with a fixed table separator instead of a caller-supplied one.
    /// </summary>
    public static string BuildAlignedLinks(string text, string fields) {
        string[] words = StringUtils.SplitTrimmed(text, ' ');
        if (words == null || words.Length == 0)
            return string.Empty;
        string[] fieldList = StringUtils.SplitTrimmed(fields, ',');
        if (fieldList == null || fieldList.Length == 0)
            return string.Empty;
        string group = string.Empty;
        string result = string.Empty;
        foreach (string word in words) {
            // group is cleared after each word, so each word gets exactly one condition per field.
            foreach (string field in fieldList)
                group = StringUtils.JoinWithSeparator(group, field + StringTable.GetString(-1790039480) + EscapeSpecialCharacters(word) + StringTable.GetString(-1790039487), StringTable.GetString(-1790039521));
            if (fieldList.Length > 1)
                group = StringTable.GetString(-1790423200) + group + StringTable.GetString(-1790397752);
            result = StringUtils.JoinWithSeparator(result, group, StringTable.GetString(-1790397364));
            group = string.Empty;
        }
        return result;
    }
    /// <summary>
    /// Cuts the text at the last match of the keyword, found case-insensitively, and returns the
    /// text unchanged when there is none.
    /// </summary>
    public static string StripTrailingAnchor(string text) {
        string lower = text.ToLower();
        int index = lower.LastIndexOf(StringTable.GetString(-1790039406));
        if (index < 0)
            return text;
        // One preceding delimiter character is removed if it matches, otherwise a two-character
        // table string. The keyword must therefore sit at least two characters in, because both
        // checks read backwards from it.
        if (lower.Substring(index - 1, 1) == StringTable.GetString(-1790408778))
            return text.Substring(0, index - 1);
        if (lower.Substring(index - 2, 2) == StringTable.GetString(-1790400107))
            return text.Substring(0, index - 2);
        return text.Substring(0, index);
    }
    /// <summary>
    /// Swaps every occurrence of one table string for another, the same substitution
    /// EscapeSpecialCharacters makes as its last step.
    /// </summary>
    public static string NormalizeSeparator(string text) {
        return text.Replace(StringTable.GetString(-1790401964), StringTable.GetString(-1790036574));
    }
    /// <summary>
    /// The five Replace calls run in a fixed order, and each works on the output of the one before.
    /// Reordering them changes the result whenever a replacement's output contains a later search
    /// string.
    /// </summary>
    public static string EscapeSpecialCharacters(string text) {
        return text.Replace(StringTable.GetString(-1790329720), StringTable.GetString(-1790036563)).Replace(StringTable.GetString(-1790366228), StringTable.GetString(-1790036553)).Replace(StringTable.GetString(-1790375720), StringTable.GetString(-1790036607)).Replace(StringTable.GetString(-1789993454), StringTable.GetString(-1790036597)).Replace(StringTable.GetString(-1790401964), StringTable.GetString(-1790036574));
    }
    /// <summary>
    /// Rewrites table strings with case-insensitive replacement for Access and SqlServer. Every
    /// other kind is returned unchanged.
    /// </summary>
    public static string ConvertFormat(string text, DatabaseKind kind) {
        string result = text;
        switch (kind) {
            case DatabaseKind.Access:
                result = StringUtils.ReplaceIgnoreCase(result, StringTable.GetString(-1790036587), StringTable.GetString(-1790036507));
                result = StringUtils.ReplaceIgnoreCase(result, StringTable.GetString(-1790036495), StringTable.GetString(-1790036537));
                result = StringUtils.ReplaceIgnoreCase(result, StringTable.GetString(-1790036521), StringTable.GetString(-1790036692));
                return result;
            case DatabaseKind.SqlServer:
                // This first SqlServer replacement swaps the same pair as the first Access
                // replacement but in the opposite direction, so converting one way and then the
                // other restores that token.
                result = StringUtils.ReplaceIgnoreCase(result, StringTable.GetString(-1790036507), StringTable.GetString(-1790036587));
                result = StringUtils.ReplaceIgnoreCase(result, StringTable.GetString(-1790157127), StringTable.GetString(-1790391830));
                result = StringUtils.ReplaceIgnoreCase(result, StringTable.GetString(-1790157179), StringTable.GetString(-1790396692));
                result = StringUtils.ReplaceIgnoreCase(result, StringTable.GetString(-1790036673), StringTable.GetString(-1790036725));
                result = StringUtils.ReplaceIgnoreCase(result, StringTable.GetString(-1790036711), StringTable.GetString(-1790036636));
                // The quote-aware pass runs only when the target string is present at all.
                if (result.Contains(StringTable.GetString(-1790036621))) {
                    long singleQuotes = 0L;
                    long doubleQuotes = 0L;
                    // The loop reads result.Length on every pass, so text inserted by an earlier
                    // replacement is scanned as well.
                    for (int i = 0; i < result.Length; i++) {
                        if (result.Substring(i, 1) == StringTable.GetString(-1790401964))
                            singleQuotes++;
                        if (result.Substring(i, 1) == StringTable.GetString(-1790366228))
                            doubleQuotes++;
                        // The target is replaced only while both delimiter counts so far are even,
                        // that is, outside any open pair. After one unmatched single delimiter the
                        // count is 1, so the target is left alone.
                        if (result.Substring(i, 1) == StringTable.GetString(-1790036621) && singleQuotes % 2L == 0L && doubleQuotes % 2L == 0L)
                            result = result.Substring(0, i) + StringTable.GetString(-1790232586) + result.Substring(i + 1);
                    }
                }
                return result;
        }
        return result;
    }
    /// <summary>
    /// The text is stripped of quotes and lowercased, then checked against table prefixes in a
    /// fixed order; the first match wins and Other is the fallback.
    /// </summary>
    public static LinkKind GetLinkKind(string text) {
        string lower = StringUtils.StripQuotes(text).ToLower();
        if (lower.StartsWith(StringTable.GetString(-1789993498)))
            return LinkKind.Select;
        if (lower.StartsWith(StringTable.GetString(-1789993717)))
            return LinkKind.Insert;
        if (lower.StartsWith(StringTable.GetString(-1789993837)))
            return LinkKind.Update;
        if (lower.StartsWith(StringTable.GetString(-1790315082)))
            return LinkKind.Delete;
        if (lower.StartsWith(StringTable.GetString(-1790036613)))
            return LinkKind.Create;
        if (lower.StartsWith(StringTable.GetString(-1790036655)))
            return LinkKind.Alter;
        if (lower.StartsWith(StringTable.GetString(-1790036830)))
            return LinkKind.Drop;
        if (lower.StartsWith(StringTable.GetString(-1790036812)))
            return LinkKind.Execute;
        if (lower.StartsWith(StringTable.GetString(-1790036856)))
            return LinkKind.Declare;
        return LinkKind.Other;
    }
    /// <summary>
    /// Scans with a small state machine: 0 is plain text, 1 is inside single quotes, 2 is inside
    /// double quotes, and 9 is inside a candidate %...% span. Only a candidate that closes properly
    /// is replaced with a table string, and null input returns an empty string.
    /// </summary>
    public static string WrapPercentExpressions(string text) {
        if ((object) text == null)
            return string.Empty;
        int position = 0;
        int start = 0;
        int state = 0;
        string result = text;
        while (position < result.Length) {
            char current = result.ToCharArray(position, 1)[0];
            // Quote states are entered only from state 0, so a % inside quotes never starts a
            // candidate.
            if (state == 0 && current == '\'') {
                state = 1;
            } else if (state == 0 && current == '"') {
                state = 2;
            } else if (state == 0 && current == '%') {
                // An opening % counts only past index 1 and only when it follows one of two
                // single-character table strings or a two-character one.
                if (position > 1 && (result.Substring(position - 1, 1) == StringTable.GetString(-1790408778) || result.Substring(position - 1, 1) == StringTable.GetString(-1790423200) || result.Substring(position - 2, 2) == StringTable.GetString(-1790400107))) {
                    state = 9;
                    start = position;
                }
            } else if (state == 1 && current == '\'') {
                state = 0;
            } else if (state == 2 && current == '"') {
                state = 0;
            } else if (state == 9 && current == '%') {
                // The closing % must have at least two characters after it, and those must begin
                // with one of three table strings.
                if (position < result.Length - 2 && (result.Substring(position + 1, 1) == StringTable.GetString(-1790408778) || result.Substring(position + 1, 1) == StringTable.GetString(-1790397752) ||
                    result.Substring(position + 1, 2) == StringTable.GetString(-1790400107))) {
                    state = 0;
                    result = result.Substring(0, start) + StringTable.GetString(-1790036837) + result.Substring(position + 1);
                    // The whole span from the opening % through the closing % is replaced. After
                    // the increment, the next character examined is start + 5.
                    position = start + 4;
                }
            } else if (state == 9 && !Char.IsLetterOrDigit(current)) {
                state = 0;
            }
            position++;
        }
        return result;
    }
    /// <summary>
    /// Phase one splits the text into statements, appending new pieces to the array and processing
    /// them in turn until index passes the end. Phase two takes the name list from each statement
    /// according to its leading keyword.
    /// </summary>
    public static string[] ExtractTemplateNames(string text) {
        int end = 0;
        // Before splitting, one table string is normalized to another and quotes are stripped.
        string[] statements = new string[1] { StringUtils.StripQuotes(text.Replace(StringTable.GetString(-1790400107), StringTable.GetString(-1790408778))) };
        int index = 0;
        int position;
        do {
            position = -1;
            bool nested;
            do {
                // A match is kept only at bracket depth zero, counted by CountBracketDepth from
                // the start of the statement. Matches inside brackets are skipped by searching
                // again one character later.
                position = statements[index].ToLower().IndexOf(StringTable.GetString(-1790036763), position + 1);
                nested = position > 0 && CountBracketDepth(statements[index], 0, position) != 0;
            } while (nested);
            // A top-level match splits the statement: it is truncated at the match, and the text
            // starting 7 characters later is appended as a new statement.
            if (position > 0) {
                string rest = statements[index].Substring(position + 7);
                statements[index] = statements[index].Substring(0, position);
                ArrayUtils.Append<string>(ref statements, rest, false);
            } else {
                // Statements shorter than 10 characters are not searched. Otherwise a miss gives
                // -1 + 10 = 9, which the > 10 test rejects, as it does a match exactly at offset
                // 10.
                if (statements[index].Length < 10)
                    position = -1;
                else
                    position = statements[index].Substring(10).ToLower().IndexOf(StringTable.GetString(-1790036744)) + 10;
                // For a nested keyword, the span runs forward to the first unmatched closing
                // string. If none is found, it runs to the end of the statement.
                if (position > 10) {
                    int depth = 0;
                    for (int i = position; i < statements[index].Length; i++) {
                        if (statements[index].Substring(i, 1) == StringTable.GetString(-1790423200))
                            depth++;
                        else if (statements[index].Substring(i, 1) == StringTable.GetString(-1790397752))
                            depth--;
                        if (depth < 0) {
                            end = i;
                            break;
                        }
                    }
                    if (depth >= 0)
                        end = statements[index].Length;
                    // The span becomes the current statement and the surrounding text is appended,
                    // so it is processed again later. When no span was taken, index advances.
                    if (end > position) {
                        string remainder = statements[index].Substring(0, position) + statements[index].Substring(end);
                        statements[index] = statements[index].Substring(position, end - position);
                        ArrayUtils.Append<string>(ref statements, remainder, false);
                    }
                } else
                    index++;
            }
        } while (index < statements.Length);
        string[] names = new string[0];
        index = 0;
        // Each statement contributes its names according to its prefix. Statements with an
        // unrecognized prefix contribute nothing, because tables stays empty.
        for (; index < statements.Length; index++) {
            string lower = StringUtils.StripQuotes(statements[index]).ToLower();
            string tables = string.Empty;
            // This branch takes the text from 5 characters past a marker up to the first of two
            // end markers, or the end of the statement. The statement is skipped if the marker is
            // missing.
            if (lower.StartsWith(StringTable.GetString(-1789993498))) {
                position = statements[index].IndexOf(StringTable.GetString(-1790039366));
                if (position >= 0)
                    position += 5;
                end = statements[index].IndexOf(StringTable.GetString(-1790036794));
                if (end < 0)
                    end = statements[index].IndexOf(StringTable.GetString(-1790036782));
                if (end < 0)
                    end = statements[index].Length;
                if (position >= 0)
                    tables = statements[index].Substring(position, end - position);
            } else if (lower.StartsWith(StringTable.GetString(-1790036957))) {
                // The start offsets here, 12 and below 7 and 12, are fixed, and each branch ends
                // at its own table string.
                position = 12;
                end = statements[index].IndexOf(StringTable.GetString(-1790423200));
                if (end >= 0)
                    tables = statements[index].Substring(position, end - position);
            } else if (lower.StartsWith(StringTable.GetString(-1789993837))) {
                position = 7;
                end = statements[index].IndexOf(StringTable.GetString(-1790036939));
                if (end < 0)
                    end = statements[index].Length;
                tables = statements[index].Substring(position, end - position);
            } else if (lower.StartsWith(StringTable.GetString(-1790036929))) {
                position = 12;
                end = statements[index].IndexOf(StringTable.GetString(-1790036794));
                if (end < 0)
                    end = statements[index].Length;
                tables = statements[index].Substring(position, end - position);
            }
            // Bracket strings are removed before splitting, so nested groups do not leave stray
            // characters in names.
            tables = tables.Replace(StringTable.GetString(-1790423200), string.Empty).Replace(StringTable.GetString(-1790397752), string.Empty);
            // The candidate list is split on seven table strings; SplitByAll is called with false
            // as its last argument.
            string[] parts = StringUtils.SplitByAll(tables, new string[] { StringTable.GetString(-1790036975), StringTable.GetString(-1790036888), StringTable.GetString(-1790036928), StringTable.GetString(-1790036907), StringTable.GetString(-1790036057), StringTable.GetString(-1790036040), StringTable.GetString(-1790036089) }, false);
            for (int i = 0; i < parts.Length; i++) {
                // A part containing one table string, or starting with another, is dropped.
                // Surviving parts are cut at a third table string before being added.
                if (!parts[i].Contains(StringTable.GetString(-1790427103)) && !parts[i].StartsWith(StringTable.GetString(-1790036080))) {
                    if (parts[i].Contains(StringTable.GetString(-1790036070)))
                        parts[i] = parts[i].Substring(0, parts[i].IndexOf(StringTable.GetString(-1790036070)));
                    ArrayUtils.Append<string>(ref names, parts[i], false);
                }
            }
        }
        // Names are sorted with the default string comparer, and duplicates are kept.
        System.Array.Sort<string>(names);
        return names;
    }
    /// <summary>
    /// Returns the count of opening strings minus closing strings in [start, end). For example, two
    /// openings and one closing give 1, and 0 means balanced.
    /// </summary>
    public static int CountBracketDepth(string text, int start, int end) {
        int depth = 0;
        for (int i = start; i < end; i++) {
            if (text.Substring(i, 1) == StringTable.GetString(-1790423200))
                depth++;
            else if (text.Substring(i, 1) == StringTable.GetString(-1790397752))
                depth--;
        }
        return depth;
    }
    /// <summary>
    /// Text with no uppercase character, including an empty string, is returned unchanged. At the
    /// first uppercase character one of three quoting forms is chosen and returned immediately.
    /// </summary>
    public static string FormatPascalWords(string text) {
        string result = string.Empty;
        for (int i = 0; i < text.Length; i++) {
            if (Char.IsUpper(text[i])) {
                // Text without either of the two table strings is wrapped whole, with the same
                // string on each side.
                if (!text.Contains(StringTable.GetString(-1790408778)) && !text.Contains(StringTable.GetString(-1790398770))) {
                    return StringTable.GetString(-1790366228) + text + StringTable.GetString(-1790366228);
                }
                // Splits on spaces, removes one table string from each word, and quotes each word
                // with a trailing two-part string.
                if (text.Contains(StringTable.GetString(-1790408778))) {
                    string[] words = text.Split(' ');
                    for (int j = 0; j < words.Length; j++) {
                        words[j] = words[j].Replace(StringTable.GetString(-1790397816), string.Empty);
                    }
                    result = string.Empty;
                    foreach (string word in words) {
                        result = result + StringTable.GetString(-1790366228) + word + StringTable.GetString(-1790035993);
                    }
                    // The last two characters are dropped to remove what followed the final word.
                    result = result.Substring(0, result.Length - 2);
                    return result;
                }
                // Splits on '.' and skips empty pieces. If the text ends with '.', the last
                // non-empty piece keeps its separator suffix, because only the true last index
                // gets the closing string.
                if (text.Contains(StringTable.GetString(-1790398770))) {
                    string[] words = text.Split('.');
                    for (int j = 0; j < words.Length; j++) {
                        if (words[j] == string.Empty) {
                            continue;
                        }
                        if (j != words.Length - 1)
                            result = result + StringTable.GetString(-1790366228) + words[j] + StringTable.GetString(-1790035983);
                        else
                            result = result + StringTable.GetString(-1790366228) + words[j] + StringTable.GetString(-1790366228);
                    }
                    return result;
                }
            }
        }
        // Reached only when the text has no uppercase character.
        return text;
    }
    /// <summary>
    /// Returns the caller's string for the matching kind without checking it, so a null argument
    /// comes back as null. Unknown kinds return an empty string.
    /// </summary>
    public static string SelectByFormat(DatabaseKind kind, string accessText, string sqlServerText, string postgreSqlText) {
        if (kind == DatabaseKind.Access) {
            return accessText;
        } else if (kind == DatabaseKind.SqlServer) {
            return sqlServerText;
        } else if (kind == DatabaseKind.PostgreSql) {
            return postgreSqlText;
        } else return string.Empty;
    }
}
