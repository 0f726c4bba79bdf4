/*
 * Defines five pooled messages on the ProtoMessage slot model. Four carry one value: page_index in
 * Proto10100614 and Proto10100615, and an int64 role_index in Proto10100616 and Proto10100617.
 * Proto50100614 carries page_index, total_page and a page of ProtoLeagueMember objects, which it
 * owns: reset disposes them, and Deserialize moves newly decoded members into member_set.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
    public class Proto10100614:ProtoMessage,IDisposable,IObjectInPool
    {
        public int page_index;
        public Proto10100614()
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
            page_index = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100614>("Proto10100614",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = page_index;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            page_index = field.int32_value;
        }
    }
    /// <summary>
    /// Slot 2 uses type code 108 with field_type_name "ProtoLeagueMember" for its list of nested
    /// messages, and between reset and Serialize its object_value refers to member_set itself.
    /// </summary>
    public class Proto50100614:ProtoMessage,IDisposable,IObjectInPool
    {
        public int page_index;
        public int total_page;
        public List<ProtoLeagueMember> member_set = new List<ProtoLeagueMember>();
        public Proto50100614()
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
            page_index = 0;
            f = m_field_list[1];
            f.field_type = 1;
            f.int32_value = 0;
            total_page = 0;
            f = m_field_list[2];
            f.field_type = 108;
            f.field_type_name = "ProtoLeagueMember";
            // Each member left from the last decode has Dispose called before the list is cleared,
            // so a ProtoLeagueMember a caller kept from member_set is already disposed after reset
            // or Deserialize. An empty list skips the loop.
            if (member_set != null && member_set.Count>0)
            {
                for(int i =0;i < member_set.Count; i++)
                {
                    member_set[i].Dispose();
                }
                member_set.Clear();
            }
            // Deserialize leaves the slot null, so this reattaches member_set. A non-null slot is
            // only emptied here, and no Dispose runs on its items.
            if (f.object_value == null)
                f.object_value = member_set;
            else
            (f.object_value as System.Collections.IList).Clear();
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50100614>("Proto50100614",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = page_index;
            m_field_list[1].int32_value = total_page;
            m_field_list[2].object_value = member_set;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList list = null;
            field = m_field_list[0];
            page_index = field.int32_value;
            field = m_field_list[1];
            total_page = field.int32_value;
            field = m_field_list[2];
            // The decoded list is taken out of the slot, and the slot is nulled before copying.
            list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (list != null)
            {
                for(int i =0;i < list.Count; i++)
                {
                    // The as-cast adds any item that is not a ProtoLeagueMember as null rather
                    // than throwing. A decoded list of 3 members leaves member_set with Count 3 in
                    // the same order.
                    member_set.Add(list[i] as ProtoLeagueMember);
                }
                // Clearing the decoded list leaves member_set as this message's only reference to
                // the members, which the next reset disposes.
                list.Clear();
            }
        }
    }
    /// <summary>
    /// One int64 slot with type code 2, laid out like Proto10100617; role_index is moved through
    /// int64_value.
    /// </summary>
    public class Proto10100616:ProtoMessage,IDisposable,IObjectInPool
    {
        public long role_index;
        public Proto10100616()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            var f = m_field_list[0];
            f.field_type = 2;
            f.int64_value = 0;
            role_index = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100616>("Proto10100616",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = role_index;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            role_index = field.int64_value;
        }
    }
    public class Proto10100617:ProtoMessage,IDisposable,IObjectInPool
    {
        public long role_index;
        public Proto10100617()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            var f = m_field_list[0];
            f.field_type = 2;
            f.int64_value = 0;
            role_index = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100617>("Proto10100617",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = role_index;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            role_index = field.int64_value;
        }
    }
    /// <summary>
    /// Same layout as Proto10100614; only the class name, and so the pool key used in Dispose,
    /// differs.
    /// </summary>
    public class Proto10100615:ProtoMessage,IDisposable,IObjectInPool
    {
        public int page_index;
        public Proto10100615()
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
            page_index = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100615>("Proto10100615",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = page_index;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            page_index = field.int32_value;
        }
    }
}
