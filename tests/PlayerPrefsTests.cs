/*
 * Tests the static PlayerPrefs facade, first against a real PlayerPrefsProvider for reading,
 * deleting and saving, then against an NSubstitute mock to check that calls reach whatever
 * provider is assigned.
 */
using System.IO;
using Fidelity.UserSettings;
using NSubstitute;
using Xunit;

public class PlayerPrefsTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so this resets the shared static provider, which
    /// a mock may have replaced, and clears keys left by earlier tests.
    /// </summary>
    public PlayerPrefsTests()
    {
        PlayerPrefs.provider = new PlayerPrefsProvider();
        PlayerPrefs.DeleteAll();
    }

    [Fact]
    public void ReadsBackWhatIsSet()
    {
        PlayerPrefs.SetInt("i", 3);
        PlayerPrefs.SetFloat("f", 1.5f);
        PlayerPrefs.SetString("s", "text");
        Assert.Equal(3, PlayerPrefs.GetInt("i"));
        Assert.Equal(1.5f, PlayerPrefs.GetFloat("f"));
        Assert.Equal("text", PlayerPrefs.GetString("s"));
        Assert.Equal(7, PlayerPrefs.GetInt("missing", 7));
    }

    [Fact]
    public void DeletesKeys()
    {
        PlayerPrefs.SetInt("a", 1);
        PlayerPrefs.SetInt("b", 2);
        PlayerPrefs.DeleteKey("a");
        Assert.False(PlayerPrefs.HasKey("a"));
        Assert.True(PlayerPrefs.HasKey("b"));
        PlayerPrefs.DeleteAll();
        Assert.False(PlayerPrefs.HasKey("b"));
    }

    [Fact]
    public void SaveWritesFile()
    {
        PlayerPrefs.SetString("saved", "value");
        PlayerPrefs.Save();
        Assert.Contains("value", File.ReadAllText("playerprefs.txt"));
    }

    [Fact]
    public void CallsGoToProvider()
    {
        var p = Substitute.For<ISettingsProvider>();
        // Only the one-argument GetInt is stubbed, so the final assertion passes only if the
        // facade forwards GetInt(key) without supplying a default; a call to GetInt(key, 0) would
        // return 0 instead of 5.
        p.GetInt("k").Returns(5);
        PlayerPrefs.provider = p;
        PlayerPrefs.SetInt("k", 1);
        p.Received().SetInt("k", 1);
        Assert.Equal(5, PlayerPrefs.GetInt("k"));
    }
}
