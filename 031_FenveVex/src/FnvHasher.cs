/// <summary>
/// Hashes a string FNV-1a style, one whole UTF-16 char per step; a null string hashes to 0.
/// </summary>
internal sealed class FnvHasher
{
	internal static uint ComputeHash(string s)
	{
		uint hash = 0u;
		if (s != null)
		{
			hash = 2166136261u;
			for (int i = 0; i < s.Length; i++)
				hash = ((uint)s[i] ^ hash) * 16777619u;
		}
		return hash;
	}
}
