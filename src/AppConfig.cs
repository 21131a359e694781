using System.IO;
using System.Text.Json;

public static partial class AppConfig
{
    /// <summary>
    /// The path is built once when the type is first used; a later change to the folder from Get is
    /// not picked up.
    /// </summary>
    private static readonly string configFilePath = Path.Combine(DataFolder.Get(), StringDecoder.bcq(-1572211753));

    private static readonly object syncRoot = new object();

    /// <summary>
    /// The stored prompt state; a new one when none is stored or the file cannot be read.
    /// </summary>
    public static PromptState LoadPromptState()
    {
        lock (syncRoot)
        {
            try
            {
                if (File.Exists(configFilePath))
                    return JsonSerializer.Deserialize<PromptState>(File.ReadAllText(configFilePath)) ?? new PromptState();
            }
            catch (JsonException)
            {
            }
            return new PromptState();
        }
    }

    public static void SavePromptState(PromptState state)
    {
        lock (syncRoot)
        {
            File.WriteAllText(configFilePath, JsonSerializer.Serialize(state));
        }
    }
}
