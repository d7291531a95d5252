/*
 * Decodes numbers, booleans, strings, byte arrays and generated config records from an IReader,
 * and each overload returns false once the reader can't supply the bytes it needs. Fixed-size
 * numbers go through BitConverter, so they follow the running device's byte order. Strings and
 * byte arrays carry a variable-length size prefix decoded by readDynSize and fail when that size
 * exceeds maxValue. Each g_ record type and its _table form is read by calling the value's own
 * deserialize method. Those record overloads ignore maxValue, and so do all fixed-size overloads.
 */
using System;
using bintalk;

namespace bintalk
{
    public static class ProtocolReader
    {
        /// <summary>
        /// Reads a 2-byte message id through the UInt16 overload. The 0 passed as maxValue is
        /// ignored there.
        /// </summary>
        public static bool readMid(IReader r, ref System.UInt16 v)
        {
            return read(r, ref v, 0);
        }

        /// <summary>
        /// r.read hands back a buffer together with the offset where the 8 requested bytes start,
        /// so conversion starts at that offset and not at index 0. On a short read it returns false
        /// and v keeps its old value. On a little-endian device, 2A followed by seven 00 bytes
        /// gives 42.
        /// </summary>
        public static bool read(IReader r, ref System.Int64 v, uint maxValue = uint.MaxValue)
        {
            byte[] a;
            int offset;
            if (!r.read(8, out a, out offset)) return false;
            v = BitConverter.ToInt64(a, offset);
            return true;
        }
        /// <summary>
        /// Same 8 bytes as Int64 but unsigned: eight FF bytes give 18446744073709551615 here and -1
        /// in the signed overload.
        /// </summary>
        public static bool read(IReader r, ref System.UInt64 v, uint maxValue = uint.MaxValue)
        {
            byte[] a;
            int offset;
            if (!r.read(8, out a, out offset)) return false;
            v = BitConverter.ToUInt64(a, offset);
            return true;
        }
        /// <summary>
        /// The 8 bytes are taken as an IEEE 754 double in the device's byte order. No range check
        /// is applied even though maxValue is present.
        /// </summary>
        public static bool read(IReader r, ref System.Double v, uint maxValue = uint.MaxValue)
        {
            byte[] a;
            int offset;
            if (!r.read(8, out a, out offset)) return false;
            v = BitConverter.ToDouble(a, offset);
            return true;
        }
        /// <summary>
        /// Consumes only 4 bytes, the same width as Int32. Only the overload chosen by the caller
        /// decides whether they become a float or an integer.
        /// </summary>
        public static bool read(IReader r, ref System.Single v, uint maxValue = uint.MaxValue)
        {
            byte[] a;
            int offset;
            if (!r.read(4, out a, out offset)) return false;
            v = BitConverter.ToSingle(a, offset);
            return true;
        }
        /// <summary>
        /// On a little-endian device, FF FF FF FF gives -1 and 01 00 00 00 gives 1.
        /// </summary>
        public static bool read(IReader r, ref System.Int32 v, uint maxValue = uint.MaxValue)
        {
            byte[] a;
            int offset;
            if (!r.read(4, out a, out offset)) return false;
            v = BitConverter.ToInt32(a, offset);
            return true;
        }
        /// <summary>
        /// The same FF FF FF FF bytes give 4294967295 here, since the top bit counts as magnitude.
        /// </summary>
        public static bool read(IReader r, ref System.UInt32 v, uint maxValue = uint.MaxValue)
        {
            byte[] a;
            int offset;
            if (!r.read(4, out a, out offset)) return false;
            v = BitConverter.ToUInt32(a, offset);
            return true;
        }
        /// <summary>
        /// Two bytes. On a little-endian device, 00 80 gives -32768.
        /// </summary>
        public static bool read(IReader r, ref System.Int16 v, uint maxValue = uint.MaxValue)
        {
            byte[] a;
            int offset;
            if (!r.read(2, out a, out offset)) return false;
            v = BitConverter.ToInt16(a, offset);
            return true;
        }
        /// <summary>
        /// Also used by readMid. On a little-endian device, 00 80 gives 32768.
        /// </summary>
        public static bool read(IReader r, ref System.UInt16 v, uint maxValue = uint.MaxValue)
        {
            byte[] a;
            int offset;
            if (!r.read(2, out a, out offset)) return false;
            v = BitConverter.ToUInt16(a, offset);
            return true;
        }
        /// <summary>
        /// A single byte needs no BitConverter. The cast reinterprets the bit pattern, so 0x80
        /// becomes -128 and 0xFF becomes -1.
        /// </summary>
        public static bool read(IReader r, ref System.SByte v, uint maxValue = uint.MaxValue)
        {
            byte[] a;
            int offset;
            if (!r.read(1, out a, out offset)) return false;
            v = (sbyte)a[offset];
            return true;
        }
        /// <summary>
        /// readDynSize reads each byte of a size prefix through this overload.
        /// </summary>
        public static bool read(IReader r, ref System.Byte v, uint maxValue = uint.MaxValue)
        {
            byte[] a;
            int offset;
            if (!r.read(1, out a, out offset)) return false;
            v = a[offset];
            return true;
        }
        /// <summary>
        /// Any nonzero byte is true, so 0x01 and 0x7F both decode to true and only 0x00 gives
        /// false.
        /// </summary>
        public static bool read(IReader r, ref System.Boolean v, uint maxValue = uint.MaxValue)
        {
            byte[] a;
            int offset;
            if (!r.read(1, out a, out offset)) return false;
            v = (a[offset] != 0);
            return true;
        }
        /// <summary>
        /// Strings are a size prefix followed by that many bytes of UTF-8. The size counts bytes,
        /// not characters, so a two-byte UTF-8 character adds 2 to the prefix.
        /// </summary>
        public static bool read(IReader r, ref System.String v, uint maxValue = uint.MaxValue)
        {
            uint size;
            // Because of the short-circuit, a failed size read skips the maxValue test. An
            // oversized size fails before any payload bytes are requested.
            if (!readDynSize(r, out size) || size > maxValue) return false;
            byte[] bytes;
            int offset;
            if (!r.read(size, out bytes, out offset)) return false;
            // Decodes exactly size bytes from the offset. v is assigned only after both reads
            // succeed, so a failure leaves the previous string in place.
            v = System.Text.Encoding.UTF8.GetString(bytes, offset, (int)size);
            return true;
        }
        /// <summary>
        /// Same size prefix and maxValue cap as the string overload, but the payload is kept as raw
        /// bytes.
        /// </summary>
        public static bool read(IReader r, ref byte[] v, uint maxValue = uint.MaxValue)
        {
            uint size;
            if (!readDynSize(r, out size) || size > maxValue) return false;
            // v is replaced before the payload is read. If that read fails, v still points at a
            // zero-filled array of the declared length.
            v = new byte[size];
            byte[] tmpBin;
            int offset;
            if (!r.read(size, out tmpBin, out offset)) return false;
            // Copies out of the reader's buffer into the new array, so later writes into that
            // buffer don't change v.
            System.Array.Copy(tmpBin, offset, v, 0, size);
            return true;
        }
        /// <summary>
        /// Decodes a size of 1 to 4 bytes. The first byte's top two bits give how many more bytes
        /// follow (0 to 3), and its low six bits are the most significant part of the size. s is
        /// set to 0 first so the out parameter is assigned even when the first read fails. A
        /// failure partway through leaves s holding a partial value.
        /// </summary>
        public static bool readDynSize(IReader r, out uint s)
        {
            s = 0;
            byte b = 0;
            if (!read(r, ref b, 0)) return false;
            // Example: first byte 0x41 has top bits 01, so one more byte follows, and its low six
            // bits give 1.
            uint sizeLength = ((uint)(b & 0xC0)) >> 6;
            // With a single byte such as 0x05, sizeLength is 0 and the size is 5 with no further
            // reads.
            s = ((uint)(b & 0x3F));
            for (int i = 0; i < sizeLength; ++i)
            {
                if (!read(r, ref b, 0)) return false;
                // Each extra byte is appended below the bits so far. For 0x41 0x2C, s becomes (1
                // << 8) | 0x2C = 300. The largest encodable size, from FF FF FF FF, is 0x3FFFFFFF,
                // 30 bits.
                s = (s << 8) | (uint)b;
            }
            return true;
        }

