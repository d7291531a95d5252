/*
 * Turns values into the byte sequences of the binary table format and hands each piece to w.write
 * in the order the calls are made. Fixed-size numbers go through BitConverter, one-byte kinds are
 * wrapped in a one-element array, and strings and byte arrays both use writeDynSize to put their
 * length in front. Every generated row and table type has an overload that only calls its own
 * serialize method. The compiler picks the overload from the argument's static type, so a field's
 * declared type decides how many bytes it takes. Every method is static and keeps no state between
 * calls; the only effect is on w.
 */
using System;

namespace bintalk
{
    /// <summary>
    /// Writes values in the binary table format that ProtocolReader reads: fixed-size numbers with
    /// BitConverter (the byte order of the device), a bool or byte as one byte, strings and byte
    /// arrays as a dynamic size followed by their (UTF-8) bytes, table rows and tables by their own
    /// serialize method.
    /// </summary>
    public static class ProtocolWriter
    {
        /// <summary>
        /// Writes v exactly as write(IWriter, UInt16) does: two bytes in device byte order, with no
        /// marker or size added. On a little-endian device 0x1234 goes out as 34 12, the same bytes
        /// the plain UInt16 overload would give.
        /// </summary>
        public static void writeMid(IWriter w, System.UInt16 v)
        {
            // v is declared UInt16, so overload resolution picks the UInt16 write below rather
            // than a wider numeric one.
            write(w, v);
        }
        /// <summary>
        /// Eight bytes. On a little-endian device 1L goes out as 01 00 00 00 00 00 00 00; on a
        /// big-endian device the same value leaves with those bytes reversed.
        /// </summary>
        public static void write(IWriter w, System.Int64 v)
        {
            w.write(BitConverter.GetBytes(v));
        }
        /// <summary>
        /// Eight bytes, like Int64. Values above long.MaxValue keep their bit pattern, so
        /// ulong.MaxValue becomes eight 0xFF bytes whatever the byte order.
        /// </summary>
        public static void write(IWriter w, System.UInt64 v)
        {
            w.write(BitConverter.GetBytes(v));
        }
        /// <summary>
        /// Eight bytes holding the IEEE 754 double-precision bit pattern, so NaN and the infinities
        /// pass through as their bit patterns and not as text.
        /// </summary>
        public static void write(IWriter w, System.Double v)
        {
            w.write(BitConverter.GetBytes(v));
        }
        /// <summary>
        /// Four bytes of the single-precision pattern. A float is never widened to double here, so
        /// a float field takes half the room of a double one.
        /// </summary>
        public static void write(IWriter w, System.Single v)
        {
            w.write(BitConverter.GetBytes(v));
        }
        /// <summary>
        /// Four bytes. An int variable or an unadorned integer literal lands on this overload, so a
        /// small constant still costs four bytes unless it is cast to a narrower type first; -1
        /// goes out as FF FF FF FF.
        /// </summary>
        public static void write(IWriter w, System.Int32 v)
        {
            w.write(BitConverter.GetBytes(v));
        }
        /// <summary>
        /// Four bytes with the fixed layout. Unlike writeDynSize, this accepts every uint value and
        /// has no upper limit.
        /// </summary>
        public static void write(IWriter w, System.UInt32 v)
        {
            w.write(BitConverter.GetBytes(v));
        }
        /// <summary>
        /// Two bytes. This runs only when the argument's static type is short: write(w, (short)5)
        /// gives 05 00 on a little-endian device.
        /// </summary>
        public static void write(IWriter w, System.Int16 v)
        {
            w.write(BitConverter.GetBytes(v));
        }
        /// <summary>
        /// Two bytes. writeMid also ends up here, so the two produce identical output for the same
        /// value.
        /// </summary>
        public static void write(IWriter w, System.UInt16 v)
        {
            w.write(BitConverter.GetBytes(v));
        }
        /// <summary>
        /// One byte. In the default unchecked context the cast keeps the two's-complement bits, so
        /// -1 goes out as 0xFF and the reading side has to turn it back into a signed value.
        /// </summary>
        public static void write(IWriter w, System.SByte v)
        {
            w.write(new byte[] { (byte)v });
        }
        /// <summary>
        /// One byte, copied unchanged and wrapped in a new array, because this class hands w
        /// nothing but arrays.
        /// </summary>
        public static void write(IWriter w, System.Byte v)
        {
            w.write(new byte[] { v });
        }
        /// <summary>
        /// true becomes 1 and false becomes 0, always exactly one byte.
        /// </summary>
        public static void write(IWriter w, System.Boolean v)
        {
            w.write(new byte[] { (byte)(v ? 1 : 0) });
        }
        /// <summary>
        /// The prefix counts UTF-8 bytes, not characters. "ab" is written as 02 61 62, while "é",
        /// which encodes to two bytes, is written as 02 C3 A9. A null string is written the same
        /// way as the empty string, a single 00 byte, so reading it back yields empty text rather
        /// than null.
        /// </summary>
        public static void write(IWriter w, System.String v)
        {
            // Encoding happens first so that the prefix can hold the encoded length, which differs
            // from v.Length as soon as any character is outside ASCII.
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(v ?? string.Empty);
            // The prefix comes before the body so a reader knows how many bytes to take. If a
            // string encodes to more than 0x3FFFFFFF bytes, writeDynSize throws before any byte of
            // it reaches w.
            writeDynSize(w, (uint)bytes.Length);
            w.write(bytes);
        }
        /// <summary>
        /// Same layout as a string without the encoding step: a size prefix, then the array's bytes
        /// unchanged.
        /// </summary>
        public static void write(IWriter w, byte[] v)
        {
            // Null is treated as empty and comes out as a single 00 byte, so null and a
            // zero-length array read back the same.
            if (v == null) v = new byte[0];
            // An array's Length is never negative, so the cast to uint keeps the value; only the
            // 0x3FFFFFFF check in writeDynSize can reject it.
            writeDynSize(w, (uint)v.Length);
            w.write(v);
        }
        /// <summary>
        /// The size in 1 to 4 bytes: the top two bits of the first byte count the bytes that follow,
        /// the value is written high byte first (see ProtocolReader.readDynSize).
        /// </summary>
        public static void writeDynSize(IWriter w, uint s)
        {
            // The first byte keeps six bits for the value, which leaves 6 + 3 × 8 = 30 bits in the
            // longest form. Anything above 0x3FFFFFFF would run into the count bits, so it is
            // refused with ArgumentOutOfRangeException and nothing is written.
            if (s > 0x3FFFFFFF) throw new ArgumentOutOfRangeException("s");
            // Chooses the fewest follow bytes that can hold s. Values up to 63 fit in the first
            // byte alone, up to 16383 need one more byte, up to 4194303 need two, and the rest
            // need three. For s = 300, which is above 0x3F but not above 0x3FFF, follow is 1.
            int follow = s <= 0x3F ? 0 : s <= 0x3FFF ? 1 : s <= 0x3FFFFF ? 2 : 3;
            // The total is follow + 1 bytes, so 1 to 4, and the array starts all zero.
            byte[] bytes = new byte[follow + 1];
            // Fills the array from the last byte backward, taking the low eight bits each time, so
            // the high byte ends up first. For s = 300 (0x12C), bytes[1] becomes 0x2C, s drops to
            // 0x01, and then bytes[0] becomes 0x01.
            for (int i = follow; i >= 0; --i)
            {
                bytes[i] = (byte)(s & 0xFF);
                s >>= 8;
            }
            // OR is enough here because the range chosen above leaves the top two bits of bytes[0]
            // zero. For s = 300, 0x01 | (1 << 6) gives 0x41, so the output is 41 2C. A reader
            // takes 01 from the top bits as one follow byte and computes (0x41 & 0x3F) << 8 | 0x2C
            // = 300. The largest allowed value, 0x3FFFFFFF, comes out as FF FF FF FF.
            bytes[0] |= (byte)(follow << 6);
            // The whole prefix goes to w in one call, and only after the range check has passed.
            w.write(bytes);
        }

