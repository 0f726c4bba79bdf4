/*
 * Defines pooled message classes. Each one moves a fixed set of typed values between its public
 * fields and a slot list (m_field_list) held by the ProtoMessage base, which is what
 * serialize_stream and unserialize_stream write out and read in. Every class follows the same
 * cycle. The constructor sizes the slot list and calls reset. Serialize copies the public fields
 * into the slots and then calls serialize_stream. Deserialize resets, lets unserialize_stream fill
 * the slots, and copies them back into the fields. Slots are identified only by index, which must
 * agree across reset, Serialize and Deserialize, and Dispose returns the instance to ProtoFactory
 * under its class name for reuse.
 */
namespace Proto {

	/// <summary>
	/// Carries three ints in slots 0, 1 and 2: item_id, item_amount and prop_index, in that order.
	/// </summary>
	public class Proto51400116 : ProtoMessage ,System.IDisposable,IObjectInPool
	{

		public int item_id;

		public int item_amount;

		public int prop_index;


		public Proto51400116()
		{
			// m_field_size must match the slots that reset, Serialize and Deserialize index (0 to
			// 2 here). Adding a fourth field means raising this to 4 and adding index 3 in all
			// three methods.
			m_field_size = 3;

			// init_fields runs before reset because reset reads m_field_list entries by index.
			init_fields();
			reset();
		}

		/// <summary>
		/// Sets each slot's type code and zeroes both the slot and its public field, so a reused
		/// instance starts like a new one. Each int slot is paired with type 1 and holds its value
		/// in int32_value.
		/// </summary>
		public void reset()
		{
			ProtoField field_1 = m_field_list[0];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			item_id = 0;
			field_1 = m_field_list[1];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			item_amount = 0;
			field_1 = m_field_list[2];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			prop_index = 0;
		}

		/// <summary>
		/// Hands this instance to the ProtoFactory pool, keyed by its own class name. It does not
		/// reset anything itself, so the field values remain until the next reset or Deserialize.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400116>("Proto51400116",this);
		}

		/// <summary>
		/// The public fields are the source for output. These assignments overwrite the slots, so a
		/// value written straight into a slot before Serialize is lost.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = item_id;
			m_field_list[1].int32_value = item_amount;
			m_field_list[2].int32_value = prop_index;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first means any slot the stream leaves untouched reads back as 0, not as a
			// value left over from an earlier use of a pooled instance.
			reset();

			unserialize_stream(stream);

