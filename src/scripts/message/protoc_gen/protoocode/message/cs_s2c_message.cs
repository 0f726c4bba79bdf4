/*
 * Defines message classes that each map a few public fields onto numbered slots in the
 * m_field_list they inherit from ProtoMessage. Each constructor sets the slot count, calls
 * init_fields and then reset, which stamps every slot with a type code and zeroes both slot and
 * public field. The type codes are 1 for int32_value, 2 for int64_value, 7 for string_value, 8 for
 * a single nested object and 108 for a list whose element type is named in field_type_name.
 * Serialize copies the public fields into their slots before serialize_stream, and Deserialize
 * runs reset, unserialize_stream and then copies the slots back out. Dispose does not free
 * anything; it hands the instance back to ProtoFactory under its own class name so it can be
 * reused.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// Carries one 64-bit value in slot 0 with type code 2 and one string in slot 1 with type code
	/// 7.
	/// </summary>
	public class Proto80401102 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Held apart from m_field_list; only Serialize and Deserialize move it into or out of slot
		/// 0, so setting it alone changes nothing in the slot.
		/// </summary>
		public long killer_id;
		/// <summary>
		/// Starts as an empty string rather than null, and reset puts it back to empty, so code
		/// that reads it never sees null from this class.
		/// </summary>
		public string killer_name = "";
		/// <summary>
		/// The order matters: reset indexes m_field_list, so it has to run after init_fields, and
		/// m_field_size is set first so it is in place before init_fields is called.
		/// </summary>
		public Proto80401102()
		{
			// Two slots are used, indexes 0 and 1, by reset, Serialize and Deserialize; this count
			// has to keep pace with them.
			m_field_size = 2;
			init_fields();
			reset();
		}
		/// <summary>
		/// Restores the zero state and is called both by the constructor and at the start of
		/// Deserialize, so an instance taken back from the factory carries nothing over from its
		/// last use.
		/// </summary>
		public void reset()
		{
			ProtoField field = m_field_list[0];
			// The type code must agree with the value member that is written; here code 2 is
			// paired with int64_value, as in every other int64 slot in these classes.
			field.field_type = 2;
			field.int64_value = 0;
			killer_id = 0;

			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = "";
			killer_name = "";

		}

		/// <summary>
		/// Passes its own class name as the key, so a copied class must change this string as well;
		/// the instance is not reset here, and that is left to the next reset or Deserialize.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80401102", this);
		}

		/// <summary>
		/// Values are copied at call time, so changes to killer_id or killer_name made after this
		/// call are not in the written output.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = killer_id;
			m_field_list[1].string_value = killer_name;
			serialize_stream(stream);
		}

		/// <summary>
		/// The reset must come before unserialize_stream so the slots start from zero and empty
		/// values before the stream is read into them.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			// Slot indexes here must match those in Serialize; reading slot 1 into killer_id would
			// swap the two values on a round trip.
			field = m_field_list[0];
			killer_id = field.int64_value;

			field = m_field_list[1];
			killer_name = field.string_value;
		}

	}

	/// <summary>
	/// Same layout as Proto80401102: an int64 in slot 0 and a string in slot 1, under different
	/// field names.
	/// </summary>
	public class Proto80401103 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long bekilled_id;
		/// <summary>
		/// Initialised to an empty string, and reset restores it, so it is not null after
		/// construction or after reading.
		/// </summary>
		public string bekilled_name = "";
		public Proto80401103()
		{
			m_field_size = 2;
			init_fields();
			// Runs after init_fields because it writes into m_field_list[0] and [1].
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			bekilled_id = 0;

			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = "";
			bekilled_name = "";

		}

		/// <summary>
		/// Uses the string "Proto80401103" as the pool key, matching this class name.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80401103", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = bekilled_id;
			m_field_list[1].string_value = bekilled_name;
			serialize_stream(stream);
		}

		/// <summary>
		/// Reset first, then read, then copy slot 0 and slot 1 out in the same order Serialize
		/// filled them.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			bekilled_id = field.int64_value;

			field = m_field_list[1];
			bekilled_name = field.string_value;
		}

	}

	/// <summary>
	/// A single int32 slot with type code 1.
	/// </summary>
	public class Proto80401302 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int left_sec;
		public Proto80401302()
		{
			// One slot only; index 0 is the only position used by reset, Serialize and
			// Deserialize.
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			left_sec = 0;

		}

		/// <summary>
		/// Returns this instance to the factory under "Proto80401302".
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80401302", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = left_sec;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			left_sec = field.int32_value;
		}

	}

	/// <summary>
	/// A single int32 slot with type code 1, laid out like Proto80401302.
	/// </summary>
	public class Proto80401303 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int floor;
		public Proto80401303()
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
			floor = 0;

		}

		/// <summary>
		/// Pool key is the class name string "Proto80401303".
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80401303", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = floor;
			serialize_stream(stream);
		}

		/// <summary>
		/// The value becomes 0 after reset and then takes whatever int32_value the stream leaves in
		/// slot 0.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			floor = field.int32_value;
		}

	}

	/// <summary>
	/// Eleven int32 values, each in the slot matching its place in the field declarations, slot 0
	/// for cur_floor through slot 10 for left_tick.
	/// </summary>
	public class Proto50401302 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int cur_floor;
		public int my_rank;
		public int my_exploit;
		public int total_kill;
		public int cur_kill_player;
		public int floor_kill_player;
		public int cur_bekill_amount;
		public int bekill_amount;
		public int per_sec;
		public int per_exploit;
		public int left_tick;
		public Proto50401302()
		{
			// Eleven slots means indexes 0 through 10; adding a twelfth field needs 12 here plus a
			// new block at index 11 in reset, Serialize and Deserialize.
			m_field_size = 11;
			init_fields();
			reset();
		}
		/// <summary>
		/// Every slot gets type code 1 and a zero int32_value, and each matching public field is
		/// set to 0 alongside it.
		/// </summary>
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			cur_floor = 0;

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			my_rank = 0;

			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			my_exploit = 0;

			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			total_kill = 0;

			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			cur_kill_player = 0;

			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			floor_kill_player = 0;

			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			cur_bekill_amount = 0;

			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			bekill_amount = 0;

			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			per_sec = 0;

			field = m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			per_exploit = 0;

			field = m_field_list[10];
			field.field_type = 1;
			field.int32_value = 0;
			left_tick = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50401302", this);
		}

		/// <summary>
		/// For example, with my_rank = 5 and left_tick = 30, slot 1 gets 5 and slot 10 gets 30;
		/// Deserialize reads the same indexes back, so the two lists must stay in step line for
		/// line.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = cur_floor;
			m_field_list[1].int32_value = my_rank;
			m_field_list[2].int32_value = my_exploit;
			m_field_list[3].int32_value = total_kill;
			m_field_list[4].int32_value = cur_kill_player;
			m_field_list[5].int32_value = floor_kill_player;
			m_field_list[6].int32_value = cur_bekill_amount;
			m_field_list[7].int32_value = bekill_amount;
			m_field_list[8].int32_value = per_sec;
			m_field_list[9].int32_value = per_exploit;
			m_field_list[10].int32_value = left_tick;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Without this reset a reused instance would keep old slot values, though
			// unserialize_stream then writes its own values into them.
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			cur_floor = field.int32_value;

			field = m_field_list[1];
			my_rank = field.int32_value;

			field = m_field_list[2];
			my_exploit = field.int32_value;

			field = m_field_list[3];
			total_kill = field.int32_value;

			field = m_field_list[4];
			cur_kill_player = field.int32_value;

			field = m_field_list[5];
			floor_kill_player = field.int32_value;

			field = m_field_list[6];
			cur_bekill_amount = field.int32_value;

			field = m_field_list[7];
			bekill_amount = field.int32_value;

			field = m_field_list[8];
			per_sec = field.int32_value;

			field = m_field_list[9];
			per_exploit = field.int32_value;

			field = m_field_list[10];
			left_tick = field.int32_value;
		}
	}

	/// <summary>
	/// A single int32 slot with type code 1.
	/// </summary>
	public class Proto10401303 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int is_fresh;
		public Proto10401303()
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
			is_fresh = 0;

		}

		/// <summary>
		/// Pool key "Proto10401303" matches the class name.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10401303", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = is_fresh;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			is_fresh = field.int32_value;
		}
	}

	/// <summary>
	/// Holds an int32 in slot 0 and a list of ProtoPeakWarRank in slot 1 that uses list type code
	/// 108.
	/// </summary>
	public class Proto50401303 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int my_rank;
		/// <summary>
		/// The field initializer runs before the constructor body, so the list already exists and
		/// is empty when the constructor's reset binds it to slot 1.
		/// </summary>
		public List<ProtoPeakWarRank> peak_war_list = new List<ProtoPeakWarRank>();
		public Proto50401303()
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
			my_rank = 0;

			field = m_field_list[1];
			// Code 108 marks a list slot, and field_type_name gives the element type name, set
			// again on every reset.
			field.field_type = 108;
			field.field_type_name = "ProtoPeakWarRank";
			// Each element is disposed before the list is cleared, so entries from the last use go
			// back through their own Dispose; an empty or null list skips the loop.
			if (peak_war_list != null && peak_war_list.Count > 0)
			{
				for (int i = 0; i < peak_war_list.Count; i++)
				{
					peak_war_list[i].Dispose();
				}
				peak_war_list.Clear();
			}
			// The slot gets the member list only when it holds nothing; otherwise whatever list it
			// holds is cleared in place.
			if (field.object_value == null)
				field.object_value = peak_war_list;
			else
				(field.object_value as IList).Clear();

		}

		/// <summary>
		/// Returns the whole message to the factory; its list entries are disposed only by the next
		/// reset.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50401303", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = my_rank;
			// Attached again on each call because Deserialize sets the slot to null, and
			// serialize_stream reads from the slot.
			m_field_list[1].object_value = peak_war_list;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			IList tmp_rep_lst = null;

			field = m_field_list[0];
			my_rank = field.int32_value;

			field = m_field_list[1];
			// The slot's list is taken, the slot is set to null, and its entries are moved into
			// peak_war_list; for example a slot list of 3 ranks leaves peak_war_list with 3
			// entries, the slot list empty and the slot null.
			tmp_rep_lst = field.object_value as IList;
			field.object_value = null;
			// If the slot holds no IList, peak_war_list stays empty as reset left it.
			if (tmp_rep_lst != null)
			{
				for (int i = 0; i < tmp_rep_lst.Count; i++) 
				{
					// The as cast gives null for an entry of another type, and that null is still
					// added.
					peak_war_list.Add(tmp_rep_lst[i] as ProtoPeakWarRank);
				}
				// Clearing the source list leaves the moved entries referenced only by
				// peak_war_list.
				tmp_rep_lst.Clear();
			}
		}
	}

	/// <summary>
	/// An int32 in slot 0 and a list of ProtoLTItem in slot 1, handled the same way as
	/// Proto50401303.
	/// </summary>
	public class Proto80400370 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int finish_flag;
		public List<ProtoLTItem> task_set = new List<ProtoLTItem>();
		public Proto80400370()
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
			finish_flag = 0;

			field = m_field_list[1];
			field.field_type = 108;
			field.field_type_name = "ProtoLTItem";
			// Old entries are disposed before the list is cleared, so a reused message does not
			// keep them.
			if (task_set != null && task_set.Count > 0)
			{
				for (int i = 0; i < task_set.Count; i++)
				{
					task_set[i].Dispose();
				}
				task_set.Clear();
			}
			// Since Deserialize nulls the slot, this branch binds task_set to the slot again on
			// the next reset.
			if (field.object_value == null)
				field.object_value = task_set;
			else
				(field.object_value as IList).Clear();

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80400370", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = finish_flag;
			// The slot has to point at task_set again before writing, since reading leaves it
			// null.
			m_field_list[1].object_value = task_set;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			IList tmp_rep_lst = null;

			field = m_field_list[0];
			finish_flag = field.int32_value;

			field = m_field_list[1];
			// Entries move from the slot's list into task_set, which reset has emptied, and the
			// slot is detached.
			tmp_rep_lst = field.object_value as IList;
			field.object_value = null;
			if (tmp_rep_lst != null)
			{
				for (int i = 0; i < tmp_rep_lst.Count; i++) 
				{
					task_set.Add(tmp_rep_lst[i] as ProtoLTItem);
				}
				tmp_rep_lst.Clear();
			}
		}
	}

	/// <summary>
	/// An int32 in slot 0 and a list of ProtoItem in slot 1.
	/// </summary>
	public class Proto80400371 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int task_id;
		public List<ProtoItem> item_set = new List<ProtoItem>();
		public Proto80400371()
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
			task_id = 0;

			field = m_field_list[1];
			field.field_type = 108;
			field.field_type_name = "ProtoItem";
			// Entries left from the previous use are disposed and removed before the message is
			// filled again.
			if (item_set != null && item_set.Count > 0)
			{
				for (int i = 0; i < item_set.Count; i++)
				{
					item_set[i].Dispose();
				}
				item_set.Clear();
			}
			// Binds item_set to the slot when the slot is empty, as it is after construction
			// begins or after a Deserialize.
			if (field.object_value == null)
				field.object_value = item_set;
			else
				(field.object_value as IList).Clear();

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80400371", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = task_id;
			m_field_list[1].object_value = item_set;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			IList tmp_rep_lst = null;

			field = m_field_list[0];
			task_id = field.int32_value;

			field = m_field_list[1];
			// Takes the slot's list and leaves the slot null; Serialize puts item_set back in the
			// slot later.
			tmp_rep_lst = field.object_value as IList;
			field.object_value = null;
			if (tmp_rep_lst != null)
			{
				for (int i = 0; i < tmp_rep_lst.Count; i++) 
				{
					item_set.Add(tmp_rep_lst[i] as ProtoItem);
				}
				tmp_rep_lst.Clear();
			}
		}
	}

    /// <summary>
    /// Two int32 slots, act_index at 0 and first_type at 1.
    /// </summary>
    public class Proto11400007 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int act_index;
        public int first_type;
		public Proto11400007()
		{
			// The count of two covers index 1, which reset, Serialize and Deserialize all use.
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			act_index = 0;
                        
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            first_type = 0;
		}

		public void Dispose()
		{
			// Pool key "Proto11400007" matches the class name.
			ProtoFactory.Instance().recycle_instance("Proto11400007", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = act_index;
            m_field_list[1].int32_value = first_type;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			act_index = field.int32_value;
            field = m_field_list[1];
            first_type = field.int32_value;
		}
	}

    /// <summary>
    /// A single nested PActTypeItem in slot 0 with type code 8, not a list.
    /// </summary>
    public class Proto51400007 : ProtoMessage, IDisposable, IObjectInPool
	{
        /// <summary>
        /// Created through the factory by type name; the as cast leaves it null if the factory
        /// gives back another type, and reset then creates one again.
        /// </summary>
        public PActTypeItem act_detail = ProtoFactory.Instance().create_instance("PActTypeItem") as PActTypeItem;
		public Proto51400007()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			// Code 8 marks a single object slot, and field_type_name names its type.
			field.field_type = 8;
            field.field_type_name = "PActTypeItem";
            // An existing object is reset and reused; a null one, as after a failed cast in
            // Deserialize, is replaced by a new instance from the factory.
            if (act_detail != null)
            {
                act_detail.reset();
            }
            else
            {
                act_detail = ProtoFactory.Instance().create_instance("PActTypeItem") as PActTypeItem;
            }

            // After reset the slot always points at act_detail, unless the factory gave a null.
            field.object_value = act_detail;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51400007", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Reattached because Deserialize nulls the slot after taking its object.
			m_field_list[0].object_value = act_detail;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
            // The current act_detail is disposed before it is replaced by the object the slot
            // holds, so only one instance stays in this message.
            if (act_detail != null)
            {
                act_detail.Dispose();
            }
            // If the slot holds no PActTypeItem, act_detail becomes null here and stays so until
            // the next reset creates one.
            act_detail = field.object_value as PActTypeItem;
            // Nulling the slot leaves act_detail as the only reference this message keeps to the
            // new object.
            field.object_value = null;
		}
	}

    /// <summary>
    /// Three int32 slots: act_index, reward_index and reward_num at indexes 0, 1 and 2.
    /// </summary>
    public class Proto11400008 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int act_index;
		public int reward_index;
        public int reward_num;
		public Proto11400008()
		{
			// Three slots, indexes 0 to 2, matching the three blocks in reset.
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			act_index = 0;

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			reward_index = 0;

			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			reward_num = 0;

		}

		public void Dispose()
		{
			// Pool key "Proto11400008" matches the class name.
			ProtoFactory.Instance().recycle_instance("Proto11400008", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = act_index;
			m_field_list[1].int32_value = reward_index;
			m_field_list[2].int32_value = reward_num;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			act_index = field.int32_value;

			field = m_field_list[1];
			reward_index = field.int32_value;

			field = m_field_list[2];
			reward_num = field.int32_value;
		}
	}


    /// <summary>
    /// An int32 in slot 0 and a list of ProtoPairObj in slot 1.
    /// </summary>
    public class Proto51400008 : ProtoMessage, IDisposable, IObjectInPool
	{
        public int act_index;
        public List<ProtoPairObj> reward_info = new List<ProtoPairObj>();
		public Proto51400008()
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
			act_index = 0;

			field = m_field_list[1];
			field.field_type = 108;
            field.field_type_name = "ProtoPairObj";
			// Disposes each old ProtoPairObj before clearing, so reuse starts with an empty list.
			if (reward_info != null && reward_info.Count > 0)
			{
				for (int i = 0; i < reward_info.Count; i++)
				{
                    reward_info[i].Dispose();
				}
                reward_info.Clear();
			}
			// Binds reward_info to the slot if the slot is empty, else clears the list the slot
			// holds.
			if (field.object_value == null)
				field.object_value = reward_info;
			else
				(field.object_value as IList).Clear();

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51400008", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = act_index;
            // The list must be placed in the slot again before writing, since Deserialize leaves
            // it null.
            m_field_list[1].object_value = reward_info;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			IList tmp_rep_lst = null;

			field = m_field_list[0];
			act_index = field.int32_value;

			field = m_field_list[1];
			// Moves the read entries into reward_info and detaches the slot; a missing list leaves
			// reward_info empty.
			tmp_rep_lst = field.object_value as IList;
			field.object_value = null;
			if (tmp_rep_lst != null)
			{
				for (int i = 0; i < tmp_rep_lst.Count; i++) 
				{
					reward_info.Add(tmp_rep_lst[i] as ProtoPairObj);
				}
				tmp_rep_lst.Clear();
			}
		}
	}

	/// <summary>
	/// Three int32 slots: state at 0, effect at 1 and index at 2.
	/// </summary>
	public class Proto80400372 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int state;
		public int effect;
        public int index;
		public Proto80400372()
		{
			// Count 3 covers index 2, which the third block in each method uses.
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			state = 0;

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			effect = 0;

            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            index = 0;

		}

		public void Dispose()
		{
			// Pool key "Proto80400372" matches the class name.
			ProtoFactory.Instance().recycle_instance("Proto80400372", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = state;
			m_field_list[1].int32_value = effect;
            m_field_list[2].int32_value = index;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			state = field.int32_value;

			field = m_field_list[1];
			effect = field.int32_value;

            field = m_field_list[2];
            index = field.int32_value;
		}
	}

	/// <summary>
	/// A single int32 slot with type code 1.
	/// </summary>
	public class Proto80400115 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int space_id;
		public Proto80400115()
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
			space_id = 0;

		}

		public void Dispose()
		{
			// Pool key "Proto80400115" matches the class name.
			ProtoFactory.Instance().recycle_instance("Proto80400115", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = space_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			space_id = field.int32_value;
		}

	}
	/// <summary>
	/// A single int32 slot with type code 1.
	/// </summary>
	public class Proto10100633 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int page_index;
		public Proto10100633()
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
			page_index = 0;

		}

		public void Dispose()
		{
			// Pool key "Proto10100633" matches the class name.
			ProtoFactory.Instance().recycle_instance("Proto10100633", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = page_index;
			serialize_stream(stream);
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
	/// Two int32 values in slots 0 and 1 and a ProtoLeagueItem list in slot 2.
	/// </summary>
	public class Proto50100633 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int page_index;
		public int total_page;
		public List<ProtoLeagueItem> league_set = new List<ProtoLeagueItem>();
		public Proto50100633()
		{
			// Three slots; the list sits last at index 2, after the two int32 slots.
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			page_index = 0;

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			total_page = 0;

			field = m_field_list[2];
			field.field_type = 108;
			field.field_type_name = "ProtoLeagueItem";
			// Old ProtoLeagueItem entries are disposed and removed before reuse.
			if (league_set != null && league_set.Count > 0)
			{
				for (int i = 0; i < league_set.Count; i++)
				{
					league_set[i].Dispose();
				}
				league_set.Clear();
			}
			// Attaches league_set to slot 2 when that slot is empty.
			if (field.object_value == null)
				field.object_value = league_set;
			else
				(field.object_value as IList).Clear();

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50100633", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = page_index;
			m_field_list[1].int32_value = total_page;
			// Slot 2 gets league_set again because reading leaves it null.
			m_field_list[2].object_value = league_set;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			IList tmp_rep_lst = null;

			field = m_field_list[0];
			page_index = field.int32_value;

			field = m_field_list[1];
			total_page = field.int32_value;

			field = m_field_list[2];
			// For example, a slot list of 4 items leaves league_set with 4 entries and slot 2
			// null, while page_index and total_page come from slots 0 and 1.
			tmp_rep_lst = field.object_value as IList;
			field.object_value = null;
			if (tmp_rep_lst != null)
			{
				for (int i = 0; i < tmp_rep_lst.Count; i++) 
				{
					league_set.Add(tmp_rep_lst[i] as ProtoLeagueItem);
				}
				tmp_rep_lst.Clear();
			}

		}

	}

	/// <summary>
	/// A single int64 slot with type code 2.
	/// </summary>
	public class Proto10400324 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long league_id;
		public Proto10400324()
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
			league_id = 0;

		}

		public void Dispose()
		{
			// Pool key "Proto10400324" matches the class name.
			ProtoFactory.Instance().recycle_instance("Proto10400324", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = league_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			league_id = field.int64_value;
		}

	}
    /// <summary>
    /// A single int64 slot with type code 2, laid out like Proto10400324.
    /// </summary>
    public class Proto10100648 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long role_id;
		public Proto10100648()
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
			// Pool key "Proto10100648" matches the class name.
			ProtoFactory.Instance().recycle_instance("Proto10100648", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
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
	/// A single int32 slot with type code 1.
	/// </summary>
	public class Proto50100648 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int same_flag;
		public Proto50100648()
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
			same_flag = 0;

		}

		public void Dispose()
		{
			// Pool key "Proto50100648" matches the class name.
			ProtoFactory.Instance().recycle_instance("Proto50100648", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = same_flag;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			same_flag = field.int32_value;
		}
	}

    /// <summary>
    /// Two int32 slots, buy_type at 0 and activity_id at 1.
    /// </summary>
    public class Proto11402103 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int buy_type;
        public int activity_id;
        public Proto11402103()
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
            buy_type = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            activity_id = 0;

        }

        public void Dispose()
        {
            // Pool key "Proto11402103" matches the class name.
            ProtoFactory.Instance().recycle_instance("Proto11402103", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = buy_type;
            m_field_list[1].int32_value = activity_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            buy_type = field.int32_value;

            field = m_field_list[1];
            activity_id = field.int32_value;
        }
    }



	/// <summary>
	/// A single int32 slot with type code 1.
	/// </summary>
	public class Proto10401522 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int type;
		public Proto10401522()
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
			type = 0;

		}

		public void Dispose()
		{
			// Pool key "Proto10401522" matches the class name.
			ProtoFactory.Instance().recycle_instance("Proto10401522", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = type;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			type = field.int32_value;
		}
	}

	/// <summary>
	/// A single int64 slot with type code 2.
	/// </summary>
	public class Proto50401522 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long ai_id;
		public Proto50401522()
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
			ai_id = 0;

		}

		public void Dispose()
		{
			// Pool key "Proto50401522" matches the class name.
			ProtoFactory.Instance().recycle_instance("Proto50401522", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = ai_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			ai_id = field.int64_value;
		}

	}
	/// <summary>
	/// A single int32 slot with type code 1.
	/// </summary>
	public class Proto50401523 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int left_times;
		public Proto50401523()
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
			left_times = 0;

		}

		public void Dispose()
		{
			// Pool key "Proto50401523" matches the class name.
			ProtoFactory.Instance().recycle_instance("Proto50401523", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = left_times;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			left_times = field.int32_value;
		}

	}

	/// <summary>
	/// Two int32 slots, cur_progress at 0 and left_time at 1.
	/// </summary>
	public class Proto80400373 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int cur_progress;
		public int left_time;
		public Proto80400373()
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
			cur_progress = 0;

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			left_time = 0;

		}

		public void Dispose()
		{
			// Pool key "Proto80400373" matches the class name.
			ProtoFactory.Instance().recycle_instance("Proto80400373", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = cur_progress;
			m_field_list[1].int32_value = left_time;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			cur_progress = field.int32_value;

			field = m_field_list[1];
			left_time = field.int32_value;
		}

	}


    /// <summary>
    /// Two int32 slots, draw_times at 0 and activity_id at 1, laid out like Proto11402103.
    /// </summary>
    public class Proto11402104 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int draw_times;
        public int activity_id;
        public Proto11402104()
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
            draw_times = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            activity_id = 0;
        }

        public void Dispose()
        {
            // Pool key "Proto11402104" matches the class name.
            ProtoFactory.Instance().recycle_instance("Proto11402104", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = draw_times;
            m_field_list[1].int32_value = activity_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset first so both slots start at zero before unserialize_stream writes them.
            reset();
            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            draw_times = field.int32_value;

            field = m_field_list[1];
            activity_id = field.int32_value;
        }
    }
}
