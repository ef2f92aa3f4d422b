/*
 * Plain data shapes that System.Text.Json fills from JSON: a Discord session, a character record
 * with derived display text, and a manifest made of lists of name/URL and path/URL entries.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace GalvoTor
{
    /// <summary>
    /// Has no JsonPropertyName attributes, so with default serializer options the JSON keys must
    /// match these property names as written, and missing keys leave null.
    /// </summary>
    public class DiscordSession
    {
        public string discord_id { get; set; }

        public string discord_username { get; set; }

        public string discord_avatar { get; set; }
    }

    public class CharacterInfo
    {
        [JsonPropertyName("id")]
        public int Id { get; set; }

        /// <summary>
        /// Always joins with one space, even when a part is empty; both names empty gives " ".
        /// </summary>
        public string DisplayName => Firstname + " " + Lastname;

        /// <summary>
        /// Any department not listed, including the empty default, gets the generic person icon;
        /// the medical entry appends U+FE0F to ask for emoji rendering.
        /// </summary>
        public string DeptIcon => Department switch
        {
            "securite" => "🔴",
            "medical" => "⚕\uFE0F",
            "scientifique" => "🔬",
            "administratif" => "📋",
            "insurrection" => "⚡",
            "classe_d" => "🟠",
            _ => "👤"
        };

        [JsonPropertyName("department")]
        public string Department { get; set; } = "";

        [JsonPropertyName("department_label")]
        public string DepartmentLabel { get; set; } = "";

        [JsonPropertyName("lastname")]
        public string Lastname { get; set; } = "";

        [JsonPropertyName("firstname")]
        public string Firstname { get; set; } = "";

        [JsonPropertyName("gender")]
        public string Gender { get; set; } = "";

        [JsonPropertyName("status")]
        public string Status { get; set; } = "";
    }

    /// <summary>
    /// The lists have no initializer, so a section absent from the JSON stays null rather than
    /// empty.
    /// </summary>
    public class Manifest
    {
        [JsonPropertyName("mods")]
        public List<ModEntry> Mods { get; set; }

        [JsonPropertyName("shaderpacks")]
        public List<ModEntry> Shaderpacks { get; set; }

        [JsonPropertyName("resourcepacks")]
        public List<ModEntry> Resourcepacks { get; set; }

        [JsonPropertyName("config_fancymenu")]
        public List<FileEntry> ConfigFancymenu { get; set; }

        [JsonPropertyName("config_konkrete")]
        public List<FileEntry> ConfigKonkrete { get; set; }

        [JsonPropertyName("fancymenu_data")]
        public List<FileEntry> FancymenuData { get; set; }

        [JsonPropertyName("fancymenu_setups")]
        public List<FileEntry> FancymenuSetups { get; set; }
    }

    public class ModEntry
    {
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        [JsonPropertyName("url")]
        public string Url { get; set; } = "";
    }

    public class FileEntry
    {
        [JsonPropertyName("path")]
        public string Path { get; set; } = "";

        [JsonPropertyName("url")]
        public string Url { get; set; } = "";
    }
}
