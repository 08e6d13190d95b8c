/// <summary>
/// Key value that is equal only when Number and Suffix both match by ordinal comparison; the hash
/// joins their text, so equal keys hash alike.
/// </summary>
public struct RecordKey
{
	public long Number;
	public string Suffix;

	public override bool Equals(object obj)
	{
		if(!(obj is RecordKey)) return false;
		var other = ( RecordKey )obj;
		if (this.Number != other.Number) return false;
		if (!string.Equals (Suffix, other.Suffix))
		{
			return false;
		}
		return true;
	}

	public override int GetHashCode()
	{
		return (this.Number.ToString () + this.Suffix) .GetHashCode ();;
	}
}
