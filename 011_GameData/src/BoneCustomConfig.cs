/*
 * Face and body sliders of the character editor (Config/BoneCustomConfig): each slider ID moves a
 * list of bones. <Items><Item ID=".."><Bone Name=".." PRS=".." Axis=".." IsWorld=".."
 * ValueRange=".." BigValueRange=".."/>...</Item></Items>. PRS picks position, rotation or scale,
 * Axis the axis, IsWorld whether the move is in world space; a slider value above zero is scaled
 * by BigValueRange, zero or below by ValueRange.
 */
using System.Collections.Generic;
using System.Security;

public class BoneCustomConfig : ConfigBase
{
    public class BoneItemInfo
    {
        public string boneName = string.Empty;
        public int nPRS;
        public int nAxis;
        public int nIsWorld;
        public float nValueRange;
        public float nBigValueRange;
    }

    public class CustomElement
    {
        public int nID;
        public int nBoneCount;
        public List<BoneItemInfo> nBoneList = new List<BoneItemInfo>();
    }

    private readonly Dictionary<int, CustomElement> mElements = new Dictionary<int, CustomElement>();

    public bool GetItemElement(int id, out CustomElement element)
    {
        return mElements.TryGetValue(id, out element);
    }

    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items")
        {
            return false;
        }
        if (element.Children != null)
        {
            foreach (SecurityElement child in element.Children)
            {
                CustomElement custom = new CustomElement();
                custom.nID = DataTableManager.AttrInt(child, "ID");
                if (child.Children != null)
                {
                    foreach (SecurityElement boneElement in child.Children)
                    {
                        BoneItemInfo bone = new BoneItemInfo();
                        bone.boneName = DataTableManager.AttrStr(boneElement, "Name");
                        bone.nPRS = DataTableManager.AttrInt(boneElement, "PRS");
                        bone.nAxis = DataTableManager.AttrInt(boneElement, "Axis");
                        bone.nIsWorld = DataTableManager.AttrInt(boneElement, "IsWorld");
                        bone.nValueRange = DataTableManager.AttrFloat(boneElement, "ValueRange");
                        bone.nBigValueRange = DataTableManager.AttrFloat(boneElement, "BigValueRange");
                        custom.nBoneList.Add(bone);
                    }
                }
                custom.nBoneCount = custom.nBoneList.Count;
                mElements[custom.nID] = custom;
            }
        }
        return true;
    }
}
