// Stand-in for the EncryptedPlayerPrefs plug-in: the same calls, kept through PlayerPrefs (without
// encryption) so that PlayerPrefs.DeleteAll clears them too. As with the plug-in, its keys are
// apart from plain PlayerPrefs keys of the same name (here by a prefix).
using UnityEngine;

public static class EncryptedPlayerPrefs
{
    const string Prefix = "encrypted:";
    public static int GetInt(string key) { return PlayerPrefs.GetInt(Prefix + key); }
    public static void SetInt(string key, int value) { PlayerPrefs.SetInt(Prefix + key, value); }
    public static float GetFloat(string key) { return PlayerPrefs.GetFloat(Prefix + key); }
    public static void SetFloat(string key, float value) { PlayerPrefs.SetFloat(Prefix + key, value); }
    public static string GetString(string key) { return PlayerPrefs.GetString(Prefix + key); }
    public static void SetString(string key, string value) { PlayerPrefs.SetString(Prefix + key, value); }
}
