/*
 * Defines pooled message classes that each keep their data twice: in public fields for callers,
 * and in a fixed list of ProtoField slots held by the ProtoMessage base, where every slot has a
 * type code and a typed value. Each constructor sets m_field_size, calls init_fields, then calls
 * reset, which stamps every slot's type code and zeroes both the slot and its matching public
 * field. Serialize copies the public fields into the slots and then calls serialize_stream.
 * Deserialize calls reset, reads the slots with unserialize_stream, and then copies the slot
 * values back out. Dispose gives the instance back to ProtoFactory under its type name. Nested
 * messages and lists travel in object_value slots and are handed between slot and field around
 * each read and write.
 */
namespace Proto 
{
    using System;

    /// <summary>
    /// Carries five int32 values. Every slot uses type code 1 with int32_value, so each value takes
    /// the same int32 path in the base class. Slot order, from index 0 to 4, is activity_id,
    /// restore_count, total_exp, free_exp, need_money.
    /// </summary>
    public class ProtoExpRestore : ProtoMessage, IDisposable, IObjectInPool
    {
        public int activity_id;
        public int restore_count;
        public int total_exp;
        public int free_exp;
        public int need_money;

        /// <summary>
        /// m_field_size is set before init_fields, and reset runs last, because reset indexes
        /// m_field_list from 0 up to 4 and overwrites each slot with its type code and a zero
        /// value.
        /// </summary>
        public ProtoExpRestore()
        {
            this.m_field_size = 5L;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Zeroes both views together: each slot gets its type code and a zero value, and the
        /// matching public field is zeroed as well. This is what keeps a pooled instance, reused
        /// after Dispose, from carrying values from its last use.
        /// </summary>
        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 1L;
            field.int32_value = 0;
            this.activity_id = 0;
            field = this.m_field_list[1];
            field.field_type = 1L;
            field.int32_value = 0;
            this.restore_count = 0;
            field = this.m_field_list[2];
            field.field_type = 1L;
            field.int32_value = 0;
            this.total_exp = 0;
            field = this.m_field_list[3];
            field.field_type = 1L;
            field.int32_value = 0;
            this.free_exp = 0;
            field = this.m_field_list[4];
            field.field_type = 1L;
            field.int32_value = 0;
            this.need_money = 0;
        }

        /// <summary>
        /// Frees nothing. It hands this instance back to ProtoFactory under the key
        /// "ProtoExpRestore", so the caller must not use it afterwards, because the pool may give
        /// it to another user.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoExpRestore>("ProtoExpRestore", this);
        }

