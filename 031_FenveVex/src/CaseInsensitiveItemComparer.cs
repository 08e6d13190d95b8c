/*
 * Orders JobSettings objects by GroupId, ignoring case, for non-generic sorting.
 */
using System.Collections;

public sealed class CaseInsensitiveItemComparer : IComparer
{
    int IComparer.Compare(object x, object y)
    {
        return new CaseInsensitiveComparer().Compare(((JobSettings)x).GroupId, ((JobSettings)y).GroupId);
    }
}
