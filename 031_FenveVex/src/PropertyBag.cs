/*
 * Holds named values in a dictionary whose keys ignore case, so Get("Id") and Get("ID") read the
 * same entry. Readers get null for missing names, and writers overwrite existing ones.
 */
using System;
using System.Collections.Generic;

[System.Reflection.DefaultMember("Item")]
public sealed class PropertyBag
{
    public Dictionary<string, object> Items = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
    public PropertyBag()
    {
    }


    /// <summary>
    /// Количество переменных.
    /// </summary>
    public int Count()
    {
        return Items.Count;
    }

    /// <summary>
    /// Очистка.
    /// </summary>
    public void Clear()
    {
        Items.Clear();
    }


    /// <summary>
    /// Читает переменную.
    /// </summary>
    public object Get(string name)
    {
        object value = null;
        Items.TryGetValue(name, out value);
        return value;
    }


    /// <summary>
    /// Устанавливает значение переменной.
    /// </summary>
    public void Set(string name, object value)
    {
        Items[name] = value;
    }


    public PropertyBag Clone()
    {
        var copy = new PropertyBag();
        copy.CopyFrom(this);
        return copy;
    }


    public void Put(string name, object value)
    {
        Items[name] = value;
    }


    public void AddPair(KeyValuePair<string, object> pair)
    {
        Items[pair.Key] = pair.Value;
    }


    public void CopyFrom(PropertyBag source)
    {
        if (source == null) return;
        // Copies entries over existing ones and keeps names the source lacks. Values are shared
        // references, so Clone is shallow.
        foreach (var pair in source.Items) Items[pair.Key] = pair.Value;
    }


    public object TryGet(string name)
    {
        object value = null;
        var found = Items.TryGetValue(name, out value);
        return found ? value : null;
    }


    public void Remove(string name)
    {
        Items.Remove(name);
    }


    public void Rename(string oldName, string newName)
    {
        // Throws KeyNotFoundException if oldName is absent. Renaming to a different casing of the
        // same name stores the new casing.
        object value = Items[oldName];
        Items.Remove(oldName);
        Items[newName] = value;
    }


    /// <summary>
    /// Вносит переменные из списка, разделённого запятыми.
    /// </summary>
    public void ParseAssignments(string text)
    {
        // For example, "a=1,b=2" yields a="1" and b="2". Parts without '=' are skipped, "a=1=2"
        // keeps only "1", and names are not trimmed, so ", b=2" stores " b". Null text throws
        // NullReferenceException.
        string[] parts = text.Split(new[] {','});
        foreach (var part in parts)
        {
            string[] assignment = part.Split('=');
            if (assignment.Length < 2) continue;
            Put(assignment[0], assignment[1]);
        }
    }
    public bool ContainsKey(string name) => Items.ContainsKey(name);
}
