/*
 * Parses the plain strings that tables and configs carry: integers, floats, doubles, int lists
 * ("1,2,3"), vectors ("x,y,z"), colours ("r,g,b[,a]" as 0-255 or 0-1 numbers, or "#RRGGBB"), and
 * the JSON buff strings of the magic table, {"type":T,"valueType":V,"value":[base, c1, c2, ...],
 * "isForSelf":B}. Anything that does not parse gives the caller's default.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;
using UnityEngine;

public static class StrParser
{
    private static readonly char[] ListSeparators = new char[] { ',', ';', '#' };

    public static string ParseStr(string str, string defaultValue)
    {
        return string.IsNullOrEmpty(str) ? defaultValue : str;
    }

    public static int ParseDecInt(string str, int defaultValue = 0)
    {
        int value;
        if (str != null && int.TryParse(str.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
        {
            return value;
        }
        return defaultValue;
    }

    public static float ParseFloat(string str, float defaultValue)
    {
        float value;
        if (str != null && float.TryParse(str.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
        {
            return value;
        }
        return defaultValue;
    }

    public static float ParseFloat(string str)
    {
        return ParseFloat(str, 0f);
    }

    public static double ParseDouble(string str)
    {
        double value;
        if (str != null && double.TryParse(str.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
        {
            return value;
        }
        return 0.0;
    }

    /// <summary>
    /// "1,2,3" gives [1, 2, 3]; an entry that is not a number gives defaultValue, and an empty
    /// string gives [defaultValue].
    /// </summary>
    public static List<int> ParseDecIntList(string str, int defaultValue = 0)
    {
        List<int> list = new List<int>();
        if (string.IsNullOrEmpty(str))
        {
            list.Add(defaultValue);
            return list;
        }
        foreach (string part in str.Trim('[', ']', ' ').Split(ListSeparators))
        {
            list.Add(ParseDecInt(part.Trim('[', ']', ' '), defaultValue));
        }
        return list;
    }

    public static Vector3 ParseVec3(string str)
    {
        Vector3 v = Vector3.zero;
        if (string.IsNullOrEmpty(str))
        {
            return v;
        }
        string[] parts = str.Trim('(', ')', ' ').Split(ListSeparators);
        if (parts.Length > 0) v.x = ParseFloat(parts[0], 0f);
        if (parts.Length > 1) v.y = ParseFloat(parts[1], 0f);
        if (parts.Length > 2) v.z = ParseFloat(parts[2], 0f);
        return v;
    }

    /// <summary>
    /// "#RRGGBB[AA]" or "r,g,b[,a]" with components 0-255.
    /// </summary>
    public static Color ParseColor(string str)
    {
        if (string.IsNullOrEmpty(str))
        {
            return Color.white;
        }
        str = str.Trim();
        if (str.StartsWith("#"))
        {
            string hex = str.Substring(1);
            float r = HexByte(hex, 0), g = HexByte(hex, 2), b = HexByte(hex, 4);
            float a = hex.Length >= 8 ? HexByte(hex, 6) : 255f;
            return new Color(r / 255f, g / 255f, b / 255f, a / 255f);
        }
        string[] parts = str.Split(ListSeparators);
        float[] c = new float[] { 255f, 255f, 255f, 255f };
        for (int i = 0; i < parts.Length && i < 4; i++)
        {
            c[i] = ParseFloat(parts[i], c[i]);
        }
        return new Color(c[0] / 255f, c[1] / 255f, c[2] / 255f, c[3] / 255f);
    }

    /// <summary>
    /// "r,g,b,a" with components already in 0-1.
    /// </summary>
    public static Color ParseLowerColor(string str)
    {
        float[] c = new float[] { 1f, 1f, 1f, 1f };
        if (!string.IsNullOrEmpty(str))
        {
            string[] parts = str.Split(ListSeparators);
            for (int i = 0; i < parts.Length && i < 4; i++)
            {
                c[i] = ParseFloat(parts[i], c[i]);
            }
        }
        return new Color(c[0], c[1], c[2], c[3]);
    }

    private static float HexByte(string hex, int index)
    {
        int value;
        if (hex.Length >= index + 2 && int.TryParse(hex.Substring(index, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
        {
            return value;
        }
        return 255f;
    }

    // ---- magic buff strings ----

    private static bool TryGetJson(string json, string name, out JsonElement value)
    {
        value = default(JsonElement);
        if (string.IsNullOrEmpty(json))
        {
            return false;
        }
        try
        {
            using (JsonDocument doc = JsonDocument.Parse(json))
            {
                if (doc.RootElement.ValueKind == JsonValueKind.Object && doc.RootElement.TryGetProperty(name, out value))
                {
                    value = value.Clone();
                    return true;
                }
            }
        }
        catch (JsonException)
        {
        }
        return false;
    }

    private static int JsonInt(JsonElement e)
    {
        if (e.ValueKind == JsonValueKind.Number)
        {
            return (int)e.GetDouble();
        }
        if (e.ValueKind == JsonValueKind.String)
        {
            return ParseDecInt(e.GetString(), 0);
        }
        if (e.ValueKind == JsonValueKind.True)
        {
            return 1;
        }
        return 0;
    }

    /// <summary>The buff type of a buff string, 0 when it has none.</summary>
    public static int getJsonType(string json)
    {
        JsonElement e;
        return TryGetJson(json, "type", out e) ? JsonInt(e) : 0;
    }

    /// <summary>The value type of a buff string, 0 when it has none.</summary>
    public static int getJsonValueType2(string json)
    {
        JsonElement e;
        return TryGetJson(json, "valueType", out e) ? JsonInt(e) : 0;
    }

    /// <summary>Whether the buff works on its caster; true when the string does not say.</summary>
    public static bool getJsonIsForSelf(string json)
    {
        JsonElement e;
        return !TryGetJson(json, "isForSelf", out e) || JsonInt(e) != 0;
    }

    /// <summary>
    /// The "value" entry as strings: the base first, then one coefficient per attribute. A single
    /// number gives a one-entry list; a missing value gives an empty list.
    /// </summary>
    public static List<string> getJsonMp(string json)
    {
        List<string> list = new List<string>();
        JsonElement e;
        if (!TryGetJson(json, "value", out e))
        {
            return list;
        }
        if (e.ValueKind == JsonValueKind.Array)
        {
            foreach (JsonElement item in e.EnumerateArray())
            {
                list.Add(item.ValueKind == JsonValueKind.String ? item.GetString() : item.GetRawText());
            }
        }
        else
        {
            list.Add(e.ValueKind == JsonValueKind.String ? e.GetString() : e.GetRawText());
        }
        return list;
    }
}
