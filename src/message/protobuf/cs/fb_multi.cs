/*
 * Defines twelve pooled message classes on ProtoMessage's slot cycle: the constructor sets
 * m_field_size then calls init_fields and reset; Serialize copies members into m_field_list before
 * serialize_stream; Deserialize calls reset, then unserialize_stream, then reads the slots back.
 * Most classes carry one to three int or long scalars; the others carry lists of long IDs, lists
 * of nested messages, a bool stored as an int, or, in Proto50100701, a single nested
 * ProtoRankRecord alongside a list. Dispose passes the instance to ProtoFactory.recycle_instance.
 */
using System; 
using System.Collections; 
using System.Collections.Generic; 
using Proto; 
  
namespace Proto 
{ 
    /// <summary>
    /// Two int slots in declaration order, fb_id in slot 0 and fb_degree in slot 1, both copied as
    /// received.
    /// </summary>
    public class Proto10100401 : ProtoMessage, System.IDisposable, IObjectInPool
    { 
        public int fb_id; //副本ID
        public int fb_degree; //副本难度
    
        public Proto10100401()
        {
            // Set before init_fields and reset; reset, Serialize and Deserialize index slots 0 and
            // 1, so the count must rise with any new slot.
            m_field_size = 2;
            init_fields();
            reset();
        }
    
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            fb_id = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            fb_degree = 0;
        }
    
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100401>("Proto10100401", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = (int)fb_id;
            m_field_list[1].int32_value = (int)fb_degree;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            fb_id = field.int32_value;
            field = m_field_list[1];
            fb_degree = field.int32_value;
        }   
    }

    /// <summary>
    /// Same two-int shape as Proto10100401, with rank_type in slot 0 and data_type in slot 1; the
    /// same pair also heads Proto50100701 in slots 0 and 1.
    /// </summary>
    public class Proto10100701 : ProtoMessage, System.IDisposable, IObjectInPool
    { 
        public int rank_type; //排行榜类型
        public int data_type; //数据类型
    
        public Proto10100701()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
    
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            rank_type = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            data_type = 0;
        }
    
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100701>("Proto10100701", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = (int)rank_type;
            m_field_list[1].int32_value = (int)data_type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            rank_type = field.int32_value;
            field = m_field_list[1];
            data_type = field.int32_value;
        }   
    }

    /// <summary>
    /// A single long member; code 2 pairs the slot with int64_value, so the slot reads and writes
    /// int64_value rather than int32_value.
    /// </summary>
    public class Proto10100405 : ProtoMessage, System.IDisposable, IObjectInPool
    { 
        public long role_id; //申请加入的玩家ID
    
        public Proto10100405()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
    
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            role_id = 0;
        }
    
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100405>("Proto10100405", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            // The value goes into int64_value, matching the type code set in reset.
            m_field_list[0].int64_value = (long)role_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            role_id = field.int64_value;
        }   
    }

    /// <summary>
    /// Slots 0 and 1 are ints, slot 2 the rank_record_list of ProtoRankRecord items, and slot 3 a
    /// single nested ProtoRankRecord held in my_rank_record; the single record is reset in place or
    /// replaced, while the list is copied item by item.
    /// </summary>
    public class Proto50100701 : ProtoMessage, System.IDisposable, IObjectInPool
    { 
        public int rank_type; //排行榜类型
        public int data_type; //数据类型
        //排行榜数据
        public List<ProtoRankRecord> rank_record_list = new List<ProtoRankRecord>();
        /// <summary>
        /// This initializer runs before the constructor body, so the constructor's reset finds the
        /// record non-null and resets it instead of creating another.
        /// </summary>
        public ProtoRankRecord my_rank_record = ProtoFactory.Instance().create_instance("ProtoRankRecord") as ProtoRankRecord; //我的排名数据(个人服自动下发)
    
        public Proto50100701()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }
    
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            rank_type = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            data_type = 0;
            field = m_field_list[2];
            field.field_type = 108;
            field.field_type_name = "ProtoRankRecord";
            if (rank_record_list != null && rank_record_list.Count>0) {
                for(int i=0;i<rank_record_list.Count;i++) {
                    // Each ProtoRankRecord from the previous decode is disposed before clearing;
                    // an empty list skips the loop.
                    rank_record_list[i].Dispose();
                }
                rank_record_list.Clear();
            }
            if (field.object_value == null) {
                field.object_value = rank_record_list; 
            }
            else {
                (field.object_value as IList).Clear();
            }
            
            field = m_field_list[3];
            // Code 8 with a type name is used here for a slot holding one nested message object
            // rather than a list.
            field.field_type = 8;
            field.field_type_name = "ProtoRankRecord";
            // An existing record is reset in place; a null one, as left by a Deserialize whose
            // slot 3 held no ProtoRankRecord, is replaced by a new instance from ProtoFactory.
            if (my_rank_record != null) {
                my_rank_record.reset();
            }
            else {
                my_rank_record = ProtoFactory.Instance().create_instance("ProtoRankRecord") as ProtoRankRecord;
            }
            // Unlike the list slots, slot 3 is rebound on every reset so it points at the current
            // my_rank_record.
            field.object_value = my_rank_record;
        }
    
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50100701>("Proto50100701", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = (int)rank_type;
            m_field_list[1].int32_value = (int)data_type;
            m_field_list[2].object_value = rank_record_list;
            // Both object slots are rebound before serialize_stream, so a record or list assigned
            // after reset is the one encoded.
            m_field_list[3].object_value = my_rank_record;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList fieldList = null;
            field = m_field_list[0];
            rank_type = field.int32_value;
            field = m_field_list[1];
            data_type = field.int32_value;
            field = m_field_list[2];
            fieldList = field.object_value as IList;
            // Detaching slot 2 lets the next reset rebind it to rank_record_list; each decoded
            // element is copied in through an as cast and the decoded list is then cleared.
            field.object_value = null;
            if (fieldList != null) {
                for(int i=0;i<fieldList.Count;i++) {
                    rank_record_list.Add(fieldList[i] as ProtoRankRecord);
                }
                fieldList.Clear();
            }
        
            field = m_field_list[3];
            if (my_rank_record != null) {
                // The record held before decoding is disposed, then my_rank_record takes the
                // decoded object from slot 3, becoming null if the slot holds no ProtoRankRecord;
                // nulling the slot leaves the member as its only holder until reset rebinds it.
                my_rank_record.Dispose();
            }
            my_rank_record = field.object_value as ProtoRankRecord;
            field.object_value = null;
        }   
    }

    /// <summary>
    /// Single long slot for leader_id, handled like Proto10100405 with code 2 and int64_value.
    /// </summary>
    public class Proto10100406 : ProtoMessage, System.IDisposable, IObjectInPool
    { 
        public long leader_id; //玩家ID
    
        public Proto10100406()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
    
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            leader_id = 0;
        }
    
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100406>("Proto10100406", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = (long)leader_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            leader_id = field.int64_value;
        }   
    }

    /// <summary>
    /// oper_type is declared first but uses slot 1; the role_id list of longs takes slot 0, so
    /// Serialize and Deserialize must keep that index pairing.
    /// </summary>
    public class Proto10100407 : ProtoMessage, System.IDisposable, IObjectInPool
    { 
        public int oper_type; //审批操作类型 1同意加入 2全部同意加入 3拒绝加入
        public List<long> role_id = new List<long>(); //申请玩家ID
    
        public Proto10100407()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
    
        public void reset()
        {
            ProtoField field = m_field_list[0];
            // Code 102 is used in these classes only for slots bound to a List<long>; reset clears
            // the list and then binds or clears the slot.
            field.field_type = 102;
            role_id.Clear();
            if (field.object_value == null) {
                field.object_value = role_id; 
            }
            else {
                (field.object_value as IList).Clear();
            }
            
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            oper_type = 0;
        }
    
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100407>("Proto10100407", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = role_id;
            m_field_list[1].int32_value = (int)oper_type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // The decoded List<long> replaces role_id by reference, null if the slot holds another
            // type, and the slot is nulled so the next reset rebinds it.
            role_id = field.object_value as List<long>;
            field.object_value = null;
            
            field = m_field_list[1];
            oper_type = field.int32_value;
        }   
    }

    /// <summary>
    /// Same layout as Proto10100407: the role_id list in slot 0 and oper_type in slot 1, encoded
    /// and decoded the same way.
    /// </summary>
    public class Proto10100408 : ProtoMessage, System.IDisposable, IObjectInPool
    { 
        public int oper_type; //邀请操作类型 1好友邀请 2世界邀请
        public List<long> role_id = new List<long>(); //邀请玩家ID
    
        public Proto10100408()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
    
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 102;
            role_id.Clear();
            if (field.object_value == null) {
                field.object_value = role_id; 
            }
            else {
                (field.object_value as IList).Clear();
            }
            
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            oper_type = 0;
        }
    
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100408>("Proto10100408", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = role_id;
            m_field_list[1].int32_value = (int)oper_type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            role_id = field.object_value as List<long>;
            field.object_value = null;
            
            field = m_field_list[1];
            oper_type = field.int32_value;
        }   
    }

    /// <summary>
    /// Only the role_id list of longs in slot 0, with the same bind, take-over and detach steps as
    /// Proto10100407's list.
    /// </summary>
    public class Proto50100408 : ProtoMessage, System.IDisposable, IObjectInPool
    { 
        public List<long> role_id = new List<long>(); //邀请玩家ID
    
        public Proto50100408()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
    
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 102;
            role_id.Clear();
            if (field.object_value == null) {
                field.object_value = role_id; 
            }
            else {
                (field.object_value as IList).Clear();
            }
        }
    
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50100408>("Proto50100408", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = role_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // The decoded List<long> becomes role_id by reference, null if the slot holds another
            // type; the slot is then detached for the next reset to rebind.
            role_id = field.object_value as List<long>;
            field.object_value = null;
        }   
    }

    /// <summary>
    /// Holds one bool; the slot has no bool value of its own, so code 10 is paired with int32_value
    /// and the flag is stored as 1 or 0.
    /// </summary>
    public class Proto10100409 : ProtoMessage, System.IDisposable, IObjectInPool
    { 
        public bool ready_state; //false表示未准备, true表示已准备
    
        public Proto10100409()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
    
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 10;
            field.int32_value = 0;
            ready_state = false;
        }
    
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100409>("Proto10100409", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = ready_state ? 1 : 0;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // Any nonzero int decodes to true, so a received 2 or -1 sets ready_state true; only 0
            // gives false.
            ready_state = (field.int32_value!=0);
        }   
    }

    /// <summary>
    /// One int slot for fb_id, copied as received.
    /// </summary>
    public class Proto10100413 : ProtoMessage, System.IDisposable, IObjectInPool
    { 
        public int fb_id; //副本id
    
        public Proto10100413()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
    
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            fb_id = 0;
        }
    
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100413>("Proto10100413", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = (int)fb_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            fb_id = field.int32_value;
        }   
    }

    /// <summary>
    /// Three int slots in declaration order, script_sort in slot 0, chapter in slot 1 and piece in
    /// slot 2, each zeroed by reset and copied as received.
    /// </summary>
    public class Proto10100414 : ProtoMessage, System.IDisposable, IObjectInPool
    { 
        public int script_sort; //剧情大类
        public int chapter; //小节
        public int piece; //小节段落
    
        public Proto10100414()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
    
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            script_sort = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            chapter = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            piece = 0;
        }
    
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100414>("Proto10100414", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = (int)script_sort;
            m_field_list[1].int32_value = (int)chapter;
            m_field_list[2].int32_value = (int)piece;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            script_sort = field.int32_value;
            field = m_field_list[1];
            chapter = field.int32_value;
            field = m_field_list[2];
            piece = field.int32_value;
        }   
    }

    /// <summary>
    /// Carries only the role_list of ProtoTeamer messages in slot 0, handled like the other nested
    /// lists: reset disposes the held items, and Deserialize copies decoded elements in through an
    /// as cast.
    /// </summary>
    public class Proto50100403 : ProtoMessage, System.IDisposable, IObjectInPool
    { 
        public List<ProtoTeamer> role_list = new List<ProtoTeamer>();
    
        public Proto50100403()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
    
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoTeamer";
            if (role_list != null && role_list.Count>0) {
                for(int i=0;i<role_list.Count;i++) {
                    // Disposing the previous ProtoTeamer items before clearing keeps a reused
                    // instance from holding the last decode's members; a null or empty list is
                    // skipped.
                    role_list[i].Dispose();
                }
                role_list.Clear();
            }
            if (field.object_value == null) {
                field.object_value = role_list; 
            }
            else {
                (field.object_value as IList).Clear();
            }
        }
    
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50100403>("Proto50100403", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            // Slot 0 is rebound before encoding, so a list assigned to role_list after reset is
            // the one sent.
            m_field_list[0].object_value = role_list;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList fieldList = null;
            field = m_field_list[0];
            fieldList = field.object_value as IList;
            // Slot 0 is detached so the next reset rebinds it to role_list, and the decoded list
            // is cleared after its elements are copied.
            field.object_value = null;
            if (fieldList != null) {
                for(int i=0;i<fieldList.Count;i++) {
                    role_list.Add(fieldList[i] as ProtoTeamer);
                }
                fieldList.Clear();
            }
        }   
    }
}
