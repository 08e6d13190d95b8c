using System;
using System.Collections.Generic;

public static class ArrayUtils
{
    /// <summary>
    /// Joins the string forms of the array elements, each wrapped in the qualifier
    /// and separated by the token.
    /// Null elements and elements with an empty string form are skipped.
    /// </summary>
    /// <typeparam name="T">the element type</typeparam>
    /// <param name="arr">Array of T</param>
    /// <param name="token">array separator</param>
    /// <param name="qualifier">Qualifier used for each element in the list</param>
    /// <returns>concatenated string</returns>
    public static string JoinWrapped<T>(ref T[] arr, string token, string qualifier)
    {
        if (arr == null)
            return String.Empty;
        string s = String.Empty;
        foreach (T obj in arr)
        {
            // Null elements are skipped before ToString is called.
            if (obj == null)
                continue;
            // An element whose string form is empty is skipped, so it adds no empty qualifier
            // pair.
            if (obj.ToString() != String.Empty)
                s = StringUtils.JoinWithSeparator(s, qualifier + obj.ToString() + qualifier, token);
        }
        return s;
    }

    /// <summary>
    /// Clears up array content
    /// </summary>
    /// <param name="a">array</param>
    public static void Clear<T>(ref T[] a)
    {
        // The reference is replaced, so other holders of the old array still see its contents.
        a = new T[0];
    }

    /// <summary>
    /// Removes the element number "k" from the array
    /// </summary>
    /// <typeparam name="T">the array type</typeparam>
    /// <param name="a">array</param>
    /// <param name="k">element index</param>
    public static void RemoveAt<T>(ref T[] a, int k)
    {
        // An out-of-range index, including any index into an empty array, leaves the array
        // unchanged.
        if (k < 0 || k >= a.Length) 
            return;
        if (a.Length == 0) 
            return;
        if (a.Length == 1)
        {
            a = new T[0];
            return;
        }

        // Later elements are shifted left over position k before the last slot is cut off by the
        // resize.
        for ( ; k < a.Length - 1; k++)
            a[k] = a[k + 1];
        Array.Resize<T>(ref a, a.Length - 1);
    }


    /// <summary>
    /// Removes the first element of the array
    /// </summary>
    /// <typeparam name="T">the array type</typeparam>
    /// <param name="a">array</param>
    public static void RemoveFirst<T>(ref T[] a)
    {
        if (a.Length == 0)
            return;
        if (a.Length == 1)
        {
            a = new T[0];
            return;
        }
        // Every element moves down by one, so this costs O(n).
        for (int i = 0 ; i < a.Length - 1; i++)
            a[i] = a[i + 1];
        Array.Resize<T>(ref a, a.Length - 1);
    }


    /// <summary>
    /// Removes the last element of the array
    /// </summary>
    /// <typeparam name="T">the array type</typeparam>
    /// <param name="a">array</param>
    public static void RemoveLast<T>(ref T[] a)
    {
        if (a.Length == 0)
            return;
        if (a.Length == 1)
        {
            a = new T[0];
            return;
        }
        // Only the final slot is dropped; the other elements keep their positions.
        Array.Resize<T>(ref a, a.Length - 1);
    }


    /// <summary>
    /// Insert an element in array
    /// </summary>
    /// <typeparam name="T">the array type</typeparam>
    /// <param name="a">array</param>
    /// <param name="t">element to insert</param>
    /// <param name="j">position of the inserted element</param>
    public static void InsertAt<T>(ref T[] a, T t, int j)
    {
        T[] A = new T[a.Length + 1];
        // j must be between 0 and a.Length inclusive, or the copies index out of range.
        for (int i = 0; i < j; i++)
            A[i] = a[i];
        A[j] = t;
        // Elements from position j onward are shifted one place right, so t ends up at index j.
        for (int i = j; i < a.Length; i++)
            A[i + 1] = a[i];
        a = A;
    }


