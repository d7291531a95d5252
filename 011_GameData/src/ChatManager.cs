/*
 * Keeps chat history as pairs of parallel lists, one of message details and one of players, where
 * entry i of each belongs together. World and company messages go through capped appends that drop
 * the oldest pair once MaxCount (100) is reached. Private messages are grouped per sender roleId,
 * and a separate pair holds only the latest message. Start and Update are empty, so all work
 * happens when other code calls these methods.
 */
using System.Collections.Generic;
using rennotia;
using System;
using UnityEngine;


public class ChatManager : MonoBehaviour
{

    //是否打开私聊界面
    public bool IsOpenTargetPrivateChat = false;
    //是否打开世界
    public bool IsOpenWorldChat = false;
    //当前丈量玩家
    public long CurrentPlayerID = 0;
    //是否已经创建一个目标玩家私聊
    public bool IsCreatChat = true;
    //是否开始倒计时
    public bool IsStartTiming = false;
    public int Index = 0;

    //容器最大数量
    int MaxCount = 100;
    //缓存聊天数据
    public List<rennotia.BI_Chat_Detail> _ChatList = new List<rennotia.BI_Chat_Detail>();
    /// <summary>
    /// Pairs with _ChatList by index, and SeveChatData leaves each list holding only the newest
    /// entry.
    /// </summary>
    public List<rennotia.BI_Chat_Player> _PlayerList = new List<rennotia.BI_Chat_Player>();

    /// <summary>
    /// WorldChatDetail[i] belongs to WorldChatPlayer[i], and appends through SetWorldChatListCount
    /// stop growth at MaxCount.
    /// </summary>
    public List<rennotia.BI_Chat_Detail> WorldChatDetail = new List<rennotia.BI_Chat_Detail>();
    public List<rennotia.BI_Chat_Player> WorldChatPlayer = new List<rennotia.BI_Chat_Player>();

    public List<rennotia.BI_Chat_Detail> CompanyChatDetail = new List<rennotia.BI_Chat_Detail>();
    public List<rennotia.BI_Chat_Player> CompanyChatPlayer = new List<rennotia.BI_Chat_Player>();

    /// <summary>
    /// Holds one entry per roleId when filled through PrivateChatCache, and each detail's messages
    /// list gathers that sender's later messages.
    /// </summary>
    public List<rennotia.BI_Chat_Detail> PrivateChat = new List<rennotia.BI_Chat_Detail>();
    public List<rennotia.BI_Chat_Player> PrivatePlayer = new List<rennotia.BI_Chat_Player>();

    public rennotia.BI_Chat_Player TargetPlayerObj = new rennotia.BI_Chat_Player();

    void Start()
    {
    }

    void Update()
    {
    }

    /// <summary>
    /// 缓存私聊数据
    /// </summary>
    public void PrivateChatCache(rennotia.BI_Chat_Detail ChatDetails, rennotia.BI_Chat_Player ChatPlayers)
    {
        // If either list is empty the pair is appended as a new conversation without any roleId
        // check.
        if (PrivateChat.Count == 0 || PrivatePlayer.Count == 0)
        {

            PrivateChat.Add(ChatDetails);
            PrivatePlayer.Add(ChatPlayers);
        }
        else
        {
            int a = PrivatePlayer.Count;
            int num = 0;
            for (int i = 0; i < a; i++)
            {
                // Each matching entry gets only messages[0] of the incoming detail, and the
                // incoming detail and player objects themselves are not stored.
                if (ChatPlayers.roleId == PrivatePlayer[i].roleId)
                {
                    PrivateChat[i].messages.Add(ChatDetails.messages[0]);
                    num++;

                }
            }
            // num counts matches, so zero means a new sender, whose whole detail and player start
            // a new conversation.
            if (num == 0)
            {
                PrivateChat.Add(ChatDetails);
                PrivatePlayer.Add(ChatPlayers);
            }
        }
       
    }


    /// <summary>
    /// 设置世界聊天的容量
    /// </summary>
    public void SetWorldChatListCount(rennotia.BI_Chat_Detail Detail, rennotia.BI_Chat_Player Player)
    {
        // The count is checked on the player list alone, which holds only while both lists stay
        // the same length. For example, at 100 entries index 0 is removed from each list, the new
        // pair is appended, and each list holds 100 again.
        if (WorldChatPlayer.Count >= MaxCount)
        {
            WorldChatPlayer.Remove(WorldChatPlayer[0]);
            WorldChatDetail.Remove(WorldChatDetail[0]);
        }
        WorldChatPlayer.Add(Player);
        WorldChatDetail.Add(Detail);
    }
    /// <summary>
    /// 设置公司聊天容量
    /// </summary>
    public void SetCompanyChatListCount(rennotia.BI_Chat_Detail Detail, rennotia.BI_Chat_Player Player)
    {
        // Same capped append as world chat, here for company chat.
        if (CompanyChatPlayer.Count >= MaxCount)
        {
            CompanyChatPlayer.Remove(CompanyChatPlayer[0]);
            CompanyChatDetail.Remove(CompanyChatDetail[0]);
        }
        CompanyChatPlayer.Add(Player);
        CompanyChatDetail.Add(Detail);
    }
    /// <summary>
    /// 保存最新一条聊天数据
    /// </summary>
    public void SeveChatData(rennotia.BI_Chat_Detail Detail, rennotia.BI_Chat_Player Player)
    {
        // Both lists are emptied first, so each ends holding just the new pair.
        _ChatList.Clear();
        _PlayerList.Clear();
        if (_ChatList.Count >= MaxCount)
        {
            _ChatList.Remove(_ChatList[0]);
            _PlayerList.Remove(_PlayerList[0]);
        }
        _ChatList.Add(Detail);
        _PlayerList.Add(Player);
    }

}
