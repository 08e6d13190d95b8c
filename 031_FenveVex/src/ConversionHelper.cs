/*
 * Converts between a PropertyBag and arrays of key/value string pairs. On the way back, two keys
 * are treated as dates that are normalized or dropped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JalviVex.zenrivia;

public static class ConversionHelper
{
    public static PSDBSimplePair[] ToPairArray(PropertyBag bag)
    {
        // An empty bag yields null, not an empty array. A DBNull value below leaves that pair's
        // Value unassigned.
        if (bag.Count() == 0) return null;
        PSDBSimplePair[] pairs = new PSDBSimplePair[bag.Count()];
        int index = 0;
        foreach (KeyValuePair<string, object> item in bag.Items)
        {
            pairs[index] = new PSDBSimplePair();
            pairs[index].Key = ValueConverter.ToStringOrEmpty(item.Key);
            if (!(item.Value == DBNull.Value)) pairs[index].Value = ValueConverter.ToStringOrEmpty(item.Value);
            index++;
        }

        return pairs;
    }

    public static PropertyBag FromPairArray(PSDBSimplePair[] pairs, bool reserved)
    {
        long i = 0;
        PropertyBag bag = new PropertyBag();
        // Equivalent to i < pairs.Length, so an empty array returns an empty bag.
        for (i = 0; !(i > pairs.Length - 1); i++)
        {
            if (pairs[i].Key == StringTable.GetString(-1790399170) || pairs[i].Key == StringTable.GetString(-1790400100))
            {
                // This writes back into the caller's array. A value shorter than 2 characters
                // becomes empty and is skipped below, so "5" is dropped. Longer values go through
                // DateTime.Parse, which throws on unparseable text, and are reformatted in the
                // current culture.
                if (pairs[i].Value == null || pairs[i].Value.Length < 2)
                {
                    pairs[i].Value = string.Empty;
                }
                else
                {
                    pairs[i].Value = DateTime.Parse(pairs[i].Value).ToString();
                }
            }

            if (!(pairs[i].Key == StringTable.GetString(-1790399170) || pairs[i].Key == StringTable.GetString(-1790400100)) || !string.IsNullOrEmpty(pairs[i].Value))
                bag.Put(pairs[i].Key, pairs[i].Value);
        }

        return bag;
    }
}
