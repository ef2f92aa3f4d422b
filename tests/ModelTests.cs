/*
 * xUnit tests that deserialize small JSON literals with System.Text.Json into the GalvoTor model
 * types and check the resulting values. Each test stands alone with no shared state, and several
 * compare value tuples so that one assertion checks several fields at once.
 */
using System.Collections.Generic;
using System.Text.Json;
using GalvoTor;
using Xunit;

namespace GalvoTor.Tests
{
    public class ModelTests
    {
        [Fact]
        public void NewsReadsPostsAndKeepsDefaultsForMissingKeys()
        {
            var news = JsonSerializer.Deserialize<List<NewsItem>>(
                "[{\"title\":\"Patch\",\"date\":\"2026-12-01\",\"content\":\"Map\",\"tag\":\"UPDATE\"},{\"title\":\"Hi\"}]");

            Assert.Equal(("Patch", "2026-12-01", "Map", "UPDATE"), (news[0].title, news[0].date, news[0].content, news[0].tag));
            // The second post gives only a title, so the test expects empty date and content and
            // the tag "INFO".
            Assert.Equal(("Hi", "", "", "INFO"), (news[1].title, news[1].date, news[1].content, news[1].tag));
        }

        [Fact]
        public void SessionReadsKeysNamedLikeItsProperties()
        {
            // The JSON keys are written exactly like the lowercase snake-case properties.
            var session = JsonSerializer.Deserialize<DiscordSession>(
                "{\"discord_id\":\"42\",\"discord_username\":\"alice\",\"discord_avatar\":\"abc\"}");

            Assert.Equal(("42", "alice", "abc"), (session.discord_id, session.discord_username, session.discord_avatar));
        }

        [Fact]
        public void CharacterGivesDisplayNameAndDeptIcon()
        {
            var character = JsonSerializer.Deserialize<CharacterInfo>(
                "{\"id\":7,\"firstname\":\"Claire\",\"lastname\":\"Durand\",\"department\":\"securite\"}");

            Assert.Equal(7, character.Id);
            Assert.Equal("Claire Durand", character.DisplayName);
            Assert.Equal("🔴", character.DeptIcon);
        }

        [Fact]
        public void CharacterWithoutFirstnameOrKnownDepartmentGetsLeadingSpaceAndPersonIcon()
        {
            var character = JsonSerializer.Deserialize<CharacterInfo>("{\"lastname\":\"Durand\"}");

            // With firstname absent, the test expects the separating space to remain in front of
            // the last name.
            Assert.Equal(" Durand", character.DisplayName);
            Assert.Equal("👤", character.DeptIcon);
            // A department other than the one mapped above, here "Medical", is expected to fall
            // back to the person icon.
            Assert.Equal("👤", new CharacterInfo { Department = "Medical" }.DeptIcon);
        }

        [Fact]
        public void ManifestFillsPresentListsAndLeavesAbsentOnesNull()
        {
            var manifest = JsonSerializer.Deserialize<Manifest>(
                "{\"mods\":[{\"name\":\"core.jar\",\"url\":\"u1\"}],\"config_konkrete\":[{\"path\":\"config/k.txt\",\"url\":\"u2\"}]}");

            Assert.Equal(("core.jar", "u1"), (manifest.Mods[0].Name, manifest.Mods[0].Url));
            Assert.Equal(("config/k.txt", "u2"), (manifest.ConfigKonkrete[0].Path, manifest.ConfigKonkrete[0].Url));
            // A list whose key is absent from the JSON is expected to stay null, not become empty.
            Assert.Null(manifest.Shaderpacks);
        }
    }
}