    /// <summary>
    /// Append an element to the array
    /// </summary>
    /// <typeparam name="T">the array type</typeparam>
    /// <param name="a">array</param>
    /// <param name="t">element to insert</param>
    /// <param name="newElement">if true - append element even if one exists in array</param>
    public static bool Append<T>(ref T[] a, T t, bool newElement)
    {
        // A null array becomes a one-element array, whatever newElement is.
        if (a == null)
        {
            a = new T[1];
            a[0] = t;
            return true;
        }

        // Array.IndexOf uses the default equality of T when checking for duplicates.
        if (!newElement && Array.IndexOf(a, t) != -1)
            return false;

        int length = a.Length;
        // Array.Resize allocates a new array and copies into it, so each append costs O(n).
        Array.Resize<T>(ref a, length + 1);
        a[length] = t;
        return true;
    }

    public static T[] Union<T>(ref T[] a, ref T[] b, bool newElement)
    {
        if (a == null)
            return b;
        if (b == null)
            return a;
        // Append resizes into a new array, so the caller's a is not changed; when b is empty,
        // though, the same a instance is returned.
        T[] res = a;
        foreach (T obj in b)
            Append<T>(ref res, obj, newElement);
        return res;
    }
    
    public static T[] Intersect<T>(ref T[] a, ref T[] b)
    {
        if ((a == null) || (b == null))
            return new T[0];
        T[] res = new T[0];
        foreach (T obj in a)
        {
            if (Array.IndexOf(b, obj) < 0)
                continue;
            // Passing false keeps each common value only once, even if a repeats it.
            Append<T>(ref res, obj, false);
        }
        return res;
    }

    public static int IndexOf<T>(ref T[] a, T x)
    {
        if (a == null)
            return -1;
        return Array.IndexOf(a, x);
    }

    
    public static int FirstIndexOfAny<T>(ref T[] a, T[] b)
    {
        if (a == null)
            return -1;
        for (int i = 0; i < a.Length; i++)
        {
            // The returned value is the position of the match in b, not in a.
            int ind = Array.IndexOf(b, a[i]);
            if (ind > -1)
                return ind;
        }
        return -1;
    }

    public static long Sum(ref long[] arr)
    {
        if (arr == null) 
            return 0;

        long i = 0;
        foreach (long j in arr)
            i += j;
        return i;
    }

    public static bool SameElements<T>(T[] a, T[] b)
    {
        if (a == null && b == null)
            return true;
        if (a == null || b == null)
            return false;
        if (a.Length != b.Length)
            return false;

        // The copies are sorted so the callers' arrays keep their order; for example {1,2,2} and
        // {2,1,2} compare as equal.
        T[] A = CloneArray<T>(a);
        T[] B = CloneArray<T>(b);

        // Array.Sort throws InvalidOperationException when T has no default comparer.
        Array.Sort<T>(A);
        Array.Sort<T>(B);

        for (int i = 0; i < A.Length; i++)
        {
            // Object.Equals treats two nulls as equal.
            if (!Object.Equals(A[i], B[i]))
                return false;
        }
        return true;
    }


    /// <summary>
    /// Compares two dictionaries of (long => string)
    /// Equal dictionaries have the same number of records
    /// and the same value for every key
    /// </summary>
    public static bool DictionariesEqual(Dictionary<long, string> a, Dictionary<long, string> b)
    {
        if (a == null && b == null)
            return true;
        if (a == null || b == null)
            return false;
        // Because the counts match, checking every key of a against b also proves that b has no
        // extra keys.
        if (a.Count != b.Count)
            return false;
        foreach (KeyValuePair<long, string> v in a)
        {
            if (!b.ContainsKey(v.Key))
                return false;
            // A key may map to null, and two null values count as equal through string equality.
            if (b.ContainsKey(v.Key) && v.Value != b[v.Key])
                return false;
        }
        return true;
    }

    public static bool ArraysEqual<T>(T[] a, T[] b)
    {
        if (a == null && b == null)
            return true;
        if (a == null || b == null)
            return false;
        if (a.Length != b.Length)
            return false;
        for (int i = 0; i < a.Length; i++)
        {
            if (!Object.Equals(a[i], b[i]))
                return false;
        }
        return true;
    }


