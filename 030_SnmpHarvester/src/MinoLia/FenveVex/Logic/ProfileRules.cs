/*
 * Runs an ordered list of database-loaded rules against one device to identify its model, pick
 * table rows and collect tags, and also packs and unpacks a limits map into an encrypted text key.
 * Apply walks Rules in order and reads device data only through the ReadValue, ReadRaw and
 * ReadTable events. It tests each rule with CheckCondition, the table matchers or the tag
 * scanners, and reports hits through EntryMatched, ItemMatched and RawMatched. Tags gathered by
 * earlier rules feed IsApplicable for later ones, and ModelId, set by model rules, gates Action 4
 * rules. Callers fill Parameters, Rules and Counters from the Load methods and call LoadModels
 * before Apply, since the model lookups read that list. EncodeKey and DecodeKey are a matched pair
 * sharing one 14-byte header layout of base-95 digits.
 */
using ExtCtrls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;

namespace MinoLia.FenveVex.Logic
{
   public sealed class ProfileRules
   {
      public ProfileRules()
      {
      }

      /// <summary>
      /// Returns the text read from address on device, or null when nothing could be read; Apply
      /// then skips the rule, and FindModelByProbe skips that probe.
      /// </summary>
      public delegate string ValueReader(int device, string address);

      public delegate void ProgressHandler(int device, int progress);

      /// <summary>
      /// Record is passed by ref so a handler can replace the record that Apply keeps passing to
      /// later handlers during the same run.
      /// </summary>
      public delegate void RawMatchHandler(ref Record record, int counterType, string tag, byte[] data);

      /// <summary>
      /// index is by ref: Apply sets it in kind 14 rules and a handler may change it, and whatever
      /// value it holds goes to later handlers.
      /// </summary>
      public delegate void ItemMatchHandler(ref Record record, int device, int key, ref int index);

      /// <summary>
      /// Maps row keys to row texts for the table at address; Apply passes a non-empty filter only
      /// for kind 11 rules.
      /// </summary>
      public delegate Dictionary<int, string> TableReader(int device, string address, string filter = "");

      public delegate void EntryMatchHandler(ref Record record, int device, int key, ref int index);

      public delegate byte[] RawReader(int device, string address);


      /// <summary>
      /// Returns an empty string until a model rule has set ModelId to a loaded model's id, or when
      /// LoadModels has not run.
      /// </summary>
      public string CurrentModelName()
      {
         return this.GetModelName(this.ModelId);
      }


      /// <summary>
      /// Each On wrapper uses ?.Invoke, so with no subscriber the handlers do nothing and the
      /// readers return null.
      /// </summary>
      private void OnEntryMatched(ref Record record, int device, int key, ref int index)
      {
         this.EntryMatched?.Invoke(ref record, device, key, ref index);
      }


      private void OnItemMatched(ref Record record, int device, int key, ref int index)
      {
         this.ItemMatched?.Invoke(ref record, device, key, ref index);
      }


      private void OnRawMatched(ref Record record, int counterType, string tag, byte[] data)
      {
         this.RawMatched?.Invoke(ref record, counterType, tag, data);
      }


      /// <summary>
      /// A null result, from the reader or from no subscriber, makes Apply skip the rule and
      /// FindModelByProbe skip the probe.
      /// </summary>
      private string OnReadValue(int device, string address)
      {
         return this.ReadValue?.Invoke(device, address);
      }


      /// <summary>
      /// With no subscriber the null data fails ContainsTag, so kind 12 rules cannot match.
      /// </summary>
      private byte[] OnReadRaw(int device, string address)
      {
         return this.ReadRaw?.Invoke(device, address);
      }


      private Dictionary<int, string> OnReadTable(int device, string address, string filter)
      {
         return this.ReadTable?.Invoke(device, address, filter);
      }


      private void OnProgress(int device, int progress)
      {
         this.Progress?.Invoke(device, progress);
      }


      /// <summary>
      /// Evaluates every rule in Rules order for one device, stopping early when Cancel is set or
      /// an Action 4 rule matches. Each step filters the rule with IsApplicable, resolves its
      /// parameter address, reads a value, decides matched by kind, and on a match may add tags or
      /// stop. Rules must be set; Parameters may be null, in which case every rule that needs an
      /// address is skipped.
      /// </summary>
      public void Apply(int device)
      {
         // Table keys already claimed by kinds 9, 10 and 13 go here so a later rule cannot match
         // the same row again; kind 11 keeps its own list in matchedItems.
         int[] matchedEntries = new int[0];
         int[] matchedItems = new int[0];
         // Tags collected from matched Action 2 and 3 rules; later rules read them in IsApplicable
         // and MatchesConditions, so rule order decides which rules can run.
         Dictionary<string, string> tags = new Dictionary<string, string>();
         // One record is shared by all match handlers during this call and passed by ref.
         Record record = new Record();
         int step = 0;
         // Stays -1 until a kind 14 rule sets it; the latest value goes to every later entry and
         // item handler.
         int index = -1;
         string value;
         string address = value = string.Empty;
         // The model is reset per call so Action 4 rules stay applicable until a model rule in
         // this pass finds one.
         this.ModelId = 0;
         foreach (Rule rule in this.Rules)
         {
            // Progress is in thousandths and is reported before each rule: with 4 rules it goes 0,
            // 250, 500, 750, so this loop never reports 1000.
            this.OnProgress(device, 1000 * step / this.Rules.Length);
            step++;
            // Cancel is polled once per rule, so setting it takes effect before the next rule's
            // device read.
            if (this.Cancel)
            {
               return;
            }
            // Called with no targets and checkTargets false, so Action 1 and 3 rules never pass
            // here; Action 2 rules pass only while some of their tag keys are missing, Action 4
            // rules only while no model is known, and other non-zero actions pass, all subject to
            // their Conditions.
            if (!ProfileRules.IsApplicable(rule, tags, new int[0], false, this.ModelId == 0))
            {
               continue;
            }
            // Kinds 0–8, 12, 14, 16 and 17 need the rule's parameter address; a missing parameter
            // skips the rule instead of failing it.
            if (Cmn.InRange<int>(rule.Kind, 0, 8) || rule.Kind == 12 || rule.Kind == 14 || Cmn.InRange<int>(rule.Kind, 16, 17))
            {
               address = ProfileRules.GetParameterAddress(ref this.Parameters, rule.ParameterId);
               if (address == string.Empty)
               {
                  continue;
               }
            }
            // Only the value-based kinds read a single value; a null read skips the rule rather
            // than counting as a failed match.
            if (Cmn.InRange<int>(rule.Kind, 0, 8) || Cmn.InRange<int>(rule.Kind, 16, 17))
            {
               value = this.OnReadValue(device, address);
               if (value == null)
               {
                  continue;
               }
            }
            // With formatting on, the value is passed through SQL.Format with the rule's format
            // string before any test uses it.
            if (rule.Formatted && rule.Format != string.Empty)
            {
               value = SQL.Format(value, rule.Format);
            }
            int key = -1;
            bool matched;
            // Kinds 0–8 are plain value tests; 16 and 17 look the model up from the value read,
            // and 18 probes the device itself. A non-zero ModelId counts as a match and stays set
            // for later rules.
            if (Cmn.InRange<int>(rule.Kind, 0, 8))
            {
               matched = ProfileRules.CheckCondition(value, rule);
            }
            else if (Cmn.InRange<int>(rule.Kind, 16, 18))
            {
               if (rule.Kind == 16)
               {
                  this.ModelId = this.FindModelByName(value);
               }
               else if (rule.Kind == 17)
               {
                  this.ModelId = this.FindModelByModelName(value);
               }
               else
               {
                  this.ModelId = this.FindModelByProbe(device);
               }
               matched = (this.ModelId != 0);
            }
            else
            {
               // Kinds 9 and up get matched from the switch below; kinds with no case there stay
               // unmatched.
               matched = false;
            }
            switch (rule.Kind)
            {
               // Kind 9: the first unclaimed row of a fixed table whose text holds all words of
               // one of the rule's comma-separated phrases.
               case 9:
               {
                  Dictionary<int, string> table = this.OnReadTable(device, Strings.Get(-1903113205), string.Empty);
                  key = ProfileRules.MatchWords(rule.Value, table, matchedEntries);
                  matched = (key != -1);
                  if (matched)
                  {
                     this.OnEntryMatched(ref record, device, key, ref index);
                     ArrayUtil.Append<int>(ref matchedEntries, key, false);
                  }
                  break;
               }
               // Kind 10: like kind 9, but rows are matched against names drawn from the catalog
               // group of rule.TargetId.
               case 10:
               {
                  Dictionary<int, string> table = this.OnReadTable(device, Strings.Get(-1903113205), string.Empty);
                  key = ProfileRules.MatchCatalog(rule.TargetId, table, matchedEntries);
                  matched = (key != -1);
                  if (matched)
                  {
                     this.OnEntryMatched(ref record, device, key, ref index);
                     ArrayUtil.Append<int>(ref matchedEntries, key, false);
                  }
                  break;
               }
               // Kind 11: reads a filtered table and needs a row whose whole text equals a catalog
               // name; hits go to ItemMatched and to matchedItems.
               case 11:
               {
                  Dictionary<int, string> table = this.OnReadTable(device, Strings.Get(-1903113110), Strings.Get(-1903113036));
                  key = ProfileRules.MatchCatalogExact(rule.TargetId, table, matchedItems);
                  matched = (key != -1);
                  if (matched)
                  {
                     this.OnItemMatched(ref record, device, key, ref index);
                     ArrayUtil.Append<int>(ref matchedItems, key, false);
                  }
                  break;
               }
               // Kind 12: rule.Value holds a hex tag byte (Convert.ToByte throws FormatException
               // on non-hex text) that is searched for in raw data read from the parameter
               // address; a hit reports the counter type of rule.TargetId, or -1 if no counter has
               // that id.
               case 12:
               {
                  byte[] data = this.OnReadRaw(device, address);
                  byte tag = Convert.ToByte(rule.Value, 16);
                  matched = ProfileRules.ContainsTag(tag, data);
                  if (matched)
                  {
                     int counterType = ProfileRules.GetCounterType(rule.TargetId, this.Counters);
                     this.OnRawMatched(ref record, counterType, rule.Value, data);
                  }
                  break;
               }
               // Kind 13: the first unclaimed row of another fixed table whose text equals one of
               // the rule's comma-separated values, ignoring case.
               case 13:
               {
                  Dictionary<int, string> table = this.OnReadTable(device, Strings.Get(-1903113055), string.Empty);
                  key = ProfileRules.MatchExact(rule.Value, table, matchedEntries);
                  matched = (key != -1);
                  if (matched)
                  {
                     this.OnEntryMatched(ref record, device, key, ref index);
                     ArrayUtil.Append<int>(ref matchedEntries, key, false);
                  }
                  break;
               }
               // Kind 14 never sets matched, so it adds no tags and cannot stop the loop; it only
               // finds a row by value and sets index to the id of the parameter whose address is
               // the index parameter's address plus the separator plus the row key, or -1 if none
               // has it.
               case 14:
               {
                  Dictionary<int, string> table = this.OnReadTable(device, address + Strings.Get(-1903154922), string.Empty);
                  // No exclusions are passed, so the same row may be found by several kind 14
                  // rules.
                  key = ProfileRules.MatchExact(rule.Value, table, new int[0]);
                  if (key < 0)
                  {
                     break;
                  }
                  // Reuses address, which the next rule that needs one recomputes.
                  address = ProfileRules.GetParameterAddress(ref this.Parameters, rule.IndexParameterId);
                  index = ProfileRules.FindParameterId(ref this.Parameters, address + Strings.Get(-1903154922) + key.ToString());
                  break;
               }
            }
            if (!matched)
            {
               continue;
            }
            // Tags are added only on a match, and AddTags keeps the first value given for each
            // key.
            if (rule.Action == 2 || rule.Action == 3)
            {
               ProfileRules.AddTags(rule.Tags, ref tags);
            }
            // Action 4 ends the whole pass after its first match, skipping all later rules and
            // progress reports.
            if (rule.Action == 4)
            {
               break;
            }
         }
      }


