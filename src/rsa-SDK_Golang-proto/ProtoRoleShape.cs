/*
 * Mirrors eight public values, a 64-bit id and seven 32-bit integers, into eight typed ProtoField
 * slots of ProtoMessage. The constructor sizes, builds and resets the slots. Serialize copies the
 * members into the slots before serialize_stream writes, and Deserialize copies them back after
 * unserialize_stream reads.
 */
using System;


namespace Proto
{
    public class ProtoRoleShape : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public long role_id;
        public int label;
        public int weapon;
        public int clothes;
        public int fashion_weapon;
        public int fashion_clothes;
        public int career;
        public int sex;
        public ProtoRoleShape() : base()
        {
            // reset reads indexes 0 through 7, so this count must cover all eight members.
            m_field_size = 8;
            init_fields();
            reset();
        }

        /// <summary>
        /// Slot 0 is PROTO_INT64 because role_id is a long; the seven slots after it are
        /// PROTO_INT32.
        /// </summary>
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT64;
            field.int64_value = 0;
            role_id = 0;
            field = m_field_list[1];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            label = 0;
            field = m_field_list[2];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            weapon = 0;
            field = m_field_list[3];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            clothes = 0;
            field = m_field_list[4];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            fashion_weapon = 0;
            field = m_field_list[5];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            fashion_clothes = 0;
            field = m_field_list[6];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            career = 0;
            field = m_field_list[7];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            sex = 0;
        }

        public void Dispose()
        {
            // The class name is passed along with the object; the members are left as they are.
            ProtoFactory.Instance().recycle_instance("ProtoRoleShape", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // role_id goes through int64_value while the others use int32_value, matching the
            // types reset set.
            m_field_list[0].int64_value = this.role_id;
            m_field_list[1].int32_value = this.label;
            m_field_list[2].int32_value = this.weapon;
            m_field_list[3].int32_value = this.clothes;
            m_field_list[4].int32_value = this.fashion_weapon;
            m_field_list[5].int32_value = this.fashion_clothes;
            m_field_list[6].int32_value = this.career;
            m_field_list[7].int32_value = this.sex;
            
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clearing first means slots that unserialize_stream leaves unset read back as 0.
            reset();
 
            unserialize_stream(stream);
 
            ProtoField field = null;

            // Copy-back uses Serialize's index order, so label returns from slot 1 and sex from
            // slot 7.
            field = m_field_list[0];
            this.role_id = field.int64_value;
            field = m_field_list[1];
            this.label = field.int32_value;
            field = m_field_list[2];
            this.weapon = field.int32_value;
            field = m_field_list[3];
            this.clothes = field.int32_value;
            field = m_field_list[4];
            this.fashion_weapon = field.int32_value;
            field = m_field_list[5];
            this.fashion_clothes = field.int32_value;
            field = m_field_list[6];
            this.career = field.int32_value;
            field = m_field_list[7];
            this.sex = field.int32_value;
            
                    }
    }
}
