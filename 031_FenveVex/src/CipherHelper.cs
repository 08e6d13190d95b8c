internal static class CipherHelper
{
	/// <summary>
	/// Scrambles DT in place and returns the same array. BEG must hold at least 3 bytes.
	/// </summary>
	public static byte[] Transform(byte[] BEG, byte[] DT)
	{
		byte arr = BEG[1];
		int DTL = DT.Length;
		// "+" binds tighter than "^", so this is (DTL + 11) ^ (arr + 7), cut to a byte. The data
		// length therefore changes the output.
		byte arr1 = (byte)(DTL + 11 ^ arr + 7);
		uint rr = (BEG[0] | ((uint)BEG[2] << 8)) + ((uint)arr1 << 3);  // Initial number
		ushort obr = 0;  // Result
		for (int i1 = 0; i1 < DTL; i1++)
		{
			// One generator step yields 16 bits, which serve two bytes: the low byte on even
			// positions and the high byte on odd ones.
			if ((i1 & 1) == 0)
			{
				// These are the well-known C runtime rand() constants. The uint arithmetic wraps
				// modulo 2^32.
				rr = rr * 214013u + 2531011u;
				obr = (ushort)(rr >> 16);
			}
			byte of = (byte)obr;
			obr >>= 8;
			byte bt = DT[i1];
			DT[i1] = (byte)(bt ^ arr ^ arr1 + 3 ^ of);
			// Chains on the unscrambled input byte, so each output byte depends on the byte before
			// it.
			arr1 = bt;
		}
		return DT;
	}
}
