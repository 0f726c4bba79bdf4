/*
 * Pooled message holding a list of int levels in slot 0, typed 101, and an int32 count in slot 1.
 * Serialize attaches vip_lvl to slot 0 before writing. Deserialize adopts the list that
 * unserialize_stream left in slot 0 as vip_lvl and detaches the slot.
 */
using Proto;
using System;
using System.Collections.Generic;

namespace Proto
{
    public class ProtoCrazyWorldVip : ProtoMessage, System.IDisposable, IObjectInPool
    {
        // 领取条件表
        public List<int> vip_lvl = new List<int>();

        public int times = 0;

        public ProtoCrazyWorldVip()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField temfield = m_field_list[0];
            temfield.field_type = 101;
            // The list is cleared in place, so any outside reference to it sees the empty list.
            vip_lvl.Clear();
            if (temfield.object_value == null)
            {
                temfield.object_value = vip_lvl;
            }
            else
            {
                (temfield.object_value as System.Collections.IList).Clear();
            }

            temfield = m_field_list[1];
            temfield.field_type = 1;
            temfield.int32_value = 0;
            times = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoCrazyWorldVip>("ProtoCrazyWorldVip", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = vip_lvl;
            m_field_list[1].int32_value = times;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);

            ProtoField temfield = null;
            temfield = m_field_list[0];

            // vip_lvl is replaced by the decoded list rather than filled; the as-cast leaves it
            // null if slot 0 holds no List<int>.
            vip_lvl = temfield.object_value as List<int>;
            temfield.object_value = null;
            temfield = m_field_list[1];
            times = temfield.int32_value;
        }
    }
}
