/*
 * Turns text keys and error-code keys into display strings for the current language. It looks up
 * rows in the tables held by GameMgr.inst. English returns a row's english column, and any other
 * language returns its chinese column.
 */
using UnityEngine;

public class Localization
{
    public enum Lang
    {
        Chinese,
        English,
    }
    
    private static Lang lang_ = Lang.Chinese;
    public static Lang lang
    {
        set { lang_ = value; }
        get { return lang_; }
    }

    public static string findLocText(string key)
    {
        // A null or empty key returns the literal "NULL". findErrorCode below checks only for
        // null, so an empty key goes on to its table lookup.
        if (key == null || key == string.Empty)
            return "NULL";
        if (GameMgr.inst != null && GameMgr.inst.g_loc_text_k.ContainsKey(key))
        {
            g_loc_text data = GameMgr.inst.g_loc_text_k[key];
            switch (lang)
            {
                case Lang.English:
                    return data.english;
                default:
                    return data.chinese;
            }
        }
        // Also reached when GameMgr.inst is null, so a missing manager reads the same as a missing
        // key.
        return "Key \"" + key + "\" Not Found";
    }

    public static string findErrorCode(string key)
    {
        if (key == null)
            return "NULL";
        if (GameMgr.inst != null && GameMgr.inst.g_error_code_k.ContainsKey(key))
        {
            g_error_code data = GameMgr.inst.g_error_code_k[key];
            switch (lang)
            {
                case Lang.English:
                    return data.english;
                default:
                    return data.chinese;
            }
        }
        return "Key \"" + key + "\" Not Found";
    }
}
