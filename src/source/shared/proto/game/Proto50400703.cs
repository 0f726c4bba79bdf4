/*
 * Carries three lists of Int32, scheme_1 to scheme_3, plus an Int32 cur_scheme. reset empties each
 * list, links any slot that holds no object to its list, and empties any slot that does. Serialize
 * points slots 0 to 2 at the lists and copies cur_scheme into slot 3. Deserialize resets and
 * reads, then replaces each list field with the list found in its slot and nulls that slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto50400703 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<Int32> scheme_1 = new List<Int32>();
        public List<Int32> scheme_2 = new List<Int32>();
        public List<Int32> scheme_3 = new List<Int32>();
        public Int32 cur_scheme;

        public Proto50400703()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 101;
            // The list field is cleared before the slot check. If the slot holds some other list,
            // the else branch empties that one as well.
            scheme_1.Clear();
            if (field.object_value == null)
            {
                field.object_value = scheme_1;
            }
            else
            {
                IList temp = field.object_value as IList;
                temp.Clear();
            }
            field = m_field_list[1];
            field.field_type = 101;
            scheme_2.Clear();
            if (field.object_value == null)
            {
                field.object_value = scheme_2;
            }
            else
            {
                IList temp = field.object_value as IList;
                temp.Clear();
            }
            field = m_field_list[2];
            field.field_type = 101;
            scheme_3.Clear();
            if (field.object_value == null)
            {
                field.object_value = scheme_3;
            }
            else
            {
                IList temp = field.object_value as IList;
                temp.Clear();
            }
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            cur_scheme = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50400703", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The slots are re-pointed on each call, since Deserialize nulls them and may have
            // swapped in other list objects.
            m_field_list[0].object_value = scheme_1;
            m_field_list[1].object_value = scheme_2;
            m_field_list[2].object_value = scheme_3;
            m_field_list[3].int32_value = cur_scheme;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // The field takes whatever list object the slot holds, which may differ from the one
            // built at construction. The slot is then nulled, so the next reset links this same
            // object.
            scheme_1 = field.object_value as List<Int32>;
            field.object_value = null;
            field = m_field_list[1];
            scheme_2 = field.object_value as List<Int32>;
            field.object_value = null;
            field = m_field_list[2];
            scheme_3 = field.object_value as List<Int32>;
            field.object_value = null;
            field = m_field_list[3];
            cur_scheme = field.int32_value;
        }
    }
}
