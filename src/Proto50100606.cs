/*
 * Describes one league in thirteen slots of mixed types. league_index is an int64 (type code 2);
 * league_name, leader_name and league_intro are strings (type code 7); the other nine values are
 * int32 (type code 1). Serialize copies each public field into the slot of the same index and
 * calls serialize_stream. Deserialize blanks every slot, runs unserialize_stream and reads the
 * slots back.
 */
using System;
namespace Proto
{
    public class Proto50100606:ProtoMessage,IDisposable,IObjectInPool
    {
        public long league_index;
        public string league_name = "";
        public int league_count;
        public int league_rank;
        public string leader_name = "";
        public int league_lvl;
        public int league_resource;
        public int total_resource;
        public string league_intro = "";
        public int league_pos;
        public int have_salary;
        public int left_recruit_time;
        public int is_lstore;
        public Proto50100606()
        {
            // The slot count must be the highest index used below plus one: indexes run from 0 to
            // 12, so the count is 13.
            m_field_size = 13;
            init_fields();
            reset();
        }
        public void reset()
        {
            // Slot order matches the field declarations one to one, so slot 4 is leader_name and
            // slot 8 is league_intro. Each slot's type code must agree with the member that
            // Serialize writes and Deserialize reads.
            var f = m_field_list[0];
            f.field_type = 2;
            f.int64_value = 0;
            league_index = 0;
            f = m_field_list[1];
            f.field_type = 7;
            f.string_value = "";
            league_name = "";
            f = m_field_list[2];
            f.field_type = 1;
            f.int32_value = 0;
            league_count = 0;
            f = m_field_list[3];
            f.field_type = 1;
            f.int32_value = 0;
            league_rank = 0;
            f = m_field_list[4];
            f.field_type = 7;
            f.string_value = "";
            leader_name = "";
            f = m_field_list[5];
            f.field_type = 1;
            f.int32_value = 0;
            league_lvl = 0;
            f = m_field_list[6];
            f.field_type = 1;
            f.int32_value = 0;
            league_resource = 0;
            f = m_field_list[7];
            f.field_type = 1;
            f.int32_value = 0;
            total_resource = 0;
            f = m_field_list[8];
            f.field_type = 7;
            f.string_value = "";
            league_intro = "";
            f = m_field_list[9];
            f.field_type = 1;
            f.int32_value = 0;
            league_pos = 0;
            f = m_field_list[10];
            f.field_type = 1;
            f.int32_value = 0;
            have_salary = 0;
            f = m_field_list[11];
            f.field_type = 1;
            f.int32_value = 0;
            left_recruit_time = 0;
            f = m_field_list[12];
            f.field_type = 1;
            f.int32_value = 0;
            is_lstore = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50100606>("Proto50100606",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Each public field is pushed into its slot just before encoding, so changes made to
            // the fields at any time before this call are picked up here.
            m_field_list[0].int64_value = league_index;
            m_field_list[1].string_value = league_name;
            m_field_list[2].int32_value = league_count;
            m_field_list[3].int32_value = league_rank;
            m_field_list[4].string_value = leader_name;
            m_field_list[5].int32_value = league_lvl;
            m_field_list[6].int32_value = league_resource;
            m_field_list[7].int32_value = total_resource;
            m_field_list[8].string_value = league_intro;
            m_field_list[9].int32_value = league_pos;
            m_field_list[10].int32_value = have_salary;
            m_field_list[11].int32_value = left_recruit_time;
            m_field_list[12].int32_value = is_lstore;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Because reset runs before decoding, a slot the stream leaves untouched reads back as
            // "" for a string or 0 for a number, not as the previous message's value.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // league_index is read from int64_value; slot 0 is the only int64 slot.
            league_index = field.int64_value;
            field = m_field_list[1];
            league_name = field.string_value;
            field = m_field_list[2];
            league_count = field.int32_value;
            field = m_field_list[3];
            league_rank = field.int32_value;
            field = m_field_list[4];
            leader_name = field.string_value;
            field = m_field_list[5];
            league_lvl = field.int32_value;
            field = m_field_list[6];
            league_resource = field.int32_value;
            field = m_field_list[7];
            total_resource = field.int32_value;
            field = m_field_list[8];
            league_intro = field.string_value;
            field = m_field_list[9];
            league_pos = field.int32_value;
            field = m_field_list[10];
            have_salary = field.int32_value;
            field = m_field_list[11];
            left_recruit_time = field.int32_value;
            field = m_field_list[12];
            is_lstore = field.int32_value;
        }
    }
}