        /// <summary>
        /// reset runs before unserialize_stream so that a slot the stream leaves unset reads back
        /// as 0, not as a value from the previous message. The slot values are then copied to the
        /// public fields by index.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.activity_id = field.int32_value;
            field = this.m_field_list[1];
            this.restore_count = field.int32_value;
            field = this.m_field_list[2];
            this.total_exp = field.int32_value;
            field = this.m_field_list[3];
            this.free_exp = field.int32_value;
            field = this.m_field_list[4];
            this.need_money = field.int32_value;
        }

        /// <summary>
        /// Only values are copied here. field_type was stamped by reset and is not touched again,
        /// so changes made to the public fields after this call do not reach the stream already
        /// written.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.activity_id;
            this.m_field_list[1].int32_value = this.restore_count;
            this.m_field_list[2].int32_value = this.total_exp;
            this.m_field_list[3].int32_value = this.free_exp;
            this.m_field_list[4].int32_value = this.need_money;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Mixes three slot kinds, each type code paired with one value property: type 1 with
    /// int32_value, type 2 with int64_value (role_id and league_id), and type 7 with string_value
    /// (role_name, league_name and server_prev).
    /// </summary>
    public class ProtoLMRole : ProtoMessage, IDisposable, IObjectInPool
    {
        public int rank_index;
        public long role_id;
        public string role_name;
        public string league_name;
        public int role_force;
        public int fight_score;
        public long league_id;
        public int server_id;
        public string server_prev;

        /// <summary>
        /// The three strings are set to "" before init_fields, and reset sets them to "" again
        /// straight after. m_field_size 9 gives slots 0 to 8, one per public field.
        /// </summary>
        public ProtoLMRole()
        {
            this.role_name = "";
            this.league_name = "";
            this.server_prev = "";
            this.m_field_size = 9L;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// String slots and string fields are reset to "", not null, so a freshly reset message
        /// never holds a null string in either view.
        /// </summary>
        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 1L;
            field.int32_value = 0;
            this.rank_index = 0;
            field = this.m_field_list[1];
            field.field_type = 2L;
            field.int64_value = 0L;
            this.role_id = 0L;
            field = this.m_field_list[2];
            field.field_type = 7L;
            field.string_value = "";
            this.role_name = "";
            field = this.m_field_list[3];
            field.field_type = 7L;
            field.string_value = "";
            this.league_name = "";
            field = this.m_field_list[4];
            field.field_type = 1L;
            field.int32_value = 0;
            this.role_force = 0;
            field = this.m_field_list[5];
            field.field_type = 1L;
            field.int32_value = 0;
            this.fight_score = 0;
            field = this.m_field_list[6];
            field.field_type = 2L;
            field.int64_value = 0L;
            this.league_id = 0L;
            field = this.m_field_list[7];
            field.field_type = 1L;
            field.int32_value = 0;
            this.server_id = 0;
            field = this.m_field_list[8];
            field.field_type = 7L;
            field.string_value = "";
            this.server_prev = "";
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoLMRole>("ProtoLMRole", this);
        }

        /// <summary>
        /// Strings are taken directly from string_value, so a string slot the stream does not fill
        /// keeps the "" that reset put there.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.rank_index = field.int32_value;
            field = this.m_field_list[1];
            this.role_id = field.int64_value;
            field = this.m_field_list[2];
            this.role_name = field.string_value;
            field = this.m_field_list[3];
            this.league_name = field.string_value;
            field = this.m_field_list[4];
            this.role_force = field.int32_value;
            field = this.m_field_list[5];
            this.fight_score = field.int32_value;
            field = this.m_field_list[6];
            this.league_id = field.int64_value;
            field = this.m_field_list[7];
            this.server_id = field.int32_value;
            field = this.m_field_list[8];
            this.server_prev = field.string_value;
        }

        /// <summary>
        /// Each public value goes into the slot at the index where reset typed it. For example,
        /// fight_score must land in slot 5, which is typed 1; moving it to slot 6, which is typed 2
        /// and read through int64_value, would change what the stream carries.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.rank_index;
            this.m_field_list[1].int64_value = this.role_id;
            this.m_field_list[2].string_value = this.role_name;
            this.m_field_list[3].string_value = this.league_name;
            this.m_field_list[4].int32_value = this.role_force;
            this.m_field_list[5].int32_value = this.fight_score;
            this.m_field_list[6].int64_value = this.league_id;
            this.m_field_list[7].int32_value = this.server_id;
            this.m_field_list[8].string_value = this.server_prev;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Six slots: rank as int32, league_id as int64 (type 2), leader_name and league_name as
    /// strings (type 7), then league_force and league_score as int32.
    /// </summary>
    public class ProtoMarLeague : ProtoMessage, IDisposable, IObjectInPool
    {
        public int rank;
        public long league_id;
        public string leader_name;
        public string league_name;
        public int league_force;
        public int league_score;

        public ProtoMarLeague()
        {
            this.leader_name = "";
            this.league_name = "";
            this.m_field_size = 6L;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Slot 1 is the only one typed 2 and reset through int64_value. The others use type 1 or
        /// type 7, with 0 or "".
        /// </summary>
        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 1L;
            field.int32_value = 0;
            this.rank = 0;
            field = this.m_field_list[1];
            field.field_type = 2L;
            field.int64_value = 0L;
            this.league_id = 0L;
            field = this.m_field_list[2];
            field.field_type = 7L;
            field.string_value = "";
            this.leader_name = "";
            field = this.m_field_list[3];
            field.field_type = 7L;
            field.string_value = "";
            this.league_name = "";
            field = this.m_field_list[4];
            field.field_type = 1L;
            field.int32_value = 0;
            this.league_force = 0;
            field = this.m_field_list[5];
            field.field_type = 1L;
            field.int32_value = 0;
            this.league_score = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoMarLeague>("ProtoMarLeague", this);
        }

        /// <summary>
        /// Reads back in the same index order that reset typed, so league_score always comes from
        /// slot 5.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.rank = field.int32_value;
            field = this.m_field_list[1];
            this.league_id = field.int64_value;
            field = this.m_field_list[2];
            this.leader_name = field.string_value;
            field = this.m_field_list[3];
            this.league_name = field.string_value;
            field = this.m_field_list[4];
            this.league_force = field.int32_value;
            field = this.m_field_list[5];
            this.league_score = field.int32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.rank;
            this.m_field_list[1].int64_value = this.league_id;
            this.m_field_list[2].string_value = this.leader_name;
            this.m_field_list[3].string_value = this.league_name;
            this.m_field_list[4].int32_value = this.league_force;
            this.m_field_list[5].int32_value = this.league_score;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Ten slots. role_id at index 0 and league_id at index 7 are int64. role_name at 1 and
    /// league_name at 8 are strings. The other six are int32.
    /// </summary>
    public class ProtoRoleInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public long role_id;
        public string role_name;
        public int role_sex;
        public int role_force;
        public int vip_type;
        public int label_id;
        public int role_level;
        public long league_id;
        public string league_name;
        public int role_career;

        public ProtoRoleInfo()
        {
            this.role_name = "";
            this.league_name = "";
            // m_field_size 10 gives indices 0 to 9, matching the ten public fields one to one in
            // declaration order.
            this.m_field_size = 10L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 2L;
            field.int64_value = 0L;
            this.role_id = 0L;
            field = this.m_field_list[1];
            field.field_type = 7L;
            field.string_value = "";
            this.role_name = "";
            field = this.m_field_list[2];
            field.field_type = 1L;
            field.int32_value = 0;
            this.role_sex = 0;
            field = this.m_field_list[3];
            field.field_type = 1L;
            field.int32_value = 0;
            this.role_force = 0;
            field = this.m_field_list[4];
            field.field_type = 1L;
            field.int32_value = 0;
            this.vip_type = 0;
            field = this.m_field_list[5];
            field.field_type = 1L;
            field.int32_value = 0;
            this.label_id = 0;
            field = this.m_field_list[6];
            field.field_type = 1L;
            field.int32_value = 0;
            this.role_level = 0;
            field = this.m_field_list[7];
            field.field_type = 2L;
            field.int64_value = 0L;
            this.league_id = 0L;
            field = this.m_field_list[8];
            field.field_type = 7L;
            field.string_value = "";
            this.league_name = "";
            field = this.m_field_list[9];
            field.field_type = 1L;
            field.int32_value = 0;
            this.role_career = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoRoleInfo>("ProtoRoleInfo", this);
        }

        /// <summary>
        /// Copies out in slot order, ending with role_career at index 9. Because reset ran first, a
        /// slot left unset by the stream comes back as 0 or "".
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.role_id = field.int64_value;
            field = this.m_field_list[1];
            this.role_name = field.string_value;
            field = this.m_field_list[2];
            this.role_sex = field.int32_value;
            field = this.m_field_list[3];
            this.role_force = field.int32_value;
            field = this.m_field_list[4];
            this.vip_type = field.int32_value;
            field = this.m_field_list[5];
            this.label_id = field.int32_value;
            field = this.m_field_list[6];
            this.role_level = field.int32_value;
            field = this.m_field_list[7];
            this.league_id = field.int64_value;
            field = this.m_field_list[8];
            this.league_name = field.string_value;
            field = this.m_field_list[9];
            this.role_career = field.int32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int64_value = this.role_id;
            this.m_field_list[1].string_value = this.role_name;
            this.m_field_list[2].int32_value = this.role_sex;
            this.m_field_list[3].int32_value = this.role_force;
            this.m_field_list[4].int32_value = this.vip_type;
            this.m_field_list[5].int32_value = this.label_id;
            this.m_field_list[6].int32_value = this.role_level;
            this.m_field_list[7].int64_value = this.league_id;
            this.m_field_list[8].string_value = this.league_name;
            this.m_field_list[9].int32_value = this.role_career;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Holds two int32 values around one float: timeoffset sits in slot 1, typed 5 and carried
    /// through float_value.
    /// </summary>
    public class ProtoCopperBowlItem : ProtoMessage, IDisposable, IObjectInPool
    {
        public int box_x;
        public float timeoffset;
        public int goods_type;

        public ProtoCopperBowlItem()
        {
            this.m_field_size = 3L;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// timeoffset is cleared as 0f in both float_value and the field, and the two int32 slots
        /// are cleared to 0.
        /// </summary>
        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 1L;
            field.int32_value = 0;
            this.box_x = 0;
            field = this.m_field_list[1];
            field.field_type = 5L;
            field.float_value = 0f;
            this.timeoffset = 0f;
            field = this.m_field_list[2];
            field.field_type = 1L;
            field.int32_value = 0;
            this.goods_type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoCopperBowlItem>("ProtoCopperBowlItem", this);
        }

        /// <summary>
        /// Slot 1 is read through float_value, matching the type 5 that reset set. Slots 0 and 2
        /// are read through int32_value.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.box_x = field.int32_value;
            field = this.m_field_list[1];
            this.timeoffset = field.float_value;
            field = this.m_field_list[2];
            this.goods_type = field.int32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.box_x;
            this.m_field_list[1].float_value = this.timeoffset;
            this.m_field_list[2].int32_value = this.goods_type;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Holds int64 values at slots 2 (role_id) and 5 (additional_id), a string at slot 4
    /// (display_content), and int32 values at 0, 1 and 3.
    /// </summary>
    public class ProtoRankRecord : ProtoMessage, IDisposable, IObjectInPool
    {
        public int cur_rank;
        public int last_rank;
        public long role_id;
        public int rank_value;
        public string display_content;
        public long additional_id;

        public ProtoRankRecord()
        {
            this.display_content = "";
            this.m_field_size = 6L;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Both int64 slots are typed 2 and cleared through int64_value. display_content is reset
        /// to "" in the slot and in the field.
        /// </summary>
        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 1L;
            field.int32_value = 0;
            this.cur_rank = 0;
            field = this.m_field_list[1];
            field.field_type = 1L;
            field.int32_value = 0;
            this.last_rank = 0;
            field = this.m_field_list[2];
            field.field_type = 2L;
            field.int64_value = 0L;
            this.role_id = 0L;
            field = this.m_field_list[3];
            field.field_type = 1L;
            field.int32_value = 0;
            this.rank_value = 0;
            field = this.m_field_list[4];
            field.field_type = 7L;
            field.string_value = "";
            this.display_content = "";
            field = this.m_field_list[5];
            field.field_type = 2L;
            field.int64_value = 0L;
            this.additional_id = 0L;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoRankRecord>("ProtoRankRecord", this);
        }

        /// <summary>
        /// Slots 2 and 5 are read through int64_value and slot 4 through string_value, matching the
        /// types reset assigned.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.cur_rank = field.int32_value;
            field = this.m_field_list[1];
            this.last_rank = field.int32_value;
            field = this.m_field_list[2];
            this.role_id = field.int64_value;
            field = this.m_field_list[3];
            this.rank_value = field.int32_value;
            field = this.m_field_list[4];
            this.display_content = field.string_value;
            field = this.m_field_list[5];
            this.additional_id = field.int64_value;
        }

        /// <summary>
        /// cur_rank and last_rank go to slots 0 and 1 through int32_value, role_id and
        /// additional_id through int64_value, and display_content as a string.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.cur_rank;
            this.m_field_list[1].int32_value = this.last_rank;
            this.m_field_list[2].int64_value = this.role_id;
            this.m_field_list[3].int32_value = this.rank_value;
            this.m_field_list[4].string_value = this.display_content;
            this.m_field_list[5].int64_value = this.additional_id;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Three int32 slots plus one nested ProtoItem in slot 3. That slot is typed 8, its
    /// field_type_name is "ProtoItem", and it carries the object through object_value. item_vo
    /// comes from the factory pool, not from new.
    /// </summary>
    public class ProtoDRoadEvent : ProtoMessage, IDisposable, IObjectInPool
    {
        public int type;
        public int random_type;
        public int value;
        public ProtoItem item_vo;

        /// <summary>
        /// item_vo is fetched before init_fields and reset, so reset finds it non-null and resets
        /// it instead of asking the factory for a second ProtoItem.
        /// </summary>
        public ProtoDRoadEvent()
        {
            this.item_vo = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
            this.m_field_size = 4L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 1L;
            field.int32_value = 0;
            this.type = 0;
            field = this.m_field_list[1];
            field.field_type = 1L;
            field.int32_value = 0;
            this.random_type = 0;
            field = this.m_field_list[2];
            field.field_type = 1L;
            field.int32_value = 0;
            this.value = 0;
            // The nested slot records both type code 8 and the name "ProtoItem", which is the same
            // key passed to create_instance for this object.
            field = this.m_field_list[3];
            field.field_type = 8L;
            field.field_type_name = "ProtoItem";
            // If item_vo is null, which happens when Deserialize's cast finds no ProtoItem, a new
            // pooled one is requested, so the slot normally points at a live item after reset.
            if (this.item_vo != null)
            {
                this.item_vo.reset();
            }
            else
            {
                this.item_vo = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
            }
            // Pointing the slot at item_vo gives the base class access to the nested object
            // through object_value.
            field.object_value = this.item_vo;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoDRoadEvent>("ProtoDRoadEvent", this);
        }

        /// <summary>
        /// reset runs first so slot 3 again references a ProtoItem before unserialize_stream fills
        /// the slots.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.type = field.int32_value;
            field = this.m_field_list[1];
            this.random_type = field.int32_value;
            field = this.m_field_list[2];
            this.value = field.int32_value;
            field = this.m_field_list[3];
            // The current item_vo is returned to the pool. item_vo then takes whatever
            // object_value holds. Because the cast uses as, any value that is not a ProtoItem
            // leaves item_vo null, and the next reset replaces it.
            if (this.item_vo != null)
            {
                this.item_vo.Dispose();
            }
            this.item_vo = field.object_value as ProtoItem;
            // Clearing the slot leaves item_vo as this message's only reference to the nested
            // item, until reset or Serialize puts it into the slot again.
            field.object_value = null;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.type;
            this.m_field_list[1].int32_value = this.random_type;
            this.m_field_list[2].int32_value = this.value;
            // Deserialize leaves slot 3 null, so the reference is restored here before writing. A
            // null item_vo is passed through as null.
            this.m_field_list[3].object_value = this.item_vo;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Carries a role id as int64 and the bool is_ready in an int32 slot typed 10, because the slot
    /// has no bool value of its own.
    /// </summary>
    public class ProtoFBReadyInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public long role_id;
        public bool is_ready;

        public ProtoFBReadyInfo()
        {
            this.m_field_size = 2L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 2L;
            field.int64_value = 0L;
            this.role_id = 0L;
            field = this.m_field_list[1];
            // The bool slot is cleared through int32_value, so 0 is the stored form of false.
            field.field_type = 10L;
            field.int32_value = 0;
            this.is_ready = false;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoFBReadyInfo>("ProtoFBReadyInfo", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.role_id = field.int64_value;
            field = this.m_field_list[1];
            // Any nonzero int32 counts as true: a stream value of 1 or 2 both read back as true,
            // and only 0 reads as false.
            this.is_ready = field.int32_value != 0;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int64_value = this.role_id;
            // Written as exactly 1 or 0, so a true that was read from a stored 2 is written back
            // as 1.
            this.m_field_list[1].int32_value = this.is_ready ? 1 : 0;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Holds a single slot, typed 0x6c, whose object_value is a list of ProtoSyncLeague messages.
    /// The list is the whole payload.
    /// </summary>
    public class ProtoWarItem : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Initialised at declaration, which runs before the constructor body, so the first reset
        /// already finds a live, empty list. This message owns the elements and recycles them in
        /// reset.
        /// </summary>
        public System.Collections.Generic.List<ProtoSyncLeague> league_set = new System.Collections.Generic.List<ProtoSyncLeague>();

        public ProtoWarItem()
        {
            this.m_field_size = 1L;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Empties league_set and makes sure slot 0 holds a list. This must run before each read so
        /// old elements are returned to the pool and are not mixed with new ones.
        /// </summary>
        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 0x6cL;
            field.field_type_name = "ProtoSyncLeague";
            // Each element is disposed back to the pool before Clear. For example, three entries
            // mean three Dispose calls, after which Count is 0.
            if ((this.league_set != null) && (this.league_set.Count > 0))
            {
                for (int i = 0; i < this.league_set.Count; i++)
                {
                    this.league_set[i].Dispose();
                }
                this.league_set.Clear();
            }
            // On the first reset the slot is null and gets league_set itself. Later resets find a
            // list already in the slot and clear it in place rather than replacing it.
            if (field.object_value == null)
            {
                field.object_value = this.league_set;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoWarItem>("ProtoWarItem", this);
        }

        /// <summary>
        /// After the base read, the list in slot 0 is detached and its entries are moved into
        /// league_set, which reset has just emptied.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList list = null;
            field = this.m_field_list[0];
            // The slot is cleared before copying, so slot 0 stays null after deserialization until
            // Serialize puts league_set back.
            list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (list != null)
            {
                // Entries are appended in order and the source list is then cleared. For example,
                // three entries in the slot list become league_set[0] to league_set[2], and the
                // source ends with Count 0. An entry that is not a ProtoSyncLeague is appended as
                // null by the as cast.
                for (int i = 0; i < list.Count; i++)
                {
                    this.league_set.Add(list[i] as ProtoSyncLeague);
                }
                list.Clear();
            }
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Reattaches league_set because Deserialize left the slot null. The base class then
            // writes whatever elements the list holds at this moment.
            this.m_field_list[0].object_value = this.league_set;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Six slots: role_id as int64 in slot 0, role_name as a string in slot 1, then rank, score,
    /// camp_id and kill as int32 in slots 2 to 5.
    /// </summary>
    public class ProtoSMBattleRankRec : ProtoMessage, IDisposable, IObjectInPool
    {
        public long role_id;
        public string role_name;
        public int rank;
        public int score;
        public int camp_id;
        public int kill;

        public ProtoSMBattleRankRec()
        {
            this.role_name = "";
            this.m_field_size = 6L;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// role_name is reset to "" in both views. The four int32 values and role_id are reset to
        /// 0.
        /// </summary>
        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 2L;
            field.int64_value = 0L;
            this.role_id = 0L;
            field = this.m_field_list[1];
            field.field_type = 7L;
            field.string_value = "";
            this.role_name = "";
            field = this.m_field_list[2];
            field.field_type = 1L;
            field.int32_value = 0;
            this.rank = 0;
            field = this.m_field_list[3];
            field.field_type = 1L;
            field.int32_value = 0;
            this.score = 0;
            field = this.m_field_list[4];
            field.field_type = 1L;
            field.int32_value = 0;
            this.camp_id = 0;
            field = this.m_field_list[5];
            field.field_type = 1L;
            field.int32_value = 0;
            this.kill = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoSMBattleRankRec>("ProtoSMBattleRankRec", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.role_id = field.int64_value;
            field = this.m_field_list[1];
            this.role_name = field.string_value;
            field = this.m_field_list[2];
            this.rank = field.int32_value;
            field = this.m_field_list[3];
            this.score = field.int32_value;
            field = this.m_field_list[4];
            this.camp_id = field.int32_value;
            field = this.m_field_list[5];
            this.kill = field.int32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int64_value = this.role_id;
            this.m_field_list[1].string_value = this.role_name;
            this.m_field_list[2].int32_value = this.rank;
            this.m_field_list[3].int32_value = this.score;
            this.m_field_list[4].int32_value = this.camp_id;
            this.m_field_list[5].int32_value = this.kill;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Six slots: item_rank and item_resource as int32, item_name as a string in slot 1, league_id
    /// as int64 in slot 3, and pixel_x and pixel_y as int32 in slots 4 and 5.
    /// </summary>
    public class ProtoLWarItem : ProtoMessage, IDisposable, IObjectInPool
    {
        public int item_rank;
        public string item_name;
        public int item_resource;
        public long league_id;
        public int pixel_x;
        public int pixel_y;

        public ProtoLWarItem()
        {
            this.item_name = "";
            this.m_field_size = 6L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 1L;
            field.int32_value = 0;
            this.item_rank = 0;
            field = this.m_field_list[1];
            field.field_type = 7L;
            field.string_value = "";
            this.item_name = "";
            field = this.m_field_list[2];
            field.field_type = 1L;
            field.int32_value = 0;
            this.item_resource = 0;
            field = this.m_field_list[3];
            field.field_type = 2L;
            field.int64_value = 0L;
            this.league_id = 0L;
            field = this.m_field_list[4];
            field.field_type = 1L;
            field.int32_value = 0;
            this.pixel_x = 0;
            field = this.m_field_list[5];
            field.field_type = 1L;
            field.int32_value = 0;
            this.pixel_y = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoLWarItem>("ProtoLWarItem", this);
        }

        /// <summary>
        /// Reads the two pixel coordinates last, from slots 4 and 5, through int32_value.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.item_rank = field.int32_value;
            field = this.m_field_list[1];
            this.item_name = field.string_value;
            field = this.m_field_list[2];
            this.item_resource = field.int32_value;
            field = this.m_field_list[3];
            this.league_id = field.int64_value;
            field = this.m_field_list[4];
            this.pixel_x = field.int32_value;
            field = this.m_field_list[5];
            this.pixel_y = field.int32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.item_rank;
            this.m_field_list[1].string_value = this.item_name;
            this.m_field_list[2].int32_value = this.item_resource;
            this.m_field_list[3].int64_value = this.league_id;
            this.m_field_list[4].int32_value = this.pixel_x;
            this.m_field_list[5].int32_value = this.pixel_y;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Same four-slot layout as ProtoWorldBossRank, except that role_id is an int here: slot 0 is
    /// typed 1 and read through int32_value, where the other class types it 2 and reads it through
    /// int64_value.
    /// </summary>
    public class WorldBossRank : ProtoMessage, IDisposable, IObjectInPool
    {
        public int role_id;
        public string role_name;
        public int rank;
        public int score;

        public WorldBossRank()
        {
            this.role_name = "";
            this.m_field_size = 4L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            // Slot 0 uses type 1 because role_id is declared int. Changing the field to long would
            // also require type 2 and int64_value here, in Deserialize and in Serialize.
            ProtoField field = this.m_field_list[0];
            field.field_type = 1L;
            field.int32_value = 0;
            this.role_id = 0;
            field = this.m_field_list[1];
            field.field_type = 7L;
            field.string_value = "";
            this.role_name = "";
            field = this.m_field_list[2];
            field.field_type = 1L;
            field.int32_value = 0;
            this.rank = 0;
            field = this.m_field_list[3];
            field.field_type = 1L;
            field.int32_value = 0;
            this.score = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<WorldBossRank>("WorldBossRank", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.role_id = field.int32_value;
            field = this.m_field_list[1];
            this.role_name = field.string_value;
            field = this.m_field_list[2];
            this.rank = field.int32_value;
            field = this.m_field_list[3];
            this.score = field.int32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.role_id;
            this.m_field_list[1].string_value = this.role_name;
            this.m_field_list[2].int32_value = this.rank;
            this.m_field_list[3].int32_value = this.score;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Four slots: role_id as int64 in slot 0, role_name as a string, then rank and score as int32.
    /// </summary>
    public class ProtoWorldBossRank : ProtoMessage, IDisposable, IObjectInPool
    {
        public long role_id;
        public string role_name;
        public int rank;
        public int score;

        public ProtoWorldBossRank()
        {
            this.role_name = "";
            this.m_field_size = 4L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 2L;
            field.int64_value = 0L;
            this.role_id = 0L;
            field = this.m_field_list[1];
            field.field_type = 7L;
            field.string_value = "";
            this.role_name = "";
            field = this.m_field_list[2];
            field.field_type = 1L;
            field.int32_value = 0;
            this.rank = 0;
            field = this.m_field_list[3];
            field.field_type = 1L;
            field.int32_value = 0;
            this.score = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoWorldBossRank>("ProtoWorldBossRank", this);
        }

        /// <summary>
        /// role_id comes from int64_value, matching the type 2 that reset gave slot 0.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.role_id = field.int64_value;
            field = this.m_field_list[1];
            this.role_name = field.string_value;
            field = this.m_field_list[2];
            this.rank = field.int32_value;
            field = this.m_field_list[3];
            this.score = field.int32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int64_value = this.role_id;
            this.m_field_list[1].string_value = this.role_name;
            this.m_field_list[2].int32_value = this.rank;
            this.m_field_list[3].int32_value = this.score;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Four plain slots followed by two nested messages: a ProtoBrocastRole in slot 4 and a
    /// ProtoShoutItem in slot 5, both typed 8 with their class name set in field_type_name.
    /// </summary>
    public class ProtoShoutDetail : ProtoMessage, IDisposable, IObjectInPool
    {
        public int parse_type;
        public int single_value;
        public long single_id;
        public string single_content;
        public ProtoBrocastRole role_info;
        public ProtoShoutItem item_tips;

        /// <summary>
        /// Both nested objects are taken from the factory before init_fields and reset, so reset
        /// only resets them and does not request duplicates.
        /// </summary>
        public ProtoShoutDetail()
        {
            this.single_content = "";
            this.role_info = ProtoFactory.Instance().create_instance("ProtoBrocastRole") as ProtoBrocastRole;
            this.item_tips = ProtoFactory.Instance().create_instance("ProtoShoutItem") as ProtoShoutItem;
            this.m_field_size = 6L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 1L;
            field.int32_value = 0;
            this.parse_type = 0;
            field = this.m_field_list[1];
            field.field_type = 1L;
            field.int32_value = 0;
            this.single_value = 0;
            field = this.m_field_list[2];
            field.field_type = 2L;
            field.int64_value = 0L;
            this.single_id = 0L;
            field = this.m_field_list[3];
            field.field_type = 7L;
            field.string_value = "";
            this.single_content = "";
            // Slot 4 records type 8 and the name "ProtoBrocastRole". A null role_info is replaced
            // from the pool, and the slot is then pointed at it.
            field = this.m_field_list[4];
            field.field_type = 8L;
            field.field_type_name = "ProtoBrocastRole";
            if (this.role_info != null)
            {
                this.role_info.reset();
            }
            else
            {
                this.role_info = ProtoFactory.Instance().create_instance("ProtoBrocastRole") as ProtoBrocastRole;
            }
            field.object_value = this.role_info;
            // Slot 5 follows the same pattern for item_tips under the name "ProtoShoutItem". Each
            // nested slot is handled on its own, so one of them being null does not affect the
            // other.
            field = this.m_field_list[5];
            field.field_type = 8L;
            field.field_type_name = "ProtoShoutItem";
            if (this.item_tips != null)
            {
                this.item_tips.reset();
            }
            else
            {
                this.item_tips = ProtoFactory.Instance().create_instance("ProtoShoutItem") as ProtoShoutItem;
            }
            field.object_value = this.item_tips;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoShoutDetail>("ProtoShoutDetail", this);
        }

        /// <summary>
        /// reset first puts both nested objects back into slots 4 and 5, then unserialize_stream
        /// fills all six slots before the values are copied out.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.parse_type = field.int32_value;
            field = this.m_field_list[1];
            this.single_value = field.int32_value;
            field = this.m_field_list[2];
            this.single_id = field.int64_value;
            field = this.m_field_list[3];
            this.single_content = field.string_value;
            field = this.m_field_list[4];
            // The role_info held before the read goes back to the pool. The slot's object becomes
            // role_info, and a non-ProtoBrocastRole value leaves it null.
            if (this.role_info != null)
            {
                this.role_info.Dispose();
            }
            this.role_info = field.object_value as ProtoBrocastRole;
            // Clearing slot 4 leaves role_info as the only reference this message keeps, until
            // Serialize or reset places it again.
            field.object_value = null;
            field = this.m_field_list[5];
            // item_tips is swapped the same way: the old object is disposed, the slot's object is
            // adopted, and slot 5 is then cleared.
            if (this.item_tips != null)
            {
                this.item_tips.Dispose();
            }
            this.item_tips = field.object_value as ProtoShoutItem;
            field.object_value = null;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.parse_type;
            this.m_field_list[1].int32_value = this.single_value;
            this.m_field_list[2].int64_value = this.single_id;
            this.m_field_list[3].string_value = this.single_content;
            // Both nested references are put back because Deserialize leaves slots 4 and 5 null. A
            // null nested object is passed to the base class as null.
            this.m_field_list[4].object_value = this.role_info;
            this.m_field_list[5].object_value = this.item_tips;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Three int32 values, id, speed and value, in slots 0 to 2. Every slot is typed 1.
    /// </summary>
    public class ProtoCBowlItemType : ProtoMessage, IDisposable, IObjectInPool
    {
        public int id;
        public int speed;
        public int value;

        public ProtoCBowlItemType()
        {
            this.m_field_size = 3L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 1L;
            field.int32_value = 0;
            this.id = 0;
            field = this.m_field_list[1];
            field.field_type = 1L;
            field.int32_value = 0;
            this.speed = 0;
            field = this.m_field_list[2];
            field.field_type = 1L;
            field.int32_value = 0;
            this.value = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoCBowlItemType>("ProtoCBowlItemType", this);
        }

        /// <summary>
        /// Any of the three values not written by the stream stays at the 0 that reset set.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.id = field.int32_value;
            field = this.m_field_list[1];
            this.speed = field.int32_value;
            field = this.m_field_list[2];
            this.value = field.int32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.id;
            this.m_field_list[1].int32_value = this.speed;
            this.m_field_list[2].int32_value = this.value;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Four int32 values, coord_x, coord_y, map_index and state, in slots 0 to 3. Every slot is
    /// typed 1.
    /// </summary>
    public class ProtoTreasure : ProtoMessage, IDisposable, IObjectInPool
    {
        public int coord_x;
        public int coord_y;
        public int map_index;
        public int state;

        public ProtoTreasure()
        {
            this.m_field_size = 4L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 1L;
            field.int32_value = 0;
            this.coord_x = 0;
            field = this.m_field_list[1];
            field.field_type = 1L;
            field.int32_value = 0;
            this.coord_y = 0;
            field = this.m_field_list[2];
            field.field_type = 1L;
            field.int32_value = 0;
            this.map_index = 0;
            field = this.m_field_list[3];
            field.field_type = 1L;
            field.int32_value = 0;
            this.state = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoTreasure>("ProtoTreasure", this);
        }

        /// <summary>
        /// Copies the four slots back in index order after reset and unserialize_stream, so a slot
        /// the stream leaves unset reads as 0.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.coord_x = field.int32_value;
            field = this.m_field_list[1];
            this.coord_y = field.int32_value;
            field = this.m_field_list[2];
            this.map_index = field.int32_value;
            field = this.m_field_list[3];
            this.state = field.int32_value;
        }

        /// <summary>
        /// Writes the four int32 values into slots 0 to 3 and leaves their type codes as reset
        /// stamped them.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.coord_x;
            this.m_field_list[1].int32_value = this.coord_y;
            this.m_field_list[2].int32_value = this.map_index;
            this.m_field_list[3].int32_value = this.state;
            base.serialize_stream(stream);
        }
    }
}