      /// <summary>
      /// Returns true when tagList is null, empty or lacks the marker string, and false when
      /// tagList has the marker but tags is empty. Otherwise it is true only if every ';' part
      /// holding the marker has its key, the text before the first '=' lowercased and trimmed,
      /// present in tags. Example: two marked parts with only the first key in tags give false.
      /// </summary>
      public static bool HasAllKeys(string tagList, Dictionary<string, string> tags)
      {
         if (!string.IsNullOrEmpty(tagList))
         {
            if (!tagList.Contains(Strings.Get(-1903154377)))
            {
               return true;
            }
            if (tags.Count == 0)
            {
               return false;
            }
            // Key lookup relies on tags keys being lowercase and trimmed, which is how AddTags
            // stores them.
            string[] parts = tagList.Split(new char[]
            {
               ';'
            });
            for (int i = 0; i < parts.Length; i++)
            {
               if (parts[i].Contains(Strings.Get(-1903154377)))
               {
                  string key = parts[i].Split(new char[]
                  {
                     '='
                  })[0].ToLower().Trim();
                  if (!tags.ContainsKey(key))
                  {
                     return false;
                  }
               }
            }
         }
         return true;
      }


      /// <summary>
      /// Each ';' condition holding the marker reads as key, '=', then a comma list of allowed
      /// values. A plain key needs that key in tags with a listed value; a key ending with the
      /// negation marker needs no tag of that key holding a listed value. Empty or marker-free
      /// conditions pass; with the marker but an empty tags map the result is false, even for
      /// negated conditions.
      /// </summary>
      public static bool MatchesConditions(string conditions, Dictionary<string, string> tags)
      {
         if (!string.IsNullOrEmpty(conditions))
         {
            if (!conditions.Contains(Strings.Get(-1903154377)))
            {
               return true;
            }
            if (tags.Count == 0)
            {
               return false;
            }
            foreach (string condition in conditions.Split(new char[]
            {
               ';'
            }))
            {
               if (condition.Contains(Strings.Get(-1903154377)))
               {
                  string[] parts = condition.Split('=');
                  string key = parts[0].ToLower().Trim();
                  // The negation suffix is detected before trimming, and TrimEnd then strips
                  // trailing spaces and '!' characters from the key.
                  bool negated = key.EndsWith(Strings.Get(-1903113088));
                  if (negated)
                  {
                     key = key.TrimEnd(new char[]
                     {
                        ' ',
                        '!'
                     });
                  }
                  // A negated key missing from tags passes, since no tag can then hold a forbidden
                  // value.
                  if (!negated && !tags.ContainsKey(key))
                  {
                     return false;
                  }
                  string[] allowed = parts[1].Split(new char[]
                  {
                     ','
                  });
                  // Allowed values are lowercased and trimmed to match how AddTags stores tag
                  // values, so a tag value blue satisfies an allowed list written as 'Red, Blue'.
                  for (int i = 0; i < allowed.Length; i++)
                  {
                     allowed[i] = allowed[i].ToLower().Trim();
                  }
                  bool found = false;
                  // Dictionary keys are unique, so at most one entry can equal key.
                  foreach (KeyValuePair<string, string> tag in tags)
                  {
                     if (tag.Key == key && Cmn.In<string>(tag.Value, allowed))
                     {
                        found = true;
                        break;
                     }
                  }
                  if ((!negated && !found) || (negated && found))
                  {
                     return false;
                  }
               }
            }
         }
         return true;
      }


      /// <summary>
      /// Adds each ';' part holding the marker as a lowercased, trimmed key and value from the
      /// first two '=' pieces; a key already present keeps its value, so tags from earlier rules
      /// win. Null or empty input leaves tags unchanged.
      /// </summary>
      public static void AddTags(string tagList, ref Dictionary<string, string> tags)
      {
         if (!string.IsNullOrEmpty(tagList))
         {
            foreach (string tag in tagList.Split(new char[]
            {
               ';'
            }))
            {
               if (tag.Contains(Strings.Get(-1903154377)))
               {
                  string[] parts = tag.Split('=');
                  if (!tags.ContainsKey(parts[0].ToLower().Trim()))
                  {
                     tags.Add(parts[0].ToLower().Trim(), parts[1].ToLower().Trim());
                  }
               }
            }
         }
      }


