/*
 * Defines four pooled message classes. Each one maps its public fields onto numbered ProtoField
 * slots in the m_field_list it inherits from ProtoMessage. The constructor sets the slot count,
 * calls init_fields, creates any owned lists and calls reset, which sets each slot's field_type
 * and zeroes or empties its value. Serialize copies the public fields into the slots and then
 * calls serialize_stream. Deserialize calls reset, lets unserialize_stream fill the slots, and
 * then copies the slots back into the fields. Dispose hands the instance to ProtoFactory's
 * recycle_instance under its class name.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace Proto
{
    //Boss
    public class Proto80401601:ProtoMessage, IDisposable, IObjectInPool
    {
		/// <summary>
		/// Declared first but carried in slot 3, the last slot. Serialize and Deserialize pair
		/// fields with slots by index, not by the order of declaration.
		/// </summary>
		public Int32 left_tick;
        /// <summary>
        /// Boss列表
        /// </summary>
		public List<Int64> boss_id;
		/// <summary>
		/// Bound to slot 1. Deserialize replaces this reference with the list object that the
		/// reader leaves in that slot.
		/// </summary>
		public List<Int32> summon;
        /// <summary>
        /// 收集列表
        /// </summary>
		public List<ProtoPairLong> gather_info;

        public Proto80401601()
        {
            // Set before init_fields is called. Every slot index used in this class, 0 to 3, stays
            // below this count.
            m_field_size = 4;
            init_fields();

            // The three lists must exist before reset runs, because reset calls Clear on each of
            // them and binds them into their slots.
            boss_id = new List<Int64>();
            summon = new List<Int32>();
            gather_info = new List<ProtoPairLong>();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 102;
            boss_id.Clear();
            // The slot is null on first use and after Deserialize detaches it, so the owned list
            // is bound in. Otherwise the slot still holds a list, which is the same list after a
            // Serialize, and that list is cleared instead.
            if (field.object_value == null)
            {
                field.object_value = boss_id;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 101;
            summon.Clear();
            if (field.object_value == null)
            {
                field.object_value = summon;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            // Slot 2 holds message objects rather than numbers, so field_type_name names the
            // element type. Each held ProtoPairLong is disposed before the list is cleared. For
            // example, three entries left from the last read get three Dispose calls, and Count
            // then drops to 0.
            field = m_field_list[2];
            field.field_type = 108;
            field.field_type_name = "ProtoPairLong";
            if (gather_info != null && gather_info.Count > 0)
            {
                for (int i = 0; i < gather_info.Count; i++)
                {
                    gather_info[i].Dispose();
                }
                gather_info.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = gather_info;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            left_tick = 0;
        }

        public  void Dispose()
        {
            // This method neither resets the fields nor disposes any list elements itself. Those
            // steps happen in reset.
            ProtoFactory.Instance().recycle_instance<Proto80401601>("Proto80401601", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The lists are rebound by reference because Deserialize leaves these three slots
            // null. Without these lines, a message that was read and then re-sent would have no
            // list in slots 0 to 2.
            m_field_list[0].object_value = boss_id;
            m_field_list[1].object_value = summon;
            m_field_list[2].object_value = gather_info;
            m_field_list[3].int32_value = left_tick;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs first so that every slot and field starts from its empty value before
            // unserialize_stream writes into the slots.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList listor = null;
            field = m_field_list[0];
            // The field takes the reader's list object itself. The slot is then set to null so
            // that the next reset binds this list back in, rather than clearing it through the
            // slot.
            boss_id = field.object_value as List<Int64>;
            field.object_value = null;
            field = m_field_list[1];
            summon = field.object_value as List<Int32>;
            field.object_value = null;
            field = m_field_list[2];
            // The ProtoPairLong entries are copied into gather_info, so gather_info keeps the same
            // list object across reads. listor is then cleared so the temporary list no longer
            // holds the elements.
            listor = field.object_value as IList;
            field.object_value = null;
            if (listor != null)
            {
                for (int i = 0; i < listor.Count; i++)
                {
                    gather_info.Add(listor[i] as ProtoPairLong);
                }
                listor.Clear();
            }
            field = m_field_list[3];
            left_tick = (int)field.int32_value;
        }
    }

    //Boss
    public class Proto80401602:ProtoMessage, IDisposable, IObjectInPool
    {
		/// <summary>
		/// Carried in slot 1, after pre_morale in slot 0.
		/// </summary>
		public Int32 total;
        /// <summary>
        /// 之前士气列表
        /// </summary>
		public List<Int32> pre_morale;

        public Proto80401602()
        {
            m_field_size = 2;
            init_fields();

            // Created before reset, which clears the list and binds it into slot 0.
            pre_morale = new List<Int32>();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 101;
            pre_morale.Clear();
            if (field.object_value == null)
            {
                field.object_value = pre_morale;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            total = 0;
        }

        public  void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80401602>("Proto80401602", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = pre_morale;
            m_field_list[1].int32_value = total;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // The field takes the list the reader placed in slot 0, and the slot is detached for
            // the next reset.
            pre_morale = field.object_value as List<Int32>;
            field.object_value = null;
            field = m_field_list[1];
            total = (int)field.int32_value;
        }
    }

    //Boss进出
    public class Proto80401603:ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// 1进2出
        /// </summary>
		public Int32 type;
        /// <summary>
        /// 进出的玩家id
        /// </summary>
		public Int64 ai_id;

        public Proto80401603()
        {
            // Two scalar slots and no lists, so reset has nothing to dispose.
            m_field_size = 2;
            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            type = 0;
            field = m_field_list[1];
            // Slot 1 uses int64_value, which matches the Int64 ai_id. Slot 0 uses int32_value.
            field.field_type = 2;
            field.int64_value = 0;
            ai_id = 0;
        }

        public  void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80401603>("Proto80401603", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = type;
            m_field_list[1].int64_value = ai_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            type = (int)field.int32_value;
            field = m_field_list[1];
            // Read from the 64-bit slot and cast to long. This mirrors Serialize, which writes
            // ai_id into the same slot.
            ai_id = (long)field.int64_value;
        }
    }

    //Boss战结束
    public class Proto80401604:ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// 获胜阵营
        /// </summary>
		public Int32 win_camp;

        public Proto80401604()
        {
            // A single slot, index 0, holds win_camp.
            m_field_size = 1;
            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            win_camp = 0;
        }

        public  void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80401604>("Proto80401604", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = win_camp;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // win_camp is zeroed by reset beforehand, so it stays 0 if the stream leaves the slot
            // unchanged.
            win_camp = (int)field.int32_value;
        }
    }
}
