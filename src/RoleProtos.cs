/*
 * Defines pooled wire messages that each keep their data twice: once in public fields, and once in
 * the indexed ProtoField slots of m_field_list inherited from ProtoMessage, with slot i matching
 * the i-th field in declaration order. Every class runs the same cycle: the constructor sets the
 * slot count, calls init_fields and then reset, and reset tags each slot with its wire type and
 * zeroes both slot and field. Serialize copies fields into slots before calling serialize_stream;
 * Deserialize calls reset, then unserialize_stream, then copies the slots back into fields. Nested
 * messages come from ProtoFactory by type name, list elements are disposed on reset, and Dispose
 * hands the message itself back to the factory.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Task record with scalar slots 0–2 and 4–8, a ProtoTaskCond list in slot 3, nested ProtoCoord
    /// and ProtoSceneTaskProgress messages in slots 9 and 12, a 64-bit value in slot 10 and a
    /// repeated int list in slot 11.
    /// </summary>
    public class ProtoTaskInfo : ProtoMessage,IDisposable,IObjectInPool
    {
        public int task_id;
        public int type;
        public int status;
        /// <summary>
        /// Owned list of pooled conditions; reset disposes every element before clearing it, so no
        /// caller should keep a reference to an element past the next reset.
        /// </summary>
        public List<ProtoTaskCond> cond_list = new List<ProtoTaskCond>();
        public int routine_dice;
        public int is_first_routine;
        public int task_star;
        public int fast_finish_rate;
        public int treasury_scene;
        /// <summary>
        /// Created through ProtoFactory by type name at construction, so every instance starts with
        /// a non-null nested coordinate that reset can then reset in place.
        /// </summary>
        public ProtoCoord treasury_location = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
        public long murderer_time;
        /// <summary>
        /// Bound into slot 11 by reference; Deserialize replaces this field with the list object
        /// produced by the stream rather than copying into it.
        /// </summary>
        public List<int> suppress_process = new List<int>();
        /// <summary>
        /// Nested message for slot 12, obtained from ProtoFactory and handled the same way as
        /// treasury_location on reset and Deserialize.
        /// </summary>
        public ProtoSceneTaskProgress scene_process = ProtoFactory.Instance().create_instance("ProtoSceneTaskProgress") as ProtoSceneTaskProgress;

        public ProtoTaskInfo()
        {
            // The slot count must be set before init_fields, and it has to cover every index reset
            // and Serialize touch; here indices 0 through 12 make 13.
            this.m_field_size = 13;
            this.init_fields();
            // Running reset from the constructor gives each slot its wire type and binds the list
            // and message slots to this instance's objects before the first Serialize.
            this.reset();
        }
        /// <summary>
        /// Returns the message to an all-zero state and re-establishes the slot bindings;
        /// Deserialize calls it first, so it also decides the value of any slot the stream does not
        /// fill.
        /// </summary>
        public void reset()
        {
            // Scalar slots are tagged uint32 but carried in int32_value, and the matching public
            // field is an int; the slot value and the field are zeroed together.
            m_field_list[0].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[0].int32_value = 0;

            this.task_id = 0;

            m_field_list[1].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[1].int32_value = 0;

            this.type = 0;

            m_field_list[2].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[2].int32_value = 0;

            this.status = 0;

            // The element type name is stored on the slot next to the list tag, for the base class
            // to use when it works with this slot.
            m_field_list[3].field_type = ProtoFieldType.field_type_list;
            m_field_list[3].field_type_name = "ProtoTaskCond";
            // Elements are disposed one by one before Clear so each pooled condition goes back to
            // the factory instead of being dropped; an empty or null list skips this.
            if(this.cond_list != null && this.cond_list.Count > 0)
            {
                	for(int i=0;i<this.cond_list.Count;i++)
                	{
                	    this.cond_list[i].Dispose();
                	}
                	this.cond_list.Clear();
            }
            // After a Deserialize the slot holds null, so it is rebound to cond_list here; if it
            // still holds a list, that list is cleared instead of being replaced.
            if(m_field_list[3].object_value == null)
            {
                m_field_list[3].object_value = this.cond_list; 
            }
            else
            {
                (m_field_list[3].object_value as IList).Clear(); 
            }

            m_field_list[4].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[4].int32_value = 0;

            this.routine_dice = 0;

            m_field_list[5].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[5].int32_value = 0;

            this.is_first_routine = 0;

            m_field_list[6].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[6].int32_value = 0;

            this.task_star = 0;

            m_field_list[7].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[7].int32_value = 0;

            this.fast_finish_rate = 0;

            m_field_list[8].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[8].int32_value = 0;

            this.treasury_scene = 0;

            m_field_list[9].field_type = ProtoFieldType.field_type_message;
            m_field_list[9].field_type_name = "ProtoCoord";
            // The existing nested message is reset in place when present; only a null reference
            // causes a fresh instance to be fetched from the factory.
            if(this.treasury_location != null)
            {
                this.treasury_location.reset();
            }
            else
            {
               this.treasury_location = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
            }
            // Slot 9 is always pointed at the current treasury_location, so the slot and the field
            // refer to the same object after reset.
            m_field_list[9].object_value = this.treasury_location;

            m_field_list[10].field_type = ProtoFieldType.field_type_uint64;
            m_field_list[10].int64_value = 0;

            this.murderer_time = 0;

            // Slot 11 is a repeated 32-bit integer field; the public list is emptied first, and
            // the slot is bound to it only when the slot is empty.
            m_field_list[11].field_type = ProtoFieldType.field_type_int32_repeated;
            this.suppress_process.Clear();
            if(m_field_list[11].object_value == null)
            {
                m_field_list[11].object_value = this.suppress_process; 
            }
            else
            {
                (m_field_list[11].object_value as IList).Clear(); 
            }

            // Same in-place reset or fetch pattern as slot 9, applied to the scene progress
            // message.
            m_field_list[12].field_type = ProtoFieldType.field_type_message;
            m_field_list[12].field_type_name = "ProtoSceneTaskProgress";
            if(this.scene_process != null)
            {
                this.scene_process.reset();
            }
            else
            {
               this.scene_process = ProtoFactory.Instance().create_instance("ProtoSceneTaskProgress") as ProtoSceneTaskProgress;
            }
            m_field_list[12].object_value = this.scene_process;

        }
        /// <summary>
        /// Hands this object back to ProtoFactory under its type name; nothing here resets its
        /// fields or releases its nested messages first.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoTaskInfo>("ProtoTaskInfo",this);
        }
        /// <summary>
        /// Copies every public field into its slot so that changes made directly to the fields
        /// since the last reset or Deserialize are what serialize_stream writes.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.task_id;

            m_field_list[1].int32_value = this.type;

            m_field_list[2].int32_value = this.status;

            // List and message slots are rebound by reference on every call, which also covers the
            // case where Deserialize left these slots null.
            m_field_list[3].object_value = this.cond_list; 

            m_field_list[4].int32_value = this.routine_dice;

            m_field_list[5].int32_value = this.is_first_routine;

            m_field_list[6].int32_value = this.task_star;

            m_field_list[7].int32_value = this.fast_finish_rate;

            m_field_list[8].int32_value = this.treasury_scene;

            m_field_list[9].object_value = this.treasury_location;

            m_field_list[10].int64_value = this.murderer_time;

            m_field_list[11].object_value = this.suppress_process; 

            m_field_list[12].object_value = this.scene_process;

            // The base class writes from the slots only, so this call must come after all the
            // copies above.
            this.serialize_stream(stream);
        }
        /// <summary>
        /// Reads one task from the stream; it calls reset before unserialize_stream and only copies
        /// slots into fields after the stream has been read.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroes every slot and field first, so a scalar slot left untouched by
            // unserialize_stream comes out as 0 instead of a value from an earlier message.
            this.reset();

            this.unserialize_stream(stream);

            ProtoField field = null;
            // Holds the list read for slot 3 while its elements are moved into cond_list.
            IList tmp_list = null;

            field = m_field_list[0];
            this.task_id = field.int32_value;
            field = m_field_list[1];
            this.type = field.int32_value;
            field = m_field_list[2];
            this.status = field.int32_value;
            field = m_field_list[3];
            // Takes the decoded list and nulls the slot so it no longer refers to it; if two
            // ProtoTaskCond entries were read, Count is 2, both are appended to the cond_list that
            // reset emptied, and then the temporary list is cleared.
            tmp_list = field.object_value as IList;
            field.object_value = null;
            if(tmp_list != null)
            {
                for(int i=0;i<tmp_list.Count;i++)
                {
                    // The as-cast yields null for any element that is not a ProtoTaskCond, and
                    // that null is still appended.
                    this.cond_list.Add(tmp_list[i] as ProtoTaskCond);
                }
                tmp_list.Clear();
            }
            field = m_field_list[4];
            this.routine_dice = field.int32_value;
            field = m_field_list[5];
            this.is_first_routine = field.int32_value;
            field = m_field_list[6];
            this.task_star = field.int32_value;
            field = m_field_list[7];
            this.fast_finish_rate = field.int32_value;
            field = m_field_list[8];
            this.treasury_scene = field.int32_value;
            field = m_field_list[9];
            // The current coordinate is handed back to the factory before the field takes the
            // message decoded into slot 9, and the slot is then nulled so the field alone refers
            // to it.
            if(this.treasury_location != null)
            {
               this.treasury_location.Dispose();
            }
            // If the slot does not hold a ProtoCoord the as-cast makes treasury_location null; the
            // next reset then fetches a fresh instance.
            this.treasury_location = field.object_value as ProtoCoord;
            field.object_value = null;
            field = m_field_list[10];
            this.murderer_time = field.int64_value;
            field = m_field_list[11];
            // The field takes over the slot's List<int> object itself, and the slot is nulled so
            // the next reset rebinds it to this list.
            this.suppress_process = field.object_value as List<int>;
            field.object_value = null;
            field = m_field_list[12];
            // Same dispose-then-take-over step as slot 9, for the scene progress message.
            if(this.scene_process != null)
            {
               this.scene_process.Dispose();
            }
            this.scene_process = field.object_value as ProtoSceneTaskProgress;
            field.object_value = null;
        }
    }
    /// <summary>
    /// Flat friend record of 19 scalar or string slots: three 64-bit values in slots 0–2, a string
    /// in slot 10, and 32-bit values in all the other slots.
    /// </summary>
    public class ProtoFriendInfo : ProtoMessage,IDisposable,IObjectInPool
    {
        public long role_id;
        public long icon_id;
        public long league_id;
        public int friend_type;
        public int vip_status;
        public int is_online;
        public int sex;
        public int career;
        public int level;
        public int team_status;
        /// <summary>
        /// Starts as the empty string and is set back to it by reset, so name is not null unless
        /// the stream yields a null string_value.
        /// </summary>
        public string name = "";
        public int intimacy;
        public int force;
        public int scene_id;
        public int distance;
        public int pixel_x;
        public int pixel_y;
        public int name_color;
        public int is_give_strength;

        public ProtoFriendInfo()
        {
            // 19 slots, indices 0 through 18, one per public field in declaration order.
            this.m_field_size = 19;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            // 64-bit slots are tagged uint64 and carried in int64_value, matching the long fields.
            m_field_list[0].field_type = ProtoFieldType.field_type_uint64;
            m_field_list[0].int64_value = 0;

            this.role_id = 0;

            m_field_list[1].field_type = ProtoFieldType.field_type_uint64;
            m_field_list[1].int64_value = 0;

            this.icon_id = 0;

            m_field_list[2].field_type = ProtoFieldType.field_type_uint64;
            m_field_list[2].int64_value = 0;

            this.league_id = 0;

            m_field_list[3].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[3].int32_value = 0;

            this.friend_type = 0;

            m_field_list[4].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[4].int32_value = 0;

            this.vip_status = 0;

            m_field_list[5].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[5].int32_value = 0;

            this.is_online = 0;

            m_field_list[6].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[6].int32_value = 0;

            this.sex = 0;

            m_field_list[7].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[7].int32_value = 0;

            this.career = 0;

            m_field_list[8].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[8].int32_value = 0;

            this.level = 0;

            m_field_list[9].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[9].int32_value = 0;

            this.team_status = 0;

            // String slots are tagged field_type_string and reset to the empty string in both the
            // slot and the field.
            m_field_list[10].field_type = ProtoFieldType.field_type_string;
            m_field_list[10].string_value = "";
            this.name = "";

            m_field_list[11].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[11].int32_value = 0;

            this.intimacy = 0;

            m_field_list[12].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[12].int32_value = 0;

            this.force = 0;

            m_field_list[13].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[13].int32_value = 0;

            this.scene_id = 0;

            m_field_list[14].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[14].int32_value = 0;

            this.distance = 0;

            m_field_list[15].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[15].int32_value = 0;

            this.pixel_x = 0;

            m_field_list[16].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[16].int32_value = 0;

            this.pixel_y = 0;

            m_field_list[17].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[17].int32_value = 0;

            this.name_color = 0;

            m_field_list[18].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[18].int32_value = 0;

            this.is_give_strength = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoFriendInfo>("ProtoFriendInfo",this);
        }
        /// <summary>
        /// Only scalars and a string, so Serialize just copies values into slots; there is no list
        /// or nested message to rebind.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = this.role_id;

            m_field_list[1].int64_value = this.icon_id;

            m_field_list[2].int64_value = this.league_id;

            m_field_list[3].int32_value = this.friend_type;

            m_field_list[4].int32_value = this.vip_status;

            m_field_list[5].int32_value = this.is_online;

            m_field_list[6].int32_value = this.sex;

            m_field_list[7].int32_value = this.career;

            m_field_list[8].int32_value = this.level;

            m_field_list[9].int32_value = this.team_status;

            m_field_list[10].string_value = this.name;

            m_field_list[11].int32_value = this.intimacy;

            m_field_list[12].int32_value = this.force;

            m_field_list[13].int32_value = this.scene_id;

            m_field_list[14].int32_value = this.distance;

            m_field_list[15].int32_value = this.pixel_x;

            m_field_list[16].int32_value = this.pixel_y;

            m_field_list[17].int32_value = this.name_color;
            // The last slot index is 18, one less than the count set in the constructor.
            m_field_list[18].int32_value = this.is_give_strength;

            this.serialize_stream(stream);
        }
        /// <summary>
        /// Same reset, read and copy-back order as the other messages; with no list or message
        /// slots, nothing is disposed or moved.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            this.role_id = field.int64_value;
            field = m_field_list[1];
            this.icon_id = field.int64_value;
            field = m_field_list[2];
            this.league_id = field.int64_value;
            field = m_field_list[3];
            this.friend_type = field.int32_value;
            field = m_field_list[4];
            this.vip_status = field.int32_value;
            field = m_field_list[5];
            this.is_online = field.int32_value;
            field = m_field_list[6];
            this.sex = field.int32_value;
            field = m_field_list[7];
            this.career = field.int32_value;
            field = m_field_list[8];
            this.level = field.int32_value;
            field = m_field_list[9];
            this.team_status = field.int32_value;
            field = m_field_list[10];
            // Takes the decoded string reference as it is; the empty-string default from reset
            // applies only if the slot keeps it.
            this.name = field.string_value;
            field = m_field_list[11];
            this.intimacy = field.int32_value;
            field = m_field_list[12];
            this.force = field.int32_value;
            field = m_field_list[13];
            this.scene_id = field.int32_value;
            field = m_field_list[14];
            this.distance = field.int32_value;
            field = m_field_list[15];
            this.pixel_x = field.int32_value;
            field = m_field_list[16];
            this.pixel_y = field.int32_value;
            field = m_field_list[17];
            this.name_color = field.int32_value;
            field = m_field_list[18];
            this.is_give_strength = field.int32_value;
        }
    }
    /// <summary>
    /// Single-slot message carrying one 64-bit value in slot 0.
    /// </summary>
    public class ProtoSkillTarget : ProtoMessage,IDisposable,IObjectInPool
    {
        public long target_id;

        public ProtoSkillTarget()
        {
            // One slot, so index 0 is the only one that reset, Serialize and Deserialize touch.
            this.m_field_size = 1;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            m_field_list[0].field_type = ProtoFieldType.field_type_uint64;
            m_field_list[0].int64_value = 0;

            this.target_id = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoSkillTarget>("ProtoSkillTarget",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = this.target_id;

            this.serialize_stream(stream);
        }
        /// <summary>
        /// reset zeroes target_id before the stream is read, so a message without this slot yields
        /// 0.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            this.target_id = field.int64_value;
        }
    }
    /// <summary>
    /// Combat result record of nine scalar slots; slots 2 and 8 are 64-bit and all the others are
    /// 32-bit.
    /// </summary>
    public class ProtoFightInfo : ProtoMessage,IDisposable,IObjectInPool
    {
        public int type;
        public int value;
        public long attackor_id;
        public int skill_id;
        public int tips1;
        public int tips2;
        public int tips3;
        public int tips4;
        public long experience;

        public ProtoFightInfo()
        {
            this.m_field_size = 9;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            m_field_list[0].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[0].int32_value = 0;

            this.type = 0;

            m_field_list[1].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[1].int32_value = 0;

            this.value = 0;

            // Slot 2 is tagged uint64 and carried in int64_value, unlike its 32-bit neighbours.
            m_field_list[2].field_type = ProtoFieldType.field_type_uint64;
            m_field_list[2].int64_value = 0;

            this.attackor_id = 0;

            m_field_list[3].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[3].int32_value = 0;

            this.skill_id = 0;

            m_field_list[4].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[4].int32_value = 0;

            this.tips1 = 0;

            m_field_list[5].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[5].int32_value = 0;

            this.tips2 = 0;

            m_field_list[6].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[6].int32_value = 0;

            this.tips3 = 0;

            m_field_list[7].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[7].int32_value = 0;

            this.tips4 = 0;

            // The last slot is also 64-bit; m_field_size is 9 to cover indices 0 through 8.
            m_field_list[8].field_type = ProtoFieldType.field_type_uint64;
            m_field_list[8].int64_value = 0;

            this.experience = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoFightInfo>("ProtoFightInfo",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.type;

            m_field_list[1].int32_value = this.value;

            m_field_list[2].int64_value = this.attackor_id;

            m_field_list[3].int32_value = this.skill_id;

            m_field_list[4].int32_value = this.tips1;

            m_field_list[5].int32_value = this.tips2;

            m_field_list[6].int32_value = this.tips3;

            m_field_list[7].int32_value = this.tips4;

            m_field_list[8].int64_value = this.experience;

            this.serialize_stream(stream);
        }
        /// <summary>
        /// Reads the nine scalars after reset; each copy picks int32_value or int64_value to match
        /// the slot's tag.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            this.type = field.int32_value;
            field = m_field_list[1];
            this.value = field.int32_value;
            field = m_field_list[2];
            this.attackor_id = field.int64_value;
            field = m_field_list[3];
            this.skill_id = field.int32_value;
            field = m_field_list[4];
            this.tips1 = field.int32_value;
            field = m_field_list[5];
            this.tips2 = field.int32_value;
            field = m_field_list[6];
            this.tips3 = field.int32_value;
            field = m_field_list[7];
            this.tips4 = field.int32_value;
            field = m_field_list[8];
            this.experience = field.int64_value;
        }
    }
    /// <summary>
    /// Status record of seven 32-bit scalar slots with no nested data, so reset, Serialize and
    /// Deserialize are straight per-slot copies.
    /// </summary>
    public class ProtoStatus : ProtoMessage,IDisposable,IObjectInPool
    {
        public int status;
        public int view_status;
        public int value1;
        public int value2;
        public int value3;
        public int last_tick;
        public int cool_tick;

        public ProtoStatus()
        {
            // Seven slots for indices 0 through 6.
            this.m_field_size = 7;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            m_field_list[0].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[0].int32_value = 0;

            this.status = 0;

            m_field_list[1].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[1].int32_value = 0;

            this.view_status = 0;

            m_field_list[2].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[2].int32_value = 0;

            this.value1 = 0;

            m_field_list[3].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[3].int32_value = 0;

            this.value2 = 0;

            m_field_list[4].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[4].int32_value = 0;

            this.value3 = 0;

            m_field_list[5].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[5].int32_value = 0;

            this.last_tick = 0;

            m_field_list[6].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[6].int32_value = 0;

            this.cool_tick = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoStatus>("ProtoStatus",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.status;

            m_field_list[1].int32_value = this.view_status;

            m_field_list[2].int32_value = this.value1;

            m_field_list[3].int32_value = this.value2;

            m_field_list[4].int32_value = this.value3;

            m_field_list[5].int32_value = this.last_tick;

            m_field_list[6].int32_value = this.cool_tick;

            this.serialize_stream(stream);
        }
        /// <summary>
        /// reset runs first, so any of the seven values the stream leaves unset reads back as 0.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            this.status = field.int32_value;
            field = m_field_list[1];
            this.view_status = field.int32_value;
            field = m_field_list[2];
            this.value1 = field.int32_value;
            field = m_field_list[3];
            this.value2 = field.int32_value;
            field = m_field_list[4];
            this.value3 = field.int32_value;
            field = m_field_list[5];
            this.last_tick = field.int32_value;
            field = m_field_list[6];
            this.cool_tick = field.int32_value;
        }
    }
    /// <summary>
    /// Market entry with six 32-bit scalars in slots 0–5, a nested ProtoEquip in slot 6 and a
    /// repeated int list in slot 7.
    /// </summary>
    public class ProtoMarketItem : ProtoMessage,IDisposable,IObjectInPool
    {
        public int market_index;
        public int item_id;
        public int item_amount;
        public int money_type;
        public int money_amount;
        public int left_time;
        /// <summary>
        /// Fetched from ProtoFactory at construction so reset always has an instance to reset in
        /// place.
        /// </summary>
        public ProtoEquip equip = ProtoFactory.Instance().create_instance("ProtoEquip") as ProtoEquip;
        /// <summary>
        /// Bound to slot 7 by reference; Deserialize swaps in the list object produced by the
        /// stream.
        /// </summary>
        public List<int> ma_additionals = new List<int>();

        public ProtoMarketItem()
        {
            // Eight slots, indices 0 through 7.
            this.m_field_size = 8;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            m_field_list[0].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[0].int32_value = 0;

            this.market_index = 0;

            m_field_list[1].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[1].int32_value = 0;

            this.item_id = 0;

            m_field_list[2].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[2].int32_value = 0;

            this.item_amount = 0;

            m_field_list[3].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[3].int32_value = 0;

            this.money_type = 0;

            m_field_list[4].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[4].int32_value = 0;

            this.money_amount = 0;

            m_field_list[5].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[5].int32_value = 0;

            this.left_time = 0;

            m_field_list[6].field_type = ProtoFieldType.field_type_message;
            m_field_list[6].field_type_name = "ProtoEquip";
            // Resets the existing equipment message in place, fetching a new one only if the field
            // is null, then points slot 6 at it.
            if(this.equip != null)
            {
                this.equip.reset();
            }
            else
            {
               this.equip = ProtoFactory.Instance().create_instance("ProtoEquip") as ProtoEquip;
            }
            m_field_list[6].object_value = this.equip;

            // Slot 7 holds repeated 32-bit integers; the field is cleared, and the slot is rebound
            // only when it is empty.
            m_field_list[7].field_type = ProtoFieldType.field_type_int32_repeated;
            this.ma_additionals.Clear();
            if(m_field_list[7].object_value == null)
            {
                m_field_list[7].object_value = this.ma_additionals; 
            }
            else
            {
                (m_field_list[7].object_value as IList).Clear(); 
            }

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoMarketItem>("ProtoMarketItem",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.market_index;

            m_field_list[1].int32_value = this.item_id;

            m_field_list[2].int32_value = this.item_amount;

            m_field_list[3].int32_value = this.money_type;

            m_field_list[4].int32_value = this.money_amount;

            m_field_list[5].int32_value = this.left_time;

            // Rebinds the nested message and the list by reference each time, since Deserialize
            // leaves both slots null.
            m_field_list[6].object_value = this.equip;

            m_field_list[7].object_value = this.ma_additionals; 

            this.serialize_stream(stream);
        }
        /// <summary>
        /// Reads one market entry; the equipment and the int list are taken over from the slots
        /// rather than copied.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();

            this.unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            this.market_index = field.int32_value;
            field = m_field_list[1];
            this.item_id = field.int32_value;
            field = m_field_list[2];
            this.item_amount = field.int32_value;
            field = m_field_list[3];
            this.money_type = field.int32_value;
            field = m_field_list[4];
            this.money_amount = field.int32_value;
            field = m_field_list[5];
            this.left_time = field.int32_value;
            field = m_field_list[6];
            // The previous equipment message goes back to the factory before the field takes the
            // decoded one; the slot is nulled so only the field refers to it.
            if(this.equip != null)
            {
               this.equip.Dispose();
            }
            this.equip = field.object_value as ProtoEquip;
            field.object_value = null;
            field = m_field_list[7];
            // The field becomes the slot's List<int> object, or null if the slot holds something
            // else, and the slot is cleared.
            this.ma_additionals = field.object_value as List<int>;
            field.object_value = null;
        }
    }
    /// <summary>
    /// Four 32-bit scalar slots describing one sold item.
    /// </summary>
    public class ProtoSellOut : ProtoMessage,IDisposable,IObjectInPool
    {
        public int index;
        public int item_id;
        public int item_bind;
        public int item_amount;

        public ProtoSellOut()
        {
            // Four slots, indices 0 through 3.
            this.m_field_size = 4;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            m_field_list[0].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[0].int32_value = 0;

            this.index = 0;

            m_field_list[1].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[1].int32_value = 0;

            this.item_id = 0;

            m_field_list[2].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[2].int32_value = 0;

            this.item_bind = 0;

            m_field_list[3].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[3].int32_value = 0;

            this.item_amount = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoSellOut>("ProtoSellOut",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.index;

            m_field_list[1].int32_value = this.item_id;

            m_field_list[2].int32_value = this.item_bind;

            m_field_list[3].int32_value = this.item_amount;

            this.serialize_stream(stream);
        }
        /// <summary>
        /// reset runs before the stream is read, so all four values default to 0.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            this.index = field.int32_value;
            field = m_field_list[1];
            this.item_id = field.int32_value;
            field = m_field_list[2];
            this.item_bind = field.int32_value;
            field = m_field_list[3];
            this.item_amount = field.int32_value;
        }
    }
    /// <summary>
    /// Mail record of 24 slots: scalars and strings in 0–13 and 16–23, a ProtoItem list in slot 14
    /// and a nested ProtoMoney in slot 15.
    /// </summary>
    public class ProtoMailInfo : ProtoMessage,IDisposable,IObjectInPool
    {
        public long mail_id;
        public int mail_type;
        public long mail_time;
        public int has_read;
        public string role_name = "";
        public string mail_title = "";
        public int has_attach;
        public int left_minute;
        public long mail_read_tick;
        public long sender_id;
        public string sender_name = "";
        public long receiver_id;
        public string receiver_name = "";
        public string mail_content = "";
        /// <summary>
        /// Owned list of pooled items; reset disposes each one and then clears the list.
        /// </summary>
        public List<ProtoItem> attach_list = new List<ProtoItem>();
        /// <summary>
        /// Fetched from ProtoFactory at construction and reset in place by reset.
        /// </summary>
        public ProtoMoney attach_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
        public int label;
        public int exploit;
        public int format;
        public int sender_vip;
        public int st_score;
        public int morale;
        public int lucky_score;
        public long sub_value;

        public ProtoMailInfo()
        {
            // 24 slots, indices 0 through 23, matching the declaration order of the public fields.
            this.m_field_size = 24;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            m_field_list[0].field_type = ProtoFieldType.field_type_uint64;
            m_field_list[0].int64_value = 0;

            this.mail_id = 0;

            m_field_list[1].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[1].int32_value = 0;

            this.mail_type = 0;

            m_field_list[2].field_type = ProtoFieldType.field_type_uint64;
            m_field_list[2].int64_value = 0;

            this.mail_time = 0;

            m_field_list[3].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[3].int32_value = 0;

            this.has_read = 0;

            // Each string slot and its field are both set back to the empty string here.
            m_field_list[4].field_type = ProtoFieldType.field_type_string;
            m_field_list[4].string_value = "";
            this.role_name = "";

            m_field_list[5].field_type = ProtoFieldType.field_type_string;
            m_field_list[5].string_value = "";
            this.mail_title = "";

            m_field_list[6].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[6].int32_value = 0;

            this.has_attach = 0;

            m_field_list[7].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[7].int32_value = 0;

            this.left_minute = 0;

            m_field_list[8].field_type = ProtoFieldType.field_type_uint64;
            m_field_list[8].int64_value = 0;

            this.mail_read_tick = 0;

            m_field_list[9].field_type = ProtoFieldType.field_type_uint64;
            m_field_list[9].int64_value = 0;

            this.sender_id = 0;

            m_field_list[10].field_type = ProtoFieldType.field_type_string;
            m_field_list[10].string_value = "";
            this.sender_name = "";

            m_field_list[11].field_type = ProtoFieldType.field_type_uint64;
            m_field_list[11].int64_value = 0;

            this.receiver_id = 0;

            m_field_list[12].field_type = ProtoFieldType.field_type_string;
            m_field_list[12].string_value = "";
            this.receiver_name = "";

            m_field_list[13].field_type = ProtoFieldType.field_type_string;
            m_field_list[13].string_value = "";
            this.mail_content = "";

            m_field_list[14].field_type = ProtoFieldType.field_type_list;
            m_field_list[14].field_type_name = "ProtoItem";
            // Disposes every attached item before clearing, then binds slot 14 to attach_list if
            // the slot is empty, or clears whatever list it holds.
            if(this.attach_list != null && this.attach_list.Count > 0)
            {
                	for(int i=0;i<this.attach_list.Count;i++)
                	{
                	    this.attach_list[i].Dispose();
                	}
                	this.attach_list.Clear();
            }
            if(m_field_list[14].object_value == null)
            {
                m_field_list[14].object_value = this.attach_list; 
            }
            else
            {
                (m_field_list[14].object_value as IList).Clear(); 
            }

            m_field_list[15].field_type = ProtoFieldType.field_type_message;
            m_field_list[15].field_type_name = "ProtoMoney";
            // Same in-place reset or fetch as the other nested messages, after which slot 15
            // refers to attach_money.
            if(this.attach_money != null)
            {
                this.attach_money.reset();
            }
            else
            {
               this.attach_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
            }
            m_field_list[15].object_value = this.attach_money;

            m_field_list[16].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[16].int32_value = 0;

            this.label = 0;

            m_field_list[17].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[17].int32_value = 0;

            this.exploit = 0;

            m_field_list[18].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[18].int32_value = 0;

            this.format = 0;

            m_field_list[19].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[19].int32_value = 0;

            this.sender_vip = 0;

            m_field_list[20].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[20].int32_value = 0;

            this.st_score = 0;

            m_field_list[21].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[21].int32_value = 0;

            this.morale = 0;

            m_field_list[22].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[22].int32_value = 0;

            this.lucky_score = 0;

            m_field_list[23].field_type = ProtoFieldType.field_type_uint64;
            m_field_list[23].int64_value = 0;

            this.sub_value = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoMailInfo>("ProtoMailInfo",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = this.mail_id;

            m_field_list[1].int32_value = this.mail_type;

            m_field_list[2].int64_value = this.mail_time;

            m_field_list[3].int32_value = this.has_read;

            m_field_list[4].string_value = this.role_name;

            m_field_list[5].string_value = this.mail_title;

            m_field_list[6].int32_value = this.has_attach;

            m_field_list[7].int32_value = this.left_minute;

            m_field_list[8].int64_value = this.mail_read_tick;

            m_field_list[9].int64_value = this.sender_id;

            m_field_list[10].string_value = this.sender_name;

            m_field_list[11].int64_value = this.receiver_id;

            m_field_list[12].string_value = this.receiver_name;

            m_field_list[13].string_value = this.mail_content;

            // The list and money message are rebound to their slots by reference before
            // serialize_stream reads them.
            m_field_list[14].object_value = this.attach_list;

            m_field_list[15].object_value = this.attach_money;

            m_field_list[16].int32_value = this.label;

            m_field_list[17].int32_value = this.exploit;

            m_field_list[18].int32_value = this.format;

            m_field_list[19].int32_value = this.sender_vip;

            m_field_list[20].int32_value = this.st_score;

            m_field_list[21].int32_value = this.morale;

            m_field_list[22].int32_value = this.lucky_score;

            m_field_list[23].int64_value = this.sub_value;

            this.serialize_stream(stream);
        }
        /// <summary>
        /// Reads one mail; scalar and string slots are copied, list elements are moved into
        /// attach_list, and the money message is taken over from its slot.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);

            ProtoField field = null;
            IList tmp_list = null;

            field = m_field_list[0];
            this.mail_id = field.int64_value;
            field = m_field_list[1];
            this.mail_type = field.int32_value;
            field = m_field_list[2];
            this.mail_time = field.int64_value;
            field = m_field_list[3];
            this.has_read = field.int32_value;
            field = m_field_list[4];
            this.role_name = field.string_value;
            field = m_field_list[5];
            this.mail_title = field.string_value;
            field = m_field_list[6];
            this.has_attach = field.int32_value;
            field = m_field_list[7];
            this.left_minute = field.int32_value;
            field = m_field_list[8];
            this.mail_read_tick = field.int64_value;
            field = m_field_list[9];
            this.sender_id = field.int64_value;
            field = m_field_list[10];
            this.sender_name = field.string_value;
            field = m_field_list[11];
            this.receiver_id = field.int64_value;
            field = m_field_list[12];
            this.receiver_name = field.string_value;
            field = m_field_list[13];
            this.mail_content = field.string_value;
            field = m_field_list[14];
            // With three items decoded, Count is 3 and all three are appended to the attach_list
            // that reset emptied; then the temporary list is cleared and the slot stays null.
            tmp_list = field.object_value as IList;
            field.object_value = null;
            if(tmp_list != null)
            {
                for(int i=0;i<tmp_list.Count;i++)
                {
                    this.attach_list.Add(tmp_list[i] as ProtoItem);
                }
                tmp_list.Clear();
            }
            field = m_field_list[15];
            // The old money message goes back to the factory before the field takes the decoded
            // one; if the slot does not hold a ProtoMoney, attach_money becomes null until the
            // next reset fetches one.
            if(this.attach_money != null)
            {
               this.attach_money.Dispose();
            }
            this.attach_money = field.object_value as ProtoMoney;
            field.object_value = null;
            field = m_field_list[16];
            this.label = field.int32_value;
            field = m_field_list[17];
            this.exploit = field.int32_value;
            field = m_field_list[18];
            this.format = field.int32_value;
            field = m_field_list[19];
            this.sender_vip = field.int32_value;
            field = m_field_list[20];
            this.st_score = field.int32_value;
            field = m_field_list[21];
            this.morale = field.int32_value;
            field = m_field_list[22];
            this.lucky_score = field.int32_value;
            field = m_field_list[23];
            this.sub_value = field.int64_value;
        }
    }
    /// <summary>
    /// Three 32-bit scalar slots describing one attachment.
    /// </summary>
    public class MailAttach : ProtoMessage,IDisposable,IObjectInPool
    {
        public int mail_index;
        public int pack_index;
        public int pack_amount;

        public MailAttach()
        {
            // Three slots, indices 0 through 2.
            this.m_field_size = 3;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            m_field_list[0].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[0].int32_value = 0;

            this.mail_index = 0;

            m_field_list[1].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[1].int32_value = 0;

            this.pack_index = 0;

            m_field_list[2].field_type = ProtoFieldType.field_type_uint32;
            m_field_list[2].int32_value = 0;

            this.pack_amount = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<MailAttach>("MailAttach",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.mail_index;

            m_field_list[1].int32_value = this.pack_index;

            m_field_list[2].int32_value = this.pack_amount;

            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset zeroes all three values before the stream is read, so unset slots come back as
            // 0.
            this.reset();
            this.unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            this.mail_index = field.int32_value;
            field = m_field_list[1];
            this.pack_index = field.int32_value;
            field = m_field_list[2];
            this.pack_amount = field.int32_value;
        }
    }
}