      /// <summary>
      /// Packs id, an expiry time and a key-to-value limits map into 175 base-95 digits, shifts
      /// each digit by 32 into a printable character, and encrypts the text. Bytes 0–13 are a
      /// header: a format mark, six group lengths, three digits of id and four digits of minutes
      /// from the fixed epoch in the code to expires. Limits follow from byte 14, grouped by how
      /// many digits key and value need, and a negative value means key only. Returns an empty
      /// string when the groups do not fit.
      /// </summary>
      public static string EncodeKey(int id, DateTime expires, Dictionary<int, int> limits)
      {
         byte[] buffer = new byte[175];
         char[] chars = new char[175];
         byte[] smallKeys = new byte[0];
         byte[] smallPairs = new byte[0];
         byte[] smallKeyLargeValues = new byte[0];
         byte[] largeKeys = new byte[0];
         byte[] largeKeySmallValues = new byte[0];
         byte[] largePairs = new byte[0];
         // Each limit goes to the first group whose range tests it passes; a limit whose key falls
         // outside 0–9024 or whose value is above 9024 fits no group and is not encoded.
         foreach (KeyValuePair<int, int> limit in limits)
         {
            if (Cmn.InRange<int>(limit.Key, 0, 94) && limit.Value < 0)
            {
               ArrayUtil.Append<byte>(ref smallKeys, (byte)limit.Key, true);
            }
            else if (Cmn.InRange<int>(limit.Key, 0, 94) && Cmn.InRange<int>(limit.Value, 0, 94))
            {
               ArrayUtil.Append<byte>(ref smallPairs, (byte)limit.Key, true);
               ArrayUtil.Append<byte>(ref smallPairs, (byte)limit.Value, true);
            }
            else if (Cmn.InRange<int>(limit.Key, 0, 94) && Cmn.InRange<int>(limit.Value, 0, 9024))
            {
               // Example: limit 3 to 200 gives key digit 3, then 200/95 = 2 and 200%95 = 10, so
               // bytes 3, 2, 10; DecodeKey rebuilds 2*95+10 = 200.
               ArrayUtil.Append<byte>(ref smallKeyLargeValues, (byte)limit.Key, true);
               ArrayUtil.Append<byte>(ref smallKeyLargeValues, (byte)Math.Floor((decimal)(limit.Value / 95)), true);
               ArrayUtil.Append<byte>(ref smallKeyLargeValues, (byte)(limit.Value % 95), true);
            }
            else if (Cmn.InRange<int>(limit.Key, 0, 9024) && limit.Value < 0)
            {
               ArrayUtil.Append<byte>(ref largeKeys, (byte)Math.Floor((decimal)(limit.Key / 95)), true);
               ArrayUtil.Append<byte>(ref largeKeys, (byte)(limit.Key % 95), true);
            }
            else if (Cmn.InRange<int>(limit.Key, 0, 9024) && Cmn.InRange<int>(limit.Value, 0, 94))
            {
               ArrayUtil.Append<byte>(ref largeKeySmallValues, (byte)Math.Floor((decimal)(limit.Key / 95)), true);
               ArrayUtil.Append<byte>(ref largeKeySmallValues, (byte)(limit.Key % 95), true);
               ArrayUtil.Append<byte>(ref largeKeySmallValues, (byte)limit.Value, true);
            }
            else if (Cmn.InRange<int>(limit.Key, 0, 9024) && Cmn.InRange<int>(limit.Value, 0, 9024))
            {
               ArrayUtil.Append<byte>(ref largePairs, (byte)Math.Floor((decimal)(limit.Key / 95)), true);
               ArrayUtil.Append<byte>(ref largePairs, (byte)(limit.Key % 95), true);
               ArrayUtil.Append<byte>(ref largePairs, (byte)Math.Floor((decimal)(limit.Value / 95)), true);
               ArrayUtil.Append<byte>(ref largePairs, (byte)(limit.Value % 95), true);
            }
         }
         // Data starts after the 14 header bytes; the sum below is the end position once every
         // group is written.
         int position = 14;
         if (position + smallKeys.Length + smallPairs.Length + smallKeyLargeValues.Length + largeKeys.Length + largeKeySmallValues.Length + largePairs.Length > 175)
         {
            return string.Empty;
         }
         // Groups are written in a fixed order, each length going to its header slot 1–6;
         // DecodeKey reads them back in the same order, and an empty group leaves its slot 0.
         if (smallKeys.Length != 0)
         {
            Array.Copy(smallKeys, 0, buffer, position, smallKeys.Length);
            buffer[1] = (byte)smallKeys.Length;
            position += smallKeys.Length;
         }
         if (smallPairs.Length != 0)
         {
            Array.Copy(smallPairs, 0, buffer, position, smallPairs.Length);
            buffer[2] = (byte)smallPairs.Length;
            position += smallPairs.Length;
         }
         if (smallKeyLargeValues.Length != 0)
         {
            Array.Copy(smallKeyLargeValues, 0, buffer, position, smallKeyLargeValues.Length);
            buffer[3] = (byte)smallKeyLargeValues.Length;
            position += smallKeyLargeValues.Length;
         }
         if (largeKeys.Length != 0)
         {
            Array.Copy(largeKeys, 0, buffer, position, largeKeys.Length);
            buffer[4] = (byte)largeKeys.Length;
            position += largeKeys.Length;
         }
         if (largeKeySmallValues.Length != 0)
         {
            Array.Copy(largeKeySmallValues, 0, buffer, position, largeKeySmallValues.Length);
            buffer[5] = (byte)largeKeySmallValues.Length;
            position += largeKeySmallValues.Length;
         }
         if (largePairs.Length != 0)
         {
            Array.Copy(largePairs, 0, buffer, position, largePairs.Length);
            buffer[6] = (byte)largePairs.Length;
            position += largePairs.Length;
         }
         // Mark 1 is the format value DecodeKey requires.
         buffer[0] = 1;
         // id as three base-95 digits: 12345 gives 12345/9025 = 1, (12345-9025)/95 = 34 and
         // 12345-9025-3230 = 90, so bytes 1, 34, 90.
         buffer[7] = (byte)Math.Floor((decimal)(id / 9025));
         buffer[8] = (byte)Math.Floor((decimal)((id - (int)buffer[7] * 9025) / 95));
         buffer[9] = (byte)(id - (int)buffer[7] * 9025 - (int)buffer[8] * 95);
         // Expiry in whole minutes from the fixed epoch, written as four base-95 digits with
         // weights 857375, 9025, 95 and 1; 1000000 minutes becomes 1, 15, 76, 30.
         TimeSpan elapsed = expires - new DateTime(2025, 1, 1);
         int minutes = (int)elapsed.TotalMinutes;
         buffer[10] = (byte)Math.Floor((decimal)(minutes / 857375));
         buffer[11] = (byte)Math.Floor((decimal)((minutes - (int)buffer[10] * 857375) / 9025));
         buffer[12] = (byte)Math.Floor((decimal)((minutes - (int)buffer[10] * 857375 - (int)buffer[11] * 9025) / 95));
         buffer[13] = (byte)(minutes - (int)buffer[10] * 857375 - (int)buffer[11] * 9025 - (int)buffer[12] * 95);
         // Bytes after position are filled with random digits while the byte at position itself
         // stays 0; any byte above 94 is written as a space instead of its shifted character.
         Random random = new Random();
         for (int i = 0; i < buffer.Length; i++)
         {
            if (i > position)
            {
               buffer[i] = (byte)random.Next(95);
            }
            if (buffer[i] <= 94)
            {
               chars[i] = (char)(buffer[i] + 32);
            }
            else
            {
               chars[i] = ' ';
            }
         }
         // The key string passed here must stay the same as the one DecodeKey decrypts with.
         return Crypto.Encrypt(new string(chars), Strings.Get(-1903113080), new byte[0]);
      }


      /// <summary>
      /// Reverses EncodeKey: returns the limits map only if the text has the expected length,
      /// decrypts to non-empty text, carries format mark 1, matches id and has not expired at now.
      /// Any failed check yields an empty dictionary, and keys stored without a value come back
      /// with -1.
      /// </summary>
      public static Dictionary<int, int> DecodeKey(int id, DateTime now, string key)
      {
         if (key.Length != 236)
         {
            return new Dictionary<int, int>();
         }
         key = Crypto.Decrypt(key, Strings.Get(-1903113080));
         if (key.Length == 0)
         {
            return new Dictionary<int, int>();
         }
         // Subtracting 32 from each character restores its base-95 digit; a space written for an
         // out-of-range byte comes back as 0.
         byte[] bytes = Encoding.ASCII.GetBytes(key);
         for (int i = 0; i < bytes.Length; i++)
         {
            bytes[i] -= 32;
         }
         if (bytes[0] != 1)
         {
            return new Dictionary<int, int>();
         }
         int keyId = (int)bytes[7] * 9025 + (int)bytes[8] * 95 + (int)bytes[9];
         if (id != keyId)
         {
            return new Dictionary<int, int>();
         }
         TimeSpan elapsed = now - new DateTime(2025, 1, 1);
         int minutes = (int)elapsed.TotalMinutes;
         // An expiry equal to the current minute still passes; only later minutes fail.
         int expiryMinutes = (int)bytes[10] * 857375 + (int)bytes[11] * 9025 + (int)bytes[12] * 95 + (int)bytes[13];
         if (minutes > expiryMinutes)
         {
            return new Dictionary<int, int>();
         }
         Dictionary<int, int> limits = new Dictionary<int, int>();
         // The header lengths step the position from group to group, and each loop reads 1, 2, 3,
         // 2, 3 or 4 bytes per limit to match the layout EncodeKey wrote.
         int position = 14;
         for (int j = position; j < position + (int)bytes[1]; j++)
         {
            limits.Add((int)bytes[j], -1);
         }
         position += (int)bytes[1];
         for (int k = position; k < position + (int)bytes[2]; k += 2)
         {
            limits.Add((int)bytes[k], (int)bytes[k + 1]);
         }
         position += (int)bytes[2];
         for (int l = position; l < position + (int)bytes[3]; l += 3)
         {
            limits.Add((int)bytes[l], (int)bytes[l + 1] * 95 + (int)bytes[l + 2]);
         }
         position += (int)bytes[3];
         for (int m = position; m < position + (int)bytes[4]; m += 2)
         {
            limits.Add((int)bytes[m] * 95 + (int)bytes[m + 1], -1);
         }
         position += (int)bytes[4];
         for (int n = position; n < position + (int)bytes[5]; n += 3)
         {
            limits.Add((int)bytes[n] * 95 + (int)bytes[n + 1], (int)bytes[n + 2]);
         }
         position += (int)bytes[5];
         for (int p = position; p < position + (int)bytes[6]; p += 4)
         {
            // Example: bytes 1, 10, 0, 50 give key 1*95+10 = 105 and value 0*95+50 = 50.
            limits.Add((int)bytes[p] * 95 + (int)bytes[p + 1], (int)bytes[p + 2] * 95 + (int)bytes[p + 3]);
         }
         return limits;
      }


