/*
 * Gives settings code a static entry point shaped like Unity's PlayerPrefs that forwards every
 * call to whatever ISettingsProvider is stored in the provider field. The static constructor fills
 * that field with a PlayerPrefsProvider, so Unity's own storage is used unless other code assigns
 * a different provider.
 */
namespace Fidelity.UserSettings
{
    public static class PlayerPrefs
    {
        /// <summary>
        /// Each method reads this field at call time, so reassigning it sends all later calls to
        /// the new provider; assigning null makes later calls throw NullReferenceException.
        /// </summary>
        public static ISettingsProvider provider;

        /// <summary>
        /// Runs before any member of the class is first used, so the field is already set before
        /// the first call.
        /// </summary>
        static PlayerPrefs()
        {
            provider = new PlayerPrefsProvider();
        }

        // Keep Unity's API.
        public static void DeleteAll()
        {
            provider.DeleteAll();
        }

        public static void DeleteKey(string key)
        {
            provider.DeleteKey(key);
        }

        public static float GetFloat(string key, float defaultValue)
        {
            return provider.GetFloat(key, defaultValue);
        }

        /// <summary>
        /// The value returned for a missing key is whatever the provider chooses, since no default
        /// is passed.
        /// </summary>
        public static float GetFloat(string key)
        {
            return provider.GetFloat(key);
        }

        public static int GetInt(string key, int defaultValue)
        {
            return provider.GetInt(key, defaultValue);
        }

        public static int GetInt(string key)
        {
            return provider.GetInt(key);
        }

        public static string GetString(string key, string defaultValue)
        {
            return provider.GetString(key, defaultValue);
        }

        public static string GetString(string key)
        {
            return provider.GetString(key);
        }

        public static bool HasKey(string key)
        {
            return provider.HasKey(key);
        }

        /// <summary>
        /// Whether earlier Set calls persist before this call depends on the current provider.
        /// </summary>
        public static void Save()
        {
            provider.Save();
        }

        public static void SetFloat(string key, float value)
        {
            provider.SetFloat(key, value);
        }

        public static void SetInt(string key, int value)
        {
            provider.SetInt(key, value);
        }

        public static void SetString(string key, string value)
        {
            provider.SetString(key, value);
        }
    }
}
