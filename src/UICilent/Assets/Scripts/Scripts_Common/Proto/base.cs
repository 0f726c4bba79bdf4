/*
 * Defines pooled message classes that map public members onto the ProtoMessage field list read and
 * written by serialize_stream and unserialize_stream. Each constructor sets m_field_size, calls
 * init_fields and then reset. reset stamps every slot with a type code and zeroes both the slot
 * and its member: 1 pairs with int32_value, 2 with int64_value, 10 marks a bool kept in
 * int32_value, 101 an int list, and 108 plus a type name a message list. Serialize copies members
 * into slots and then writes. Deserialize resets, reads into the slots, then copies out and takes
 * over any lists. Dispose hands the instance to ProtoFactory under its class name.
 */
namespace Proto
{
    using System.Collections;
    using System.Collections.Generic;
    using System;

    /// <summary>
    /// Six int32 members, each bound to the slot at the same position in m_field_list: left_time at
    /// 0 through open_mode at 5. Nothing but the index ties a member to its slot, so reset,
    /// Serialize and Deserialize must keep the same slot order.
    /// </summary>
    public class Proto80400356:ProtoMessage, IDisposable , IObjectInPool{
        public int left_time; //字段: left_time
        public int cur_wave; //字段: cur_wave
        public int total_wave; //字段: total_wave
        public int pass_count; //字段: pass_count
        public int stage_state; //字段: stage_state
        public int open_mode; //字段: open_mode

        ////Builtin types(包括enum, string, bytes, int32, uint64, etc)
        public Proto80400356() {
            // m_field_size is set before init_fields because reset indexes slots 0 to 5 straight
            // after, so init_fields has to leave at least six entries.
            m_field_size = 6;
            init_fields ();
            reset();
        }
        
        public void reset() {
            // index walks the slots in declaration order. Each block below uses one slot and the
            // increment after it moves on, so adding or removing a block shifts every later member
            // onto another slot unless Serialize and Deserialize change with it.
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                // Type code 1 marks a slot whose value lives in int32_value. Zeroing both the slot
                // and the member keeps an instance that was used before from carrying old values
                // into its next use.
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.left_time = 0;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.cur_wave = 0;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.total_wave = 0;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.pass_count = 0;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.stage_state = 0;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.open_mode = 0;

            }
            index++;

        }
        
