// Replacement for SaveGameFree (BayatGames.SaveGameFree), written from the game scripts' calls; not
// its code. Each value is kept as JSON in a file of its own, named after its key, in the folder that
// the setting SAVEGAME_DIR names ("saves" in the current folder when it is not set).
using System;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace BayatGames.SaveGameFree
{
    public static class SaveGame
    {
        static readonly JsonSerializerOptions options = new JsonSerializerOptions
        {
            IncludeFields = true,
            NumberHandling = JsonNumberHandling.AllowNamedFloatingPointLiterals
        };

        static string PathOf(string identifier)
        {
            var folder = Environment.GetEnvironmentVariable("SAVEGAME_DIR");
            return Path.Combine(string.IsNullOrEmpty(folder) ? "saves" : folder, identifier + ".json");
        }

        public static void Save<T>(string identifier, T obj)
        {
            var file = PathOf(identifier);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, JsonSerializer.Serialize(obj, options));
        }

        public static T Load<T>(string identifier) => Load(identifier, default(T));

        /// <summary>A key never saved, or a file that does not read as a T, gives the default.</summary>
        public static T Load<T>(string identifier, T defaultValue)
        {
            var file = PathOf(identifier);
            if (!File.Exists(file)) return defaultValue;
            try
            {
                return JsonSerializer.Deserialize<T>(File.ReadAllText(file), options);
            }
            catch (JsonException)
            {
                return defaultValue;
            }
        }

        /// <summary>Values are kept unencoded here, so encode changes nothing.</summary>
        public static T Load<T>(string identifier, T defaultValue, bool encode) => Load(identifier, defaultValue);
    }
}
