/*
 * Carries three int32 values (lvl, degree, shape) and a list of ClothInsertInfo entries in four
 * slots of m_field_list. reset zeroes the scalars, disposes and clears old entries, and links slot
 * 3 to insert. Serialize copies fields into slots before writing; Deserialize resets, reads, then
 * moves the read entries into insert.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using Proto;

namespace Proto
{
    public class Proto51401720 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int lvl;
        public int degree;
        public int shape;
        public List<ClothInsertInfo> insert = new List<ClothInsertInfo>();

        public Proto51401720()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 1u;
            field.int32_value = 0;
            lvl = 0;
            field = m_field_list[1];
            field.field_type = 1u;
            field.int32_value = 0;
            degree = 0;
            field = m_field_list[2];
            field.field_type = 1u;
            field.int32_value = 0;
            shape = 0;
            field = m_field_list[3];
            field.field_type = 108u;
            field.field_type_name = "ClothInsertInfo";
            // Each ClothInsertInfo is Disposed before the list is cleared; clearing alone would
            // drop them without their Dispose running.
            if(insert!=null && insert.Count>0)
            {
                for(int i=0;i<insert.Count;i++)
                {
                    insert[i].Dispose();
                }
                insert.Clear();
            }
            // Null means Deserialize detached the slot, so it is linked to insert again; otherwise
            // the list still in the slot is emptied.
            if (field.object_value == null)
            {
                field.object_value = insert;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51401720>("Proto51401720", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = lvl;
            m_field_list[1].int32_value = degree;
            m_field_list[2].int32_value = shape;
            m_field_list[3].object_value = insert;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList temp_list = null;
            field = m_field_list[0];
            lvl = field.int32_value;
            field = m_field_list[1];
            degree = field.int32_value;
            field = m_field_list[2];
            shape = field.int32_value;
            field = m_field_list[3];
            // The read entries are appended to insert, which reset emptied, then the read list is
            // cleared and the slot set to null; a non-ClothInsertInfo entry would be added as null
            // by the as cast.
            temp_list = field.object_value as IList;
            field.object_value = null;
            if(temp_list!=null)
            {
                for(int i=0;i<temp_list.Count;i++)
                {
                    insert.Add(temp_list[i] as ClothInsertInfo);
                }
                temp_list.Clear();
            }
        }
    }
}
