/*
 * Defines three pooled messages about skills. Proto50100627 carries cur_contri and a list of
 * ProtoPairObj entries, Proto10100628 carries a skill_id, and Proto50100628 carries skill_id,
 * skill_level and cur_contri. The scalar slots are int32 with type code 1. Proto50100627 owns its
 * list entries: reset disposes them, Serialize attaches skill_set to slot 1, and Deserialize moves
 * the decoded entries into skill_set.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
    public class Proto50100627:ProtoMessage,IDisposable,IObjectInPool
    {
        public int cur_contri;
        public List<ProtoPairObj> skill_set = new List<ProtoPairObj>();
        public Proto50100627()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            var f = m_field_list[0];
            f.field_type = 1;
            f.int32_value = 0;
            cur_contri = 0;
            f = m_field_list[1];
            f.field_type = 108;
            f.field_type_name = "ProtoPairObj";
            // Dispose is called on each ProtoPairObj left from the previous decode, then skill_set
            // is cleared; an empty list skips both steps.
            if (skill_set != null && skill_set.Count>0)
            {
                for(int i =0;i < skill_set.Count; i++)
                {
                    skill_set[i].Dispose();
                }
                skill_set.Clear();
            }
            // Deserialize leaves slot 1 null, so the first reset after it reattaches skill_set
            // here. Otherwise the slot's current list is emptied without disposing its entries.
            if (f.object_value == null)
                f.object_value = skill_set;
            else
            (f.object_value as System.Collections.IList).Clear();
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50100627>("Proto50100627",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = cur_contri;
            // Needed after a Deserialize, which leaves slot 1 null; without it serialize_stream
            // would get no list for skill_set.
            m_field_list[1].object_value = skill_set;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList list = null;
            field = m_field_list[0];
            cur_contri = field.int32_value;
            field = m_field_list[1];
            // The decoded list is taken from slot 1, and the slot is nulled before copying. Given
            // 3 decoded pairs, skill_set ends with them at indexes 0 to 2 in order and the decoded
            // list cleared. Entries that are not ProtoPairObj become null through the as-cast.
            list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (list != null)
            {
                for(int i =0;i < list.Count; i++)
                {
                    skill_set.Add(list[i] as ProtoPairObj);
                }
                list.Clear();
            }
        }
    }
    public class Proto10100628:ProtoMessage,IDisposable,IObjectInPool
    {
        public int skill_id;
        public Proto10100628()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            var f = m_field_list[0];
            f.field_type = 1;
            f.int32_value = 0;
            skill_id = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100628>("Proto10100628",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = skill_id;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            skill_id = field.int32_value;
        }
    }
    /// <summary>
    /// Slots 0, 1 and 2 hold skill_id, skill_level and cur_contri in that order, all int32.
    /// </summary>
    public class Proto50100628:ProtoMessage,IDisposable,IObjectInPool
    {
        public int skill_id;
        public int skill_level;
        public int cur_contri;
        public Proto50100628()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
            var f = m_field_list[0];
            f.field_type = 1;
            f.int32_value = 0;
            skill_id = 0;
            f = m_field_list[1];
            f.field_type = 1;
            f.int32_value = 0;
            skill_level = 0;
            f = m_field_list[2];
            f.field_type = 1;
            f.int32_value = 0;
            cur_contri = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50100628>("Proto50100628",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = skill_id;
            m_field_list[1].int32_value = skill_level;
            m_field_list[2].int32_value = cur_contri;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            skill_id = field.int32_value;
            field = m_field_list[1];
            skill_level = field.int32_value;
            field = m_field_list[2];
            cur_contri = field.int32_value;
        }
    }
}
