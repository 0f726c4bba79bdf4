/*
 * Carries twelve values for a drop in slots 0 to 11 of m_field_list. drop_id is a long in an int64
 * slot, and viewer_set and no_viewer_set are long lists in PBS_ARRAY_LONG slots. The rest are
 * ints. Scalars are copied by value. Each list slot instead holds a reference, set to the public
 * list by reset and Serialize and handed over to the public field by Deserialize. Serialize fills
 * all twelve slots before serialize_stream. Deserialize resets, calls unserialize_stream and
 * copies every slot back by index.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto80400112 : ProtoMessage , IDisposable , IObjectInPool
    {
        public long drop_id;
        public int drop_type;
        public int goods_type;
        public int item_id;
        public int pixel_x;
        public int pixel_y;
        public List<long> viewer_set = new List<long>();
        public int money_type;
        public int no_auto_pickup;
        public List<long> no_viewer_set = new List<long>();
        public int amount;
        public int left_protect_sec;

        public Proto80400112()
        {
            m_field_size = 12;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];//drop_id
            // drop_id is a long, so this slot uses PBS_SVAR_LONG and int64_value. Serialize and
            // Deserialize must also use int64_value, or the value would be read from the wrong
            // member.
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_LONG;
            field.int64_value = 0L;
            drop_id = 0L;
            field = m_field_list[1];//drop_type
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            drop_type = 0;
            field = m_field_list[2];//goods_type
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            goods_type = 0;
            field = m_field_list[3];//item_id
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            item_id = 0;
            field = m_field_list[4];//pixel_x
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            pixel_x = 0;
            field = m_field_list[5];//pixel_y
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            pixel_y = 0;
            field = m_field_list[6];//viewer_set
            field.field_type = (uint)ProtoFieldType.PBS_ARRAY_LONG;
            viewer_set.Clear();
            // The first reset makes the slot share viewer_set. Later resets clear whichever list
            // the slot already references, so no ids from a previous use survive.
            if(field.object_value == null)
            {
                field.object_value = viewer_set;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[7];//money_type
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            money_type = 0;
            field = m_field_list[8];//no_auto_pickup
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            no_auto_pickup = 0;
            field = m_field_list[9];//amount
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            amount = 0;
            field = m_field_list[10];//left_protect_sec
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            left_protect_sec = 0;
            // Slot order does not follow declaration order: no_viewer_set is declared before
            // amount but is slot 11, after amount (9) and left_protect_sec (10). Any change must
            // keep the indices consistent across reset, Serialize and Deserialize.
            field = m_field_list[11];//no_viewer_set
            field.field_type = (uint)ProtoFieldType.PBS_ARRAY_LONG;
            no_viewer_set.Clear();
            if(field.object_value == null)
            {
                field.object_value = no_viewer_set;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400112>("Proto80400112" , this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Scalars are copied into their slots by value. The two list slots get the public list
            // objects themselves.
            m_field_list[0].int64_value = drop_id;
            m_field_list[1].int32_value = drop_type;
            m_field_list[2].int32_value = goods_type;
            m_field_list[3].int32_value = item_id;
            m_field_list[4].int32_value = pixel_x;
            m_field_list[5].int32_value = pixel_y;
            m_field_list[6].object_value = viewer_set;
            m_field_list[7].int32_value = money_type;
            m_field_list[8].int32_value = no_auto_pickup;
            m_field_list[9].int32_value = amount;
            m_field_list[10].int32_value = left_protect_sec;
            m_field_list[11].object_value = no_viewer_set;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];//drop_id
            drop_id = field.int64_value;
            field = m_field_list[1];//drop_type
            drop_type = field.int32_value;
            field = m_field_list[2];//goods_type
            goods_type = field.int32_value;
            field = m_field_list[3];//item_id
            item_id = field.int32_value;
            field = m_field_list[4];//pixel_x
            pixel_x = field.int32_value;
            field = m_field_list[5];//pixel_y
            pixel_y = field.int32_value;
            field = m_field_list[6];//viewer_set
            // viewer_set takes the decoded list, and the slot is cleared so the next reset hands
            // this list back to the slot instead of clearing it through a second reference.
            viewer_set = field.object_value as List<long>;
            field.object_value = null;
            field = m_field_list[7];//money_type
            money_type = field.int32_value;
            field = m_field_list[8];//no_auto_pickup
            no_auto_pickup = field.int32_value;
            field = m_field_list[9];//amount
            amount = field.int32_value;
            field = m_field_list[10];//left_protect_sec
            left_protect_sec = field.int32_value;
            field = m_field_list[11];//no_viewer_set
            // Same hand-over as viewer_set, for slot 11.
            no_viewer_set = field.object_value as List<long>;
            field.object_value = null;
        }
    }
}
