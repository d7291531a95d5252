/*
 * Describes skills for combat. SkillBasicData loads a skill's display and combat values from
 * SkillConfig by logic ID, and SkillData wraps it with constructors that set that ID.
 * SkillTakeData carries one skill use's attacker and its per-target results. The logic ID must be
 * set before FillDataFromConfig, since the config lookup uses it.
 */
using System.Collections.Generic;
using UnityEngine;

public class NormaAttackDefine
{
    /// <summary>
    /// Logic IDs of the three normal attacks; FillDataFromConfig compares the loaded skill's ID
    /// against them to set SkillIsNormalAttack.
    /// </summary>
    public static int NORMAL_AIRCRAFT_CARRIER = 1301999000;
    public static int NORMAL_UNDER_WATER_CRAFT = 1301998000;
    public static int NORMAL_CANNON_CRAFT = 1301997000;
};

//技能基础数据
public class SkillBasicData
{
    //逻辑ID,表里的
    public int SkillLogicID;
    //技能类型
    public ESkillType SkillType;
    //-------显示相关-------------    
    //名字ID
    public int SkillNameID;
    //描述ID
    public int SkillDescID;
    //名字
    public string SkillName;
    //描述
    public string SkillDesc;
    //图标
    public string SkillIcon;
    //图例ID
    public int SkillLegendID;

    //-----战斗相关--------------
    //伤害范围
    public string SkillDamageRange;
    //伤害比率，百分比
    public int SkillDamagePercent;
    //伤害值
    public int SkillDamage;
    //能量消耗
    public int SkillPowerUsed;
    //发起方特效 
    public int SkillReleaseEffectID;
    //飞行特效
    public int SkillFlyEffectID;
    //接收方受击特效
    public int SkillHitEffectID;
    //技能飘字ID
    public int SkillWord;
    //特效飞行速度
    public float EffectFlySpeed;
    /// <summary>
    /// Starts true and stays true when the config lookup fails, because FillDataFromConfig returns
    /// before changing it.
    /// </summary>
    public bool SkillIsNormalAttack = true;

    //无参数构造 
    public SkillBasicData() { }

    //从表里读成员变量
    public void FillDataFromConfig()
    {        
        //普通技能技能表

        SkillConfig skillConfig = Globals.Instance.MDataTableManager.GetConfig<SkillConfig>();
        SkillConfig.SkillObject skillObject = null;
        // If the ID is not in the table, every field keeps its earlier value.
        bool result = skillConfig.GetSkillObject(SkillLogicID, out skillObject);
        if (result == false)
            return;

        if (SkillLogicID == NormaAttackDefine.NORMAL_AIRCRAFT_CARRIER ||
            SkillLogicID == NormaAttackDefine.NORMAL_UNDER_WATER_CRAFT ||
            SkillLogicID == NormaAttackDefine.NORMAL_CANNON_CRAFT)
        {
            SkillIsNormalAttack = true;
        }   
        else
        {
            SkillIsNormalAttack = false;
        }

        SkillType = (ESkillType)skillObject.SkillType;
        SkillNameID = skillObject.SkillNameID;
        SkillDescID = skillObject.SkillDescID;
        // Text is looked up after the name and description IDs are copied, since the lookup reads
        // those fields.
        SkillName = Globals.Instance.MDataTableManager.GetWordText(SkillNameID);
        SkillDesc = Globals.Instance.MDataTableManager.GetWordText(SkillDescID);
        SkillIcon = skillObject.SkillIconID;
        SkillLegendID = skillObject.SkillLegendID;
        SkillDamageRange = skillObject.DamageRange;
        SkillDamagePercent = skillObject.DamagePercent;
        SkillDamage = skillObject.SkillDamage;
        SkillPowerUsed = skillObject.PowerUsed;
        SkillReleaseEffectID = skillObject.SkillReleaseEffectID;
        SkillFlyEffectID = skillObject.SkillFlyEffectID;
        SkillHitEffectID = skillObject.SkillHitEffectID;
        EffectFlySpeed = skillObject.EffectFlySpeed;
        SkillWord = skillObject.SkillWord;
    }

}




/////////////////////战斗相关数据 由技能产生
public class SkillTakeData
{
    //发起者ID
    public int SkillAttackerID;
    //发起者状态, 0普通状态,1移动中  用于战斗逻辑的判断
    public int SkillAttackerState;
    //主目标ID 
    public int SkillPrimaryTargetID;

    //目标数据
    public Dictionary<int, SkillTargetData> MSkillTargetDataList = new Dictionary<int, SkillTargetData>();

    /// <summary>
    /// One target's outcome for a skill use, stored in MSkillTargetDataList; the state codes follow
    /// the comments on each field.
    /// </summary>
    public class SkillTargetData
    {
        //目标ID
        public int TargetID;
       //0普通状态，1 移动中   用于战斗逻辑的判断
        public int TargetMoveState;
        //0正在掩体后，1正面受击,2积极回避#3左侧被命中，4右侧被命中，5由于受到连续击打胜利而飞起来了
        public int TargetBeAttackedState;
        //受攻击伤害值
        public int TargetBeAttackedDamage;
        //是否主目标
        public bool IsPrimaryTarget;
    }
}




//运动轨迹数据
public class SkillMotionTrackData
{
}

//技能全部数据
public class SkillData
{
    //技能基础数据
    public SkillBasicData BasicData = new SkillBasicData();

    //默认构造
    public SkillData()
    {
        // With this constructor the ID is -1, and that is what the table lookup receives unless
        // SkillLogicID is set again before FillDataFromConfig.
        BasicData.SkillLogicID = -1;
    }

    //指定ID构造 技能ship
    public SkillData(int logicID)
    {
        // Only sets the ID; FillDataFromConfig must still be called to load the rest.
        BasicData.SkillLogicID = logicID;
    }

    //从表里读
    public void FillDataFromConfig()
    {
        BasicData.FillDataFromConfig();
    }
}
