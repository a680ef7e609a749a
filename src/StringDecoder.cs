/// <summary>
/// The panels pass their strings through here. Both methods hand the string back as it was given.
/// </summary>
internal static class StringDecoder
{
	public static string Decode(string text)
	{
		return text;
	}

	public static string a(string text)
	{
		return text;
	}
}