			// Values are copied out only after unserialize_stream returns. Before that, the public
			// fields hold the zeros set by reset.
			ProtoField field_1 = null;
			field_1 = m_field_list[0];
			item_id = field_1.int32_value;
			field_1 = m_field_list[1];
			item_amount = field_1.int32_value;
			field_1 = m_field_list[2];
			prop_index = field_1.int32_value;
		}
	}

	/// <summary>
	/// Carries a single int, item_index, in slot 0, using the same reset, Serialize and Deserialize
	/// cycle.
	/// </summary>
	public class Proto11400116 : ProtoMessage ,System.IDisposable,IObjectInPool
	{

		public int item_index;


		public Proto11400116()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field_1 = m_field_list[0];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			item_index = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400116>("Proto11400116",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Slot 0 is the only slot, so this copy and serialize_stream are the whole write path.
			m_field_list[0].int32_value = item_index;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field_1 = null;
			field_1 = m_field_list[0];
			item_index = field_1.int32_value;
		}
	}

	/// <summary>
	/// Carries one string, name, in slot 0.
	/// </summary>
	public class Proto51400335 : ProtoMessage ,System.IDisposable,IObjectInPool
	{

		/// <summary>
		/// name starts as an empty string rather than null, and reset restores that on every reuse.
		/// </summary>
		public string name = "";


		public Proto51400335()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field_1 = m_field_list[0];
			// The string slot is paired with type 7 and holds its value in string_value.
			field_1.field_type = 7;
			field_1.string_value = "";
			name = "";
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400335>("Proto51400335",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Whatever name holds at this point, including null if a caller assigned it, is what
			// the slot passes to serialize_stream.
			m_field_list[0].string_value = name;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field_1 = null;
			field_1 = m_field_list[0];
			// If the stream did not set slot 0, name stays "" from the reset at the top.
			name = field_1.string_value;
		}
	}

	/// <summary>
	/// Carries two ints: pixel_x in slot 0 and pixel_y in slot 1.
	/// </summary>
	public class Proto10400114 : ProtoMessage ,System.IDisposable,IObjectInPool
	{

		public int pixel_x;

		public int pixel_y;


		public Proto10400114()
		{
			m_field_size = 2;

			init_fields();
			reset();
		}

		public void reset()
		{
			// Both slots get the same type code and zero, mirroring the two public fields.
			ProtoField field_1 = m_field_list[0];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			pixel_x = 0;
			field_1 = m_field_list[1];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			pixel_y = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400114>("Proto10400114",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = pixel_x;
			m_field_list[1].int32_value = pixel_y;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field_1 = null;
			field_1 = m_field_list[0];
			pixel_x = field_1.int32_value;
			field_1 = m_field_list[1];
			pixel_y = field_1.int32_value;
		}
	}

	/// <summary>
	/// Mixes one int with three lists: draw_days and draw_vips hold ints, and login_reward holds
	/// TipsItem objects. A list slot stores a reference in object_value instead of a value, so a
	/// slot and a public field can point at the same List object.
	/// </summary>
	public class Proto51400117 : ProtoMessage ,System.IDisposable,IObjectInPool
	{

		public int login_days;

		/// <summary>
		/// Deserialize replaces draw_days with the list taken from slot 1, so a reference held from
		/// before Deserialize may no longer be the list in this field.
		/// </summary>
		public System.Collections.Generic.List<int> draw_days = new System.Collections.Generic.List<int>();

		public System.Collections.Generic.List<TipsItem> login_reward = new System.Collections.Generic.List<TipsItem>();

		public System.Collections.Generic.List<int> draw_vips = new System.Collections.Generic.List<int>();


		public Proto51400117()
		{
			m_field_size = 4;

			init_fields();
			reset();
		}

		public void reset()
		{
			// list is a scratch local reused for both int-list slots (1 and 3).
			System.Collections.Generic.List<int> list;
			ProtoField field_1 = m_field_list[0];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			login_days = 0;
			field_1 = m_field_list[1];
			// Int-list slots are paired with type 101.
			field_1.field_type = 101;
			draw_days.Clear();
			// On the first reset the slot has no list, so it is pointed at draw_days itself. On
			// later resets the slot already holds a list, and that list, whichever object it is,
			// is emptied instead.
			if(field_1.object_value == null)
			{
				list = draw_days;
				field_1.object_value = list;
			}
			else
			{
				(field_1.object_value as System.Collections.IList).Clear();
			}
			field_1 = m_field_list[2];
			// Object-list slots use type 108 together with field_type_name, which names the
			// element type as a string: "TipsItem" here.
			field_1.field_type = 108;
			field_1.field_type_name = "TipsItem";
			// Dispose is called on every TipsItem before the list is cleared, so the elements are
			// released rather than just dropped. An empty list skips both the loop and Clear.
			if(login_reward != null)
			{
				if(login_reward.Count > 0)
				{
					for(int i=0;i<login_reward.Count;++i)
					{
						login_reward[i].Dispose();
					}
					login_reward.Clear();
				}
			}
			if(field_1.object_value == null)
			{
				System.Collections.Generic.List<TipsItem> list1 = login_reward;
				field_1.object_value = list1;
			}
			else
			{
				(field_1.object_value as System.Collections.IList).Clear();
			}
			field_1 = m_field_list[3];
			// Slot 3 repeats the int-list handling of slot 1 for draw_vips.
			field_1.field_type = 101;
			draw_vips.Clear();
			if(field_1.object_value == null)
			{
				list = draw_vips;
				field_1.object_value = list;
			}
			else
			{
				(field_1.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400117>("Proto51400117",this);
		}

		/// <summary>
		/// Each list slot is pointed at the current public list just before writing, so
		/// serialize_stream sees the caller's lists as they stand now.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = login_days;
			m_field_list[1].object_value = draw_days;
			m_field_list[2].object_value = login_reward;
			m_field_list[3].object_value = draw_vips;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field_1 = null;
			System.Collections.IList proto_list = null;
			field_1 = m_field_list[0];
			login_days = field_1.int32_value;
			field_1 = m_field_list[1];
			// The int list produced in slot 1 becomes draw_days. If the stored object is not a
			// List<int>, the as cast yields null and draw_days becomes null. Clearing the slot
			// afterwards lets the next reset point it at draw_days again.
			draw_days = field_1.object_value as System.Collections.Generic.List<int>;
			field_1.object_value = null;
			field_1 = m_field_list[2];
			// The TipsItem list is handled differently. Received elements are appended to the
			// existing login_reward, and the received list is then emptied, so login_reward keeps
			// its identity across Deserialize calls.
			proto_list = field_1.object_value as System.Collections.IList;
			field_1.object_value = null;
			if(proto_list != null)
			{
				for(int i=0;i<proto_list.Count;++i)
				{
					// The as cast adds null for any element that is not a TipsItem. For example, a
					// received list of 3 entries always adds exactly 3 items to login_reward.
					login_reward.Add(proto_list[i] as TipsItem);
				}
				proto_list.Clear();
			}
			field_1 = m_field_list[3];
			// Slot 3 is taken over the same way as slot 1, so draw_vips may also become a
			// different list object, or null.
			draw_vips = field_1.object_value as System.Collections.Generic.List<int>;
			field_1.object_value = null;
		}
	}

	/// <summary>
	/// Carries one int, draw_day, in slot 0.
	/// </summary>
	public class Proto11400118 : ProtoMessage ,System.IDisposable,IObjectInPool
	{

		public int draw_day;


		public Proto11400118()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field_1 = m_field_list[0];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			draw_day = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400118>("Proto11400118",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = draw_day;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field_1 = null;
			field_1 = m_field_list[0];
			draw_day = field_1.int32_value;
		}
	}

	/// <summary>
	/// Same single-int layout as Proto11400118, with draw_day in slot 0. The two differ only in
	/// class name and pool key.
	/// </summary>
	public class Proto51400118 : ProtoMessage ,System.IDisposable,IObjectInPool
	{

		public int draw_day;


		public Proto51400118()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field_1 = m_field_list[0];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			draw_day = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400118>("Proto51400118",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = draw_day;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field_1 = null;
			field_1 = m_field_list[0];
			draw_day = field_1.int32_value;
		}
	}

	/// <summary>
	/// Carries two ints: reward_flag in slot 0 and draw_flag in slot 1.
	/// </summary>
	public class Proto51400119 : ProtoMessage ,System.IDisposable,IObjectInPool
	{

		public int reward_flag;

		public int draw_flag;


		public Proto51400119()
		{
			m_field_size = 2;

			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field_1 = m_field_list[0];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			reward_flag = 0;
			field_1 = m_field_list[1];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			draw_flag = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400119>("Proto51400119",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Slot order matters: swapping these two assignments without also swapping them in
			// Deserialize would exchange the flags between send and receive.
			m_field_list[0].int32_value = reward_flag;
			m_field_list[1].int32_value = draw_flag;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field_1 = null;
			field_1 = m_field_list[0];
			reward_flag = field_1.int32_value;
			field_1 = m_field_list[1];
			draw_flag = field_1.int32_value;
		}
	}

	/// <summary>
	/// Carries one int, lastest_task_id, in slot 0.
	/// </summary>
	public class Proto81400107 : ProtoMessage ,System.IDisposable,IObjectInPool
	{

		public int lastest_task_id;


		public Proto81400107()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field_1 = m_field_list[0];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			lastest_task_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto81400107>("Proto81400107",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = lastest_task_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field_1 = null;
			field_1 = m_field_list[0];
			lastest_task_id = field_1.int32_value;
		}
	}

	/// <summary>
	/// Carries one int, text_id, in slot 0.
	/// </summary>
	public class Proto80400219 : ProtoMessage ,System.IDisposable,IObjectInPool
	{

		public int text_id;


		public Proto80400219()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field_1 = m_field_list[0];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			text_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400219>("Proto80400219",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = text_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field_1 = null;
			field_1 = m_field_list[0];
			text_id = field_1.int32_value;
		}
	}

	/// <summary>
	/// Carries one int, msec, in slot 0. Because it is an int, its range stops at int.MaxValue.
	/// </summary>
	public class Proto50999999 : ProtoMessage ,System.IDisposable,IObjectInPool
	{

		public int msec;


		public Proto50999999()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field_1 = m_field_list[0];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			msec = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50999999>("Proto50999999",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = msec;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field_1 = null;
			field_1 = m_field_list[0];
			msec = field_1.int32_value;
		}
	}

	/// <summary>
	/// Carries a long (fighter_id) in slot 0, four ints in slots 1 to 4, and a list of
	/// ProtoSkillTarget objects in slot 5.
	/// </summary>
	public class Proto80400220 : ProtoMessage ,System.IDisposable,IObjectInPool
	{

		public long fighter_id;

		public int skill_id;

		public int skill_level;

		public int skill_pixel_x;

		public int skill_pixel_y;

		public System.Collections.Generic.List<ProtoSkillTarget> target_list = new System.Collections.Generic.List<ProtoSkillTarget>();


		public Proto80400220()
		{
			m_field_size = 6;

			init_fields();
			reset();
		}

		public void reset()
		{
			System.Collections.Generic.List<ProtoSkillTarget> list;
			ProtoField field_1 = m_field_list[0];
			// The long slot is paired with type 2 and holds its value in int64_value. Writing
			// fighter_id through int32_value would leave the slot at 0.
			field_1.field_type = 2;
			field_1.int64_value = 0;
			fighter_id = 0;
			field_1 = m_field_list[1];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			skill_id = 0;
			field_1 = m_field_list[2];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			skill_level = 0;
			field_1 = m_field_list[3];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			skill_pixel_x = 0;
			field_1 = m_field_list[4];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			skill_pixel_y = 0;
			field_1 = m_field_list[5];
			field_1.field_type = 108;
			field_1.field_type_name = "ProtoSkillTarget";
			// Each ProtoSkillTarget is disposed and the list cleared before the slot is re-linked,
			// matching the object-list handling in Proto51400117.
			if(target_list != null)
			{
				if(target_list.Count > 0)
				{
					for(int i=0;i<target_list.Count;++i)
					{
						target_list[i].Dispose();
					}
					target_list.Clear();
				}
			}
			// The first reset links slot 5 to target_list. Later resets clear whatever list the
			// slot holds.
			if(field_1.object_value == null)
			{
				list = target_list;
				field_1.object_value = list;
			}
			else
			{
				(field_1.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400220>("Proto80400220",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// fighter_id is the only scalar here copied through int64_value. All the others use
			// int32_value.
			m_field_list[0].int64_value = fighter_id;
			m_field_list[1].int32_value = skill_id;
			m_field_list[2].int32_value = skill_level;
			m_field_list[3].int32_value = skill_pixel_x;
			m_field_list[4].int32_value = skill_pixel_y;
			m_field_list[5].object_value = target_list;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field_1 = null;
			System.Collections.IList proto_list = null;
			field_1 = m_field_list[0];
			fighter_id = field_1.int64_value;
			field_1 = m_field_list[1];
			skill_id = field_1.int32_value;
			field_1 = m_field_list[2];
			skill_level = field_1.int32_value;
			field_1 = m_field_list[3];
			skill_pixel_x = field_1.int32_value;
			field_1 = m_field_list[4];
			skill_pixel_y = field_1.int32_value;
			field_1 = m_field_list[5];
			// Received targets are appended to target_list, and the received list is then emptied
			// and detached from the slot, so target_list stays the same object.
			proto_list = field_1.object_value as System.Collections.IList;
			field_1.object_value = null;
			if(proto_list != null)
			{
				for(int i=0;i<proto_list.Count;++i)
				{
					// Any element that is not a ProtoSkillTarget is added as null, so the count of
					// added items always equals proto_list.Count.
					target_list.Add(proto_list[i] as ProtoSkillTarget);
				}
				proto_list.Clear();
			}
		}
	}

	/// <summary>
	/// Carries one int, relive_mode, in slot 0.
	/// </summary>
	public class Proto10400916 : ProtoMessage ,System.IDisposable,IObjectInPool
	{

		public int relive_mode;


		public Proto10400916()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field_1 = m_field_list[0];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			relive_mode = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400916>("Proto10400916",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = relive_mode;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field_1 = null;
			field_1 = m_field_list[0];
			relive_mode = field_1.int32_value;
		}
	}

	/// <summary>
	/// Carries six ints in slots 0 to 5: gold, blood_percent, item_id, item_num, relive_n and
	/// relive_total.
	/// </summary>
	public class Proto50400916 : ProtoMessage ,System.IDisposable,IObjectInPool
	{

		public int gold;

		public int blood_percent;

		public int item_id;

		public int item_num;

		public int relive_n;

		public int relive_total;


		public Proto50400916()
		{
			// All six slots are indexed in reset, Serialize and Deserialize, so this count must
			// stay at 6 unless all three methods change together.
			m_field_size = 6;

			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field_1 = m_field_list[0];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			gold = 0;
			field_1 = m_field_list[1];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			blood_percent = 0;
			field_1 = m_field_list[2];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			item_id = 0;
			field_1 = m_field_list[3];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			item_num = 0;
			field_1 = m_field_list[4];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			relive_n = 0;
			field_1 = m_field_list[5];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			relive_total = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400916>("Proto50400916",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// These six assignments must keep the same slot-to-field mapping as Deserialize below,
			// or values would arrive in the wrong fields.
			m_field_list[0].int32_value = gold;
			m_field_list[1].int32_value = blood_percent;
			m_field_list[2].int32_value = item_id;
			m_field_list[3].int32_value = item_num;
			m_field_list[4].int32_value = relive_n;
			m_field_list[5].int32_value = relive_total;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field_1 = null;
			field_1 = m_field_list[0];
			gold = field_1.int32_value;
			field_1 = m_field_list[1];
			blood_percent = field_1.int32_value;
			field_1 = m_field_list[2];
			item_id = field_1.int32_value;
			field_1 = m_field_list[3];
			item_num = field_1.int32_value;
			field_1 = m_field_list[4];
			relive_n = field_1.int32_value;
			field_1 = m_field_list[5];
			relive_total = field_1.int32_value;
		}
	}

	/// <summary>
	/// Same single-int layout as Proto10400916, with relive_mode in slot 0, under its own class
	/// name and pool key.
	/// </summary>
	public class Proto10400917 : ProtoMessage ,System.IDisposable,IObjectInPool
	{

		public int relive_mode;


		public Proto10400917()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field_1 = m_field_list[0];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			relive_mode = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400917>("Proto10400917",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = relive_mode;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field_1 = null;
			field_1 = m_field_list[0];
			relive_mode = field_1.int32_value;
		}
	}

	/// <summary>
	/// Carries one list of strings, keys, in slot 0.
	/// </summary>
	public class Proto51401421 : ProtoMessage ,System.IDisposable,IObjectInPool
	{

		public System.Collections.Generic.List<string> keys = new System.Collections.Generic.List<string>();


		public Proto51401421()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}

		public void reset()
		{
			System.Collections.Generic.List<string> list;
			ProtoField field_1 = m_field_list[0];
			// String-list slots are paired with type 107. Unlike object lists, the strings are not
			// disposed, only cleared.
			field_1.field_type = 107;
			keys.Clear();
			if(field_1.object_value == null)
			{
				list = keys;
				field_1.object_value = list;
			}
			else
			{
				(field_1.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51401421>("Proto51401421",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = keys;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field_1 = null;
			field_1 = m_field_list[0];
			// keys becomes the List<string> the stream left in the slot, or null if the stored
			// object is not a List<string>. The slot is then detached so the next reset links it
			// back to keys.
			keys = field_1.object_value as System.Collections.Generic.List<string>;
			field_1.object_value = null;
		}
	}

	/// <summary>
	/// Carries one list of ProtoMoverPos objects in slot 0.
	/// </summary>
	public class Proto80400504 : ProtoMessage ,System.IDisposable,IObjectInPool
	{

		public System.Collections.Generic.List<ProtoMoverPos> mover_pos_list = new System.Collections.Generic.List<ProtoMoverPos>();


		public Proto80400504()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}

		public void reset()
		{
			System.Collections.Generic.List<ProtoMoverPos> list;
			ProtoField field_1 = m_field_list[0];
			field_1.field_type = 108;
			field_1.field_type_name = "ProtoMoverPos";
			// Every ProtoMoverPos is disposed before the list is cleared. The null check skips
			// this when mover_pos_list has been set to null.
			if(mover_pos_list != null)
			{
				if(mover_pos_list.Count > 0)
				{
					for(int i=0;i<mover_pos_list.Count;++i)
					{
						mover_pos_list[i].Dispose();
					}
					mover_pos_list.Clear();
				}
			}
			if(field_1.object_value == null)
			{
				list = mover_pos_list;
				field_1.object_value = list;
			}
			else
			{
				(field_1.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400504>("Proto80400504",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = mover_pos_list;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field_1 = null;
			System.Collections.IList proto_list = null;
			field_1 = m_field_list[0];
			// Received positions are appended to mover_pos_list, and the received list is emptied
			// and detached from the slot.
			proto_list = field_1.object_value as System.Collections.IList;
			field_1.object_value = null;
			if(proto_list != null)
			{
				for(int i=0;i<proto_list.Count;++i)
				{
					mover_pos_list.Add(proto_list[i] as ProtoMoverPos);
				}
				proto_list.Clear();
			}
		}
	}

	/// <summary>
	/// Carries one int, update_type, in slot 0 and three longs, beast_id, new_beast_id and
	/// master_id, in slots 1 to 3.
	/// </summary>
	public class Proto80100103 : ProtoMessage ,System.IDisposable,IObjectInPool
	{

		public int update_type;

		public long beast_id;

		public long new_beast_id;

		public long master_id;


		public Proto80100103()
		{
			m_field_size = 4;

			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field_1 = m_field_list[0];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			update_type = 0;
			field_1 = m_field_list[1];
			// Slots 1 to 3 use type 2 with int64_value, so the long ids keep their full 64-bit
			// range.
			field_1.field_type = 2;
			field_1.int64_value = 0;
			beast_id = 0;
			field_1 = m_field_list[2];
			field_1.field_type = 2;
			field_1.int64_value = 0;
			new_beast_id = 0;
			field_1 = m_field_list[3];
			field_1.field_type = 2;
			field_1.int64_value = 0;
			master_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80100103>("Proto80100103",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = update_type;
			m_field_list[1].int64_value = beast_id;
			m_field_list[2].int64_value = new_beast_id;
			m_field_list[3].int64_value = master_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field_1 = null;
			field_1 = m_field_list[0];
			update_type = field_1.int32_value;
			field_1 = m_field_list[1];
			beast_id = field_1.int64_value;
			field_1 = m_field_list[2];
			new_beast_id = field_1.int64_value;
			field_1 = m_field_list[3];
			master_id = field_1.int64_value;
		}
	}

	/// <summary>
	/// Carries one int, task_id, in slot 0.
	/// </summary>
	public class Proto81400201 : ProtoMessage ,System.IDisposable,IObjectInPool
	{

		public int task_id;


		public Proto81400201()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field_1 = m_field_list[0];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			task_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto81400201>("Proto81400201",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = task_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field_1 = null;
			field_1 = m_field_list[0];
			task_id = field_1.int32_value;
		}
	}

	/// <summary>
	/// Carries one list of ProtoPairObj objects, vip_fashion_set, in slot 0.
	/// </summary>
	public class Proto51400805 : ProtoMessage ,System.IDisposable,IObjectInPool
	{

		public System.Collections.Generic.List<ProtoPairObj> vip_fashion_set = new System.Collections.Generic.List<ProtoPairObj>();


		public Proto51400805()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}

		public void reset()
		{
			System.Collections.Generic.List<ProtoPairObj> list;
			ProtoField field_1 = m_field_list[0];
			field_1.field_type = 108;
			field_1.field_type_name = "ProtoPairObj";
			// Every element is disposed before clearing, as with the other object-list slots in
			// this namespace.
			if(vip_fashion_set != null)
			{
				if(vip_fashion_set.Count > 0)
				{
					for(int i=0;i<vip_fashion_set.Count;++i)
					{
						vip_fashion_set[i].Dispose();
					}
					vip_fashion_set.Clear();
				}
			}
			if(field_1.object_value == null)
			{
				list = vip_fashion_set;
				field_1.object_value = list;
			}
			else
			{
				(field_1.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400805>("Proto51400805",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = vip_fashion_set;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field_1 = null;
			System.Collections.IList proto_list = null;
			field_1 = m_field_list[0];
			// Received pairs are moved into vip_fashion_set one by one, and any element that is
			// not a ProtoPairObj becomes null.
			proto_list = field_1.object_value as System.Collections.IList;
			field_1.object_value = null;
			if(proto_list != null)
			{
				for(int i=0;i<proto_list.Count;++i)
				{
					vip_fashion_set.Add(proto_list[i] as ProtoPairObj);
				}
				proto_list.Clear();
			}
		}
	}

	/// <summary>
	/// Carries one list of ints, fashion_item_id, in slot 0.
	/// </summary>
	public class Proto11400806 : ProtoMessage ,System.IDisposable,IObjectInPool
	{

		public System.Collections.Generic.List<int> fashion_item_id = new System.Collections.Generic.List<int>();


		public Proto11400806()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}

		public void reset()
		{
			System.Collections.Generic.List<int> list;
			ProtoField field_1 = m_field_list[0];
			field_1.field_type = 101;
			fashion_item_id.Clear();
			if(field_1.object_value == null)
			{
				list = fashion_item_id;
				field_1.object_value = list;
			}
			else
			{
				(field_1.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400806>("Proto11400806",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = fashion_item_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field_1 = null;
			field_1 = m_field_list[0];
			// fashion_item_id is replaced by the list the stream left in the slot, not appended
			// to, so it may be a new object after each Deserialize.
			fashion_item_id = field_1.object_value as System.Collections.Generic.List<int>;
			field_1.object_value = null;
		}
	}

	/// <summary>
	/// Carries one int, fashion_id, in slot 0.
	/// </summary>
	public class Proto11400656 : ProtoMessage ,System.IDisposable,IObjectInPool
	{

		public int fashion_id;


		public Proto11400656()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field_1 = m_field_list[0];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			fashion_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400656>("Proto11400656",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = fashion_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field_1 = null;
			field_1 = m_field_list[0];
			fashion_id = field_1.int32_value;
		}
	}

	/// <summary>
	/// Carries eight ints in slots 0 to 7, from fashion_id through martial_mall_type.
	/// </summary>
	public class Proto51400656 : ProtoMessage ,System.IDisposable,IObjectInPool
	{

		public int fashion_id;

		public int mall_gold_price;

		public int can_convert;

		public int convert_martial_id;

		public int convert_martial_amount;

		public int convert_martial_price;

		public int fashion_mall_type;

		public int martial_mall_type;


		public Proto51400656()
		{
			// Eight slots means reset, Serialize and Deserialize each touch indices 0 to 7.
			// Inserting a field in the middle shifts every later index in all three methods.
			m_field_size = 8;

			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field_1 = m_field_list[0];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			fashion_id = 0;
			field_1 = m_field_list[1];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			mall_gold_price = 0;
			field_1 = m_field_list[2];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			can_convert = 0;
			field_1 = m_field_list[3];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			convert_martial_id = 0;
			field_1 = m_field_list[4];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			convert_martial_amount = 0;
			field_1 = m_field_list[5];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			convert_martial_price = 0;
			field_1 = m_field_list[6];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			fashion_mall_type = 0;
			field_1 = m_field_list[7];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			martial_mall_type = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400656>("Proto51400656",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Copies in slot order. A value outside the int range cannot be carried, since every
			// field here goes through int32_value.
			m_field_list[0].int32_value = fashion_id;
			m_field_list[1].int32_value = mall_gold_price;
			m_field_list[2].int32_value = can_convert;
			m_field_list[3].int32_value = convert_martial_id;
			m_field_list[4].int32_value = convert_martial_amount;
			m_field_list[5].int32_value = convert_martial_price;
			m_field_list[6].int32_value = fashion_mall_type;
			m_field_list[7].int32_value = martial_mall_type;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField field_1 = null;
			field_1 = m_field_list[0];
			fashion_id = field_1.int32_value;
			field_1 = m_field_list[1];
			mall_gold_price = field_1.int32_value;
			field_1 = m_field_list[2];
			can_convert = field_1.int32_value;
			field_1 = m_field_list[3];
			convert_martial_id = field_1.int32_value;
			field_1 = m_field_list[4];
			convert_martial_amount = field_1.int32_value;
			field_1 = m_field_list[5];
			convert_martial_price = field_1.int32_value;
			field_1 = m_field_list[6];
			fashion_mall_type = field_1.int32_value;
			field_1 = m_field_list[7];
			martial_mall_type = field_1.int32_value;
		}
	}

	/// <summary>
	/// Carries two ints: auto_accept in slot 0 and accept_force in slot 1.
	/// </summary>
	public class Proto10100632 : ProtoMessage ,System.IDisposable,IObjectInPool
	{

		public int auto_accept;

		public int accept_force;


		public Proto10100632()
		{
			m_field_size = 2;

			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field_1 = m_field_list[0];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			auto_accept = 0;
			field_1 = m_field_list[1];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			accept_force = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100632>("Proto10100632",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = auto_accept;
			m_field_list[1].int32_value = accept_force;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first ensures both flags read back as 0 when the stream does not set them.
			reset();

			unserialize_stream(stream);

			ProtoField field_1 = null;
			field_1 = m_field_list[0];
			auto_accept = field_1.int32_value;
			field_1 = m_field_list[1];
			accept_force = field_1.int32_value;
		}
	}

}
