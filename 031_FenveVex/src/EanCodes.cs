/*
 * Validates and generates EAN-style numeric codes. IsValidCode checks length and digits, then
 * recomputes the final digit with ComputeCheckDigit. The generators join a prefix and a nine-digit
 * zero-padded number, then append the digit from the same routine. Existing tags are read as the
 * nine characters after their first three.
 */
using System;

public static class EanCodes
{
    /// <summary>
    /// Kiểm tra mã sản phẩm có đúng theo chuẩn EAN quy định hay không
    /// </summary>
    /// <param name="tag">Mã sản phẩm cần kiểm tra</param>
    public static bool IsValidCode(string tag)
    {
        if (tag == string.Empty) return false;
        if ((tag.Length != 8) && (tag.Length != 13)) return false;
        if (!StringUtils.ContainsOnlyChars(tag, "^[\\d]+$")) return false;

        // Recomputed from all but the last character; the result is 0 to 9, so the last-character
        // comparison below is a single-digit match.
        var lastDigit = ComputeCheckDigit(tag.Substring(0, tag.Length - 1));

        return (tag.Substring(tag.Length - 1, 1) == lastDigit.ToString().Substring(lastDigit.ToString().Length - 1, 1).ToString());
    }

    /// <summary>
    /// Kiểm tra mã sản phẩm có đúng theo chuẩn trong cấu hình quy định hay không
    /// </summary>
    /// <param name="tag">Mã sản phẩm cần kiểm tra</param>
    /// <param name="encodeType">Loại chuẩn đầa ra kiểm tra</param>
    public static bool IsValidCodeOfType(string tag, string encodeType)
    {
        if (tag == string.Empty || encodeType == string.Empty) return false;
        // The first configured type requires 8 characters, the second 13; any other type returns
        // false.
        if (encodeType == StringTable.GetString(-1789997012) && tag.Length != 8) return false;
        if (encodeType == StringTable.GetString(-1789997000) && tag.Length != 13) return false;

        if (encodeType == StringTable.GetString(-1789997012) || encodeType == StringTable.GetString(-1789997000)) // Cấu hình EAN 8 hay EAN 13
            return IsValidCode(tag);

        return false;
    }

    /// <summary>
    /// Digits counted from the right alternate weight 3 and 1, starting with 3; the result tops the
    /// sum up to a multiple of ten, with 0 when it already is one. Example "9638507":
    /// 3*(7+5+3+9)=72 plus 0+8+6 gives 86, so 4.
    /// </summary>
    public static int ComputeCheckDigit(string tagnumWithoutChecksum)
    {
        int eveneDigitSum = 0;
        int oddeDigitSum = 0;

        for (var i = tagnumWithoutChecksum.Length; i > 0; i -= 2)
            oddeDigitSum += Convert.ToInt32(tagnumWithoutChecksum.Substring(i - 1, 1));

        for (var i = tagnumWithoutChecksum.Length - 1; i > 0; i -= 2)
            eveneDigitSum += Convert.ToInt32(tagnumWithoutChecksum.Substring(i - 1, 1));

        var temp = oddeDigitSum * 3 + eveneDigitSum;

        var temp2 = temp.ToString();

        var checkSum = 10 - Convert.ToInt32(temp2.Substring(temp2.Length - 1, 1));

        return checkSum < 10 ? checkSum : 0;
    }

    public static string CreateCode(string pre, string lastDigit)
    {
        // Only integer text from 1 to 999,999,999 is used; otherwise an empty string is returned.
        // Example: "893" and "42" give 893000000042, check digit 2, so 8930000000422.
        if (StringUtils.IsIntegerText(lastDigit))
            if ((Convert.ToInt32(lastDigit) > 0) && (Convert.ToInt32(lastDigit) <= Math.Pow(10, 9) - 1))
            {
                if (lastDigit.Length > 9) lastDigit = lastDigit.Substring(0, 9);
                lastDigit = pre + lastDigit.PadLeft(9, '0');

                return lastDigit + ComputeCheckDigit(lastDigit).ToString();
            }

        return string.Empty;
    }

    public static string NextSequentialCode(string pre, ref string[] arrTags)
    {
        int[] arrTagsInt = new int[arrTags.Length];

        for (var i = 0; i < arrTags.Length; i++)
            arrTagsInt[i] = ValueConverter.ToInt32(arrTags[i].Substring(3, 9), 0);

        Array.Sort(arrTagsInt);

        var secondTagLastDigit = -1;
        var foundGap = false;

        // Zeros and repeats are skipped; the first value more than one above its predecessor
        // yields the missing number. Example: 1,2,4 give 3; 1,2,3 give 4; 5,6 give 7, as numbers
        // below the smallest are not filled.
        for (var i = 0; i < arrTagsInt.Length; i++)
            if ((arrTagsInt[i] == secondTagLastDigit) || (arrTagsInt[i] == 0)) continue;
            else
            {
                if ((secondTagLastDigit != -1) && (arrTagsInt[i] - secondTagLastDigit > 1))
                {
                    secondTagLastDigit++;
                    foundGap = true;
                    break;
                }
                secondTagLastDigit = arrTagsInt[i];
            }

        // With no non-zero numbers the result is the tag count plus one.
        if (secondTagLastDigit == -1) secondTagLastDigit = arrTagsInt.Length + 1;
        else if (!foundGap) secondTagLastDigit++;

        string tagTemp = pre + secondTagLastDigit.ToString().PadLeft(9, '0');

        return tagTemp + ComputeCheckDigit(tagTemp).ToString();
    }

    public static string RandomUniqueCode(string pre, ref string[] arrTags)
    {
        int[] arrTagsInt = new int[arrTags.Length];

        for (var i = 0; i < arrTags.Length; i++)
            arrTagsInt[i] = ValueConverter.ToInt32(arrTags[i].Substring(3, 9), 0);

        var rand = new Random();
        int num;
        do
        {
            // Rounding NextDouble's [0,1) range this way spans 1 to 999,999,999; drawing repeats
            // while the number matches an existing tag.
            num = (int)Math.Round(rand.NextDouble() * 999999998 + 1, 0);
        } while (Array.IndexOf(arrTagsInt, num) > -1);

        string random = pre + num.ToString().PadLeft(9, '0');
        random += ComputeCheckDigit(random).ToString();
        return random;
    }

    public static string RandomCode(string pre)
    {
        Random rand = new Random();
        double random = rand.NextDouble();
        double myRandomNo = Math.Round(random * 999999998 + 1, 0);
        string myRandom = myRandomNo.ToString();
        myRandom = pre + myRandom.PadLeft(9, '0');
        myRandom += ComputeCheckDigit(myRandom).ToString();
        return myRandom;
    }
}
