namespace MinoLia.FenveVex.Logic {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Holds the rules loaded by LoadRules plus the public Controls, Tags and TagTypes arrays that
    /// Execute reads. EndWork lets a caller stop Execute between tags, and mvarProfileId keeps the
    /// profile chosen by the last profile tag.
    /// </summary>
    public sealed class ProfileRules {
        #region Events
        /// <summary>
        /// Raised by Execute on a match for tag types 9, 10 and 13. Execute passes the id it was
        /// given, the matched key and its running newInvoiceID by reference, so a handler can
        /// change the value that later events receive.
        /// </summary>
        public delegate void RuleStartedEventHandler(ref DataRecord dbFile, int iRule, int newInvoiceID, ref int rootInvoiceID);
        public event RuleStartedEventHandler RuleStarted;
        /// <summary>
        /// Raised only for tag type 11 provider matches, with the same arguments as RuleStarted.
        /// </summary>
        public delegate void RuleOneTimeOperationEventHandler(ref DataRecord dbFile, int iRule, int newInvoiceID, ref int rootInvoiceID);
        public event RuleOneTimeOperationEventHandler RuleOneTimeOperation;
        /// <summary>
        /// Raised for tag type 12 when the byte is found. The second argument receives the TagType
        /// looked up by GetPreparedGrifById (or -1), the third the tag's hex Value, and the last
        /// the bytes that were searched.
        /// </summary>
        public delegate void RuleSetBufferEventHandler(ref DataRecord dbFile, int iRule, string bufferTitle, byte[] baBuffer);
        public event RuleSetBufferEventHandler RuleSetBuffer;
        /// <summary>
        /// Returns the text of a named field. A null result makes Execute skip the tag and makes
        /// ProfileCalculatedId move to the next name, which is also what happens when no handler is
        /// attached.
        /// </summary>
        public delegate string RuleGetBufferEventHandler(int iRule, string bufferName);
        public event RuleGetBufferEventHandler RuleGetBuffer;
        /// <summary>
        /// Returns the raw bytes for a control name, used only by tag type 12.
        /// </summary>
        public delegate byte[] RuleLoadBufferEventHandler(int iRule, string bufferTitle);
        public event RuleLoadBufferEventHandler RuleLoadBuffer;
        /// <summary>
        /// Returns candidate entries as key-to-text pairs for the list name it is given, with an
        /// optional second name. GroupId, StockId, ProviderId and RegisterId search these pairs,
        /// and the keys they return become the matched ids.
        /// </summary>
        public delegate Dictionary<int, string> RuleInfoEventHandler(int iRule, string toFind, string not = "");
        public event RuleInfoEventHandler RuleInfo;
        /// <summary>
        /// Progress in thousandths of the tag list, reported before each tag is handled. For
        /// example, with 8 tags the fourth call gets 1000 * 3 / 8 = 375, and the loop itself never
        /// reports 1000.
        /// </summary>
        public delegate void RuleCompletedEventHandler(int iRule, int progress);
        public event RuleCompletedEventHandler RuleCompleted;
        #endregion

        /// <summary>
        /// Base of the digit packing in CRC2 and Crc2. Each digit is 0 to 94 and becomes a
        /// printable character from code 32 to 126 once 32 is added.
        /// </summary>
        private const int C0 = 95;
        /// <summary>
        /// Weight of the highest of the four time digits: 95 * 95 * 95 = 857375.
        /// </summary>
        private const int tsMax = C0 * C0 * C0;
        /// <summary>
        /// Crc2 rejects any encrypted string that is not exactly this long before it tries to
        /// decrypt it.
        /// </summary>
        private const int lCRC = 236;
        /// <summary>
        /// GrifInBytes and GetGrifPresentInvoiceType reject buffers shorter than minTagHeader + 1 =
        /// 5 bytes.
        /// </summary>
        private const int minTagHeader = 4;
        /// <summary>
        /// Header size of one tagged record in the byte walkers. It grows to 3 when ba[1] == 1
        /// marks the layout whose length byte sits at offset 2.
        /// </summary>
        private const int tagHeaderBand = 2;

        /// <summary>
        /// Null until LoadRules runs. RuleName copes with null, but ProfileIdByName, ProfileId and
        /// ProfileCalculatedId iterate it directly.
        /// </summary>
        ProfileRule[] rules;
        public ControlInfo[] Controls;
        public ProfileTag[] Tags;
        public TagTypeInfo[] TagTypes;
        /// <summary>
        /// Checked at the top of each Execute iteration, after progress is reported, so setting it
        /// stops the run before the next tag is handled.
        /// </summary>
        public bool EndWork;
        /// <summary>
        /// Reset to 0 when Execute starts and set by tag types 16 to 18. While it stays 0, tags
        /// with decoration 4 may run.
        /// </summary>
        public int mvarProfileId;

        public ProfileRules() {}

        /// <summary>
        /// Returns an empty string when no profile has been chosen or the id is not among the
        /// loaded rules.
        /// </summary>
        public string CurrentRuleName() { return RuleName(mvarProfileId); }

