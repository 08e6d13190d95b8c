/*
 * Turns a template expression into a list of tokens and evaluates it against a set of current
 * values. Parse wraps the expression and replaces each character found in the data clip with the
 * key of a new data token. It then cuts bracketed groups, outermost first, into raw tokens and
 * replaces each group with that token's key. ResolveCurrent evaluates the root raw token by
 * resolving the keys it contains: a data token looks up its stored name in the current values, and
 * a raw token is evaluated again. Parse must run first, because ResolveCurrent indexes the token
 * list.
 */
using ExtControls;
using System.Collections.Generic;
using System.Windows.Forms;

public sealed class ExpressionTemplate {
	/// <summary>
	/// Key is the marker that stands for this token in text. Raw tokens carry Text to evaluate, and
	/// data tokens carry Value, the name looked up at evaluation.
	/// </summary>
	private struct Token {
		public string Text;

		public string Key;

		public string Value;

		public bool IsRaw;
	}

	private readonly List<Token> tokens;

	private string expression = string.Empty;

	private PropertyBag dataClip = new PropertyBag();

	private PropertyBag currentValues = new PropertyBag();

	/// <summary>
	/// Parse sets this to the first raw token, which is the root of the evaluation.
	/// </summary>
	private int currentIndex = 0;

	public ExpressionTemplate(PropertyBag htDataClip) {
		expression = string.Empty;
		tokens = new List<Token>();
		dataClip = htDataClip;
	}

