#:project ../src/GalvoTor.csproj
#:property PublishAot=false
using System.Text.Encodings.Web;
using System.Text.Json;
using GalvoTor;

// dotnet run example/Read.cs -- KIND FILE: reads FILE as KIND (news, session, character or manifest)
// and prints what was read as indented JSON.
string json = File.ReadAllText(args[1]);
object? value = args[0] switch
{
    "news" => JsonSerializer.Deserialize<List<NewsItem>>(json),
    "session" => JsonSerializer.Deserialize<DiscordSession>(json),
    "character" => JsonSerializer.Deserialize<CharacterInfo>(json),
    "manifest" => JsonSerializer.Deserialize<Manifest>(json),
    _ => throw new ArgumentException("KIND is news, session, character or manifest")
};
Console.WriteLine(JsonSerializer.Serialize(value, new JsonSerializerOptions { WriteIndented = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }));