        /// <summary>
        /// Runs one pass over Tags for the document id. Each tag is filtered, evaluated, and on
        /// success may record fill entries or end the run, so the order of Tags decides the result.
        /// </summary>
        public void Execute(int id) {
            // Provider keys matched by type 11 go in ControlsSetToBuff. Keys matched by types 9,
            // 10 and 13 share ControlsSetToBuffInvisible, so a key claimed by one of those tags is
            // excluded from all three kinds of lookup afterwards.
            int[] ControlsSetToBuff = new int[] { };
            int[] ControlsSetToBuffInvisible = new int[] { };
            // Lowercased control name to value, filled by decoration 2 tags and read by later
            // tags' block and condition strings.
            Dictionary<string, string> ControlsFilled = new Dictionary<string, string>();
            // A single record passed by reference to every event handler across the whole run.
            DataRecord recInfo = new DataRecord();
            int i = 0;
            // Stays -1 until a handler replaces it through a ref argument or a type 14 tag sets
            // it.
            int newInvoiceID = -1;
            // value and v2 are not reset per tag, so tag types that do not reload them keep the
            // previous tag's control name and buffer text.
            string value = string.Empty;
            string v2 = string.Empty;
            mvarProfileId = 0;
            foreach (ProfileTag Tag in Tags) {
                RuleCompleted?.Invoke(id, ((1000 * i) / Tags.Length));
                i++;
                if (EndWork) { break; }
                // Execute passes no processed invoice types and oneTimeAllowed false, so tags with
                // decoration 0, 1 or 3 never pass here. Decoration 4 tags pass only while no
                // profile has been chosen.
                if (!TagMustBeProcessed(Tag, ControlsFilled, new int[] { }, false, mvarProfileId == 0)) { continue; }
                // These tag types name a control. A control id that is not found makes ControlName
                // return an empty string, and the tag is skipped.
                if (Tag.TagType.IsBetweenInclusive(0, 8) || Tag.TagType == 12 || Tag.TagType == 14 || Tag.TagType.IsBetweenInclusive(16, 17)) {
                    value = ControlName(ref Controls, Tag.ControlId);
                    if (value == string.Empty) { continue; }
                }
                // These types compare field text, so the host must supply the buffer for that
                // control name; a null result skips the tag.
                if (Tag.TagType.IsBetweenInclusive(0, 8) || Tag.TagType.IsBetweenInclusive(16, 17)) {
                    v2 = RuleGetBuffer?.Invoke(id, value);
                    if (v2 == null) { continue; }
                }
                // Stripping acts on whatever v2 holds, including text left over from an earlier
                // tag when this tag loaded none.
                if (Tag.IsStriped && Tag.StripedValue != string.Empty) { v2 = StringHelper.Strip(v2, Tag.StripedValue); }
                int iValue = -1;
                bool result;
                // Types 0 to 8 are field tests and 16 to 18 are profile lookups that succeed on a
                // nonzero id. Every other type starts as false and is decided in the switch.
                if (Tag.TagType.IsBetweenInclusive(0, 8)) { result = FieldValueIsSatisfied(v2, Tag); }
                else if (Tag.TagType.IsBetweenInclusive(16, 18)) {
                    // Type 16 matches cleaned rule names, type 17 runs the name through
                    // ProfileId's stripping first, and type 18 ignores the field and scores rules
                    // through ProfileCalculatedId with Execute's own id.
                    if (Tag.TagType == 16) { mvarProfileId = ProfileIdByName(v2); }
                    else if (Tag.TagType == 17) { mvarProfileId = ProfileId(v2); }
                    else { mvarProfileId = ProfileCalculatedId(id); }
                    result = mvarProfileId != 0;
                } else { result = false; }
                // Types 9, 10, 11, 13 and 14 search candidate lists from RuleInfo, and type 12
                // searches a byte buffer. Types 0 to 8 and 16 to 18 fall to default and keep the
                // result computed above.
                switch (Tag.TagType) {
                    case 9:
                        Dictionary<int, string> dItems = RuleInfo?.Invoke(id, cl.SGroup, string.Empty);
                        // Tag.Value holds comma-separated word groups. The first group entry not
                        // already claimed whose text holds every word of one group wins.
                        iValue = GroupId(Tag.Value, dItems, ControlsSetToBuffInvisible);
                        result = !(iValue == -1);
                        if (result) {
                            RuleStarted?.Invoke(ref recInfo, id, iValue, ref newInvoiceID);
                            ArrayHelper.ArrayPush(ref ControlsSetToBuffInvisible, iValue, false);
                        }
                        break;
                    case 10:
                        dItems = RuleInfo?.Invoke(id, cl.SGroup, string.Empty);
                        // Stock matching uses the tag's InvoiceType, not its Value, to choose
                        // which related ids filter the query.
                        iValue = StockId(Tag.InvoiceType, dItems, ControlsSetToBuffInvisible);
                        result = !(iValue == -1);
                        if (result) {
                            RuleStarted?.Invoke(ref recInfo, id, iValue, ref newInvoiceID);
                            ArrayHelper.ArrayPush(ref ControlsSetToBuffInvisible, iValue, false);
                        }
                        break;
                    case 11:
                        dItems = RuleInfo?.Invoke(id, cl.SProviders, cl.STrashProviders);
                        // Provider keys are excluded only against earlier provider matches, and a
                        // hit raises RuleOneTimeOperation instead of RuleStarted.
                        iValue = ProviderId(Tag.InvoiceType, dItems, ControlsSetToBuff);
                        result = !(iValue == -1);
                        if (result) {
                            RuleOneTimeOperation?.Invoke(ref recInfo, id, iValue, ref newInvoiceID);
                            ArrayHelper.ArrayPush(ref ControlsSetToBuff, iValue, false);
                        }
                        break;
                    case 12:
                        byte[] _bytes = RuleLoadBuffer?.Invoke(id, value);
                        // Tag.Value is parsed as a hex byte, so "1A" gives 26. Convert.ToByte
                        // throws on text that is not hex or is larger than FF. A null buffer, as
                        // when no handler is attached, makes GrifInBytes return false.
                        byte v1 = Convert.ToByte(Tag.Value, 16);
                        result = GrifInBytes(v1, _bytes);
                        if (result) {
                            // The tag's InvoiceType is looked up as a TagTypes Id. The handler
                            // receives that entry's TagType, or -1 when none matches.
                            int iOutGrif = GetPreparedGrifById(Tag.InvoiceType, TagTypes);
                            RuleSetBuffer?.Invoke(ref recInfo, iOutGrif, Tag.Value, _bytes);
                        }
                        break;
                    case 13:
                        dItems = RuleInfo?.Invoke(id, cl.SCertificates, string.Empty);
                        iValue = RegisterId(Tag.Value, dItems, ControlsSetToBuffInvisible);
                        result = !(iValue == -1);
                        if (result) {
                            RuleStarted?.Invoke(ref recInfo, id, iValue, ref newInvoiceID);
                            ArrayHelper.ArrayPush(ref ControlsSetToBuffInvisible, iValue, false);
                        }
                        break;
                    case 14:
                        // The candidate list name is the control name with a suffix appended.
                        // There is no exclusion list, so the same key can match again.
                        dItems = RuleInfo?.Invoke(id, value + cl.BackTrashElements, string.Empty);
                        iValue = RegisterId(Tag.Value, dItems, new int[] { });
                        if (iValue < 0) { break; }
                        // value now holds the name of the requirement control, and the lookup
                        // below searches for a control named that name + suffix + key.
                        // newInvoiceID becomes that control's ID, or -1 if no such control exists,
                        // and the tag still counts as a match.
                        value = ControlName(ref Controls, Tag.RequirementIdProperty);
                        newInvoiceID = RequirementId(ref Controls, value + cl.BackTrashElements + iValue.ToString());
                        result = true;
                        break;
                    default: break;
                }
                // A tag that failed adds no fill entries and never ends the run.
                if (!result) { continue; }
                // Decoration 3 is listed here too, but the filter above never lets decoration 3
                // through in Execute.
                if (Tag.Decoration == 2 || Tag.Decoration == 3) { FillControls(Tag.FillProperty, ref ControlsFilled); }
                // The first matching decoration 4 tag ends Execute at once, leaving later tags
                // unprocessed and no further progress reported.
                if (Tag.Decoration == 4) { return; }
            }
        }

        /// <summary>
        /// Parses "name=value;name=value" and returns true when the tag must be blocked. Blank text
        /// or text without cl.EQ blocks; an empty fill dictionary never blocks. Otherwise it blocks
        /// only if every named key is already filled: "a=1;b=2" with {a} filled gives false, and
        /// with {a, b} filled gives true.
        /// </summary>
        public static bool FillMustBeBlocked(string block, Dictionary<string, string> fillControls) {
            if (string.IsNullOrEmpty(block) || !block.Contains(cl.EQ)) { return true; }
            if (fillControls.Count == 0) { return false; }
            foreach (string s2 in block.Split(';')) {
                if (!s2.Contains(cl.EQ)) { continue; }
                // Keys are lowercased and trimmed the same way FillControls stores them, so
                // spacing and case do not matter.
                string name = s2.Split('=')[0].ToLower().Trim();
                if (!fillControls.ContainsKey(name)) { return false; }
            }
            return true;
        }

        /// <summary>
        /// Returns whether a condition string such as "color=red,blue;size!=xl" passes. A blank
        /// condition or one without cl.EQ passes. A non-blank condition fails whenever nothing is
        /// filled yet, even if it only has negated parts.
        /// </summary>
        public static bool FillIfPassed(string fill, Dictionary<string, string> fillControls) {
            if (string.IsNullOrEmpty(fill) || !fill.Contains(cl.EQ)) { return true; }
            if (fillControls.Count == 0) { return false; }
            foreach (string s2 in fill.Split(';')) {
                if (!s2.Contains(cl.EQ)) { continue; }
                string[] v2 = s2.Split('=');
                string key = v2[0].ToLower().Trim();
                // A key ending in cl.NOT is negated and loses trailing spaces and '!' characters.
                // A plain key must already be filled with one of the listed values, while a
                // negated key fails only if it is filled with a listed value. For example,
                // "color=red,blue" passes when {color: "blue"} is filled and fails when {color:
                // "green"} is.
                bool not = key.EndsWith(cl.NOT);
                if (not) { key = key.TrimEnd(' ', '!'); }
                if (!not && !fillControls.ContainsKey(key)) { return false; }
                string[] arr = v2[1].Split(',');
                // Listed values are lowercased and trimmed to match the lowercased values
                // FillControls stores.
                for (int i = 0; i < arr.Length; i++) { arr[i] = arr[i].ToLower().Trim(); }
                bool in2 = false;
                foreach (KeyValuePair<string, string> item in fillControls) {
                    if (item.Key == key && item.Value.IsEqualsAny(arr)) { in2 = true; break; }
                }
                if ((!not && !in2) || (not && in2)) { return false; }
            }
            return true;
        }

        /// <summary>
        /// Adds each "name=value" pair with both sides lowercased and trimmed. The first value
        /// stored for a name wins and later pairs with the same name are ignored, so the first tag
        /// to fill a control decides its value for the rest of the run.
        /// </summary>
        public static void FillControls(string fillProperty, ref Dictionary<string, string> fillControls) {
            if (string.IsNullOrEmpty(fillProperty)) { return; }
            foreach (string s in fillProperty.Split(';')) {
                if (!s.Contains(cl.EQ)) { continue; }
                string[] arr = s.Split('=');
                if (!fillControls.ContainsKey(arr[0].ToLower().Trim())) { fillControls.Add(arr[0].ToLower().Trim(), arr[1].ToLower().Trim()); }    
            }
        }
                
