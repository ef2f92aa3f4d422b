/*
 * Holds one news entry read from JSON; each field has a default, so a key missing from the JSON
 * leaves that value instead of null.
 */
using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace GalvoTor
{
    public class NewsItem
    {
        [JsonPropertyName("title")]
        public string title { get; set; } = "";

        [JsonPropertyName("date")]
        public string date { get; set; } = "";

        [JsonPropertyName("content")]
        public string content { get; set; } = "";

        /// <summary>
        /// A missing "tag" key keeps "INFO".
        /// </summary>
        [JsonPropertyName("tag")]
        public string tag { get; set; } = "INFO";
    }
}
