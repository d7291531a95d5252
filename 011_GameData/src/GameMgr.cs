/*
 * Loads the game's configuration tables into keyed dictionaries and runs startup. Start picks the
 * channel and connects to login; initGame then either reads tables locally or runs a resource
 * update that downloads changed files from a remote list, unpacks an archive and loads the tables
 * from asset bundles. Every table is found by reflection. "<name>_table" is a serialized table
 * type whose "deserialize" fills a "records" list, and "<name>_k" (or "<name>2_k") is the public
 * dictionary on this class that receives the rows. Rows are keyed by one field, by two or three
 * int fields packed into a long, or in nested two-level dictionaries passed in directly. In the
 * editor, loadRecords reads rows from a MySQL database instead of the built-in table assets.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using System.IO;
using System.Reflection;
using bintalk;
using MySql.Data.MySqlClient;
using DG.Tweening;
using AssetBundles;
using ELSANIA.Compress.Info;
using ELSANIA.Compress.UPK;

/// <summary>
/// Unity component that owns the table dictionaries and drives startup. Other code reaches it
/// through the static inst property. The dictionary fields must stay public instance fields,
/// because the loaders find them with Type.GetField(name), and that call only sees public members.
/// </summary>
public class GameMgr : MonoBehaviour
{
    /// <summary>
    /// Cached instance returned by inst. It is filled lazily from Globals.Instance.MGameMgr.
    /// </summary>
    static GameMgr inst_ = null;
    /// <summary>
    /// Copied into Debug.EnableLog at the end of Awake.
    /// </summary>
    public bool IsOpenDebug = false;
    /// <summary>
    /// Chooses the path in initGame: true runs the remote update and bundle loading, false loads
    /// tables through loadRecords.
    /// </summary>
    public bool Enable_Hot_Update = false;
    /// <summary>
    /// Copied into GameDefines.mOuterServer in Awake. When false, Awake also picks a login host
    /// from LoginServer.
    /// </summary>
    public bool GatewayServer = false;
    public bool IsOpenBeta = false;
    /// <summary>
    /// When true, Start only asks the SDK for a channel id. It then neither sets OutputVerDefs nor
    /// calls LoadGameInfo.
    /// </summary>
    public bool IsDynamicChannelVersion = false;
    /// <summary>
    /// Each table dictionary's name must be the record type name plus "_k", or the loaders get a
    /// null FieldInfo and throw. Its key type must match the key field's type exactly, because
    /// IDictionary.Add rejects a boxed key of another type with ArgumentException.
    /// </summary>
    public Dictionary<int, g_dark_seed_open> g_dark_seed_open_k = new Dictionary<int, g_dark_seed_open>();
    /// <summary>
    /// Nested tables map the first key field to an inner dictionary keyed by the second. They are
    /// filled by LoadDKTable_TaskDialog or SpecialInitializeXml, which receive the dictionary as an
    /// argument.
    /// </summary>
    public Dictionary<int, Dictionary<int, g_dark_seed_level>> g_dark_seed_level_k = new Dictionary<int, Dictionary<int, g_dark_seed_level>>();
    public Dictionary<int, Dictionary<int, g_dark_seed_rare>> g_dark_seed_rare_k = new Dictionary<int, Dictionary<int, g_dark_seed_rare>>();
    public Dictionary<int, g_unknown_character> g_unknown_character_k = new Dictionary<int, g_unknown_character>();
    public Dictionary<int, g_flower_shop_reward> g_flower_shop_reward_k = new Dictionary<int, g_flower_shop_reward>();
    public Dictionary<int, Dictionary<int, g_flower_order_open>> g_flower_order_open_k = new Dictionary<int, Dictionary<int, g_flower_order_open>>();
    public Dictionary<int, g_flower_invitation_slot> g_flower_invitation_slot_k = new Dictionary<int, g_flower_invitation_slot>();
    public Dictionary<int, g_rest_reward> g_rest_reward_k = new Dictionary<int, g_rest_reward>();
    public Dictionary<int, g_rest_event> g_rest_event_k = new Dictionary<int, g_rest_event>();
    public Dictionary<int, g_rest_event_lable> g_rest_event_lable_k = new Dictionary<int, g_rest_event_lable>();
    public Dictionary<int, g_rest_animation> g_rest_animation_k = new Dictionary<int, g_rest_animation>();
    public Dictionary<int, Dictionary<int, g_rest_dialog>> g_rest_dialog_k = new Dictionary<int, Dictionary<int, g_rest_dialog>>();
    /// <summary>
    /// String-keyed tables need a string key field. Here the key is the record's "id" field.
    /// </summary>
    public Dictionary<string, g_loc_text> g_loc_text_k = new Dictionary<string, g_loc_text>();
    public Dictionary<string, g_error_code> g_error_code_k = new Dictionary<string, g_error_code>();
    public Dictionary<int, g_girlactionandsoundconfig> g_girlactionandsoundconfig_k = new Dictionary<int, g_girlactionandsoundconfig>();
    public Dictionary<int, Dictionary<int, g_character_nature>> g_character_nature_k = new Dictionary<int, Dictionary<int, g_character_nature>>();
    public Dictionary<int, Dictionary<int, g_dating_task>> g_dating_task_k = new Dictionary<int, Dictionary<int, g_dating_task>>();
    public Dictionary<int, g_push> g_push_k = new Dictionary<int, g_push>();
    public Dictionary<int, g_identity> g_identity_k = new Dictionary<int, g_identity>();
    public Dictionary<int, g_activity> g_activity_k = new Dictionary<int, g_activity>();
    public Dictionary<int, g_building> g_building_k = new Dictionary<int, g_building>();
    /// <summary>
    /// Keyed by combineIndex(buildingId, mapId). The same rows are also grouped by building in
    /// g_maps_k2.
    /// </summary>
    public Dictionary<long, g_maps> g_maps_k = new Dictionary<long, g_maps>();
    public Dictionary<int, Dictionary<int, g_maps>> g_maps_k2 = new Dictionary<int, Dictionary<int, g_maps>>();
    public Dictionary<int, g_task> g_task_k = new Dictionary<int, g_task>();
    public Dictionary<int, g_room_flowerpot> g_room_flowerpot_k = new Dictionary<int, g_room_flowerpot>();
    public Dictionary<int, g_task_rename_girl> g_task_rename_girl_k = new Dictionary<int, g_task_rename_girl>();
    public Dictionary<int, g_subject> g_subject_k = new Dictionary<int, g_subject>();
    public Dictionary<int, g_magic_effect> g_magic_effect_k = new Dictionary<int, g_magic_effect>();
    /// <summary>
    /// One table, two indexes. This dictionary uses the packed key of the three magicStone fields;
    /// g_combines_magic2_k, reached through the "2_k" suffix, is keyed by magicId.
    /// </summary>
    public Dictionary<long, g_combines_magic> g_combines_magic_k = new Dictionary<long, g_combines_magic>();
    public Dictionary<int, g_combines_magic> g_combines_magic2_k = new Dictionary<int, g_combines_magic>();
    /// <summary>
    /// The short key type means the Role_Rank field of g_role_rank_feat must itself be a short, or
    /// Add throws.
    /// </summary>
    public Dictionary<short, g_role_rank_feat> g_role_rank_feat_k = new Dictionary<short, g_role_rank_feat>();
    public Dictionary<long, g_chest_show> g_chest_show_k = new Dictionary<long, g_chest_show>();
    public Dictionary<int, g_item> g_item_k = new Dictionary<int, g_item>();
    public Dictionary<long, g_dating_place> g_dating_place_k = new Dictionary<long, g_dating_place>();
    public Dictionary<long, g_task_label> g_task_label_k = new Dictionary<long, g_task_label>();
    public Dictionary<int, g_battle_npc> g_battle_npc_k = new Dictionary<int, g_battle_npc>();
    public Dictionary<long, g_girl_explv_lock> g_girl_explv_lock_k = new Dictionary<long, g_girl_explv_lock>();
    public Dictionary<int, g_sea> g_sea_k = new Dictionary<int, g_sea>();
    public Dictionary<int, g_system_property> g_system_property_k = new Dictionary<int, g_system_property>();
    public Dictionary<int, g_character> g_character_k = new Dictionary<int, g_character>();
    public Dictionary<int, g_war_ship> g_war_ship_k = new Dictionary<int, g_war_ship>();
    public Dictionary<int, g_work> g_work_k = new Dictionary<int, g_work>();
    public Dictionary<int, g_girl_dream> g_girl_dream_k = new Dictionary<int, g_girl_dream>();
    public Dictionary<int, g_subject_extra_reward> g_subject_extra_reward_k = new Dictionary<int, g_subject_extra_reward>();
    public Dictionary<int, g_shop_item> g_shop_item_k = new Dictionary<int, g_shop_item>();
    public Dictionary<int, g_beauty_theme> g_beauty_theme_k = new Dictionary<int, g_beauty_theme>();
    public Dictionary<int, Dictionary<int, g_model_round_theme>> g_model_round_theme_k = new Dictionary<int, Dictionary<int, g_model_round_theme>>();
    public Dictionary<int, g_model_round_level> g_model_round_level_k = new Dictionary<int, g_model_round_level>();
    public Dictionary<int, g_activity_pose> g_activity_pose_k = new Dictionary<int, g_activity_pose>();
    public Dictionary<int, g_warship_rank_exp> g_warship_rank_exp_k = new Dictionary<int, g_warship_rank_exp>();
    public Dictionary<int, g_task_girl> g_task_girl_k = new Dictionary<int, g_task_girl>();
    public Dictionary<int, g_pos_score> g_pos_score_k = new Dictionary<int, g_pos_score>();
    public Dictionary<int, g_arena_reward> g_arena_reward_k = new Dictionary<int, g_arena_reward>();
    public Dictionary<int, g_arena_tower> g_arena_tower_k = new Dictionary<int, g_arena_tower>();
    public Dictionary<int, Dictionary<int, g_ports_building>> g_ports_building_k = new Dictionary<int, Dictionary<int, g_ports_building>>();
    public Dictionary<int, Dictionary<int, g_task_dialog>> g_task_dialog_k = new Dictionary<int, Dictionary<int, g_task_dialog>>();
    public Dictionary<int, g_magic_unlock> g_magic_unlock_k = new Dictionary<int, g_magic_unlock>();
    public Dictionary<int, Dictionary<int, g_room>> g_room_k = new Dictionary<int, Dictionary<int, g_room>>();
    public Dictionary<int, Dictionary<int, g_beginners_guide>> g_beginners_guide_k = new Dictionary<int, Dictionary<int, g_beginners_guide>>();
    public Dictionary<int, g_beginners_guide_special> g_beginners_guide_special_k = new Dictionary<int, g_beginners_guide_special>();
    public Dictionary<int, g_task_play> g_task_play_k = new Dictionary<int, g_task_play>();
    public Dictionary<int, g_flower_shop> g_flower_shop_k = new Dictionary<int, g_flower_shop>();
    public Dictionary<int, g_flower_shop_exp> g_flower_shop_exp_k = new Dictionary<int, g_flower_shop_exp>();
    public Dictionary<int, g_vip_info> g_vip_info_k = new Dictionary<int, g_vip_info>();
    /// <summary>
    /// Packed (magicId, level) index. g_magic_new2_k holds the same rows nested by magicId and then
    /// level.
    /// </summary>
    public Dictionary<long, g_magic_new> g_magic_new_k = new Dictionary<long, g_magic_new>();
    public Dictionary<int, Dictionary<int, g_magic_new>> g_magic_new2_k = new Dictionary<int, Dictionary<int, g_magic_new>>();
    public Dictionary<long, g_buffer> g_buffer_k = new Dictionary<long, g_buffer>();
    public Dictionary<int, Dictionary<int, g_company_department>> g_company_department_k = new Dictionary<int, Dictionary<int, g_company_department>>();
    public Dictionary<int, g_company_rank> g_company_rank_k = new Dictionary<int, g_company_rank>();
    public Dictionary<int, g_sign_reward> g_sign_reward_k = new Dictionary<int, g_sign_reward>();
    public Dictionary<int, g_staff_rank> g_staff_rank_k = new Dictionary<int, g_staff_rank>();
    public Dictionary<int, g_liveness_reward> g_liveness_reward_k = new Dictionary<int, g_liveness_reward>();
    public Dictionary<int, g_beauty_theme_last> g_beauty_theme_last_k = new Dictionary<int, g_beauty_theme_last>();
    public Dictionary<int, g_help> g_help_k = new Dictionary<int, g_help>();
    public Dictionary<string, g_sound_config> g_sound_config_k = new Dictionary<string, g_sound_config>();
    public Dictionary<int, g_random_dialog> g_random_dialog_k = new Dictionary<int, g_random_dialog>();
    public Dictionary<int, Dictionary<int, g_magic_rank>> g_magic_rank_k = new Dictionary<int, Dictionary<int, g_magic_rank>>();
    public Dictionary<int, g_task_daily> g_task_daily_k = new Dictionary<int, g_task_daily>();
    public Dictionary<int, g_task_daily_reward> g_task_daily_reward_k = new Dictionary<int, g_task_daily_reward>();
    public Dictionary<int, g_maps_buffer_cell> g_maps_buffer_cell_k = new Dictionary<int, g_maps_buffer_cell>();
    public Dictionary<int, g_tower> g_tower_k = new Dictionary<int, g_tower>();
    public Dictionary<int, Dictionary<int, g_tower_maps>> g_tower_maps_k = new Dictionary<int, Dictionary<int, g_tower_maps>>();
    public Dictionary<string, g_accessory> g_accessory_k = new Dictionary<string, g_accessory>();
    /// <summary>
    /// Set in OnApplicationQuit. After that, inst stops fetching the instance from Globals.
    /// </summary>
    private static bool isShuttingDown = false;
    /// <summary>
    /// Created in Awake and reset by StartUpdate, which polls its counters to follow threaded
    /// downloads.
    /// </summary>
    private UpdateWorkder updateWorker;
    /// <summary>
    /// Channel used when IsDynamicChannelVersion is false. Start copies it to
    /// GameDefines.OutputVerDefs, which then sets the resource folder name, the archive name and
    /// the quit behaviour.
    /// </summary>
    public OutputVersionDefs MOutputVersionDefs = OutputVersionDefs.Android_Alipay;
    /// <summary>
    /// Read only in Awake, and only when GatewayServer is false.
    /// </summary>
    public GameEnumManager.LOGIN_SERVER_IP LoginServer = GameEnumManager.LOGIN_SERVER_IP.NeiWang;
    /// <summary>
    /// Files still to download, keyed 0, 1, 2… in the order they were queued. The update methods
    /// clear and rebuild it on each pass, and StartUpdate_NEW removes each entry once its file is
    /// written.
    /// </summary>
    private Dictionary<int, UpdateStruct> UpdateDic = new Dictionary<int, UpdateStruct>();
    /// <summary>
    /// Puts a in the high 32 bits and b in the low 32. For example, (3, 5) gives 3·2^32 + 5 =
    /// 12884901893. A negative b is sign-extended and fills the high half with ones: (7, -1) gives
    /// -1. Keys therefore stay distinct only for non-negative b.
    /// </summary>
    public static long combineIndex(int a, int b)
    {
        return (((long)a << 32) | (long)b);
    }
    /// <summary>
    /// Packs a into bits 32 and up, b into bits 16–31 and c into bits 0–15. For example, (1, 2, 3)
    /// gives (65538 &lt;&lt; 16) | 3 = 4295098371. Keys stay distinct only while b and c are in
    /// 0..65535 and non-negative; a larger c spills into b's bits.
    /// </summary>
    public static long combineIndex(int a, int b, int c)
    {
        return (((long)a << 16 | (long)b) << 16 | (long)c);
    }
    /// <summary>
    /// Fills "&lt;recName&gt;_k" with the rows from loadRecords, keyed by the record field named
    /// key. GetCallingAssembly resolves the record type in the assembly of this method's caller,
    /// and every caller shown is GameMgr itself. Type names carry no namespace, so record types
    /// must sit in the global namespace.
    /// </summary>
    void loadTable(string recName, string key = "id")
    {
        var finfo = this.GetType().GetField(recName + "_k");
        var diction = finfo.GetValue(this) as System.Collections.IDictionary;
        var recs = loadRecords(recName);
        var tt = Assembly.GetCallingAssembly().GetType(recName);
        var fk = tt.GetField(key);
        foreach (var r in recs)
        {
            // A duplicate key throws ArgumentException, and the rest of the table and every later
            // table in the load sequence are skipped.
            diction.Add(fk.GetValue(r), r);
        }
    }
    /// <summary>
    /// Same as loadTable, but it targets the "&lt;recName&gt;2_k" field. This lets one table get a
    /// second single-field index next to its main "_k" dictionary.
    /// </summary>
    void loadTable2(string recName, string key = "id")
    {
        var finfo = this.GetType().GetField(recName + "2_k");
        var diction = finfo.GetValue(this) as System.Collections.IDictionary;
        var recs = loadRecords(recName);
        var tt = Assembly.GetCallingAssembly().GetType(recName);
        var fk = tt.GetField(key);
        foreach (var r in recs)
        {
            diction.Add(fk.GetValue(r), r);
        }
    }
    /// <summary>
    /// Indexes rows by the packed pair of two fields. Convert.ToInt32 accepts any numeric field
    /// type, as well as strings that parse as ints. A value outside int range throws
    /// OverflowException. A repeated pair throws on Add.
    /// </summary>
    void loadDKTable(string recName, string k1, string k2)
    {
        var finfo = this.GetType().GetField(recName + "_k");
        var diction = finfo.GetValue(this) as System.Collections.IDictionary;
        var recs = loadRecords(recName);
        var tt = Assembly.GetCallingAssembly().GetType(recName);
        var fk1 = tt.GetField(k1);
        var fk2 = tt.GetField(k2);
        foreach (var r in recs)
        {
            var key1 = System.Convert.ToInt32(fk1.GetValue(r));
            var key2 = System.Convert.ToInt32(fk2.GetValue(r));
            diction.Add(combineIndex(key1, key2), r);
        }
    }
    /// <summary>
    /// Three-field version of loadDKTable, using combineIndex(a, b, c), so each field has to fit
    /// the 16-bit slot rules of that overload.
    /// </summary>
    void loadTKTable(string recName, string k1, string k2, string k3)
    {
        var finfo = this.GetType().GetField(recName + "_k");
        var diction = finfo.GetValue(this) as System.Collections.IDictionary;
        var recs = loadRecords(recName);
        var tt = Assembly.GetCallingAssembly().GetType(recName);
        var fk1 = tt.GetField(k1);
        var fk2 = tt.GetField(k2);
        var fk3 = tt.GetField(k3);
        foreach (var r in recs)
        {
            var key1 = System.Convert.ToInt32(fk1.GetValue(r));
            var key2 = System.Convert.ToInt32(fk2.GetValue(r));
            var key3 = System.Convert.ToInt32(fk3.GetValue(r));
            diction.Add(combineIndex(key1, key2, key3), r);
        }
    }
    /// <summary>
    /// Groups rows of one table under the keys of another. Both "&lt;setTblName&gt;_k" and
    /// "&lt;itemTblName&gt;_k" must already be loaded. The target is a dictionary field named
    /// "&lt;itemTblName&gt;_s" whose value type is a list type created with Activator.
    /// </summary>
    void loadSet(string setTblName, string itemTblName, string itemSetKey)
    {
        var dInfo = this.GetType().GetField(itemTblName + "_s");
        var sets = dInfo.GetValue(this) as System.Collections.IDictionary;
        var setTypes = sets.GetType().GetGenericArguments();
        var setTable = this.GetType().GetField(setTblName + "_k").GetValue(this) as System.Collections.IDictionary;
        var itemTable = this.GetType().GetField(itemTblName + "_k").GetValue(this) as System.Collections.IDictionary;
        var tt = Assembly.GetCallingAssembly().GetType(itemTblName);
        var finfo = tt.GetField(itemSetKey);

        // Gives every key of the set table an empty list first, so sets with no items still
        // appear.
        foreach (var key in setTable.Keys)
        {
            sets.Add(key, System.Activator.CreateInstance(setTypes[1]));
        }

        foreach (var item in itemTable.Values)
        {
            // Looking up a missing key through the non-generic IDictionary indexer gives null. An
            // item whose set key is absent from the set table therefore fails on list.Add with a
            // NullReferenceException.
            var key = finfo.GetValue(item);
            var list = sets[key] as System.Collections.IList;
            list.Add(item);
        }
    }
    /// <summary>
    /// Builds a nested dictionary in the passed diction from rows read through loadRecords. key1
    /// picks or creates the inner dictionary, and key2 indexes within it. A repeated (key1, key2)
    /// keeps the first row and drops the later one silently, unlike the flat loaders, which throw.
    /// For rows (5,1),(5,2),(5,1) the result is {5:{1:first row, 2:second row}}. The reflective
    /// lookup of "&lt;recName&gt;_k" still needs that field to exist.
    /// </summary>
    private void LoadDKTable_TaskDialog<T>(string recName, string k1, string k2, Dictionary<int, Dictionary<int, T>> diction)
    {
        var finfo = this.GetType().GetField(recName + "_k");
        var disction_Load = finfo.GetValue(this) as System.Collections.IDictionary;
        var recs = loadRecords(recName);
        var tt = Assembly.GetCallingAssembly().GetType(recName);
        var fk1 = tt.GetField(k1);
        var fk2 = tt.GetField(k2);
        Dictionary<int, T> child = new Dictionary<int, T>();
        foreach (var r in recs)
        {
            var key1 = System.Convert.ToInt32(fk1.GetValue(r));
            var key2 = System.Convert.ToInt32(fk2.GetValue(r));
            // Existing outer key: add to its inner dictionary unless the inner key is already
            // taken.
            if (diction.ContainsKey(key1))
            {
                Dictionary<int, T> tempV = null;
                diction.TryGetValue(key1, out tempV);
                // tempV can only be null if a null inner dictionary was stored, and this method
                // never stores one.
                if (tempV != null)
                {
                    if (!tempV.ContainsKey(key2))
                    {
                        tempV.Add(key2, (T)r);
                    }
                }
            }
            else
            {
                // First row seen for this outer key: start its inner dictionary with that row.
                Dictionary<int, T> tempV = new Dictionary<int, T>();
                tempV.Add(key2, (T)r);
                diction.Add(key1, tempV);
            }
        }
    }
    void loadSoundSet()
    {
    }

    /// <summary>
    /// Loads every table synchronously through loadRecords within a single frame, then yields once.
    /// The dictionaries are never cleared, so running this a second time, or after loadTables,
    /// throws on the first flat table's duplicate key.
    /// </summary>
    IEnumerator loadLocalTables()
    {
        loadTable("g_dark_seed_open", "DarkSeedID");
        loadTable("g_unknown_character", "Character_ID");
        loadTable("g_flower_shop_reward", "ID");
        loadTable("g_flower_invitation_slot", "slotId");
        loadTable("g_rest_reward", "ID");
        loadTable("g_rest_event", "Event_ID");
        loadTable("g_rest_event_lable", "Rest_Lable");
        loadTable("g_rest_animation", "Room_ID");
        loadTable("g_loc_text", "id");
        loadTable("g_error_code", "id");
        loadTable("g_company_rank", "Company_Rank");
        loadTable("g_sign_reward", "Sign_Type");
        loadTable("g_staff_rank", "Staff_Rank");
        loadTable("g_liveness_reward", "Liveness");
        loadTable("g_role_rank_feat", "Role_Rank");
        loadTable("g_magic_effect", "magicId");
        loadTable("g_magic_unlock", "magicSlotId");
        loadTable("g_girlactionandsoundconfig", "ID");
        loadTable("g_beauty_theme_last", "Contest_Number");
        loadTable("g_push", "ID");
        loadTable("g_identity", "Identity_ID");
        loadTable("g_activity", "Activity_ID");
        loadTable("g_vip_info", "Welfare_ID");
        loadTable("g_flower_shop_exp", "Flower_Shop_Rank");
        loadTable("g_flower_shop", "OrderId");
        loadTable("g_task_play", "ID");
        loadTable("g_beginners_guide_special", "SpecialId");
        loadTable("g_system_property", "ID");
        loadTable("g_building", "buildId");
        loadTable("g_task", "Task_ID");
        loadTable("g_room_flowerpot", "Seed_ID");
        loadTable("g_task_rename_girl", "TaskID");
        loadTable("g_subject", "Subject_ID");
        loadTable("g_battle_npc", "id");
        loadTable("g_character", "Character_ID");
        loadTable("g_war_ship", "WarShip_ID");
        loadTable("g_work", "Job_ID");
        loadTable("g_girl_dream", "Dream_ID");
        loadTable("g_subject_extra_reward", "Extra_Reward_ID");
        loadTable("g_sea", "Sea_ID");
        loadTable("g_item", "Item_ID");
        loadTable("g_shop_item", "Goods_ID");
        loadTable("g_beauty_theme", "Theme_ID");
        loadTable("g_activity_pose", "poseIndex");
        loadTable("g_warship_rank_exp", "WarShip_Rank");
        loadTable("g_task_girl", "taskGirlId");
        loadTable("g_arena_reward", "Rank");
        loadTable("g_arena_tower", "towerId");
        loadTable("g_pos_score", "Pos_ID");
        loadTable("g_model_round_level", "Level");
        loadTable("g_help", "Id");
        loadTable("g_sound_config", "SoundName");
        loadTable("g_random_dialog", "dialogId");
        loadTable("g_task_daily", "Task_Daily_ID");
        loadTable("g_task_daily_reward", "Id");
        loadTable("g_maps_buffer_cell", "Id");
        loadTable("g_tower", "TowerId");
        loadTable("g_accessory", "AccessoryModelName");
        // g_combines_magic is read twice, once here for the magicId index and once by loadTKTable
        // below, so the database or asset is read twice.
        loadTable2("g_combines_magic", "magicId");
        // g_maps and g_magic_new are loaded both as packed-key tables here and as nested tables
        // further down, from separate reads.
        loadDKTable("g_maps", "buildingId", "mapId");
        loadDKTable("g_chest_show", "Fall_Item_ID", "Chest_Type");
        loadDKTable("g_magic_new", "magicId", "level");
        loadDKTable("g_buffer", "Id", "fromMagicId");
        loadDKTable("g_girl_explv_lock", "Girl_ID", "Girl_ExpLv");
        loadDKTable("g_dating_place", "Girl_ID", "Place_ID");
        loadDKTable("g_task_label", "Task_ID", "Label_ID");
        loadTKTable("g_combines_magic", "magicStone1", "magicStone2", "magicStone3");
        // The nested tables receive their dictionary directly, so g_maps and g_magic_new can fill
        // second dictionaries (g_maps_k2, g_magic_new2_k) while still naming the record type.
        LoadDKTable_TaskDialog<g_room>("g_room", "Apartment_ID", "Room_ID", g_room_k);
        LoadDKTable_TaskDialog<g_task_dialog>("g_task_dialog", "TalkID", "Num", g_task_dialog_k);
        LoadDKTable_TaskDialog<g_ports_building>("g_ports_building", "Port_ID", "Build_ID", g_ports_building_k);
        LoadDKTable_TaskDialog<g_beginners_guide>("g_beginners_guide", "Guide_ID", "Guide_Step", g_beginners_guide_k);
        LoadDKTable_TaskDialog<g_model_round_theme>("g_model_round_theme", "Theme_ID", "Level_ID", g_model_round_theme_k);
        LoadDKTable_TaskDialog<g_character_nature>("g_character_nature", "Character_ID", "Nature_Type", g_character_nature_k);
        LoadDKTable_TaskDialog<g_dating_task>("g_dating_task", "Task_ID", "QiaoDuan_ID", g_dating_task_k);
        LoadDKTable_TaskDialog<g_company_department>("g_company_department", "Department_ID", "Department_Rank", g_company_department_k);
        LoadDKTable_TaskDialog<g_maps>("g_maps", "buildingId", "mapId", g_maps_k2);
        LoadDKTable_TaskDialog<g_rest_dialog>("g_rest_dialog", "Room_ID", "Girl_ID", g_rest_dialog_k);
        LoadDKTable_TaskDialog<g_flower_order_open>("g_flower_order_open", "order_id", "order_type", g_flower_order_open_k);
        LoadDKTable_TaskDialog<g_magic_rank>("g_magic_rank", "magicId", "rank", g_magic_rank_k);
        LoadDKTable_TaskDialog<g_magic_new>("g_magic_new", "magicId", "level", g_magic_new2_k);
        LoadDKTable_TaskDialog<g_tower_maps>("g_tower_maps", "TowerId", "buildingId", g_tower_maps_k);
        LoadDKTable_TaskDialog<g_dark_seed_level>("g_dark_seed_level", "DarkSeedID", "DarkSeed_Level", g_dark_seed_level_k);
        LoadDKTable_TaskDialog<g_dark_seed_rare>("g_dark_seed_rare", "DarkSeedID", "DarkSeed_Rare", g_dark_seed_rare_k);
        // The single yield lets a caller's StartCoroutine wait on this method like any other
        // coroutine.
        yield return null;
    }
    /// <summary>
    /// Loads the same tables as loadLocalTables, but from asset bundles and one coroutine at a
    /// time. The asset bundle manifest has to be initialised first, because each LoadAssetAsync
    /// below depends on it.
    /// </summary>
    IEnumerator loadTables()
    {
        AssetBundleLoadManifestOperation request = AssetBundleManager.Initialize();

        // When Initialize returns null there is nothing to wait for, and loading goes straight on.
        if (request != null)
            yield return StartCoroutine(request);

        // Start time for the duration logged once all tables are in.
        DateTime time = DateTime.Now;
        yield return StartCoroutine(InitializeXml("g_dark_seed_open", "DarkSeedID"));
        yield return StartCoroutine(InitializeXml("g_unknown_character", "Character_ID"));
        yield return StartCoroutine(InitializeXml("g_flower_shop_reward", "ID"));
        yield return StartCoroutine(InitializeXml("g_flower_invitation_slot", "slotId"));
        yield return StartCoroutine(InitializeXml("g_rest_reward", "ID"));
        yield return StartCoroutine(InitializeXml("g_rest_event", "Event_ID"));
        yield return StartCoroutine(InitializeXml("g_rest_event_lable", "Rest_Lable"));
        yield return StartCoroutine(InitializeXml("g_rest_animation", "Room_ID"));
        yield return StartCoroutine(InitializeXml("g_loc_text", "id"));
        yield return StartCoroutine(InitializeXml("g_error_code", "id"));
        yield return StartCoroutine(InitializeXml("g_company_rank", "Company_Rank"));
        yield return StartCoroutine(InitializeXml("g_sign_reward", "Sign_Type"));
        yield return StartCoroutine(InitializeXml("g_staff_rank", "Staff_Rank"));
        yield return StartCoroutine(InitializeXml("g_liveness_reward", "Liveness"));
        yield return StartCoroutine(InitializeXml("g_role_rank_feat", "Role_Rank"));
        yield return StartCoroutine(InitializeXml("g_magic_effect", "magicId"));
        yield return StartCoroutine(InitializeXml("g_magic_unlock", "magicSlotId"));
        yield return StartCoroutine(InitializeXml("g_girlactionandsoundconfig", "ID"));
        yield return StartCoroutine(InitializeXml("g_beauty_theme_last", "Contest_Number"));
        yield return StartCoroutine(InitializeXml("g_push", "ID"));
        yield return StartCoroutine(InitializeXml("g_identity", "Identity_ID"));
        yield return StartCoroutine(InitializeXml("g_activity", "Activity_ID"));       
        yield return StartCoroutine(InitializeXml("g_vip_info", "Welfare_ID"));
        yield return StartCoroutine(InitializeXml("g_flower_shop_exp", "Flower_Shop_Rank"));
        yield return StartCoroutine(InitializeXml("g_flower_shop", "OrderId"));
        yield return StartCoroutine(InitializeXml("g_task_play", "ID"));
        yield return StartCoroutine(InitializeXml("g_beginners_guide_special", "SpecialId"));
        yield return StartCoroutine(InitializeXml("g_system_property", "ID"));
        yield return StartCoroutine(InitializeXml("g_building", "buildId"));
        yield return StartCoroutine(InitializeXml("g_task","Task_ID"));
        yield return StartCoroutine(InitializeXml("g_room_flowerpot", "Seed_ID"));
        yield return StartCoroutine(InitializeXml("g_task_rename_girl", "TaskID"));    
        yield return StartCoroutine(InitializeXml("g_subject", "Subject_ID"));
        yield return StartCoroutine(InitializeXml("g_battle_npc", "id"));
        yield return StartCoroutine(InitializeXml("g_character", "Character_ID"));
        yield return StartCoroutine(InitializeXml("g_war_ship", "WarShip_ID"));
        yield return StartCoroutine(InitializeXml("g_work", "Job_ID"));
        yield return StartCoroutine(InitializeXml("g_girl_dream", "Dream_ID"));
        yield return StartCoroutine(InitializeXml("g_subject_extra_reward", "Extra_Reward_ID"));
        yield return StartCoroutine(InitializeXml("g_sea", "Sea_ID"));
        yield return StartCoroutine(InitializeXml("g_item", "Item_ID"));
        yield return StartCoroutine(InitializeXml("g_shop_item", "Goods_ID"));
        yield return StartCoroutine(InitializeXml("g_beauty_theme", "Theme_ID"));
        yield return StartCoroutine(InitializeXml("g_activity_pose", "poseIndex"));
        yield return StartCoroutine(InitializeXml("g_warship_rank_exp", "WarShip_Rank"));
        yield return StartCoroutine(InitializeXml("g_task_girl", "taskGirlId"));
        yield return StartCoroutine(InitializeXml("g_arena_reward", "Rank"));
        yield return StartCoroutine(InitializeXml("g_arena_tower", "towerId"));
        yield return StartCoroutine(InitializeXml("g_pos_score", "Pos_ID"));
        yield return StartCoroutine(InitializeXml("g_model_round_level", "Level"));
        yield return StartCoroutine(InitializeXml("g_help", "Id"));
        yield return StartCoroutine(InitializeXml("g_sound_config", "SoundName"));
        yield return StartCoroutine(InitializeXml("g_random_dialog", "dialogId"));
        yield return StartCoroutine(InitializeXml("g_task_daily", "Task_Daily_ID"));
        yield return StartCoroutine(InitializeXml("g_task_daily_reward", "Id"));
        yield return StartCoroutine(InitializeXml("g_maps_buffer_cell", "Id"));
        yield return StartCoroutine(InitializeXml("g_tower", "TowerId"));
        yield return StartCoroutine(InitializeXml("g_accessory", "AccessoryModelName"));
        yield return StartCoroutine(InitializeXml2K("g_combines_magic", "magicId"));
        yield return StartCoroutine(InitializeXmlD("g_maps", "buildingId", "mapId"));
        yield return StartCoroutine(InitializeXmlD("g_chest_show", "Fall_Item_ID", "Chest_Type"));
        yield return StartCoroutine(InitializeXmlD("g_magic_new", "magicId", "level"));
        yield return StartCoroutine(InitializeXmlD("g_buffer", "Id", "fromMagicId"));
        yield return StartCoroutine(InitializeXmlD("g_girl_explv_lock", "Girl_ID", "Girl_ExpLv"));
        yield return StartCoroutine(InitializeXmlD("g_dating_place", "Girl_ID", "Place_ID"));
        yield return StartCoroutine(InitializeXmlD("g_task_label", "Task_ID", "Label_ID"));
        yield return StartCoroutine(InitializeXmlTK("g_combines_magic", "magicStone1", "magicStone2", "magicStone3"));
        yield return StartCoroutine(SpecialInitializeXml<g_room>("g_room", "Apartment_ID", "Room_ID", g_room_k));
        yield return StartCoroutine(SpecialInitializeXml<g_task_dialog>("g_task_dialog", "TalkID", "Num", g_task_dialog_k));
        yield return StartCoroutine(SpecialInitializeXml<g_ports_building>("g_ports_building", "Port_ID", "Build_ID", g_ports_building_k));
        yield return StartCoroutine(SpecialInitializeXml<g_beginners_guide>("g_beginners_guide", "Guide_ID", "Guide_Step", g_beginners_guide_k));
        yield return StartCoroutine(SpecialInitializeXml<g_model_round_theme>("g_model_round_theme", "Theme_ID", "Level_ID", g_model_round_theme_k));
        yield return StartCoroutine(SpecialInitializeXml<g_character_nature>("g_character_nature", "Character_ID", "Nature_Type", g_character_nature_k));
        yield return StartCoroutine(SpecialInitializeXml<g_dating_task>("g_dating_task", "Task_ID", "QiaoDuan_ID", g_dating_task_k));
        yield return StartCoroutine(SpecialInitializeXml<g_company_department>("g_company_department", "Department_ID", "Department_Rank", g_company_department_k));
        yield return StartCoroutine(SpecialInitializeXml<g_maps>("g_maps", "buildingId", "mapId", g_maps_k2));
        yield return StartCoroutine(SpecialInitializeXml<g_rest_dialog>("g_rest_dialog", "Room_ID", "Girl_ID", g_rest_dialog_k));
        yield return StartCoroutine(SpecialInitializeXml<g_flower_order_open>("g_flower_order_open", "order_id", "order_type", g_flower_order_open_k));
        yield return StartCoroutine(SpecialInitializeXml<g_magic_rank>("g_magic_rank", "magicId", "rank", g_magic_rank_k));
        yield return StartCoroutine(SpecialInitializeXml<g_magic_new>("g_magic_new", "magicId", "level", g_magic_new2_k));
        yield return StartCoroutine(SpecialInitializeXml<g_tower_maps>("g_tower_maps", "TowerId", "buildingId", g_tower_maps_k));
        yield return StartCoroutine(SpecialInitializeXml<g_dark_seed_level>("g_dark_seed_level", "DarkSeedID", "DarkSeed_Level", g_dark_seed_level_k));
        yield return StartCoroutine(SpecialInitializeXml<g_dark_seed_rare>("g_dark_seed_rare", "DarkSeedID", "DarkSeed_Rare", g_dark_seed_rare_k));
        // The elapsed time is cast to int, which truncates: 2.9 s is logged as "2s".
        Debug.LogError("Start Load Time =" + time.ToString() + "End Load Time = " + DateTime.Now.ToString() + " Use Time  = " + (int)(DateTime.Now - time).TotalSeconds + "s");
        yield return null;
    }
    /// <summary>
    /// Loads "tables/&lt;recName&gt;_table" from a bundle and indexes its rows by the packed key of
    /// three fields. Every bundle loader deserializes the same way. The table type needs a public
    /// parameterless constructor, a "deserialize" method taking the reader, and a public "records"
    /// field that holds an IList.
    /// </summary>
    protected IEnumerator InitializeXmlTK(string recName, string k1, string k2, string k3)
    {
        var finfo = this.GetType().GetField(recName + "_k");
        var diction = finfo.GetValue(this) as System.Collections.IDictionary;
        var tblName = recName + "_table";
        string assetBundleName = "tables/" + tblName;
        AssetBundleLoadAssetOperation request = AssetBundleManager.LoadAssetAsync(assetBundleName, tblName, typeof(TextAsset));
        // If the bundle request cannot be made, the coroutine ends with the dictionary left empty,
        // and later lookups simply miss.
        if (request == null) yield break;
        yield return StartCoroutine(request);
        var ta = request.GetAsset<TextAsset>();
        // TableReader reads straight from the asset's byte array.
        TableReader rdr = new TableReader(ta.bytes);
        var tt = getTbleType(tblName);
        var obj = System.Activator.CreateInstance(tt);
        var minfo = tt.GetMethod("deserialize");
        minfo.Invoke(obj, new object[] { rdr });
        var rFinfo = tt.GetField("records");
        var recs = rFinfo.GetValue(obj) as IList;
        var recType = getTbleType(recName);
        var fk1 = recType.GetField(k1);
        var fk2 = recType.GetField(k2);
        var fk3 = recType.GetField(k3);
        foreach (var r in recs)
        {
            var key1 = System.Convert.ToInt32(fk1.GetValue(r));
            var key2 = System.Convert.ToInt32(fk2.GetValue(r));
            var key3 = System.Convert.ToInt32(fk3.GetValue(r));
            // Same key packing and duplicate rule as loadTKTable.
            diction.Add(combineIndex(key1, key2, key3), r);
        }
    }
    /// <summary>
    /// Bundle-based twin of loadDKTable: rows are keyed by combineIndex of two fields converted
    /// with Convert.ToInt32, and a repeated pair throws.
    /// </summary>
    protected IEnumerator InitializeXmlD(string recName, string k1, string k2)
    {
        var tblName = recName + "_table";
        string assetBundleName = "tables/" + tblName;
        AssetBundleLoadAssetOperation request = AssetBundleManager.LoadAssetAsync(assetBundleName, tblName, typeof(TextAsset));
        if (request == null) yield break;
        yield return StartCoroutine(request);
        var ta = request.GetAsset<TextAsset>();
        TableReader rdr = new TableReader(ta.bytes);
        var tt = getTbleType(tblName);
        var obj = System.Activator.CreateInstance(tt);
        var minfo = tt.GetMethod("deserialize");
        minfo.Invoke(obj, new object[] { rdr });
        var rFinfo = tt.GetField("records");
        var recs = rFinfo.GetValue(obj) as IList;

        var recType = getTbleType(recName);
        var fk1 = recType.GetField(k1);
        var fk2 = recType.GetField(k2);

        var finfo = this.GetType().GetField(recName + "_k");
        var diction = finfo.GetValue(this) as System.Collections.IDictionary;
        foreach (var r in recs)
        {
            var key1 = System.Convert.ToInt32(fk1.GetValue(r));
            var key2 = System.Convert.ToInt32(fk2.GetValue(r));
            diction.Add(combineIndex(key1, key2), r);
        }
    }
    /// <summary>
    /// Bundle-based twin of LoadDKTable_TaskDialog: nested by PrimaryKey1 then PrimaryKey2, with
    /// later duplicates of a pair skipped.
    /// </summary>
    protected IEnumerator SpecialInitializeXml<T>(string assetName, string PrimaryKey1, string PrimaryKey2, Dictionary<int, Dictionary<int, T>> diction)
    {
        var tblName = assetName + "_table";
        string assetBundleName = "tables/" + tblName;
        AssetBundleLoadAssetOperation request = AssetBundleManager.LoadAssetAsync(assetBundleName, tblName, typeof(TextAsset));
        if (request == null) yield break;
        yield return StartCoroutine(request);
        var ta = request.GetAsset<TextAsset>();
        TableReader rdr = new TableReader(ta.bytes);
        var tt = getTbleType(tblName);
        var obj = System.Activator.CreateInstance(tt);
        var minfo = tt.GetMethod("deserialize");
        minfo.Invoke(obj, new object[] { rdr });
        var rFinfo = tt.GetField("records");
        var recs = rFinfo.GetValue(obj) as IList;

        var recType = getTbleType(assetName);
        var fk1 = recType.GetField(PrimaryKey1);
        var fk2 = recType.GetField(PrimaryKey2);

        Dictionary<int, T> child = new Dictionary<int, T>();

        foreach (var r in recs)
        {
            var key1 = System.Convert.ToInt32(fk1.GetValue(r));
            var key2 = System.Convert.ToInt32(fk2.GetValue(r));

            // Same grouping as LoadDKTable_TaskDialog: reuse the inner dictionary for a known
            // outer key, otherwise create it.
            if (diction.ContainsKey(key1))
            {
                Dictionary<int, T> tempV = null;
                diction.TryGetValue(key1, out tempV);
                if (tempV != null)
                {
                    if (!tempV.ContainsKey(key2))
                    {
                        tempV.Add(key2, (T)r);
                    }
                }
            }
            else
            {
                Dictionary<int, T> tempV = new Dictionary<int, T>();
                tempV.Add(key2, (T)r);
                diction.Add(key1, tempV);
            }
        }
    }
    /// <summary>
    /// Bundle-based twin of loadTable: each row is added under the boxed value of PrimaryKey, and
    /// that value's type must match the dictionary's key type.
    /// </summary>
    protected IEnumerator InitializeXml(string assetName, string PrimaryKey)
    {
        var tblName = assetName + "_table";
        string assetBundleName = "tables/" + tblName;
        AssetBundleLoadAssetOperation request = AssetBundleManager.LoadAssetAsync(assetBundleName, tblName, typeof(TextAsset));
        if (request == null) yield break;
        yield return StartCoroutine(request);
        var ta = request.GetAsset<TextAsset>();

        TableReader rdr = new TableReader(ta.bytes);
        var tt = getTbleType(tblName);
        var obj = System.Activator.CreateInstance(tt);
        var minfo = tt.GetMethod("deserialize");
        minfo.Invoke(obj, new object[] { rdr });
        var rFinfo = tt.GetField("records");
        var recs = rFinfo.GetValue(obj) as IList;
        var recType = getTbleType(assetName);
        var kfInfo = recType.GetField(PrimaryKey);
        var finfo = this.GetType().GetField(assetName + "_k");
        var diction = finfo.GetValue(this) as System.Collections.IDictionary;
        foreach (var r in recs)
        {
            diction.Add(kfInfo.GetValue(r), r);
        }
    }
    /// <summary>
    /// Bundle-based twin of loadTable2, filling the "&lt;assetName&gt;2_k" dictionary.
    /// </summary>
    protected IEnumerator InitializeXml2K(string assetName,string PrimaryKey)
    {
        var tblName = assetName + "_table";
        string assetBundleName = "tables/" + tblName;
        AssetBundleLoadAssetOperation request = AssetBundleManager.LoadAssetAsync(assetBundleName, tblName, typeof(TextAsset));
        if (request == null) yield break;
        yield return StartCoroutine(request);
        var ta = request.GetAsset<TextAsset>();

        TableReader rdr = new TableReader(ta.bytes);
        var tt = getTbleType(tblName);
        var obj = System.Activator.CreateInstance(tt);
        var minfo = tt.GetMethod("deserialize");
        minfo.Invoke(obj, new object[] { rdr });
        var rFinfo = tt.GetField("records");
        var recs = rFinfo.GetValue(obj) as IList;
        var recType = getTbleType(assetName);
        var kfInfo = recType.GetField(PrimaryKey);
        var finfo = this.GetType().GetField(assetName + "2_k");
        var diction = finfo.GetValue(this) as System.Collections.IDictionary;
        foreach (var r in recs)
        {
            diction.Add(kfInfo.GetValue(r), r);
        }
    }  
    /// <summary>
    /// Assembly.GetType needs the full type name, so names passed without a namespace only resolve
    /// global-namespace types. An unknown name returns null, and the following
    /// Activator.CreateInstance or GetField call then throws.
    /// </summary>
    Type getTbleType(string tblName)
    {
        return Assembly.GetCallingAssembly().GetType(tblName);
    }

    /// <summary>
    /// Static loader used by the local table path. In the editor it runs SELECT * on the table
    /// named recName and fills one new record per row, setting each public field from the column of
    /// the same name. Elsewhere it loads the TextAsset "tables/&lt;recName&gt;_table" from
    /// Resources and deserializes it like the bundle loaders.
    /// </summary>
    public static IList loadRecords(string recName)
    {
        if(Application.isEditor||(Application.isEditor && inst != null && inst.Enable_Hot_Update == false))
        {
            string strConn = "Server=" + GameDefines.ConfigDbHost + ";Database=mygirlconfig;User ID=config_user;Password=<DB_PASSWORD>";
            MySqlConnection Conn = null;
            MySqlCommand Cmd = null;
            MySqlDataReader Reader = null;
            try
            {
                Conn = new MySqlConnection(strConn);
                Conn.Open();
                // Every public field of the record type must have a matching column, or the reader
                // indexer throws for the missing name.
                var tt = Assembly.GetCallingAssembly().GetType(recName);
                var recType = tt.GetFields();
                List<object> rec = new List<object>();
                // Doubling any backtick keeps recName inside a single quoted MySQL identifier.
                Cmd = new MySqlCommand("SELECT * FROM `" + recName.Replace("`", "``") + "`", Conn);
                Reader = Cmd.ExecuteReader();

                while (Reader.Read())
                {
                    var obj1 = System.Activator.CreateInstance(tt);
                    foreach (var recIterator in recType)
                    {
                        // Columns whose text form is "True" or "False" are read again with
                        // GetSByte, so boolean columns can be stored in sbyte-typed fields.
                        string IsBool = Reader[recIterator.Name].ToString();
                        if(IsBool == "False"||IsBool=="True")
                        {
                            sbyte v = Reader.GetSByte(recIterator.Name);
                            if (IsBool == "False")
                                recIterator.SetValue(obj1, v);
                            if (IsBool == "True")
                                recIterator.SetValue(obj1, v);
                        }
                        else
                        recIterator.SetValue(obj1, Reader[recIterator.Name]);
                    }
                    rec.Add(obj1);
                }
                Reader.Dispose();
                Conn.Close();
                // Clearing the pool for this connection means the next table opens a new
                // connection rather than reusing a pooled one.
                MySqlConnection.ClearPool(Conn);
                return rec;
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown, so one failing table stops the whole local
                // load.
                Debug.LogError(ex.ToString());
                throw;
            }
            finally
            {
                if (Reader != null) Reader.Dispose();
                if (Cmd != null) Cmd.Dispose();
                if (Conn != null) Conn.Dispose();
            }
        }
        var tblName = recName + "_table";
        // If the asset is missing, Resources.Load returns null and the next line throws
        // NullReferenceException.
        TextAsset ta = Resources.Load<TextAsset>("tables/" + tblName);
        TableReader rdr = new TableReader(ta.bytes);
        var tt1 = Assembly.GetCallingAssembly().GetType(tblName);
        var obj = System.Activator.CreateInstance(tt1);
        var minfo = tt1.GetMethod("deserialize");
        minfo.Invoke(obj, new object[] { rdr });
        var rFinfo = tt1.GetField("records");
        return rFinfo.GetValue(obj) as IList;
    }
    /// <summary>
    /// Fetches the instance from Globals on first use. Once isShuttingDown is set, it returns
    /// whatever was cached, possibly null, and no longer touches Globals.
    /// </summary>
    public static GameMgr inst {
        get {
            if (inst_ == null && !isShuttingDown)
            {
                inst_ = Globals.Instance.MGameMgr;
            }

            return inst_;
        }
    }

    /// <summary>
    /// bintalk reader that hands out the same backing array with a moving offset instead of copying
    /// bytes.
    /// </summary>
    class TableReader : bintalk.IReader
    {
        byte[] bytes_;
        int ptr_;

        public TableReader(byte[] bytes)
        {
            bytes_ = bytes;
            ptr_ = 0;
        }

        /// <summary>
        /// Returns the whole array and the current offset, then advances by size. It fails only
        /// when the cursor passes the end. With 10 bytes, read(6) succeeds and leaves the offset at
        /// 6. A second read(6) moves it to 12 and returns false. A read that ends exactly at 10
        /// returns true.
        /// </summary>
        public bool read(uint size, out byte[] data, out int startId)
        {
            data = bytes_;
            startId = ptr_;
            ptr_ += (int)size;
            return ptr_ > bytes_.Length ? false : true;
        }
    }

    /// <summary>
    /// Sets process-wide options, fixes the login host, then wakes Globals.
    /// GameDefines.mOuterServer and LOGIN_SERVER_IP are set before Globals.Instance.Awake runs.
    /// </summary>
    void Awake()
    {
        updateWorker = UpdateWorkder.Initialize();
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        Application.targetFrameRate = 30;
        Application.runInBackground = true;
        // When the gateway flag is off, the login host comes from the LoginServer choice below.
        // Any enum value not listed leaves GameDefines.LOGIN_SERVER_IP unchanged.
        GameDefines.mOuterServer = GatewayServer;
        if (GameDefines.mOuterServer == false)
        {
            if (LoginServer == GameEnumManager.LOGIN_SERVER_IP.NeiWang)
            {
                GameDefines.LOGIN_SERVER_IP = "203.0.113.10";
            }
            else if (LoginServer == GameEnumManager.LOGIN_SERVER_IP.AWSServer)
            {
                GameDefines.LOGIN_SERVER_IP = "203.0.113.20";
            }
            else if (LoginServer == GameEnumManager.LOGIN_SERVER_IP.ZhouRen)
            {
                GameDefines.LOGIN_SERVER_IP = "192.168.0.177";
            }
            else if (LoginServer == GameEnumManager.LOGIN_SERVER_IP.KangShan)
            {
                GameDefines.LOGIN_SERVER_IP = "192.168.1.49";
            }
            else if (LoginServer == GameEnumManager.LOGIN_SERVER_IP.SERVER189)
            {
                GameDefines.LOGIN_SERVER_IP = "203.0.113.189";
            }
        }
        Globals.Instance.Awake();
        Debug.EnableLog = IsOpenDebug;
    }


    /// <summary>
    /// Adapts the UI root to tall portrait screens, then starts the channel-specific boot.
    /// </summary>
    void Start()
    {
        // for IPhoneX
        float ratio = (float)Screen.height / (float)Screen.width;
        // ratio is height over width. At 1080×1920 it is 1.777, above 1.775, so the canvas matches
        // width. At 1125×2436 it is about 2.17, which also shrinks the window root to the
        // reference width and that width × ratio − 120, centred, with the black backdrop shown.
        if (ratio > 1.775)
        {
            if (ratio > 2.0f)
            {
                Vector2 resolution = Globals.Instance.MSceneManager.mainCanvas.referenceResolution;
                float newHeigth = resolution.x * ratio ;
                RectTransform rtf = UIWindowMgr._inst.transform.GetComponent<RectTransform>();
                rtf.anchorMax = new Vector2(0.5f, 0.5f);
                rtf.anchorMin = new Vector2(0.5f, 0.5f);
                rtf.pivot = new Vector2(0.5f, 0.5f);
                rtf.sizeDelta = new Vector2(resolution.x, newHeigth-120);
                UIWindowMgr._inst.Black.SetActive(true);
            }
            Globals.Instance.MSceneManager.mainCanvas.matchWidthOrHeight = 0f;
        }

        // For a fixed channel, the platform logo is shown first, and the callback then calls
        // LoadGameInfo. On Android_Google, LoadGameInfo runs only if CheckGoogleResource returns
        // true; when the expansion file still has to be fetched, nothing further happens here.
        if (IsDynamicChannelVersion == false)
        {
            GameDefines.OutputVerDefs = MOutputVersionDefs;
            UIWindowMgr.showPlatformLogo(() =>
            {
                if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Google)
                {
                    if (CheckGoogleResource())
                        LoadGameInfo();
                }
                else
                {
                    LoadGameInfo();
                }
            });
        }   
        else
        {
            U3dSendToSdk.getChannelId();
        }
    }

    /// <summary>
    /// The resource folder name is the channel and game version joined by "_" and lower-cased, for
    /// example "android_alipay_&lt;version&gt;". It must be set before the update path is used,
    /// because OnUpdateResource_NEW and CheckResourceVersion build their paths from
    /// AppConst.ResourceName. The method then starts the SDK, reads the config file, confirms
    /// pending shop orders and connects to the login server, in that order.
    /// </summary>
    public void LoadGameInfo()
    {
        // 设置AssetBundle相对目录.
        AppConst.ResourceName = (GameDefines.OutputVerDefs.ToString() + "_" + GameDefines.GameVersion).ToLower();
        ThirdPartyPlatform.InitSDK();
        GameDefines.ReadConfigFile();
        ShopDataManager.ConfirmPendingOrderIds();
        Globals.Instance.MLSNetManager.ConnectLoginServer();
        Debug.Log("DEV_SDK_Start1");

    }

    /// <summary>
    /// Bundle-based table load, with the "10" tip shown while it runs. finishCB runs only after
    /// every table coroutine has finished.
    /// </summary>
    IEnumerator doInitGame(Action finishCB)
    {
        UIWindowMgr._inst.ResourceUpdate.ShowUpdateTips(ResourceUpdateManager.findfiexdText("10"), 0, null);

        yield return StartCoroutine(loadTables());

        UIWindowMgr._inst.ResourceUpdate.HideUpdateTips();
        if (finishCB != null)
        {
            finishCB();
        }
    }

    /// <summary>
    /// Local counterpart of doInitGame: tables come from loadRecords (the database in the editor,
    /// Resources elsewhere).
    /// </summary>
    IEnumerator doLocalInitGame(Action finishCB)
    {
        UIWindowMgr._inst.ResourceUpdate.ShowUpdateTips(ResourceUpdateManager.findfiexdText("10"), 0, null);

        yield return StartCoroutine(loadLocalTables());

        UIWindowMgr._inst.ResourceUpdate.HideUpdateTips();
        if (finishCB != null)
        {
            finishCB();
        }
    }

    /// <summary>
    /// 初始化游戏管理器
    /// </summary>
    public void initGame(Action finished)
    {
        // Without network access, a tip is shown and the game quits on confirm, so finished is
        // never called. Otherwise Enable_Hot_Update picks between the remote update and the local
        // load.
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            UIWindowMgr._inst.ResourceUpdate.ShowUpdateTips(ResourceUpdateManager.findfiexdText("6"), 1, () =>
            {
                Globals.Instance.QuitGame();
            });
        }
        else if (Enable_Hot_Update == true)
        {
            StartCoroutine(OnUpdateResource_NEW(finished));
        }
        else
        {
            StartCoroutine(doLocalInitGame(finished));
        }
    }

    /// <summary>
    /// Unpacks "&lt;channel lower-cased&gt;.upk" from the resource folder into that same folder,
    /// then calls finished. The unpack runs asynchronously, and this coroutine checks once per
    /// frame until the progress callback reports that processed size equals file size.
    /// </summary>
    IEnumerator CheckResourceVersion(Action finished)
    {
        var isok = false;
        UPKFolder.UnPackFolderAsync(Util.DataPath_NEW + AppConst.ResourceName + "/" + GameDefines.OutputVerDefs.ToString().ToLower() + ".upk", Util.DataPath_NEW + AppConst.ResourceName + "/", new ProgressDelegate(delegate(Int64 fileSize, Int64 processSize)
        {
            // Progress is a fraction of the archive: 512 of 1024 bytes gives 0.5. Only exactly 1
            // sets isok.
            var a = (processSize * 1.0) / fileSize;
            if (a == 1)
            {
                isok = true;
            }
        }));
        
        while (!isok)
        {
            yield return new WaitForEndOfFrame();
        }
        if(finished != null)
        {
            finished();
        }
    }
    /// <summary>
    /// Downloads the file list from WebUrl/AppName/ResourceName/, saves a copy, and queues every
    /// listed file that is missing or whose MD5 differs. Each line reads "path|md5|size". If
    /// anything needs downloading, files are fetched one by one; otherwise the archive is unpacked
    /// and the tables are loaded from bundles.
    /// </summary>
    IEnumerator OnUpdateResource_NEW(Action finished)
    {
        string dataPath_NEW = Util.DataPath_NEW + AppConst.ResourceName + "/";  //数据目录
        string url = GameDefines.WebUrl + AppConst.AppName + "/" + AppConst.ResourceName + "/";
        string listUrl = url + "monvzhilian.txt";
        Debug.LogError("listUrl = " + listUrl);
        
        WWW www = new WWW(listUrl); yield return www;
        // A failed list download shows the error tip and quits on confirm; finished is never
        // called.
        if (www.error != null)
        {
            var mes = String.Format(ResourceUpdateManager.findfiexdText("7"),www.error); 
            UIWindowMgr._inst.ResourceUpdate.ShowUpdateTips(mes, 1, () =>
            {
                Globals.Instance.QuitGame();
            });
            yield break;
        }
        else
        {
            if (!Directory.Exists(dataPath_NEW))
            {
                Directory.CreateDirectory(dataPath_NEW);
            }
            // The list is saved before any listed file is downloaded.
            File.WriteAllBytes(dataPath_NEW + "monvzhilian.txt", www.bytes);
        }

        string filesText = www.text;
        // Lines are split on '\n' only, so a trailing '\r' stays on the last field; the Trim calls
        // below remove it.
        string[] files = filesText.Split('\n');

        int Num = 0;
        UpdateDic.Clear();
        for (int i = 0; i < files.Length; i++)
        {
            if (string.IsNullOrEmpty(files[i])) continue;
            string[] keyValue = files[i].Split('|');
            string f = keyValue[0];
            string localfile = (dataPath_NEW + f).Trim();
            // Entries that resolve outside the data folder, such as "../x", are logged and
            // skipped.
            if (!IsInsideFolder(dataPath_NEW, localfile))
            {
                Debug.LogError("Skip file outside data folder: " + f);
                continue;
            }
            string path = Path.GetDirectoryName(localfile);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            string fileUrl =  url + f;

            // An existing file is compared with the list's MD5. On a mismatch it is deleted first,
            // so an interrupted download leaves no stale copy at that path.
            bool canUpdate = !File.Exists(localfile);
            if (!canUpdate)
            {
                string remoteMd5 = keyValue[1].Trim();
                string localMd5 = Util.md5file(localfile);
                canUpdate = !remoteMd5.Equals(localMd5);
                if (canUpdate)
                {
                    File.Delete(localfile);
                }
            }
            if (canUpdate)
            {
                UpdateStruct mUpdateStr = new UpdateStruct();
                mUpdateStr.DownUrl = fileUrl;
                mUpdateStr.LocalUrl = localfile;
                // The size field is parsed only for files being queued, so such lines need all
                // three fields. A non-numeric size throws FormatException.
                mUpdateStr.DownSize = int.Parse(keyValue[2].Trim());
                UpdateDic.Add(Num, mUpdateStr);
                Num++;
            }
        }
        yield return new WaitForEndOfFrame();
        // The decision uses total bytes, not entry count, so a pass where every queued file lists
        // size 0 skips downloading and goes straight to unpacking.
        int updateTotalSize = getUpdateInfo();
        if (updateTotalSize > 0)
        {
            UIWindowMgr._inst.ResourceUpdate.ShowUpdateTips(ResourceUpdateManager.findfiexdText("10"), 0, null);
            StartCoroutine(StartUpdate_NEW(finished));
        }
        else
        {
            StartCoroutine(CheckResourceVersion(() =>
                {
                    StartCoroutine(doInitGame(finished));
                }));
            
        }
    }

    /// <summary>
    /// Other update pass, using Util.DataPath and "files.txt" under WebUrl/ResourceName/. When
    /// changes exist, CheckFinished, if supplied, is called instead of downloading. Otherwise a
    /// dialog showing file count and size starts the threaded StartUpdate. With nothing to fetch it
    /// loads tables directly, without unpacking.
    /// </summary>
    IEnumerator OnUpdateResource(Action finished,Action CheckFinished)
    {
        string dataPath = Util.DataPath;  //数据目录
        string url = GameDefines.WebUrl + AppConst.ResourceName + "/";
        Debug.LogError("url==" + url);
        string listUrl = url + "files.txt";
        Debug.LogError("listUrl==" + listUrl);
        WWW www = new WWW(listUrl); yield return www;
        if (www.error != null)
        {
            var mes = String.Format(ResourceUpdateManager.findfiexdText("7"), www.error);
            UIWindowMgr._inst.ResourceUpdate.ShowUpdateTips(mes, 1, () =>
            {
                Globals.Instance.QuitGame();
            });
            yield break;
        }
        else
        {
            if (!Directory.Exists(dataPath))
            {
                Directory.CreateDirectory(dataPath);
            }
            File.WriteAllBytes(dataPath + "files.txt", www.bytes);
        }

        string filesText = www.text;
        string[] files = filesText.Split('\n');

        int Num = 0;
        UpdateDic.Clear();
        for (int i = 0; i < files.Length; i++)
        {
            if (string.IsNullOrEmpty(files[i])) continue;
            string[] keyValue = files[i].Split('|');
            string f = keyValue[0];
            string localfile = (dataPath + f).Trim();
            // Same containment rule as the other pass: entries that resolve outside the data
            // folder are skipped.
            if (!IsInsideFolder(dataPath, localfile))
            {
                Debug.LogError("Skip file outside data folder: " + f);
                continue;
            }
            string path = Path.GetDirectoryName(localfile);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            string fileUrl =  url + f;

            // Same rule as the other pass: missing or MD5-mismatched files are deleted and queued,
            // each with its listed size.
            bool canUpdate = !File.Exists(localfile);
            if (!canUpdate)
            {
                string remoteMd5 = keyValue[1].Trim();
                string localMd5 = Util.md5file(localfile);
                canUpdate = !remoteMd5.Equals(localMd5);
                if (canUpdate)
                {
                    File.Delete(localfile);
                }

            }
            if (canUpdate)
            {
                UpdateStruct mUpdateStr = new UpdateStruct();
                mUpdateStr.DownUrl = fileUrl;
                mUpdateStr.LocalUrl = localfile;
                mUpdateStr.DownSize = int.Parse(keyValue[2].Trim());
                UpdateDic.Add(Num, mUpdateStr);
                Num++;
            }
        }
        yield return new WaitForEndOfFrame();

        // Sum of queued sizes. Zero means nothing is downloaded and the tables load straight away.
        int updateTotalSize = getUpdateInfo();
        if (updateTotalSize > 0)
        {
            if (CheckFinished != null)
            {
                CheckFinished();
            }
            else
            {
                UIWindowMgr._inst.ResourceUpdate.ShowUpdateDialog(() =>
                {
                    StartCoroutine(StartUpdate(finished));
                }, UpdateDic.Count, updateTotalSize, false);
            }
        }
        else
        {
            StartCoroutine(doInitGame(finished));
        }
    }




    /// <summary>
    /// Downloads queued files one at a time. Each iteration takes the first entry the enumerator
    /// yields, fetches it, writes it to its local path and removes it, then waits a frame. Any
    /// error shows a tip and quits. Once the queue is empty, the archive is unpacked and the tables
    /// are loaded.
    /// </summary>
    IEnumerator StartUpdate_NEW(Action finished)
    {
        while (UpdateDic.Count > 0)
        {
            UpdateStruct firstStr = new UpdateStruct();
            // -1 marks an empty enumeration. Queue keys start at 0, so they never collide with it.
            int firstKey = -1;
            foreach (var key in UpdateDic)
            {
                firstKey = key.Key;
                firstStr = key.Value;
                Debug.LogError("key = " + firstKey + "| "+firstStr.DownUrl+"|"+firstStr.LocalUrl);
                break;
            }
            if (firstKey != -1)
            {
                WWW down = new WWW(firstStr.DownUrl); yield return down;

                if (down.error != null)
                {
                    var mes = String.Format(ResourceUpdateManager.findfiexdText("7"), down.error);
                    UIWindowMgr._inst.ResourceUpdate.ShowUpdateTips(mes, 1, () =>
                    {
                        Globals.Instance.QuitGame();
                    });
                    yield break;
                }
                File.WriteAllBytes(firstStr.LocalUrl + string.Empty, down.bytes);
                UpdateDic.Remove(firstKey);
            }
            yield return new WaitForEndOfFrame();
        }
        StartCoroutine(CheckResourceVersion(() =>
            {
                StartCoroutine(doInitGame(finished));
            }));
    }

    /// <summary>
    /// Hands every queued file to the download event at once, then follows progress through
    /// updateWorker each frame. It reports an error and quits only when there were failures and
    /// IsDownFinish is false; otherwise it unpacks and loads the tables. The queue is not cleared
    /// here.
    /// </summary>
    IEnumerator StartUpdate(Action finished) {
        updateWorker.Reset();

        foreach (var key in UpdateDic)
        {
            Debug.LogError("下载地址：" + key.Value.DownUrl);
            BeginDownload(key.Value.DownUrl, key.Value.LocalUrl);
        }

        // Sets the progress bar's total from the worker's file count after every download has been
        // queued.
        UIWindowMgr._inst.ResourceUpdate.LoadUpdateProgress(updateWorker.TotalDownFile);

        while (!updateWorker.IsDownEnd()) {
            UIWindowMgr._inst.ResourceUpdate.RefreshUpdateProgress(updateWorker.TotalFinishCount);
            yield return new WaitForEndOfFrame();
        }
        if ((updateWorker.TotalFailCount > 0) && !updateWorker.IsDownFinish()) {
            var mes = String.Format(ResourceUpdateManager.findfiexdText("7"), updateWorker.TotalFailCount);
            UIWindowMgr._inst.ResourceUpdate.ShowUpdateTips(mes, 1, () =>
            {
                Globals.Instance.QuitGame();
            });
        } 
        else {
            StartCoroutine(CheckResourceVersion(()=>
            {
                StartCoroutine(doInitGame(finished));
            }));

        }
    }

    /// <summary>
    /// Checks that file resolves under baseDir. The root gets a trailing separator so that, with
    /// root "/data/res/", a file in "/data/res2/" fails the ordinal prefix test. An empty baseDir
    /// means the current directory. For example, "/data/res/../x" resolves to "/data/x" and is
    /// rejected.
    /// </summary>
    private static bool IsInsideFolder(string baseDir, string file)
    {
        string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
        if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
        {
            root += Path.DirectorySeparatorChar;
        }
        return Path.GetFullPath(file).StartsWith(root, StringComparison.Ordinal);
    }

    /// <summary>
    /// Raises ADD_DOWNLOAD_FILE with the URL first and the destination path second.
    /// </summary>
    void BeginDownload(string url, string file) {    // 线程下载
		GameEvent.EventDispatcher.TriggerEvent<string, string>(GameEvent.EventConst.ADD_DOWNLOAD_FILE, url, file);
    }
    /// <summary>
    /// Total bytes of the queued files. In C#'s default unchecked context, a sum above int.MaxValue
    /// wraps to a negative number.
    /// </summary>
    int getUpdateInfo()
    {
        int mSize = 0;
        foreach (var key in UpdateDic)
        {
            mSize += key.Value.DownSize;
        }
        return mSize;
    }

    /// <summary>
    /// One queued download: the source URL, the local target path, and the size from the file list.
    /// </summary>
    struct UpdateStruct
    {
        public string DownUrl;
        public string LocalUrl;
        public int DownSize;
          
    }

    /// <summary>
    /// Escape, which Unity also reports for the Android back button, calls the matching SDK quit
    /// for several channels. Any other channel gets a confirm dialog (text key "9") that quits.
    /// </summary>
    void Update()
    {
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            if ( GameDefines.OutputVerDefs == OutputVersionDefs.Android_Oppo)
            {
                U3dSendToSdk.OppoSdkQuitGame();
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Qihoo)
            {
                U3dSendToSdk.QihooSdkQuitGame();
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Uc)
            {
                U3dSendToSdk.UcSdkQuitGame();
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_JinLi)
            {
                U3dSendToSdk.JinLiQuitGame();
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_DangLe)
			{
				U3dSendToSdk.DLQuitGame();
            } 
            else
            {
                UIWindowMgr._inst.ResourceUpdate.ShowEscDialog(() =>
                {
                    Globals.Instance.QuitGame();
                },"9");
            }
        }
    }

    /// <summary>
    /// Returns true in the editor and for every channel except Android_Google. On that channel it
    /// requires an Android device, available expansion storage and a present main OBB. A missing
    /// OBB starts a fetch and returns false, so Start does not call LoadGameInfo.
    /// </summary>
    public bool CheckGoogleResource()
    {
		if(Application.isEditor) return true;
        if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Google)
        {
            if (!GooglePlayDownloader.RunningOnAndroid())
            {
                Debug.Log("Use GooglePlayDownloader only on Android device!");
                return false;
            }

            string destinationPath = GooglePlayDownloader.GetExpansionFilePath();
            if (destinationPath == null)
            {
                Debug.Log("External storage is not available!");
                return false;
            }

            string mainPath = GooglePlayDownloader.GetMainOBBPath(destinationPath);
            // Logs the OBB path relative to the expansion folder by cutting off the destination
            // prefix.
            Debug.Log("Main = ..." + (mainPath == null ? " NOT AVAILABLE" : mainPath.Substring(destinationPath.Length)));
            if (mainPath == null)
            {
                GooglePlayDownloader.FetchOBB();
                return false;
            }
        }
        return true;
    }

    void OnHideUnity(bool isGameShown)
    {
        Debug.Log("Is game showing? " + isGameShown);
    }
    /// <summary>
    /// When the app loses focus outside the editor, the config and pending shop order ids are
    /// saved, but only after GameDefines.ReadConfigFileStatus is true.
    /// </summary>
    void OnApplicationFocus(bool isFocus)
    {
        if (!Application.isEditor && isFocus == false && GameDefines.ReadConfigFileStatus)
        {
            GameDefines.WriteConfigFile();
            ShopDataManager.WritePendingOrderIds();
        }
	}

    /// <summary>
    /// The flag is set before QuitGame runs, so inst no longer fetches from Globals during
    /// shutdown.
    /// </summary>
    void OnApplicationQuit()
    {
        isShuttingDown = true;
        Globals.Instance.QuitGame();
    }
}
