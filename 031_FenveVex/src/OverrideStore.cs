/// <summary>
/// Keeps a process-wide static array of keyed override entries. Upsert ignores key 0 and updates an
/// entry with the same key, kind and name in place, where kind 4 matches any name. Otherwise it
/// appends a new entry. SetOverride always uses an empty name.
/// </summary>
public sealed class OverrideStore {
    public OverrideStore() {
    }
    public static KeyedEntry[] Overrides = new KeyedEntry[0];
    public static void SetOverride(long key, long kind, string value) {
        Upsert(key, kind, string.Empty, value);
    }
    public static void Upsert(long key, long kind, string name, string value) {
        if (key == 0L) return;
        for (int i = 0; i < Overrides.Length; i++) if (Overrides[i].Key == key && Overrides[i].Kind == kind && (Overrides[i].Name == name || kind == 4L)) {
            Overrides[i].Value = value;
            return;
        }
        KeyedEntry entry = default(KeyedEntry);
        entry.Key = key;
        entry.Kind = kind;
        entry.Name = name;
        entry.Value = value;
        ArrayUtils.Append<KeyedEntry>(ref Overrides, entry, true);
    }
}
