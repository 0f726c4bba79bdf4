/*
 * Mirrors twelve public values into twelve typed ProtoField slots of ProtoMessage: 32-bit and
 * 64-bit integers, a string, and two nested messages created by ProtoFactory, a ProtoRoleInfo and
 * a ProtoCoord. Scalars are copied between members and slots, while the two message slots carry
 * object references. reset resets or recreates the nested messages and links their slots.
 * Serialize repoints those slots at the members. Deserialize disposes the current nested messages
 * and adopts the ones that unserialize_stream leaves in the slots.
 */
using System;

namespace Proto
{
    public class ProtoShusanBoss : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int boss_sort;
        public long boss_id;
        public int born_time;        
        /// <summary>
        /// Both nested members are created from the factory as field initializers, so a new object
        /// has them before the constructor's reset runs; reset then resets them in place.
        /// </summary>
        public ProtoRoleInfo aim_role = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
        public string last_role_name = "";
        public long last_role_id;
        public int floor;
        public int scene_id;        
        public ProtoCoord born_point = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
        public int space_id;
        public int left_times;
        public int is_pack_full;
        public ProtoShusanBoss() : base()
        {
            // Slots 3 and 8 hold nested messages; the other ten each hold a single value.
            m_field_size = 12;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            boss_sort = 0;
            field = m_field_list[1];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT64;
            field.int64_value = 0;
            boss_id = 0;
            field = m_field_list[2];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            born_time = 0;
            field = m_field_list[3];
            field.field_type = (uint)ProtoFieldInfo.PROTO_MESSAGE;
            field.field_type_name = "ProtoRoleInfo";
            // An existing aim_role is reset in place. Only a null one, such as the result of a
            // non-matching as cast in Deserialize, is replaced with a fresh factory instance.
            if (aim_role != null)
            {
                aim_role.reset();
            }
            else
            {
                aim_role = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
            }
            // The link is made on every reset, so afterwards the slot always refers to the current
            // aim_role.
            field.object_value = aim_role;

            field = m_field_list[4];
            field.field_type = (uint)ProtoFieldInfo.PROTO_STRING;
            field.string_value = "";
            last_role_name = "";
            field = m_field_list[5];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT64;
            field.int64_value = 0;
            last_role_id = 0;
            field = m_field_list[6];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            floor = 0;
            field = m_field_list[7];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            scene_id = 0;
            field = m_field_list[8];
            field.field_type = (uint)ProtoFieldInfo.PROTO_MESSAGE;
            field.field_type_name = "ProtoCoord";
            // born_point gets the same reset-or-create step, and then its slot is linked to it.
            if (born_point != null)
            {
                born_point.reset();
            }
            else
            {
                born_point = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
            }
            field.object_value = born_point;

            field = m_field_list[9];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            space_id = 0;
            field = m_field_list[10];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            left_times = 0;
            field = m_field_list[11];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            is_pack_full = 0;
        }
        public void Dispose()
        {
            // Only this object goes to the factory; this method does not dispose aim_role or
            // born_point.
            ProtoFactory.Instance().recycle_instance("ProtoShusanBoss", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.boss_sort;
            m_field_list[1].int64_value = this.boss_id;
            m_field_list[2].int32_value = this.born_time;
            // The slot takes the aim_role reference itself, so whatever aim_role contains when the
            // write happens is what gets streamed.
            m_field_list[3].object_value = this.aim_role;
 
            m_field_list[4].string_value = this.last_role_name;
            m_field_list[5].int64_value = this.last_role_id;
            m_field_list[6].int32_value = this.floor;
            m_field_list[7].int32_value = this.scene_id;
            m_field_list[8].object_value = this.born_point;
 
            m_field_list[9].int32_value = this.space_id;
            m_field_list[10].int32_value = this.left_times;
            m_field_list[11].int32_value = this.is_pack_full;
            
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs first to zero the scalars and ready both nested messages, so values that
            // unserialize_stream does not set read back as defaults.
            reset();
 
            unserialize_stream(stream);
 
            ProtoField field = null;
            field = m_field_list[0];
            this.boss_sort = field.int32_value;
            field = m_field_list[1];
            this.boss_id = field.int64_value;
            field = m_field_list[2];
            this.born_time = field.int32_value;
            field = m_field_list[3];
            // The current aim_role is passed to Dispose before being replaced by the object the
            // slot holds. If the slot holds no ProtoRoleInfo, aim_role becomes null until the next
            // reset creates one.
            if (this.aim_role != null)
            {
                this.aim_role.Dispose();
            }
            this.aim_role = field.object_value as ProtoRoleInfo;
            // Clearing the slot leaves aim_role as the only holder here; the next reset links the
            // slot to it again.
            field.object_value = null;
            field = m_field_list[4];
            this.last_role_name = field.string_value;            
            field = m_field_list[5];
            this.last_role_id = field.int64_value;
            field = m_field_list[6];
            this.floor = field.int32_value;
            field = m_field_list[7];
            this.scene_id = field.int32_value;
            field = m_field_list[8];
            // born_point follows the same dispose, adopt and detach sequence, and a slot value
            // that is not a ProtoCoord gives null.
            if (this.born_point != null)
            {
                this.born_point.Dispose();
            }
            this.born_point = field.object_value as ProtoCoord;
            field.object_value = null;
            field = m_field_list[9];
            this.space_id = field.int32_value;
            field = m_field_list[10];
            this.left_times = field.int32_value;
            field = m_field_list[11];
            this.is_pack_full = field.int32_value;
            
                    }
    }
}
