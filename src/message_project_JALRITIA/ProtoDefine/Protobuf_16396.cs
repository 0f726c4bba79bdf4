/*
 * Defines pooled message classes that carry ids, counts, names and lists of records, built on
 * ProtoMessage's numbered slot list. Each class sets its slot count before init_fields, creates
 * its object lists and calls reset. reset sets each slot's field_type, returns numbers to 0 and
 * strings to empty, and disposes list elements. Serialize copies the fields into the slots by
 * index before serialize_stream runs. Deserialize resets, calls unserialize_stream, copies numbers
 * and strings back, and moves list elements into the class's own list, which keeps the same
 * object.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// 领取
    /// </summary>
    public class Proto10100082:ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// 红包id
        /// </summary>
		public Int32 red_packet_id;

        public Proto10100082()
        {
            // One Int32 slot at index 0 carries red_packet_id.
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
            red_packet_id = 0;
        }

        public  void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100082>("Proto10100082", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The only slot is refreshed from the field each time, so edits to red_packet_id after
            // construction reach the output.
            m_field_list[0].int32_value = red_packet_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // red_packet_id was zeroed by reset and is overwritten with the slot value that was
            // read.
            red_packet_id = (int)field.int32_value;
        }
    }

    /// <summary>
    /// 红包作废
    /// </summary>
    public class Proto10100084:ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// 红包id
        /// </summary>
		public Int32 red_packet_id;

        public Proto10100084()
        {
            // Same single-slot layout as the class above, so the two classes differ only in their
            // pooled type name.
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
            red_packet_id = 0;
        }

        public  void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100084>("Proto10100084", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = red_packet_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // Cast to int from the slot's int32_value, as in every Int32 field in this file.
            red_packet_id = (int)field.int32_value;
        }
    }

    /// <summary>
    /// 红包领取信息
    /// </summary>
    public class Proto50100081:ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// 今日领取个数
        /// </summary>
		public Int32 drawed_num;
        /// <summary>
        /// 红包信息列表
        /// </summary>
		public List<ProtoRedPacketInfo> red_packet_list;

        public Proto50100081()
        {
            m_field_size = 2;
            init_fields();

            // Created before reset, because reset disposes the list's elements and binds it into
            // slot 1.
            red_packet_list = new List<ProtoRedPacketInfo>();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            drawed_num = 0;
            // Slot 1 is an object list whose element type is named ProtoRedPacketInfo. Entries
            // from the last read are disposed before the list is cleared.
            field = m_field_list[1];
            field.field_type = 108;
            field.field_type_name = "ProtoRedPacketInfo";
            if (red_packet_list != null && red_packet_list.Count > 0)
            {
                for (int i = 0; i < red_packet_list.Count; i++)
                {
                    red_packet_list[i].Dispose();
                }
                red_packet_list.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = red_packet_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public  void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50100081>("Proto50100081", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // drawed_num goes into slot 0 and the list into slot 1. Deserialize reads the same two
            // indexes.
            m_field_list[0].int32_value = drawed_num;
            m_field_list[1].object_value = red_packet_list;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList listor = null;
            field = m_field_list[0];
            drawed_num = (int)field.int32_value;
            field = m_field_list[1];
            // The reader's list is taken from slot 1, and the slot is set to null for the next
            // reset.
            listor = field.object_value as IList;
            field.object_value = null;
            if (listor != null)
            {
                for (int i = 0; i < listor.Count; i++)
                {
                    // Entries are appended to red_packet_list, which reset has emptied. Three
                    // decoded entries therefore give Count 3.
                    red_packet_list.Add(listor[i] as ProtoRedPacketInfo);
                }
                listor.Clear();
            }
        }
    }

    /// <summary>
    /// 获取红包详细信息
    /// </summary>
    public class Proto50100082:ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// 红包金额
        /// </summary>
		public Int32 money;
        /// <summary>
        /// 红包发放者
        /// </summary>
		public string role_name;
        /// <summary>
        /// 领取情况列表
        /// </summary>
		public List<ProtoRedPacketRecord> record_list;

        public Proto50100082()
        {
            // Three slots: money at 0, role_name at 1, record_list at 2.
            m_field_size = 3;
            init_fields();

            record_list = new List<ProtoRedPacketRecord>();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            money = 0;
            field = m_field_list[1];
            // Slot 1 uses string_value. The slot and role_name are both set to empty, so neither
            // is null after reset.
            field.field_type = 7;
            field.string_value = "";
            role_name = "";
            field = m_field_list[2];
            field.field_type = 108;
            field.field_type_name = "ProtoRedPacketRecord";
            if (record_list != null && record_list.Count > 0)
            {
                for (int i = 0; i < record_list.Count; i++)
                {
                    record_list[i].Dispose();
                }
                record_list.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = record_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public  void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50100082>("Proto50100082", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = money;
            // The name goes into slot 1 by reference before serialize_stream reads the slots.
            m_field_list[1].string_value = role_name;
            m_field_list[2].object_value = record_list;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList listor = null;
            field = m_field_list[0];
            money = (int)field.int32_value;
            field = m_field_list[1];
            // role_name takes string_value as it is after unserialize_stream. If the stream leaves
            // the slot untouched, the name stays empty from reset.
            role_name = field.string_value;
            field = m_field_list[2];
            listor = field.object_value as IList;
            field.object_value = null;
            if (listor != null)
            {
                for (int i = 0; i < listor.Count; i++)
                {
                    // Each record is cast to ProtoRedPacketRecord and moved into record_list.
                    // Afterwards listor is cleared and slot 2 stays null until the next reset.
                    record_list.Add(listor[i] as ProtoRedPacketRecord);
                }
                listor.Clear();
            }
        }
    }

    /// <summary>
    /// 玩家红包领取记录
    /// </summary>
    public class Proto50100083:ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// 玩家红包领取记录列表
        /// </summary>
		public List<ProtoPlayerPacketRecord> info_list;

        /// <summary>
        /// One slot, holding a list of ProtoPlayerPacketRecord objects.
        /// </summary>
        public Proto50100083()
        {
            m_field_size = 1;
            init_fields();

            info_list = new List<ProtoPlayerPacketRecord>();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoPlayerPacketRecord";
            // Records from the last read are disposed one by one, then the list is cleared and
            // rebound to slot 0 if the slot is empty.
            if (info_list != null && info_list.Count > 0)
            {
                for (int i = 0; i < info_list.Count; i++)
                {
                    info_list[i].Dispose();
                }
                info_list.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = info_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public  void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50100083>("Proto50100083", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = info_list;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList listor = null;
            field = m_field_list[0];
            listor = field.object_value as IList;
            field.object_value = null;
            if (listor != null)
            {
                for (int i = 0; i < listor.Count; i++)
                {
                    // The decoded records keep the order of the reader's list.
                    info_list.Add(listor[i] as ProtoPlayerPacketRecord);
                }
                listor.Clear();
            }
        }
    }

    /// <summary>
    /// 更新领取红包列表红点
    /// </summary>
    public class Proto50100084:ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// 红包金额
        /// </summary>
		public Int32 money;
        /// <summary>
        /// 红包发放者
        /// </summary>
		public string role_name;
        /// <summary>
        /// 红包激活次数
        /// </summary>
		public Int32 left_times;
        /// <summary>
        /// 1：红包发放(红点，无头像) 2：红包领取(更新头像)
        /// </summary>
		public Int32 change_status;
        /// <summary>
        /// 红包id
        /// </summary>
		public Int32 red_packet_id;
        /// <summary>
        /// 领取情况列表
        /// </summary>
		public List<ProtoRedPacketRecord> record_list;

        public Proto50100084()
        {
            // Six slots, in declaration order: money 0, role_name 1, left_times 2, change_status
            // 3, red_packet_id 4, record_list 5.
            m_field_size = 6;
            init_fields();

            record_list = new List<ProtoRedPacketRecord>();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            money = 0;
            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            role_name = "";
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            left_times = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            change_status = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            red_packet_id = 0;
            // Only the last slot holds objects. Its records are disposed on reset, while the five
            // scalar slots are simply zeroed or emptied.
            field = m_field_list[5];
            field.field_type = 108;
            field.field_type_name = "ProtoRedPacketRecord";
            if (record_list != null && record_list.Count > 0)
            {
                for (int i = 0; i < record_list.Count; i++)
                {
                    record_list[i].Dispose();
                }
                record_list.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = record_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public  void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50100084>("Proto50100084", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Each field is written to the slot with the same index that Deserialize reads, from
            // money at 0 to record_list at 5.
            m_field_list[0].int32_value = money;
            m_field_list[1].string_value = role_name;
            m_field_list[2].int32_value = left_times;
            m_field_list[3].int32_value = change_status;
            m_field_list[4].int32_value = red_packet_id;
            m_field_list[5].object_value = record_list;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList listor = null;
            field = m_field_list[0];
            money = (int)field.int32_value;
            field = m_field_list[1];
            role_name = field.string_value;
            field = m_field_list[2];
            left_times = (int)field.int32_value;
            field = m_field_list[3];
            change_status = (int)field.int32_value;
            field = m_field_list[4];
            red_packet_id = (int)field.int32_value;
            // Slot 5 is read last. Its list is moved into record_list, and the slot is left null
            // for the next reset.
            field = m_field_list[5];
            listor = field.object_value as IList;
            field.object_value = null;
            if (listor != null)
            {
                for (int i = 0; i < listor.Count; i++)
                {
                    record_list.Add(listor[i] as ProtoRedPacketRecord);
                }
                listor.Clear();
            }
        }
    }

    /// <summary>
    /// 红包提醒
    /// </summary>
    public class Proto80100081:ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// 红包剩余次数
        /// </summary>
		public Int32 uses;
        /// <summary>
        /// 红包id
        /// </summary>
		public Int32 ID;
        /// <summary>
        /// 发包人
        /// </summary>
		public string role_name;
        /// <summary>
        /// 金额
        /// </summary>
		public Int32 money;
        /// <summary>
        /// 全服领取个数
        /// </summary>
		public Int32 count;
        /// <summary>
        /// 红包推进标志 1：推进 2：不推
        /// </summary>
		public Int32 status;

        public Proto80100081()
        {
            // Six scalar slots and no lists, so reset only zeroes numbers and empties role_name.
            m_field_size = 6;
            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            uses = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            ID = 0;
            field = m_field_list[2];
            // Slot 2 is the only string slot in this class. The other five slots use int32_value.
            field.field_type = 7;
            field.string_value = "";
            role_name = "";
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            money = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            count = 0;
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            status = 0;
        }

        public  void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80100081>("Proto80100081", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Fields are copied into slots 0 to 5 in declaration order, with uses first and status
            // last.
            m_field_list[0].int32_value = uses;
            m_field_list[1].int32_value = ID;
            m_field_list[2].string_value = role_name;
            m_field_list[3].int32_value = money;
            m_field_list[4].int32_value = count;
            m_field_list[5].int32_value = status;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            uses = (int)field.int32_value;
            field = m_field_list[1];
            // ID comes from slot 1, next to uses in slot 0. Keeping these indexes the same as in
            // Serialize keeps the two ids apart.
            ID = (int)field.int32_value;
            field = m_field_list[2];
            role_name = field.string_value;
            field = m_field_list[3];
            money = (int)field.int32_value;
            field = m_field_list[4];
            count = (int)field.int32_value;
            field = m_field_list[5];
            // status is read from the last slot, index 5.
            status = (int)field.int32_value;
        }
    }
}
