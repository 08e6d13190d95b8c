/*
 * Groups any number of values under each long key, one array per key; a key never added reads as
 * an empty array rather than null.
 */
using System.Collections.Generic;

public sealed class MultiMap<T>
{
    private Dictionary<long, T[]> map = new Dictionary<long, T[]>();

    public void Add(long key, T value)
    {
        T[] values;
        if (!map.TryGetValue(key, out values))
            values = new T[0];
        // Append takes the array by ref and may replace it, so the result is written back to the
        // map even for an existing key.
        ArrayUtils.Append(ref values, value, false);
        map[key] = values;
    }

    public IEnumerable<long> GetKeys()
    {
        return map.Keys;
    }

    public int CountKeys()
    {
        return map.Keys.Count;
    }

    public T[] GetValues(long key)
    {
        T[] values;
        if (map.TryGetValue(key, out values))
            return values;
        return new T[0];
    }

    public bool RemoveKey(long key)
    {
        return map.Remove(key);
    }
}
