/*
 * Rewrites a query expression for a target DatabaseKind. Translate calls TranslateTokens, which
 * splits the text into tokens and applies per-target token rewrites. When a token selects a
 * ClauseRule whose role needs rewriting for the target, TranslateTokens gathers the whole
 * construct and hands it to that rule's Dialect.TranslateClause. TranslateClause breaks the
 * construct into named parts, sends each captured argument back through TranslateTokens, and
 * rebuilds the parts in the target's order, so nested constructs are handled by this mutual
 * recursion. The Dialect tables are built once by the static constructor, and Translate turns the
 * IssueCode values gathered along the way into Notes text.
 */
using System.Collections.Generic;

public static partial class QueryTranslator
{
    /// <summary>
    /// Scratch map from a Dialect key to its text, shared by all TranslateClause calls. Each call
    /// starts it afresh, fills it while parsing, then swaps in the translated parts before building
    /// output.
    /// </summary>
    private static Dictionary<string, string> clauseParts;

    /// <summary>
    /// Message text for the IssueCode members, filled by the static constructor and looked up by
    /// Translate to build Notes.
    /// </summary>
    private static Dictionary<QueryTranslator.IssueCode, string> issueMessages;

    /// <summary>
    /// Clause layouts behind TranslateTokens' rule table. Each is built once in the static
    /// constructor and copied by value into a ClauseRule on every TranslateTokens call; the copies
    /// share the same arrays, since arrays are reference types.
    /// </summary>
    private static QueryTranslator.Dialect eightPartSyntax;

    private static QueryTranslator.Dialect eightPartSwappedSyntax;

    /// <summary>
    /// Layout with a single key, so its clause is matched as one fixed token.
    /// </summary>
    private static QueryTranslator.Dialect singleTokenSyntax;

    private static QueryTranslator.Dialect sixPartSyntax;

    private static QueryTranslator.Dialect sixPartSwappedSyntax;

    /// <summary>
    /// Three-key layouts that differ from one another only in the first fixed token of some
    /// targets.
    /// </summary>
    private static QueryTranslator.Dialect functionSyntaxA;

    private static QueryTranslator.Dialect functionSyntaxB;

    private static QueryTranslator.Dialect functionSyntaxC;

    /// <summary>
    /// Outcome of a translation. Output holds the rewritten text, or the clause as written when
    /// TranslateClause fails. Error is non-empty on failure; TranslateClause leaves it null on
    /// success while TranslateTokens starts it as string.Empty, which is why callers test for both.
    /// Notes is filled only by Translate. Issues stays null until the first IssueCode is added.
    /// </summary>
    public struct TranslationResult
    {
        public string Output;

        public string Error;

        public string Notes;

        public QueryTranslator.IssueCode[] Issues;
    }

    /// <summary>
    /// Problems recorded during translation. TranslateClause adds DatePartChanged and
    /// FormatIgnored; TranslateTokens adds UnsupportedKeyword, UnsupportedFunction and
    /// NestedClause; Translate maps each to its message.
    /// </summary>
    public enum IssueCode
    {
        UnsupportedKeyword,
        UnsupportedFunction,
        NestedClause,
        DatePartChanged,
        FormatIgnored
    }

    /// <summary>
    /// Table describing one clause layout. Keys lists the clause's parts in source order. A key
    /// whose name contains the entry TranslateClause tests for arguments is captured as free text
    /// and translated recursively, while a key containing the other marker entry is written as a
    /// fixed token. The three token arrays give the fixed token at each position for Access, SQL
    /// Server and every other kind, and the three order arrays give each target's output order.
    /// TranslateClause indexes all seven arrays in step with Keys, so they share its length.
    /// </summary>
    private struct Dialect
    {
        /// <summary>
        /// Part names in source order. TranslateClause walks them with keyIndex and adds each to
        /// clauseParts, so the names must be distinct for Dictionary.Add to succeed.
        /// </summary>
        public string[] Keys;

        /// <summary>
        /// Output order of the parts for Access.
        /// </summary>
        public string[] OrderedKeys;

        /// <summary>
        /// Fixed tokens written for Access. While parsing, a match at the same position in this
        /// array, AltPrefixTokens or FallbackTokens is accepted, whatever the target.
        /// </summary>
        public string[] PrefixTokens;

        /// <summary>
        /// Output order of the parts for SQL Server.
        /// </summary>
        public string[] ReversedKeys;

        /// <summary>
        /// Fixed tokens written for SQL Server.
        /// </summary>
        public string[] AltPrefixTokens;

        /// <summary>
        /// Output order for any kind other than Access and SQL Server.
        /// </summary>
        public string[] ReversedOrderKeys;

        /// <summary>
        /// Fixed tokens written for any kind other than Access and SQL Server.
        /// </summary>
        public string[] FallbackTokens;