        /// <summary>
        /// Record overloads start here. Each passes the reader to v.deserialize and returns its
        /// result unchanged, so the number of bytes consumed and their layout are set by that type,
        /// not by this class.
        /// </summary>
        public static bool read(IReader r, ref g_accessory v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        /// <summary>
        /// Table forms follow the same pattern as single records. Any row count or size prefix for
        /// the rows is read inside the table's deserialize, not here.
        /// </summary>
        public static bool read(IReader r, ref g_accessory_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        /// <summary>
        /// maxValue is accepted only so the signature matches the primitive overloads. It is never
        /// forwarded, so no length cap reaches data read inside a record.
        /// </summary>
        public static bool read(IReader r, ref g_activity v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_activity_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        /// <summary>
        /// The ref parameter lets deserialize write into the caller's own variable. deserialize is
        /// called on v as passed, and this overload never creates a new value.
        /// </summary>
        public static bool read(IReader r, ref g_activity_pose v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_activity_pose_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        /// <summary>
        /// A false from deserialize passes straight through, so a caller reading several fields in
        /// a row can stop at the first record that runs out of data.
        /// </summary>
        public static bool read(IReader r, ref g_arena_reward v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_arena_reward_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_arena_tower v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_arena_tower_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        /// <summary>
        /// The overload is chosen from the static type of v, so every record type read through this
        /// class needs its own pair here. A type without one matches no overload.
        /// </summary>
        public static bool read(IReader r, ref g_battle_npc v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_battle_npc_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_beauty_theme v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_beauty_theme_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_beauty_theme_last v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_beauty_theme_last_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_beginners_guide v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_beginners_guide_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_beginners_guide_special v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_beginners_guide_special_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_buffer v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_buffer_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        /// <summary>
        /// Single-record and table overloads come in pairs per type, and the table overload sits
        /// right after its record.
        /// </summary>
        public static bool read(IReader r, ref g_building v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_building_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_character v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_character_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_character_nature v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_character_nature_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_chest_show v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_chest_show_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_combines_magic v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_combines_magic_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_company_department v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_company_department_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_company_rank v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_company_rank_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_dark_seed_level v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_dark_seed_level_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_dark_seed_open v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_dark_seed_open_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_dark_seed_rare v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_dark_seed_rare_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_dating_place v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_dating_place_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_dating_task v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_dating_task_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        /// <summary>
        /// Like every record overload, this one adds no check of its own before or after
        /// deserialize.
        /// </summary>
        public static bool read(IReader r, ref g_error_code v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_error_code_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_fall_npc v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_fall_npc_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_fixed_text v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_fixed_text_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_flower_drop_group v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_flower_drop_group_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_flower_invitation_slot v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_flower_invitation_slot_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_flower_order_group v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_flower_order_group_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_flower_order_open v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_flower_order_open_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_flower_shop v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_flower_shop_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_flower_shop_exp v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_flower_shop_exp_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_flower_shop_reward v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_flower_shop_reward_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_girl_dream v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_girl_dream_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_girl_explv_lock v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_girl_explv_lock_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_girlactionandsoundconfig v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_girlactionandsoundconfig_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_help v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_help_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_identity v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_identity_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_item v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_item_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_item_package v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_item_package_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_liveness_reward v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_liveness_reward_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_loc_text v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_loc_text_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_magic_effect v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_magic_effect_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_magic_new v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_magic_new_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_magic_rank v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_magic_rank_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_magic_unlock v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_magic_unlock_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_maps v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_maps_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_maps_buffer_cell v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_maps_buffer_cell_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_model_company_reward v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_model_company_reward_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_model_npc v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_model_npc_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_model_round_level v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_model_round_level_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_model_round_theme v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_model_round_theme_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_ports_building v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_ports_building_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_pos_score v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_pos_score_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_push v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_push_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_random_dialog v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_random_dialog_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_rest_animation v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_rest_animation_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_rest_dialog v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_rest_dialog_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_rest_event v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_rest_event_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_rest_event_lable v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_rest_event_lable_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_rest_reward v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_rest_reward_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_reward v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_reward_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_role_rank_feat v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_role_rank_feat_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_room v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_room_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_room_flowerpot v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_room_flowerpot_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_sea v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_sea_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_shop_item v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_shop_item_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_sign_reward v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_sign_reward_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_sound_config v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_sound_config_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_staff_rank v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_staff_rank_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_subject v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_subject_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_subject_extra_reward v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_subject_extra_reward_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_system_property v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_system_property_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_task v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_task_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_task_daily v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_task_daily_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_task_daily_reward v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_task_daily_reward_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_task_dialog v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_task_dialog_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_task_girl v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_task_girl_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_task_label v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_task_label_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_task_play v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_task_play_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_task_rename_girl v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_task_rename_girl_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_tower v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_tower_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_tower_maps v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_tower_maps_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_unknown_character v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_unknown_character_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_vip_info v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_vip_info_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_war_ship v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_war_ship_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        public static bool read(IReader r, ref g_warship_rank_exp v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        public static bool read(IReader r, ref g_warship_rank_exp_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

        /// <summary>
        /// g_work is the type WorkItem takes from GameMgr.inst.g_work_k. The fields it reads there,
        /// such as Job_Name, Cost_Time, Need_Energy, Limit_Cont, Industry and Need_Staff, belong to
        /// this type, and their layout in the stream is set by g_work's deserialize.
        /// </summary>
        public static bool read(IReader r, ref g_work v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }
        /// <summary>
        /// The table form for g_work records. Like the other table overloads, it reads nothing
        /// itself beyond what deserialize consumes.
        /// </summary>
        public static bool read(IReader r, ref g_work_table v, uint maxValue = uint.MaxValue)
        {
            return v.deserialize(r);
        }

    }
}