        /// <summary>
        /// The bytes of a row and their order come entirely from g_accessory.serialize. Nothing is
        /// added before or after them, so no type tag or size marks where the row starts.
        /// </summary>
        public static void write(IWriter w, g_accessory v)
        {
            v.serialize(w);
        }
        /// <summary>
        /// This table overload works the same way: whatever g_accessory_table.serialize writes is
        /// all that appears, with no outer size or count from this class.
        /// </summary>
        public static void write(IWriter w, g_accessory_table v)
        {
            v.serialize(w);
        }
        /// <summary>
        /// The rows and tables share the name write, and the compiler binds the call from the
        /// static type. A value held only as object matches none of these overloads until it is
        /// cast to its row or table type.
        /// </summary>
        public static void write(IWriter w, g_activity v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_activity_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_activity_pose v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_activity_pose_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_arena_reward v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_arena_reward_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_arena_tower v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_arena_tower_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_battle_npc v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_battle_npc_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_beauty_theme v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_beauty_theme_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_beauty_theme_last v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_beauty_theme_last_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_beginners_guide v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_beginners_guide_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_beginners_guide_special v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_beginners_guide_special_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_buffer v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_buffer_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_building v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_building_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_character v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_character_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_character_nature v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_character_nature_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_chest_show v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_chest_show_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_combines_magic v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_combines_magic_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_company_department v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_company_department_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_company_rank v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_company_rank_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_dark_seed_level v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_dark_seed_level_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_dark_seed_open v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_dark_seed_open_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_dark_seed_rare v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_dark_seed_rare_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_dating_place v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_dating_place_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_dating_task v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_dating_task_table v)
        {
            v.serialize(w);
        }
        /// <summary>
        /// Like every row and table overload, this writes nothing itself; the layout of an
        /// error-code row is decided in g_error_code.serialize alone.
        /// </summary>
        public static void write(IWriter w, g_error_code v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_error_code_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_fall_npc v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_fall_npc_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_fixed_text v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_fixed_text_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_flower_drop_group v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_flower_drop_group_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_flower_invitation_slot v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_flower_invitation_slot_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_flower_order_group v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_flower_order_group_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_flower_order_open v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_flower_order_open_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_flower_shop v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_flower_shop_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_flower_shop_exp v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_flower_shop_exp_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_flower_shop_reward v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_flower_shop_reward_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_girl_dream v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_girl_dream_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_girl_explv_lock v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_girl_explv_lock_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_girlactionandsoundconfig v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_girlactionandsoundconfig_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_help v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_help_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_identity v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_identity_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_item v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_item_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_item_package v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_item_package_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_liveness_reward v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_liveness_reward_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_loc_text v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_loc_text_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_magic_effect v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_magic_effect_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_magic_new v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_magic_new_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_magic_rank v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_magic_rank_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_magic_unlock v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_magic_unlock_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_maps v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_maps_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_maps_buffer_cell v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_maps_buffer_cell_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_model_company_reward v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_model_company_reward_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_model_npc v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_model_npc_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_model_round_level v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_model_round_level_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_model_round_theme v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_model_round_theme_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_ports_building v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_ports_building_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_pos_score v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_pos_score_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_push v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_push_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_random_dialog v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_random_dialog_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_rest_animation v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_rest_animation_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_rest_dialog v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_rest_dialog_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_rest_event v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_rest_event_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_rest_event_lable v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_rest_event_lable_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_rest_reward v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_rest_reward_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_reward v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_reward_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_role_rank_feat v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_role_rank_feat_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_room v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_room_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_room_flowerpot v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_room_flowerpot_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_sea v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_sea_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_shop_item v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_shop_item_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_sign_reward v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_sign_reward_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_sound_config v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_sound_config_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_staff_rank v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_staff_rank_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_subject v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_subject_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_subject_extra_reward v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_subject_extra_reward_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_system_property v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_system_property_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_task v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_task_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_task_daily v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_task_daily_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_task_daily_reward v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_task_daily_reward_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_task_dialog v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_task_dialog_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_task_girl v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_task_girl_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_task_label v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_task_label_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_task_play v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_task_play_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_task_rename_girl v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_task_rename_girl_table v)
        {
            v.serialize(w);
        }
        /// <summary>
        /// g_tower is the row type that UI_Tower lists from GameMgr.inst.g_tower_k.Values. How its
        /// fields are laid out is left to its own serialize method.
        /// </summary>
        public static void write(IWriter w, g_tower v)
        {
            v.serialize(w);
        }
        /// <summary>
        /// Whatever framing a whole tower table has, such as a row count, comes from
        /// g_tower_table.serialize and not from here.
        /// </summary>
        public static void write(IWriter w, g_tower_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_tower_maps v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_tower_maps_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_unknown_character v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_unknown_character_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_vip_info v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_vip_info_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_war_ship v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_war_ship_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_warship_rank_exp v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_warship_rank_exp_table v)
        {
            v.serialize(w);
        }
        public static void write(IWriter w, g_work v)
        {
            v.serialize(w);
        }
        /// <summary>
        /// This is the last pair. For write(w, x) to compile with a new row or table type, that
        /// type needs its own overloads in this same form, since no generic or fallback overload
        /// exists.
        /// </summary>
        public static void write(IWriter w, g_work_table v)
        {
            v.serialize(w);
        }
    }
}
