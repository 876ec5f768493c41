/*
 * Implements ISettingsProvider by passing each call, with its arguments unchanged, to Unity's
 * built-in UnityEngine.PlayerPrefs store. The members are explicit interface implementations, so
 * they can only be called through an ISettingsProvider reference, such as the provider field of
 * the static PlayerPrefs class, and not through a variable typed as PlayerPrefsProvider.
 */
namespace Fidelity.UserSettings
{
    public class PlayerPrefsProvider : ISettingsProvider
    {
        void ISettingsProvider.DeleteAll()
        {
            // The fully qualified name is needed because this namespace declares its own
            // PlayerPrefs class, and an unqualified PlayerPrefs here would resolve to it, sending
            // calls back through the provider field into this class again.
            UnityEngine.PlayerPrefs.DeleteAll();
        }

        void ISettingsProvider.DeleteKey(string key)
        {
            UnityEngine.PlayerPrefs.DeleteKey(key);
        }

        float ISettingsProvider.GetFloat(string key, float defaultValue)
        {
            return UnityEngine.PlayerPrefs.GetFloat(key, defaultValue);
        }

        float ISettingsProvider.GetFloat(string key)
        {
            // Unity returns 0 for a missing key when no default is given.
            return UnityEngine.PlayerPrefs.GetFloat(key);
        }

        int ISettingsProvider.GetInt(string key, int defaultValue)
        {
            return UnityEngine.PlayerPrefs.GetInt(key, defaultValue);
        }

        int ISettingsProvider.GetInt(string key)
        {
            return UnityEngine.PlayerPrefs.GetInt(key);
        }

        string ISettingsProvider.GetString(string key, string defaultValue)
        {
            return UnityEngine.PlayerPrefs.GetString(key, defaultValue);
        }

        string ISettingsProvider.GetString(string key)
        {
            return UnityEngine.PlayerPrefs.GetString(key);
        }

        bool ISettingsProvider.HasKey(string key)
        {
            return UnityEngine.PlayerPrefs.HasKey(key);
        }

        void ISettingsProvider.Save()
        {
            // Writes modified preferences to disk, as Unity also does when the application quits.
            UnityEngine.PlayerPrefs.Save();
        }

        void ISettingsProvider.SetFloat(string key, float value)
        {
            UnityEngine.PlayerPrefs.SetFloat(key, value);
        }

        void ISettingsProvider.SetInt(string key, int value)
        {
            UnityEngine.PlayerPrefs.SetInt(key, value);
        }

        void ISettingsProvider.SetString(string key, string value)
        {
            UnityEngine.PlayerPrefs.SetString(key, value);
        }
    }
}
