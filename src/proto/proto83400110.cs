/*
 * Defines message classes that each keep their public fields in step with an indexed list of
 * ProtoField slots inherited from ProtoMessage. The constructor sets m_field_size, calls
 * init_fields and then reset. reset writes a type code and a zero, empty string or empty list into
 * every slot and into the matching field. Serialize copies the fields into their slots by index
 * and then calls serialize_stream; Deserialize calls reset, then unserialize_stream, then copies
 * each slot back out. A field's slot index must agree across reset, Serialize and Deserialize, and
 * Dispose hands the instance to ProtoFactory's recycle_instance under its class name.
 */
using System;
using System.Collections.Generic;
using System.Collections; // for IList

namespace Proto
{
	/// <summary>
	/// Carries one slot, a list of ProtoPairObj held in attr_list. The slot and the list are linked
	/// by reference, not copied element by element.
	/// </summary>
	public class Proto81400601 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Elements are treated as owned by this message: reset calls Dispose on each of them
		/// before clearing the list.
		/// </summary>
		public List<ProtoPairObj> attr_list  = new List<ProtoPairObj>();

		/// <summary>
		/// m_field_size is assigned before init_fields runs. reset then reads m_field_list[0], so
		/// the slot list must already hold that entry when reset is called.
		/// </summary>
		public Proto81400601()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		/// <summary>
		/// Returns the message to its empty state. Deserialize calls this first, so values from an
		/// earlier read do not carry over.
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoPairObj";
			// Each element is disposed before the list is emptied. With a null or empty list the
			// loop is skipped.
			if (attr_list != null && attr_list.Count > 0)
			{
				int i = 0;
				for (i = 0; i < attr_list.Count; ++i)
				{
					attr_list[i].Dispose();
				}
				attr_list.Clear();
			}
			// A null slot, as left by Deserialize, is relinked to attr_list. Otherwise the list
			// the slot already holds is cleared in place; after construction or Serialize that
			// list is attr_list itself.
			if (field.object_value == null)
			{
				field.object_value = attr_list;
			}
			else
			{
				System.Collections.IList temp_list = field.object_value as System.Collections.IList;
				temp_list.Clear();
			}
		}

		/// <summary>
		/// Frees nothing itself. It passes this instance to the factory's recycle_instance, giving
		/// the class name as a string next to the generic type.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto81400601>("Proto81400601", this);
		}

		/// <summary>
		/// Only the slot reference is refreshed here. The elements written are whatever attr_list
		/// holds when serialize_stream runs.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = attr_list;
			serialize_stream(stream);
		}

		/// <summary>
		/// Order matters: reset clears attr_list and its slot, unserialize_stream fills the slot,
		/// and the slot's elements are then moved into attr_list.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList field_value = null;
			field = m_field_list[0];
			field_value = field.object_value as System.Collections.IList;
			// Nulling the slot detaches it from the parsed list. The next reset then relinks the
			// slot to attr_list instead of clearing that parsed list.
			field.object_value = null;
			if (field_value != null)
			{
				for (int i = 0; i < field_value.Count; ++i)
				{
					// The as cast stores null for any element that is not a ProtoPairObj rather
					// than throwing. A parsed list of three items always adds three entries here.
					attr_list.Add(field_value[i] as ProtoPairObj);
				}
				// After copying, the parsed list is emptied, so it no longer refers to the
				// elements that attr_list now holds and that reset will later dispose.
				field_value.Clear();
			}
		}
	}

	/// <summary>
	/// Five int32 values held in slots 0 to 4, in the order left_time, anima_value, practice_lvl,
	/// add_rate, dragon_lvl.
	/// </summary>
	public class Proto51400351 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int left_time;
		public int anima_value;
		public int practice_lvl;
		public int add_rate;
		public int dragon_lvl;

		/// <summary>
		/// Five slots are needed because reset reads up to m_field_list[4].
		/// </summary>
		public Proto51400351()
		{
			m_field_size = 5;
			init_fields();
			reset();
		}

		/// <summary>
		/// Each slot gets type code 1 and a zero int32_value, and its field is zeroed, so a new or
		/// reset message reads as all zeros.
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			left_time = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			anima_value = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			practice_lvl = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			add_rate = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			dragon_lvl = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400351>("Proto51400351", this);
		}

		/// <summary>
		/// Fields are copied into the slots just before serialize_stream. A field changed after
		/// this call does not affect what was written.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = left_time;
			m_field_list[1].int32_value = anima_value;
			m_field_list[2].int32_value = practice_lvl;
			m_field_list[3].int32_value = add_rate;
			m_field_list[4].int32_value = dragon_lvl;
			serialize_stream(stream);
		}

		/// <summary>
		/// reset runs first, so any slot that unserialize_stream does not set reads back as 0
		/// instead of a value from an earlier message.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			left_time = field.int32_value;
			field = m_field_list[1];
			anima_value = field.int32_value;
			field = m_field_list[2];
			practice_lvl = field.int32_value;
			field = m_field_list[3];
			add_rate = field.int32_value;
			field = m_field_list[4];
			dragon_lvl = field.int32_value;
		}
	}

	/// <summary>
	/// Three int32 slots: upgrade_flag at 0, add_rate at 1, dragon_lvl at 2. The layout follows the
	/// same pattern as Proto51400351 with fewer slots.
	/// </summary>
	public class Proto51400353 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int upgrade_flag;
		public int add_rate;
		public int dragon_lvl;

		public Proto51400353()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			upgrade_flag = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			add_rate = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			dragon_lvl = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400353>("Proto51400353", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = upgrade_flag;
			m_field_list[1].int32_value = add_rate;
			m_field_list[2].int32_value = dragon_lvl;
			serialize_stream(stream);
		}

		/// <summary>
		/// Reads back in the same slot order that Serialize writes. Swapping two indices here would
		/// silently exchange the two values.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			upgrade_flag = field.int32_value;
			field = m_field_list[1];
			add_rate = field.int32_value;
			field = m_field_list[2];
			dragon_lvl = field.int32_value;
		}
	}

	/// <summary>
	/// Seventeen slots of three kinds: int64 at indices 0, 10, 11, 14 and 15 (type code 2), strings
	/// at 12 and 16 (type code 7), and int32 everywhere else (type code 1).
	/// </summary>
	public class Proto80400111 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long ai_id;
		public int ai_sort;
		public int speed;
		public int toward;
		public int ai_blood;
		public int fight_state;
		public int scene_id;
		public int pixel_x;
		public int pixel_y;
		public int max_blood;
		public long born_tick;
		public long miss_tick;
		/// <summary>
		/// String fields start as the empty string rather than null, and reset sets them back to
		/// it.
		/// </summary>
		public string league_name = "";
		public int space_id;
		public long league_index;
		public long caller;
		public string caller_name = "";

		/// <summary>
		/// Seventeen slots are needed because reset and Serialize index up to m_field_list[16].
		/// </summary>
		public Proto80400111()
		{
			m_field_size = 17;
			init_fields();
			reset();
		}

		/// <summary>
		/// For each index, the type code set here is paired with the value member that Serialize
		/// and Deserialize use. Moving a field between int32 and int64 means changing both the code
		/// and that member in all three methods.
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			ai_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			ai_sort = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			speed = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			toward = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			ai_blood = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			fight_state = 0;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			scene_id = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			pixel_x = 0;
			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			pixel_y = 0;
			field = m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			max_blood = 0;
			field = m_field_list[10];
			field.field_type = 2;
			field.int64_value = 0;
			born_tick = 0;
			field = m_field_list[11];
			field.field_type = 2;
			field.int64_value = 0;
			miss_tick = 0;
			field = m_field_list[12];
			field.field_type = 7;
			field.string_value = "";
			league_name = "";
			field = m_field_list[13];
			field.field_type = 1;
			field.int32_value = 0;
			space_id = 0;
			field = m_field_list[14];
			field.field_type = 2;
			field.int64_value = 0;
			league_index = 0;
			field = m_field_list[15];
			field.field_type = 2;
			field.int64_value = 0;
			caller = 0;
			field = m_field_list[16];
			field.field_type = 7;
			field.string_value = "";
			caller_name = "";
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400111>("Proto80400111", this);
		}

		/// <summary>
		/// For example, ai_id goes to m_field_list[0].int64_value and league_name to
		/// m_field_list[12].string_value. The index decides where each field is written.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = ai_id;
			m_field_list[1].int32_value = ai_sort;
			m_field_list[2].int32_value = speed;
			m_field_list[3].int32_value = toward;
			m_field_list[4].int32_value = ai_blood;
			m_field_list[5].int32_value = fight_state;
			m_field_list[6].int32_value = scene_id;
			m_field_list[7].int32_value = pixel_x;
			m_field_list[8].int32_value = pixel_y;
			m_field_list[9].int32_value = max_blood;
			m_field_list[10].int64_value = born_tick;
			m_field_list[11].int64_value = miss_tick;
			m_field_list[12].string_value = league_name;
			m_field_list[13].int32_value = space_id;
			m_field_list[14].int64_value = league_index;
			m_field_list[15].int64_value = caller;
			m_field_list[16].string_value = caller_name;
			serialize_stream(stream);
		}

		/// <summary>
		/// The string fields take whatever reference the slot's string_value holds after
		/// unserialize_stream; reset has set it to the empty string beforehand.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			ai_id = field.int64_value;
			field = m_field_list[1];
			ai_sort = field.int32_value;
			field = m_field_list[2];
			speed = field.int32_value;
			field = m_field_list[3];
			toward = field.int32_value;
			field = m_field_list[4];
			ai_blood = field.int32_value;
			field = m_field_list[5];
			fight_state = field.int32_value;
			field = m_field_list[6];
			scene_id = field.int32_value;
			field = m_field_list[7];
			pixel_x = field.int32_value;
			field = m_field_list[8];
			pixel_y = field.int32_value;
			field = m_field_list[9];
			max_blood = field.int32_value;
			field = m_field_list[10];
			born_tick = field.int64_value;
			field = m_field_list[11];
			miss_tick = field.int64_value;
			field = m_field_list[12];
			league_name = field.string_value;
			field = m_field_list[13];
			space_id = field.int32_value;
			field = m_field_list[14];
			league_index = field.int64_value;
			field = m_field_list[15];
			caller = field.int64_value;
			field = m_field_list[16];
			caller_name = field.string_value;
		}
	}

	/// <summary>
	/// A single int32 slot holding fashion_part.
	/// </summary>
	public class Proto11400651 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int fashion_part;

		public Proto11400651()
		{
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
			fashion_part = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400651>("Proto11400651", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = fashion_part;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			fashion_part = field.int32_value;
		}
	}

	/// <summary>
	/// Eight slots that mix int32 values with three lists: slot 1 holds ProtoItem objects, and
	/// slots 4 and 5 hold int lists (type code 101). The two kinds of list are handled differently
	/// by reset and Deserialize.
	/// </summary>
	public class Proto51400651 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int fashion_part;
		/// <summary>
		/// Elements are disposed by reset, the same way as attr_list in Proto81400601.
		/// </summary>
		public List<ProtoItem> fashion_list  = new List<ProtoItem>();
		public int in_use_id;
		public int pkg_index;
		/// <summary>
		/// Int lists hold nothing to dispose, so reset only clears them.
		/// </summary>
		public List<int> show_fashion_list = new List<int>();
		public List<int> show_vip_fashion_list = new List<int>();
		public int fashion_exp;
		public int fashion_level;

		/// <summary>
		/// reset reads up to m_field_list[7], so the slot list needs all eight entries set by
		/// m_field_size.
		/// </summary>
		public Proto51400651()
		{
			m_field_size = 8;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_part = 0;
			field = m_field_list[1];
			field.field_type = 108;
			field.field_type_name = "ProtoItem";
			// The ProtoItem elements are disposed one by one before the clear. The int lists at
			// slots 4 and 5 below need only Clear.
			if (fashion_list != null && fashion_list.Count > 0)
			{
				int i = 0;
				for (i = 0; i < fashion_list.Count; ++i)
				{
					fashion_list[i].Dispose();
				}
				fashion_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = fashion_list;
			}
			else
			{
				System.Collections.IList temp_list = field.object_value as System.Collections.IList;
				temp_list.Clear();
			}
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			in_use_id = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_index = 0;
			field = m_field_list[4];
			field.field_type = 101;
			// The member list is cleared first. The slot is then linked to it if the slot is null;
			// otherwise the list the slot already holds is cleared as well.
			show_fashion_list.Clear();
			if (field.object_value == null)
			{
				field.object_value = show_fashion_list;
			}
			else
			{
				System.Collections.IList temp_list = field.object_value as System.Collections.IList;
				temp_list.Clear();
			}
			field = m_field_list[5];
			field.field_type = 101;
			show_vip_fashion_list.Clear();
			if (field.object_value == null)
			{
				field.object_value = show_vip_fashion_list;
			}
			else
			{
				System.Collections.IList temp_list = field.object_value as System.Collections.IList;
				temp_list.Clear();
			}
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_exp = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_level = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400651>("Proto51400651", this);
		}

		/// <summary>
		/// Slots 1, 4 and 5 receive references to the member lists, not copies.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = fashion_part;
			m_field_list[1].object_value = fashion_list;
			m_field_list[2].int32_value = in_use_id;
			m_field_list[3].int32_value = pkg_index;
			m_field_list[4].object_value = show_fashion_list;
			m_field_list[5].object_value = show_vip_fashion_list;
			m_field_list[6].int32_value = fashion_exp;
			m_field_list[7].int32_value = fashion_level;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			fashion_part = field.int32_value;
			field = m_field_list[1];
			// Holds the parsed list from slot 1. Its elements are copied into fashion_list with an
			// as cast, so any non-ProtoItem entry becomes null, and the list is then emptied.
			System.Collections.IList fashion_list_count = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (fashion_list_count != null)
			{
				for (int i = 0; i < fashion_list_count.Count; ++i)
				{
					fashion_list.Add(fashion_list_count[i] as ProtoItem);
				}
				fashion_list_count.Clear();
			}
			field = m_field_list[2];
			in_use_id = field.int32_value;
			field = m_field_list[3];
			pkg_index = field.int32_value;
			field = m_field_list[4];
			// Unlike slot 1, the int lists are not copied. The member reference is replaced by the
			// list object found in the slot, or by null if the slot holds no List<int>. The slot
			// is then nulled so the next reset links it to the member list.
			show_fashion_list = field.object_value as List<int>;
			field.object_value = null;
			field = m_field_list[5];
			show_vip_fashion_list = field.object_value as List<int>;
			field.object_value = null;
			field = m_field_list[6];
			fashion_exp = field.int32_value;
			field = m_field_list[7];
			fashion_level = field.int32_value;
		}
	}

	/// <summary>
	/// Two int32 slots, pkg_type at 0 and fashion_id at 1.
	/// </summary>
	public class Proto11400652 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int pkg_type;
		public int fashion_id;

		public Proto11400652()
		{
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
			pkg_type = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400652>("Proto11400652", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = pkg_type;
			m_field_list[1].int32_value = fashion_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			pkg_type = field.int32_value;
			field = m_field_list[1];
			fashion_id = field.int32_value;
		}
	}

	/// <summary>
	/// Four int32 slots in the order pkg_type, pkg_index, old_fashion_id, new_fashion_id.
	/// </summary>
	public class Proto51400652 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int pkg_type;
		public int pkg_index;
		public int old_fashion_id;
		public int new_fashion_id;

		public Proto51400652()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_type = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_index = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			old_fashion_id = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			new_fashion_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400652>("Proto51400652", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = pkg_type;
			m_field_list[1].int32_value = pkg_index;
			m_field_list[2].int32_value = old_fashion_id;
			m_field_list[3].int32_value = new_fashion_id;
			serialize_stream(stream);
		}

		/// <summary>
		/// After reset and unserialize_stream, each of the four fields is read from the slot with
		/// the same index that Serialize wrote.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			pkg_type = field.int32_value;
			field = m_field_list[1];
			pkg_index = field.int32_value;
			field = m_field_list[2];
			old_fashion_id = field.int32_value;
			field = m_field_list[3];
			new_fashion_id = field.int32_value;
		}
	}

	/// <summary>
	/// Two int32 slots, pkg_type at 0 and pkg_index at 1.
	/// </summary>
	public class Proto11400653 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int pkg_type;
		public int pkg_index;

		public Proto11400653()
		{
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
			pkg_type = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_index = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400653>("Proto11400653", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = pkg_type;
			m_field_list[1].int32_value = pkg_index;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			pkg_type = field.int32_value;
			field = m_field_list[1];
			pkg_index = field.int32_value;
		}
	}

	/// <summary>
	/// Three int32 slots in the order pkg_type, pkg_index, fashion_id.
	/// </summary>
	public class Proto51400653 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int pkg_type;
		public int pkg_index;
		public int fashion_id;

		public Proto51400653()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_type = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_index = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400653>("Proto51400653", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = pkg_type;
			m_field_list[1].int32_value = pkg_index;
			m_field_list[2].int32_value = fashion_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			pkg_type = field.int32_value;
			field = m_field_list[1];
			pkg_index = field.int32_value;
			field = m_field_list[2];
			fashion_id = field.int32_value;
		}
	}

	/// <summary>
	/// Four int32 slots. left_sec sits at index 3, after the three fields laid out as in
	/// Proto51400653.
	/// </summary>
	public class Proto81400602 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int pkg_type;
		public int pkg_index;
		public int fashion_id;
		public int left_sec;

		public Proto81400602()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_type = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_index = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_id = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			left_sec = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto81400602>("Proto81400602", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = pkg_type;
			m_field_list[1].int32_value = pkg_index;
			m_field_list[2].int32_value = fashion_id;
			m_field_list[3].int32_value = left_sec;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			pkg_type = field.int32_value;
			field = m_field_list[1];
			pkg_index = field.int32_value;
			field = m_field_list[2];
			fashion_id = field.int32_value;
			field = m_field_list[3];
			left_sec = field.int32_value;
		}
	}

	/// <summary>
	/// Two scalar slots plus a nested ProtoStatus in slot 2 with type code 8. The slot holds the
	/// nested object by reference.
	/// </summary>
	public class Proto80400207 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long fighter_id;
		public int status;
		/// <summary>
		/// Field initializers run before the constructor body, so this factory instance already
		/// exists when the constructor's reset first runs.
		/// </summary>
		public ProtoStatus status_detial  = ProtoFactory.Instance().create_instance("ProtoStatus") as ProtoStatus;

		public Proto80400207()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			fighter_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			status = 0;
			field = m_field_list[2];
			field.field_type = 8;
			field.field_type_name = "ProtoStatus";
			// An existing nested object is reset in place. A null one is replaced with a new
			// factory instance; this happens after a Deserialize whose slot held no ProtoStatus.
			if (status_detial != null)
			{
				status_detial.reset();
			}
			else
			{
				status_detial = ProtoFactory.Instance().create_instance("ProtoStatus") as ProtoStatus;
			}
			// Assigned in both branches, so once reset returns the slot refers to the current
			// nested object.
			field.object_value = status_detial;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400207>("Proto80400207", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = fighter_id;
			m_field_list[1].int32_value = status;
			// Relinked before writing, in case status_detial was replaced since the last reset.
			m_field_list[2].object_value = status_detial;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			fighter_id = field.int64_value;
			field = m_field_list[1];
			status = field.int32_value;
			field = m_field_list[2];
			// The previous nested object goes back through Dispose before it is replaced by the
			// one parsed into the slot. The slot is then nulled, so it no longer refers to the new
			// object.
			if (status_detial != null)
			{
				status_detial.Dispose();
			}
			status_detial = field.object_value as ProtoStatus;
			field.object_value = null;
		}
	}

	/// <summary>
	/// Thirteen slots: int64 at 0 and 1, a string at 3, and int32 for the other ten.
	/// </summary>
	public class Proto80400103 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long beast_id;
		public long master_id;
		public int beast_sort;
		public string beast_name = "";
		public int growth_lvl;
		public int ability;
		public int pixel_x;
		public int pixel_y;
		public int toward;
		public int beast_speed;
		public int space_id;
		public int evolve_lvl;
		public int evolve_type;

		/// <summary>
		/// reset reads up to m_field_list[12], so the slot list needs all thirteen entries.
		/// </summary>
		public Proto80400103()
		{
			m_field_size = 13;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			beast_id = 0;
			field = m_field_list[1];
			field.field_type = 2;
			field.int64_value = 0;
			master_id = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			beast_sort = 0;
			field = m_field_list[3];
			field.field_type = 7;
			field.string_value = "";
			beast_name = "";
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			growth_lvl = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			ability = 0;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			pixel_x = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			pixel_y = 0;
			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			toward = 0;
			field = m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			beast_speed = 0;
			field = m_field_list[10];
			field.field_type = 1;
			field.int32_value = 0;
			space_id = 0;
			field = m_field_list[11];
			field.field_type = 1;
			field.int32_value = 0;
			evolve_lvl = 0;
			field = m_field_list[12];
			field.field_type = 1;
			field.int32_value = 0;
			evolve_type = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400103>("Proto80400103", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = beast_id;
			m_field_list[1].int64_value = master_id;
			m_field_list[2].int32_value = beast_sort;
			m_field_list[3].string_value = beast_name;
			m_field_list[4].int32_value = growth_lvl;
			m_field_list[5].int32_value = ability;
			m_field_list[6].int32_value = pixel_x;
			m_field_list[7].int32_value = pixel_y;
			m_field_list[8].int32_value = toward;
			m_field_list[9].int32_value = beast_speed;
			m_field_list[10].int32_value = space_id;
			m_field_list[11].int32_value = evolve_lvl;
			m_field_list[12].int32_value = evolve_type;
			serialize_stream(stream);
		}

		/// <summary>
		/// Reads each slot with the value member matching its type code: int64_value for 0 and 1,
		/// string_value for 3, int32_value elsewhere.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			beast_id = field.int64_value;
			field = m_field_list[1];
			master_id = field.int64_value;
			field = m_field_list[2];
			beast_sort = field.int32_value;
			field = m_field_list[3];
			beast_name = field.string_value;
			field = m_field_list[4];
			growth_lvl = field.int32_value;
			field = m_field_list[5];
			ability = field.int32_value;
			field = m_field_list[6];
			pixel_x = field.int32_value;
			field = m_field_list[7];
			pixel_y = field.int32_value;
			field = m_field_list[8];
			toward = field.int32_value;
			field = m_field_list[9];
			beast_speed = field.int32_value;
			field = m_field_list[10];
			space_id = field.int32_value;
			field = m_field_list[11];
			evolve_lvl = field.int32_value;
			field = m_field_list[12];
			evolve_type = field.int32_value;
		}
	}

	/// <summary>
	/// Three int32 slots in the order pkg_type, pkg_index, amount.
	/// </summary>
	public class Proto11400654 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int pkg_type;
		public int pkg_index;
		public int amount;

		public Proto11400654()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_type = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_index = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			amount = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400654>("Proto11400654", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = pkg_type;
			m_field_list[1].int32_value = pkg_index;
			m_field_list[2].int32_value = amount;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			pkg_type = field.int32_value;
			field = m_field_list[1];
			pkg_index = field.int32_value;
			field = m_field_list[2];
			amount = field.int32_value;
		}
	}

	/// <summary>
	/// Four slots: ProtoSkill objects at 0, scheme at 1, an int list at 2 and savvy at 3. On
	/// Deserialize the object list is copied element by element, while the int list's reference is
	/// taken over.
	/// </summary>
	public class Proto50400701 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoSkill> skill_list  = new List<ProtoSkill>();
		public int scheme;
		public List<int> scheme_skill_list = new List<int>();
		public int savvy;

		public Proto50400701()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoSkill";
			// Each skill has Dispose called before the list is cleared. A skill still referenced
			// elsewhere after reset has therefore already been disposed.
			if (skill_list != null && skill_list.Count > 0)
			{
				int i = 0;
				for (i = 0; i < skill_list.Count; ++i)
				{
					skill_list[i].Dispose();
				}
				skill_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = skill_list;
			}
			else
			{
				System.Collections.IList temp_list = field.object_value as System.Collections.IList;
				temp_list.Clear();
			}
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			scheme = 0;
			field = m_field_list[2];
			field.field_type = 101;
			// Unlike the skills, the ints need no disposal, so the member list is only cleared
			// before the slot is linked to it or the slot's own list is cleared.
			scheme_skill_list.Clear();
			if (field.object_value == null)
			{
				field.object_value = scheme_skill_list;
			}
			else
			{
				System.Collections.IList temp_list = field.object_value as System.Collections.IList;
				temp_list.Clear();
			}
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			savvy = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400701>("Proto50400701", this);
		}

		/// <summary>
		/// Both lists are passed to their slots by reference. serialize_stream reads their contents
		/// at the time of the call.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = skill_list;
			m_field_list[1].int32_value = scheme;
			m_field_list[2].object_value = scheme_skill_list;
			m_field_list[3].int32_value = savvy;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// Works as fashion_list does in Proto51400651: elements are copied with an as cast, so
			// non-ProtoSkill entries become null, and the parsed list is then emptied.
			System.Collections.IList skill_list_count = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (skill_list_count != null)
			{
				for (int i = 0; i < skill_list_count.Count; ++i)
				{
					skill_list.Add(skill_list_count[i] as ProtoSkill);
				}
				skill_list_count.Clear();
			}
			field = m_field_list[1];
			scheme = field.int32_value;
			field = m_field_list[2];
			// The member now refers to the slot's list object, or null if the slot holds no
			// List<int>. The slot is nulled so the next reset links it to scheme_skill_list.
			scheme_skill_list = field.object_value as List<int>;
			field.object_value = null;
			field = m_field_list[3];
			savvy = field.int32_value;
		}
	}

	/// <summary>
	/// One int32 slot holding scheme.
	/// </summary>
	public class Proto10400702 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int scheme;

		public Proto10400702()
		{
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
			scheme = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400702>("Proto10400702", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = scheme;
			serialize_stream(stream);
		}

		/// <summary>
		/// Uses the same reset-then-read order as the other messages, so a slot that
		/// unserialize_stream does not set yields 0.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			scheme = field.int32_value;
		}
	}
}