        /// <summary>
        /// Passes the instance to the factory with the key "Proto80400356" and the matching generic
        /// argument. Nothing in this method resets the members, so they keep their last values
        /// until reset runs, as it does at the start of Deserialize.
        /// </summary>
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto80400356>("Proto80400356",this);
        }

        /// <summary>
        /// serialize_stream receives only the stream, so the public members reach the output only
        /// through the slots filled here. A member changed after this call is not written until
        /// Serialize runs again.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.left_time;
            m_field_list[1].int32_value = this.cur_wave;
            m_field_list[2].int32_value = this.total_wave;
            m_field_list[3].int32_value = this.pass_count;
            m_field_list[4].int32_value = this.stage_state;
            m_field_list[5].int32_value = this.open_mode;
               
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream) {
            // reset runs first so every slot starts from 0 before unserialize_stream. A slot the
            // read leaves untouched then comes back as 0 rather than as a value from an earlier
            // message.
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;

            // After unserialize_stream the slots hold the decoded values, and each member is
            // copied out using the same index Serialize used to fill it.
            cur_field = m_field_list[0];
            this.left_time = cur_field.int32_value;

            cur_field = m_field_list[1];
            this.cur_wave = cur_field.int32_value;

            cur_field = m_field_list[2];
            this.total_wave = cur_field.int32_value;

            cur_field = m_field_list[3];
            this.pass_count = cur_field.int32_value;

            cur_field = m_field_list[4];
            this.stage_state = cur_field.int32_value;

            cur_field = m_field_list[5];
            this.open_mode = cur_field.int32_value;

        }

    }

    /// <summary>
    /// Three int32 members in slots 0 to 2: dummy, floor and boss_sort. dummy takes part in reset,
    /// Serialize and Deserialize like the other two, so it holds slot 0 and puts floor and
    /// boss_sort at 1 and 2.
    /// </summary>
    public class Proto10401101:ProtoMessage, IDisposable , IObjectInPool{
        public int dummy; //字段: dummy
        public int floor; //字段: floor
        public int boss_sort; //字段: boss_sort

        ////Builtin types(包括enum, string, bytes, int32, uint64, etc)
        public Proto10401101() {
            // Three slots are needed because reset immediately indexes positions 0, 1 and 2.
            m_field_size = 3;
            init_fields ();
            reset();
        }
        
        public void reset() {
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.dummy = 0;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.floor = 0;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.boss_sort = 0;

            }
            index++;

        }
        
        /// <summary>
        /// The key is the class name as text, paired with the matching generic argument, so
        /// renaming the class means changing both.
        /// </summary>
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto10401101>("Proto10401101",this);
        }

        /// <summary>
        /// All three slots are overwritten on every call, so values from an earlier Serialize or
        /// Deserialize never leak into the output.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.dummy;
            m_field_list[1].int32_value = this.floor;
            m_field_list[2].int32_value = this.boss_sort;
               
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream) {
            // The order is reset, then unserialize_stream, then copy out. Copying before the read
            // would only return the zeros that reset just wrote.
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;

            cur_field = m_field_list[0];
            this.dummy = cur_field.int32_value;

            cur_field = m_field_list[1];
            this.floor = cur_field.int32_value;

            cur_field = m_field_list[2];
            this.boss_sort = cur_field.int32_value;

        }

    }

    /// <summary>
    /// A single int32 member, buff_id, in slot 0. It follows the same construct, reset, serialize
    /// and deserialize cycle as the larger messages, with one slot.
    /// </summary>
    public class Proto80400357:ProtoMessage, IDisposable , IObjectInPool{
        public int buff_id; //字段: buff_id

        ////Builtin types(包括enum, string, bytes, int32, uint64, etc)
        public Proto80400357() {
            m_field_size = 1;
            init_fields ();
            reset();
        }
        
        public void reset() {
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.buff_id = 0;

            }
            // The trailing increment leaves index at 1, equal to m_field_size, and nothing reads
            // it afterwards.
            index++;

        }
        
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto80400357>("Proto80400357",this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.buff_id;
               
            serialize_stream(stream);
        }
        
        /// <summary>
        /// A buff_id of 0 after this call cannot be told apart from a slot the read never filled,
        /// because reset writes 0 first.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;

            cur_field = m_field_list[0];
            this.buff_id = cur_field.int32_value;

        }

    }

    /// <summary>
    /// One slot holding a list of ProtoShusanBoss messages. Here the slot carries an object
    /// reference rather than a value, so reset, Serialize and Deserialize move list references and
    /// element ownership instead of copying numbers.
    /// </summary>
    public class Proto80401101:ProtoMessage, IDisposable , IObjectInPool{
        //list: boss_info
        //定义list, field_type="108", field_type_name = "ProtoShusanBoss"
		public List<ProtoShusanBoss> boss_info = new List<ProtoShusanBoss>();   //field_size=1


        ////composite types(包括複合类型自定义message类型)
        public Proto80401101() {
            // A single slot is enough, since the whole boss_info list travels through the
            // object_value of slot 0.
            m_field_size = 1;
            init_fields ();
            reset();
        }
        
        public void reset() {
            // index stays 0 through both blocks below and only advances once the list slot is
            // wired. The type stamp and the list handling therefore act on the same slot.
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                // Code 108 goes together with field_type_name, which carries the element type name
                // for this list slot.
                cur_field.field_type = 108;
                cur_field.field_type_name = "ProtoShusanBoss";
            }
            // Dispose is called on each existing element before the list is cleared, so entries
            // received by an earlier Deserialize are disposed here. A caller that wants to keep an
            // entry past the next reset or Deserialize must remove it from boss_info first.
            if (boss_info != null && boss_info.Count > 0) {
                for (int i = 0;i < boss_info.Count; i++)
                {
                    boss_info[i].Dispose();
                }
            boss_info.Clear();
            }

            {
                ProtoField cur_field = m_field_list[index];
                // An empty slot is pointed at boss_info itself. Otherwise the list the slot
                // already holds is cleared, without disposing its entries. Deserialize sets the
                // slot to null, so the next reset links it back to boss_info.
                if (cur_field.object_value == null)
                {
                    cur_field.object_value = boss_info;
                } else {
                    var olist = cur_field.object_value as IList;
                    olist.Clear();
                }
            }
            index++;

        }
        
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto80401101>("Proto80401101",this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            // Only the list reference is placed in the slot; the elements are not copied. The slot
            // and boss_info share one list while it is written.
            m_field_list[0].object_value = this.boss_info;
               
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;
            IList ilist = null;

            cur_field = m_field_list[0];
            // The decoded list is taken from the slot and the slot is set to null, so the next
            // reset neither clears nor reuses that list.
            ilist = cur_field.object_value as IList;
            cur_field.object_value = null;
            // If the slot held no list, boss_info stays empty from reset. Otherwise each entry is
            // appended through an as-cast, so an entry of another type becomes a null element. The
            // source list is then emptied without disposing anything, which leaves the entries
            // referenced from boss_info.
            if (ilist != null)
            {
                for (int i = 0;i < ilist.Count; i++)
                {
                    this.boss_info.Add(ilist[i] as ProtoShusanBoss);
                }
                ilist.Clear();
            }

        }

    }

    /// <summary>
    /// Three int32 members: target_level, src_number and src_level, in slots 0, 1 and 2 in that
    /// order.
    /// </summary>
    public class Proto80400221:ProtoMessage, IDisposable , IObjectInPool{
        public int target_level; //字段: target_level
        public int src_number; //字段: src_number
        public int src_level; //字段: src_level

        ////Builtin types(包括enum, string, bytes, int32, uint64, etc)
        public Proto80400221() {
            m_field_size = 3;
            init_fields ();
            reset();
        }
        
        public void reset() {
            // The type code is stamped again on every reset rather than once in the constructor.
            // The code is therefore restored even if something changed it between uses.
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.target_level = 0;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.src_number = 0;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.src_level = 0;

            }
            index++;

        }
        
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto80400221>("Proto80400221",this);
        }

        /// <summary>
        /// With target_level 5, src_number 2 and src_level 3, slots 0, 1 and 2 hold 5, 2 and 3 when
        /// serialize_stream runs.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.target_level;
            m_field_list[1].int32_value = this.src_number;
            m_field_list[2].int32_value = this.src_level;
               
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;

            cur_field = m_field_list[0];
            this.target_level = cur_field.int32_value;

            cur_field = m_field_list[1];
            this.src_number = cur_field.int32_value;

            cur_field = m_field_list[2];
            this.src_level = cur_field.int32_value;

        }

    }

    /// <summary>
    /// A single int32 member, skill_id, in slot 0.
    /// </summary>
    public class Proto10400710:ProtoMessage, IDisposable , IObjectInPool{
        public int skill_id; //字段: skill_id

        ////Builtin types(包括enum, string, bytes, int32, uint64, etc)
        public Proto10400710() {
            m_field_size = 1;
            init_fields ();
            reset();
        }
        
        public void reset() {
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.skill_id = 0;

            }
            index++;

        }
        
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto10400710>("Proto10400710",this);
        }

        /// <summary>
        /// Writes whatever skill_id holds, including the 0 left by reset. No check separates an
        /// unset member from a real zero.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.skill_id;
               
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;

            cur_field = m_field_list[0];
            this.skill_id = cur_field.int32_value;

        }

    }

    /// <summary>
    /// Five int32 members: skill_id, strength_lvl, passive_id, need_lvl and need_lvl_number occupy
    /// slots 0 to 4 in that order. The indices in Serialize and Deserialize follow the same order.
    /// </summary>
    public class Proto50400710:ProtoMessage, IDisposable , IObjectInPool{
        public int skill_id; //字段: skill_id
        public int strength_lvl; //字段: strength_lvl
        public int passive_id; //字段: passive_id
        public int need_lvl; //字段: need_lvl
        public int need_lvl_number; //字段: need_lvl_number

        ////Builtin types(包括enum, string, bytes, int32, uint64, etc)
        public Proto50400710() {
            // Five slots, matching the five blocks in reset. A sixth member would need both a
            // larger size here and a new block there.
            m_field_size = 5;
            init_fields ();
            reset();
        }
        
        public void reset() {
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.skill_id = 0;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.strength_lvl = 0;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.passive_id = 0;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.need_lvl = 0;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.need_lvl_number = 0;

            }
            index++;

        }
        
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50400710>("Proto50400710",this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.skill_id;
            m_field_list[1].int32_value = this.strength_lvl;
            m_field_list[2].int32_value = this.passive_id;
            m_field_list[3].int32_value = this.need_lvl;
            m_field_list[4].int32_value = this.need_lvl_number;
               
            serialize_stream(stream);
        }
        
        /// <summary>
        /// Each value comes from the slot at its position. For example, a decoded slot 3 of 40
        /// gives need_lvl = 40, while need_lvl_number comes from slot 4.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;

            cur_field = m_field_list[0];
            this.skill_id = cur_field.int32_value;

            cur_field = m_field_list[1];
            this.strength_lvl = cur_field.int32_value;

            cur_field = m_field_list[2];
            this.passive_id = cur_field.int32_value;

            cur_field = m_field_list[3];
            this.need_lvl = cur_field.int32_value;

            cur_field = m_field_list[4];
            this.need_lvl_number = cur_field.int32_value;

        }

    }

    /// <summary>
    /// Mixes kinds: today_recharge in slot 0 (int32), the int list rewards_state in slot 1,
    /// show_icon in slot 2 (int32), and start_tick and end_tick in slots 3 and 4 (int64).
    /// </summary>
    public class Proto81401803:ProtoMessage, IDisposable , IObjectInPool{
        public int today_recharge; //字段: today_recharge
        //list: rewards_state
        //定义list, field_type="101", field_type_name = ""
        public List<int> rewards_state = new List<int>(); //字段: rewards_state
        public int show_icon; //字段: show_icon
        public long start_tick; //字段: start_tick
        public long end_tick; //字段: end_tick

        ////Builtin types(包括enum, string, bytes, int32, uint64, etc)
        public Proto81401803() {
            // Five slots, one per member. The list counts as one field however many ints it holds.
            m_field_size = 5;
            init_fields ();
            reset();
        }
        
        public void reset() {
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.today_recharge = 0;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                // Code 101 marks a list of ints carried as an object reference. The member list is
                // cleared first. Then the slot is either linked to rewards_state, when it is
                // empty, or the list it already holds is cleared.
                cur_field.field_type = 101;
                this.rewards_state.Clear();
                if (cur_field.object_value == null)
                {
                    cur_field.object_value = this.rewards_state;
                } else {
                    var olist = cur_field.object_value as IList;
                    olist.Clear();
                }
            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.show_icon = 0;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                // Code 2 goes with int64_value, which carries the long start_tick; end_tick below
                // uses the same pairing.
                cur_field.field_type = 2;
                cur_field.int64_value = 0L;
                this.start_tick = 0L;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 2;
                cur_field.int64_value = 0L;
                this.end_tick = 0L;

            }
            index++;

        }
        
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto81401803>("Proto81401803",this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.today_recharge;
            // The slot receives the rewards_state reference itself, so the slot and the member
            // share one list while it is written.
            m_field_list[1].object_value = this.rewards_state;
            m_field_list[2].int32_value = this.show_icon;
            m_field_list[3].int64_value = this.start_tick;
            m_field_list[4].int64_value = this.end_tick;
               
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;

            cur_field = m_field_list[0];
            this.today_recharge = cur_field.int32_value;

            cur_field = m_field_list[1];
			// rewards_state is replaced by whatever list the slot holds after the read. The slot
			// is set to null so the next reset links it to the member instead of clearing this
			// list. If the slot does not hold a List<int>, the as-cast makes rewards_state null.
			this.rewards_state = cur_field.object_value as List<int>;
			cur_field.object_value = null;

            cur_field = m_field_list[2];
            this.show_icon = cur_field.int32_value;

            cur_field = m_field_list[3];
            this.start_tick = cur_field.int64_value;

            cur_field = m_field_list[4];
            this.end_tick = cur_field.int64_value;

        }

    }

    /// <summary>
    /// A single int32 member, reward_index, in slot 0.
    /// </summary>
    public class Proto11401804:ProtoMessage, IDisposable , IObjectInPool{
        public int reward_index; //字段: reward_index

        ////Builtin types(包括enum, string, bytes, int32, uint64, etc)
        public Proto11401804() {
            m_field_size = 1;
            init_fields ();
            reset();
        }
        
        public void reset() {
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.reward_index = 0;

            }
            index++;

        }
        
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto11401804>("Proto11401804",this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.reward_index;
               
            serialize_stream(stream);
        }
        
        /// <summary>
        /// reward_index reads back as 0 whenever slot 0 keeps the zero written by reset.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;

            cur_field = m_field_list[0];
            this.reward_index = cur_field.int32_value;

        }

    }

    /// <summary>
    /// A single int32 member, scene_id, in slot 0. Proto10400930 further down has the same shape.
    /// </summary>
    public class Proto11400151:ProtoMessage, IDisposable , IObjectInPool{
        public int scene_id; //字段: scene_id

        ////Builtin types(包括enum, string, bytes, int32, uint64, etc)
        public Proto11400151() {
            m_field_size = 1;
            init_fields ();
            reset();
        }
        
        public void reset() {
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.scene_id = 0;

            }
            index++;

        }
        
        /// <summary>
        /// Because the class is IDisposable, an instance used in a using block is passed to
        /// recycle_instance when the block ends.
        /// </summary>
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto11400151>("Proto11400151",this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.scene_id;
               
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;

            cur_field = m_field_list[0];
            this.scene_id = cur_field.int32_value;

        }

    }

    /// <summary>
    /// A single int32 member, vip_type, in slot 0.
    /// </summary>
    public class Proto80400802:ProtoMessage, IDisposable , IObjectInPool{
        public int vip_type; //字段: vip_type

        ////Builtin types(包括enum, string, bytes, int32, uint64, etc)
        public Proto80400802() {
            m_field_size = 1;
            init_fields ();
            reset();
        }
        
        public void reset() {
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.vip_type = 0;

            }
            index++;

        }
        
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto80400802>("Proto80400802",this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.vip_type;
               
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;

            cur_field = m_field_list[0];
            this.vip_type = cur_field.int32_value;

        }

    }

    /// <summary>
    /// Six slots: light_lvl, light_degree and total_degree (int32) at 0 to 2, the int list prop_set
    /// at 3, next_flag (int32) at 4, and the int list next_set at 5. Both lists pass through their
    /// slots by reference.
    /// </summary>
    public class Proto51400355:ProtoMessage, IDisposable , IObjectInPool{
        public int light_lvl; //字段: light_lvl
        public int light_degree; //字段: light_degree
        public int total_degree; //字段: total_degree
        //list: prop_set
        //定义list, field_type="101", field_type_name = ""
        public List<int> prop_set = new List<int>(); //字段: prop_set
        public int next_flag; //字段: next_flag
        //list: next_set
        //定义list, field_type="101", field_type_name = ""
        public List<int> next_set = new List<int>(); //字段: next_set

        ////Builtin types(包括enum, string, bytes, int32, uint64, etc)
        public Proto51400355() {
            // Six slots, since each list takes one slot no matter how many ints it holds.
            m_field_size = 6;
            init_fields ();
            reset();
        }
        
        public void reset() {
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.light_lvl = 0;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.light_degree = 0;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.total_degree = 0;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                // prop_set is cleared before the slot check. Whether the slot gets linked to it or
                // keeps another list, both end up empty.
                cur_field.field_type = 101;
                this.prop_set.Clear();
                if (cur_field.object_value == null)
                {
                    cur_field.object_value = this.prop_set;
                } else {
                    var olist = cur_field.object_value as IList;
                    olist.Clear();
                }
            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.next_flag = 0;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                // next_set goes through the same steps at slot 5. The increments between blocks
                // are what keep the two lists from sharing a slot.
                cur_field.field_type = 101;
                this.next_set.Clear();
                if (cur_field.object_value == null)
                {
                    cur_field.object_value = this.next_set;
                } else {
                    var olist = cur_field.object_value as IList;
                    olist.Clear();
                }
            }
            index++;

        }
        
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto51400355>("Proto51400355",this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.light_lvl;
            m_field_list[1].int32_value = this.light_degree;
            m_field_list[2].int32_value = this.total_degree;
            // These indices must line up with the type codes reset stamped: code 101 at slots 3
            // and 5, and code 1 at the other four.
            m_field_list[3].object_value = this.prop_set;
            m_field_list[4].int32_value = this.next_flag;
            m_field_list[5].object_value = this.next_set;
               
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;

            cur_field = m_field_list[0];
            this.light_lvl = cur_field.int32_value;

            cur_field = m_field_list[1];
            this.light_degree = cur_field.int32_value;

            cur_field = m_field_list[2];
            this.total_degree = cur_field.int32_value;

            cur_field = m_field_list[3];
			// Each list member takes over the list its slot holds, and the slot is then nulled.
			// prop_set is handled this way here and next_set at slot 5.
			this.prop_set = cur_field.object_value as List<int>;
			cur_field.object_value = null;

            cur_field = m_field_list[4];
            this.next_flag = cur_field.int32_value;

            cur_field = m_field_list[5];
			this.next_set = cur_field.object_value as List<int>;
			cur_field.object_value = null;

        }

    }

    /// <summary>
    /// A single int32 member, upgrade_flag, in slot 0.
    /// </summary>
    public class Proto51400356:ProtoMessage, IDisposable , IObjectInPool{
        public int upgrade_flag; //字段: upgrade_flag

        ////Builtin types(包括enum, string, bytes, int32, uint64, etc)
        public Proto51400356() {
            m_field_size = 1;
            init_fields ();
            reset();
        }
        
        public void reset() {
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.upgrade_flag = 0;

            }
            index++;

        }
        
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto51400356>("Proto51400356",this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.upgrade_flag;
               
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream) {
            // A decoded 1 in slot 0 gives upgrade_flag = 1. A slot the read leaves alone keeps the
            // 0 from reset.
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;

            cur_field = m_field_list[0];
            this.upgrade_flag = cur_field.int32_value;

        }

    }

    /// <summary>
    /// A single int32 member, use_flag, in slot 0.
    /// </summary>
    public class Proto11400356:ProtoMessage, IDisposable , IObjectInPool{
        public int use_flag; //字段: use_flag

        ////Builtin types(包括enum, string, bytes, int32, uint64, etc)
        public Proto11400356() {
            m_field_size = 1;
            init_fields ();
            reset();
        }
        
        public void reset() {
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.use_flag = 0;

            }
            index++;

        }
        
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto11400356>("Proto11400356",this);
        }

        /// <summary>
        /// The int value is written as it is. No mapping to or from bool is applied here, unlike
        /// pop_up in Proto81401406.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.use_flag;
               
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;

            cur_field = m_field_list[0];
            this.use_flag = cur_field.int32_value;

        }

    }

    /// <summary>
    /// Four int32 members: cd, pet_hp, money and curr_pet_hp, in slots 0 to 3.
    /// </summary>
    public class Proto81401501:ProtoMessage, IDisposable , IObjectInPool{
        public int cd; //字段: cd
        public int pet_hp; //字段: pet_hp
        public int money; //字段: money
        public int curr_pet_hp; //字段: curr_pet_hp

        ////Builtin types(包括enum, string, bytes, int32, uint64, etc)
        public Proto81401501() {
            m_field_size = 4;
            init_fields ();
            reset();
        }
        
        public void reset() {
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.cd = 0;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.pet_hp = 0;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.money = 0;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.curr_pet_hp = 0;

            }
            index++;

        }
        
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto81401501>("Proto81401501",this);
        }

        /// <summary>
        /// With cd 10, pet_hp 500, money 20 and curr_pet_hp 300, slots 0 to 3 hold 10, 500, 20 and
        /// 300 before serialize_stream writes them.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.cd;
            m_field_list[1].int32_value = this.pet_hp;
            m_field_list[2].int32_value = this.money;
            m_field_list[3].int32_value = this.curr_pet_hp;
               
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;

            cur_field = m_field_list[0];
            this.cd = cur_field.int32_value;

            cur_field = m_field_list[1];
            this.pet_hp = cur_field.int32_value;

            cur_field = m_field_list[2];
            this.money = cur_field.int32_value;

            cur_field = m_field_list[3];
            this.curr_pet_hp = cur_field.int32_value;

        }

    }

    /// <summary>
    /// A single int32 member, light_flag, in slot 0.
    /// </summary>
    public class Proto80400359:ProtoMessage, IDisposable , IObjectInPool{
        public int light_flag; //字段: light_flag

        ////Builtin types(包括enum, string, bytes, int32, uint64, etc)
        public Proto80400359() {
            m_field_size = 1;
            init_fields ();
            reset();
        }
        
        public void reset() {
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.light_flag = 0;

            }
            index++;

        }
        
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto80400359>("Proto80400359",this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.light_flag;
               
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;

            cur_field = m_field_list[0];
            this.light_flag = cur_field.int32_value;

        }

    }

    /// <summary>
    /// One slot carrying a list of ProtoCBRankRecord messages. reset disposes held entries,
    /// Serialize lends the list to the slot, and Deserialize moves the decoded entries into
    /// rank_records.
    /// </summary>
    public class Proto51401506:ProtoMessage, IDisposable , IObjectInPool{
        //list: rank_records
        //定义list, field_type="108", field_type_name = "ProtoCBRankRecord"
		public List<ProtoCBRankRecord> rank_records = new List<ProtoCBRankRecord>();   //field_size=1


        ////composite types(包括複合类型自定义message类型)
        public Proto51401506() {
            m_field_size = 1;
            init_fields ();
            reset();
        }
        
        public void reset() {
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 108;
                cur_field.field_type_name = "ProtoCBRankRecord";
            }
            // Entries are disposed before Clear. A record that reaches rank_records through
            // Deserialize is therefore disposed by the next reset or Deserialize.
            if (rank_records != null && rank_records.Count > 0) {
                for (int i = 0;i < rank_records.Count; i++)
                {
                    rank_records[i].Dispose();
                }
            rank_records.Clear();
            }

            {
                ProtoField cur_field = m_field_list[index];
                if (cur_field.object_value == null)
                {
                    cur_field.object_value = rank_records;
                } else {
                    // If the slot already holds a list, for example rank_records placed there by
                    // Serialize, that list is only cleared. Its entries were already disposed
                    // through rank_records above.
                    var olist = cur_field.object_value as IList;
                    olist.Clear();
                }
            }
            index++;

        }
        
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto51401506>("Proto51401506",this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = this.rank_records;
               
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;
            IList ilist = null;

            cur_field = m_field_list[0];
            // The slot's list is detached and the slot nulled before copying, so the slot no
            // longer refers to the decoded list.
            ilist = cur_field.object_value as IList;
            cur_field.object_value = null;
            if (ilist != null)
            {
                for (int i = 0;i < ilist.Count; i++)
                {
                    // With two decoded records, rank_records ends with Count 2 and the source list
                    // with Count 0.
                    this.rank_records.Add(ilist[i] as ProtoCBRankRecord);
                }
                ilist.Clear();
            }

        }

    }

    /// <summary>
    /// A single int32 member, level, in slot 0.
    /// </summary>
    public class Proto11401452:ProtoMessage, IDisposable , IObjectInPool{
        public int level; //字段: level

        ////Builtin types(包括enum, string, bytes, int32, uint64, etc)
        public Proto11401452() {
            m_field_size = 1;
            init_fields ();
            reset();
        }
        
        public void reset() {
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.level = 0;

            }
            index++;

        }
        
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto11401452>("Proto11401452",this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.level;
               
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;

            cur_field = m_field_list[0];
            this.level = cur_field.int32_value;

        }

    }

    /// <summary>
    /// The same single level slot as Proto11401452. The two differ only in class name and in the
    /// key Dispose passes.
    /// </summary>
    public class Proto51401452:ProtoMessage, IDisposable , IObjectInPool{
        public int level; //字段: level

        ////Builtin types(包括enum, string, bytes, int32, uint64, etc)
        public Proto51401452() {
            m_field_size = 1;
            init_fields ();
            reset();
        }
        
        public void reset() {
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.level = 0;

            }
            index++;

        }
        
        /// <summary>
        /// Passes its own key, "Proto51401452", which is different from the one Proto11401452 uses,
        /// even though both carry one level.
        /// </summary>
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto51401452>("Proto51401452",this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.level;
               
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;

            cur_field = m_field_list[0];
            this.level = cur_field.int32_value;

        }

    }

    /// <summary>
    /// One slot carrying a list of ProtoLvlReward messages, following the same ownership steps as
    /// the other message lists.
    /// </summary>
    public class Proto51401451:ProtoMessage, IDisposable , IObjectInPool{
        //list: rewards_info
        //定义list, field_type="108", field_type_name = "ProtoLvlReward"
		public List<ProtoLvlReward> rewards_info = new List<ProtoLvlReward>();   //field_size=1


        ////composite types(包括複合类型自定义message类型)
        public Proto51401451() {
            m_field_size = 1;
            init_fields ();
            reset();
        }
        
        public void reset() {
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 108;
                cur_field.field_type_name = "ProtoLvlReward";
            }
            // Skipped when the list is null or empty. Otherwise every entry is disposed and the
            // list is emptied.
            if (rewards_info != null && rewards_info.Count > 0) {
                for (int i = 0;i < rewards_info.Count; i++)
                {
                    rewards_info[i].Dispose();
                }
            rewards_info.Clear();
            }

            {
                ProtoField cur_field = m_field_list[index];
                if (cur_field.object_value == null)
                {
                    cur_field.object_value = rewards_info;
                } else {
                    var olist = cur_field.object_value as IList;
                    olist.Clear();
                }
            }
            index++;

        }
        
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto51401451>("Proto51401451",this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = this.rewards_info;
               
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;
            IList ilist = null;

            cur_field = m_field_list[0];
            ilist = cur_field.object_value as IList;
            cur_field.object_value = null;
            if (ilist != null)
            {
                for (int i = 0;i < ilist.Count; i++)
                {
                    // An entry that is not a ProtoLvlReward is added as null by the as-cast. Code
                    // reading rewards_info then meets a null entry rather than an exception being
                    // thrown here.
                    this.rewards_info.Add(ilist[i] as ProtoLvlReward);
                }
                ilist.Clear();
            }

        }

    }

    /// <summary>
    /// Two int32 members, enable and awrds_num, in slots 0 and 1, and the bool pop_up in slot 2,
    /// carried through int32_value.
    /// </summary>
    public class Proto81401406:ProtoMessage, IDisposable , IObjectInPool{
        public int enable; //字段: enable
        public int awrds_num; //字段: awrds_num
        public bool pop_up; //字段: pop_up

        ////Builtin types(包括enum, string, bytes, int32, uint64, etc)
        public Proto81401406() {
            m_field_size = 3;
            init_fields ();
            reset();
        }
        
        public void reset() {
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.enable = 0;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.awrds_num = 0;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                // Type code 10 marks the bool slot, but the value still sits in int32_value,
                // zeroed here to match pop_up = false.
                cur_field.field_type = 10;
                cur_field.int32_value = 0;
                this.pop_up = false;

            }
            index++;

        }
        
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto81401406>("Proto81401406",this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.enable;
            m_field_list[1].int32_value = this.awrds_num;
            // true is written as 1 and false as 0.
            m_field_list[2].int32_value = this.pop_up ? 1 : 0;
               
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;

            cur_field = m_field_list[0];
            this.enable = cur_field.int32_value;

            cur_field = m_field_list[1];
            this.awrds_num = cur_field.int32_value;

            cur_field = m_field_list[2];
            // Any non-zero value reads as true, so a decoded 2 and a decoded 1 both give pop_up =
            // true. Only 0 gives false.
            this.pop_up = cur_field.int32_value != 0;

        }

    }

    /// <summary>
    /// One slot carrying a list of ProtoDailyRecord messages. records holds its entries from
    /// Deserialize until the next reset disposes them.
    /// </summary>
    public class Proto81401407:ProtoMessage, IDisposable , IObjectInPool{
        //list: records
        //定义list, field_type="108", field_type_name = "ProtoDailyRecord"
		public List<ProtoDailyRecord> records = new List<ProtoDailyRecord>();   //field_size=1


        ////composite types(包括複合类型自定义message类型)
        public Proto81401407() {
            m_field_size = 1;
            init_fields ();
            reset();
        }
        
        public void reset() {
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 108;
                cur_field.field_type_name = "ProtoDailyRecord";
            }
            // Disposing before Clear matters: clearing first would drop the references without
            // Dispose ever being called on them.
            if (records != null && records.Count > 0) {
                for (int i = 0;i < records.Count; i++)
                {
                    records[i].Dispose();
                }
            records.Clear();
            }

            {
                ProtoField cur_field = m_field_list[index];
                if (cur_field.object_value == null)
                {
                    cur_field.object_value = records;
                } else {
                    var olist = cur_field.object_value as IList;
                    olist.Clear();
                }
            }
            index++;

        }
        
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto81401407>("Proto81401407",this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = this.records;
               
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;
            IList ilist = null;

            cur_field = m_field_list[0];
            ilist = cur_field.object_value as IList;
            // Nulling the slot before copying means the next reset finds it empty and links it
            // back to records.
            cur_field.object_value = null;
            if (ilist != null)
            {
                for (int i = 0;i < ilist.Count; i++)
                {
                    this.records.Add(ilist[i] as ProtoDailyRecord);
                }
                ilist.Clear();
            }

        }

    }

    /// <summary>
    /// A single int32 member, id, in slot 0.
    /// </summary>
    public class Proto11401461:ProtoMessage, IDisposable , IObjectInPool{
        public int id; //字段: id

        ////Builtin types(包括enum, string, bytes, int32, uint64, etc)
        public Proto11401461() {
            m_field_size = 1;
            init_fields ();
            reset();
        }
        
        public void reset() {
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.id = 0;

            }
            index++;

        }
        
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto11401461>("Proto11401461",this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.id;
               
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;

            cur_field = m_field_list[0];
            this.id = cur_field.int32_value;

        }

    }

    /// <summary>
    /// Two int64 members, attackor_id and defender_id, in slots 0 and 1, both stamped with type
    /// code 2.
    /// </summary>
    public class Proto80400915:ProtoMessage, IDisposable , IObjectInPool{
        public long attackor_id; //字段: attackor_id
        public long defender_id; //字段: defender_id

        ////Builtin types(包括enum, string, bytes, int32, uint64, etc)
        public Proto80400915() {
            m_field_size = 2;
            init_fields ();
            reset();
        }
        
        public void reset() {
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 2;
                cur_field.int64_value = 0L;
                this.attackor_id = 0L;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 2;
                cur_field.int64_value = 0L;
                this.defender_id = 0L;

            }
            index++;

        }
        
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto80400915>("Proto80400915",this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            // Both values go through int64_value, which matches the code 2 that reset stamped on
            // these slots.
            m_field_list[0].int64_value = this.attackor_id;
            m_field_list[1].int64_value = this.defender_id;
               
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;

            cur_field = m_field_list[0];
            // The copy from int64_value to the member stays long, so a value such as 5000000000 is
            // not truncated at this step.
            this.attackor_id = cur_field.int64_value;

            cur_field = m_field_list[1];
            this.defender_id = cur_field.int64_value;

        }

    }

    /// <summary>
    /// A single int32 member, scene_id, in slot 0, with the same layout as Proto11400151.
    /// </summary>
    public class Proto10400930:ProtoMessage, IDisposable , IObjectInPool{
        public int scene_id; //字段: scene_id

        ////Builtin types(包括enum, string, bytes, int32, uint64, etc)
        public Proto10400930() {
            m_field_size = 1;
            init_fields ();
            reset();
        }
        
        public void reset() {
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.scene_id = 0;

            }
            index++;

        }
        
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto10400930>("Proto10400930",this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.scene_id;
               
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;

            cur_field = m_field_list[0];
            this.scene_id = cur_field.int32_value;

        }

    }

    /// <summary>
    /// Two int32 members: stage in slot 0 and script_sort in slot 1.
    /// </summary>
    public class Proto50400932:ProtoMessage, IDisposable , IObjectInPool{
        public int stage; //字段: stage
        public int script_sort; //字段: script_sort

        ////Builtin types(包括enum, string, bytes, int32, uint64, etc)
        public Proto50400932() {
            m_field_size = 2;
            init_fields ();
            reset();
        }
        
        public void reset() {
            var index = 0;
            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.stage = 0;

            }
            index++;

            {
                ProtoField cur_field = m_field_list[index];
                cur_field.field_type = 1;
                cur_field.int32_value = 0;
                this.script_sort = 0;

            }
            index++;

        }
        
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50400932>("Proto50400932",this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = this.stage;
            m_field_list[1].int32_value = this.script_sort;
               
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream) {
            // reset runs before the read so an instance used before starts from zeros. stage and
            // script_sort are then read from slots 0 and 1.
            this.reset();
            unserialize_stream(stream);
            ProtoField cur_field = null;

            cur_field = m_field_list[0];
            this.stage = cur_field.int32_value;

            cur_field = m_field_list[1];
            this.script_sort = cur_field.int32_value;

        }

    }
}
