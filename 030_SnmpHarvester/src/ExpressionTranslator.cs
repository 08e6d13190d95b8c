/*
 * Rewrites an expression string for a target DatabaseKind and records which kind-sensitive
 * constructs it met along the way. TranslateWithErrors clears the static errorFlags and
 * nestingLevel, then calls Translate. Translate cuts the input into tokens, uppercases reserved
 * words and rewrites or quotes other tokens. When a token is a rule keyword not used by the target
 * kind, Translate gathers the construct's text up to its balanced end and passes it to the
 * matching DialectRules.TranslateTokens, which fits that text slot by slot, sends each captured
 * slot back through Translate, and rebuilds the construct in the slot order chosen for the kind.
 * The two methods call each other recursively and share the static tokenValues, errorFlags and
 * nestingLevel fields.
 */
using System;
using System.Collections.Generic;

public static class ExpressionTranslator
{
    /// <summary>
    /// Slot name to slot value for the TranslateTokens call in progress. Each call replaces it on
    /// entry, and nested calls reached through Translate replace it again, so a call works on the
    /// map it built and stores its translated map back into this field only after its nested calls
    /// have finished.
    /// </summary>
    private static Dictionary<string, string> tokenValues;
    /// <summary>
    /// Depth counter that lets Translate tell whether it is the outermost call. Each caller lowers
    /// it by one before a nested call, and every return path of Translate and TranslateTokens
    /// raises it by one, so it is back at its old value once the call returns. Starting from 0, the
    /// outermost Translate lowers it to -1, TranslateTokens lowers it to -2 for an inner Translate,
    /// which returns it to -1, and TranslateTokens returns it to 0, the value tested before the
    /// rest of the input is appended on error.
    /// </summary>
    private static int nestingLevel;

    /// <summary>
    /// One flag per ErrorTypes member. Translate and TranslateTokens only ever set flags to true;
    /// TranslateWithErrors is the only place that clears them, before each translation.
    /// </summary>
    private static Dictionary<ErrorTypes, bool> errorFlags;
    /// <summary>
    /// Message text for each flag. TranslateWithErrors reads it through the indexer for every
    /// raised flag, so each key of errorFlags needs an entry here or that lookup throws
    /// KeyNotFoundException.
    /// </summary>
    private static Dictionary<ErrorTypes, string> errorTexts;

    /// <summary>
    /// The eight rule tables. Translate pairs them with keyword lists in the order ruleSet3,
    /// ruleSet1, ruleSet4, ruleSet2, ruleSet5, ruleSet6, ruleSet7, ruleSet8, and the first pair
    /// whose lists contain a token is the one used.
    /// </summary>
    private static DialectRules ruleSet1;
    private static DialectRules ruleSet2;
    private static DialectRules ruleSet3;
    private static DialectRules ruleSet4;
    private static DialectRules ruleSet5;
    private static DialectRules ruleSet6;
    private static DialectRules ruleSet7;
    private static DialectRules ruleSet8;

