/*
 * Turns a server send time (milliseconds since 1970, UTC) into the short relative text that chat
 * rows show: "刚刚" under a minute, then minutes, then hours. Callers show a day count themselves
 * from one day on.
 */
public class GameObjectTime
{
    public string setRefreshTime(long sendTime)
    {
        long elapsed = HelpUtil.CurrTimeStamp() - sendTime;
        if (elapsed < 0)
        {
            elapsed = 0;
        }
        long minutes = elapsed / 60000;
        if (minutes < 1)
        {
            return "刚刚";
        }
        if (minutes < 60)
        {
            return minutes + "分钟前";
        }
        return (minutes / 60) + "小时前";
    }
}
