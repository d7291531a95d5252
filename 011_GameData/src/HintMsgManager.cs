/*
 * Hint messages waiting for the player, oldest first; e.g. each arena challenge the player
 * suffered becomes an ArenaHintMsg.
 */
using System.Collections.Generic;

public class HintMsgManager
{
    private readonly List<HintMsg> mHintMsgs = new List<HintMsg>();

    public List<HintMsg> HintMsgs
    {
        get { return mHintMsgs; }
    }

    public void AddHintMsg(HintMsg msg)
    {
        mHintMsgs.Add(msg);
    }
}

/// <summary>One hint message.</summary>
public class HintMsg
{
}

/// <summary>An arena challenge the player suffered, from the attacked log.</summary>
public class ArenaHintMsg : HintMsg
{
    public rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log Log;

    public ArenaHintMsg(rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log log)
    {
        Log = log;
    }
}