    /// <summary>
    /// Runs once before the class is first used and builds every table; all strings come from
    /// StringResolver.cui.
    /// </summary>
    static ExpressionTranslator()
    {
        nestingLevel = 0;

        // Every ErrorTypes member starts false; TranslateWithErrors later resets the same keys by
        // enumerating the enum.
        errorFlags = new Dictionary<ExpressionTranslator.ErrorTypes, bool>()
        {
            { ExpressionTranslator.ErrorTypes.Bool, false },
            { ExpressionTranslator.ErrorTypes.Concat, false },
            { ExpressionTranslator.ErrorTypes.TopLimit, false },
            { ExpressionTranslator.ErrorTypes.DateSyntax, false },
            { ExpressionTranslator.ErrorTypes.Cast, false }
        };

        errorTexts = new Dictionary<ExpressionTranslator.ErrorTypes, string>()
        {
            { ExpressionTranslator.ErrorTypes.Bool, StringResolver.cui(-495857253) },
            { ExpressionTranslator.ErrorTypes.Concat, StringResolver.cui(-495856778) },
            { ExpressionTranslator.ErrorTypes.TopLimit, StringResolver.cui(-495857037) },
            { ExpressionTranslator.ErrorTypes.DateSyntax, StringResolver.cui(-495856898) },
            { ExpressionTranslator.ErrorTypes.Cast, StringResolver.cui(-495857005) }
        };

        // In all eight tables every array is parallel to Tokens: position k of an order array
        // names the slot emitted k-th, and position k of a value array belongs to slot Tokens[k].
        // Here all three order arrays equal Tokens, so slots come out in input order for every
        // kind. The default values at positions 1 and 7 are the strings that move parenDepth in
        // TranslateTokens, while the alternate and final values there are other strings.
        ruleSet1 = new DialectRules()
        {
            Tokens = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856156), StringResolver.cui(-495856151), StringResolver.cui(-495856168), StringResolver.cui(-495856179), StringResolver.cui(-495856196), StringResolver.cui(-495856223) },
            TokenOrderDefault = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856156), StringResolver.cui(-495856151), StringResolver.cui(-495856168), StringResolver.cui(-495856179), StringResolver.cui(-495856196), StringResolver.cui(-495856223) },

            TokenValueDefault = new string[] { StringResolver.cui(-495856240), StringResolver.cui(-495889656), StringResolver.cui(-495856156), StringResolver.cui(-495889641), StringResolver.cui(-495856168), StringResolver.cui(-495889641), StringResolver.cui(-495856196), StringResolver.cui(-495889424) },
            TokenOrderAlternate = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856156), StringResolver.cui(-495856151), StringResolver.cui(-495856168), StringResolver.cui(-495856179), StringResolver.cui(-495856196), StringResolver.cui(-495856223) },

            TokenValueAlternate = new string[] { StringResolver.cui(-495856250), StringResolver.cui(-495856246), StringResolver.cui(-495856156), StringResolver.cui(-495856514), StringResolver.cui(-495856168), StringResolver.cui(-495856542), StringResolver.cui(-495856196), StringResolver.cui(-495856554) },
            TokenOrderFinal = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856156), StringResolver.cui(-495856151), StringResolver.cui(-495856168), StringResolver.cui(-495856179), StringResolver.cui(-495856196), StringResolver.cui(-495856223) },

            TokenValueFinal = new string[] { StringResolver.cui(-495856250), StringResolver.cui(-495856246), StringResolver.cui(-495856156), StringResolver.cui(-495856514), StringResolver.cui(-495856168), StringResolver.cui(-495856542), StringResolver.cui(-495856196), StringResolver.cui(-495856554) }
        };

        // All three order arrays list the Tokens names with positions 4 and 6 exchanged, so those
        // two slots are emitted swapped for every kind. Default and alternate values are equal;
        // the final values differ at positions 0, 4, 5 and 6.
        ruleSet2 = new DialectRules()
        {
            Tokens = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856156), StringResolver.cui(-495856151), StringResolver.cui(-495856168), StringResolver.cui(-495856179), StringResolver.cui(-495856196), StringResolver.cui(-495856223) },
            TokenOrderDefault = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856156), StringResolver.cui(-495856151), StringResolver.cui(-495856196), StringResolver.cui(-495856179), StringResolver.cui(-495856168), StringResolver.cui(-495856223) },

            TokenValueDefault = new string[] { StringResolver.cui(-495856547), StringResolver.cui(-495889656), StringResolver.cui(-495856156), StringResolver.cui(-495889641), StringResolver.cui(-495856168), StringResolver.cui(-495889641), StringResolver.cui(-495856196), StringResolver.cui(-495889424) },
            TokenOrderAlternate = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856156), StringResolver.cui(-495856151), StringResolver.cui(-495856196), StringResolver.cui(-495856179), StringResolver.cui(-495856168), StringResolver.cui(-495856223) },

            TokenValueAlternate = new string[] { StringResolver.cui(-495856547), StringResolver.cui(-495889656), StringResolver.cui(-495856156), StringResolver.cui(-495889641), StringResolver.cui(-495856168), StringResolver.cui(-495889641), StringResolver.cui(-495856196), StringResolver.cui(-495889424) },
            TokenOrderFinal = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856156), StringResolver.cui(-495856151), StringResolver.cui(-495856196), StringResolver.cui(-495856179), StringResolver.cui(-495856168), StringResolver.cui(-495856223) },

            TokenValueFinal = new string[] { StringResolver.cui(-495856564), StringResolver.cui(-495889656), StringResolver.cui(-495856156), StringResolver.cui(-495889641), StringResolver.cui(-495856196), StringResolver.cui(-495889093), StringResolver.cui(-495856168), StringResolver.cui(-495889424) }
        };

        // A single slot, so a construct matched by this table is one token; the default and
        // alternate values are equal and the final value differs.
        ruleSet3 = new DialectRules()
        {
            Tokens = new string[] { StringResolver.cui(-495856382) },
            TokenOrderDefault = new string[] { StringResolver.cui(-495856382) },

            TokenValueDefault = new string[] { StringResolver.cui(-495856580) },
            TokenOrderAlternate = new string[] { StringResolver.cui(-495856382) },

            TokenValueAlternate = new string[] { StringResolver.cui(-495856580) },
            TokenOrderFinal = new string[] { StringResolver.cui(-495856382) },

            TokenValueFinal = new string[] { StringResolver.cui(-495856605) }
        };

        // Six slots emitted in input order for every kind; the value arrays differ only at
        // position 0, where the final value is another string than the default and alternate ones.
        ruleSet4 = new DialectRules()
        {
            Tokens = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856156), StringResolver.cui(-495856151), StringResolver.cui(-495856168), StringResolver.cui(-495856179) },
            TokenOrderDefault = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856156), StringResolver.cui(-495856151), StringResolver.cui(-495856168), StringResolver.cui(-495856179) },

            TokenValueDefault = new string[] { StringResolver.cui(-495856620), StringResolver.cui(-495889656), StringResolver.cui(-495856156), StringResolver.cui(-495889641), StringResolver.cui(-495856168), StringResolver.cui(-495889424) },
            TokenOrderAlternate = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856156), StringResolver.cui(-495856151), StringResolver.cui(-495856168), StringResolver.cui(-495856179) },

            TokenValueAlternate = new string[] { StringResolver.cui(-495856620), StringResolver.cui(-495889656), StringResolver.cui(-495856156), StringResolver.cui(-495889641), StringResolver.cui(-495856168), StringResolver.cui(-495889424) },
            TokenOrderFinal = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856156), StringResolver.cui(-495856151), StringResolver.cui(-495856168), StringResolver.cui(-495856179) },

            TokenValueFinal = new string[] { StringResolver.cui(-495856564), StringResolver.cui(-495889656), StringResolver.cui(-495856156), StringResolver.cui(-495889641), StringResolver.cui(-495856168), StringResolver.cui(-495889424) }
        };

        // The order arrays exchange positions 2 and 4, so with slots t0 to t5 the output runs t0,
        // t1, t4, t3, t2, t5 for every kind. The values differ only at position 0 of the final
        // array.
        ruleSet5 = new DialectRules()
        {
            Tokens = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856156), StringResolver.cui(-495856151), StringResolver.cui(-495856168), StringResolver.cui(-495856179) },
            TokenOrderDefault = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856168), StringResolver.cui(-495856151), StringResolver.cui(-495856156), StringResolver.cui(-495856179) },

            TokenValueDefault = new string[] { StringResolver.cui(-495856633), StringResolver.cui(-495889656), StringResolver.cui(-495856156), StringResolver.cui(-495889641), StringResolver.cui(-495856168), StringResolver.cui(-495889424) },
            TokenOrderAlternate = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856168), StringResolver.cui(-495856151), StringResolver.cui(-495856156), StringResolver.cui(-495856179) },

            TokenValueAlternate = new string[] { StringResolver.cui(-495856633), StringResolver.cui(-495889656), StringResolver.cui(-495856156), StringResolver.cui(-495889641), StringResolver.cui(-495856168), StringResolver.cui(-495889424) },
            TokenOrderFinal = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856168), StringResolver.cui(-495856151), StringResolver.cui(-495856156), StringResolver.cui(-495856179) },

            TokenValueFinal = new string[] { StringResolver.cui(-495856394), StringResolver.cui(-495889656), StringResolver.cui(-495856156), StringResolver.cui(-495889641), StringResolver.cui(-495856168), StringResolver.cui(-495889424) }
        };

        // Three slots in input order. For every kind the values at positions 1 and 2 are the
        // strings that raise and lower parenDepth, and only position 0 differs between kinds; here
        // default and final share it and alternate differs.
        ruleSet6 = new DialectRules()
        {
            Tokens = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856151) },
            TokenOrderDefault = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856151) },

            TokenValueDefault = new string[] { StringResolver.cui(-495856392), StringResolver.cui(-495889656), StringResolver.cui(-495889424) },
            TokenOrderAlternate = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856151) },

            TokenValueAlternate = new string[] { StringResolver.cui(-495856402), StringResolver.cui(-495889656), StringResolver.cui(-495889424) },
            TokenOrderFinal = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856151) },

            TokenValueFinal = new string[] { StringResolver.cui(-495856392), StringResolver.cui(-495889656), StringResolver.cui(-495889424) }
        };

        // Same shape as ruleSet6, but here alternate and final share the position-0 value and
        // default differs.
        ruleSet7 = new DialectRules()
        {
            Tokens = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856151) },
            TokenOrderDefault = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856151) },

            TokenValueDefault = new string[] { StringResolver.cui(-495856432), StringResolver.cui(-495889656), StringResolver.cui(-495889424) },
            TokenOrderAlternate = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856151) },

            TokenValueAlternate = new string[] { StringResolver.cui(-495856442), StringResolver.cui(-495889656), StringResolver.cui(-495889424) },
            TokenOrderFinal = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856151) },

            TokenValueFinal = new string[] { StringResolver.cui(-495856442), StringResolver.cui(-495889656), StringResolver.cui(-495889424) }
        };

        // Same shape again, with alternate and final sharing the position-0 value.
        ruleSet8 = new DialectRules()
        {
            Tokens = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856151) },
            TokenOrderDefault = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856151) },

            TokenValueDefault = new string[] { StringResolver.cui(-495856438), StringResolver.cui(-495889656), StringResolver.cui(-495889424) },
            TokenOrderAlternate = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856151) },

            TokenValueAlternate = new string[] { StringResolver.cui(-495856450), StringResolver.cui(-495889656), StringResolver.cui(-495889424) },
            TokenOrderFinal = new string[] { StringResolver.cui(-495856382), StringResolver.cui(-495856139), StringResolver.cui(-495856151) },

            TokenValueFinal = new string[] { StringResolver.cui(-495856450), StringResolver.cui(-495889656), StringResolver.cui(-495889424) }
        };
    }

    /// <summary>
    /// Result of a translation step. Callers test ErrorMessage for null or empty to tell success
    /// from failure.
    /// </summary>
    public struct TranslationResult
    {
        /// <summary>
        /// After a failure at the outermost level, holds the text emitted before the failing
        /// construct, that construct as written, and the rest of the input.
        /// </summary>
        public string Text;
        public string ErrorMessage;
        /// <summary>
        /// Filled only by TranslateWithErrors from errorTexts; Translate sets it to an empty
        /// string.
        /// </summary>
        public string Messages;
    }

    /// <summary>
    /// Binds a rule table to the keywords that start its construct. Translate compares lowercased
    /// tokens with these lists, so an entry matches only if it equals a token's lowercase form.
    /// </summary>
    private struct TokenRule
    {
        public DialectRules Rules;

        /// <summary>
        /// One list per target kind: a keyword found in the target kind's own list is emitted as
        /// written, while one found only in the other lists starts a collection that the table
        /// rewrites.
        /// </summary>
        public System.Collections.Generic.List<string> DefaultKeywords;
        public System.Collections.Generic.List<string> AlternateKeywords;
        public System.Collections.Generic.List<string> FinalKeywords;

        public TokenRule(DialectRules rules, System.Collections.Generic.List<string> defaultKeywords, System.Collections.Generic.List<string> alternateKeywords, System.Collections.Generic.List<string> finalKeywords)
        {
            this.Rules = rules;

            this.DefaultKeywords = defaultKeywords;
            this.AlternateKeywords = alternateKeywords;
            this.FinalKeywords = finalKeywords;
        }
    }

    /// <summary>
    /// Kinds of construct reported in Messages; each member is a key in both errorFlags and
    /// errorTexts.
    /// </summary>
    private enum ErrorTypes
    {
        Bool,
        Concat,
        TopLimit,
        DateSyntax,
        Cast
    }

    /// <summary>
    /// Describes one construct as an ordered list of slots plus three output variants, one per
    /// target kind.
    /// </summary>
    private struct DialectRules
    {
        /// <summary>
        /// Slot names in input order. A name containing the marker substring checked when slots are
        /// filled is a capture slot whose text is gathered and translated recursively. A name
        /// containing the second marker, checked before output, takes its output text from the
        /// target kind's value array. Any other slot only has to match and is emitted empty.
        /// </summary>
        public string[] Tokens;
        /// <summary>
        /// Output order per kind; entries must be names from Tokens, because emission looks them up
        /// in the slot map, and each array needs as many entries as Tokens.
        /// </summary>
        public string[] TokenOrderDefault;

        /// <summary>
        /// For each slot, the token expected at that position of the input, compared
        /// case-insensitively after one resolved substring is removed. A token may match the
        /// default, alternate or final value alike. The same arrays, with that substring removed,
        /// also give the output of marked slots.
        /// </summary>
        public string[] TokenValueDefault;
        public string[] TokenOrderAlternate;

        public string[] TokenValueAlternate;
        public string[] TokenOrderFinal;

        public string[] TokenValueFinal;

        /// <summary>
        /// Fits expression to the slots of this table, translates each capture slot through
        /// Translate, and joins the slots in the order chosen by kind. An unfilled slot or a
        /// failing capture yields an ErrorMessage, with the expression returned unchanged as Text.
        /// </summary>
        public TranslationResult TranslateTokens(string expression, DatabaseKind kind)
        {
            TranslationResult result = new TranslationResult();

            char[] chars = expression.ToCharArray();

            string token = string.Empty;
            string nested = string.Empty;
            string firstToken = string.Empty;

            int parenDepth = 0;
            int blockDepth = 0;
            int tokenIndex = 0;

            bool inSingleQuote = false;
            bool inDoubleQuote = false;
            bool collecting = false;
            bool firstTokenSet = false;
            bool inParens = false;
            bool inBlock = false;

            tokenValues = new Dictionary<string, string>();

            for (int i = 0; i < chars.Length; ++i)
            {
                // Letters, digits, '.', '-' and '_' outside quotes build an identifier token; the
                // loop goes on to process it only when another character arrives or the input
                // ends.
                if ((char.IsLetterOrDigit(chars[i]) || chars[i] == '.' || chars[i] == '-' || chars[i] == '_') && !inSingleQuote && !inDoubleQuote)
                {
                    token += chars[i];

                    if (i != chars.Length - 1)
                        continue;
                }
                else if (chars[i] == '\'' || inSingleQuote)
                {
                    token += chars[i];
                    // For the input 'ab' the first quote sets the flag, a and b keep it set, and
                    // the closing quote clears it, so the whole quoted text with both quotes
                    // becomes one token. A quote that directly follows identifier characters is
                    // appended to that identifier token.
                    inSingleQuote = !inSingleQuote || !(chars[i] == '\'');

                    if (inSingleQuote)
                        continue;
                }
                else if (chars[i] == '"' || inDoubleQuote)
                {
                    token += chars[i];
                    inDoubleQuote = !inDoubleQuote || !(chars[i] == '"');

                    if (inDoubleQuote)
                        continue;
                }
                else
                {
                    // Any other character becomes a one-character token. If a token is already
                    // pending, i is stepped back so the character is read again on the next pass,
                    // after the pending token is handled; for ab+c the tokens are ab, + and c.
                    if (token == string.Empty)
                        token = chars[i].ToString();
                    else --i;
                }

                // The first token is the rule keyword that Translate placed at the front of the
                // construct. It chooses the rewrites below and is quoted in the error message.
                if (!firstTokenSet)
                {
                    firstToken = token;
                    firstTokenSet = true;
                }

                // These two first tokens are the keywords that pick ruleSet2 and ruleSet5 in
                // Translate. Inside such a construct some tokens are replaced before slot matching
                // sees them, mostly depending on whether kind is cug, and in one case also on
                // which keyword opened it. DateSyntax is raised on every pass.
                if (firstToken.ToLower() == StringResolver.cui(-495858782) || firstToken.ToLower() == StringResolver.cui(-495858795))
                {
                    if (token.ToLower() == StringResolver.cui(-495858812) || token.ToLower() == StringResolver.cui(-495858803))
                        token = kind == DatabaseKind.cug ? StringResolver.cui(-495858803) : StringResolver.cui(-495858812);

                    else if (token.ToLower() == StringResolver.cui(-495859088) || token.ToLower() == StringResolver.cui(-495859080))
                        token = kind == DatabaseKind.cug ? StringResolver.cui(-495859092) : StringResolver.cui(-495859088);

                    else if (token.ToLower() == StringResolver.cui(-495859120) || token.ToLower() == StringResolver.cui(-495859129) || token.ToLower() == StringResolver.cui(-495859128))
                    {
                        if (kind == DatabaseKind.cug)
                            token = (firstToken.ToLower() == StringResolver.cui(-495858795)) ? StringResolver.cui(-495859139) : StringResolver.cui(-495859129);
                        else token = StringResolver.cui(-495859154);
                    }

                    // Cast is raised only for the ruleSet2 keyword with kind cug.
                    if (firstToken.ToLower() == StringResolver.cui(-495858782) && kind == DatabaseKind.cug)
                        errorFlags[ExpressionTranslator.ErrorTypes.Cast] = true;

                    errorFlags[ExpressionTranslator.ErrorTypes.DateSyntax] = true;
                }
                else
                {
                    // These first tokens are ruleSet4's default and alternate keyword and the
                    // final keyword shared by ruleSet4 and ruleSet2.
                    if (firstToken.ToLower() == StringResolver.cui(-495859179) || firstToken.ToLower() == StringResolver.cui(-495859196))
                    {
                        if (token.ToLower() == StringResolver.cui(-495859120) || token.ToLower() == StringResolver.cui(-495859128))
                            token = kind == DatabaseKind.cug ? StringResolver.cui(-495859129) : StringResolver.cui(-495859154);

                        else if (token.ToLower() == StringResolver.cui(-495858812) || token.ToLower() == StringResolver.cui(-495858803))
                            token = kind == DatabaseKind.cug ? StringResolver.cui(-495858956) : StringResolver.cui(-495858812);

                        errorFlags[ExpressionTranslator.ErrorTypes.DateSyntax] = true;
                    }
                }

                // Collecting means the current slot is a capture slot. Tokens go into nested until
                // one matches the next slot's value, while tokens inside parenDepth or blockDepth
                // groups are taken whole.
                if (collecting)
                {
                    if (token == StringResolver.cui(-495889656))
                    {
                        ++parenDepth;
                        inParens = true;
                    }

                    if (token.ToLower() == StringResolver.cui(-495858970))
                    {
                        ++blockDepth;
                        inBlock = true;
                    }

                    // The last slot has no next slot to end it, so it takes the rest of the input;
                    // at the final character nested becomes the token that fills it.
                    if (tokenIndex == Tokens.Length - 1)
                    {
                        nested += token;
                        token = string.Empty;

                        if (i == chars.Length - 1)
                            token = nested;

                        else continue;
                    }

                    // Inside a parenDepth group every token is taken, and the group ends only when
                    // the depth returns to 0. With open marker O and close marker C, the sequence
                    // O, O, C, C raises the depth to 1 and 2, then lowers it to 1 and 0.
                    if (inParens)
                    {
                        if (token != StringResolver.cui(-495889424))
                        {
                            nested += token;
                            token = string.Empty;

                            continue;
                        }
                        else
                        {
                            --parenDepth;
                            nested += token;
                            token = string.Empty;
                            inParens = parenDepth != 0;
                        }
                    }

                    // Same handling for blockDepth groups, whose opening and closing tokens are
                    // compared case-insensitively.
                    if (inBlock)
                    {
                        if (token.ToLower() != StringResolver.cui(-495858963))
                        {
                            nested += token;
                            token = string.Empty;

                            continue;
                        }
                        else
                        {
                            --blockDepth;
                            nested += token;
                            token = string.Empty;
                            inBlock = blockDepth != 0;
                        }
                    }

                    // A token that equals none of the three values of the next slot belongs to the
                    // capture. If the input ends while capturing, nested becomes the capture's
                    // value.
                    if (TokenValueDefault[tokenIndex + 1].Replace(StringResolver.cui(-495858989), string.Empty).ToLower() != token.ToLower()
                        && TokenValueAlternate[tokenIndex + 1].Replace(StringResolver.cui(-495858989), string.Empty).ToLower() != token.ToLower()
                        && TokenValueFinal[tokenIndex + 1].Replace(StringResolver.cui(-495858989), string.Empty).ToLower() != token.ToLower())
                    {
                        nested += token;
                        token = string.Empty;

                        if (i == chars.Length - 1)
                        {
                            token = nested;
                            collecting = false;
                        }
                        else continue;
                    }
                    else
                    {
                        collecting = false;
                        // A token that matches the next slot ends the capture. i moves back by the
                        // token's length, so the loop's increment lands on its first character and
                        // the token is read again as the next slot. A three-character token at
                        // positions 10 to 12 leaves i at 9, and the next pass starts at 10.
                        i -= token.Length;
                        token = nested;
                    }
                }

                // A non-capture slot is filled, with an empty value, only by a token matching one
                // of its three values. A token that matches nothing is dropped at the end of the
                // pass, so a one-character whitespace token between two fixed slots never reaches
                // the output.
                if ((TokenValueDefault[tokenIndex].Replace(StringResolver.cui(-495858989), string.Empty).ToLower() == token.ToLower()
                    || TokenValueAlternate[tokenIndex].Replace(StringResolver.cui(-495858989), string.Empty).ToLower() == token.ToLower()
                    || TokenValueFinal[tokenIndex].Replace(StringResolver.cui(-495858989), string.Empty).ToLower() == token.ToLower())
                    && !Tokens[tokenIndex].ToLower().Contains(StringResolver.cui(-495858981)))
                {
                    tokenValues.Add(Tokens[tokenIndex], string.Empty);
                    ++tokenIndex;
                }
                else if (Tokens[tokenIndex].ToLower().Contains(StringResolver.cui(-495858981)))
                {
                    tokenValues.Add(Tokens[tokenIndex], token);
                    ++tokenIndex;
                }

                // Entering a capture slot starts a new collection with an empty nested buffer.
                if (tokenIndex < Tokens.Length && Tokens[tokenIndex].ToLower().Contains(StringResolver.cui(-495858981)))
                {
                    collecting = true;
                    nested = string.Empty;
                }

                token = string.Empty;
            }

            // Every slot must have been filled. Otherwise the error message combines resolved
            // text, the expression and the first token, and Text returns the expression unchanged.
            for (int k = 0; k < Tokens.Length; ++k)
            {
                if (!tokenValues.ContainsKey(Tokens[k]))
                {
                    result.ErrorMessage = StringResolver.cui(-495858993) + expression + StringResolver.cui(-495858306) + firstToken;
                    result.Text = expression;

                    nestingLevel++;
                    return result;
                }
            }

            // Capture values go through Translate. The foreach keeps enumerating the dictionary it
            // started with even though nested calls replace the static tokenValues field, and the
            // field is set to the translated map only after the loop.
            Dictionary<string, string> translated = new Dictionary<string, string>();

            foreach (KeyValuePair<string, string> entry in tokenValues)
            {
                if (entry.Key.ToLower().Contains(StringResolver.cui(-495858981)))
                {
                    nestingLevel--;
                    TranslationResult inner = ExpressionTranslator.Translate(entry.Value, kind);

                    // A nested failure makes this construct fail too, with its own expression as
                    // Text and the nested message as ErrorMessage.
                    if (inner.ErrorMessage != null && inner.ErrorMessage != string.Empty)
                    {
                        result.Text = expression;
                        result.ErrorMessage = inner.ErrorMessage;

                        nestingLevel++;
                        return result;
                    }

                    translated.Add(entry.Key, inner.Text);
                }
                else translated.Add(entry.Key, string.Empty);
            }

            tokenValues = translated;

            // A kind equal to the enum's zero value uses the default arrays, ear the alternate
            // arrays, and every other kind the final arrays.
            if (kind == 0)
            {
                // Marked slots take their output from the kind's value array. Unmarked fixed slots
                // keep the empty value set while matching, so they contribute only the separator
                // appended after every slot.
                for (int j = 0; j < tokenValues.Count; j++)
                    if (Tokens[j].ToLower().Contains(StringResolver.cui(-495858419)))
                        tokenValues[Tokens[j]] = TokenValueDefault[j].Replace(StringResolver.cui(-495858989), string.Empty);

                // Emits the slots in the kind's order, each followed by the same separator string;
                // tokenValues.Count equals Tokens.Length here because of the completeness check.
                for (int j = 0; j < tokenValues.Count; j++)
                    result.Text += tokenValues[TokenOrderDefault[j]] + StringResolver.cui(-495893882);
            }

            else if (kind == DatabaseKind.ear)
            {
                for (int j = 0; j < tokenValues.Count; j++)
                    if (Tokens[j].ToLower().Contains(StringResolver.cui(-495858419)))
                        tokenValues[Tokens[j]] = TokenValueAlternate[j].Replace(StringResolver.cui(-495858989), string.Empty);

                for (int j = 0; j < tokenValues.Count; j++)
                    result.Text += tokenValues[TokenOrderAlternate[j]] + StringResolver.cui(-495893882);
            }

            else
            {
                for (int j = 0; j < tokenValues.Count; j++)
                    if (Tokens[j].ToLower().Contains(StringResolver.cui(-495858419)))
                        tokenValues[Tokens[j]] = TokenValueFinal[j].Replace(StringResolver.cui(-495858989), string.Empty);

                for (int j = 0; j < tokenValues.Count; j++)
                    result.Text += tokenValues[TokenOrderFinal[j]] + StringResolver.cui(-495893882);
            }

            // Replaces several resolved sequences in the joined text with that separator, or with
            // the strings that open and close parenDepth groups. Trim then removes leading and
            // trailing whitespace only.
            result.Text = result.Text.Replace(StringResolver.cui(-495858177), StringResolver.cui(-495893882))
            .Replace(StringResolver.cui(-495858203), StringResolver.cui(-495893882))
            .Replace(StringResolver.cui(-495858198), StringResolver.cui(-495889641))
            .Replace(StringResolver.cui(-495858221), StringResolver.cui(-495889656))
            .Replace(StringResolver.cui(-495858216), StringResolver.cui(-495889424))
            .Trim();

            // Raises nestingLevel on the success path, matching the decrement the caller made.
            nestingLevel++;
            return result;
        }
    }

    /// <summary>
    /// Wraps a name in the quoting string when it contains an uppercase letter, handling multi-part
    /// names part by part. name must not be null, since StartsWith is called on it first.
    /// </summary>
    public static string QuoteIdentifiers(string name)
    {
        // A name enclosed by one pair of delimiter strings has every occurrence of either
        // delimiter replaced with the quoting string, without checking case.
        if (name.StartsWith(StringResolver.cui(-495880897)) && name.EndsWith(StringResolver.cui(-495887527)))
            return name.Replace(StringResolver.cui(-495880897), StringResolver.cui(-495888219))
                    .Replace(StringResolver.cui(-495887527), StringResolver.cui(-495888219));

        // Only the first uppercase character matters, since every branch below returns. A name
        // with no uppercase letter, such as abc, comes back unchanged, while one such as aBc is
        // handled once, at its uppercase letter.
        for (int i = 0; i < name.Length; ++i)
        {
            if (!char.IsUpper(name[i]))
                continue;

            else
            {
                // When neither the separator string nor the segment string is present, the whole
                // name is wrapped on both sides.
                if (!name.Contains(StringResolver.cui(-495893882))
                    && !name.Contains(StringResolver.cui(-495888935)))

                    return StringResolver.cui(-495888219) + name + StringResolver.cui(-495888219);

                else
                {
                    if (name.Contains(StringResolver.cui(-495893882)))
                    {
                        // Splits on ' ' characters, removes a resolved string from each part, and
                        // joins the parts through RecordParser.aht with another resolved string.
                        string[] parts = name.Split(' ');

                        for (int j = 0; j < parts.Length; ++j) parts[j] = parts[j].Replace(StringResolver.cui(-495889641), string.Empty);
                        return RecordParser.aht<string>(parts, StringResolver.cui(-495882665), 0, 0);
                    }

                    if (name.Contains(StringResolver.cui(-495888935)))
                    {
                        // A name starting with the segment string has every occurrence of it
                        // removed and is enclosed by a resolved prefix and the quoting string.
                        if (!name.StartsWith(StringResolver.cui(-495888935)))
                        {
                            // Otherwise the name is split on '.' characters. Each segment that is
                            // non-empty and not the one excluded string is wrapped on both sides,
                            // and RecordParser.aht joins the segments with the segment string.
                            string[] segments = name.Split('.');

                            for (int j = 0; j < segments.Length; ++j)
                            {
                                if (segments[j] != string.Empty && segments[j] != StringResolver.cui(-495858239))
                                    segments[j] = StringResolver.cui(-495888219) + segments[j] + StringResolver.cui(-495888219);
                            }

                            return RecordParser.aht<string>(segments, StringResolver.cui(-495888935), 0, 0);
                        }
                        else return StringResolver.cui(-495858231) + name.Replace(StringResolver.cui(-495888935), string.Empty) + StringResolver.cui(-495888219);
                    }
                }
            }
        }

        // Reached only when no uppercase character was found, including for an empty name.
        return name;
    }

    /// <summary>
    /// Walks the expression token by token, emitting each token, possibly rewritten, and handing
    /// rule constructs to TranslateTokens. A null expression yields a result whose three fields are
    /// empty strings.
    /// </summary>
    private static TranslationResult Translate(string expression, DatabaseKind kind)
    {
        TranslationResult result = new TranslationResult()
        {
            Text = string.Empty,
            ErrorMessage = string.Empty,
            Messages = string.Empty
        };

        if (expression == null)
            return result;

        else
        {
            // Built on each call. The first rule whose lists contain a token wins, so the final
            // keyword shared by the ruleSet4 and ruleSet2 entries always selects ruleSet4, which
            // comes first.
            TokenRule[] rules = new TokenRule[]
            {
                new TokenRule(ruleSet3,
                    new System.Collections.Generic.List<string>() { StringResolver.cui(-495858242) },
                    new System.Collections.Generic.List<string>() { StringResolver.cui(-495858242) },
                    new System.Collections.Generic.List<string>() { StringResolver.cui(-495858268) }),

                new TokenRule(ruleSet1,
                    new System.Collections.Generic.List<string>() { StringResolver.cui(-495858264) },
                    new System.Collections.Generic.List<string>() { StringResolver.cui(-495858264), StringResolver.cui(-495858970) },
                    new System.Collections.Generic.List<string>() { StringResolver.cui(-495858970) }),

                new TokenRule(ruleSet4,
                    new System.Collections.Generic.List<string>() { StringResolver.cui(-495859179) },
                    new System.Collections.Generic.List<string>() { StringResolver.cui(-495859179) },
                    new System.Collections.Generic.List<string>() { StringResolver.cui(-495859196) }),

                new TokenRule(ruleSet2,
                     new System.Collections.Generic.List<string>() { StringResolver.cui(-495858782) },
                     new System.Collections.Generic.List<string>() { StringResolver.cui(-495858782) },
                     new System.Collections.Generic.List<string>() { StringResolver.cui(-495859196) }),

                new TokenRule(ruleSet5,
                     new System.Collections.Generic.List<string>() { StringResolver.cui(-495858795) },
                     new System.Collections.Generic.List<string>() { StringResolver.cui(-495858795) },
                     new System.Collections.Generic.List<string>() { StringResolver.cui(-495858274) }),

                new TokenRule(ruleSet6,
                     new System.Collections.Generic.List<string>() { StringResolver.cui(-495858304) },
                     new System.Collections.Generic.List<string>() { StringResolver.cui(-495858570) },
                     new System.Collections.Generic.List<string>() { StringResolver.cui(-495858304) }),

                new TokenRule(ruleSet7,
                     new System.Collections.Generic.List<string>() { StringResolver.cui(-495858568) },
                     new System.Collections.Generic.List<string>() { StringResolver.cui(-495858578) },
                     new System.Collections.Generic.List<string>() { StringResolver.cui(-495858578) }),

                new TokenRule(ruleSet8,
                     new System.Collections.Generic.List<string>() { StringResolver.cui(-495858606) },
                     new System.Collections.Generic.List<string>() { StringResolver.cui(-495858618) },
                     new System.Collections.Generic.List<string>() { StringResolver.cui(-495858618) })
            };

            // Reserved tokens. A token whose lowercase form is listed is uppercased on output and
            // never quoted. The check comes before the rule search, so a rule keyword that also
            // appears here never starts a construct.
            System.Collections.Generic.List<string> keywords = new System.Collections.Generic.List<string>()
            {
                StringResolver.cui(-495858614),
                StringResolver.cui(-495858625),
                StringResolver.cui(-495858642),
                StringResolver.cui(-495858667),
                StringResolver.cui(-495858664),
                StringResolver.cui(-495858675),

                StringResolver.cui(-495858448),
                StringResolver.cui(-495858460),
                StringResolver.cui(-495858455),
                StringResolver.cui(-495858467),
                StringResolver.cui(-495858482),
                StringResolver.cui(-495858507),
                StringResolver.cui(-495858503),
                StringResolver.cui(-495858515),
                StringResolver.cui(-495858541),
                StringResolver.cui(-495858536),
                StringResolver.cui(-495858559),

                StringResolver.cui(-495857805),
                StringResolver.cui(-495857799),
                StringResolver.cui(-495857814),
                StringResolver.cui(-495857839),
                StringResolver.cui(-495857851),
                StringResolver.cui(-495857866),
                StringResolver.cui(-495857860),
                StringResolver.cui(-495857886),
                StringResolver.cui(-495857898),
                StringResolver.cui(-495857893),
                StringResolver.cui(-495857920),
                StringResolver.cui(-495889479),
                StringResolver.cui(-495888377),
                StringResolver.cui(-495857911),

                StringResolver.cui(-495857668),
                StringResolver.cui(-495857693),
                StringResolver.cui(-495858963),
                StringResolver.cui(-495857706),
                StringResolver.cui(-495857699),
                StringResolver.cui(-495857726),
                StringResolver.cui(-495857720),
                StringResolver.cui(-495857730),
                StringResolver.cui(-495857756),
                StringResolver.cui(-495857752),
                StringResolver.cui(-495857762),
                StringResolver.cui(-495857787),

                StringResolver.cui(-495858057),
                StringResolver.cui(-495858051),
                StringResolver.cui(-495858077),
                StringResolver.cui(-495858090),
                StringResolver.cui(-495858086),
                StringResolver.cui(-495858098),
                StringResolver.cui(-495858126),
                StringResolver.cui(-495883950),
                StringResolver.cui(-495858119),
                StringResolver.cui(-495858131),
                StringResolver.cui(-495858664),
                StringResolver.cui(-495858158),
                StringResolver.cui(-495858171),
                StringResolver.cui(-495858168),
                StringResolver.cui(-495857924),
                StringResolver.cui(-495857937),
                StringResolver.cui(-495858268),
                StringResolver.cui(-495857956),

                StringResolver.cui(-495857974),
                StringResolver.cui(-495883904),
                StringResolver.cui(-495880499),
                StringResolver.cui(-495857988),
                StringResolver.cui(-495858013),
                StringResolver.cui(-495879822),
                StringResolver.cui(-495858029),
                StringResolver.cui(-495858044),
                StringResolver.cui(-495880496),
                StringResolver.cui(-495880467),
                StringResolver.cui(-495858039),
                StringResolver.cui(-495880525),

                StringResolver.cui(-495857283),
                StringResolver.cui(-495857311),
                StringResolver.cui(-495857322),
                StringResolver.cui(-495857317),
                StringResolver.cui(-495857329),
                StringResolver.cui(-495857358),
                StringResolver.cui(-495857373),
                StringResolver.cui(-495857385),
                StringResolver.cui(-495857384),
                StringResolver.cui(-495857395),
                StringResolver.cui(-495857158),
                StringResolver.cui(-495857172),
                StringResolver.cui(-495857198)
            };

            char[] chars = expression.ToCharArray();

            int parenDepth = 0;
            int ruleIndex = 0;
            int blockDepth = 0;

            string token = string.Empty;
            string pending = string.Empty;

            bool inSingleQuote = false;
            bool inDoubleQuote = false;
            bool inBrackets = false;
            bool matchesDefault = false;
            bool matchesAlternate = false;
            bool matchesFinal = false;
            bool translated = false;
            bool isRuleToken = false;
            bool collecting = false;

            for (int i = 0; i < chars.Length; ++i)
            {
                // Same identifier rule as TranslateTokens, with '*' and '@' also allowed, so a
                // name with a leading @, or a *, stays one token.
                if ((char.IsLetterOrDigit(chars[i]) || chars[i] == '*' || chars[i] == '.' || chars[i] == '-' || chars[i] == '_' || chars[i] == '@') && !inSingleQuote && !inDoubleQuote)
                {
                    token += chars[i];

                    if (i != chars.Length - 1)
                        continue;
                }
                else if (chars[i] == '\'' || inSingleQuote)
                {
                    token += chars[i];
                    inSingleQuote = !inSingleQuote || !(chars[i] == '\'');

                    if (inSingleQuote)
                        continue;
                }
                else if (chars[i] == '"' || inDoubleQuote)
                {
                    token += chars[i];
                    inDoubleQuote = !inDoubleQuote || !(chars[i] == '"');

                    if (inDoubleQuote)
                        continue;
                }
                else if (chars[i] == '[' || inBrackets)
                {
                    // Text from '[' to the next ']' becomes a single token, like quoted text.
                    token += chars[i];
                    inBrackets = !inBrackets || !(chars[i] == ']');

                    if (inBrackets)
                        continue;
                }
                else
                {
                    // Runs of '|' join the pending token without ending it. In a || b the two bars
                    // become one token, and in a||b all four characters form one token.
                    if (chars[i] == '|')
                    {
                        token += chars[i];
                        continue;
                    }

                    if (token == string.Empty)
                        token = chars[i].ToString();
                    else --i;
                }

                // While collecting, each token goes into pending, and parenDepth and blockDepth
                // follow the opening and closing tokens.
                if (collecting)
                {
                    if (token == StringResolver.cui(-495889656))
                        ++parenDepth;

                    if (token == StringResolver.cui(-495889424))
                        --parenDepth;

                    if (token.ToLower() == StringResolver.cui(-495858970))
                        ++blockDepth;

                    if (token.ToLower() == StringResolver.cui(-495858963))
                        --blockDepth;

                    // Collection ends at a closing token that brings its depth back to 0, or at
                    // either ruleSet3 keyword, and that token is kept in pending. With open marker
                    // O and close marker C, K O x O y C C is gathered whole and ends at the last
                    // C. For ruleSet3 itself, the pushed-back keyword ends the collection at once,
                    // so its construct is that single token, as its one-slot table expects.
                    if ((token != StringResolver.cui(-495889424) || parenDepth != 0)
                        && (token.ToLower() != StringResolver.cui(-495858963) || blockDepth != 0)
                        && token.ToLower() != StringResolver.cui(-495858242)
                        && token.ToLower() != StringResolver.cui(-495858268))
                    {
                        pending += token;
                        token = string.Empty;

                        continue;
                    }
                    else
                    {
                        pending += token;
                        // Lowers nestingLevel for the nested call; TranslateTokens raises it again
                        // on return.
                        --nestingLevel;

                        TranslationResult inner = rules[ruleIndex].Rules.TranslateTokens(pending, kind);
                        // A failing construct stops the walk. Its text as written follows what was
                        // already emitted, the outermost call also appends every character after
                        // the current one, and ErrorMessage carries the nested message.
                        if (inner.ErrorMessage != null && inner.ErrorMessage != string.Empty)
                        {
                            result.ErrorMessage = inner.ErrorMessage;
                            result.Text += inner.Text;

                            if (nestingLevel == 0)
                            {
                                for (int j = i + 1; j < chars.Length; ++j)
                                    result.Text += chars[j];
                            }

                            ++nestingLevel;
                            return result;
                        }
                        else
                        {
                            // The translated construct replaces the token and goes through the
                            // emit step below; translated keeps it from being quoted or searched
                            // as a rule keyword.
                            token = inner.Text;

                            collecting = false;
                            isRuleToken = false;
                            translated = true;
                        }
                    }
                }

                bool isKeyword = keywords.Contains(token.ToLower());

                // The rule search runs only for tokens that are neither reserved nor just
                // translated.
                if (!isKeyword && !translated)
                {
                    for (int r = 0; r < rules.Length; ++r)
                    {
                        if (rules[r].DefaultKeywords.Contains(token.ToLower())
                            || rules[r].AlternateKeywords.Contains(token.ToLower())
                            || rules[r].FinalKeywords.Contains(token.ToLower()))
                        {
                            matchesDefault = rules[r].DefaultKeywords.Contains(token.ToLower());
                            matchesAlternate = rules[r].AlternateKeywords.Contains(token.ToLower());
                            matchesFinal = rules[r].FinalKeywords.Contains(token.ToLower());

                            ruleIndex = r;
                            isRuleToken = matchesDefault || matchesAlternate || matchesFinal;

                            break;
                        }
                    }
                }

                // A rule keyword starts a collection only when it is missing from the target
                // kind's list: the zero kind checks the default list, ear the alternate list and
                // cug the final list, and any other kind never collects. For ruleSet6, whose
                // default and final lists hold one keyword, that keyword is collected and
                // rewritten for ear but emitted as written for the zero kind and cug. The keyword
                // is not cleared here, so the next pass pushes the current character back again
                // and the collecting branch puts the keyword first in pending.
                if (isRuleToken && ((kind == 0 && !matchesDefault) || (kind == DatabaseKind.ear && !matchesAlternate) || (kind == DatabaseKind.cug && !matchesFinal)))
                    collecting = true;

                else
                {
                    // Decided on the token as it stood before the rewrites below. It excludes
                    // reserved words, rule keywords, translated constructs, tokens containing one
                    // resolved string, and tokens rejected by RecordParser.aio.
                    bool quotable = !isKeyword
                                && !token.Contains(StringResolver.cui(-495909217))
                                && RecordParser.aio(token)
                                && !isRuleToken
                                && !translated;

                    if (isKeyword)
                        token = token.ToUpper();

                    // For ear, the two listed values become "1" or "0" according to
                    // ValueConverter.dop. For the zero kind and cug, two other exact-case tokens
                    // only raise the Bool flag and pass through.
                    if ((token.ToLower() == StringResolver.cui(-495889479) || token.ToLower() == StringResolver.cui(-495888377)) && kind == DatabaseKind.ear)
                        token = ((ValueConverter.dop(token)) ? 1 : 0).ToString();

                    else if ((token == StringResolver.cui(-495890025) || token == StringResolver.cui(-495889440)) && (kind == 0 || kind == DatabaseKind.cug))
                        errorFlags[ExpressionTranslator.ErrorTypes.Bool] = true;

                    else if (quotable && !token.Contains(StringResolver.cui(-495901411)))
                    {
                        // Only cug quotes identifiers, and a token that already contains the
                        // quoting string is left as it is.
                        if (kind == DatabaseKind.cug)
                            token = token.Contains(StringResolver.cui(-495888219)) ? token : QuoteIdentifiers(token);
                    }

                    // For the zero kind and ear one token is replaced by another; for cug that
                    // replacement token instead raises Concat and is kept.
                    if (token == StringResolver.cui(-495857192) && (kind == 0 || kind == DatabaseKind.ear))
                        token = StringResolver.cui(-495857215);

                    else if (token == StringResolver.cui(-495857215) && kind == DatabaseKind.cug)
                        errorFlags[ExpressionTranslator.ErrorTypes.Concat] = true;

                    // The non-short-circuit | binds tighter than &&, so this reads as translated
                    // && (either comparison). The flag is raised when a translated construct's
                    // text equals one of ruleSet3's keywords.
                    if (translated && token.ToLower() == StringResolver.cui(-495858242) | token.ToLower() == StringResolver.cui(-495858268))
                        errorFlags[ExpressionTranslator.ErrorTypes.TopLimit] = true;

                    // These two tokens, compared lowercased after any uppercasing above, are
                    // replaced by one string for cug and by another for all other kinds; the next
                    // statement does the same for another pair.
                    if (token.ToLower() == StringResolver.cui(-495857805) || token.ToLower() == StringResolver.cui(-495857799))
                        token = kind == DatabaseKind.cug ? StringResolver.cui(-495857217) : StringResolver.cui(-495857207);

                    if (token.ToLower() == StringResolver.cui(-495857814) || token.ToLower() == StringResolver.cui(-495857839))
                        token = kind == DatabaseKind.cug ? StringResolver.cui(-495857257) : StringResolver.cui(-495857248);

                    // Emitting clears the per-token state, including pending, so the next
                    // collection starts empty.
                    result.Text += token;
                    token = string.Empty;

                    translated = false;
                    isRuleToken = false;

                    pending = string.Empty;
                }
            }

            // A construct still open at the end of input is kept as it was written.
            if (collecting)
                result.Text += pending + token;

            // Raises nestingLevel on the success path, matching the decrement made by the caller.
            ++nestingLevel;
            return result;
        }
    }

    /// <summary>
    /// Public entry point. It clears every flag and sets nestingLevel to 0, so the outermost test
    /// in Translate holds and state left by an earlier call does not carry over, then translates
    /// and reports the raised flags.
    /// </summary>
    public static TranslationResult TranslateWithErrors(string expression, DatabaseKind kind)
    {
        foreach (ErrorTypes err in Enum.GetValues(typeof(ErrorTypes)))
        {
            errorFlags[err] = false;
        }

        nestingLevel = 0;
        TranslationResult result = Translate(expression, kind);

        // Each raised flag's text is joined onto Messages through RecordParser.ahl with a resolved
        // separator; Messages starts empty from Translate.
        if (errorFlags.ContainsValue(true))
        {
            foreach (KeyValuePair<ExpressionTranslator.ErrorTypes, bool> err in errorFlags)
            {
                if (err.Value)
                    result.Messages = RecordParser.ahl(result.Messages, errorTexts[err.Key], StringResolver.cui(-495893632));
            }
        }

        return result;
    }
}
