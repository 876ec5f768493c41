/*
 * Declares a settings store keyed by string that holds int, float and string values, with getters
 * that optionally take a fallback value, per-key and total deletion, a presence check and Save.
 */
namespace Fidelity.UserSettings
{
    public interface ISettingsProvider
    {
        void DeleteAll();

        void DeleteKey(string key);

        float GetFloat(string key, float defaultValue);

        float GetFloat(string key);

        int GetInt(string key, int defaultValue);

        int GetInt(string key);

        string GetString(string key, string defaultValue);

        string GetString(string key);

        bool HasKey(string key);

        void Save();

        void SetFloat(string key, float value);

        void SetInt(string key, int value);

        void SetString(string key, string value);
    }
}
