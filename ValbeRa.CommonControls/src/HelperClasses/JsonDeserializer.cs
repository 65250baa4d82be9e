using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace ValbeRa.CommonControls.HelperClasses;

public class JsonDeserializer<T>
{
    public static T? DeserializeJsonFromUrl(string url)
    {
        using var client = new WebClient();
        // The body is always decoded as UTF-8, whatever charset the server reports. Download
        // errors are not caught.
        var json = client.DownloadData(url);
        var strJson = Encoding.UTF8.GetString(json);

        try
        {
            return JsonConvert.DeserializeObject<T?>(strJson);
        }
        catch (Exception)
        {
            return default;
        }
    }

    /// <summary>
    /// File and parse errors propagate here, unlike in the URL and text methods.
    /// </summary>
    public static List<T>? DeserializeJsonFromPathList(string path)
    {
        return JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path));
    }

    public static T? DeserializeJsonFromPath(string path)
    {
        return JsonConvert.DeserializeObject<T?>(File.ReadAllText(path));
    }

    public static T? DeserializeJson(string json)
    {
        try
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
        catch (Exception)
        {
            return default;
        }
    }

    /// <summary>
    /// Returns null instead of throwing when serialization fails.
    /// </summary>
    public static string? Serialize(object json)
    {
        try
        {
            return JsonConvert.SerializeObject(json);
        }
        catch (Exception)
        {
            return null;
        }
    }
}
