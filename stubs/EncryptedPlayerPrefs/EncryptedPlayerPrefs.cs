// Stand-in for the EncryptedPlayerPrefs plug-in: the same calls, kept through PlayerPrefs (without
// encryption) so that PlayerPrefs.DeleteAll clears them too.
using UnityEngine;

public static class EncryptedPlayerPrefs
{
    public static int GetInt(string key) { return PlayerPrefs.GetInt(key); }
    public static void SetInt(string key, int value) { PlayerPrefs.SetInt(key, value); }
    public static float GetFloat(string key) { return PlayerPrefs.GetFloat(key); }
    public static void SetFloat(string key, float value) { PlayerPrefs.SetFloat(key, value); }
    public static string GetString(string key) { return PlayerPrefs.GetString(key); }
    public static void SetString(string key, string value) { PlayerPrefs.SetString(key, value); }
}
