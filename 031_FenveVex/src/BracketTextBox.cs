/*
 * Edits text whose raw form, held in currentText, contains tagged links, while the text box itself
 * shows a rendered form in which each closed link's start tag, text and end tag become a pair of
 * wrapper strings around the link text. RefreshText renders raw to shown text, and OnTextChanged
 * diffs each user edit against lastText and replays it onto the raw string, with
 * FindIndexStringInDraw and FindIndexInDraw translating positions between the two forms. setLink,
 * setLinkAbsolute and setUniqueLink change the raw string directly, call SetCurrentText and then
 * move the caret. While unfocused, two labels added to the parent cover the box and show the text;
 * focus brings the box back to front, and left clicks inside a bracketed span raise the highlight
 * callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

/// <summary>
/// Relies on ValidatedTextBox for currentText, lastText, SetCurrentText, languageLabel and the
/// RefreshText and UpdateHintLayout hooks it overrides.
/// </summary>
public sealed class BracketTextBox : ValidatedTextBox
{
    /// <summary>
    /// Handlers get the link ID parsed from the raw start tag (or -1) and the zero-based position
    /// of the clicked link among all links.
    /// </summary>
    public delegate void HighlightHandler(Object sender, Int64 id, int group);

    /// <summary>
    /// Multicast list managed by AddHighlightHandler and RemoveHighlightHandler and invoked by
    /// RaiseHighlight.
    /// </summary>
    private HighlightHandler textButtonClick;
    /// <summary>
    /// Set by RefreshText just before it assigns base.Text, so the OnTextChanged call that follows
    /// treats the change as a re-render rather than a user edit and clears the flag.
    /// </summary>
    private bool _textDrawing;
    public bool IsHighlightEnabled;
    /// <summary>
    /// Shows the text while the box is unfocused; it lives inside flowB and forwards clicks to
    /// onSlowTextMouseDown.
    /// </summary>
    private Label textLabel = new Label();
    /// <summary>
    /// Covers the text box from the parent's control list and is kept at the box's location and
    /// size by the move, resize and client-size handlers.
    /// </summary>
    private Label flowB = new Label();
    /// <summary>
    /// RichTop and RichPlace give textLabel's position inside flowB; RichPlace starts at -1 and
    /// moves by 3 each time Multiline is assigned.
    /// </summary>
    private int RichTop = 2;
    private int RichPlace = -1;
    private IContainer components = null;

    /// <summary>
    /// InitializeOverlay runs first because the handlers wired in InitializeComponent and
    /// UpdateOverlay use both labels; the final UpdateOverlay(true) starts the control in overlay
    /// mode.
    /// </summary>
    public BracketTextBox()
    {
        InitializeOverlay();
        InitializeComponent();
        UpdateOverlay(true);
        flowB.Size = Size;
        flowB.Location = Location;
    }

    public BracketTextBox(IContainer container)
    {
        InitializeOverlay();
        // Registers with the designer container; the rest of the setup matches the parameterless
        // constructor.
        container.Add(this);
        InitializeComponent();
        UpdateOverlay(true);
        flowB.Size = Size;
        flowB.Location = Location;
    }

    public void AddHighlightHandler(HighlightHandler handler)
    {
        textButtonClick += handler;
    }

    public void RemoveHighlightHandler(HighlightHandler handler)
    {
        textButtonClick -= handler;
    }

    public void RaiseHighlight(Int64 id, int group)
    {
        // Copies the delegate to a local so the null check and the invocation see the same handler
        // list even if one is removed in between.
        HighlightHandler handler = textButtonClick;
        if (handler != null) handler(this, id, group);
    }

    /// <summary>
    /// Searches the given text from start for the end-tag pattern, the same pattern linkStart1 uses
    /// on currentText.
    /// </summary>
    public static Match s_linkStart(Int32 start, string txt)
    {
        System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(StringTable.GetString(-1790044090));
        return r.Match(txt, start);
    }


    /// <summary>
    /// Renders raw text for display: each start tag that has a later end tag is replaced, together
    /// with that end tag, by the two wrapper strings around the link text; text outside links is
    /// copied unchanged.
    /// </summary>
    public static string s_LinkRemover(string txt)
    {
        string result = string.Empty;
        System.Text.RegularExpressions.Regex linkStart = new System.Text.RegularExpressions.Regex(StringTable.GetString(-1790044077));

        int startIndex = 0;


        Match Tag;
        while ((Tag = linkStart.Match(txt, startIndex)).Success)
        {

            int tagLen = Tag.Length;
            int tagIndex = Tag.Index;
            result += txt.Substring(startIndex, tagIndex - startIndex);




            // The end tag is sought only after the start tag, so the text between them becomes the
            // link text.
            Match End = s_linkStart(tagIndex + tagLen, txt);

            // An unclosed start tag is copied literally and scanning resumes right after it, so
            // the loop still advances.
            if (End.Success == false)
            {
                result += Tag.Value;
                startIndex = tagIndex + Tag.Value.Length;
                continue;
            }



            // находим конца текста ссылки, и индекс начала тега закрытия

            string linkText = txt.Substring(tagIndex + tagLen, End.Index - (tagIndex + tagLen));


            // Whitespace-only link text is replaced by a fixed StringTable string, here and in
            // s_LinkRemover2.
            if (linkText.Trim() == string.Empty) linkText = StringTable.GetString(-1790043231);


            result += StringTable.GetString(-1790329720) + linkText + StringTable.GetString(-1790329728);



            // Scanning resumes after the end tag; once no start tag is left, the remainder after
            // the last consumed tag is appended as is.
            startIndex = End.Index + End.Length;
        }
        result += txt.Substring(startIndex, txt.Length - startIndex);

        return result;
    }


    /// <summary>
    /// Same scan as s_LinkRemover, but the link text is emitted without the wrapper strings, so
    /// closed links leave only their text.
    /// </summary>
    public static string s_LinkRemover2(string txt)
    {
        string result = string.Empty;
        System.Text.RegularExpressions.Regex linkStart = new System.Text.RegularExpressions.Regex(StringTable.GetString(-1790044077));

        int startIndex = 0;


        Match Tag;
        while ((Tag = linkStart.Match(txt, startIndex)).Success)
        {

            int tagLen = Tag.Length;
            int tagIndex = Tag.Index;
            result += txt.Substring(startIndex, tagIndex - startIndex);




            Match End = s_linkStart(tagIndex + tagLen, txt);

            if (End.Success == false)
            {
                result += Tag.Value;
                startIndex = tagIndex + Tag.Value.Length;
                continue;
            }



            // находим конца текста ссылки, и индекс начала тега закрытия

            string linkText = txt.Substring(tagIndex + tagLen, End.Index - (tagIndex + tagLen));


            if (linkText.Trim() == string.Empty) linkText = StringTable.GetString(-1790043231);


            result += linkText;



            startIndex = End.Index + End.Length;
        }
        result += txt.Substring(startIndex, txt.Length - startIndex);

        return result;
    }





    /// <summary>
    /// Re-renders currentText and assigns it to base.Text only when it differs, so an unchanged
    /// rendering raises no TextChanged.
    /// </summary>
    protected override void RefreshText()
    {


        string text = s_LinkRemover(currentText);

        if (base.Text == text) return;

        // Must be set before the assignment, which raises OnTextChanged synchronously and would
        // otherwise be diffed as a user edit.
        _textDrawing = true;
        base.Text = text;

    }

    /// <summary>
    /// Returns the number inside the start tag of zero-based link group, or -1 when there is no
    /// such tag or its inner text is not a long.
    /// </summary>
    private long FindLinkTextID(int group)
    {
        long result = 0;
        System.Text.RegularExpressions.Regex linkStart = new System.Text.RegularExpressions.Regex(StringTable.GetString(-1790044077));

        int startIndex = 0;
        int findCount = 0;

        Match Tag;
        // The match is tried before the count test, so the loop stops holding the group-th match:
        // group 0 keeps the first, group 1 the second.
        while ((Tag = linkStart.Match(currentText, startIndex)).Success && findCount < group)
        {
            startIndex = Tag.Index + Tag.Length;
            findCount++;
        }

        if (!Tag.Success) return -1;

        int tagIndex = Tag.Index + 3;



        // Skips three characters at the front of the tag and one at the end: a 10-character tag at
        // index 20 yields the 6 characters from index 23.
        string linkText = currentText.Substring(tagIndex, Tag.Length - 1 - 3);

        if (long.TryParse(linkText, out result)) return result;

        return -1;
    }


    /// <summary>
    /// Returns the raw index just past the end tag of zero-based link group, 0 for a negative
    /// group, or -1 when that link has no end tag; OnTextChanged calls it with group - 1 to find
    /// where the raw region to rebuild starts.
    /// </summary>
    private int FindIndexLinkStart(int group)
    {
        if (group < 0) return 0;

        System.Text.RegularExpressions.Regex linkStart = new System.Text.RegularExpressions.Regex(StringTable.GetString(-1790044077));

        int startIndex = 0;
        int findCount = 0;

        Match Tag;
        while ((Tag = linkStart.Match(currentText, startIndex)).Success && findCount < group)
        {
            startIndex = Tag.Index + Tag.Length;
            findCount++;
        }

        int result = Tag.Index + Tag.Length;




        Match Close = linkStart1(result);

        if (Close.Success)
        {
            return Close.Index + Close.Length;
        }



        return -1;

    }

    /// <summary>
    /// Returns the raw index of the start tag of zero-based link group, or the text length when
    /// there are fewer closed links. Each pass counts one start tag and jumps past its end tag; for
    /// group 1 the second pass records the second tag and the third pass breaks, so the count is 2
    /// and that tag's index is returned.
    /// </summary>
    private int FindIndexLinkEnd(int group)
    {



        System.Text.RegularExpressions.Regex linkStart = new System.Text.RegularExpressions.Regex(StringTable.GetString(-1790044077));

        int startIndex = 0;

        Match Tag = null;
        Match Found;
        int findClosedCount = 0;
        Boolean isClose = true;
        Boolean founed = false;
        while ((Found = linkStart.Match(currentText, startIndex)).Success && (isClose))
        {
            if (findClosedCount > group)
            {
                break;
            }

            founed = true;
            findClosedCount++;

            int linkTextStart = Found.Index + Found.Length;
            Tag = Found;

            Match Closed = linkStart1(linkTextStart); // ищем закрываюший тег

            isClose = Closed.Success;

            startIndex = Closed.Index + Closed.Length;
        }


        // A missing end tag, or running out of start tags before reaching group, falls back to the
        // end of the text.
        if (isClose && (findClosedCount == group + 1) && founed)
        {
            return Tag == null ? currentText.Length : Tag.Index;
        }
        else
        {
            return currentText.Length;

        }




    }





    /// <summary>
    ///     Перезаписывает текст в заданной ссылке.
    /// </summary>
    /// <param name="ID">ID ссылки.</param>
    /// <param name="txt">новый текст.</param>
    public void setLink(Int64 ID, string txt)
    {


        // ID is used as the zero-based ordinal of the start tag, counted as in FindLinkTextID, not
        // compared with the number inside the tag.
        System.Text.RegularExpressions.Regex linkStart = new System.Text.RegularExpressions.Regex(StringTable.GetString(-1790044077));

        int startIndex = 0;
        int findCount = 0;

        Match Tag;
        while ((Tag = linkStart.Match(currentText, startIndex)).Success && findCount < ID)
        {
            startIndex = Tag.Index + Tag.Length;
            findCount++;
        }

        int start = Tag.Index + Tag.Length;
        Match Close = linkStart1(start);

        if (Close.Success)
        {
            // Only the old link text between the tags is removed; the tags stay, and txt goes in
            // right after the start tag.
            currentText = currentText.Remove(start, Close.Index - start);
        }

        currentText = currentText.Insert(start, txt);
        SetCurrentText(currentText);




        // Places the caret in the shown text just past the end tag; Close.Length is 0 when no end
        // tag was found.
        SelectionStart = FindIndexInDraw(start + txt.Length + Close.Length);
    }


    public int MatchLinkStart(int start, out int end)
    {
        return MatchTagAt(StringTable.GetString(-1790044077), start, out end);
    }

    /// <summary>
    /// The marker pattern is used only by NextPosition, where a marker counts as two shown
    /// characters.
    /// </summary>
    public int MatchLinkMarker(int start, out int end)
    {
        return MatchTagAt(StringTable.GetString(-1790400107), start, out end);
    }

    public int MatchLinkEnd(int start, out int end)
    {
        return MatchTagAt(StringTable.GetString(-1790044090), start, out end);
    }

    /// <summary>
    /// Reports a match only through the returned index; callers must check that it equals start,
    /// since end is computed from start and not from the match index.
    /// </summary>
    private int MatchTagAt(string pattern, int start, out int end)
    {
        end = start;
        System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(pattern);
        Match Tag = r.Match(currentText, start);
        // With no match the result is start and end equals start, which the callers' end > start
        // test rejects.
        if (!Tag.Success) return start;

        // end is the last character of the match: a 4-character tag at 5 gives end 8.
        end = Tag.Length + start - 1;
        return Tag.Index;
    }


    /// <summary>
    /// Advances one raw step for the position mappings: a marker at currentPos is skipped whole and
    /// counts one extra shown character, a start or end tag is skipped whole, and any other
    /// character moves by one. A 4-character start tag at 5 returns 9.
    /// </summary>
    private int NextPosition(int currentPos, ref int currentPosInDraw)
    {
        int end;
        // The marker is tested first, so where several patterns match at the same place the marker
        // wins.
        if (MatchLinkMarker(currentPos, out end) == currentPos && end > currentPos)
        {
            currentPosInDraw++;
            return end + 1;
        }

        if (MatchLinkStart(currentPos, out end) == currentPos && end > currentPos)
            return end + 1;

        if (MatchLinkEnd(currentPos, out end) == currentPos && end > currentPos)
            return end + 1;

        return currentPos + 1;
    }


    /// <summary>
    /// Maps a shown index to a raw index by walking currentText with NextPosition, each step adding
    /// one shown character (two for a marker); past the end it returns the raw length.
    /// </summary>
    public int FindIndexStringInDraw(int start)
    {



        // вычисление позиции, где нужно заменить символ
        int currentPos = 0;
        int currentPosInDraw = 0;
        while (currentPos < currentText.Length)
        {
            if (currentPosInDraw == start)
                return currentPos;

            currentPosInDraw++;
            currentPos = NextPosition(currentPos, ref currentPosInDraw);
        }


        return currentText.Length;

    }




    /// <summary>
    /// Maps a raw index to a shown index with the same walk, returning the shown count when the raw
    /// walk lands exactly on start.
    /// </summary>
    public int FindIndexInDraw(int start)
    {



        int currentPos = 0;
        int currentPosInDraw = 0;
        while (currentPos < currentText.Length)
        {
            if (currentPos == start)
                return currentPosInDraw;

            currentPosInDraw++;
            currentPos = NextPosition(currentPos, ref currentPosInDraw);
        }


        // A raw index inside a skipped tag is never landed on, so it maps to the end of the shown
        // text.
        return base.Text.Length;

    }


    /// <summary>
    ///     Поиск тега ссылки
    /// </summary>
    /// <param name="start">нач. позиция.</param>
    /// <returns>найденное совпадение.</returns>
    private Match linkStart1(Int32 start)
    {
        // Finds the next end tag in currentText from start.
        System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(StringTable.GetString(-1790044090));
        return r.Match(currentText, start);
    }




    /// <summary>
    ///     Дописывает текст в заданную ссылку.
    /// </summary>
    /// <param name="ID">ID ссылки.</param>
    /// <param name="text">текст ссылки.</param>
    public void setLinkAbsolute(Int64 ID, string text)
    {
        System.Text.RegularExpressions.Regex linkStart = new System.Text.RegularExpressions.Regex(StringTable.GetString(-1790044077));

        int startIndex = 0;
        int findCount = 0;

        Match Tag;
        while ((Tag = linkStart.Match(currentText, startIndex)).Success && findCount < ID)
        {
            startIndex = Tag.Index + Tag.Length;
            findCount++;
        }

        int start = Tag.Index + Tag.Length;
        Match Close = linkStart1(start);

        string linkText = string.Empty;

        if (Close.Success)
        {
            linkText = currentText.Substring(start, Close.Index - start);

            // A stored text equal to this StringTable string is treated as empty before joining.
            if (linkText == StringTable.GetString(-1790043219))
                linkText = string.Empty;

            currentText = currentText.Remove(start, Close.Index - start);
        }


        // The old link text and the new text are joined with a StringTable separator; the same
        // join is repeated below to compute the caret position.
        currentText = currentText.Insert(start, StringUtils.JoinWithSeparator(linkText, text, StringTable.GetString(-1790384057)));
        SetCurrentText(currentText);




        SelectionStart = FindIndexInDraw(start + StringUtils.JoinWithSeparator(linkText, text, StringTable.GetString(-1790384057)).Length + Close.Length);


    }




    /// <summary>
    ///     Вставка произвольного тега ссылки.
    /// </summary>
    /// <param name="ID">ID ссылки.</param>
    /// <param name="ref_">строка тега, ref="bla_bla"</param>
    public Boolean setUniqueLink(Int64 ID, string ref_)
    {
        // insertOK and find2 both mean the caret is inside a bracketed span of the shown text, in
        // which case nothing is inserted and false is returned.
        Boolean insertOK = false;
        Boolean find2 = false;

        // Scanning right from the caret, a ']' met before any '[' means the caret is inside a
        // span; the scan stops before the last character.
        for (int current = SelectionStart; current < Text.Length - 1; current++)
        {
            if (Text[current] == ']')
            {
                insertOK = true;
                break;
            }
            else
                if (Text[current] == '[')
                {
                    break;
                }

        }

        // Scanning left from just before the caret, a '[' met before any ']' means the same.
        for (int current = SelectionStart - 1; current >= 0; current--)
        {
            if (Text[current] == '[')
            {
                find2 = true;
                break;
            }
            else
                if (Text[current] == ']')
                {
                    break;
                }

        }

        if (find2 | insertOK) return false;


        // The new tag is built from two StringTable parts around ID and ref_, closed with the
        // end-tag pattern string, and carries no link text.
        string tag = StringTable.GetString(-1790043207) + ID.ToString() + StringTable.GetString(-1790256658) + ref_ + StringTable.GetString(-1790044090);

        // The caret is a shown index, so it is mapped to raw before insertion, and the new caret
        // is mapped back to just after the tag.
        int insertPosition = FindIndexStringInDraw(base.SelectionStart);

        currentText = currentText.Insert(insertPosition, tag);
        SetCurrentText(currentText);

        SelectionStart = FindIndexInDraw(insertPosition + tag.Length);

        return true;
    }





    /// <summary>
    ///     Обновляет положение метки языка ввода.
    /// </summary>
    protected override void UpdateHintLayout()
    {
        // Дополнительное текстовое поле для языка ввода
        string Lang = InputLanguage.CurrentInputLanguage.Culture.TwoLetterISOLanguageName;
        // The label shows the current input language's two-letter ISO code in upper case, with 4
        // pixels added to its measured width.
        languageLabel.Text = Lang.ToUpper();
        languageLabel.Width = StringUtils.MeasureTextWidthOnControl(languageLabel.Text, languageLabel.Font, languageLabel) + 4;
        if (Multiline)
        {
            languageLabel.Left = this.Width - languageLabel.Width - 18;
            languageLabel.Height = 17;
            languageLabel.Top = this.Height - languageLabel.Height - 4;
        }
        else
        {
            languageLabel.Top = 1;
            languageLabel.Left = this.Width - languageLabel.Width + 1;
            languageLabel.Height = this.Height - 4;
        }
        languageLabel.Left -= 4;




    }



    /// <summary>
    ///     Обработка события.
    /// </summary>
    /// <param name="sender">Отправитель.</param>
    /// <param name="e">Позиция мыши.</param>
    private void renderedRTFBox_MouseDown(Object sender, MouseEventArgs e)
    {
        // Clicks on either overlay label go to onSlowTextMouseDown.
        onSlowTextMouseDown(false, e);
    }


    public override void ConfigureField(ValidatedTextBox.ValidationKind kind, bool flag, long value)
    {
        // After the base applies the settings, the overlay is refreshed and shown again.
        base.ConfigureField(kind, flag, value);
        UpdateOverlay(true);
    }


    private void InitializeOverlay()
    {
        // The box and flowB each get a NonClientBorderWindow with a one-pixel padded white hatch
        // brush.
        new NonClientBorderWindow(this, new PaddedBrush(new Padding(1), new HatchBrush(HatchStyle.Cross, Color.White, Color.White)));
        textLabel.AutoSize = false;
        textLabel.Anchor = AnchorStyles.None;
        textLabel.BackColor = Color.Transparent;
        textLabel.BorderStyle = BorderStyle.None;
        textLabel.ForeColor = Color.Black;
        textLabel.AutoEllipsis = true;
        textLabel.TextAlign = ContentAlignment.TopLeft;
        // textLabel is not anchored; OnResize and UpdateOverlay size it to the box instead.
        textLabel.Size = Size;
        textLabel.MouseDown += new MouseEventHandler(renderedRTFBox_MouseDown);

        new NonClientBorderWindow(flowB, new PaddedBrush(new Padding(1), new HatchBrush(HatchStyle.Cross, Color.White, Color.White)));
        flowB.AutoSize = false;
        // flowB is anchored on all sides, and OnParentChanged then copies the box's own Anchor
        // onto it.
        flowB.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        flowB.BackColor = Color.Transparent;
        flowB.BorderStyle = BorderStyle.None;
        flowB.ForeColor = Color.Black;
        flowB.Text = string.Empty;
        flowB.MouseDown += new MouseEventHandler(renderedRTFBox_MouseDown);
        flowB.Location = Location;
        flowB.Size = Size;
        flowB.Controls.Add(textLabel);
    }


    /// <summary>
    ///     Обработка события MouseDown для RichText.
    /// </summary>
    /// <param name="isLabel">метка установлена ?</param>
    /// <param name="e">позиция курсора.</param>
    public void onSlowTextMouseDown(Boolean isLabel, MouseEventArgs e)

    {
        // The caret is placed from the mouse position first; Focus, when it moves focus here,
        // raises Enter, whose handler brings the box to front.
        PlaceCaretAtMouse(e);
        Focus();

    }


    /// <summary>
    ///     Показывает подложку с текстом или переводит фокус в поле ввода.
    /// </summary>
    /// <param name="showOverlay">показать подложку.</param>
    public void UpdateOverlay(Boolean showOverlay)
    {
        // In the designer the overlay is never shown.
        if (DesignMode) showOverlay = false;

        flowB.Size = Size;
        flowB.Location = Location;
        // White or Palette.InfoTint backgrounds leave flowB transparent; any other colour is
        // copied to it.
        flowB.BackColor = (BackColor == Color.White || BackColor == Palette.InfoTint) ? Color.Transparent : BackColor;
        textLabel.Location = new Point(RichPlace, RichTop);
        textLabel.TextAlign = ContentAlignment.TopLeft;
        textLabel.Size = Size;

        if (showOverlay)
        {
            // Sending the box to the back of the parent's z-order lets flowB, a sibling in the
            // same parent, cover it; BringToFront and Focus reverse that for editing.
            SendToBack();
        }
        else
        {
            BringToFront();
            Focus();
        }
    }


    /// <summary>
    /// If the caret is strictly inside the text and directly before a '\n', as between the two
    /// characters of a "\r\n" pair, it is moved one left with no selection.
    /// </summary>
    private void MoveCaretOffLineBreak()
    {
        if (SelectionStart < Text.Length && SelectionStart > 0)
            if (Text[SelectionStart] == '\n')
            {
                int position = SelectionStart - 1;
                SelectionStart = position;
                SelectionLength = 0;
            }
    }


    /// <summary>
    /// Turns a user edit of the shown text into an edit of currentText. The changed span is found
    /// by comparing lastText and Text from the front and the back; if the span removed a wrapper
    /// string, the raw region of the affected links is rebuilt from the shown text, otherwise only
    /// the mapped raw range is replaced.
    /// </summary>
    protected override void OnTextChanged(EventArgs e)
    {
        // The caret is saved before base processing and restored on every path.
        int caret = SelectionStart;
        base.OnTextChanged(e);

        // A re-render from RefreshText only resets the flag and syncs the label.
        if (_textDrawing)
        {
            _textDrawing = false;
            SelectionStart = caret;
            textLabel.Text = Text;
            return;
        }

        // With no previous text there is nothing to diff, so the current text is recorded.
        if (lastText == null)
        {
            lastText = Text;
            SelectionStart = caret;
            textLabel.Text = Text;
            return;
        }

        if (lastText == Text)
        {
            SelectionStart = caret;
            textLabel.Text = Text;
            return;
        }

        string oldText = lastText;
        string newText = Text;
        string openTag = StringTable.GetString(-1790329720);
        string closeTag = StringTable.GetString(-1790329728);

        // начало изменённого участка
        int changeStart = 0;
        // changeStart is the first differing index; when one text is a prefix of the other it is
        // the shorter length, and with an empty text it stays 0. For "abcd" to "abXcd" it is 2.
        int pos = 0;
        while (pos < oldText.Length && pos < newText.Length)
        {
            if (oldText[pos] != newText[pos])
            {
                changeStart = pos;
                break;
            }

            if (pos == oldText.Length - 1 || pos == newText.Length - 1)
            {
                changeStart = pos + 1;
                break;
            }

            pos++;
        }

        // конец изменённого участка в старом и новом тексте
        int oldEnd = oldText.Length;
        int newEnd = newText.Length;
        int lengthDiff = oldText.Length - newText.Length;
        int oldPos = oldText.Length - 1;
        int newPos = newText.Length - 1;
        // Walks both texts back from their ends; at the first difference the ends are set just
        // past it, otherwise the walk stops at changeStart or index 0. For "abcd" to "abXcd", d
        // and c match and oldPos reaches 2, giving oldEnd 2 and newEnd 3.
        while (oldPos >= 0 && newPos >= 0)
        {
            if (oldText[oldPos] != newText[newPos])
            {
                oldEnd = oldPos + 1;
                newEnd = newPos + 1;
                break;
            }

            if (newPos == changeStart || oldPos == changeStart)
            {
                oldEnd = oldPos;
                newEnd = newPos;
                break;
            }

            if (oldPos == 0 || newPos == 0)
            {
                oldEnd = oldPos;
                newEnd = newPos;
                break;
            }

            oldPos--;
            newPos--;
        }

        // When the back walk met changeStart, the longer side's end gets the length difference,
        // and an end is clamped to changeStart when changeStart lies past that text. For "abcd" to
        // "abd" this gives oldEnd 3 and newEnd 2, so removed is "c" and inserted is empty.
        if (oldEnd <= changeStart) oldEnd += lengthDiff > 0 ? lengthDiff : 0;
        if (changeStart > oldText.Length - 1) oldEnd = changeStart;
        if (newEnd <= changeStart) newEnd += lengthDiff > 0 ? 0 : -lengthDiff;
        if (changeStart > newText.Length - 1) newEnd = changeStart;

        string removed = oldText.Substring(changeStart, oldEnd - changeStart);
        string inserted = newText.Substring(changeStart, newEnd - changeStart);

        // номер ссылки, в которой началось изменение
        int opened = 0;
        // group counts '[' in the old text before changeStart; more '[' than ']' means the edit
        // starts inside a link. For a[x]b[y]c edited at index 6, the prefix a[x]b[ gives opened 2,
        // closed 1, group 2.
        int closed = 0;
        int group = 0;
        for (int i = 0; i < changeStart; i++)
        {
            if (oldText[i] == '[')
            {
                opened++;
                group++;
            }
            if (oldText[i] == ']') closed++;
        }

        // If the edit starts inside a link and removed a closing wrapper, the region start is
        // taken one link earlier.
        if (opened > closed && removed.Contains(closeTag))
        {
            group--;
        }

        // The raw region starts just past the end tag of zero-based link group - 1, or at 0 when
        // group is 0.
        int rangeStart = FindIndexLinkStart(group - 1);

        // Inside a link the region's end moves one link further, so the link being edited is
        // included.
        if (opened > closed)
        {
            group++;
        }

        int removedLinks = 0;
        for (int i = 0; i < removed.Length; i++)
            if (removed[i] == '[') removedLinks++;

        // Links whose '[' was deleted are added, so the raw region ends at the start tag of
        // zero-based link group + removedLinks, or at the end of the text.
        int rangeEnd = FindIndexLinkEnd(group + removedLinks);

        // The matching shown fragment runs from the last ']' before changeStart to the first '['
        // at or after newEnd in the new text.
        int visibleStart = 0;
        int visibleEnd = newText.Length;
        for (int i = 0; i < changeStart; i++)
            if (newText[i] == ']') visibleStart = i;
        for (int i = newText.Length - 1; i >= newEnd; i--)
            if (newText[i] == '[') visibleEnd = i;

        // When a wrapper string was deleted, the raw region is replaced by that shown fragment
        // with all wrapper strings removed, so the raw tags inside the region are dropped.
        if (removed.Contains(openTag) || removed.Contains(closeTag))
        {
            // Only this path moves the caret one left; it is clamped at 0 below.
            caret--;
            currentText = currentText.Remove(rangeStart, rangeEnd - rangeStart);
            string fragment = newText.Substring(visibleStart, visibleEnd - visibleStart);
            currentText = currentText.Insert(rangeStart, fragment.Replace(openTag, string.Empty).Replace(closeTag, string.Empty));
        }
        else
        {
            // Otherwise the old shown span from changeStart to oldEnd is mapped to raw indices and
            // replaced by the inserted text; currentText still matches the old shown text at this
            // point.
            int rawStart = FindIndexStringInDraw(changeStart);
            int rawEnd = FindIndexStringInDraw(oldEnd);
            currentText = currentText.Remove(rawStart, rawEnd - rawStart);
            currentText = currentText.Insert(rawStart, inserted);
        }

        SetCurrentText(currentText);

        if (caret < 0) caret = 0;
        SelectionStart = caret;
        MoveCaretOffLineBreak();

        // The overlay label and back colour follow the new shown text.
        textLabel.Text = Text;
        UpdateBackColor();
    }


    /// <summary>
    ///     Вызывается при смене положения компонента.
    /// </summary>
    /// <param name="e">информация.</param>
    protected override void OnMove(EventArgs e)
    {
        // flowB follows the box's location, and the label keeps its fixed offset inside it.
        base.OnMove(e);
        flowB.Location = Location;
        textLabel.Location = new Point(RichPlace, RichTop);
    }


    /// <summary>
    ///     Вызывается при смене размера компонента.
    /// </summary>
    /// <param name="e">информация.</param>
    protected override void OnResize(EventArgs e)
    {
        // Both labels take the box's new size; the label's offset is reapplied.
        base.OnResize(e);
        textLabel.Size = Size;
        flowB.Size = Size;
        textLabel.Location = new Point(RichPlace, RichTop);
    }



    /// <summary>
    ///     Вызывается при смене родительского контрола.
    /// </summary>
    /// <param name="e">информация.</param>
    protected override void OnParentChanged(EventArgs e)
    {
        base.OnParentChanged(e);
        // Once parented, flowB is added to the same parent with the box's anchor so it can cover
        // the box; the overlay is then shown.
        if (Parent != null)
        { flowB.Anchor = this.Anchor; Parent.Controls.Add(flowB); }
        flowB.Size = Size;
        flowB.Location = Location;

        UpdateOverlay(true);

    }





    public override Boolean Multiline
    {
        get
        {
            return base.Multiline;
        }
        set
        {
            // Setting Multiline always switches on the vertical scroll bar.
            base.Multiline = value;
            ScrollBars = ScrollBars.Vertical;
            // RichPlace shifts relative to its current value: from -1, one true assignment gives 2
            // and a following false gives -1 again.
            if (value) RichPlace += 3;
            else RichPlace -= 3;
        }
    }


    private void LocationChanged_reprint(object sender, EventArgs e)
    {
        // Keeps flowB matched to the box when its client size changes.
        flowB.Size = Size;
        flowB.Location = Location;
    }



    private void HFont_Changed(object sender, EventArgs e)
    {
        // Keeps the overlay label's font equal to the box's.
        textLabel.Font = Font;
    }


    protected override void Dispose(bool disposing)
    {
        // Disposes the components container only when disposing managed resources and it exists.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }


    /// <summary>
    /// Sets fonts and border and wires the focus, mouse, visibility, back colour and size events
    /// that drive the overlay; back colour changes refresh the overlay only while the box is
    /// unfocused.
    /// </summary>
    private void InitializeComponent()
    {
        this.SuspendLayout();
        languageLabel.Font = new Font(StringTable.GetString(-1790406819), 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
        languageLabel.Location = new Point(71, 0);
        languageLabel.Size = new Size(25, 16);
        this.BorderStyle = BorderStyle.FixedSingle;
        this.Font = new Font(StringTable.GetString(-1790406819), 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.VisibleChanged += new EventHandler((sender, e) => { flowB.Visible = Visible; });
        this.Leave += new EventHandler(BracketTextBox_Leave);
        this.FontChanged += new EventHandler(HFont_Changed);
        this.MouseDown += new MouseEventHandler(BracketTextBox_MouseDown);
        this.BackColorChanged += new EventHandler((sender, e) =>
        {
            if (!Focused) UpdateOverlay(true);
        });
        this.Enter += new EventHandler(BracketTextBox_Enter);
        this.ClientSizeChanged += new EventHandler(LocationChanged_reprint);
        this.ResumeLayout(false);
    }


    // по щелчку на ссылке сообщаем её ID и номер
    private void BracketTextBox_MouseDown(object sender, MouseEventArgs e)
    {
        // The caret is moved off a line break for every mouse button, before the left-button
        // check.
        MoveCaretOffLineBreak();

        if (e.Button != MouseButtons.Left) return;
        if (Text == string.Empty) return;

        int charIndex = GetCharIndexFromPosition(e.Location);
        int linkOpen = -1;
        // Scans left from the clicked character, itself included; a '[' met before any ']' is the
        // start of the clicked span.
        for (int current = charIndex; current >= 0; current--)
        {
            if (Text[current] == '[')
            {
                linkOpen = current;
                break;
            }
            if (Text[current] == ']')
            {
                break;
            }
        }

        if (linkOpen == -1) return;

        // The span's ordinal is the number of '[' before it, so the first span is 0; that ordinal
        // also picks the raw start tag whose ID is reported.
        int group = 0;
        for (int current = linkOpen - 1; current >= 0; current--)
            if (Text[current] == '[') group++;

        RaiseHighlight(FindLinkTextID(group), group);
    }


    private void BracketTextBox_Enter(object sender, EventArgs e)
    {
        // Entering the box hides the overlay so the box is in front for editing.
        UpdateOverlay(false);
        MoveCaretOffLineBreak();
    }


    // при потере фокуса снова показываем подложку с текстом
    private void BracketTextBox_Leave(object sender, EventArgs e)
    {
        // Leaving shows the overlay again, then applies the same line-break caret adjustment as
        // MoveCaretOffLineBreak.
        UpdateOverlay(true);


        if (SelectionStart < Text.Length && SelectionStart > 0)
            if (Text[SelectionStart] == '\n')
            {
                int position = SelectionStart - 1;
                SelectionStart = position;
                SelectionLength = 0;
            }

    }



}
