using Xunit;

namespace TagMagic.Tests
{
	public class TranslitTests
	{
		private static string raw(params int[] values)
		{
			char[] chars = new char[values.Length];
			for (int i = 0; i < values.Length; i++)
			{
				chars[i] = (char)values[i];
			}
			return new string(chars);
		}

		[Fact]
		public void TablesFollowOneSchemeAndDropHardAndSoftSigns()
		{
			Assert.Equal("Yeg 6uka obyem, abc-1", Translit.TranslitRuString("Ёж Щука объём, abc-1"));
			Assert.Equal("Galiciya Ii", Translit.TranslitRuString("Ґаліція Іі"));
			// Ё ё in CP866, then Ъ ь dropped, then я Я.
			Assert.Equal("Yeyeya" + "Ya", Translit.Translit866String(raw(240, 241, 154, 236, 239, 159)));
			// Ю, я, Я in KOI8, with ъ and Ь dropped.
			Assert.Equal("YUyaYA a", Translit.TranslitKOI8UString(raw(224, 209, 223, 248, 241, ' ', 193)));
			// ы Ы, then the KOI8-U letters є і ї ґ Є І Ї Ґ, then ё Ё.
			Assert.Equal("yY" + "eiigEIIG" + "yeYE", Translit.TranslitKOI8UString(raw(217, 249, 164, 166, 167, 173, 180, 182, 183, 189, 163, 179)));
		}
	}
}