        /// <summary>
        /// Packs an integer map into a 175-digit record and returns it encrypted. Digit 0 is the
        /// format number 1, digits 1 to 6 are the byte lengths of six sections, 7 to 9 are
        /// iCommand, 10 to 13 are a minute count, sections start at digit 14, and the remaining
        /// digits are random. Crc2 reverses this.
        /// </summary>
        public static string CRC2(int iCommand, DateTime today, Dictionary<int, int> dCRCTemplates) {
            byte[] bCRC = new byte[175];
            char[] sCRC = new char[175];
            byte[] bCRCTOnes = new byte[] { };
            byte[] bCRCTwos = new byte[] { };
            byte[] bCRCTDsds = new byte[] { };
            byte[] bCRCTQuatro = new byte[] { };
            byte[] bCRCTPentas = new byte[] { };
            byte[] bCRCTHexas = new byte[] { };
            // Each pair goes into the smallest section that fits: a key below 95 takes one digit
            // and below 9025 takes two, a negative value takes none, and a value below 95 takes
            // one digit and below 9025 takes two. For example, key 7 with value 200 goes to
            // bCRCTDsds as 7, 2, 10, since 200 = 2 * 95 + 10. Pairs fitting no section are
            // dropped.
            foreach (KeyValuePair<int, int> v in dCRCTemplates) {
                if (v.Key.IsBetweenInclusive(0, (C0 - 1)) && v.Value < 0) {
                    ArrayHelper.ArrayPush(ref bCRCTOnes, Convert.ToByte(v.Key), true);
                } else if (v.Key.IsBetweenInclusive(0, (C0 - 1)) && v.Value.IsBetweenInclusive(0, (C0 - 1))) {
                    ArrayHelper.ArrayPush(ref bCRCTwos, Convert.ToByte(v.Key), true);
                    ArrayHelper.ArrayPush(ref bCRCTwos, Convert.ToByte(v.Value), true);
                } else if (v.Key.IsBetweenInclusive(0, (C0 - 1)) && v.Value.IsBetweenInclusive(0, ((C0 * C0) - 1))) {
                    ArrayHelper.ArrayPush(ref bCRCTDsds, Convert.ToByte(v.Key), true);
                    ArrayHelper.ArrayPush(ref bCRCTDsds, Convert.ToByte(Math.Floor(v.Value / Convert.ToDecimal(C0))), true);
                    ArrayHelper.ArrayPush(ref bCRCTDsds, Convert.ToByte(v.Value % C0), true);
                } else if (v.Key.IsBetweenInclusive(0, ((C0 * C0) - 1)) && v.Value < 0) {
                    ArrayHelper.ArrayPush(ref bCRCTQuatro, Convert.ToByte(Math.Floor(v.Key / Convert.ToDecimal(C0))), true);
                    ArrayHelper.ArrayPush(ref bCRCTQuatro, Convert.ToByte(v.Key % C0), true);
                } else if (v.Key.IsBetweenInclusive(0, ((C0 * C0) - 1)) && v.Value.IsBetweenInclusive(0, (C0 - 1))) {
                    ArrayHelper.ArrayPush(ref bCRCTPentas, Convert.ToByte(Math.Floor(v.Key / Convert.ToDecimal(C0))), true);
                    ArrayHelper.ArrayPush(ref bCRCTPentas, Convert.ToByte(v.Key % C0), true);
                    ArrayHelper.ArrayPush(ref bCRCTPentas, Convert.ToByte(v.Value), true);
                } else if (v.Key.IsBetweenInclusive(0, ((C0 * C0) - 1)) && v.Value.IsBetweenInclusive(0, ((C0 * C0) - 1))) {
                    ArrayHelper.ArrayPush(ref bCRCTHexas, Convert.ToByte(Math.Floor(v.Key / Convert.ToDecimal(C0))), true);
                    ArrayHelper.ArrayPush(ref bCRCTHexas, Convert.ToByte(v.Key % C0), true);
                    ArrayHelper.ArrayPush(ref bCRCTHexas, Convert.ToByte(Math.Floor(v.Value / Convert.ToDecimal(C0))), true);
                    ArrayHelper.ArrayPush(ref bCRCTHexas, Convert.ToByte(v.Value % C0), true);
                }
            }
            int idxOnes = 14;
            // If the sections do not fit after the 14 header digits, the result is an empty
            // string.
            if ((idxOnes + (bCRCTOnes.Length) + (bCRCTwos.Length) + (bCRCTDsds.Length) + (bCRCTQuatro.Length) + (bCRCTPentas.Length) + (bCRCTHexas.Length)) > 175) { return string.Empty; } // ошибка "переполнение шифра"
            // Sections are copied in a fixed order and their lengths are stored in digits 1 to 6.
            // Crc2 relies on that same order to find each section.
            if (bCRCTOnes.Length > 0) { Array.Copy(bCRCTOnes, 0, bCRC, idxOnes, bCRCTOnes.Length); bCRC[1] = Convert.ToByte(bCRCTOnes.Length); idxOnes += bCRCTOnes.Length; }
            if (bCRCTwos.Length > 0) { Array.Copy(bCRCTwos, 0, bCRC, idxOnes, bCRCTwos.Length); bCRC[2] = Convert.ToByte(bCRCTwos.Length); idxOnes += bCRCTwos.Length; }
            if (bCRCTDsds.Length > 0) { Array.Copy(bCRCTDsds, 0, bCRC, idxOnes, bCRCTDsds.Length); bCRC[3] = Convert.ToByte(bCRCTDsds.Length); idxOnes += bCRCTDsds.Length; }
            if (bCRCTQuatro.Length > 0) { Array.Copy(bCRCTQuatro, 0, bCRC, idxOnes, bCRCTQuatro.Length); bCRC[4] = Convert.ToByte(bCRCTQuatro.Length); idxOnes += bCRCTQuatro.Length; }
            if (bCRCTPentas.Length > 0) { Array.Copy(bCRCTPentas, 0, bCRC, idxOnes, bCRCTPentas.Length); bCRC[5] = Convert.ToByte(bCRCTPentas.Length); idxOnes += bCRCTPentas.Length; }
            if (bCRCTHexas.Length > 0) { Array.Copy(bCRCTHexas, 0, bCRC, idxOnes, bCRCTHexas.Length); bCRC[6] = Convert.ToByte(bCRCTHexas.Length); idxOnes += bCRCTHexas.Length; }
            bCRC[0] = 1; // версия шифра
            // iCommand is split into three base-95 digits: 10000 gives 10000 / 9025 = 1, then 975
            // / 95 = 10, then 25. Line-by-line digits above 94 are later written as a space, so
            // only values below 857375 read back correctly.
            bCRC[7] = Convert.ToByte(Math.Floor(iCommand / Convert.ToDecimal(C0 * C0)));
            bCRC[8] = Convert.ToByte(Math.Floor((iCommand - (bCRC[7] * C0 * C0)) / Convert.ToDecimal(C0)));
            bCRC[9] = Convert.ToByte(iCommand - (bCRC[7] * C0 * C0) - (bCRC[8] * C0));
            // The minute count since a fixed start date, split into four base-95 digits with tsMax
            // as the top weight. Crc2 treats it as a deadline.
            TimeSpan tsToday = today - new DateTime(2025, 1, 1);
            int iToday = (int)tsToday.TotalMinutes;
            bCRC[10] = Convert.ToByte(Math.Floor(iToday / Convert.ToDecimal(tsMax)));
            bCRC[11] = Convert.ToByte(Math.Floor((iToday - (bCRC[10] * tsMax)) / Convert.ToDecimal(C0 * C0)));
            bCRC[12] = Convert.ToByte(Math.Floor((iToday - (bCRC[10] * tsMax) - (bCRC[11] * C0 * C0)) / Convert.ToDecimal(C0)));
            bCRC[13] = Convert.ToByte(iToday - (bCRC[10] * tsMax) - (bCRC[11] * C0 * C0) - (bCRC[12] * C0));
            Random ra = new Random();
            // Digits after the sections are filled with random values so the record is always full
            // length. Each digit then becomes the character with code digit + 32.
            for (int i = 0; i < bCRC.Length; i++) {
                if (i > idxOnes) { bCRC[i] = Convert.ToByte(ra.Next(C0)); }
                if (bCRC[i] <= (C0 - 1)) { sCRC[i] = Convert.ToChar(bCRC[i] + 32); } else { sCRC[i] = ' '; }
            }
            return Cipher.Encrypt(new string(sCRC), cl.ProcessingProgram, new byte[] { }); // строка-шифр
        }