	public bool ContainsText(string sGuid) {
		for (int i = 0; i < tokens.Count; i++) {
			if (tokens[i].Text == null) {
				continue;
			}

			if (tokens[i].Text.IndexOf(sGuid) > -1) {
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// Depth counting finds the close that matches the first open: in "[x[y]z]" depth goes 1, 2, 1,
	/// 0 and ends at index 6, giving Text "x[y]z".
	/// </summary>
	public bool TryExtractGroup(ref string sMatch, bool bAddToList, char chOpen, char chClose) {
		int start = sMatch.IndexOf(chOpen);
		if (start < 0) {
			return false;
		}

		int end = 0;
		int depth = 1;
		for (int i = start + 1; i < sMatch.Length; i++) {
			if (sMatch[i] == chOpen) {
				depth++;
			}

			if (sMatch[i] == chClose) {
				depth--;
			}

			if (depth == 0) {
				end = i;
				break;
			}
		}

		// When no matching close is found, end stays 0 and the text is left unchanged.
		if (start >= end) {
			return false;
		}

		Token item;
		// Square groups keep only their inner text, while round and curly groups keep their
		// brackets in Text.
		if (chOpen == '[') {
			item = new Token {
				Key = StringTable.GetString(-1789993446) + tokens.Count + StringTable.GetString(-1789993446),
				Text = sMatch.Substring(start + 1, end - start - 1),
				IsRaw = true
			};
			tokens.Add(item);
			sMatch = sMatch.Replace($"{chOpen}{item.Text}{chClose}", item.Key);
		} else {
			// A round or curly group is not cut when the whole text already holds exactly one
			// marker.
			if (IsSimpleMarker(sMatch)) {
				return false;
			}

			item = new Token {
				Key = StringTable.GetString(-1789993446) + tokens.Count + StringTable.GetString(-1789993446),
				Text = sMatch.Substring(start, end - start + 1),
				IsRaw = true
			};
			tokens.Add(item);
			sMatch = sMatch.Replace(item.Text, item.Key);
		}

		return true;
	}

	/// <summary>
	/// Square groups are cut from raw tokens first, then round ones, then curly ones. The i--
	/// repeats a token until it has no group of that kind left, and tokens appended on the way are
	/// reached because the loop rereads Count.
	/// </summary>
	public void ExtractNestedGroups() {
		for (int i = 0; i < tokens.Count; i++) {
			Token token = tokens[i];
			if (!token.IsRaw) {
				continue;
			}

			if (TryExtractGroup(ref token.Text, bAddToList: false, '[', ']')) {
				tokens[i] = token;
				i--;
			}
		}

		for (int i = 0; i < tokens.Count; i++) {
			Token token = tokens[i];
			if (!token.IsRaw) {
				continue;
			}

			if (TryExtractGroup(ref token.Text, bAddToList: false, '(', ')')) {
				tokens[i] = token;
				i--;
			}
		}

		for (int i = 0; i < tokens.Count; i++) {
			Token token = tokens[i];
			if (!token.IsRaw) {
				continue;
			}

			if (TryExtractGroup(ref token.Text, bAddToList: false, '{', '}')) {
				tokens[i] = token;
				i--;
			}
		}
	}

	public bool IsSimpleMarker(string sTest) => CountMarkers(sTest) == 1;

	/// <summary>
	/// Data tokens return a fixed string here; they are resolved through ResolveText instead.
	/// </summary>
	private string EvaluateToken(Token token) {
		if (!token.IsRaw) {
			return StringTable.GetString(-1790036574);
		}

		if (IsSimpleMarker(token.Text)) {
			int markerStart = token.Text.IndexOf(StringTable.GetString(-1789993446));
			if (markerStart < 0) {
				return StringTable.GetString(-1790036574);
			}

			int markerEnd = markerStart + 1;
			char ch = token.Text[markerEnd];
			for (; ch != '@'; ch = token.Text[markerEnd]) {
				markerEnd++;
				if (markerEnd == token.Text.Length) {
					break;
				}
			}

			markerEnd++;
			string prefix = token.Text.Substring(0, markerStart);
			// Each scan runs from the marker start to the next '@', and the end is moved one step
			// past it, so Substring takes the whole marker.
			string stxDC = token.Text.Substring(markerStart, markerEnd - markerStart).Trim();
			string suffix = token.Text.Substring(markerEnd);
			stxDC = ResolveText(stxDC);
			// With prefix P, marker M and suffix S the value is P plus the resolved M plus S. It
			// is empty only when P and S hold one of three matching delimiter pairs and M resolves
			// to empty, so groups around empty values drop out.
			if (((prefix.Contains(StringTable.GetString(-1790329720)) && suffix.Contains(StringTable.GetString(-1790329728)))
				|| (prefix.Contains(StringTable.GetString(-1790423200)) && suffix.Contains(StringTable.GetString(-1790397752)))
				|| (prefix.Contains(StringTable.GetString(-1790018980)) && suffix.Contains(StringTable.GetString(-1790032476)))) && stxDC == string.Empty) {
				token.Value = string.Empty;
			} else {
				token.Value = prefix + stxDC + suffix;
			}
		} else {
			// Text with two markers is split into prefix, first marker, separator and second
			// marker, and the prefix and suffix stick to their neighbouring values.
			int firstStart = token.Text.IndexOf(StringTable.GetString(-1789993446));
			if (firstStart < 0) {
				return StringTable.GetString(-1790036574);
			}

			int firstEnd = firstStart + 1;
			char ch = token.Text[firstEnd];
			for (; ch != '@'; ch = token.Text[firstEnd]) {
				firstEnd++;
				if (firstEnd == token.Text.Length) {
					break;
				}
			}

			firstEnd++;
			int secondStart = token.Text.IndexOf(StringTable.GetString(-1789993446), firstEnd);
			int secondEnd = secondStart + 1;
			ch = token.Text[secondEnd];
			for (; ch != '@'; ch = token.Text[secondEnd]) {
				secondEnd++;
				if (secondEnd == token.Text.Length) {
					break;
				}
			}

			secondEnd++;
			string prefix = token.Text.Substring(0, firstStart);
			string stxCE = token.Text.Substring(firstStart, firstEnd - firstStart).Trim();
			string separator = token.Text.Substring(firstEnd, secondStart - firstEnd);
			string second = token.Text.Substring(secondStart, secondEnd - secondStart).Trim();
			string suffix = token.Text.Substring(secondEnd);
			stxCE = ResolveText(stxCE);
			stxCE = prefix + stxCE;
			second = ResolveText(second);
			second += suffix;
			// The two sides and the separator between them are combined by
			// StringUtils.JoinWithSeparator.
			token.Value = StringUtils.JoinWithSeparator(stxCE, second, separator);
		}

		return token.Value;
	}

	/// <summary>
	/// Returns true when any token is a data token, that is, one with IsRaw false.
	/// </summary>
	public bool HasRawTokens(string sTest) {
		foreach (Token token in tokens) {
			if (!token.IsRaw) {
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// An unknown key resolves to empty, and raw tokens recurse through EvaluateToken.
	/// </summary>
	public string ResolveText(string sGuid) {
		foreach (Token token in tokens) {
			if (sGuid == token.Key) {
				if (!token.IsRaw) {
					return ValueConverter.ToStringOrEmpty(currentValues.Get(token.Value));
				}

				return EvaluateToken(token);
			}
		}

		return string.Empty;
	}

	/// <summary>
	/// A character counts as a variable only when the data clip has an entry under that
	/// one-character text. Every occurrence of the character is swapped for the new token's key.
	/// </summary>
	public string ReplaceWithValue(string sExpr, char ch, PropertyBag htDataClip, out bool bDataClip) {
		object value = htDataClip.Get(ch.ToString());
		bDataClip = false;
		if (value == null) {
			return sExpr;
		}

		Token item = new Token {
			Key = StringTable.GetString(-1789993446) + tokens.Count + StringTable.GetString(-1789993446),
			Value = value.ToString(),
			IsRaw = false
		};
		tokens.Add(item);
		sExpr = sExpr.Replace(ch.ToString(), item.Key);
		bDataClip = true;
		return sExpr;
	}

	/// <summary>
	/// The loop rereads the changed string, so indexes after a replacement point into the rewritten
	/// text.
	/// </summary>
	public bool ReplaceAllVariables(ref string sExpr) {
		bool replaced = false;
		for (int i = 0; i < sExpr.Length; i++) {
			sExpr = ReplaceWithValue(sExpr, sExpr[i], dataClip, out var bDataClip);
			if (!replaced) {
				replaced = bDataClip;
			}
		}

		return replaced;
	}

	public string ResolveCurrent(PropertyBag htDataClip) {
		currentValues = htDataClip;
		string result = EvaluateToken(tokens[currentIndex]);
		return result;
	}

	/// <summary>
	/// The whole expression is wrapped in one outer pair of strings. With bEscape, the content
	/// inside each curly or round bracket is wrapped as well.
	/// </summary>
	public void Parse(string sExpr, bool bEscape) {
		expression = StringTable.GetString(-1790329720) + sExpr + StringTable.GetString(-1790329728);
		for (int i = 0; bEscape && i < expression.Length; i++) {
			if (expression[i] == '{') {
				expression = expression.Insert(i + 1, StringTable.GetString(-1790329720));
			} else if (expression[i] == '(') {
				expression = expression.Insert(i + 1, StringTable.GetString(-1790329720));
			} else if (expression[i] == '}' || expression[i] == ')') {
				expression = expression.Insert(i, StringTable.GetString(-1790329728));
				i++;
			}
		}

		ReplaceAllVariables(ref expression);
		TryExtractGroup(ref expression, bAddToList: true, '[', ']');
		ExtractNestedGroups();
		NormalizeAll();
		NormalizeAll();
		// Data tokens are created before any raw token, so this skips them and stops at the first
		// group cut out of the expression.
		foreach (Token token in tokens) {
			if (!token.IsRaw) {
				currentIndex++;
				continue;
			}

			break;
		}
	}

	/// <summary>
	/// The '@' count is halved, so each key is taken to hold two '@'; five '@' count as 2.
	/// </summary>
	public int CountMarkers(string sExpr) {
		int count = 0;
		int position = -1;
		while ((position = sExpr.IndexOf('@', position + 1)) >= 0) {
			count++;
		}

		return count / 2;
	}

	/// <summary>
	/// Only text with more than two markers is changed. The span from the first '@' to the end of a
	/// later marker is wrapped in the open and close strings, so the extraction passes can split it
	/// into smaller groups.
	/// </summary>
	public bool NormalizeMarkers(ref string sExpr) {
		if (CountMarkers(sExpr) <= 2) {
			return false;
		}

		int first = sExpr.IndexOf('@');
		sExpr = sExpr.Insert(first, StringTable.GetString(-1790329720));
		int next = sExpr.IndexOf('@', first + 2);
		next = sExpr.IndexOf('@', next + 2);
		int end = next + 1;
		char ch = sExpr[end];
		for (; ch != '@'; ch = sExpr[end]) {
			end++;
			if (end == sExpr.Length) {
				break;
			}
		}

		end++;
		sExpr = sExpr.Insert(end, StringTable.GetString(-1790329728));
		return true;
	}

	/// <summary>
	/// After a change the token is written back, re-extracted, and visited again through i--.
	/// </summary>
	public void NormalizeAll() {
		for (int i = 0; i < tokens.Count; i++) {
			Token token = tokens[i];
			if (!token.IsRaw) {
				continue;
			}

			if (NormalizeMarkers(ref token.Text)) {
				tokens[i] = token;
				TryExtractGroup(ref token.Text, bAddToList: true, '[', ']');
				ExtractNestedGroups();
				i--;
			}
		}
	}
}
