/*
 * Small shared helpers: clearing a list container, server time conversion (the server sends
 * JavaScript-style milliseconds since 1970-01-01 UTC), number shortening for large values, and
 * "x,y,z" vector strings.
 */
using System;
using UnityEngine;

public static class HelpUtil
{
    private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    /// <summary>
    /// Destroys every child of the container, so a list can be filled again from scratch.
    /// </summary>
    public static void DelListInfo(Transform parent)
    {
        if (parent == null)
        {
            return;
        }
        for (int i = parent.childCount - 1; i >= 0; i--)
        {
            GameObject.Destroy(parent.GetChild(i).gameObject);
        }
    }

    /// <summary>
    /// Milliseconds since 1970-01-01 UTC, as the server counts them.
    /// </summary>
    public static long CurrTimeStamp()
    {
        return (long)(DateTime.UtcNow - Epoch).TotalMilliseconds;
    }

    /// <summary>
    /// Converts a server time in milliseconds into local time.
    /// </summary>
    public static void JsTime2CSharpDateTime(long jsTime, out DateTime dateTime)
    {
        dateTime = Epoch.AddMilliseconds(jsTime).ToLocalTime();
    }

    /// <summary>
    /// "yyyy年M月d日" of a server time.
    /// </summary>
    public static string JsTime2CSharpWithoutSecondsChinese(long jsTime)
    {
        DateTime dt;
        JsTime2CSharpDateTime(jsTime, out dt);
        return dt.Year + "年" + dt.Month + "月" + dt.Day + "日";
    }

    /// <summary>
    /// "HH:mm" of a server time.
    /// </summary>
    public static string JsTime2CSharpWithoutSecondsChineseHourAndMinute(long jsTime)
    {
        DateTime dt;
        JsTime2CSharpDateTime(jsTime, out dt);
        return dt.ToString("HH:mm");
    }

    /// <summary>
    /// Values under ten thousand as they are; larger ones in units of 万 with one decimal,
    /// e.g. 123456 gives "12.3万".
    /// </summary>
    public static string GetNumFormattedText(long num)
    {
        if (Math.Abs(num) < 10000)
        {
            return num.ToString();
        }
        double wan = Math.Floor(num / 1000.0) / 10.0;
        return wan.ToString("0.#", System.Globalization.CultureInfo.InvariantCulture) + "万";
    }

    /// <summary>
    /// "x,y,z" (',' or ';' or '#' between the numbers) as a vector; missing parts are zero.
    /// </summary>
    public static Vector3 GetSplitVector3(string str)
    {
        return StrParser.ParseVec3(str);
    }
}