        /// <summary>
        /// Unpacks a CRC2 string for the given command and time, returning an empty map on any
        /// mismatch: wrong length, failed decryption, a version other than 1, a different command,
        /// or a current minute count past the stored one.
        /// </summary>
        public static Dictionary<int, int> Crc2(int iCommand, DateTime today, string sCRC) {
            if (sCRC.Length != lCRC) { return new Dictionary<int, int>(); }
            sCRC = Cipher.Decrypt(sCRC, cl.ProcessingProgram);
            if (sCRC.Length == 0) { return new Dictionary<int, int>(); }
            byte[] bCRC = Encoding.ASCII.GetBytes(sCRC);
            // Subtracting 32 undoes CRC2's character mapping. Encoding.ASCII turns characters
            // above code 127 into '?' first.
            for (int i = 0; i < bCRC.Length; i++) { bCRC[i] = (byte)(bCRC[i] - 32); }
            if (bCRC[0] != 1) { return new Dictionary<int, int>(); }
            int iCommandNHI = (bCRC[7] * C0 * C0) + (bCRC[8] * C0) + bCRC[9];
            if (iCommand != iCommandNHI) { return new Dictionary<int, int>(); } // ошибка несовпадения команд записи и FenveVex
            TimeSpan tsToday = today - new DateTime(2025, 1, 1);
            int iToday = (int)tsToday.TotalMinutes;
            int iTodayNHI = (bCRC[10] * tsMax) + (bCRC[11] * C0 * C0) + (bCRC[12] * C0) + bCRC[13];
            // The check passes while today's minute count is at or below the packed count, so a
            // record built for a later time stays valid until that minute.
            if (iToday > iTodayNHI) { return new Dictionary<int, int>(); } // ошибка несовпадения дат
            Dictionary<int, int> dCRC = new Dictionary<int, int>();
            int ci = 14;
            // Sections are read in CRC2's order, with the lengths from digits 1 to 6 as byte
            // counts and steps of 1, 2, 3, 2, 3 and 4 digits. A key seen twice makes
            // Dictionary.Add throw.
            for (int i = ci; i < ci + bCRC[1]; i++) {
                dCRC.Add(bCRC[i], -1);
            }
            ci += bCRC[1];
            for (int i = ci; i < ci + bCRC[2]; i += 2) {
                dCRC.Add(bCRC[i], bCRC[i + 1]);
            }
            ci += bCRC[2];
            for (int i = ci; i < ci + bCRC[3]; i += 3) {
                dCRC.Add(bCRC[i], (bCRC[i + 1] * C0) + bCRC[i + 2]);
            }
            ci += bCRC[3];
            for (int i = ci; i < ci + bCRC[4]; i += 2) {
                dCRC.Add((bCRC[i] * C0) + bCRC[i + 1], -1);
            }
            ci += bCRC[4];
            for (int i = ci; i < ci + bCRC[5]; i += 3) {
                dCRC.Add((bCRC[i] * C0) + bCRC[i + 1], bCRC[i + 2]);
            }
            ci += bCRC[5];
            for (int i = ci; i < ci + bCRC[6]; i += 4) {
                dCRC.Add((bCRC[i] * C0) + bCRC[i + 1], (bCRC[i + 2] * C0) + bCRC[i + 3]);
            }
            return dCRC;
        }