    /// <summary>
    /// Converts strings[] -> ids[] 
    /// </summary>
    /// <param name="data">data[]</param>
    /// <returns>long[] ids</returns>
    public static long[] ParseLongs(string[] data)
    {
        if (data == null)
            return new long[0];

        long[] res = new long[0];
        for (int i = 0; i < data.Length; i++)
        {
            if (data[i].Trim() == String.Empty)
                continue;
            long id;
            // Entries that do not parse as Int64 are skipped without error, so the result can be
            // shorter than data.
            if (Int64.TryParse(data[i].Trim(), out id))
                Append<long>(ref res, id, true);
        }
        return res;
    }


    /// <summary>
    /// Converts ids[] -> strings[] 
    /// </summary>
    /// <param name="data">long[] ids</param>
    /// <returns>string[] data</returns>
    public static string[] ToStrings(long[] data)
    {
        if (data == null)
            return null;
        // res starts as null, so an empty data array yields null rather than an empty array.
        string[] res = null;
        for (int i = 0; i < data.Length; i++)
            Append<string>(ref res, data[i].ToString(), true);
        return res;
    }

    /// <summary>
    /// Concatenate two arrays
    /// </summary>
    /// <typeparam name="T">Type</typeparam>
    /// <param name="a">array 1</param>
    /// <param name="b">array 2</param>
    /// <returns>result array with records from a and b</returns>
    public static T[] Concat<T>(T[] a, T[] b)
    {
        // When one side is null, the other array is returned itself rather than copied.
        if (a == null) return b;
        if (b == null) return a;
        T[] res = new T[a.Length + b.Length];
        Array.Copy(a, res, a.Length);
        Array.Copy(b, 0, res, a.Length, b.Length);
        return res;
    }

    public static void ComputeDifferences(long[] snapTime, long[] curTime, out long[] connectionNum, out long[] snapNum)
    {
        // snapNum holds the values found only in snapTime, and connectionNum the values found only
        // in curTime.
        snapNum = Difference(snapTime, curTime);
        connectionNum = Difference(curTime, snapTime);
        return;
    }

    public static long[] Difference(long[] snapTime, long[] curTime)
    {
        if (snapTime == null)
            return new long[0];
        // This returns the caller's own array, not a copy, and its duplicates are kept.
        if (curTime == null)
            return snapTime;
        long[] res = new long[0];
        foreach (long l in snapTime)
        {
            // Duplicates in snapTime are collapsed because Append is called with false.
            if (Array.IndexOf(curTime, l) == -1)
                Append<long>(ref res, l, false);
        }
        return res;
    }

    public struct KeyAmount
    {
        public long Key;
        public long Amount;
    }

    /// <summary>
    /// For every element of the first array finds the element with the same key
    /// in the second array and returns the keys whose amount there is smaller,
    /// together with the size of the decrease.
    /// </summary>
    /// <param name="a_new">first array</param>
    /// <param name="a_old">second array</param>
    public static KeyAmount[] BuildDeltas(KeyAmount[] a_new, KeyAmount[] a_old)
    {
        KeyAmount[] a_res = new KeyAmount[0];
        foreach (KeyAmount nEw in a_new)
        {
            // A key missing from a_old yields a default KeyAmount with Amount 0, so the whole new
            // amount of that key is reported.
            KeyAmount oLd = Array.Find(a_old, delegate(KeyAmount o) { return o.Key == nEw.Key; });            
            // A negative d means the amount in a_new is larger than in a_old; for example old 5
            // and new 8 give d = -3, stored below as 3.
            long d = oLd.Amount - nEw.Amount;
            if (d >= 0) continue;
            KeyAmount a = new KeyAmount();
            a.Key = nEw.Key;
            a.Amount = -d;
            // Passing false drops an entry equal in both key and amount to one already collected.
            Append<KeyAmount>(ref a_res, a, false);
        }
        return a_res;        
    }

    /// <summary>
    /// Creates and returns copy of the array
    /// </summary>
    public static T[] CloneArray<T>(T[] a)
    {
        // Null input yields an empty array, never null.
        if (a == null || a.Length == 0)
            return new T[0];
        T[] res = new T[a.Length];
        // The copy is shallow, so reference elements are shared with the source.
        for (int i = 0; i < res.Length; i++)
            res[i] = a[i];
        return res;
    }

}
