/*
 * A character's look from the g_character table: the row itself (g_charter) and its twenty part
 * slots as a list, in the table's slot order: 0 hair, 1 clothes, 2 skirt, 3 gloves, 4 shoes,
 * 5 bra, 6 underwear, 7 socks, 8 glasses, 9 trousers, 10 suit, 11 dress, 12 shorts, 13 face
 * custom, 14 face, 15 upper body, 16 lower body, 17 hands, 18 legs, 19 feet. A character missing
 * from the table gives an empty row.
 */
using System.Collections.Generic;

public class G_CharacterConfig
{
    public g_character g_charter;
    public List<PartInfo> PartInfoList = new List<PartInfo>();

    public G_CharacterConfig(int characterId)
    {
        if (GameMgr.inst != null && GameMgr.inst.g_character_k.ContainsKey(characterId))
        {
            g_charter = GameMgr.inst.g_character_k[characterId];
        }
        else
        {
            g_charter = new g_character();
            g_charter.Character_ID = characterId;
        }
        g_character c = g_charter;
        Add(c.HairPartID, c.HairPartItemID, c.HairModelName, c.Animation1);
        Add(c.ClothesPartID, c.ClothesPartItemID, c.ClothesModelName, c.Animation2);
        Add(c.SkirtPartID, c.SkirtPartItemID, c.SkirtModelName, c.Animation10);
        Add(c.GlovePartID, c.GlovePartItemID, c.GloveModelName, c.Animation4);
        Add(c.ShoePartID, c.ShoePartItemID, c.ShoeModelName, c.Animation5);
        Add(c.BraPartID, c.BraPartItemID, c.BraTextureName, c.Animation6);
        Add(c.UnderWearPartID, c.UnderWearPartItemID, c.UnderWearTextureName, c.Animation7);
        Add(c.SocksPartID, c.SocksPartItemID, c.SocksTextureName, c.Animation8);
        Add(c.GlassesPartID, c.GlassesPartItemID, c.GlassesModelItemName, c.Animation9);
        Add(c.TrousersPartID, c.TrousersPartItemID, c.TrousersModelName, c.Animation3);
        Add(c.SuitPartID, c.SuitPartItemID, c.SuitModelName, c.Animation11);
        Add(c.DressPartID, c.DressPartItemID, c.DressModelName, c.Animation12);
        Add(c.ShortsPartID, c.ShortsPartItemID, c.ShortsModelName, c.Animation13);
        Add(c.FaceCustomPartID, c.FaceCustomPartItemID, c.FaceCustomModelName, c.Animation18);
        Add(c.FacePartID, c.FacePartItemID, c.FaceModelName, c.Animation20);
        Add(c.UpBodyPartID, c.UpBodyPartItemID, c.UpBodyModelName, c.Animation21);
        Add(c.UnderBodyPartID, c.UnderBodyPartItemID, c.UnderBodyModelName, c.Animation22);
        Add(c.HandPartID, c.HandPartItemID, c.HandModelName, c.Animation23);
        Add(c.LegPartID, c.LegPartItemID, c.LegModelName, c.Animation24);
        Add(c.FootPartID, c.FootPartItemID, c.FootModelName, c.Animation25);
    }

    private void Add(int partId, int itemId, string modelName, string animationName)
    {
        PartInfo info = new PartInfo();
        info.partID = partId;
        info.ItemID = itemId;
        info.partModelName = modelName;
        info.animationName = animationName;
        PartInfoList.Add(info);
    }
}