        /// <summary>
        /// Returns "Name1251; Name1" for the first rule with that id, or an empty string when rules
        /// are not loaded or none match.
        /// </summary>
        public string RuleName(int iProfileForInvoice) {
            if (rules == null) { return string.Empty; }
            foreach (ProfileRule clRule in rules) {
                if (clRule.Id == iProfileForInvoice) { return clRule.Name1251 + "; " + clRule.Name1; }
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the first control's name with that ID. The empty string it returns for a miss is
        /// what Execute uses to skip a tag.
        /// </summary>
        public static string ControlName(ref ControlInfo[] controls, int controlID) {
            if (controls == null) { return string.Empty; }
            foreach (ControlInfo el in controls) {
                if (el.ID == controlID) { return el.Name; }
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the ID of the first control whose name matches exactly and case-sensitively, or
        /// -1.
        /// </summary>
        public static int RequirementId(ref ControlInfo[] controls, string RequirementName) {
            if (controls == null) { return -1; }
            foreach (ControlInfo el in controls) {
                if (el.Name == RequirementName) { return el.ID; }
            }
            return -1;
        }
        
        /// <summary>
        /// Returns the first tag whose iRule equals d0, or the type's default value when tags is
        /// null or none match.
        /// </summary>
        public static ProfileTag ProfileRow(ref ProfileTag[] tags, int d0) {
            if (tags == null) { return default(ProfileTag); }
            foreach (ProfileTag v in tags) {
                if (v.iRule == d0) { return v; }
            }
            return default(ProfileTag);
        }

        /// <summary>
        /// Builds the buffer field name for a tag type. Types 9, 10 and 13 share one prefix, type
        /// 11 wraps the id, type 14 appends a suffix and the id to the control name, and all other
        /// types use the plain control name.
        /// </summary>
        public static string FieldName(ref ControlInfo[] controls, int controlID, int type, int bufferIdWhereControl) {
            if (type.IsEqualsAny(9, 10, 13)) { return cl.Stock + bufferIdWhereControl.ToString(); }
            else if (type == 11) { return cl.SProviders + bufferIdWhereControl.ToString() + cl.STrashProviders; }
            else if (type == 14) { return ControlName(ref controls, controlID) + cl.BackTrashElements + bufferIdWhereControl.ToString(); }
            return ControlName(ref controls, controlID);
        }

        /// <summary>
        /// True when e, trimmed, equals any comma-separated item of s, ignoring case. For example,
        /// s "red, blue" and e " Blue" gives true.
        /// </summary>
        public static bool Contains(string s, string e) {
            foreach (string item in s.Split(',')) { if (e.Trim().Equals(item.Trim(), StringComparison.OrdinalIgnoreCase)) { return true; } }
            return false;
        }

        /// <summary>
        /// True when e contains any comma-separated item of s as a substring, ignoring case. An
        /// empty item, as in "a,,b", matches every e because IndexOf of an empty string returns 0.
        /// </summary>
        public static bool IContains(string s, string e) {
            foreach (string item in s.Split(',')) { if (e.IndexOf(item.Trim(), StringComparison.OrdinalIgnoreCase) >= 0) { return true; } }
            return false;
        }

        /// <summary>
        /// Returns the first group key not in invisibles whose text contains every word of one
        /// comma-separated alternative in s. Both sides are lowercased with 'ё' treated as 'е'. For
        /// example, "red apple, pear" matches a group named "Apple red large". An alternative that
        /// is all blanks, including an empty s, matches the first group not excluded.
        /// </summary>
        public static int GroupId(string s, Dictionary<int, string> groupnames, int[] invisibles) {
            string[] arr = s.ToLower().Replace('ё', 'е').Split(',');
            foreach (KeyValuePair<int, string> grp in groupnames) {
                if (grp.Key.IsEqualsAny(invisibles)) { continue; }
                // Group text is split on spaces, commas and semicolons, so words must match whole,
                // not as parts.
                string[] searching = grp.Value.ToLower().Replace('ё', 'е').Split(new char[] { ' ', ',', ';' });
                foreach (string word in arr) {
                    string[] words = word.Trim().Split(' ');
                    bool break2 = true;
                    foreach (string prelim in words) {
                        if (prelim == string.Empty) { continue; }
                        bool iscontains = false;
                        foreach (string search in searching) {
                            if (prelim.Trim() == search.Trim()) { iscontains = true; break; }
                        }
                        if (!iscontains) { break2 = false; break; }
                    }
                    if (break2) { return grp.Key; }
                }
            }
            return -1;
        }

        /// <summary>
        /// Keeps only spaces, hyphens, digits and the letters a to z from each lowercased
        /// candidate, and drops candidates left blank. It then queries stock records filtered by
        /// ids related to the invoice type, and returns the first candidate key where a record's
        /// search word or name equals one of the candidate's words.
        /// </summary>
        public static int StockId(int idInvoiceType, Dictionary<int, string> stocknames, int[] invisibles) {
            Dictionary<int, string> arrLower = new Dictionary<int, string>();
            foreach (KeyValuePair<int, string> grp in stocknames) {
                char[] charArr = grp.Value.ToLower().ToCharArray();
                string s = string.Empty;
                foreach (char c in charArr) {
                    if (c.IsEqualsAny(' ', '-') || char.IsDigit(c) || c.IsBetweenInclusive('a', 'z') || c.IsBetweenInclusive('A', 'Z')) { s += c.ToString(); }
                }
                if (s.Trim().Length != 0) { arrLower.Add(grp.Key, s); }
            }
            if (arrLower.Count == 0) { return -1; }
            // The invoice type is first mapped to an id. A result of 0 means nothing can be
            // filtered, and the search returns -1.
            int dateId = ExtControls.DBIO.IntFieldValue(ref ExtControls.DBIO.MainConnection, cl.AccountingDocuments, idInvoiceType, cl.Date, cl.abstractCompanyID);
            if (dateId == 0) { return -1; }
            int[] skladsIds = ExtControls.DBIO.ReadIntValues(ref ExtControls.DBIO.MainConnection, cl.C + dateId.ToString() + cl.DateIdFieldEnd, cl.RelationshipSklads, true);
            int[] provsIds = ExtControls.DBIO.ReadIntValues(ref ExtControls.DBIO.MainConnection, cl.C + dateId.ToString() + cl.DateIdFieldEnd2, cl.RelationshipSklads, true);
            string where = string.Empty;
            // Each non-empty id list adds its own clause; with both empty the query is not
            // filtered by these lists.
            if (skladsIds.Length != 0) { where += cl.IDIn + ArrayHelper.Join(ref skladsIds, cl.ListSeparator, string.Empty) + cl.EndBracket; }
            if (provsIds.Length != 0) { where += cl.First + ArrayHelper.Join(ref provsIds, cl.ListSeparator, string.Empty) + cl.EndBracket; }
            foreach (KeyValuePair<int, string> s in arrLower) {
                if (s.Key.IsEqualsAny(invisibles)) { continue; }
                string[] promos = s.Value.Split(' ');
                string sSearch = ArrayHelper.Join(ref promos, cl.BlankPlusBlank, cl.QuoteEnd);
                DataRecord[] rows2 = ExtControls.DBIO.Records(ref ExtControls.DBIO.MainConnection, cl.SelectFromStocksSearch + sSearch + cl.tsr + where, false, true, false);
                if (rows2.Length == 0) {
                    continue;
                }
                foreach (DataRecord row in rows2) {
                    string[] words = StringHelper.SplitToArray(Conv.ToStr(row.Get(cl.sSearch)), ',');
                    ArrayHelper.ArrayPush(ref words, Conv.ToStr(row.Get(cl.sName)).Trim(), false);
                    // Record words are lowercased and compared with the already lowercased
                    // candidate words, so the first record hit returns at once.
                    foreach (string item in words) { foreach (string word in promos) { if (item.ToLower() == word.Trim()) { return s.Key; } } }
                }
            }
            return -1;
        }

        /// <summary>
        /// Queries provider records by each candidate's full text, with single quotes doubled, and
        /// returns the first key not in invisibles whose text equals a search word or the name of a
        /// returned record, ignoring case.
        /// </summary>
        public static int ProviderId(int idInvoiceType, Dictionary<int, string> provnames, int[] invisibles) {
            int dateId = ExtControls.DBIO.IntFieldValue(ref ExtControls.DBIO.MainConnection, cl.AccountingDocuments, idInvoiceType, cl.Date, cl.abstractCompanyID);
            if (dateId == 0) { return -1; }
            int[] skladsIds = ExtControls.DBIO.ReadIntValues(ref ExtControls.DBIO.MainConnection, cl.C + dateId.ToString() + cl.DateIdFieldEnd, cl.RelationshipSklads, true);
            int[] stocksIds = ExtControls.DBIO.ReadIntValues(ref ExtControls.DBIO.MainConnection, cl.C + dateId.ToString() + cl.DateIdFieldEnd2, cl.RelationshipSklads, true);
            string where = string.Empty;
            if (skladsIds.Length != 0) { where += cl.IDIn + ArrayHelper.Join(ref skladsIds, cl.ListSeparator, string.Empty) + cl.EndBracket; }
            if (stocksIds.Length != 0) { where += cl.First + ArrayHelper.Join(ref stocksIds, cl.ListSeparator, string.Empty) + cl.EndBracket; }
            foreach (KeyValuePair<int, string> item in provnames) {
                if (item.Key.IsEqualsAny(invisibles)) { continue; }
                DataRecord[] rows2 = ExtControls.DBIO.Records(ref ExtControls.DBIO.MainConnection, cl.SelectFromProvidersName + item.Value.Replace("'", "''") + cl.EQend + where, false, true, false);
                if (rows2.Length == 0) {
                    continue;
                }
                foreach (DataRecord row in rows2) {
                    string[] words = StringHelper.SplitToArray(Conv.ToStr(row.Get(cl.sSearch)), ',');
                    ArrayHelper.ArrayPush(ref words, Conv.ToStr(row.Get(cl.sName)).Trim(), false);
                    foreach (string word in words) {
                        if (string.Equals(word, item.Value.Trim(), StringComparison.OrdinalIgnoreCase)) { return item.Key; }
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Turns text into bytes, decoding it when StringHelper.IsEncoded says so and otherwise
        /// taking UTF-8 bytes, then searches them for the hex tag gHex.
        /// </summary>
        public static bool GrifInBytes(string gHex, string BaString) {
            if (BaString.Length == 0) { return false; }
            byte[] ba = StringHelper.IsEncoded(BaString) ? StringHelper.Decode(BaString) : Encoding.UTF8.GetBytes(BaString);
            if (ba is null || ba.Length == 0) { return false; }
            byte g = Convert.ToByte(gHex, 16);
            return GrifInBytes(g, ba);
        }

        /// <summary>
        /// Maps each regNames key to the registerCodes text whose key is that name's value read as
        /// an integer. For example, regNames {5: "12"} and registerCodes {12: "X"} give {5: "X"}.
        /// Values that convert to 0 or less, or have no code, are dropped.
        /// </summary>
        public static Dictionary<int, string> RegisterValues(Dictionary<int, string> registerCodes, Dictionary<int, string> regNames) {
            Dictionary<int, string> dPrepRegister = new Dictionary<int, string>();
            foreach (KeyValuePair<int, string> item in regNames) {
                if (Conv.ToInt(item.Value, 0) > 0 && registerCodes.ContainsKey(Conv.ToInt(item.Value, 0))) { dPrepRegister.Add(item.Key, registerCodes[Conv.ToInt(item.Value, 0)]); }
            }
            return dPrepRegister;
        }


        /// <summary>
        /// Returns the first key not in invisibles whose trimmed, lowercased text equals any
        /// trimmed, lowercased comma item of register, or -1.
        /// </summary>
        public static int RegisterId(string register, Dictionary<int, string> registernames, int[] invisibles) {
            string[] arr = register.Split(',');
            if (arr.Length == 0) { return -1; }
            foreach (KeyValuePair<int, string> item in registernames) {
                if (item.Key.IsEqualsAny(invisibles)) { continue; }
                foreach (string s in arr) { if (item.Value.ToLower().Trim() == s.ToLower().Trim()) { return item.Key; } }
            }
            return -1;
        }

        /// <summary>
        /// Substitutes each placeholder found by the cl.RegExpSearchBetweenQsts pattern with the
        /// tagValue of the tag type whose title matches it, ignoring case and the cl.Quest markers.
        /// If any placeholder has no match, it returns false before writing anything. Otherwise it
        /// stores the text and the evaluated result in recInfo.
        /// </summary>
        public static bool CalculateFormula(ref DataRecord recInfo, string formula, TagTypeInfo[] tagTypes) {
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(cl.RegExpSearchBetweenQsts);
            System.Text.RegularExpressions.MatchCollection mc = r.Matches(formula);
            if (mc.Count == 0) { return false; }
            string data = formula;
            foreach (System.Text.RegularExpressions.Match m in mc) {
                bool found = false;
                foreach (TagTypeInfo tagType in tagTypes) {
                    if (m.Value.Replace(cl.Quest, string.Empty).Replace(cl.Quest2, string.Empty).ToLower().Trim() == tagType.tagTitle.ToLower().Trim()) {
                        // string.Replace swaps every occurrence of the placeholder text, so a
                        // repeated placeholder is handled by its first match.
                        data = data.Replace(m.Value, tagType.tagValue);
                        found = true;
                        break;
                    }
                }
                if (!found) { return false; }
            }
            recInfo.Set(cl.r4debug1, data);
            // Commas become dots so DataTable.Compute reads decimals. A failed evaluation stores
            // cl.sError in place of a number, and the method still returns true.
            try { recInfo.Set(cl.r4debug2, Convert.ToDouble(new System.Data.DataTable().Compute(data.Replace(',', '.'), string.Empty))); }
            catch (Exception) { recInfo.Set(cl.r4debug2, cl.sError); }
            return true;
        }

        /// <summary>
        /// Walks a buffer of tagged records and returns true when a record's tag byte equals g.
        /// Each record has a tag byte, a length byte that must be 2 or 4, and that many data bytes.
        /// ba[1] == 1 selects a three-byte header with the length at offset 2. For example, [0x10,
        /// 2, a, b, 0x20, 4, ...] checks 0x10 at 0 and then 0x20 at 4.
        /// </summary>
        public static bool GrifInBytes(byte g, byte[] ba) {
            if (ba is null || ba.Length < (minTagHeader + 1)) { return false; }
            int i = 0;
            bool v1 = ba[1] == 1;
            do {
                // The tag is compared before the 255 stop byte, so a search for 255 matches the
                // stop byte itself.
                if (ba[i] == g) { return true; }
                if (ba[i] == 255 || i + minTagHeader > ba.Length) { return false; }
                int iDatalen; // length of one extended data record
                if (v1) { iDatalen = ba[i + 2]; } else { iDatalen = ba[i + 1]; }
                if (iDatalen != 2 && iDatalen != 4) { return false; }
                i += (v1 ? (tagHeaderBand + 1) : tagHeaderBand) + iDatalen;
            } while (i < ba.Length);
            return false;
        }

        /// <summary>
        /// Uses the same record walk as GrifInBytes. For the first record tagged g, it reads that
        /// record's 2 or 4 data bytes as a big-endian integer, so data bytes 0x01 0x2C give 256 +
        /// 44 = 300. It returns -1 when no record matches or the layout breaks.
        /// </summary>
        public static int GetGrifPresentInvoiceType(byte g, byte[] ba) {
            if (ba is null || ba.Length < (minTagHeader + 1)) { return -1; }
            int i = 0;
            bool v1 = ba[1] == 1;
            do {
                if (ba[i] == 255) { return -1; }
                int iDatalen; // length of one extended data record
                if (v1) { iDatalen = ba[i + 2]; } else { iDatalen = ba[i + 1]; }
                if (iDatalen != 2 && iDatalen != 4) { return -1; }
                int v2 = v1 ? (tagHeaderBand + 1) : tagHeaderBand;
                if (ba[i] == g) {
                    // The whole record must lie inside the buffer before its last data byte is
                    // read at i + v2 + iDatalen - 1.
                    if (i + v2 + iDatalen > ba.Length) { return -1; }
                    int dInvoiceType = 0;
                    int kc = 0;
                    do {
                        int prevDI = dInvoiceType;
                        byte t = ba[i + v2 + iDatalen - 1 - kc];
                        switch (kc) {
                            case 0: dInvoiceType = prevDI + (t * 1); break;
                            case 1: dInvoiceType = prevDI + (t * 256); break;
                            case 2: dInvoiceType = prevDI + (t * 65536); break;
                            case 3: dInvoiceType = prevDI + (t * 16777216); break;
                            default: break;
                        }
                        kc++;
                    } while (kc < iDatalen);
                    return dInvoiceType;
                }
                i += v2 + iDatalen;
            } while (i < ba.Length);
            return -1;
        }

        /// <summary>
        /// Removes line breaks, cl.SingleQuote and cl.Comma from the text, then compares it
        /// case-insensitively with each rule's NameClean, which LoadRules cleans the same way. It
        /// returns 0 for blank input or no match.
        /// </summary>
        public int ProfileIdByName(string groupName) {
            string nameToInt = groupName.Replace(Environment.NewLine, string.Empty).Replace(cl.SingleQuote, string.Empty).Replace(cl.Comma, string.Empty);
            if (nameToInt == string.Empty) { return 0; }
            foreach (ProfileRule clRule in rules) {
                if (string.Equals(clRule.NameClean, nameToInt, StringComparison.OrdinalIgnoreCase)) { return clRule.Id; }
            }
            return 0;
        }

        /// <summary>
        /// Cleans the text much as LoadRules cleans rule names, turns every cl.QuoteTrim into a
        /// line break, and removes the cl.INSERT to cl.SELECT words when they begin a line at the
        /// start. It also removes one inner cl.FROM line and the cl.INTO to cl.VIEW words at the
        /// end. It then compares the result with Name1Clean alone or combined with Name1251Clean.
        /// </summary>
        public int ProfileId(string profileName) {
            string p1 = profileName.Trim().Replace(cl.SingleQuote, string.Empty).Replace(cl.Comma, string.Empty);
            if (p1 == string.Empty) { return 0; }
            for (; p1.Contains(cl.QuoteTrim); p1 = p1.Replace(cl.QuoteTrim, Environment.NewLine)) { }
            string[] badBegins = new string[] { cl.INSERT, cl.CREATE, cl.ALTER, cl.UPDATE, cl.DELETE, cl.SELECT };
            for (int iBB = 0; iBB < badBegins.Length; iBB++) {
                if (p1.StartsWith(badBegins[iBB] + Environment.NewLine, StringComparison.OrdinalIgnoreCase)) {
                    p1 = p1.Substring(badBegins[iBB].Length + Environment.NewLine.Length);
                    iBB = 0;
                }
            }
            badBegins = new string[] { cl.FROM };
            for (int iBB = 0; iBB < badBegins.Length; iBB++) {
                int idx = p1.IndexOf(Environment.NewLine + badBegins[iBB] + Environment.NewLine, StringComparison.OrdinalIgnoreCase);
                // Only the line break before the inner word is removed along with it, so "A" + NL
                // + FROM + NL + "B" becomes "A" + NL + "B".
                if (idx >= 0) { p1 = p1.Substring(0, idx) + p1.Substring(idx + badBegins[iBB].Length + Environment.NewLine.Length); }
            }
            badBegins = new string[] { cl.INTO, cl.TABLE, cl.FUNCTION, cl.PROCEDURE, cl.TRIGGER, cl.FROM, cl.VIEW };
            for (int iBB = 0; iBB < badBegins.Length; iBB++) {
                if (p1.EndsWith(Environment.NewLine + badBegins[iBB], StringComparison.OrdinalIgnoreCase)) {
                    p1 = p1.Substring(0, p1.Length - badBegins[iBB].Length - Environment.NewLine.Length);
                    iBB = 0;
                }
            }
            if (p1 == string.Empty) { return 0; }
            foreach (ProfileRule clRule in rules) {
                // Three forms match: Name1Clean alone, Name1251Clean directly followed by
                // Name1Clean, or the two joined by a line break. The first rule that fits wins.
                if (string.Equals(clRule.Name1Clean, p1, StringComparison.OrdinalIgnoreCase) || string.Equals(clRule.Name1251Clean + clRule.Name1Clean, p1, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(clRule.Name1251Clean + Environment.NewLine + clRule.Name1Clean, p1, StringComparison.OrdinalIgnoreCase)) { return clRule.Id; }
            }
            return 0;
        }

        /// <summary>
        /// Counts how many rules share each StockNames text and tries the most shared names first.
        /// For each name it asks RuleGetBuffer for that field's text and returns the first rule
        /// with that name whose '~'-separated TruProfiles entry accepts the text. For example, with
        /// three rules on "A" and one on "B", "A" is tried first; ties come out of List.Sort in no
        /// fixed order.
        /// </summary>
        public int ProfileCalculatedId(int iProfileName) {
            Dictionary<string, int> d12 = new Dictionary<string, int>();
            foreach (ProfileRule r in rules) {
                if (string.IsNullOrEmpty(r.StockNames)) { continue; }
                if (d12.ContainsKey(r.StockNames)) { d12[r.StockNames]++; }
                else { d12[r.StockNames] = 1; }
            }
            List<KeyValuePair<string, int>> pairs2 = new List<KeyValuePair<string, int>>(d12);
            pairs2.Sort(delegate (KeyValuePair<string, int> o1, KeyValuePair<string, int> o2) { return -o1.Value.CompareTo(o2.Value); });
            foreach (KeyValuePair<string, int> p in pairs2) {
                string sTruProfile = RuleGetBuffer?.Invoke(iProfileName, p.Key);
                if (sTruProfile is null) { continue; }
                for (int iR = 0; iR < rules.Length; iR++) {
                    if (string.IsNullOrEmpty(rules[iR].StockNames) || string.IsNullOrEmpty(rules[iR].TruProfiles)) { continue; }
                    if (rules[iR].StockNames != p.Key) { continue; }
                    string[] arr = rules[iR].TruProfiles.Split('~');
                    foreach (string s in arr) {
                        // An entry with the wildcard suffix acts as a case-insensitive prefix once
                        // its trailing '*' are removed. Other entries must equal the buffer,
                        // ignoring case.
                        if (s.EndsWith(cl.TruProfileWO_Name)) {
                            string s1 = s.TrimEnd('*');
                            if (s1.Length == 0 || sTruProfile.Length < s1.Length) { continue; }
                            if (!sTruProfile.StartsWith(s1, StringComparison.OrdinalIgnoreCase)) { continue; }
                        } else { if (!string.Equals(sTruProfile, s, StringComparison.OrdinalIgnoreCase)) { continue; } }
                        return rules[iR].Id;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Reads "offset[,length]", with a default length of 1 and a maximum of 4, as a big-endian
        /// integer from data. It stores a hex dump in r4debug1 before any range check and the
        /// number's text in r4debug2. For example, "3,2" with data[3] = 1 and data[4] = 2 stores
        /// "258". A length part that is not numeric keeps length 1.
        /// </summary>
        public static bool ReadBytesValue(ref DataRecord recInfo, byte[] data, string position) {
            if (data == null || data.Length == 0 || position == null || position.Length == 0) { return false; }
            string[] parts = position.Replace(Environment.NewLine, string.Empty).Split(new char[] { ',' }, 2);
            if (!StringHelper.IsNumeric(parts[0])) { return false; }
            int offset = Conv.ToInt(parts[0], 0);
            int length = 1;
            if (parts.Length > 1 && StringHelper.IsNumeric(parts[1])) { length = Conv.ToInt(parts[1], 0); }
            recInfo.Set(cl.r4debug1, Conv.ToHex(data, false));
            if (length > 4) { return false; }
            if (data.Length < offset + length) { return false; }
            int result = 0;
            for (int kc = 0; kc < length; kc++) {
                byte t = data[offset + length - 1 - kc];
                switch (kc) {
                    case 0: result += t * 1; break;
                    case 1: result += t * 256; break;
                    case 2: result += t * 65536; break;
                    case 3: result += t * 16777216; break;
                    default: break;
                }
            }
            recInfo.Set(cl.r4debug2, result.ToString());
            return true;
        }

        /// <summary>
        /// Uses the same position parsing as ReadBytesValue and reports only whether the length is
        /// at most 4 and the range fits inside data.
        /// </summary>
        public static bool BytesPositionIsValid(byte[] data, string position) {
            if (data == null || data.Length == 0 || position == null || position.Length == 0) { return false; }
            string[] parts = position.Replace(Environment.NewLine, string.Empty).Split(new char[] { ',' }, 2);
            if (!StringHelper.IsNumeric(parts[0])) { return false; }
            int offset = Conv.ToInt(parts[0], 0);
            int length = 1;
            if (parts.Length > 1 && StringHelper.IsNumeric(parts[1])) { length = Conv.ToInt(parts[1], 0); }
            if (length > 4) { return false; }
            return data.Length >= offset + length;
        }

        /// <summary>
        /// Uses the same parsing and big-endian read as ReadBytesValue but returns the number
        /// itself, or -1 when the input or range is rejected.
        /// </summary>
        public static int BytesValue(byte[] data, string position) {
            if (data == null || data.Length == 0 || position == null || position.Length == 0) { return -1; }
            string[] parts = position.Replace(Environment.NewLine, string.Empty).Split(new char[] { ',' }, 2);
            if (!StringHelper.IsNumeric(parts[0])) { return -1; }
            int offset = Conv.ToInt(parts[0], 0);
            int length = 1;
            if (parts.Length > 1 && StringHelper.IsNumeric(parts[1])) { length = Conv.ToInt(parts[1], 0); }
            if (length > 4) { return -1; }
            if (data.Length < offset + length) { return -1; }
            int result = 0;
            for (int kc = 0; kc < length; kc++) {
                byte t = data[offset + length - 1 - kc];
                switch (kc) {
                    case 0: result += t * 1; break;
                    case 1: result += t * 256; break;
                    case 2: result += t * 65536; break;
                    case 3: result += t * 16777216; break;
                    default: break;
                }
            }
            return result;
        }

        /// <summary>
        /// Replaces the rule array with every row of the rules query and precomputes the cleaned
        /// names that ProfileIdByName and ProfileId compare against. A cleaned name here must stay
        /// in step with how those methods clean their input.
        /// </summary>
        public void LoadRules() {
            DataRecord[] records = ExtControls.DBIO.Records(ref ExtControls.DBIO.MainConnection, cl.SelectRules, false, true, true);
            rules = new ProfileRule[records.Length];
            for (int i = 0; i < records.Length; i++) {
                rules[i].Id = Conv.ToInt(records[i].Get(cl.abstractCompanyID), 0);
                rules[i].Name1251 = Conv.ToStr(records[i].Get(cl.sName1251));
                rules[i].Name1251Clean = rules[i].Name1251.Trim().Replace(cl.SingleQuote, string.Empty).Replace(cl.Comma, string.Empty);
                rules[i].Name1 = Conv.ToStr(records[i].Get(cl.sName1));
                // Name1Clean also turns cl.NameDivider into a line break, which ProfileId's
                // line-break-joined comparison depends on.
                rules[i].Name1Clean = rules[i].Name1.Trim().Replace(cl.SingleQuote, string.Empty).Replace(cl.Comma, string.Empty).Replace(cl.NameDivider, Environment.NewLine);
                rules[i].Name = Conv.ToStr(records[i].Get(cl.sName));
                rules[i].NameClean = rules[i].Name.Replace(Environment.NewLine, string.Empty).Replace(cl.SingleQuote, string.Empty).Replace(cl.Comma, string.Empty);
                rules[i].StockNames = Conv.ToStr(records[i].Get(cl.sStockNames));
                rules[i].TruProfiles = Conv.ToStr(records[i].Get(cl.sTruProfiles));
                string n = rules[i].Name1Clean;
                // When the name ends with one of the five listed endings, only its last four
                // characters are kept.
                if (n.EndsWith(cl.NameEnd1) || n.EndsWith(cl.NameEnd2) || n.EndsWith(cl.NameEnd3) || n.EndsWith(cl.NameEnd4) || n.EndsWith(cl.NameEnd5)) { rules[i].Name1Clean = rules[i].Name1Clean.Substring(rules[i].Name1Clean.Length - 4); }
                if (rules[i].Name1Clean.EndsWith(cl.NameEnd6, StringComparison.OrdinalIgnoreCase)) { rules[i].Name1Clean = rules[i].Name1Clean.Substring(rules[i].Name1Clean.Length - 4); }
                // Prefix removal cuts a fixed count of 7, 8 or 10 characters, so each
                // cl.NamePrefix constant must be exactly that long.
                if (rules[i].Name1Clean.StartsWith(cl.NamePrefix7a, StringComparison.OrdinalIgnoreCase) || rules[i].Name1Clean.StartsWith(cl.NamePrefix7b, StringComparison.OrdinalIgnoreCase)) { rules[i].Name1Clean = rules[i].Name1Clean.Substring(7); }
                if (rules[i].Name1Clean.StartsWith(cl.NamePrefix8a, StringComparison.OrdinalIgnoreCase) || rules[i].Name1Clean.StartsWith(cl.NamePrefix8b, StringComparison.OrdinalIgnoreCase)) { rules[i].Name1Clean = rules[i].Name1Clean.Substring(8); }
                if (rules[i].Name1Clean.StartsWith(cl.NamePrefix10, StringComparison.OrdinalIgnoreCase)) { rules[i].Name1Clean = rules[i].Name1Clean.Substring(10); }
                // The same cl.QuoteTrim-to-line-break replacement that ProfileId applies to its
                // input, so both sides compare alike.
                while (rules[i].Name1251Clean.Contains(cl.QuoteTrim)) { rules[i].Name1251Clean = rules[i].Name1251Clean.Replace(cl.QuoteTrim, Environment.NewLine); }
                while (rules[i].Name1Clean.Contains(cl.QuoteTrim)) { rules[i].Name1Clean = rules[i].Name1Clean.Replace(cl.QuoteTrim, Environment.NewLine); }
            }
        }

        /// <summary>
        /// Reads every control row into a new array for the caller to assign to Controls, with 0 as
        /// the fallback argument for ids and types.
        /// </summary>
        public static ControlInfo[] LoadControls() {
            DataRecord[] records = ExtControls.DBIO.Records(ref ExtControls.DBIO.MainConnection, cl.SelectControls, false, true, true);
            ControlInfo[] controls = new ControlInfo[records.Length];
            for (int i = 0; i < records.Length; i++) {
                controls[i].ID = Conv.ToInt(records[i].Get(cl.abstractCompanyID), 0);
                controls[i].TypeId = Conv.ToInt(records[i].Get(cl.sControlType), 0);
                controls[i].Name = Conv.ToStr(records[i].Get(cl.sTitle));
            }
            return controls;
        }

        /// <summary>
        /// Reads every tag row into a new array for the caller to assign to Tags. Row order from
        /// the query becomes the order Execute processes tags in.
        /// </summary>
        public static ProfileTag[] LoadTags() {
            DataRecord[] records = ExtControls.DBIO.Records(ref ExtControls.DBIO.MainConnection, cl.SelectTags, false, true, true);
            ProfileTag[] tags = new ProfileTag[records.Length];
            for (int i = 0; i < records.Length; i++) {
                tags[i].iRule = Conv.ToInt(records[i].Get(cl.abstractCompanyID), 0);
                tags[i].Decoration = Conv.ToInt(records[i].Get(cl.sDecoration), 0);
                tags[i].InvoiceType = Conv.ToInt(records[i].Get(cl.sInvoiceType), 0);
                tags[i].TagType = Conv.ToInt(records[i].Get(cl.sTagType), 0);
                tags[i].ControlId = Conv.ToInt(records[i].Get(cl.sControlId), 0);
                tags[i].RequirementIdProperty = Conv.ToInt(records[i].Get(cl.sRequirementId), 0);
                tags[i].StripedValue = Conv.ToStr(records[i].Get(cl.sStripedValue));
                tags[i].IsStriped = Conv.ToBool(records[i].Get(cl.sIsStriped));
                tags[i].Value = Conv.ToStr(records[i].Get(cl.sValue));
                tags[i].ConditionProperty = Conv.ToStr(records[i].Get(cl.sCondition));
                tags[i].FillProperty = Conv.ToStr(records[i].Get(cl.sFill));
            }
            return tags;
        }

        /// <summary>
        /// Reads id and TagType for each tag type row; these are the only fields filled here.
        /// </summary>
        public static TagTypeInfo[] LoadTagTypes() {
            DataRecord[] records = ExtControls.DBIO.Records(ref ExtControls.DBIO.MainConnection, cl.SelectTagTypes, false, true, true);
            TagTypeInfo[] tagTypes = new TagTypeInfo[records.Length];
            for (int i = 0; i < records.Length; i++) {
                tagTypes[i].Id = Conv.ToInt(records[i].Get(cl.abstractCompanyID), 0);
                tagTypes[i].TagType = Conv.ToInt(records[i].Get(cl.sTagType), 0);
            }
            return tagTypes;
        }

        /// <summary>
        /// Returns the TagType of the first entry with that Id, or -1.
        /// </summary>
        public static int GetPreparedGrifById(int id, TagTypeInfo[] tagTypes) {
            foreach (TagTypeInfo tagType in tagTypes) {
                if (tagType.Id == id) { return tagType.TagType; }
            }
            return -1;
        }

        /// <summary>
        /// Checks a formula's placeholders against the database. Brackets are turned to spaces and
        /// trimmed, and each title, with quotes doubled, is looked up by name. It returns a message
        /// naming the first unknown title, cl.NoTagsInFormula when there are no placeholders, and
        /// an empty string when all are known.
        /// </summary>
        public static string CheckFormula(string formula) {
            Regex r = new Regex(cl.RegExpSearchBetweenQsts);
            MatchCollection mc = r.Matches(formula);
            if (mc.Count == 0) { return cl.NoTagsInFormula; }
            foreach (Match m in mc) {
                string tagTitle = m.Value.Replace('[', ' ').Replace(']', ' ').Trim();
                if (ExtControls.DBIO.IntScalar(ref ExtControls.DBIO.MainConnection, cl.SelectTagTypeByName + tagTitle.Replace("'", "''") + cl.QuoteEnd, cl.abstractCompanyID) == 0) {
                    return cl.UnknownTag + tagTitle + cl.UnknownTagEnd;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Replaces each id placeholder found by cl.RegExpSearchIds with its title from the
        /// documents table, wrapped in cl.Quest and cl.Quest2. Ids with no title are left
        /// unchanged, and a formula without placeholders is returned as given.
        /// </summary>
        public static string FormulaWithNames(string formula) {
            Regex r = new Regex(cl.RegExpSearchIds);
            MatchCollection mc = r.Matches(formula);
            if (mc.Count == 0) { return formula; }
            string result = formula;
            foreach (Match m in mc) {
                string name = ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, cl.AccountingDocuments, Conv.ToInt(m.Value.Replace('[', ' ').Replace(']', ' '), 0), cl.sTitle, cl.abstractCompanyID);
                if (name != string.Empty) { result = result.Replace(m.Value, cl.Quest + name + cl.Quest2); }
            }
            return result;
        }

        /// <summary>
        /// Tests field text by tag type. Type 0 always passes, 1 needs non-blank text, 2 needs a
        /// number, and 3, 4 and 5 compare it as a long for equal, less and greater. Type 6 is a
        /// case-insensitive equality, 7 needs the text to equal a comma item of the tag's Value,
        /// and 8 needs the text to contain one. For example, type 4 with "5" against "10" is true.
        /// </summary>
        public static bool FieldValueIsSatisfied(string value, ProfileTag tag) {
            switch (tag.TagType) {
                case 0: return true;
                case 1: return Conv.ToStr(value).Trim() != string.Empty;
                case 2: return StringHelper.IsNumeric(Conv.ToStr(value));
                case 3: return StringHelper.IsNumeric(value) && Conv.ToLong(value, Defaults.NoLong()) == Conv.ToLong(tag.Value, Defaults.NoLong());
                case 4: return StringHelper.IsNumeric(value) && Conv.ToLong(value, 0L) < Conv.ToLong(tag.Value, 0L);
                case 5: return StringHelper.IsNumeric(value) && Conv.ToLong(value, 0L) > Conv.ToLong(tag.Value, 0L);
                case 6: return value.Equals(tag.Value, StringComparison.OrdinalIgnoreCase);
                case 7: return Contains(tag.Value, value);
                case 8: return IContains(tag.Value, value);
                default: return false;
            }
        }

        /// <summary>
        /// Decides by decoration whether a tag runs. 0 never runs; 1 runs only when one-time tags
        /// are allowed and its invoice type is unprocessed; 2 runs unless FillMustBeBlocked; 3
        /// needs one-time tags allowed and is refused only when its type is processed and it is
        /// also blocked; 4 runs only before a profile is chosen. Any tag that gets through must
        /// still pass its condition string.
        /// </summary>
        public static bool TagMustBeProcessed(ProfileTag tag, Dictionary<string, string> fillControls, int[] processedInvoiceTypes, bool oneTimeAllowed, bool noProfileYet) {
            if (tag.Decoration == 0) { return false; }
            if (tag.Decoration == 1 && (!oneTimeAllowed || tag.InvoiceType.IsEqualsAny(processedInvoiceTypes))) { return false; }
            if (tag.Decoration == 2 && FillMustBeBlocked(tag.FillProperty, fillControls)) { return false; }
            if (tag.Decoration == 3 && (!oneTimeAllowed || (tag.InvoiceType.IsEqualsAny(processedInvoiceTypes) && FillMustBeBlocked(tag.FillProperty, fillControls)))) { return false; }
            if (tag.Decoration == 4 && !noProfileYet) { return false; }
            if (!FillIfPassed(tag.ConditionProperty, fillControls)) { return false; }
            return true;
        }
    }
}
