/*
 * Holds the sprite databases assigned to this component and returns a sprite by name from the
 * matching database. Every getter returns null when its database is not assigned. Otherwise it
 * passes the name on to find, adding a fixed prefix for level and rank icons.
 */
using UnityEngine;

public class SpriteDatabaseManager : MonoBehaviour
{
    //奖励图标
    public SpriteDatabase rewardIcon;
    //物品图标
    public SpriteDatabase itemIcon;
    //玩家图标
    public SpriteDatabase playerIcon;
    //NPC图标
    public SpriteDatabase npcIcon;
    //级别图标
    public SpriteDatabase levelIcon;
    //技能图标
    public SpriteDatabase skillIcon;

    public SpriteDatabase loveIcon;
    //排行图标
    public SpriteDatabase RankIcon;

    public SpriteDatabase WelfareIcon;
    //衣服类型图片
    public SpriteDatabase ClothTypeIcon;
    //秘籍图标
    public SpriteDatabase DarkSeedIcon;
    /// <summary>
    /// Unity creates MonoBehaviour instances itself, through AddComponent or scene loading, and
    /// this constructor sets nothing.
    /// </summary>
    public SpriteDatabaseManager()
    {
    }
    /// <summary>
    /// Whatever find gives for an unknown name is returned unchanged, and null is returned only
    /// when DarkSeedIcon is unassigned.
    /// </summary>
    public Sprite getDarkSeedIcon(string iconName)
    {
        if (DarkSeedIcon != null)
        {
            return DarkSeedIcon.find(iconName);
        }

        return null;
    }
    /// <summary>
    /// 获取衣服类型图片
    /// </summary>
    /// <returns></returns>
    public Sprite getClothTypeIcon(string iconName)
    {
        if (ClothTypeIcon != null)
        {
            return ClothTypeIcon.find(iconName);
        }

        return null;
    }

    /// <summary>
    /// Looks the name up in loveIcon, with no prefix added.
    /// </summary>
    public Sprite getLovelIcon(string iconName)
    {
        if (loveIcon != null)
        {
            return loveIcon.find(iconName);
        }

        return null;
    }
    public Sprite getLevelIcon(string iconName)
    {
        if (levelIcon != null)
        {
            // The name is prefixed with "Level", so getLevelIcon("3") looks up "Level3".
            return levelIcon.find("Level" + iconName);
        }

        return null;
    }

    public Sprite getRewardIcon(string iconName)
    {
        if (rewardIcon != null)
        {
            return rewardIcon.find(iconName);
        }

        return null;
    }

    /// <summary>
    /// Looks the name up in itemIcon as given.
    /// </summary>
    public Sprite getItemIcon(string iconName)
    {
        if (itemIcon != null)
        {
            return itemIcon.find(iconName);
        }

        return null;
    }

    public Sprite getPlayerIcon(string iconName)
    {
        if (playerIcon != null)
        {
            return playerIcon.find(iconName);
        }

        return null;
    }

    public Sprite getNpcIcon(string iconName)
    {
        if (npcIcon != null)
        {
            return npcIcon.find(iconName);
        }

        return null;
    }

    public Sprite getSkillIcon(string iconName)
    {
        if (skillIcon != null)
        {
            return skillIcon.find(iconName);
        }

        return null;
    }
    
    public Sprite getRankIcon(string iconName)
    {
        if (RankIcon != null)
        {
            // The name is prefixed the same way as for level icons, so "1" looks up "Rank1".
            return RankIcon.find("Rank" + iconName);
        }

        return null;
    }

    public Sprite getWelfareIcon(string iconName)
    {
        // Like the other getters, this checks for an assigned database before calling find.
        if (WelfareIcon != null)
        {
            return WelfareIcon.find(iconName);
        }

        return null;
    }
}
