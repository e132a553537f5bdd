using System;
using System.Collections.Generic;
using System.IO;

public static class DinoBase
{
    private static Dictionary<string, string> texts;

    // One #Key=text a line, \n for a line break; a key with no text is returned as is.
    public static string GetText(string key)
    {
        if (texts == null)
        {
            texts = new Dictionary<string, string>();
            foreach (var line in File.ReadAllLines(AppContext.BaseDirectory + "Localization.txt"))
            {
                var parts = line.Split('=', 2);
                texts[parts[0]] = parts[1].Replace("\\n", "\n");
            }
        }
        return texts.TryGetValue(key, out var text) ? text : key;
    }
}
