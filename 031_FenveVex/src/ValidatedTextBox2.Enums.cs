public partial class ValidatedTextBox2
{
	/// <summary>
	/// What the box accepts; IsValid checks the text by it. The other names are the ones callers
	/// use for the same kinds.
	/// </summary>
	public enum InputKind
	{
		Text,
		Date,
		Decimal,
		Int32,
		UInt16,
		UInt32,
		UInt64,
		Email,
		GoogleAccount,
		Numeric,
		Phone,
		Any = Text, String = Text, Textual = Text, Teks = Text, Обычный = Text, все = Text, Нет = Text,
		None = Text, Default = Text, Name = Text, Code = Text, Imei = Text, CheckIllegalT = Text,
		qvf = Text, phn = Text,
		Double = Decimal, Денежный = Decimal,
		Integer = Int32,
		IpAddress = Numeric
	}

	/// <summary>
	/// When the input-language label shows: always, or (Auto) only while CapsLockOn is set.
	/// </summary>
	public enum EditMode
	{
		Auto,
		Always
	}
}