        /// <summary>
        /// Parses one construct against this layout and rebuilds it for kind. A character scanner
        /// produces tokens. Fixed tokens advance keyIndex through Keys, and the tokens between them
        /// are gathered into the current argument until the next position's fixed token appears;
        /// depth counters keep inner groups intact. Each argument is then translated by
        /// TranslateTokens, fixed parts take the target's token, and the parts are joined in the
        /// target's order. A missing part or a failing argument returns Error with the clause
        /// unchanged in Output.
        /// </summary>
        public QueryTranslator.TranslationResult TranslateClause(string clause, DatabaseKind kind)
        {
            QueryTranslator.TranslationResult result;
            result = default(QueryTranslator.TranslationResult);
            char[] chars = clause.ToCharArray();
            string token = string.Empty;
            string argument = string.Empty;
            string clauseName = string.Empty;
            // parenDepth and blockDepth count nested groups inside the argument being gathered.
            // While inParens or inBlock is set, the stop-token test is skipped, so a token inside
            // a nested group stays part of the argument even if it matches the next fixed
            // position.
            int parenDepth = 0;
            int blockDepth = 0;
            // Position in Keys being matched; it only moves forward.
            int keyIndex = 0;
            bool inSingleQuote = false;
            bool inDoubleQuote = false;
            bool collecting = false;
            bool inBlock = false;
            bool nameCaptured = false;
            bool inParens = false;
            // Starting the shared map afresh keeps parts from an earlier clause from satisfying
            // the completeness check below.
            QueryTranslator.clauseParts = new Dictionary<string, string>();
            for (int i = 0; i < chars.Length; i++)
            {
                // Letters, digits, '.', '-' and '_' outside quotes build a word token. The test on
                // the last index lets a word that ends the clause be processed instead of being
                // lost when the loop ends.
                if ((char.IsLetterOrDigit(chars[i]) || chars[i] == '.' || chars[i] == '-' || chars[i] == '_') && !inSingleQuote && !inDoubleQuote)
                {
                    token += chars[i].ToString();
                    if (i != chars.Length - 1)
                        continue;
                }
                else if ((chars[i] == '\'' || inSingleQuote))
                {
                    token += chars[i].ToString();
                    // The flag stays set until a closing quote arrives. Opening with ' gives
                    // !false = true, any other character keeps it true, and the next ' gives false
                    // || false = false, which ends the token. The quotes stay in the token, and
                    // word characters already gathered join the same token.
                    inSingleQuote = !inSingleQuote || chars[i] != '\'';

                    if (inSingleQuote)
                        continue;
                }
                else if (chars[i] == '"' || inDoubleQuote)
                {
                    token += chars[i].ToString();
                    // Same toggle for double quotes; a double-quoted run is one token with its
                    // quotes kept.
                    inDoubleQuote = !inDoubleQuote || chars[i] != '"';

                    if (inDoubleQuote)
                        continue;
                }
                else
                {
                    // Any other character is a token of its own.
                    if (token == string.Empty)
                    {
                        token = chars[i].ToString();
                    }
                    else
                    {
                        // A pending word is finished first: stepping back makes the loop read this
                        // character again on the next pass, and leaves i on the word's last
                        // character, which the rewind in the stop-token branch relies on.
                        i--;
                    }
                }
                // The first token of the clause becomes clauseName, which the date-part rules
                // below and the error message use.
                if (!nameCaptured)
                {
                    clauseName = token;

                    nameCaptured = true;
                }
                // Clauses named by either of these entries, the openers of eightPartSwappedSyntax
                // and sixPartSwappedSyntax in TranslateTokens, get token-level rewrites in which
                // PostgreSQL takes one form and every other kind another. DatePartChanged is
                // recorded for each completed token of such a clause, whether or not a rewrite
                // applied.
                if (clauseName.ToLower() == StringTable.GetString(-1789996978) || clauseName.ToLower() == StringTable.GetString(-1789996961))
                {
                    if (token.ToLower() == StringTable.GetString(-1789996116) || token.ToLower() == StringTable.GetString(-1789996105))
                    {
                        // Either spelling of this pair becomes the second one for PostgreSQL and
                        // the first one for any other kind.
                        token = (kind == DatabaseKind.PostgreSql) ? StringTable.GetString(-1789996105) : StringTable.GetString(-1789996116);
                    }
                    else if (token.ToLower() == StringTable.GetString(-1790413088) || token.ToLower() == StringTable.GetString(-1789996160))
                    {
                        // For PostgreSQL this pair maps to a third entry rather than to either of
                        // its own members.
                        token = ((kind == DatabaseKind.PostgreSql) ? StringTable.GetString(-1789996148) : StringTable.GetString(-1790413088));
                    }
                    else if (((token.ToLower() == StringTable.GetString(-1789996136) || token.ToLower() == StringTable.GetString(-1789996059)) || token.ToLower() == StringTable.GetString(-1789996048)))
                    {
                        // Three spellings fold into one. Other kinds get a fourth entry.
                        // PostgreSQL gets the second of the three, except in clauses named by the
                        // sixPartSwappedSyntax opener, where a separate entry is used.
                        token = ((kind == DatabaseKind.PostgreSql) ? ((!(clauseName.ToLower() == StringTable.GetString(-1789996961))) ? StringTable.GetString(-1789996059) : StringTable.GetString(-1789996033)) : StringTable.GetString(-1789996086));
                    }
                    // FormatIgnored is recorded only for the first of the two clause names, and
                    // only for PostgreSQL.
                    if (clauseName.ToLower() == StringTable.GetString(-1789996978) && kind == DatabaseKind.PostgreSql)
                    {
                        ArrayUtils.Append<QueryTranslator.IssueCode>(ref result.Issues, QueryTranslator.IssueCode.FormatIgnored, false);
                    }
                    ArrayUtils.Append<QueryTranslator.IssueCode>(ref result.Issues, QueryTranslator.IssueCode.DatePartChanged, false);
                }
                else if (((clauseName.ToLower() == StringTable.GetString(-1789996073) || clauseName.ToLower() == StringTable.GetString(-1789996252))))
                {
                    // Only two of the three spellings folded in the branch above are accepted
                    // here, though the PostgreSQL result reuses the same entry.
                    if (token.ToLower() == StringTable.GetString(-1789996136) || token.ToLower() == StringTable.GetString(-1789996048))
                    {
                        token = ((kind == DatabaseKind.PostgreSql) ? StringTable.GetString(-1789996059) : StringTable.GetString(-1789996086));
                    }
                    else if ((token.ToLower() == StringTable.GetString(-1789996116) || token.ToLower() == StringTable.GetString(-1789996105)))
                    {
                        // For PostgreSQL this pair takes an entry not used by the earlier branch.
                        token = ((kind == DatabaseKind.PostgreSql) ? StringTable.GetString(-1789996236) : StringTable.GetString(-1789996116));
                    }
                    ArrayUtils.Append<QueryTranslator.IssueCode>(ref result.Issues, QueryTranslator.IssueCode.DatePartChanged, false);
                }
                // While an argument is being gathered, tokens are appended to argument instead of
                // being matched against Keys. The branch ends by setting collecting false with the
                // whole argument left in token for the key-matching step below.
                if (collecting)
                {
                    if (token == StringTable.GetString(-1790423200))
                    {
                        // An opening entry starts a nested group; inParens then keeps every token
                        // in the argument until the matching close.
                        parenDepth++;

                        inParens = true;
                    }
                    if (token.ToLower() == StringTable.GetString(-1789996286))
                    {
                        blockDepth++;

                        inBlock = true;
                    }
                    // When the key being gathered is the last in Keys, the argument runs to the
                    // end of the clause. Tokens are appended until the final character, and then
                    // the whole argument becomes the token.
                    if (keyIndex == Keys.Length - 1)
                    {
                        argument += token;

                        token = string.Empty;
                        if (i != chars.Length - 1)
                            continue;

                        token = argument;
                    }
                    // Inside a nested group only the closing entry is counted. With two openings
                    // and two closings, parenDepth goes 1, 2, 1, 0, and only the last close clears
                    // inParens. The close itself is appended, so token is empty when control
                    // reaches the stop-token test.
                    if (inParens)
                    {
                        if (token != StringTable.GetString(-1790397752))
                        {
                            argument += token;

                            token = string.Empty;
                            continue;
                        }
                        parenDepth--;

                        argument += token;

                        token = string.Empty;
                        inParens = (parenDepth != 0);
                    }
                    // Same scheme for the block entries counted by blockDepth; the closing
                    // comparison ignores case.
                    if (inBlock)
                    {
                        if (token.ToLower() != StringTable.GetString(-1789996273))
                        {
                            argument += token;

                            token = string.Empty;
                            continue;
                        }
                        blockDepth--;

                        argument += token;

                        token = string.Empty;
                        inBlock = (blockDepth != 0);
                    }
                    // Stop test: the argument ends when a token matches the fixed token at the
                    // next position in any of the three token arrays, compared case-insensitively
                    // after the entry removed by Replace is stripped. Any other token, spaces
                    // included, joins the argument.
                    if (!(PrefixTokens[keyIndex + 1].Replace(StringTable.GetString(-1789996263), string.Empty).ToLower() == token.ToLower()) && !(AltPrefixTokens[keyIndex + 1].Replace(StringTable.GetString(-1789996263), string.Empty).ToLower() == token.ToLower()) && !(FallbackTokens[keyIndex + 1].Replace(StringTable.GetString(-1789996263), string.Empty).ToLower() == token.ToLower()))
                    {
                        argument += token;

                        token = string.Empty;
                        // An argument still open at the last character is closed with what was
                        // gathered.
                        if (i != chars.Length - 1)
                            continue;

                        token = argument;

                        collecting = false;
                    }
                    else
                    {
                        // The stop token belongs to the next key, so i moves back by its length.
                        // Since i indexes that token's last character, the loop re-reads it from
                        // its first character. For a one-character token at index 9, i becomes 8
                        // and the next pass reads index 9 again.
                        collecting = false;
                        i -= token.Length;
                        token = argument;
                    }
                }
                // A fixed key is matched when the token equals its entry in any of the three
                // arrays. The key is recorded with empty text, because any output text for it
                // comes from the target's array later. A token that matches nothing while no
                // argument is open, such as a space between fixed tokens, is dropped when token is
                // cleared below.
                if ((PrefixTokens[keyIndex].Replace(StringTable.GetString(-1789996263), string.Empty).ToLower() == token.ToLower() || AltPrefixTokens[keyIndex].Replace(StringTable.GetString(-1789996263), string.Empty).ToLower() == token.ToLower() || FallbackTokens[keyIndex].Replace(StringTable.GetString(-1789996263), string.Empty).ToLower() == token.ToLower()) && !Keys[keyIndex].ToLower().Contains(StringTable.GetString(-1789996191)))
                {
                    QueryTranslator.clauseParts.Add(Keys[keyIndex], string.Empty);

                    keyIndex++;
                }
                else if ((Keys[keyIndex].ToLower().Contains(StringTable.GetString(-1789996191))))
                {
                    // An argument key takes the gathered text that the collecting branch left in
                    // token.
                    QueryTranslator.clauseParts.Add(Keys[keyIndex], token);

                    keyIndex++;
                }
                // The bounds check stops the lookahead once every key has been consumed. When the
                // next key is an argument, gathering starts with an empty argument.
                if (keyIndex < Keys.Length && Keys[keyIndex].ToLower().Contains(StringTable.GetString(-1789996191)))
                {
                    collecting = true;

                    argument = string.Empty;
                }
                token = string.Empty;
            }
            // Every key must have been seen. Otherwise Error joins two StringTable entries with
            // the clause and clauseName, and Output carries the clause unchanged so the caller can
            // emit it as written.
            int j = 0;
            while (j < Keys.Length)
            {
                if (!QueryTranslator.clauseParts.ContainsKey(Keys[j]))
                {
                    result.Error = StringTable.GetString(-1789996179) + clause + StringTable.GetString(-1789996358) + clauseName;
                    result.Output = clause;

                    return result;
                }
                j++;
            }
            // Argument parts go through TranslateTokens, which may reach TranslateClause again for
            // constructs nested inside them; all other parts start with empty text.
            Dictionary<string, string> translatedParts = new Dictionary<string, string>();
            // The foreach keeps the dictionary it started on, so a nested call that replaces the
            // static field does not disturb this loop.
            foreach (KeyValuePair<string, string> current in QueryTranslator.clauseParts)
            {
                if (current.Key.ToLower().Contains(StringTable.GetString(-1789996191)))
                {
                    QueryTranslator.TranslationResult partResult = QueryTranslator.TranslateTokens(current.Value, kind);
                    // The first failing argument aborts the whole clause, and the clause text is
                    // kept as Output.
                    if (partResult.Error != null && partResult.Error != string.Empty)
                    {
                        result.Output = clause;
                        result.Error = partResult.Error;

                        return result;
                    }
                    translatedParts.Add(current.Key, partResult.Output);
                }
                else
                {
                    translatedParts.Add(current.Key, string.Empty);
                }
            }
            // Installing the translated map also undoes any replacement of the static field by
            // nested calls, so the output loops below read this clause's parts.
            QueryTranslator.clauseParts = translatedParts;
            // The count equals Keys.Length at this point, since the check above required every
            // key. Each target has its own set of fixed tokens and its own output order.
            // Access uses PrefixTokens and OrderedKeys, SQL Server uses AltPrefixTokens and
            // ReversedKeys, and every other kind uses FallbackTokens and ReversedOrderKeys.
            if (kind == DatabaseKind.Access)
            {
                for (int i = 0; i < QueryTranslator.clauseParts.Count; i++)
                {
                    // Keys carrying the fixed-part marker take the target's token at the same
                    // position, with the same entry stripped as during parsing. All other keys
                    // keep their translated argument or empty text.
                    if (Keys[i].ToLower().Contains(StringTable.GetString(-1789996497)))
                        QueryTranslator.clauseParts[Keys[i]] = PrefixTokens[i].Replace(StringTable.GetString(-1789996263), string.Empty);
                }
                // Every part, empty ones included, is followed by the same joining entry, and the
                // parts are written in the target's order.
                for (int i = 0; i < QueryTranslator.clauseParts.Count; i++)
                    result.Output += QueryTranslator.clauseParts[OrderedKeys[i]] + StringTable.GetString(-1790408778);
            }
            else if (kind == DatabaseKind.SqlServer)
            {
                for (int i = 0; i < QueryTranslator.clauseParts.Count; i++)
                {
                    if (Keys[i].ToLower().Contains(StringTable.GetString(-1789996497)))
                        QueryTranslator.clauseParts[Keys[i]] = AltPrefixTokens[i].Replace(StringTable.GetString(-1789996263), string.Empty);
                }
                for (int i = 0; i < QueryTranslator.clauseParts.Count; i++)
                    result.Output += QueryTranslator.clauseParts[ReversedKeys[i]] + StringTable.GetString(-1790408778);
            }
            else
            {
                for (int i = 0; i < QueryTranslator.clauseParts.Count; i++)
                {
                    if (Keys[i].ToLower().Contains(StringTable.GetString(-1789996497)))
                        QueryTranslator.clauseParts[Keys[i]] = FallbackTokens[i].Replace(StringTable.GetString(-1789996263), string.Empty);
                }
                for (int i = 0; i < QueryTranslator.clauseParts.Count; i++)
                    result.Output += QueryTranslator.clauseParts[ReversedOrderKeys[i]] + StringTable.GetString(-1790408778);
            }
            // Five fixed replacements run left to right over the joined text, so each one sees the
            // result of the earlier ones. The first two produce the joining entry, and the others
            // produce entries also used as fixed tokens. Trim then removes white space at both
            // ends.
            result.Output = result.Output.Replace(StringTable.GetString(-1789996483), StringTable.GetString(-1790408778)).Replace(StringTable.GetString(-1789996537), StringTable.GetString(-1790408778)).Replace(StringTable.GetString(-1789996530), StringTable.GetString(-1790397816)).Replace(StringTable.GetString(-1789996519), StringTable.GetString(-1790423200)).Replace(StringTable.GetString(-1789996448), StringTable.GetString(-1790397752)).Trim();
            return result;
        }
    }

