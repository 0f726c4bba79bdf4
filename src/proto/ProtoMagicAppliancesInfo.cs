using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Moves six Int32 values and a list of Int32 between public members and seven ProtoMessage
    /// field slots. Serialize copies the members in, with the list by reference, and writes them.
    /// Deserialize resets, reads, and copies the slots back, taking the decoded list object as
    /// additionals. reset clears additionals and binds slot 1 back to it when that slot is empty.
    /// </summary>
    public class ProtoMagicAppliancesInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 type;
        public List<Int32> additionals = new List<Int32>();
        public Int32 smelting_lvl;
        public Int32 smelting_process;
        public Int32 seal_soul_lvl;
        public Int32 seal_soul_process;
        public Int32 quality;

        public ProtoMagicAppliancesInfo()
        {
            m_field_size = 7;

            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            type = 0;

            field = m_field_list[1];
            // Slot 1 holds the list, between type and smelting_lvl in declaration order. It uses
            // type code 101 and, unlike the message lists in this program, has no field_type_name
            // set.
            field.field_type = 101;
            additionals.Clear();

            // When the slot is null, as after Deserialize, it is bound to additionals. When it
            // still holds a list, as additionals itself after Serialize, that list is emptied.
            if (field.object_value == null)
            {
                field.object_value = additionals;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            smelting_lvl = 0;

            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            smelting_process = 0;

            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            seal_soul_lvl = 0;

            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            seal_soul_process = 0;

            field = m_field_list[6];
            field.field_type = 1;
            field.int32_value = 0;
            quality = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoMagicAppliancesInfo>("ProtoMagicAppliancesInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = type;
            m_field_list[1].object_value = additionals;
            m_field_list[2].int32_value = smelting_lvl;
            m_field_list[3].int32_value = smelting_process;
            m_field_list[4].int32_value = seal_soul_lvl;
            m_field_list[5].int32_value = seal_soul_process;
            m_field_list[6].int32_value = quality;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
            field = m_field_list[0];
            type = field.int32_value;
            field = m_field_list[1];
            // additionals is replaced by the list the read left in slot 1, not filled from it. The
            // slot is nulled so the next reset rebinds that same list.
            additionals = field.object_value as List<Int32>;
            field.object_value = null;
            field = m_field_list[2];
            smelting_lvl = field.int32_value;
            field = m_field_list[3];
            smelting_process = field.int32_value;
            field = m_field_list[4];
            seal_soul_lvl = field.int32_value;
            field = m_field_list[5];
            seal_soul_process = field.int32_value;
            field = m_field_list[6];
            quality = field.int32_value;
        }
    }
}
