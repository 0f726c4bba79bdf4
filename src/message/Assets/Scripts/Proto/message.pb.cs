/*
 * Defines pooled message classes. Each maps a fixed set of public fields onto the numbered
 * ProtoField slots in the ProtoMessage base class's m_field_list. Every constructor sets
 * m_field_size, then calls init_fields, then calls reset, which stamps each slot with a type code
 * and a zero value. Serialize copies the public fields into their slots and then calls
 * serialize_stream. Deserialize calls reset, runs unserialize_stream, then copies the slots back
 * into the public fields. Nested messages and lists travel through a slot's object_value. Dispose
 * hands the instance back to ProtoFactory's pool under its class name.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

	/// <summary>
	/// Two slots: index 0 carries beast_id through int64_value and index 1 carries beast_name
	/// through string_value. reset, Serialize and Deserialize each refer to these same indices, so
	/// moving a field to another slot means editing all three methods together.
	/// </summary>
	public class Proto11400503 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public long beast_id ;
		public string beast_name = "";
		/// <summary>
		/// The order is fixed: m_field_size is set before init_fields, and reset runs last because
		/// it reads m_field_list[0] and m_field_list[1]. The size given here must cover every index
		/// used below.
		/// </summary>
		public Proto11400503 ()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}

		/// <summary>
		/// Pairs each slot's type code with the value member the other methods use: code 2 goes
		/// with int64_value and code 7 with string_value. It then zeroes both the slot and the
		/// public field, so a reused instance starts with beast_id 0 and beast_name "".
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			beast_id = 0;
			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = "";
			beast_name = "";
		}

		/// <summary>
		/// Frees nothing itself. It passes this instance to ProtoFactory's recycle_instance under
		/// the key "Proto11400503", so the object may be handed out again and should not be used
		/// after this call.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400503>("Proto11400503", this);
		}

		/// <summary>
		/// The public fields are the source of truth and are copied into the slots only here. A
		/// later assignment to beast_id or beast_name does not change what serialize_stream already
		/// wrote.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = beast_id;
			m_field_list[1].string_value = beast_name;
			serialize_stream(stream);
		}

		/// <summary>
		/// reset runs before unserialize_stream so a pooled instance does not keep the previous
		/// message's values in its slots. Afterwards the slots are copied out; for example, a slot
		/// 0 int64_value of 42 leaves beast_id equal to 42.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField tempProtoField = null ;
			tempProtoField = m_field_list[0];
			beast_id = tempProtoField.int64_value;
			tempProtoField = m_field_list[1];
			beast_name = tempProtoField.string_value;
		}

	}

	/// <summary>
	/// A single slot carries beast_id as a 64-bit value (type code 2, int64_value). The construct,
	/// reset, serialize and deserialize steps match the other classes in this namespace.
	/// </summary>
	public class Proto11400505 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public long beast_id ;
		public Proto11400505 ()
		{
			m_field_size = 1;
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
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400505>("Proto11400505", this);
		}

		/// <summary>
		/// Only slot 0 is filled before serialize_stream, because m_field_size is 1 for this
		/// message.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = beast_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset leaves slot 0 at 0. Unless unserialize_stream changes it, beast_id reads back
			// as 0.
			reset();
			unserialize_stream(stream);
			
			ProtoField tempProtoField = null ;
			tempProtoField = m_field_list[0];
			beast_id = tempProtoField.int64_value;
		}

	}

	/// <summary>
	/// Same shape as Proto11400505 but a separate class with its own pool key. The two are not
	/// interchangeable when recycling.
	/// </summary>
	public class Proto11400506 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public long beast_id ;
		public Proto11400506 ()
		{
			m_field_size = 1;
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
		}

		public void Dispose()
		{
			// The string key must stay equal to this class's name. It is the only thing that ties
			// the pooled object back to Proto11400506.
			ProtoFactory.Instance().recycle_instance<Proto11400506>("Proto11400506", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = beast_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField tempProtoField = null ;
			tempProtoField = m_field_list[0];
			beast_id = tempProtoField.int64_value;
		}

	}

	/// <summary>
	/// Mixes slot kinds. Slot 0 is the 64-bit beast_id with code 2, and slot 1 is the 32-bit
	/// beast_state with code 1. Each field must be read and written through the accessor that
	/// matches its code.
	/// </summary>
	public class Proto51400506 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public long beast_id ;
		public int beast_state ;
		public Proto51400506 ()
		{
			m_field_size = 2;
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
			// Code 1 goes with int32_value, matching the int type of beast_state.
			field.field_type = 1;
			field.int32_value = 0;
			beast_state = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400506>("Proto51400506", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = beast_id;
			m_field_list[1].int32_value = beast_state;
			serialize_stream(stream);
		}

		/// <summary>
		/// After reset both slots hold 0, so a stream that sets only slot 0 yields beast_state 0.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField tempProtoField = null ;
			tempProtoField = m_field_list[0];
			beast_id = tempProtoField.int64_value;
			tempProtoField = m_field_list[1];
			beast_state = tempProtoField.int32_value;
		}

	}

	/// <summary>
	/// Two slots: beast_id (64-bit, slot 0) and auto_buy (32-bit, slot 1).
	/// </summary>
	public class Proto11400507 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public long beast_id ;
		public int auto_buy ;
		public Proto11400507 ()
		{
			m_field_size = 2;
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
			field.field_type = 1;
			field.int32_value = 0;
			auto_buy = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400507>("Proto11400507", this);
		}

		/// <summary>
		/// Example: beast_id 7 and auto_buy 1 put int64_value 7 in slot 0 and int32_value 1 in slot
		/// 1 before serialize_stream runs.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = beast_id;
			m_field_list[1].int32_value = auto_buy;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField tempProtoField = null ;
			tempProtoField = m_field_list[0];
			beast_id = tempProtoField.int64_value;
			tempProtoField = m_field_list[1];
			auto_buy = tempProtoField.int32_value;
		}

	}

	/// <summary>
	/// Three 32-bit slots in declaration order: success_flag, change_value, upgrade_flag. All use
	/// type code 1.
	/// </summary>
	public class Proto51400507 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int success_flag ;
		public int change_value ;
		public int upgrade_flag ;
		public Proto51400507 ()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		/// <summary>
		/// Each of the three slots is reset the same way, so a reused instance reads 0, 0, 0 until
		/// new data arrives.
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			success_flag = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			change_value = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			upgrade_flag = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400507>("Proto51400507", this);
		}

		/// <summary>
		/// Example: success_flag 1, change_value -5 and upgrade_flag 0 become slot values [1, -5,
		/// 0]. int32_value holds a negative change_value as is.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = success_flag;
			m_field_list[1].int32_value = change_value;
			m_field_list[2].int32_value = upgrade_flag;
			serialize_stream(stream);
		}

		/// <summary>
		/// Values come back by index, so slot 1 always lands in change_value whatever the stream
		/// order inside unserialize_stream.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField tempProtoField = null ;
			tempProtoField = m_field_list[0];
			success_flag = tempProtoField.int32_value;
			tempProtoField = m_field_list[1];
			change_value = tempProtoField.int32_value;
			tempProtoField = m_field_list[2];
			upgrade_flag = tempProtoField.int32_value;
		}

	}

	/// <summary>
	/// One 64-bit slot holding beast_id. It is laid out like Proto11400519 but pooled under its own
	/// name.
	/// </summary>
	public class Proto11400508 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public long beast_id ;
		public Proto11400508 ()
		{
			m_field_size = 1;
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
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400508>("Proto11400508", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = beast_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField tempProtoField = null ;
			tempProtoField = m_field_list[0];
			beast_id = tempProtoField.int64_value;
		}

	}

	/// <summary>
	/// Four slots. Index 2 is the 64-bit beast_id (code 2) between 32-bit slots. Its reads and
	/// writes must use int64_value while indices 0, 1 and 3 use int32_value.
	/// </summary>
	public class Proto51400508 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int growth_level ;
		public int growth_value ;
		public long beast_id ;
		public int force ;
		public Proto51400508 ()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}

		/// <summary>
		/// Stamps codes 1, 1, 2, 1 for slots 0 to 3 and zeroes growth_level, growth_value, beast_id
		/// and force to match.
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			growth_level = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			growth_value = 0;
			field = m_field_list[2];
			field.field_type = 2;
			field.int64_value = 0;
			beast_id = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			force = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400508>("Proto51400508", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = growth_level;
			m_field_list[1].int32_value = growth_value;
			m_field_list[2].int64_value = beast_id;
			m_field_list[3].int32_value = force;
			serialize_stream(stream);
		}

		/// <summary>
		/// Example: after unserialize_stream, slots [3, 120, 9001, 450] produce growth_level 3,
		/// growth_value 120, beast_id 9001 and force 450.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField tempProtoField = null ;
			tempProtoField = m_field_list[0];
			growth_level = tempProtoField.int32_value;
			tempProtoField = m_field_list[1];
			growth_value = tempProtoField.int32_value;
			tempProtoField = m_field_list[2];
			beast_id = tempProtoField.int64_value;
			tempProtoField = m_field_list[3];
			force = tempProtoField.int32_value;
		}

	}


	/// <summary>
	/// Slot order differs from declaration order here. The list skill_set is slot 0 and beast_id is
	/// slot 1, even though beast_id is declared first.
	/// </summary>
	public class Proto51400516 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public long beast_id ;
		/// <summary>
		/// Owned by this instance. reset disposes every element before clearing, so entries added
		/// here are recycled along with the message's state.
		/// </summary>
		public List<ProtoBeastSkill> skill_set = new List<ProtoBeastSkill> ();
		public Proto51400516 ()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}

		/// <summary>
		/// Slot 0 uses code 108 together with field_type_name "ProtoBeastSkill", which names the
		/// element type the list slot carries.
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoBeastSkill";
			// Disposing each ProtoBeastSkill before Clear hands the elements back rather than just
			// dropping the references. An empty or null list skips this step.
			if ( skill_set != null && skill_set.Count > 0 )
			{
				for ( int j = 0; j < skill_set.Count; j++ )
				{
					skill_set[j].Dispose();
				}
				skill_set.Clear();
			}
			// If the slot has no list, skill_set itself is attached. Otherwise the list the slot
			// already holds is emptied in place; when that list is skill_set, it is already empty
			// at this point.
			if ( field.object_value == null )
			{
				field.object_value = skill_set;
			}
			else
			{
				( field.object_value as System.Collections.IList ).Clear();
			}
			// Slot 1 holds beast_id as a 64-bit value and is reset after the list slot.
			field = m_field_list[1];
			field.field_type = 2;
			field.int64_value = 0;
			beast_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400516>("Proto51400516", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Attaches the skill_set object itself, not a copy, so serialize_stream reads the
			// current elements.
			m_field_list[0].object_value = skill_set;
			m_field_list[1].int64_value = beast_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset disposes and clears any skills left from an earlier use before the new list is
			// read.
			reset();
			unserialize_stream(stream);
			
			ProtoField tempProtoField = null ;
			System.Collections.IList list = null;
			tempProtoField = m_field_list[0];
			// Takes whatever list unserialize_stream left in slot 0, then detaches it from the
			// slot. The next reset then attaches skill_set again instead of clearing a list that
			// is still in use.
			list = tempProtoField.object_value as System.Collections.IList;
			tempProtoField.object_value = null;
			// A missing list leaves skill_set empty, as reset left it.
			if ( list != null )
			{
				for ( int j = 0; j < list.Count; j++ )
				{
					// Each entry is cast with as. An element that is not a ProtoBeastSkill is
					// added as null instead of throwing.
					skill_set.Add(list[j] as ProtoBeastSkill);
				}
				// Empties the source list after its elements move into skill_set, so the two lists
				// do not share items.
				list.Clear();
			}
			tempProtoField = m_field_list[1];
			beast_id = tempProtoField.int64_value;
		}

	}

	/// <summary>
	/// Seven 32-bit slots in declaration order, from item_id at index 0 to is_use_perfect at index
	/// 6.
	/// </summary>
	public class Proto11400601 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int item_id ;
		public int pkg_type ;
		public int pkg_index ;
		public int is_auto_buy ;
		public int is_batch_refine ;
		public int is_force_buy ;
		public int is_use_perfect ;
		public Proto11400601 ()
		{
			m_field_size = 7;
			init_fields();
			reset();
		}

		/// <summary>
		/// All seven slots use code 1 and start at 0, so each flag-like field reads 0 on a fresh or
		/// reused instance.
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			item_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_type = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_index = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			is_auto_buy = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			is_batch_refine = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			is_force_buy = 0;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			is_use_perfect = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400601>("Proto11400601", this);
		}

		/// <summary>
		/// Every public field is copied into its own index. Adding a field means raising
		/// m_field_size and extending reset, Serialize and Deserialize at the same new index.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = item_id;
			m_field_list[1].int32_value = pkg_type;
			m_field_list[2].int32_value = pkg_index;
			m_field_list[3].int32_value = is_auto_buy;
			m_field_list[4].int32_value = is_batch_refine;
			m_field_list[5].int32_value = is_force_buy;
			m_field_list[6].int32_value = is_use_perfect;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField tempProtoField = null ;
			tempProtoField = m_field_list[0];
			item_id = tempProtoField.int32_value;
			tempProtoField = m_field_list[1];
			pkg_type = tempProtoField.int32_value;
			tempProtoField = m_field_list[2];
			pkg_index = tempProtoField.int32_value;
			tempProtoField = m_field_list[3];
			is_auto_buy = tempProtoField.int32_value;
			tempProtoField = m_field_list[4];
			is_batch_refine = tempProtoField.int32_value;
			tempProtoField = m_field_list[5];
			is_force_buy = tempProtoField.int32_value;
			tempProtoField = m_field_list[6];
			is_use_perfect = tempProtoField.int32_value;
		}

	}

	/// <summary>
	/// Twelve slots. Slot 4 carries one nested ProtoMoney (code 8) and slot 5 a list of
	/// ProtoPairObj (code 108). The rest are 32-bit values.
	/// </summary>
	public class Proto51400601 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int refine_value ;
		public int is_grade_up ;
		public int pkg_type ;
		public int pkg_index ;
		/// <summary>
		/// Created through ProtoFactory rather than new, so the nested message comes from the same
		/// pool that Dispose returns it to.
		/// </summary>
		public ProtoMoney cost_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
		/// <summary>
		/// Owned list. reset disposes its elements before clearing it.
		/// </summary>
		public List<ProtoPairObj> cost_list = new List<ProtoPairObj> ();
		public int item_id ;
		public int is_auto_buy ;
		public int is_batch_refine ;
		public int lack_copper ;
		public int lack_bind_copper ;
		public int need_gold ;
		public Proto51400601 ()
		{
			m_field_size = 12;
			init_fields();
			reset();
		}

		/// <summary>
		/// Rebuilds every slot. The nested ProtoMoney is reset in place rather than replaced, and
		/// the list slot is reattached or emptied the same way as in Proto51400516.
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			refine_value = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			is_grade_up = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_type = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_index = 0;
			field = m_field_list[4];
			field.field_type = 8;
			field.field_type_name = "ProtoMoney";
			// A null cost_money, which Deserialize can leave behind, is replaced by a fresh
			// factory instance. After reset the field is therefore never null.
			if ( cost_money != null )
			{
				cost_money.reset();
			}
			else
			{
				cost_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
			}
			// Unlike the list slot, the money slot is reassigned every time so it always points at
			// the current cost_money.
			field.object_value = cost_money;
			field = m_field_list[5];
			field.field_type = 108;
			field.field_type_name = "ProtoPairObj";
			// Each ProtoPairObj is disposed before Clear. An empty or null list skips the loop.
			if ( cost_list != null && cost_list.Count > 0 )
			{
				for ( int j = 0; j < cost_list.Count; j++ )
				{
					cost_list[j].Dispose();
				}
				cost_list.Clear();
			}
			// Attaches cost_list when the slot is empty. Otherwise the list it already holds is
			// emptied in place.
			if ( field.object_value == null )
			{
				field.object_value = cost_list;
			}
			else
			{
				( field.object_value as System.Collections.IList ).Clear();
			}
			// The 32-bit slots resume at index 6 after the two object slots and run through index
			// 11.
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			item_id = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			is_auto_buy = 0;
			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			is_batch_refine = 0;
			field = m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			lack_copper = 0;
			field = m_field_list[10];
			field.field_type = 1;
			field.int32_value = 0;
			lack_bind_copper = 0;
			field = m_field_list[11];
			field.field_type = 1;
			field.int32_value = 0;
			need_gold = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400601>("Proto51400601", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = refine_value;
			m_field_list[1].int32_value = is_grade_up;
			m_field_list[2].int32_value = pkg_type;
			m_field_list[3].int32_value = pkg_index;
			// Both object slots receive the live objects rather than copies. Changes to cost_money
			// or cost_list made before serialize_stream runs are included.
			m_field_list[4].object_value = cost_money;
			m_field_list[5].object_value = cost_list;
			m_field_list[6].int32_value = item_id;
			m_field_list[7].int32_value = is_auto_buy;
			m_field_list[8].int32_value = is_batch_refine;
			m_field_list[9].int32_value = lack_copper;
			m_field_list[10].int32_value = lack_bind_copper;
			m_field_list[11].int32_value = need_gold;
			serialize_stream(stream);
		}

		/// <summary>
		/// reset first makes sure cost_money exists and cost_list is empty before the stream is
		/// read.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField tempProtoField = null ;
			System.Collections.IList list = null;
			tempProtoField = m_field_list[0];
			refine_value = tempProtoField.int32_value;
			tempProtoField = m_field_list[1];
			is_grade_up = tempProtoField.int32_value;
			tempProtoField = m_field_list[2];
			pkg_type = tempProtoField.int32_value;
			tempProtoField = m_field_list[3];
			pkg_index = tempProtoField.int32_value;
			tempProtoField = m_field_list[4];
			// The current cost_money is disposed before being replaced by the object in slot 4. If
			// the slot holds no ProtoMoney, the as cast leaves cost_money null until the next
			// reset creates one.
			if ( cost_money != null )
			{
				cost_money.Dispose();
			}
			cost_money = tempProtoField.object_value as ProtoMoney;
			// Detaching the slot ensures that a later reset works on cost_money through the field,
			// not through a leftover slot reference.
			tempProtoField.object_value = null;
			tempProtoField = m_field_list[5];
			// Same move as for skill_set in Proto51400516: elements go into cost_list one by one,
			// a non-ProtoPairObj entry becomes null, and the source list is cleared.
			list = tempProtoField.object_value as System.Collections.IList;
			tempProtoField.object_value = null;
			if ( list != null )
			{
				for ( int j = 0; j < list.Count; j++ )
				{
					cost_list.Add(list[j] as ProtoPairObj);
				}
				list.Clear();
			}
			// Slots 6 to 11 are plain 32-bit copies, e.g. a slot 11 value of 50 sets need_gold to
			// 50.
			tempProtoField = m_field_list[6];
			item_id = tempProtoField.int32_value;
			tempProtoField = m_field_list[7];
			is_auto_buy = tempProtoField.int32_value;
			tempProtoField = m_field_list[8];
			is_batch_refine = tempProtoField.int32_value;
			tempProtoField = m_field_list[9];
			lack_copper = tempProtoField.int32_value;
			tempProtoField = m_field_list[10];
			lack_bind_copper = tempProtoField.int32_value;
			tempProtoField = m_field_list[11];
			need_gold = tempProtoField.int32_value;
		}

	}

	/// <summary>
	/// Four 32-bit slots: item_id, pkg_type, pkg_index and is_force_buy, at indices 0 to 3.
	/// </summary>
	public class Proto11400602 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int item_id ;
		public int pkg_type ;
		public int pkg_index ;
		public int is_force_buy ;
		public Proto11400602 ()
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
			item_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_type = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_index = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			is_force_buy = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400602>("Proto11400602", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = item_id;
			m_field_list[1].int32_value = pkg_type;
			m_field_list[2].int32_value = pkg_index;
			m_field_list[3].int32_value = is_force_buy;
			serialize_stream(stream);
		}

		/// <summary>
		/// Each of the four fields is read from the same index it was written to in Serialize.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField tempProtoField = null ;
			tempProtoField = m_field_list[0];
			item_id = tempProtoField.int32_value;
			tempProtoField = m_field_list[1];
			pkg_type = tempProtoField.int32_value;
			tempProtoField = m_field_list[2];
			pkg_index = tempProtoField.int32_value;
			tempProtoField = m_field_list[3];
			is_force_buy = tempProtoField.int32_value;
		}

	}

	/// <summary>
	/// Seven 32-bit slots. aim_item_id is at index 0, ahead of item_id and the package position
	/// fields.
	/// </summary>
	public class Proto51400602 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int aim_item_id ;
		public int item_id ;
		public int pkg_type ;
		public int pkg_index ;
		public int lack_copper ;
		public int lack_bind_copper ;
		public int need_gold ;
		public Proto51400602 ()
		{
			m_field_size = 7;
			init_fields();
			reset();
		}

		/// <summary>
		/// Zeroes all seven slots and fields with code 1, so a reused instance shows no cost values
		/// until data is read.
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			aim_item_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			item_id = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_type = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_index = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			lack_copper = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			lack_bind_copper = 0;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			need_gold = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400602>("Proto51400602", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = aim_item_id;
			m_field_list[1].int32_value = item_id;
			m_field_list[2].int32_value = pkg_type;
			m_field_list[3].int32_value = pkg_index;
			m_field_list[4].int32_value = lack_copper;
			m_field_list[5].int32_value = lack_bind_copper;
			m_field_list[6].int32_value = need_gold;
			serialize_stream(stream);
		}

		/// <summary>
		/// Example: slots [11, 10, 2, 5, 0, 0, 30] give aim_item_id 11, item_id 10, pkg_type 2,
		/// pkg_index 5 and need_gold 30.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField tempProtoField = null ;
			tempProtoField = m_field_list[0];
			aim_item_id = tempProtoField.int32_value;
			tempProtoField = m_field_list[1];
			item_id = tempProtoField.int32_value;
			tempProtoField = m_field_list[2];
			pkg_type = tempProtoField.int32_value;
			tempProtoField = m_field_list[3];
			pkg_index = tempProtoField.int32_value;
			tempProtoField = m_field_list[4];
			lack_copper = tempProtoField.int32_value;
			tempProtoField = m_field_list[5];
			lack_bind_copper = tempProtoField.int32_value;
			tempProtoField = m_field_list[6];
			need_gold = tempProtoField.int32_value;
		}

	}

	/// <summary>
	/// Three 32-bit slots: martial_id, pkg_type and pkg_index.
	/// </summary>
	public class Proto11400603 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int martial_id ;
		public int pkg_type ;
		public int pkg_index ;
		public Proto11400603 ()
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
			martial_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_type = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_index = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400603>("Proto11400603", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = martial_id;
			m_field_list[1].int32_value = pkg_type;
			m_field_list[2].int32_value = pkg_index;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField tempProtoField = null ;
			tempProtoField = m_field_list[0];
			martial_id = tempProtoField.int32_value;
			tempProtoField = m_field_list[1];
			pkg_type = tempProtoField.int32_value;
			tempProtoField = m_field_list[2];
			pkg_index = tempProtoField.int32_value;
		}

	}

	/// <summary>
	/// One 32-bit slot holding aim_item_id.
	/// </summary>
	public class Proto51400603 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int aim_item_id ;
		public Proto51400603 ()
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
			aim_item_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400603>("Proto51400603", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = aim_item_id;
			serialize_stream(stream);
		}

		/// <summary>
		/// With a single slot, aim_item_id is 0 unless unserialize_stream sets slot 0.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField tempProtoField = null ;
			tempProtoField = m_field_list[0];
			aim_item_id = tempProtoField.int32_value;
		}

	}

	/// <summary>
	/// Three 32-bit slots: item_id, pkg_type and pkg_index.
	/// </summary>
	public class Proto11400604 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int item_id ;
		public int pkg_type ;
		public int pkg_index ;
		public Proto11400604 ()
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
			item_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_type = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_index = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400604>("Proto11400604", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = item_id;
			m_field_list[1].int32_value = pkg_type;
			m_field_list[2].int32_value = pkg_index;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField tempProtoField = null ;
			tempProtoField = m_field_list[0];
			item_id = tempProtoField.int32_value;
			tempProtoField = m_field_list[1];
			pkg_type = tempProtoField.int32_value;
			tempProtoField = m_field_list[2];
			pkg_index = tempProtoField.int32_value;
		}

	}

	/// <summary>
	/// Same slot layout as Proto11400604. Only the class and its pool key differ.
	/// </summary>
	public class Proto11400605 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int item_id ;
		public int pkg_type ;
		public int pkg_index ;
		public Proto11400605 ()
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
			item_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_type = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_index = 0;
		}

		public void Dispose()
		{
			// Recycled under its own name, so pooled instances of the same-shaped classes are kept
			// apart.
			ProtoFactory.Instance().recycle_instance<Proto11400605>("Proto11400605", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = item_id;
			m_field_list[1].int32_value = pkg_type;
			m_field_list[2].int32_value = pkg_index;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField tempProtoField = null ;
			tempProtoField = m_field_list[0];
			item_id = tempProtoField.int32_value;
			tempProtoField = m_field_list[1];
			pkg_type = tempProtoField.int32_value;
			tempProtoField = m_field_list[2];
			pkg_index = tempProtoField.int32_value;
		}

	}

	/// <summary>
	/// Also three 32-bit slots in the order item_id, pkg_type, pkg_index, pooled under
	/// "Proto11400650".
	/// </summary>
	public class Proto11400650 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int item_id ;
		public int pkg_type ;
		public int pkg_index ;
		public Proto11400650 ()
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
			item_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_type = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_index = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400650>("Proto11400650", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = item_id;
			m_field_list[1].int32_value = pkg_type;
			m_field_list[2].int32_value = pkg_index;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField tempProtoField = null ;
			tempProtoField = m_field_list[0];
			item_id = tempProtoField.int32_value;
			tempProtoField = m_field_list[1];
			pkg_type = tempProtoField.int32_value;
			tempProtoField = m_field_list[2];
			pkg_index = tempProtoField.int32_value;
		}

	}

	/// <summary>
	/// One 64-bit slot holding beast_id.
	/// </summary>
	public class Proto11400519 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public long beast_id ;
		public Proto11400519 ()
		{
			m_field_size = 1;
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
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400519>("Proto11400519", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = beast_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField tempProtoField = null ;
			tempProtoField = m_field_list[0];
			beast_id = tempProtoField.int64_value;
		}

	}

	/// <summary>
	/// Eight slots: six 32-bit values in pairs, then the 64-bit beast_id at index 6 and force at
	/// index 7.
	/// </summary>
	public class Proto51400519 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int sky_soul ;
		public int sky_value ;
		public int earth_soul ;
		public int earth_value ;
		public int life_soul ;
		public int life_value ;
		public long beast_id ;
		public int force ;
		public Proto51400519 ()
		{
			m_field_size = 8;
			init_fields();
			reset();
		}

		/// <summary>
		/// Slot 6 is the only one stamped with code 2 and int64_value. Every other slot uses code 1
		/// and int32_value.
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			sky_soul = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			sky_value = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			earth_soul = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			earth_value = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			life_soul = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			life_value = 0;
			field = m_field_list[6];
			field.field_type = 2;
			field.int64_value = 0;
			beast_id = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			force = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400519>("Proto51400519", this);
		}

		/// <summary>
		/// Example: sky_soul 2 and sky_value 300 fill slots 0 and 1. beast_id goes into slot 6 as a
		/// 64-bit value so it is not narrowed to int.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = sky_soul;
			m_field_list[1].int32_value = sky_value;
			m_field_list[2].int32_value = earth_soul;
			m_field_list[3].int32_value = earth_value;
			m_field_list[4].int32_value = life_soul;
			m_field_list[5].int32_value = life_value;
			m_field_list[6].int64_value = beast_id;
			m_field_list[7].int32_value = force;
			serialize_stream(stream);
		}

		/// <summary>
		/// Copies all eight slots back by index. A field the stream does not set keeps the 0
		/// written by reset.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField tempProtoField = null ;
			tempProtoField = m_field_list[0];
			sky_soul = tempProtoField.int32_value;
			tempProtoField = m_field_list[1];
			sky_value = tempProtoField.int32_value;
			tempProtoField = m_field_list[2];
			earth_soul = tempProtoField.int32_value;
			tempProtoField = m_field_list[3];
			earth_value = tempProtoField.int32_value;
			tempProtoField = m_field_list[4];
			life_soul = tempProtoField.int32_value;
			tempProtoField = m_field_list[5];
			life_value = tempProtoField.int32_value;
			tempProtoField = m_field_list[6];
			beast_id = tempProtoField.int64_value;
			tempProtoField = m_field_list[7];
			force = tempProtoField.int32_value;
		}

	}

}