      /// <summary>
      /// Joins vendor and model with a separator string for the first loaded model with that id;
      /// empty if LoadModels has not run or no id matches, which includes id 0.
      /// </summary>
      public string GetModelName(int modelId)
      {
         if (this.models == null)
         {
            return string.Empty;
         }
         foreach (DeviceModel model in this.models)
         {
            if (model.Id == modelId)
            {
               return model.Vendor + Strings.Get(-1903150351) + model.Model;
            }
         }
         return string.Empty;
      }


      /// <summary>
      /// Linear search returning the address of the first parameter with that id; an empty string
      /// for a null array or no match, which Apply treats as a reason to skip the rule.
      /// </summary>
      public static string GetParameterAddress(ref Parameter[] parameters, int parameterId)
      {
         if (parameters == null)
         {
            return string.Empty;
         }
         foreach (Parameter parameter in parameters)
         {
            if (parameter.Id == parameterId)
            {
               return parameter.Address;
            }
         }
         return string.Empty;
      }


      /// <summary>
      /// Reverse of GetParameterAddress: the id of the first parameter whose address equals address
      /// exactly and case-sensitively, or -1.
      /// </summary>
      public static int FindParameterId(ref Parameter[] parameters, string address)
      {
         if (parameters == null)
         {
            return -1;
         }
         foreach (Parameter parameter in parameters)
         {
            if (parameter.Address == address)
            {
               return parameter.Id;
            }
         }
         return -1;
      }


      /// <summary>
      /// Returns default(Rule) both when rules is null and when no rule has ruleId.
      /// </summary>
      public static Rule FindRule(ref Rule[] rules, int ruleId)
      {
         if (rules == null)
         {
            return default(Rule);
         }
         foreach (Rule result in rules)
         {
            if (result.Id == ruleId)
            {
               return result;
            }
         }
         return default(Rule);
      }


      /// <summary>
      /// Rebuilds the address of one table row from its key, chosen by kind. Kind 11 wraps the key
      /// in the same two strings Apply uses for its kind 11 table read, and kind 14 appends the
      /// same separator Apply uses, so those addresses line up with what Apply reads. Other kinds
      /// get the plain parameter address.
      /// </summary>
      public static string BuildAddress(ref Parameter[] parameters, int parameterId, int kind, int key)
      {
         if (Cmn.In<int>(kind, new int[]
         {
            9,
            10,
            13
         }))
         {
            return Strings.Get(-1903112984) + key.ToString();
         }
         if (kind == 11)
         {
            return Strings.Get(-1903113110) + key.ToString() + Strings.Get(-1903113036);
         }
         if (kind == 14)
         {
            return ProfileRules.GetParameterAddress(ref parameters, parameterId) + Strings.Get(-1903154922) + key.ToString();
         }
         return ProfileRules.GetParameterAddress(ref parameters, parameterId);
      }


      /// <summary>
      /// Splits list on commas and compares each trimmed item with the trimmed value, ignoring
      /// case; 'On, Ready' with ' ready' gives true.
      /// </summary>
      public static bool EqualsAny(string list, string value)
      {
         string[] items = list.Split(new char[]
         {
            ','
         });
         for (int i = 0; i < items.Length; i++)
         {
            if (value.Trim().Equals(items[i].Trim(), StringComparison.OrdinalIgnoreCase))
            {
               return true;
            }
         }
         return false;
      }


      /// <summary>
      /// True if value contains any trimmed comma item, ignoring case; an empty item, such as one
      /// left by a trailing comma, is found in every value.
      /// </summary>
      public static bool ContainsAny(string list, string value)
      {
         string[] items = list.Split(new char[]
         {
            ','
         });
         for (int i = 0; i < items.Length; i++)
         {
            if (value.IndexOf(items[i].Trim(), StringComparison.OrdinalIgnoreCase) >= 0)
            {
               return true;
            }
         }
         return false;
      }


      /// <summary>
      /// Returns the first non-excluded table key, in dictionary order, whose text holds every word
      /// of at least one comma-separated phrase as a whole word, ignoring case and treating ё as е.
      /// Row text splits on spaces, commas and semicolons, phrase words only on spaces; phrase
      /// 'laser printer' matches row 'Color Laser; Printer'. Returns -1 if no row matches.
      /// </summary>
      public static int MatchWords(string phrases, Dictionary<int, string> table, int[] excluded)
      {
         string[] phraseList = phrases.ToLower().Replace('ё', 'е').Split(new char[]
         {
            ','
         });
         foreach (KeyValuePair<int, string> entry in table)
         {
            if (!Cmn.In<int>(entry.Key, excluded))
            {
               string[] entryWords = entry.Value.ToLower().Replace('ё', 'е').Split(new char[]
               {
                  ' ',
                  ',',
                  ';'
               });
               foreach (string phrase in phraseList)
               {
                  string[] phraseWords = phrase.Trim().Split(new char[]
                  {
                     ' '
                  });
                  bool allFound = true;
                  foreach (string word in phraseWords)
                  {
                     // Empty words from repeated spaces are skipped, so a phrase of only spaces
                     // matches the first non-excluded row.
                     if (!(word == string.Empty))
                     {
                        bool found = false;
                        foreach (string entryWord in entryWords)
                        {
                           if (word.Trim() == entryWord.Trim())
                           {
                              found = true;
                              break;
                           }
                        }
                        if (!found)
                        {
                           allFound = false;
                           break;
                        }
                     }
                  }
                  if (allFound)
                  {
                     return entry.Key;
                  }
               }
            }
         }
         return -1;
      }


      /// <summary>
      /// Cleans each row to lowercase letters, digits, spaces and hyphens, drops rows left blank,
      /// then looks up the catalog's group and queries names for each row's words, restricted by
      /// the group's id lists. Returns the first non-excluded row key for which a returned name
      /// equals one of the row's words, else -1.
      /// </summary>
      public static int MatchCatalog(int catalogId, Dictionary<int, string> table, int[] excluded)
      {
         Dictionary<int, string> cleaned = new Dictionary<int, string>();
         foreach (KeyValuePair<int, string> entry in table)
         {
            string lower = entry.Value.ToLower();
            char[] chars = lower.ToCharArray();
            string kept = string.Empty;
            foreach (char c in chars)
            {
               // char.IsDigit also keeps non-ASCII decimal digits.
               if (c == ' ' || c == '-' || char.IsDigit(c) || Cmn.InRange<char>(c, 'a', 'z') || Cmn.InRange<char>(c, 'A', 'Z'))
               {
                  kept += c.ToString();
               }
            }
            if (kept.Trim().Length != 0)
            {
               cleaned.Add(entry.Key, kept);
            }
         }
         // Returning here avoids all database lookups when no row has usable text.
         if (cleaned.Count == 0)
         {
            return -1;
         }
         int groupId = DBIO.LookupInt(ref DBIO.Db, Strings.Get(-1903113013), catalogId, Strings.Get(-1903112925), Strings.Get(-1903151657));
         // A catalog with no group, shown by a lookup result of 0, cannot match anything.
         if (groupId == 0)
         {
            return -1;
         }
         int[] includedIds = DBIO.SelectInts(ref DBIO.Db, Strings.Get(-1903112914) + groupId.ToString() + Strings.Get(-1903112851), Strings.Get(-1903112893), true);
         int[] relatedIds = DBIO.SelectInts(ref DBIO.Db, Strings.Get(-1903112914) + groupId.ToString() + Strings.Get(-1903112784), Strings.Get(-1903112893), true);
         // The filter is built from up to two id lists; each part is left out when its list is
         // empty, and both empty leave filter empty.
         string filter = string.Empty;
         if (includedIds.Length != 0)
         {
            filter = filter + Strings.Get(-1903112794) + ArrayUtil.Join<int>(ref includedIds, Strings.Get(-1903154456), string.Empty) + Strings.Get(-1903154481);
         }
         if (relatedIds.Length != 0)
         {
            filter = filter + Strings.Get(-1903112828) + ArrayUtil.Join<int>(ref relatedIds, Strings.Get(-1903154456), string.Empty) + Strings.Get(-1903154481);
         }
         foreach (KeyValuePair<int, string> entry in cleaned)
         {
            if (!Cmn.In<int>(entry.Key, excluded))
            {
               string[] words = entry.Value.Split(new char[]
               {
                  ' '
               });
               string joined = ArrayUtil.Join<string>(ref words, Strings.Get(-1903161802), Strings.Get(-1903135044));
               Record[] records = DBIO.Select(ref DBIO.Db, Strings.Get(-1903112731) + ArrayUtil.Join<string>(ref words, Strings.Get(-1903161802), Strings.Get(-1903135044)) + Strings.Get(-1903125540) + filter, false, true, false);
               foreach (Record record in records)
               {
                  // Candidate names are a comma-separated list from one column plus the trimmed
                  // value of another; each is lowercased and compared with the row's words, which
                  // are already lowercase.
                  string[] names = SQL.SplitList(Lib.ToStr(record.Get(Strings.Get(-1903113716))), ',');
                  ArrayUtil.Append<string>(ref names, Lib.ToStr(record.Get(Strings.Get(-1903113601))).Trim(), false);
                  foreach (string name in names)
                  {
                     foreach (string word in words)
                     {
                        if (name.ToLower() == word.Trim())
                        {
                           return entry.Key;
                        }
                     }
                  }
               }
            }
         }
         return -1;
      }


