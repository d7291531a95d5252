// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: the bag's requests, played
// by the item table (g_item): selling (Is_Sell; Sell_Price money each), using one (Is_Use; it adds
// its Role_Now_Energy), opening a pack (Item_Type 24; it holds Package_Info, "[[id,count],...]")
// and making an item from a recipe (Item_Type 20; the recipe and its Consume_Info go, its
// Produce_Info comes). Each change is pushed to the client as slots and wealth.
using System.Collections.Generic;
using System.Linq;
using rennotia;

namespace GameServerStandIn
{
    public static class Items
    {
        public const int Pack = 24, Recipe = 20, NotAllowed = 10001;

        /// <summary>Answers the bag requests of a logged-in role; false for any other request.</summary>
        public static bool Answer(Connection c, Account account, int opcode, byte[] body)
        {
            if (account == null || account.Role == null)
                return false;
            Role r = account.Role;
            switch ((PacketOpcode)opcode)
            {
                case PacketOpcode.C2GS_SELL_ITEM:
                {
                    var req = (Pack_Sell_Item_Req)Codec.Deserialize(typeof(Pack_Sell_Item_Req), body);
                    g_item item = ItemOf(req.itemPack);
                    Item_Pack slot = item != null && item.Is_Sell == 1 && req.itemNum > 0 ? RoleState.Take(r, item.Item_ID, req.itemNum) : null;
                    if (slot != null)
                    {
                        lock (r) r.Money += item.Sell_Price * req.itemNum;
                        RoleState.PushItems(c, new[] { slot });
                        RoleState.PushRole(c, account);
                    }
                    c.Send(opcode, new Pack_Sell_Item_Res { errorCode = slot != null ? Codec.Success : RoleState.NotEnoughItems, itemId = item != null ? item.Item_ID : 0, itemNum = req.itemNum });
                    return true;
                }
                case PacketOpcode.C2GS_USE_ITEM:
                {
                    var req = (Pack_Use_Item_Req)Codec.Deserialize(typeof(Pack_Use_Item_Req), body);
                    g_item item = ItemOf(req.itemPack);
                    Item_Pack slot = item != null && item.Is_Use == 1 ? RoleState.Take(r, item.Item_ID, 1) : null;
                    if (slot != null)
                    {
                        lock (r) r.Energy += item.Role_Now_Energy;
                        RoleState.PushItems(c, new[] { slot });
                        RoleState.PushRole(c, account);
                    }
                    c.Send(opcode, new Pack_Use_Item_Res { errorCode = slot != null ? Codec.Success : NotAllowed, itemId = item != null ? item.Item_ID : 0 });
                    return true;
                }
                case PacketOpcode.OPEN_ITEMPACKAGE_REQ:
                {
                    var req = (Open_ItemPackage_Req)Codec.Deserialize(typeof(Open_ItemPackage_Req), body);
                    g_item item = ItemOf(req.itemPack);
                    Item_Pack slot = item != null && item.Item_Type == Pack ? RoleState.Take(r, item.Item_ID, 1) : null;
                    var res = new Open_ItemPackage_Res { errorCode = slot != null ? Codec.Success : NotAllowed, giftId = item != null ? item.Item_ID : 0, giftcount = 1 };
                    if (slot != null)
                    {
                        var slots = new List<Item_Pack> { slot };
                        foreach (KeyValuePair<int, int> content in Parse(item.Package_Info))
                        {
                            slots.Add(RoleState.Give(r, content.Key, content.Value));
                            res.rewardList.Add(new Open_ItemPackage_Res.rewardInfo { type = 901, id = content.Key, num = content.Value });
                        }
                        RoleState.PushItems(c, slots);
                    }
                    c.Send(opcode, res);
                    return true;
                }
                case PacketOpcode.COMBINES_ITEM_REQ:
                {
                    var req = (C2GS_Combines_Item_Req)Codec.Deserialize(typeof(C2GS_Combines_Item_Req), body);
                    g_item recipe = ItemOf(req.itemPack);
                    var res = new GS2C_Combines_Item_Res { errorCode = NotAllowed };
                    if (recipe != null && recipe.Item_Type == Recipe)
                    {
                        List<KeyValuePair<int, int>> needs = Parse(recipe.Consume_Info);
                        needs.Add(new KeyValuePair<int, int>(recipe.Item_ID, 1));
                        lock (r)
                        {
                            if (needs.All(n => RoleState.Count(r, n.Key) >= n.Value))
                            {
                                var slots = needs.Select(n => RoleState.Take(r, n.Key, n.Value)).ToList();
                                foreach (KeyValuePair<int, int> made in Parse(recipe.Produce_Info))
                                {
                                    slots.Add(RoleState.Give(r, made.Key, made.Value));
                                    res.itemId.Add(made.Key);
                                }
                                res.errorCode = Codec.Success;
                                RoleState.PushItems(c, slots);
                            }
                            else
                                res.errorCode = RoleState.NotEnoughItems;
                        }
                    }
                    c.Send(opcode, res);
                    return true;
                }
            }
            return false;
        }

        /// <summary>The table row of the item in a bag slot the client sent.</summary>
        static g_item ItemOf(Item_Pack pack)
        {
            return pack == null || pack.playerItem == null || pack.playerItem.playerItemBase == null ? null : Tables.Item(pack.playerItem.playerItemBase.itemId);
        }

        /// <summary>"[[id,count],[id,count]]" (or one "[id,count]") as id/count pairs.</summary>
        public static List<KeyValuePair<int, int>> Parse(string info)
        {
            var pairs = new List<KeyValuePair<int, int>>();
            if (string.IsNullOrEmpty(info))
                return pairs;
            foreach (string pair in info.Replace("],", ";").Replace("]", "").Replace("[", "").Split(';'))
            {
                string[] idAndCount = pair.Split(',');
                if (idAndCount.Length >= 2)
                    pairs.Add(new KeyValuePair<int, int>(int.Parse(idAndCount[0]), int.Parse(idAndCount[1])));
            }
            return pairs;
        }
    }
}
