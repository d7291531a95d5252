/*
 * Skills of the XML skill config (Config/SkillConfig): <Items><Item ID=".." SkillType=".." .../>
 * </Items>, one attribute per SkillObject field.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// Loads skill entries keyed by ID from an "Items" root; lookups fail until Load has run, and the
/// dictionary is only added to, never cleared.
/// </summary>
public class SkillConfig : ConfigBase
{
    public class SkillObject
    {
        public int ID;
        public int SkillType;
        public int SkillNameID;
        public int SkillDescID;
        /// <summary>
        /// Read as a string with AttrStr, unlike the other ID fields.
        /// </summary>
        public string SkillIconID = string.Empty;
        public int SkillLegendID;
        /// <summary>
        /// Stored as raw text; Load does not split or parse it.
        /// </summary>
        public string DamageRange = string.Empty;
        public int DamagePercent;
        public int SkillDamage;
        public int PowerUsed;
        public int SkillReleaseEffectID;
        public int SkillFlyEffectID;
        public int SkillHitEffectID;
        /// <summary>
        /// The only float field, read with AttrFloat where every other number uses AttrInt.
        /// </summary>
        public float EffectFlySpeed;
        public int SkillWord;
    }

    private readonly Dictionary<int, SkillObject> mSkills = new Dictionary<int, SkillObject>();

    /// <summary>
    /// False, with skill null, when the ID is absent; a hit hands back the stored SkillObject, so
    /// edits to it change what later lookups see.
    /// </summary>
    public bool GetSkillObject(int id, out SkillObject skill)
    {
        return mSkills.TryGetValue(id, out skill);
    }

    public override bool Load(SecurityElement element)
    {
        // Rejects a root other than "Items" before storing anything; no children means success
        // with nothing added.
        if (element.Tag != "Items")
        {
            return false;
        }
        if (element.Children != null)
        {
            // Every child is parsed as a skill whatever its tag.
            foreach (SecurityElement child in element.Children)
            {
                SkillObject s = new SkillObject();
                s.ID = DataTableManager.AttrInt(child, "ID");
                s.SkillType = DataTableManager.AttrInt(child, "SkillType");
                s.SkillNameID = DataTableManager.AttrInt(child, "SkillNameID");
                s.SkillDescID = DataTableManager.AttrInt(child, "SkillDescID");
                s.SkillIconID = DataTableManager.AttrStr(child, "SkillIconID");
                s.SkillLegendID = DataTableManager.AttrInt(child, "SkillLegendID");
                s.DamageRange = DataTableManager.AttrStr(child, "DamageRange");
                s.DamagePercent = DataTableManager.AttrInt(child, "DamagePercent");
                s.SkillDamage = DataTableManager.AttrInt(child, "SkillDamage");
                s.PowerUsed = DataTableManager.AttrInt(child, "PowerUsed");
                s.SkillReleaseEffectID = DataTableManager.AttrInt(child, "SkillReleaseEffectID");
                s.SkillFlyEffectID = DataTableManager.AttrInt(child, "SkillFlyEffectID");
                s.SkillHitEffectID = DataTableManager.AttrInt(child, "SkillHitEffectID");
                s.EffectFlySpeed = DataTableManager.AttrFloat(child, "EffectFlySpeed");
                s.SkillWord = DataTableManager.AttrInt(child, "SkillWord");
                // A duplicate ID overwrites the earlier skill, so the last one in the file is
                // kept.
                mSkills[s.ID] = s;
            }
        }
        return true;
    }
}
