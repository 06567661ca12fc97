using System.Text;
using DP3800.Properties;
using Xunit;

/// <summary>
/// The language tables every window reads its texts from, and the password cipher of the radio
/// sessions and files.
/// </summary>
public class LanguageAndCipherTests
{
	[Fact]
	public void TheSavedLanguagePicksItsFileAndUntranslatedEntriesShowTheirKey()
	{
		string saved = Settings.Default.Language;
		try
		{
			Settings.Default.Language = "en-us";
			LanguageManager.SelectLanguage();
			Assert.Equal("English", RadioModelCatalog.LookupTable["Simplified Chinese"]);
			string key = StringResolver.GetString(1686957146);
			Assert.Equal(key, CodeplugBuilder.ListItemNames[key]);
			Assert.Same(RadioModelCatalog.LookupTable, CodeplugHelpers.LocalizedStrings);

			Settings.Default.Language = "zh-cn";
			LanguageManager.SelectLanguage();
			Assert.Equal("Simplified Chinese", RadioModelCatalog.LookupTable["Simplified Chinese"]);
		}
		finally
		{
			Settings.Default.Language = saved;
			LanguageManager.SelectLanguage();
		}
	}

	[Fact]
	public void APasswordKeyDecryptsWhatItEncryptedAndAnotherDoesNot()
	{
		CryptoProvider.Initialize();
		byte[] plain = Encoding.ASCII.GetBytes("channel table");
		CryptoProvider.SetAesKeyFromText("1234");
		byte[] cipher = CryptoProvider.AesEncrypt(plain);
		Assert.NotEqual(plain, cipher);
		Assert.Equal(plain, CryptoProvider.AesDecrypt(cipher));

		CryptoProvider.SetAesKeyFromText("4321");
		byte[] other = null;
		try
		{
			other = CryptoProvider.AesDecrypt(cipher);
		}
		catch (System.Security.Cryptography.CryptographicException)
		{
		}
		Assert.NotEqual(plain, other);
	}
}