      /// <summary>
      /// Uses the same group lookup and filter as MatchCatalog, but rows are used as they are: a
      /// row matches when a returned name equals its trimmed text, ignoring case. Returns the first
      /// such non-excluded key, else -1.
      /// </summary>
      public static int MatchCatalogExact(int catalogId, Dictionary<int, string> table, int[] excluded)
      {
         int groupId = DBIO.LookupInt(ref DBIO.Db, Strings.Get(-1903113013), catalogId, Strings.Get(-1903112925), Strings.Get(-1903151657));
         if (groupId == 0)
         {
            return -1;
         }
         int[] includedIds = DBIO.SelectInts(ref DBIO.Db, Strings.Get(-1903112914) + groupId.ToString() + Strings.Get(-1903112851), Strings.Get(-1903112893), true);
         int[] relatedIds = DBIO.SelectInts(ref DBIO.Db, Strings.Get(-1903112914) + groupId.ToString() + Strings.Get(-1903112784), Strings.Get(-1903112893), true);
         string filter = string.Empty;
         if (includedIds.Length != 0)
         {
            filter = filter + Strings.Get(-1903112794) + ArrayUtil.Join<int>(ref includedIds, Strings.Get(-1903154456), string.Empty) + Strings.Get(-1903154481);
         }
         if (relatedIds.Length != 0)
         {
            filter = filter + Strings.Get(-1903112828) + ArrayUtil.Join<int>(ref relatedIds, Strings.Get(-1903154456), string.Empty) + Strings.Get(-1903154481);
         }
         foreach (KeyValuePair<int, string> entry in table)
         {
            if (!Cmn.In<int>(entry.Key, excluded))
            {
               // Single quotes in the row text are doubled before it is placed in the query text.
               Record[] records = DBIO.Select(ref DBIO.Db, Strings.Get(-1903113618) + entry.Value.Replace("'", "''") + Strings.Get(-1903113479) + filter, false, true, false);
               if (records.Length != 0)
               {
                  foreach (Record record in records)
                  {
                     string[] names = SQL.SplitList(Lib.ToStr(record.Get(Strings.Get(-1903113716))), ',');
                     ArrayUtil.Append<string>(ref names, Lib.ToStr(record.Get(Strings.Get(-1903113601))).Trim(), false);
                     foreach (string name in names)
                     {
                        if (string.Equals(name, entry.Value.Trim(), StringComparison.OrdinalIgnoreCase))
                        {
                           return entry.Key;
                        }
                     }
                  }
               }
            }
         }
         return -1;
      }


      /// <summary>
      /// Reads data as hex text when SQL.IsHex accepts it, else as UTF-8 text, then scans it with
      /// the byte overload; empty data or an empty conversion gives false. tag is hex text parsed
      /// by Convert.ToByte.
      /// </summary>
      public static bool ContainsTag(string tag, string data)
      {
         if (data.Length == 0)
         {
            return false;
         }
         byte[] bytes;
         if (SQL.IsHex(data))
         {
            bytes = SQL.FromHex(data);
         }
         else
         {
            bytes = Encoding.UTF8.GetBytes(data);
         }
         if (bytes == null || bytes.Length == 0)
         {
            return false;
         }
         byte tagByte = Convert.ToByte(tag, 16);
         return ProfileRules.ContainsTag(tagByte, bytes);
      }


      /// <summary>
      /// Follows each reference whose value parses to a positive int that is a key in values, and
      /// stores that text under the reference's own key. Example: values {5: abc} and references
      /// {1: '5', 2: '0'} give {1: abc}.
      /// </summary>
      public static Dictionary<int, string> MapValues(Dictionary<int, string> values, Dictionary<int, string> references)
      {
         Dictionary<int, string> result = new Dictionary<int, string>();
         foreach (KeyValuePair<int, string> reference in references)
         {
            if (Lib.ToInt(reference.Value, 0) > 0 && values.ContainsKey(Lib.ToInt(reference.Value, 0)))
            {
               result.Add(reference.Key, values[Lib.ToInt(reference.Value, 0)]);
            }
         }
         return result;
      }


      /// <summary>
      /// Returns the first non-excluded row whose lowercased, trimmed text equals any lowercased,
      /// trimmed comma item, or -1. An empty list still splits into one empty item, which matches a
      /// blank row.
      /// </summary>
      public static int MatchExact(string list, Dictionary<int, string> table, int[] excluded)
      {
         string[] items = list.Split(new char[]
         {
            ','
         });
         if (items.Length == 0)
         {
            return -1;
         }
         foreach (KeyValuePair<int, string> entry in table)
         {
            if (!Cmn.In<int>(entry.Key, excluded))
            {
               foreach (string item in items)
               {
                  if (entry.Value.ToLower().Trim() == item.ToLower().Trim())
                  {
                     return entry.Key;
                  }
               }
            }
         }
         return -1;
      }


      /// <summary>
      /// Replaces each token found by the formula pattern with the Value of the counter whose Name
      /// equals it once the two marker strings are removed, ignoring case and outer spaces. The
      /// substituted text goes into one record field and its computed number into another. Returns
      /// false with the record untouched when there are no tokens or a token names no counter;
      /// otherwise true, even if the computation fails.
      /// </summary>
      public static bool EvaluateFormula(ref Record record, string formula, Counter[] counters)
      {
         Regex regex = new Regex(Strings.Get(-1903113504));
         MatchCollection matches = regex.Matches(formula);
         if (matches.Count == 0)
         {
            return false;
         }
         string expression = formula;
         foreach (Match match in matches)
         {
            bool found = false;
            foreach (Counter counter in counters)
            {
               if (match.Value.Replace(Strings.Get(-1903162594), string.Empty).Replace(Strings.Get(-1903156698), string.Empty).ToLower().Trim() == counter.Name.ToLower().Trim())
               {
                  // String.Replace swaps every copy of the token, so a token used several times is
                  // fully replaced at its first match.
                  expression = expression.Replace(match.Value, counter.Value);
                  found = true;
                  break;
               }
            }
            if (!found)
            {
               return false;
            }
         }
         record.Set(Strings.Get(-1903113520), expression);
         try
         {
            // Commas become dots so decimal commas in counter values reach DataTable.Compute as
            // dots; if Compute throws, the catch stores a fixed fallback text in place of the
            // number.
            record.Set(Strings.Get(-1903113535), (object)Convert.ToDouble(new DataTable().Compute(expression.Replace(',', '.'), string.Empty)));
         }
         catch (Exception)
         {
            record.Set(Strings.Get(-1903113535), Strings.Get(-1903113422));
         }
         return true;
      }


      /// <summary>
      /// Walks tag-length-value records from the start of data. If data[1] is 1, every record
      /// header is three bytes with the length in the third byte; otherwise two bytes with the
      /// length in the second. The walk returns false at a 0xFF tag, when fewer than four bytes
      /// remain, or at a length other than 2 or 4. Example: 10 02 AA BB 20 02 01 02 has data[1] =
      /// 2, so two-byte headers; the record at 0 has length 2 and the next starts at 4 with tag
      /// 0x20.
      /// </summary>
      public static bool ContainsTag(byte tag, byte[] data)
      {
         if (data == null || data.Length < 5)
         {
            return false;
         }
         int position = 0;
         bool extended = data[1] == 1;
         do
         {
            // The tag is tested before the end checks, so asking for tag 0xFF finds the first 0xFF
            // record.
            if (data[position] == tag)
            {
               return true;
            }
            if (data[position] == byte.MaxValue || position + 4 > data.Length)
            {
               return false;
            }
            int length;
            if (extended)
            {
               length = (int)data[position + 2];
            }
            else
            {
               length = (int)data[position + 1];
            }
            if (length != 2 && length != 4)
            {
               return false;
            }
            position += (extended ? 3 : 2) + length;
         } while (position < data.Length);
         return false;
      }


