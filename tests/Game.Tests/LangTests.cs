/*
 * Checks how Lang.Get picks a language object. Once OyunailkGirismi is saved, a saved Dilimiz code
 * from 1 to 4 gives English, Russian, Turkish or Spanish; otherwise it follows
 * Application.systemLanguage.
 */
using UnityEngine;
using Xunit;

public class LangTests : GameTest
{
    [Theory]
    [InlineData(1, typeof(LangEN))]
    [InlineData(2, typeof(LangRU))]
    [InlineData(3, typeof(LangTR))]
    [InlineData(4, typeof(LangSP))]
    public void Lang_Get_picks_the_saved_language(int code, System.Type expected)
    {
        EncryptedPlayerPrefs.SetInt("OyunailkGirismi", 1);
        EncryptedPlayerPrefs.SetInt("Dilimiz", code);
        Assert.IsType(expected, Lang.Get);
    }

    [Fact]
    public void Lang_Get_follows_the_device_language_on_the_first_entry()
    {
        Application.systemLanguage = SystemLanguage.Spanish;
        Assert.IsType<LangSP>(Lang.Get);
        Assert.IsType<LangSP>(Lang.Get);
        EncryptedPlayerPrefs.SetInt("OyunailkGirismi", 1);
        Assert.IsType<LangSP>(Lang.Get);
    }

    [Fact]
    public void Lang_Get_falls_back_on_the_device_language_and_saves_it()
    {
        Application.systemLanguage = SystemLanguage.Russian;
        EncryptedPlayerPrefs.SetInt("OyunailkGirismi", 1);
        Assert.IsType<LangRU>(Lang.Get);
        // Russian is saved as code 2, the same code the saved-language test maps to LangRU.
        Assert.Equal(2, EncryptedPlayerPrefs.GetInt("Dilimiz"));
    }
}
