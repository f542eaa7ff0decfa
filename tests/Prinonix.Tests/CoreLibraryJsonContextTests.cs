/*
 * Checks the source-generated CoreLibraryJsonContext on the asset index types, serializing through
 * its typed metadata. The tests cover lists versus arrays, and computed members that are written
 * but not read. They also cover quoted numbers being accepted for CS but not for S, null members
 * left out while false and zero are kept, FileType written by name, and an object-typed member
 * written by its runtime type and read back as a JsonElement.
 */
using System.Collections.Generic;
using System.Text.Json;
using Prinonix.EncTool.Parser.AssetIndex;
using Prinonix.Shared.ClassStruct;

namespace Prinonix.Tests;

public class CoreLibraryJsonContextTests
{
    private static CoreLibraryJsonContext Context => CoreLibraryJsonContext.Default;

    [Fact]
    public void FileListsRoundTripAsArrayAndList()
    {
        // The second entry has only N and S, so its other members must stay at their defaults;
        // "BlkC":[] must give an empty collection.
        const string json = """[{"N":"a.pck","CRC":"AB12","FT":"Block","S":10,"BlkC":[]},{"N":"b.pck","S":20}]""";

        FilePropertiesRemote[] array = JsonSerializer.Deserialize(json, Context.FilePropertiesRemoteArray);
        List<FilePropertiesRemote> list = JsonSerializer.Deserialize(json, Context.ListFilePropertiesRemote);

        Assert.Equal(["a.pck", "b.pck"], [array[0].N, array[1].N]);
        Assert.Equal(FileType.Block, list[0].FT);
        Assert.Equal(20, list[1].S);
        Assert.Empty(list[0].BlkC);
        string written = JsonSerializer.Serialize(array, Context.FilePropertiesRemoteArray);
        // The trailing commas make each match exact, so for example an S of 100 would not pass as
        // 10; FT is written as a name.
        Assert.Contains("\"FT\":\"Block\",", written);
        Assert.Contains("\"S\":10,", written);
        // An array and a list of the same entries must write identical JSON.
        Assert.Equal(written, JsonSerializer.Serialize(list, Context.ListFilePropertiesRemote));
    }

    [Fact]
    public void CacheEntryWritesComputedMembersAndReadsOnlySettableOnes()
    {
        var entry = new DataPropertiesContent { BaseURL = "http://cache/", BasePath = "base", N = "data", CRC = "AB12", CS = 5 };

        string json = JsonSerializer.Serialize(entry, Context.DataPropertiesContent);
        using JsonDocument doc = JsonDocument.Parse(json);
        // ConcatN and CRCLower in the input are ignored: both are recomputed from N "x" and CRC
        // "FF" as x_FF and ff.
        DataPropertiesContent back = JsonSerializer.Deserialize("""{"N":"x","CRC":"FF","ConcatN":"ignored","CRCLower":"ignored"}""", Context.DataPropertiesContent);

        Assert.Equal("data_AB12", doc.RootElement.GetProperty("ConcatN").GetString());
        Assert.Equal("http://cache/data_ab12", doc.RootElement.GetProperty("ConcatURL").GetString());
        Assert.Equal(System.Convert.ToBase64String([0xAB, 0x12]), doc.RootElement.GetProperty("CRCArray").GetString());
        Assert.Equal("x_FF", back.ConcatN);
        Assert.Equal("ff", back.CRCLower);
    }

    [Fact]
    public void OtherServedTypesRoundTrip()
    {
        Dictionary<string, string> map = JsonSerializer.Deserialize("""{"k":"v"}""", Context.DictionaryStringString);

        Assert.Equal("v", map["k"]);
        Assert.Equal("""{"k":"v"}""", JsonSerializer.Serialize(map, Context.DictionaryStringString));
        Assert.Equal("{}", JsonSerializer.Serialize(new DataProperties(), Context.DataProperties));
        Assert.NotNull(JsonSerializer.Deserialize("{}", Context.PkgVersionProperties));
    }

    [Fact]
    public void NumberHandlingDiffersBetweenCsAndS()
    {
        // CS reads a number from a quoted string or a plain number and writes a plain number,
        // while S accepts only a plain number and throws on a string.
        Assert.Equal(1234, JsonSerializer.Deserialize("""{"CS":"1234"}""", Context.DataPropertiesContent).CS);
        Assert.Equal(1234, JsonSerializer.Deserialize("""{"CS":1234}""", Context.DataPropertiesContent).CS);
        Assert.Contains("\"CS\":1234", JsonSerializer.Serialize(new DataPropertiesContent { CS = 1234 }, Context.DataPropertiesContent));
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize("""{"S":"1234"}""", Context.FilePropertiesRemote));
    }

    [Fact]
    public void NullReferencesAreLeftOutWhileFalseAndZeroAreWritten()
    {
        using JsonDocument doc = JsonDocument.Parse(JsonSerializer.Serialize(new FilePropertiesRemote(), Context.FilePropertiesRemote));
        JsonElement root = doc.RootElement;

        // With all defaults, null members are left out but IsUsed false and S 0 are still written,
        // so only nulls are skipped and not default values.
        Assert.False(root.TryGetProperty("N", out _));
        Assert.False(root.TryGetProperty("CRCArray", out _));
        Assert.False(root.TryGetProperty("AssociatedObject", out _));
        Assert.False(root.GetProperty("IsUsed").GetBoolean());
        Assert.Equal(0, root.GetProperty("S").GetInt64());
        Assert.DoesNotContain("PatchProperty", JsonSerializer.Serialize(new DataPropertiesContent(), Context.DataPropertiesContent));
    }

    [Fact]
    public void FileTypeIsWrittenByNameAndReadByNameOrNumber()
    {
        Assert.Contains("\"FT\":\"Audio\"", JsonSerializer.Serialize(new FilePropertiesRemote { FT = FileType.Audio }, Context.FilePropertiesRemote));
        // An undefined value has no name and is written as its number.
        Assert.Contains("\"FT\":42", JsonSerializer.Serialize(new FilePropertiesRemote { FT = (FileType)42 }, Context.FilePropertiesRemote));
        // Reading matches names without regard to case and also accepts numbers, with 1 read as
        // Block.
        Assert.Equal(FileType.Audio, JsonSerializer.Deserialize("""{"FT":"audio"}""", Context.FilePropertiesRemote).FT);
        Assert.Equal(FileType.Block, JsonSerializer.Deserialize("""{"FT":1}""", Context.FilePropertiesRemote).FT);
    }

    [Fact]
    public void ObjectMemberIsWrittenByItsRuntimeType()
    {
        var file = new FilePropertiesRemote { AssociatedObject = 7L, AssociatedAssetProperty = new DataPropertiesContent { N = "n" } };

        using JsonDocument doc = JsonDocument.Parse(JsonSerializer.Serialize(file, Context.FilePropertiesRemote));
        FilePropertiesRemote back = JsonSerializer.Deserialize(doc.RootElement.GetRawText(), Context.FilePropertiesRemote);

        Assert.Equal(7, doc.RootElement.GetProperty("AssociatedObject").GetInt64());
        Assert.Equal("n", doc.RootElement.GetProperty("AssociatedAssetProperty").GetProperty("N").GetString());
        // Declared as object, AssociatedObject reads back as a JsonElement, not as the long it was
        // written from.
        Assert.IsType<JsonElement>(back.AssociatedObject);
    }
}