      /// <summary>
      /// Same walk as ContainsTag, but returns the matching record's 2 or 4 data bytes as a
      /// big-endian number, or -1 when the tag is absent, the walk stops, or the value would run
      /// past the end. Example: record 20 02 01 02 gives 0x01*256 + 0x02 = 258.
      /// </summary>
      public static int ReadTagValue(byte tag, byte[] data)
      {
         if (data == null || data.Length < 5)
         {
            return -1;
         }
         int position = 0;
         bool extended = data[1] == 1;
         do
         {
            // Here the 0xFF and bounds checks come before the tag test, so a 0xFF record is never
            // read as a value.
            if (data[position] == byte.MaxValue || position + 4 > data.Length)
            {
               return -1;
            }
            int length;
            if (extended)
            {
               length = (int)data[position + 2];
            }
            else
            {
               length = (int)data[position + 1];
            }
            if (length != 2 && length != 4)
            {
               return -1;
            }
            int headerLength = extended ? 3 : 2;
            if (data[position] == tag)
            {
               if (position + headerLength + length > data.Length)
               {
                  return -1;
               }
               int result = 0;
               for (int i = 0; i < length; i++)
               {
                  int previous = result;
                  // Bytes are taken from the last towards the first, so i counts up the powers of
                  // 256 from the least significant byte.
                  byte b = data[position + headerLength + length - 1 - i];
                  int factor;
                  switch (i)
                  {
                     case 0:
                        factor = 1;
                        break;
                     case 1:
                        factor = 256;
                        break;
                     case 2:
                        factor = 65536;
                        break;
                     case 3:
                        factor = 16777216;
                        break;
                     default:
                        factor = 0;
                        break;
                  }
                  result = previous + (int)b * factor;
               }
               return result;
            }
            position += headerLength + length;
         } while (position < data.Length);
         return -1;
      }


      /// <summary>
      /// Strips three marker strings from value the same way LoadModels builds NameKey, then
      /// returns the id of the first model whose NameKey equals it ignoring case; 0 when the result
      /// is empty or unmatched. LoadModels must have run first.
      /// </summary>
      public int FindModelByName(string value)
      {
         string name = value.Replace(Strings.Get(-1903150351), string.Empty).Replace(Strings.Get(-1903154956), string.Empty).Replace(Strings.Get(-1903129561), string.Empty);
         if (name == string.Empty)
         {
            return 0;
         }
         foreach (DeviceModel model in this.models)
         {
            if (string.Equals(model.NameKey, name, StringComparison.OrdinalIgnoreCase))
            {
               return model.Id;
            }
         }
         return 0;
      }


      /// <summary>
      /// Normalizes a free-form model string and compares it with each model's ModelKey alone, with
      /// vendor and model run together, and with them joined by the separator, ignoring case.
      /// Returns the first matching id, or 0 when the text is empty before or after normalizing or
      /// nothing matches.
      /// </summary>
      public int FindModelByModelName(string value)
      {
         // Trimming and these removals match what LoadModels applies to VendorKey and ModelKey, so
         // both sides are cleaned alike.
         string name = value.Trim().Replace(Strings.Get(-1903154956), string.Empty).Replace(Strings.Get(-1903129561), string.Empty);
         if (name == string.Empty)
         {
            return 0;
         }
         // The replacement repeats until the first string no longer occurs, as LoadModels does for
         // its keys.
         while (name.Contains(Strings.Get(-1903119551)))
         {
            name = name.Replace(Strings.Get(-1903119551), Strings.Get(-1903150351));
         }
         string[] words = new string[]
         {
            Strings.Get(-1903113357),
            Strings.Get(-1903113346),
            Strings.Get(-1903113361),
            Strings.Get(-1903113407),
            Strings.Get(-1903113295),
            Strings.Get(-1903113281)
         };
         // Strips listed leading words, each followed by the separator, ignoring case; the index
         // is reset after each strip so stacked prefixes are removed too.
         for (int i = 0; i < words.Length; i++)
         {
            if (name.StartsWith(words[i] + Strings.Get(-1903150351), StringComparison.OrdinalIgnoreCase))
            {
               name = name.Substring(words[i].Length + 1);
               i = 0;
            }
         }
         words = new string[]
         {
            Strings.Get(-1903113302)
         };
         // Removes the first separator-bounded occurrence of each listed word from inside the
         // name, keeping one separator in its place.
         for (int j = 0; j < words.Length; j++)
         {
            int position = name.IndexOf(Strings.Get(-1903150351) + words[j] + Strings.Get(-1903150351), StringComparison.OrdinalIgnoreCase);
            if (position >= 0)
            {
               name = name.Substring(0, position) + name.Substring(position + words[j].Length + 1);
            }
         }
         words = new string[]
         {
            Strings.Get(-1903113324),
            Strings.Get(-1903113341),
            Strings.Get(-1903113217),
            Strings.Get(-1903159821),
            Strings.Get(-1903113261),
            Strings.Get(-1903113302),
            Strings.Get(-1903113277)
         };
         // Strips listed trailing words preceded by the separator, ignoring case, and resets the
         // index after each strip.
         for (int k = 0; k < words.Length; k++)
         {
            if (name.EndsWith(Strings.Get(-1903150351) + words[k], StringComparison.OrdinalIgnoreCase))
            {
               name = name.Substring(0, name.Length - words[k].Length - 1);
               k = 0;
            }
         }
         if (name == string.Empty)
         {
            return 0;
         }
         foreach (DeviceModel model in this.models)
         {
            if (string.Equals(model.ModelKey, name, StringComparison.OrdinalIgnoreCase) || string.Equals(model.VendorKey + model.ModelKey, name, StringComparison.OrdinalIgnoreCase) || string.Equals(model.VendorKey + Strings.Get(-1903150351) + model.ModelKey, name, StringComparison.OrdinalIgnoreCase))
            {
               return model.Id;
            }
         }
         return 0;
      }


