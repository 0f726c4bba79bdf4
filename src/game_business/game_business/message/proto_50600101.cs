/*
 * Message carrying an int64 role_id; the ints ban_type, expired_time and left_ban_sec; and two
 * repeated nested messages, scene_addrs (field 2, ProtoSceneAddress) and role_list (field 6,
 * ProtoGateRole). For Serialize, the public lists are placed into the slots by reference. Decoding
 * collects elements in a slot-held list, which Deserialize then moves into the public lists. reset
 * disposes every element of both public lists before clearing them, so references held elsewhere
 * point at disposed instances after a reset or Deserialize.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Proto
{
    public class Proto50600101 : ProtoMessage, IDisposable, IObjectInPool
    {
        public System.Int64 role_id = 0;
        public List<ProtoSceneAddress> scene_addrs = new List<ProtoSceneAddress>();
        public int ban_type = 0;
        public int expired_time = 0;
        public int left_ban_sec = 0;
        public List<ProtoGateRole> role_list = new List<ProtoGateRole>();
        
        public Proto50600101()
        {
            m_field_size = 6;
            init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type  = EDataType.DT_INT64;
            field.int64_value = 0;
            this.role_id = 0;
            field = m_field_list[1];
            // 100 | 8 is 108, the same code as DT_ARRAY + DT_MESSAGE. field_type_name is the name
            // ProtoFactory uses to create each decoded element.
            field.field_type  = EDataType.DT_ARRAY|EDataType.DT_MESSAGE;
            field.field_type_name = "ProtoSceneAddress";
            if (null != scene_addrs && scene_addrs.Count > 0)
            {
                for (int i = 0; i < scene_addrs.Count; i++ )
                {
                    scene_addrs[i].Dispose();
                }
                scene_addrs.Clear();
            }
            // A null slot, as on the first reset or after Deserialize, is pointed at the public
            // list. Otherwise the list it holds is cleared, and after Serialize that is the public
            // list itself.
            if (null == field.object_value)
            {
                field.object_value = this.scene_addrs;
            }
            else
            {
                IList __list__ = field.object_value as IList;
                __list__.Clear();
            }
            field = m_field_list[2];
            field.field_type  = EDataType.DT_INT32;
            field.int32_value = 0;
            this.ban_type = 0;
            field = m_field_list[3];
            field.field_type  = EDataType.DT_INT32;
            field.int32_value = 0;
            this.expired_time = 0;
            field = m_field_list[4];
            field.field_type  = EDataType.DT_INT32;
            field.int32_value = 0;
            this.left_ban_sec = 0;
            field = m_field_list[5];
            field.field_type  = EDataType.DT_ARRAY|EDataType.DT_MESSAGE;
            field.field_type_name = "ProtoGateRole";
            if (null != role_list && role_list.Count > 0)
            {
                for (int i = 0; i < role_list.Count; i++ )
                {
                    role_list[i].Dispose();
                }
                role_list.Clear();
            }
            if (null == field.object_value)
            {
                field.object_value = this.role_list;
            }
            else
            {
                IList __list__ = field.object_value as IList;
                __list__.Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50600101>("Proto50600101", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = role_id;
            // The slot references the public list rather than a copy, so the encoder reads the
            // current elements.
            m_field_list[1].object_value = this.scene_addrs;
            m_field_list[2].int32_value = ban_type;
            m_field_list[3].int32_value = expired_time;
            m_field_list[4].int32_value = left_ban_sec;
            m_field_list[5].object_value = this.role_list;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset disposes the old elements before decoding adds new ones.
            reset();
            this.unserialize_stream(stream);

            ProtoField field = null;
            IList __list__ = null;
            field = m_field_list[0];
            this.role_id = field.int64_value;
            field = m_field_list[1];
            // Decoding left the elements in an ArrayList in the slot. They are moved into
            // scene_addrs, and the slot is set to null so the next reset points it back at the
            // public list. An element that is not a ProtoSceneAddress is added as null.
            __list__ = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (null != __list__)
            {
                for (int i = 0; i < __list__.Count; i++)
                {
                    this.scene_addrs.Add(__list__[i] as ProtoSceneAddress);
                }
                __list__.Clear();
            }
            field = m_field_list[2];
            this.ban_type = field.int32_value;
            field = m_field_list[3];
            this.expired_time = field.int32_value;
            field = m_field_list[4];
            this.left_ban_sec = field.int32_value;
            field = m_field_list[5];
            // Same move for role_list; a non-ProtoGateRole element becomes null.
            __list__ = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (null != __list__)
            {
                for (int i = 0; i < __list__.Count; i++)
                {
                    this.role_list.Add(__list__[i] as ProtoGateRole);
                }
                __list__.Clear();
            }

        }

    }
}
