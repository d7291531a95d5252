/*
 * Rich-text colour formats for uGUI Text: each is a string.Format pattern that wraps its
 * argument {0} in a colour tag, e.g. string.Format(GUIFontColor.PureRed, "5") gives
 * "<color=#ff0000>5</color>". The names follow the resource or element they colour.
 */
public static class GUIFontColor
{
    /// <summary>
    /// White and White255255255 hold the same pattern, so text formatted with either looks
    /// identical; change both together if one is recoloured. The tag only takes effect where the
    /// uGUI Text has rich text enabled. Otherwise the markup shows as literal characters.
    /// </summary>
    public const string White = "<color=#ffffff>{0}</color>";
    public const string White255255255 = "<color=#ffffff>{0}</color>";
    public const string Black = "<color=#000000>{0}</color>";
    public const string Gray = "<color=#808080>{0}</color>";
    public const string DarkGrey = "<color=#5a5a5a>{0}</color>";
    /// <summary>
    /// Each pattern is passed to string.Format, so any literal brace added to one must be doubled
    /// ("{{" or "}}"). Otherwise Format throws a FormatException.
    /// </summary>
    public const string PureRed = "<color=#ff0000>{0}</color>";
    public const string PureGreen = "<color=#00ff00>{0}</color>";
    public const string DarkGreen = "<color=#008000>{0}</color>";
    public const string SelfGreen = "<color=#3cb371>{0}</color>";
    public const string LightBlueSky000216255 = "<color=#00d8ff>{0}</color>";
    public const string Purple = "<color=#b400ff>{0}</color>";
    public const string Orange = "<color=#ff8c00>{0}</color>";

    // the six attributes
    public const string LightColor = "<color=#ffe66e>{0}</color>";
    public const string DarkColor = "<color=#8c5ad2>{0}</color>";
    public const string WindColor = "<color=#50d28c>{0}</color>";
    public const string FireColor = "<color=#ff643c>{0}</color>";
    public const string WaterColor = "<color=#3ca0ff>{0}</color>";
    public const string LandColor = "<color=#c89650>{0}</color>";

    // resources
    public const string MoneyColor = "<color=#ffd700>{0}</color>";
    public const string DiamondColor = "<color=#64c8ff>{0}</color>";
    public const string ExpColor = "<color=#78ff78>{0}</color>";
    public const string EnergyColor = "<color=#ffb43c>{0}</color>";
    public const string SPColor = "<color=#ff78c8>{0}</color>";
    public const string HPColor = "<color=#ff5050>{0}</color>";
    public const string MPColor = "<color=#5078ff>{0}</color>";
    public const string MedalColor = "<color=#e6be50>{0}</color>";
    /// <summary>
    /// PVPScoreColor and PvpScorecolor carry the same value; keep them equal so both spellings
    /// colour the score alike.
    /// </summary>
    public const string PVPScoreColor = "<color=#ff9650>{0}</color>";
    public const string PvpScorecolor = "<color=#ff9650>{0}</color>";
    public const string JingQicolor = "<color=#96e6ff>{0}</color>";
    /// <summary>
    /// PeachHeartcolor and Initimacy format to the same colour.
    /// </summary>
    public const string PeachHeartcolor = "<color=#ff6ea0>{0}</color>";
    public const string Initimacy = "<color=#ff6ea0>{0}</color>";
    public const string LiQuanGaocolor = "<color=#ffa028>{0}</color>";
    public const string LiQuanPucolor = "<color=#c8c8c8>{0}</color>";
}