      /// <summary>
      /// Reads each distinct probe address used by the models and returns the first model whose
      /// probe patterns match what the device returns, or 0. ProbeValue holds '~'-separated
      /// patterns: those ending with the marker string are prefix tests with trailing '*'
      /// characters removed, the rest need equality, both ignoring case.
      /// </summary>
      public int FindModelByProbe(int device)
      {
         Dictionary<string, int> probeCounts = new Dictionary<string, int>();
         foreach (DeviceModel model in this.models)
         {
            if (!string.IsNullOrEmpty(model.ProbeOid))
            {
               if (probeCounts.ContainsKey(model.ProbeOid))
               {
                  probeCounts[model.ProbeOid]++;
               }
               else
               {
                  probeCounts[model.ProbeOid] = 1;
               }
            }
         }
         List<KeyValuePair<string, int>> probes = new List<KeyValuePair<string, int>>(probeCounts);
         // Sorted by descending count, so probe addresses shared by more models are read first;
         // List.Sort is not stable, so ties have no fixed order.
         probes.Sort((first, second) => -first.Value.CompareTo(second.Value));
         foreach (KeyValuePair<string, int> probe in probes)
         {
            // Each distinct probe costs one device read; a null result skips that probe.
            string value = this.OnReadValue(device, probe.Key);
            if (value != null)
            {
               for (int i = 0; i < this.models.Length; i++)
               {
                  if (!string.IsNullOrEmpty(this.models[i].ProbeOid) && !string.IsNullOrEmpty(this.models[i].ProbeValue))
                  {
                     if (this.models[i].ProbeOid == probe.Key)
                     {
                        string[] patterns = this.models[i].ProbeValue.Split(new char[]
                        {
                           '~'
                        });
                        foreach (string pattern in patterns)
                        {
                           if (pattern.EndsWith(Strings.Get(-1903119451)))
                           {
                              string prefix = pattern.TrimEnd(new char[]
                              {
                                 '*'
                              });
                              // An empty prefix or a value shorter than the prefix is skipped, so
                              // a pattern of only '*' characters never matches.
                              if (prefix.Length == 0 || value.Length < prefix.Length)
                              {
                                 continue;
                              }
                              if (!value.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                              {
                                 continue;
                              }
                           }
                           else if (!string.Equals(value, pattern, StringComparison.OrdinalIgnoreCase))
                           {
                              continue;
                           }
                           return this.models[i].Id;
                        }
                     }
                  }
               }
            }
         }
         return 0;
      }


      /// <summary>
      /// Parses layout as offset, comma, length once the marker string is removed, with length
      /// defaulting to 1. It writes all of data as hex into one record field, then stores the
      /// big-endian number at that range in another. Returns false without the number for empty
      /// input, a non-numeric offset, a length above 4 or a range past the end. Example: data 00 01
      /// 2C with layout '1,2' stores 0x01*256 + 0x2C = 300.
      /// </summary>
      public static bool StoreBytes(ref Record record, byte[] data, string layout)
      {
         if (data == null || data.Length == 0 || layout == null || layout.Length == 0)
         {
            return false;
         }
         string[] parts = layout.Replace(Strings.Get(-1903150351), string.Empty).Split(new char[]
         {
            ','
         }, 2);
         if (parts == null || parts.Length == 0)
         {
            return false;
         }
         if (!SQL.IsNumber(parts[0]))
         {
            return false;
         }
         int offset = Lib.ToInt(parts[0], 0);
         int length = 1;
         if (parts.Length > 1 && SQL.IsNumber(parts[1]))
         {
            length = Lib.ToInt(parts[1], 0);
         }
         // The hex text is set before the range check, so it is written even when the method then
         // returns false.
         record.Set(Strings.Get(-1903113520), Lib.ToHex(data, false));
         if (length > 4 || data.Length < offset + length)
         {
            return false;
         }
         int result = 0;
         for (int i = 0; i < length; i++)
         {
            int previous = result;
            byte b = data[offset + length - 1 - i];
            int factor;
            switch (i)
            {
               case 0:
                  factor = 1;
                  break;
               case 1:
                  factor = 256;
                  break;
               case 2:
                  factor = 65536;
                  break;
               case 3:
                  factor = 16777216;
                  break;
               default:
                  factor = 0;
                  break;
            }
            result = previous + (int)b * factor;
         }
         record.Set(Strings.Get(-1903113535), result.ToString());
         return true;
      }


      /// <summary>
      /// Uses the same layout parsing as StoreBytes but only answers whether the range fits: length
      /// at most 4 and offset plus length within data.
      /// </summary>
      public static bool CheckBytes(byte[] data, string layout)
      {
         if (data == null || data.Length == 0 || layout == null || layout.Length == 0)
         {
            return false;
         }
         string[] parts = layout.Replace(Strings.Get(-1903150351), string.Empty).Split(new char[]
         {
            ','
         }, 2);
         if (parts == null || parts.Length == 0)
         {
            return false;
         }
         if (!SQL.IsNumber(parts[0]))
         {
            return false;
         }
         int offset = Lib.ToInt(parts[0], 0);
         int length = 1;
         if (parts.Length > 1 && SQL.IsNumber(parts[1]))
         {
            length = Lib.ToInt(parts[1], 0);
         }
         return length <= 4 && data.Length >= offset + length;
      }


      /// <summary>
      /// Same parsing and checks as StoreBytes, returning the big-endian number directly, or -1 on
      /// any failed check.
      /// </summary>
      public static int DecodeBytes(byte[] data, string layout)
      {
         if (data == null || data.Length == 0 || layout == null || layout.Length == 0)
         {
            return -1;
         }
         string[] parts = layout.Replace(Strings.Get(-1903150351), string.Empty).Split(new char[]
         {
            ','
         }, 2);
         if (parts == null || parts.Length == 0)
         {
            return -1;
         }
         if (!SQL.IsNumber(parts[0]))
         {
            return -1;
         }
         int offset = Lib.ToInt(parts[0], 0);
         int length = 1;
         if (parts.Length > 1 && SQL.IsNumber(parts[1]))
         {
            length = Lib.ToInt(parts[1], 0);
         }
         if (length > 4 || data.Length < offset + length)
         {
            return -1;
         }
         int result = 0;
         for (int i = 0; i < length; i++)
         {
            int previous = result;
            byte b = data[offset + length - 1 - i];
            int factor;
            switch (i)
            {
               case 0:
                  factor = 1;
                  break;
               case 1:
                  factor = 256;
                  break;
               case 2:
                  factor = 65536;
                  break;
               case 3:
                  factor = 16777216;
                  break;
               default:
                  factor = 0;
                  break;
            }
            result = previous + (int)b * factor;
         }
         return result;
      }


      /// <summary>
      /// Replaces models with one entry per row of the model query and derives the comparison keys
      /// the Find methods use. VendorKey and ModelKey get the same trimming and removals as in
      /// FindModelByModelName, and NameKey the same as in FindModelByName. ModelKey also loses some
      /// fixed suffixes and prefixes, and both keys have the repeated string collapsed as
      /// FindModelByModelName does.
      /// </summary>
      public void LoadModels()
      {
         Record[] records = DBIO.Select(ref DBIO.Db, Strings.Get(-1903114187), false, true, true);
         this.models = new DeviceModel[records.Length];
         for (int i = 0; i < records.Length; i++)
         {
            this.models[i].Id = Lib.ToInt(records[i].Get(Strings.Get(-1903151657)), 0);
            this.models[i].Vendor = Lib.ToStr(records[i].Get(Strings.Get(-1903114097)));
            this.models[i].VendorKey = this.models[i].Vendor.Trim().Replace(Strings.Get(-1903154956), string.Empty).Replace(Strings.Get(-1903129561), string.Empty);
            this.models[i].Model = Lib.ToStr(records[i].Get(Strings.Get(-1903113986)));
            this.models[i].ModelKey = this.models[i].Model.Trim().Replace(Strings.Get(-1903154956), string.Empty).Replace(Strings.Get(-1903129561), string.Empty).Replace(Strings.Get(-1903114002), Strings.Get(-1903150351));
            this.models[i].Name = Lib.ToStr(records[i].Get(Strings.Get(-1903113601)));
            this.models[i].NameKey = this.models[i].Name.Replace(Strings.Get(-1903150351), string.Empty).Replace(Strings.Get(-1903154956), string.Empty).Replace(Strings.Get(-1903129561), string.Empty);
            this.models[i].ProbeOid = Lib.ToStr(records[i].Get(Strings.Get(-1903114022)));
            this.models[i].ProbeValue = Lib.ToStr(records[i].Get(Strings.Get(-1903114037)));
            // Four characters are cut when ModelKey ends with any of these strings; this test is
            // case-sensitive, while the next one ignores case.
            if (this.models[i].ModelKey.EndsWith(Strings.Get(-1903113926)) || this.models[i].ModelKey.EndsWith(Strings.Get(-1903113948)) || this.models[i].ModelKey.EndsWith(Strings.Get(-1903113938)) || this.models[i].ModelKey.EndsWith(Strings.Get(-1903113960)) || this.models[i].ModelKey.EndsWith(Strings.Get(-1903113982)))
            {
               this.models[i].ModelKey = this.models[i].ModelKey.Substring(0, this.models[i].ModelKey.Length - 4);
            }
            if (this.models[i].ModelKey.EndsWith(Strings.Get(-1903113972), StringComparison.OrdinalIgnoreCase))
            {
               this.models[i].ModelKey = this.models[i].ModelKey.Substring(0, this.models[i].ModelKey.Length - 4);
            }
            // The prefix checks run in sequence, so one key can lose more than one prefix; each
            // cut drops a fixed count of leading characters.
            if (this.models[i].ModelKey.StartsWith(Strings.Get(-1903113863), StringComparison.OrdinalIgnoreCase) || this.models[i].ModelKey.StartsWith(Strings.Get(-1903113881), StringComparison.OrdinalIgnoreCase))
            {
               this.models[i].ModelKey = this.models[i].ModelKey.Substring(7);
            }
            if (this.models[i].ModelKey.StartsWith(Strings.Get(-1903113899), StringComparison.OrdinalIgnoreCase) || this.models[i].ModelKey.StartsWith(Strings.Get(-1903113918), StringComparison.OrdinalIgnoreCase))
            {
               this.models[i].ModelKey = this.models[i].ModelKey.Substring(8);
            }
            if (this.models[i].ModelKey.StartsWith(Strings.Get(-1903113805), StringComparison.OrdinalIgnoreCase))
            {
               this.models[i].ModelKey = this.models[i].ModelKey.Substring(10);
            }
            while (this.models[i].VendorKey.Contains(Strings.Get(-1903119551)))
            {
               this.models[i].VendorKey = this.models[i].VendorKey.Replace(Strings.Get(-1903119551), Strings.Get(-1903150351));
            }
            while (this.models[i].ModelKey.Contains(Strings.Get(-1903119551)))
            {
               this.models[i].ModelKey = this.models[i].ModelKey.Replace(Strings.Get(-1903119551), Strings.Get(-1903150351));
            }
         }
      }


      /// <summary>
      /// Reads every parameter row into a new array; callers assign it to Parameters before Apply.
      /// </summary>
      public static Parameter[] LoadParameters()
      {
         Record[] records = DBIO.Select(ref DBIO.Db, Strings.Get(-1903113822), false, true, true);
         Parameter[] parameters = new Parameter[records.Length];
         for (int i = 0; i < records.Length; i++)
         {
            parameters[i].Id = Lib.ToInt(records[i].Get(Strings.Get(-1903151657)), 0);
            parameters[i].TypeId = Lib.ToInt(records[i].Get(Strings.Get(-1903152536)), 0);
            parameters[i].Address = Lib.ToStr(records[i].Get(Strings.Get(-1903152579)));
         }
         return parameters;
      }


      /// <summary>
      /// One Rule per row, in the order the query returns them, which is the order Apply evaluates
      /// them; rules that add tags must come before rules whose conditions read those tags.
      /// </summary>
      public static Rule[] LoadRules()
      {
         Record[] records = DBIO.Select(ref DBIO.Db, Strings.Get(-1903114365), false, true, true);
         Rule[] rules = new Rule[records.Length];
         for (int i = 0; i < records.Length; i++)
         {
            rules[i].Id = Lib.ToInt(records[i].Get(Strings.Get(-1903151657)), 0);
            rules[i].Action = Lib.ToInt(records[i].Get(Strings.Get(-1903115164)), 0);
            rules[i].TargetId = Lib.ToInt(records[i].Get(Strings.Get(-1903115179)), 0);
            rules[i].Kind = Lib.ToInt(records[i].Get(Strings.Get(-1903154634)), 0);
            rules[i].ParameterId = Lib.ToInt(records[i].Get(Strings.Get(-1903115198)), 0);
            rules[i].IndexParameterId = Lib.ToInt(records[i].Get(Strings.Get(-1903115081)), 0);
            rules[i].Format = Lib.ToStr(records[i].Get(Strings.Get(-1903115101)));
            rules[i].Formatted = Lib.ToBool(records[i].Get(Strings.Get(-1903115090)));
            rules[i].Value = Lib.ToStr(records[i].Get(Strings.Get(-1903115106)));
            rules[i].Conditions = Lib.ToStr(records[i].Get(Strings.Get(-1903115024)));
            rules[i].Tags = Lib.ToStr(records[i].Get(Strings.Get(-1903115033)));
         }
         return rules;
      }


      /// <summary>
      /// Fills only Id and TypeId, which are all GetCounterType reads.
      /// </summary>
      public static Counter[] LoadCounters()
      {
         Record[] records = DBIO.Select(ref DBIO.Db, Strings.Get(-1903115048), false, true, true);
         Counter[] counters = new Counter[records.Length];
         for (int i = 0; i < records.Length; i++)
         {
            counters[i].Id = Lib.ToInt(records[i].Get(Strings.Get(-1903151657)), 0);
            counters[i].TypeId = Lib.ToInt(records[i].Get(Strings.Get(-1903154634)), 0);
         }
         return counters;
      }


      /// <summary>
      /// Returns the TypeId of the first counter with counterId, or -1 when none has it.
      /// </summary>
      public static int GetCounterType(int counterId, Counter[] counters)
      {
         foreach (Counter counter in counters)
         {
            if (counter.Id == counterId)
            {
               return counter.TypeId;
            }
         }
         return -1;
      }


      /// <summary>
      /// Returns an empty string when every token found by the formula pattern names an existing
      /// row, looked up by its text with brackets removed. Otherwise returns a message naming the
      /// first unknown token, or a fixed message when the formula has no tokens.
      /// </summary>
      public static string ValidateFormula(string formula)
      {
         Regex regex = new Regex(Strings.Get(-1903113504));
         MatchCollection matches = regex.Matches(formula);
         if (matches.Count == 0)
         {
            return Strings.Get(-1903114967);
         }
         foreach (Match match in matches)
         {
            string name = match.Value.Replace('[', ' ').Replace(']', ' ').Trim();
            // Quotes in the name are doubled before it goes into the query text.
            if (DBIO.ScalarInt(ref DBIO.Db, Strings.Get(-1903114872) + name.Replace("'", "''") + Strings.Get(-1903135044), Strings.Get(-1903151657)) == 0)
            {
               return Strings.Get(-1903114786) + name + Strings.Get(-1903115719);
            }
         }
         return string.Empty;
      }


      /// <summary>
      /// Uses a different pattern than ValidateFormula: each match, stripped of brackets, is read
      /// as a numeric id and replaced by the looked-up name wrapped in the two marker strings
      /// EvaluateFormula removes. Ids with no name stay as they were, and a formula with no matches
      /// is returned unchanged.
      /// </summary>
      public static string ResolveFormula(string formula)
      {
         Regex regex = new Regex(Strings.Get(-1903115654));
         MatchCollection matches = regex.Matches(formula);
         if (matches.Count == 0)
         {
            return formula;
         }
         string result = formula;
         foreach (Match match in matches)
         {
            string name = DBIO.LookupString(ref DBIO.Db, Strings.Get(-1903113013), Lib.ToInt(match.Value.Replace('[', ' ').Replace(']', ' '), 0), Strings.Get(-1903152579), Strings.Get(-1903151657));
            if (name != string.Empty)
            {
               result = result.Replace(match.Value, Strings.Get(-1903162594) + name + Strings.Get(-1903156698));
            }
         }
         return result;
      }


      /// <summary>
      /// Tests a read value for kinds 0–8: 0 always passes, 1 needs non-blank text, 2 a number, 3–5
      /// compare numbers with rule.Value for equal, less and greater, 6 needs equal text ignoring
      /// case, 7 equality with one comma item, 8 containing one; other kinds fail.
      /// </summary>
      public static bool CheckCondition(string value, Rule rule)
      {
         switch (rule.Kind)
         {
            case 0:
               return true;
            case 1:
               return Lib.ToStr(value).Trim() != string.Empty;
            case 2:
               return SQL.IsNumber(Lib.ToStr(value));
            case 3:
               // Kind 3 converts both sides with Lib.ToValue using the same default, and only
               // value is tested as a number first.
               return SQL.IsNumber(value) && Lib.ToValue(value, Clock.Today()) == Lib.ToValue(rule.Value, Clock.Today());
            case 4:
               return SQL.IsNumber(value) && Lib.ToValue(value, 0L) < Lib.ToValue(rule.Value, 0L);
            case 5:
               return SQL.IsNumber(value) && Lib.ToValue(value, 0L) > Lib.ToValue(rule.Value, 0L);
            case 6:
               return value.Equals(rule.Value, StringComparison.OrdinalIgnoreCase);
            case 7:
               return ProfileRules.EqualsAny(rule.Value, value);
            case 8:
               return ProfileRules.ContainsAny(rule.Value, value);
            default:
               return false;
         }
      }


      /// <summary>
      /// Action 0 never applies. Action 1 applies only when checking targets and TargetId is not
      /// among targets; Action 2 while some of its tag keys are missing; Action 3 only when
      /// checking targets and not both target present and tags complete; Action 4 only while the
      /// model is unknown; other actions need nothing extra. Conditions must also hold in every
      /// case.
      /// </summary>
      public static bool IsApplicable(Rule rule, Dictionary<string, string> tags, int[] targets, bool checkTargets, bool modelUnknown)
      {
         return rule.Action != 0 && (rule.Action != 1 || (checkTargets && !Cmn.In<int>(rule.TargetId, targets))) && (rule.Action != 2 || !ProfileRules.HasAllKeys(rule.Tags, tags)) && (rule.Action != 3 || (checkTargets && !(Cmn.In<int>(rule.TargetId, targets) && ProfileRules.HasAllKeys(rule.Tags, tags)))) && (rule.Action != 4 || modelUnknown) && ProfileRules.MatchesConditions(rule.Conditions, tags);
      }


      /// <summary>
      /// Null until LoadModels runs; GetModelName checks for that, the Find methods do not.
      /// </summary>
      private DeviceModel[] models;


      /// <summary>
      /// Searched by id for rule addresses; when null, every address-based rule is skipped.
      /// </summary>
      public Parameter[] Parameters;


      /// <summary>
      /// Evaluated in array order by Apply and must be set before it runs.
      /// </summary>
      public Rule[] Rules;


      /// <summary>
      /// Used by kind 12 rules to turn rule.TargetId into a counter type.
      /// </summary>
      public Counter[] Counters;


      /// <summary>
      /// Checked at the start of each rule in Apply; Apply does not reset it.
      /// </summary>
      public bool Cancel;


      /// <summary>
      /// Set to 0 at the start of Apply and by each model rule; 0 means no model is known.
      /// </summary>
      public int ModelId;


      public event EntryMatchHandler EntryMatched;


      public event ItemMatchHandler ItemMatched;


      public event RawMatchHandler RawMatched;


      /// <summary>
      /// The readers are events so the owner supplies device access; with several subscribers, the
      /// last one's return value is used.
      /// </summary>
      public event ValueReader ReadValue;


      public event RawReader ReadRaw;


      public event TableReader ReadTable;


      public event ProgressHandler Progress;
   }
}