    /// <summary>
    /// Links a Dialect to the tokens that select it in TranslateTokens. A lowercased token found in
    /// Openers, Closers or Separators selects the rule, and which lists hold it decides, per
    /// target, whether the construct is gathered and rewritten or passed through.
    /// </summary>
    private struct ClauseRule
    {
        public QueryTranslator.Dialect Syntax;

        public List<string> Openers;

        public List<string> Closers;

        public List<string> Separators;

        public ClauseRule(QueryTranslator.Dialect syntax, List<string> openers, List<string> closers, List<string> separators)
        {
            Syntax = syntax;
            Openers = openers;
            Closers = closers;
            Separators = separators;
        }
    }

    /// <summary>
    /// Runs once, before the class is first used, and builds the message map and all eight layouts.
    /// One local struct is reused: it is reset to default before each layout so no array from the
    /// previous one carries over, and assigning it to a field copies the struct, whose fields still
    /// refer to the arrays made here.
    /// </summary>
    static QueryTranslator()
    {
        // Holds a message for each of the five IssueCode members, so the lookup in Translate finds
        // every code that can be recorded.
        QueryTranslator.issueMessages = new Dictionary<QueryTranslator.IssueCode, string>
        {
            {
                QueryTranslator.IssueCode.UnsupportedKeyword,
                StringTable.GetString(-1789993392)
            },

            {
                QueryTranslator.IssueCode.UnsupportedFunction,
                StringTable.GetString(-1789994843)
            },

            {
                QueryTranslator.IssueCode.NestedClause,
                StringTable.GetString(-1789994072)
            },

            {
                QueryTranslator.IssueCode.DatePartChanged,
                StringTable.GetString(-1789994195)
            },

            {
                QueryTranslator.IssueCode.FormatIgnored,
                StringTable.GetString(-1789994168)
            }
        };
        QueryTranslator.Dialect dialect;
        dialect = default(QueryTranslator.Dialect);
        // eightPartSyntax: Keys and all three order arrays list the parts in the same order, so
        // every target writes them in source order.
        dialect.Keys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1789994494),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1789994466),
            StringTable.GetString(-1789994385),
            StringTable.GetString(-1789994374)
        };
        dialect.OrderedKeys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1789994494),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1789994466),
            StringTable.GetString(-1789994385),
            StringTable.GetString(-1789994374)
        };
        // Positions 2, 4 and 6 repeat the Keys entries at those positions; the other positions
        // hold fixed tokens.
        dialect.PrefixTokens = new string[]
        {
            StringTable.GetString(-1789994421),
            StringTable.GetString(-1790423200),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1790397816),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1790397816),
            StringTable.GetString(-1789994385),
            StringTable.GetString(-1790397752)
        };
        dialect.ReversedKeys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1789994494),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1789994466),
            StringTable.GetString(-1789994385),
            StringTable.GetString(-1789994374)
        };
        // AltPrefixTokens and FallbackTokens are identical here and differ from PrefixTokens at
        // positions 0, 1, 3, 5 and 7, so Access output differs from the other targets only in
        // those tokens.
        dialect.AltPrefixTokens = new string[]
        {
            StringTable.GetString(-1789994411),
            StringTable.GetString(-1790040671),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1790040659),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1790040647),
            StringTable.GetString(-1789994385),
            StringTable.GetString(-1790040699)
        };
        dialect.ReversedOrderKeys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1789994494),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1789994466),
            StringTable.GetString(-1789994385),
            StringTable.GetString(-1789994374)
        };
        dialect.FallbackTokens = new string[]
        {
            StringTable.GetString(-1789994411),
            StringTable.GetString(-1790040671),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1790040659),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1790040647),
            StringTable.GetString(-1789994385),
            StringTable.GetString(-1790040699)
        };
        QueryTranslator.eightPartSyntax = dialect;
        dialect = default(QueryTranslator.Dialect);
        dialect.Keys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1789994494),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1789994466),
            StringTable.GetString(-1789994385),
            StringTable.GetString(-1789994374)
        };
        // eightPartSwappedSyntax: all three order arrays exchange the parts at positions 4 and 6,
        // so every target writes those two parts in swapped order.
        dialect.OrderedKeys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1789994494),
            StringTable.GetString(-1789994385),
            StringTable.GetString(-1789994466),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1789994374)
        };
        // PrefixTokens and AltPrefixTokens are identical, so Access and SQL Server write the same
        // fixed tokens.
        dialect.PrefixTokens = new string[]
        {
            StringTable.GetString(-1790040690),
            StringTable.GetString(-1790423200),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1790397816),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1790397816),
            StringTable.GetString(-1789994385),
            StringTable.GetString(-1790397752)
        };
        dialect.ReversedKeys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1789994494),
            StringTable.GetString(-1789994385),
            StringTable.GetString(-1789994466),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1789994374)
        };
        dialect.AltPrefixTokens = new string[]
        {
            StringTable.GetString(-1790040690),
            StringTable.GetString(-1790423200),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1790397816),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1790397816),
            StringTable.GetString(-1789994385),
            StringTable.GetString(-1790397752)
        };
        dialect.ReversedOrderKeys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1789994494),
            StringTable.GetString(-1789994385),
            StringTable.GetString(-1789994466),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1789994374)
        };
        // FallbackTokens differs at position 0, holds the two swapped Keys entries in exchanged
        // places at positions 4 and 6, and uses a different entry at position 5.
        dialect.FallbackTokens = new string[]
        {
            StringTable.GetString(-1790040673),
            StringTable.GetString(-1790423200),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1790397816),
            StringTable.GetString(-1789994385),
            StringTable.GetString(-1790384343),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1790397752)
        };
        QueryTranslator.eightPartSwappedSyntax = dialect;
        dialect = default(QueryTranslator.Dialect);
        // singleTokenSyntax has one key; Access and SQL Server share one fixed token, and other
        // kinds use another.
        dialect.Keys = new string[]
        {
            StringTable.GetString(-1789994279)
        };
        dialect.OrderedKeys = new string[]
        {
            StringTable.GetString(-1789994279)
        };
        dialect.PrefixTokens = new string[]
        {
            StringTable.GetString(-1790040593)
        };
        dialect.ReversedKeys = new string[]
        {
            StringTable.GetString(-1789994279)
        };
        dialect.AltPrefixTokens = new string[]
        {
            StringTable.GetString(-1790040593)
        };
        dialect.ReversedOrderKeys = new string[]
        {
            StringTable.GetString(-1789994279)
        };
        dialect.FallbackTokens = new string[]
        {
            StringTable.GetString(-1790040584)
        };
        QueryTranslator.singleTokenSyntax = dialect;
        dialect = default(QueryTranslator.Dialect);
        // sixPartSyntax keeps source order for every target.
        dialect.Keys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1789994494),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1789994466)
        };
        dialect.OrderedKeys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1789994494),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1789994466)
        };
        // Access and SQL Server share these fixed tokens; FallbackTokens differs only at position
        // 0.
        dialect.PrefixTokens = new string[]
        {
            StringTable.GetString(-1790040633),
            StringTable.GetString(-1790423200),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1790397816),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1790397752)
        };
        dialect.ReversedKeys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1789994494),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1789994466)
        };
        dialect.AltPrefixTokens = new string[]
        {
            StringTable.GetString(-1790040633),
            StringTable.GetString(-1790423200),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1790397816),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1790397752)
        };
        dialect.ReversedOrderKeys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1789994494),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1789994466)
        };
        dialect.FallbackTokens = new string[]
        {
            StringTable.GetString(-1790040673),
            StringTable.GetString(-1790423200),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1790397816),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1790397752)
        };
        QueryTranslator.sixPartSyntax = dialect;
        dialect = default(QueryTranslator.Dialect);
        dialect.Keys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1789994494),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1789994466)
        };
        // sixPartSwappedSyntax: all three order arrays exchange the parts at positions 2 and 4.
        dialect.OrderedKeys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1789994494),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1789994466)
        };
        // As in sixPartSyntax, only position 0 of FallbackTokens differs from the tokens shared by
        // Access and SQL Server.
        dialect.PrefixTokens = new string[]
        {
            StringTable.GetString(-1790040620),
            StringTable.GetString(-1790423200),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1790397816),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1790397752)
        };
        dialect.ReversedKeys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1789994494),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1789994466)
        };
        dialect.AltPrefixTokens = new string[]
        {
            StringTable.GetString(-1790040620),
            StringTable.GetString(-1790423200),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1790397816),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1790397752)
        };
        dialect.ReversedOrderKeys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1789994494),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1789994466)
        };
        dialect.FallbackTokens = new string[]
        {
            StringTable.GetString(-1790040795),
            StringTable.GetString(-1790423200),
            StringTable.GetString(-1789994441),
            StringTable.GetString(-1790397816),
            StringTable.GetString(-1789994477),
            StringTable.GetString(-1790397752)
        };
        QueryTranslator.sixPartSwappedSyntax = dialect;
        dialect = default(QueryTranslator.Dialect);
        // The three function layouts share three keys, source order for every target, and the same
        // tokens at positions 1 and 2; they differ only at position 0. In this layout SQL Server's
        // first token differs, while Access and other kinds share one.
        dialect.Keys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994494)
        };
        dialect.OrderedKeys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994494)
        };
        dialect.PrefixTokens = new string[]
        {
            StringTable.GetString(-1790040781),
            StringTable.GetString(-1790423200),
            StringTable.GetString(-1790397752)
        };
        dialect.ReversedKeys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994494)
        };
        dialect.AltPrefixTokens = new string[]
        {
            StringTable.GetString(-1790040771),
            StringTable.GetString(-1790423200),
            StringTable.GetString(-1790397752)
        };
        dialect.ReversedOrderKeys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994494)
        };
        dialect.FallbackTokens = new string[]
        {
            StringTable.GetString(-1790040781),
            StringTable.GetString(-1790423200),
            StringTable.GetString(-1790397752)
        };
        QueryTranslator.functionSyntaxA = dialect;
        dialect = default(QueryTranslator.Dialect);
        dialect.Keys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994494)
        };
        dialect.OrderedKeys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994494)
        };
        // functionSyntaxB: Access has its own first token, and SQL Server and other kinds share
        // one.
        dialect.PrefixTokens = new string[]
        {
            StringTable.GetString(-1790040821),
            StringTable.GetString(-1790423200),
            StringTable.GetString(-1790397752)
        };
        dialect.ReversedKeys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994494)
        };
        dialect.AltPrefixTokens = new string[]
        {
            StringTable.GetString(-1790040811),
            StringTable.GetString(-1790423200),
            StringTable.GetString(-1790397752)
        };
        dialect.ReversedOrderKeys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994494)
        };
        dialect.FallbackTokens = new string[]
        {
            StringTable.GetString(-1790040811),
            StringTable.GetString(-1790423200),
            StringTable.GetString(-1790397752)
        };
        QueryTranslator.functionSyntaxB = dialect;
        dialect = default(QueryTranslator.Dialect);
        dialect.Keys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994494)
        };
        dialect.OrderedKeys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994494)
        };
        // functionSyntaxC follows the pattern of functionSyntaxB with different entries.
        dialect.PrefixTokens = new string[]
        {
            StringTable.GetString(-1790040735),
            StringTable.GetString(-1790423200),
            StringTable.GetString(-1790397752)
        };
        dialect.ReversedKeys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994494)
        };
        dialect.AltPrefixTokens = new string[]
        {
            StringTable.GetString(-1790040723),
            StringTable.GetString(-1790423200),
            StringTable.GetString(-1790397752)
        };
        dialect.ReversedOrderKeys = new string[]
        {
            StringTable.GetString(-1789994279),
            StringTable.GetString(-1789994458),
            StringTable.GetString(-1789994494)
        };
        dialect.FallbackTokens = new string[]
        {
            StringTable.GetString(-1790040723),
            StringTable.GetString(-1790423200),
            StringTable.GetString(-1790397752)
        };
        QueryTranslator.functionSyntaxC = dialect;
    }

    /// <summary>
    /// Wraps or rewrites an identifier using fixed StringTable entries. If the identifier is
    /// enclosed by the first pair of entries, every occurrence of both is replaced by the wrapping
    /// entry. Otherwise nothing changes unless the identifier holds an uppercase character. On the
    /// first such character, one of four branches always returns, so the loop only tests whether
    /// any uppercase character exists.
    /// </summary>
    public static string FormatIdentifier(string identifier)
    {
        if (identifier.StartsWith(StringTable.GetString(-1790329720)) && identifier.EndsWith(StringTable.GetString(-1790329728)))
        {
            return identifier.Replace(StringTable.GetString(-1790329720), StringTable.GetString(-1790366228)).Replace(StringTable.GetString(-1790329728), StringTable.GetString(-1790366228));
        }
        for (int i = 0; i < identifier.Length; i++)
        {
            if (char.IsUpper(identifier[i]))
            {
                // If neither split entry is present, the whole identifier is wrapped as one name.
                if (!identifier.Contains(StringTable.GetString(-1790408778)) && !identifier.Contains(StringTable.GetString(-1790398770)))
                {
                    return StringTable.GetString(-1790366228) + identifier + StringTable.GetString(-1790366228);
                }
                if (identifier.Contains(StringTable.GetString(-1790408778)))
                {
                    // Split at space characters, strip one entry from each piece and rejoin with
                    // another entry.
                    string[] parts = identifier.Split(new char[]
                    {
                        ' '
                    });
                    for (int j = 0; j < parts.Length; j++)
                    {
                        parts[j] = parts[j].Replace(StringTable.GetString(-1790397816), string.Empty);
                    }
                    return StringUtils.JoinElements<string>(parts, StringTable.GetString(-1790384057), 0L, 0L);
                }
                if (identifier.Contains(StringTable.GetString(-1790398770)) && !identifier.StartsWith(StringTable.GetString(-1790398770)))
                {
                    // Split at '.' characters. Only pieces that are non-empty, not equal to the
                    // excluded entry and not already all lower case are wrapped, so an
                    // all-lower-case piece stays bare while a piece with an uppercase letter gets
                    // the wrapping entry on both sides.
                    string[] parts = identifier.Split(new char[]
                    {
                        '.'
                    });
                    for (int j = 0; j < parts.Length; j++)
                    {
                        if (parts[j] != string.Empty && parts[j] != StringTable.GetString(-1790375720) && parts[j] != parts[j].ToLower())
                        {
                            parts[j] = StringTable.GetString(-1790366228) + parts[j] + StringTable.GetString(-1790366228);
                        }
                    }
                    return StringUtils.JoinElements<string>(parts, StringTable.GetString(-1790398770), 0L, 0L);
                }
                if (identifier.StartsWith(StringTable.GetString(-1790398770)))
                {
                    // An identifier that starts with the entry tested above loses every occurrence
                    // of it and is enclosed between a different opening entry and the wrapping
                    // entry.
                    return StringTable.GetString(-1789996437) + identifier.Replace(StringTable.GetString(-1790398770), string.Empty) + StringTable.GetString(-1790366228);
                }
            }
        }
        return identifier;
    }

    /// <summary>
    /// Scans the whole expression once and emits tokens into Output with per-target rewrites. When
    /// a token selects a ClauseRule and the target needs that role rewritten, the following tokens
    /// are gathered up to the construct's end and translated by the rule's Dialect, and the result
    /// is emitted in place of the gathered text. Issues from those clause translations are merged
    /// into the result, and the first clause error stops the scan.
    /// </summary>
    private static QueryTranslator.TranslationResult TranslateTokens(string expression, DatabaseKind kind)
    {
        QueryTranslator.TranslationResult result;
        result = default(QueryTranslator.TranslationResult);
        result.Output = string.Empty;
        result.Error = string.Empty;
        result.Notes = string.Empty;
        // A null expression yields empty Output, Error and Notes, with Issues null.
        if (expression == null)
        {
            return result;
        }
        // Rebuilt on every call from the static layouts. Order matters: the rule search takes the
        // first rule whose lists hold the token, so the entry that is a separator of both
        // sixPartSyntax and eightPartSwappedSyntax always selects sixPartSyntax.
        QueryTranslator.ClauseRule[] rules = new QueryTranslator.ClauseRule[]
        {
            new QueryTranslator.ClauseRule(QueryTranslator.singleTokenSyntax, new List<string>
            {
                StringTable.GetString(-1789996430)
            }, new List<string>
            {
                StringTable.GetString(-1789996430)
            }, new List<string>
            {
                StringTable.GetString(-1789996420)
            }),
            new QueryTranslator.ClauseRule(QueryTranslator.eightPartSyntax, new List<string>
            {
                StringTable.GetString(-1789996472)
            }, new List<string>
            {
                StringTable.GetString(-1789996472),
                StringTable.GetString(-1789996286)
            }, new List<string>
            {
                StringTable.GetString(-1789996286)
            }),
            new QueryTranslator.ClauseRule(QueryTranslator.sixPartSyntax, new List<string>
            {
                StringTable.GetString(-1789996073)
            }, new List<string>
            {
                StringTable.GetString(-1789996073)
            }, new List<string>
            {
                StringTable.GetString(-1789996252)
            }),
            new QueryTranslator.ClauseRule(QueryTranslator.eightPartSwappedSyntax, new List<string>
            {
                StringTable.GetString(-1789996978)
            }, new List<string>
            {
                StringTable.GetString(-1789996978)
            }, new List<string>
            {
                StringTable.GetString(-1789996252)
            }),
            new QueryTranslator.ClauseRule(QueryTranslator.sixPartSwappedSyntax, new List<string>
            {
                StringTable.GetString(-1789996961)
            }, new List<string>
            {
                StringTable.GetString(-1789996961)
            }, new List<string>
            {
                StringTable.GetString(-1789996462)
            }),
            new QueryTranslator.ClauseRule(QueryTranslator.functionSyntaxA, new List<string>
            {
                StringTable.GetString(-1789993568)
            }, new List<string>
            {
                StringTable.GetString(-1789993558)
            }, new List<string>
            {
                StringTable.GetString(-1789993568)
            }),
            new QueryTranslator.ClauseRule(QueryTranslator.functionSyntaxB, new List<string>
            {
                StringTable.GetString(-1789993544)
            }, new List<string>
            {
                StringTable.GetString(-1789993598)
            }, new List<string>
            {
                StringTable.GetString(-1789993598)
            }),
            new QueryTranslator.ClauseRule(QueryTranslator.functionSyntaxC, new List<string>
            {
                StringTable.GetString(-1789993586)
            }, new List<string>
            {
                StringTable.GetString(-1789993574)
            }, new List<string>
            {
                StringTable.GetString(-1789993574)
            })
        };
        // Tokens found here, compared in lower case, are written in upper case and never select a
        // rule; several of them also feed the value rewrites further down. An entry listed twice
        // changes nothing, since only Contains is used.
        List<string> keywords = new List<string>
        {
            StringTable.GetString(-1789993498),
            StringTable.GetString(-1789993483),
            StringTable.GetString(-1789993534),
            StringTable.GetString(-1789993521),
            StringTable.GetString(-1789993512),
            StringTable.GetString(-1789993689),
            StringTable.GetString(-1790313434),
            StringTable.GetString(-1789993680),
            StringTable.GetString(-1789993665),
            StringTable.GetString(-1789993717),
            StringTable.GetString(-1789993706),
            StringTable.GetString(-1789993629),
            StringTable.GetString(-1789993617),
            StringTable.GetString(-1789993605),
            StringTable.GetString(-1789993659),
            StringTable.GetString(-1789993652),
            StringTable.GetString(-1789993641),
            StringTable.GetString(-1789993819),
            StringTable.GetString(-1789993809),
            StringTable.GetString(-1789993798),
            StringTable.GetString(-1789993849),
            StringTable.GetString(-1789993837),
            StringTable.GetString(-1789993826),
            StringTable.GetString(-1789993752),
            StringTable.GetString(-1789993742),
            StringTable.GetString(-1789993730),
            StringTable.GetString(-1789993779),
            StringTable.GetString(-1789993772),
            StringTable.GetString(-1790157179),
            StringTable.GetString(-1790157127),
            StringTable.GetString(-1789993761),
            StringTable.GetString(-1789993944),
            StringTable.GetString(-1789993931),
            StringTable.GetString(-1789996273),
            StringTable.GetString(-1789993922),
            StringTable.GetString(-1789993973),
            StringTable.GetString(-1789993966),
            StringTable.GetString(-1789993956),
            StringTable.GetString(-1789993882),
            StringTable.GetString(-1789993872),
            StringTable.GetString(-1789993860),
            StringTable.GetString(-1789993914),
            StringTable.GetString(-1789993901),
            StringTable.GetString(-1789993055),
            StringTable.GetString(-1789993045),
            StringTable.GetString(-1789993035),
            StringTable.GetString(-1789993026),
            StringTable.GetString(-1789993078),
            StringTable.GetString(-1789993066),
            StringTable.GetString(-1789992990),
            StringTable.GetString(-1790314752),
            StringTable.GetString(-1789992977),
            StringTable.GetString(-1789992965),
            StringTable.GetString(-1789993512),
            StringTable.GetString(-1790317864),
            StringTable.GetString(-1789993022),
            StringTable.GetString(-1789993009),
            StringTable.GetString(-1789992997),
            StringTable.GetString(-1789993176),
            StringTable.GetString(-1789996420),
            StringTable.GetString(-1789993157),
            StringTable.GetString(-1789993203),
            StringTable.GetString(-1790314910),
            StringTable.GetString(-1790117911),
            StringTable.GetString(-1789993189),
            StringTable.GetString(-1789993116),
            StringTable.GetString(-1789993100),
            StringTable.GetString(-1789993151),
            StringTable.GetString(-1789993140),
            StringTable.GetString(-1789993125),
            StringTable.GetString(-1789993308),
            StringTable.GetString(-1789993295),
            StringTable.GetString(-1789993283),
            StringTable.GetString(-1789993338),
            StringTable.GetString(-1789993326),
            StringTable.GetString(-1789993315),
            StringTable.GetString(-1789993240),
            StringTable.GetString(-1789993228),
            StringTable.GetString(-1789993279),
            StringTable.GetString(-1789993264),
            StringTable.GetString(-1789993252),
            StringTable.GetString(-1790315082),
            StringTable.GetString(-1789993429),
            StringTable.GetString(-1789993414),
            StringTable.GetString(-1789993464),
            StringTable.GetString(-1790406474)
        };

        char[] chars = expression.ToCharArray();
        // parenDepth and blockDepth track nesting within the construct being gathered, ruleIndex
        // names the selected rule, and translated marks a token that already holds a clause's
        // rewritten text.
        int parenDepth = 0;
        int blockDepth = 0;
        int ruleIndex = 0;
        string token = string.Empty;
        string argument = string.Empty;
        bool inSingleQuote = false;
        bool inDoubleQuote = false;
        bool inBracket = false;
        bool inPercent = false;
        bool isOpener = false;
        bool ruleMatched = false;
        bool isCloser = false;
        bool translated = false;
        bool collecting = false;
        bool isSeparator = false;
        for (int i = 0; i < chars.Length; i++)
        {
            // Word tokens here also take '*' and '@' besides the characters TranslateClause
            // accepts.
            if ((char.IsLetterOrDigit(chars[i]) || chars[i] == '*' || chars[i] == '.' || chars[i] == '-' || chars[i] == '_' || chars[i] == '@') && !inSingleQuote && !inDoubleQuote)
            {
                token += chars[i].ToString();
                if (i != chars.Length - 1)
                    continue;
            }
            else if ((chars[i] == '\'' || inSingleQuote))
            {
                token += chars[i].ToString();
                // Quote handling matches TranslateClause: the run up to the closing quote, quotes
                // included, is one token.
                inSingleQuote = !inSingleQuote || chars[i] != '\'';

                if (inSingleQuote)
                    continue;
            }
            else if (chars[i] == '"' || inDoubleQuote)
            {
                token += chars[i].ToString();
                inDoubleQuote = !inDoubleQuote || chars[i] != '"';

                if (inDoubleQuote)
                    continue;
            }
            else if (chars[i] == '[' || inBracket)
            {
                // A bracketed run is one token. '[' sets inBracket, later characters keep it set,
                // and ']' clears it, since !(true) || !true is false. Letters inside reach the
                // word branch first but are appended the same way.
                token += chars[i].ToString();
                inBracket = (!(chars[i] == ']') || !inBracket);

                if (inBracket)
                    continue;
            }
            else if (chars[i] == '%' || inPercent)
            {
                token += chars[i].ToString();
                // Percent signs pair the same way: the first sets inPercent and the next clears
                // it, so the text between two percent signs is one token, and a single percent
                // sign keeps the rest of the input in one token.
                inPercent = (!(chars[i] == '%') || !inPercent);

                if (inPercent)
                    continue;
            }
            else if (chars[i] == '|')
            {
                // A '|' is glued to the pending token and the scan continues, so its neighbours
                // join it; a||b comes out as one token.
                token += chars[i].ToString();
                continue;
            }
            else if (token == string.Empty)
            {
                token = chars[i].ToString();
            }
            else
            {
                // As in TranslateClause, the pending token is finished first and this character is
                // read again, which leaves i on that token's last character.
                i--;
            }
            // While a construct is being gathered, both counters move on every token. The token
            // that selected the rule was not cleared when gathering began, so it normally becomes
            // the first piece of argument, and TranslateClause sees it as the clause name.
            if (collecting)
            {
                if (token == StringTable.GetString(-1790423200))
                    parenDepth++;
                if (token == StringTable.GetString(-1790397752))
                    parenDepth--;
                if (token.ToLower() == StringTable.GetString(-1789996286))
                    blockDepth++;
                if (token.ToLower() == StringTable.GetString(-1789996273))
                    blockDepth--;
                // The construct ends on a closing entry or block-closing entry that brings both
                // counters back to zero, or at once on either of two entries regardless of depth;
                // the ending token is appended too. With name, open, x, open, y, close, close,
                // parenDepth goes 1, 2, 1, 0 and the second close ends it.
                if (!(token == StringTable.GetString(-1790397752) && parenDepth == 0 && blockDepth == 0) && !(token.ToLower() == StringTable.GetString(-1789996273) && blockDepth == 0 && parenDepth == 0) && token.ToLower() != StringTable.GetString(-1789996430) && token.ToLower() != StringTable.GetString(-1789996420))
                {
                    argument += token;

                    token = string.Empty;
                    continue;
                }
                else
                {
                    argument += token;
                    // The gathered text is parsed by the selected rule's layout, and its issues
                    // are merged even when the clause fails.
                    QueryTranslator.TranslationResult clauseResult = rules[ruleIndex].Syntax.TranslateClause(argument, kind);
                    result.Issues = ArrayUtils.Union<QueryTranslator.IssueCode>(ref result.Issues, ref clauseResult.Issues, false);
                    // On failure, the output keeps what was emitted so far, then the clause as
                    // written, then every later character unchanged. Because i indexes the ending
                    // token's last character, copying starts right after the clause.
                    if (clauseResult.Error != null && clauseResult.Error != string.Empty)
                    {
                        result.Error = clauseResult.Error;
                        result.Output += clauseResult.Output;

                        int j = i + 1;
                        while (j < chars.Length)
                        {
                            result.Output += chars[j].ToString();

                            j++;
                        }
                        return result;
                    }
                    // The rewritten clause replaces the token. translated keeps it from selecting
                    // a rule again or being treated as an identifier before it is emitted below.
                    token = clauseResult.Output;

                    collecting = false;

                    ruleMatched = false;

                    translated = true;
                }
            }
            bool isKeyword = keywords.Contains(token.ToLower());
            if (!isKeyword && !translated)
            {
                // Only the first matching rule is used, and the three role flags come from that
                // rule alone.
                for (int j = 0; j < rules.Length; j++)
                {
                    if (rules[j].Openers.Contains(token.ToLower()) || rules[j].Closers.Contains(token.ToLower()) || rules[j].Separators.Contains(token.ToLower()))
                    {
                        isOpener = rules[j].Openers.Contains(token.ToLower());
                        isCloser = rules[j].Closers.Contains(token.ToLower());
                        isSeparator = rules[j].Separators.Contains(token.ToLower());

                        ruleIndex = j;

                        ruleMatched = (isOpener || isCloser || isSeparator);
                        break;
                    }
                }
            }
            // Collecting starts on a token whose role differs from the one that needs no rewrite
            // for the target. Access collects from a closer or separator, SQL Server from an
            // opener or separator, and PostgreSQL from an opener or closer. Any other DatabaseKind
            // never collects, so its clauses pass through untouched.
            if (ruleMatched && ((kind == DatabaseKind.Access && !isOpener) || (kind == DatabaseKind.SqlServer && !isCloser) || (kind == DatabaseKind.PostgreSql && !isSeparator)))
            {
                collecting = true;
            }
            else
            {
                // A token can be treated as an identifier only if it is not a keyword, lacks two
                // fixed entries, passes StringUtils.HasLetterOrDigit, and is neither a rule token
                // nor a rewritten clause.
                bool quoteCandidate = !isKeyword && !token.Contains(StringTable.GetString(-1790401964)) && !token.Contains(StringTable.GetString(-1789993454)) && StringUtils.HasLetterOrDigit(token) && !ruleMatched && !translated;
                if (isKeyword)
                    token = token.ToUpper();
                // For SQL Server these two keywords, already upper-cased, become 1 or 0 through
                // ValueConverter.ToBool.
                if ((token.ToLower() == StringTable.GetString(-1790157179) || token.ToLower() == StringTable.GetString(-1790157127)) && kind == DatabaseKind.SqlServer)
                    token = (ValueConverter.ToBool(token) ? 1 : 0).ToString();
                else if ((token == StringTable.GetString(-1790396692) || token == StringTable.GetString(-1790391830)) && (kind == DatabaseKind.Access || kind == DatabaseKind.PostgreSql))
                    ArrayUtils.Append<QueryTranslator.IssueCode>(ref result.Issues, QueryTranslator.IssueCode.UnsupportedKeyword, false);
                else if (quoteCandidate && !token.Contains(StringTable.GetString(-1789993446)))
                {
                    // Only PostgreSQL output quotes identifiers. A token that already holds the
                    // entry FormatIdentifier wraps with is left alone, so it is not wrapped twice.
                    if (kind == DatabaseKind.PostgreSql)
                        token = (token.Contains(StringTable.GetString(-1790366228)) ? token : QueryTranslator.FormatIdentifier(token));
                }
                // One entry is replaced by another for Access and SQL Server, while PostgreSQL
                // keeps that replacement entry as written and records UnsupportedFunction.
                if (token == StringTable.GetString(-1790107924) && (kind == DatabaseKind.Access || kind == DatabaseKind.SqlServer))
                    token = StringTable.GetString(-1790232586);
                else if (token == StringTable.GetString(-1790232586) && kind == DatabaseKind.PostgreSql)
                    ArrayUtils.Append<QueryTranslator.IssueCode>(ref result.Issues, QueryTranslator.IssueCode.UnsupportedFunction, false);
                // A rewritten clause whose output equals either entry that ends gathering
                // regardless of depth records NestedClause.
                if (translated && (token.ToLower() == StringTable.GetString(-1789996430) || token.ToLower() == StringTable.GetString(-1789996420)))
                    ArrayUtils.Append<QueryTranslator.IssueCode>(ref result.Issues, QueryTranslator.IssueCode.NestedClause, false);
                // Both spellings map to one PostgreSQL form or to one form for every other kind.
                // These checks run after the upper-casing above, so the replacement is written as
                // stored; the next pair is folded the same way with its own entries.
                if (token.ToLower() == StringTable.GetString(-1789993819) || token.ToLower() == StringTable.GetString(-1789993809))
                    token = ((kind == DatabaseKind.PostgreSql) ? StringTable.GetString(-1789993364) : StringTable.GetString(-1789993374));
                if (token.ToLower() == StringTable.GetString(-1789993798) || token.ToLower() == StringTable.GetString(-1789993849))
                    token = ((kind == DatabaseKind.PostgreSql) ? StringTable.GetString(-1789993404) : StringTable.GetString(-1789993349));

                // Emitting clears all per-token state, so argument is empty whenever gathering
                // begins. A rule token for which the target needs no rewrite is emitted as is, and
                // its match is cleared.
                result.Output += token;

                token = string.Empty;

                translated = false;

                ruleMatched = false;

                argument = string.Empty;
            }
        }
        // A construct still open at the end of input is kept as it was written.
        if (collecting)
            result.Output += argument + token;
        return result;
    }

    /// <summary>
    /// Public entry point: translates the expression for target, then turns each recorded IssueCode
    /// into its message in Notes, joined with a fixed separator entry. A null expression returns
    /// empty Output and Notes.
    /// </summary>
    public static QueryTranslator.TranslationResult Translate(string expression, DatabaseKind target)
    {
        QueryTranslator.TranslationResult result = QueryTranslator.TranslateTokens(expression, target);
        // Issues is null when nothing was recorded, and Notes then stays empty.
        if (result.Issues != null)
        {
            foreach (QueryTranslator.IssueCode current in result.Issues)
            {
                result.Notes = StringUtils.JoinWithSeparator(result.Notes, QueryTranslator.issueMessages[current], StringTable.GetString(-1790400107));
            }
        }
        return result;
    }
}
