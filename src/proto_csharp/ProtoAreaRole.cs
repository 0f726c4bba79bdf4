/*
 * Mirrors eleven public values, a 64-bit id, a string and nine 32-bit integers, into eleven typed
 * ProtoField slots held by ProtoMessage. Construction sizes the slot list, builds it and types it
 * through reset. Serialize copies every member into its slot and then streams the slots.
 * Deserialize clears, fills the slots from the stream and copies them back into the members.
 * Dispose returns the object through ProtoFactory.recycle_instance.
 */
using System;

namespace Proto
{
    public class ProtoAreaRole : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public long id;
        public string name = "";
        public int rank;
        public int force;
        public int sex;
        public int weapon;
        public int clothes;
        public int fashion_weapon;
        public int fashion_clothes;
        public int level;
        public int career;
        /// <summary>
        /// Adding a member means raising this count, for example from 11 to 12, and adding index 11
        /// to reset, Serialize and Deserialize in the same position.
        /// </summary>
        public ProtoAreaRole() : base()
        {
            m_field_size = 11;
            init_fields();
            reset();
        }

        /// <summary>
        /// Types are reassigned on every call, so each reset restores the full slot layout along
        /// with the zero values.
        /// </summary>
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            // Slot 0 is the only 64-bit slot; id is a long and goes through int64_value, while
            // slots 2 to 10 use int32_value.
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT64;
            field.int64_value = 0;
            id = 0;
            field = m_field_list[1];
            field.field_type = (uint)ProtoFieldInfo.PROTO_STRING;
            field.string_value = "";
            name = "";
            field = m_field_list[2];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            rank = 0;
            field = m_field_list[3];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            force = 0;
            field = m_field_list[4];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            sex = 0;
            field = m_field_list[5];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            weapon = 0;
            field = m_field_list[6];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            clothes = 0;
            field = m_field_list[7];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            fashion_weapon = 0;
            field = m_field_list[8];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            fashion_clothes = 0;
            field = m_field_list[9];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            level = 0;
            field = m_field_list[10];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            career = 0;
        }

        public void Dispose()
        {
            // Passes this object with its class name to the factory; the members are not cleared
            // here.
            ProtoFactory.Instance().recycle_instance("ProtoAreaRole", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Indexes must match reset: writing level to slot 10 instead of 9, for example, would
            // send it in career's position.
            m_field_list[0].int64_value = this.id;
            m_field_list[1].string_value = this.name;
            m_field_list[2].int32_value = this.rank;
            m_field_list[3].int32_value = this.force;
            m_field_list[4].int32_value = this.sex;
            m_field_list[5].int32_value = this.weapon;
            m_field_list[6].int32_value = this.clothes;
            m_field_list[7].int32_value = this.fashion_weapon;
            m_field_list[8].int32_value = this.fashion_clothes;
            m_field_list[9].int32_value = this.level;
            m_field_list[10].int32_value = this.career;
            
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs first, so slots that unserialize_stream leaves untouched yield 0 or an
            // empty string rather than stale values.
            reset();
 
            unserialize_stream(stream);
 
            ProtoField field = null;

            // The copy-back follows the same index order as Serialize, so a value written from
            // fashion_weapon at slot 7 returns to fashion_weapon.
            field = m_field_list[0];
            this.id = field.int64_value;
            field = m_field_list[1];
            this.name = field.string_value;            
            field = m_field_list[2];
            this.rank = field.int32_value;
            field = m_field_list[3];
            this.force = field.int32_value;
            field = m_field_list[4];
            this.sex = field.int32_value;
            field = m_field_list[5];
            this.weapon = field.int32_value;
            field = m_field_list[6];
            this.clothes = field.int32_value;
            field = m_field_list[7];
            this.fashion_weapon = field.int32_value;
            field = m_field_list[8];
            this.fashion_clothes = field.int32_value;
            field = m_field_list[9];
            this.level = field.int32_value;
            field = m_field_list[10];
            this.career = field.int32_value;
            
                    }
    }
}
