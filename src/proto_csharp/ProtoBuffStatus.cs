/*
 * Mirrors eight public values, four scalars and three lists of 32-bit integers, into eight typed
 * ProtoField slots of ProtoMessage. Scalar slots hold copies. The three list slots hold list
 * references through object_value: reset links them to the member lists and Serialize repoints
 * them at those lists. Deserialize takes over whatever lists the slots hold after
 * unserialize_stream and then detaches the slots.
 */
using System;

namespace Proto
{
    public class ProtoBuffStatus : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int buff_id;
        public int last;
        public int interval;
        public long check_tick;
        /// <summary>
        /// After reset or Serialize, slots 4 to 6 point at these same list objects, so a change
        /// made through either side shows in the other.
        /// </summary>
        public System.Collections.Generic.List<int> prop_id_set = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> value_set = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> percent_set = new System.Collections.Generic.List<int>();
        public int hidden;
        public ProtoBuffStatus() : base()
        {
            // Three of the eight slots, indexes 4, 5 and 6, are list slots.
            m_field_size = 8;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            buff_id = 0;
            field = m_field_list[1];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            last = 0;
            field = m_field_list[2];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            interval = 0;
            field = m_field_list[3];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT64;
            field.int64_value = 0;
            check_tick = 0;
            field = m_field_list[4];
            field.field_type = (uint)ProtoFieldInfo.PROTO_VEC_INT32;
            prop_id_set.Clear();
            // A null slot is linked to the member list. A slot still holding another list keeps
            // that list and has it emptied instead. After reset the member list and the slot list
            // are both empty, though they may be different objects.
            if (field.object_value == null)
            {
                field.object_value = prop_id_set;
            }
            else
            {
                System.Collections.IList plist = field.object_value as System.Collections.IList;
                plist.Clear();
            }
            field = m_field_list[5];
            field.field_type = (uint)ProtoFieldInfo.PROTO_VEC_INT32;
            value_set.Clear();
            if (field.object_value == null)
            {
                field.object_value = value_set;
            }
            else
            {
                System.Collections.IList plist = field.object_value as System.Collections.IList;
                plist.Clear();
            }
            field = m_field_list[6];
            field.field_type = (uint)ProtoFieldInfo.PROTO_VEC_INT32;
            percent_set.Clear();
            if (field.object_value == null)
            {
                field.object_value = percent_set;
            }
            else
            {
                System.Collections.IList plist = field.object_value as System.Collections.IList;
                plist.Clear();
            }
            field = m_field_list[7];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            hidden = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("ProtoBuffStatus", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.buff_id;
            m_field_list[1].int32_value = this.last;
            m_field_list[2].int32_value = this.interval;
            m_field_list[3].int64_value = this.check_tick;
            // Only references are stored, with no copy, so the writer sees the member lists as
            // they are when serialize_stream runs.
            m_field_list[4].object_value = this.prop_id_set;
            m_field_list[5].object_value = this.value_set;
            m_field_list[6].object_value = this.percent_set;
            m_field_list[7].int32_value = this.hidden;
            
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
 
            unserialize_stream(stream);
 
            ProtoField field = null;
            field = m_field_list[0];
            this.buff_id = field.int32_value;
            field = m_field_list[1];
            this.last = field.int32_value;
            field = m_field_list[2];
            this.interval = field.int32_value;
            field = m_field_list[3];
            this.check_tick = field.int64_value;
            field = m_field_list[4];
            // The member takes over the slot's list and drops its old one. If the slot holds
            // anything other than a List<int>, including null, the as cast makes the member null.
            this.prop_id_set = field.object_value as System.Collections.Generic.List<int>;
            // Detaching stops the slot from sharing this list and leaves it null, so the next
            // reset links it back to the member list.
            field.object_value = null;
            field = m_field_list[5];
            this.value_set = field.object_value as System.Collections.Generic.List<int>;
            field.object_value = null;
            field = m_field_list[6];
            this.percent_set = field.object_value as System.Collections.Generic.List<int>;
            field.object_value = null;
            field = m_field_list[7];
            this.hidden = field.int32_value;
            
                    }
    }
}
