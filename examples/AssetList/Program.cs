// Reads a FilePropertiesRemote list from the JSON file named on the command line, prints one
// line per entry and writes the list back as JSON.
using System;
using System.IO;
using System.Text.Json;
using Prinonix;
using Prinonix.Shared.ClassStruct;

if (args.Length != 1)
{
    Console.Error.WriteLine("usage: AssetList <file-list.json>");
    return 2;
}

try
{
    FilePropertiesRemote[] files = JsonSerializer.Deserialize(File.ReadAllText(args[0]), CoreLibraryJsonContext.Default.FilePropertiesRemoteArray);
    foreach (FilePropertiesRemote file in files)
    {
        Console.WriteLine($"{file.N}\t{file.FT}\t{file.S} bytes\tCRC {file.CRC}");
    }

    Console.WriteLine(JsonSerializer.Serialize(files, CoreLibraryJsonContext.Default.FilePropertiesRemoteArray));
    return 0;
}
catch (JsonException e)
{
    Console.Error.WriteLine($"JsonException: {e.Message}");
    return 1;
}
