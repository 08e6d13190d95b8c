/*
 * Copies the dictionary into a new one, sharing keys but giving each entry a value produced by
 * that value's own Clone.
 */
using System.Collections.Generic;

public sealed class CloneableDictionary<T0, T1> : Dictionary<T0, T1> where T1 : System.ICloneable
{
    #region INTERFACE

    public CloneableDictionary<T0, T1> CloneDeep()
    {
        CloneableDictionary<T0, T1> r = new CloneableDictionary<T0, T1>();

        foreach (var kvp in this)
        {
            r.Add(kvp.Key, (T1)kvp.Value.Clone());
        }

        return r;
    }

    #endregion
}
