/*
 * Declares five pooled message classes. Each one mirrors numbered wire fields in public fields and
 * in the inherited m_field_list slots, where slot index is field number minus one. Each
 * constructor sets m_field_size, calls init_fields and then reset. Serialize copies the public
 * fields into the slots before calling serialize_stream. Deserialize calls reset, then
 * unserialize_stream, then copies the slots back into the public fields. Dispose hands the
 * instance to ProtoFactory under its class name.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// Carries one uint8 value, auto_buy, held in a C# int and kept in slot 0.
	/// </summary>
	public class Proto11403102 : ProtoMessage, IDisposable, IObjectInPool
	{
		// uint8 auto_buy = 1
		public int auto_buy;
		
		public Proto11403102()
		{
			// The slot count is assigned first because reset, called two lines later, reads
			// m_field_list[0], so init_fields must have left at least this many slots.
			m_field_size = 1;
			
			init_fields();
			reset();
		}
		
		/// <summary>
		/// Sets slot 0 back to type code 1 with value 0 and zeroes auto_buy, so every slot and
		/// field starts from zero.
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			auto_buy = 0;
			
		}
		
		public void Dispose()
		{
			// Passes this instance to the factory's recycle_instance, keyed by the string
			// "Proto11403102"; Dispose itself clears no field.
			ProtoFactory.Instance().recycle_instance<Proto11403102>("Proto11403102",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			// The public field is the source value: it is copied into the slot just before
			// serialize_stream, so a value set on auto_buy reaches the stream only through this
			// copy.
			m_field_list[0].int32_value = auto_buy;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first means any slot the stream does not set reads as 0 instead of keeping
			// a value from an earlier decode.
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			
			field = m_field_list[0];
			auto_buy = field.int32_value;
			
		}
	}


	/// <summary>
	/// Same single-slot pattern as Proto11403102, for the uint32 field skil_id.
	/// </summary>
	public class Proto11403103 : ProtoMessage, IDisposable, IObjectInPool
	{
		// uint32 skil_id = 1
		public int skil_id;
		
		public Proto11403103()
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
			skil_id = 0;
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11403103>("Proto11403103",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = skil_id;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			
			field = m_field_list[0];
			skil_id = field.int32_value;
			
		}
	}


	/// <summary>
	/// Holds six scalars plus two repeated uint32 lists: skill_list (field 6, slot 5) and
	/// skill_level_list (field 8, slot 7).
	/// </summary>
	public class Proto51403101 : ProtoMessage, IDisposable, IObjectInPool
	{
		// uint8 level = 1
		public int level;
		// uint32 progress = 2
		public int progress;
		// uint32 cost_item = 3
		public int cost_item;
		// uint32 cost_money = 4
		public int cost_money;
		// uint8 is_max_level = 5
		public int is_max_level;
		// Members ==============================
		// List<uint32> skill_list = 6
		// Don't support packed!!!
		// [packed=false] 
		public List<int> skill_list = new List<int>();
		// uint32 total_progress = 7
		public int total_progress;
		// List<uint32> skill_level_list = 8
		// Don't support packed!!!
		// [packed=false] 
		public List<int> skill_level_list = new List<int>();
		
		public Proto51403101()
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
			level = 0;
			
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			progress = 0;
			
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			cost_item = 0;
			
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			cost_money = 0;
			
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			is_max_level = 0;
			
			field = m_field_list[5];
			// List slots take code 101 and keep the List<int> itself in object_value instead of a
			// number.
			field.field_type = 101;
			// clear origanal data
			skill_list.Clear();
			// A slot with no list is pointed at skill_list; a slot that still holds a list has
			// that list emptied, so either way the slot starts with no elements.
			if (field.object_value == null) {
				field.object_value = skill_list;
			} else {
				IList list = field.object_value as IList;
				list.Clear();
			}
			
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			total_progress = 0;
			
			field = m_field_list[7];
			field.field_type = 101;
			// clear origanal data
			skill_level_list.Clear();
			if (field.object_value == null) {
				field.object_value = skill_level_list;
			} else {
				IList list = field.object_value as IList;
				list.Clear();
			}
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51403101>("Proto51403101",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = level;
			m_field_list[1].int32_value = progress;
			m_field_list[2].int32_value = cost_item;
			m_field_list[3].int32_value = cost_money;
			m_field_list[4].int32_value = is_max_level;
			// The slot is pointed at the live list, so the elements it holds at this moment are
			// what gets written.
			m_field_list[5].object_value = skill_list;
			m_field_list[6].int32_value = total_progress;
			m_field_list[7].object_value = skill_level_list;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			
			field = m_field_list[0];
			level = field.int32_value;
			
			field = m_field_list[1];
			progress = field.int32_value;
			
			field = m_field_list[2];
			cost_item = field.int32_value;
			
			field = m_field_list[3];
			cost_money = field.int32_value;
			
			field = m_field_list[4];
			is_max_level = field.int32_value;
			
			field = m_field_list[5];
			// Adopts the list that decoding left in the slot as the new skill_list; if the slot
			// holds no List<int>, the as cast gives null and skill_list becomes null.
			skill_list = field.object_value as List<int>;
			// The slot's link is dropped so the slot and skill_list stop sharing one object; the
			// next reset finds the slot null and links it to the current skill_list again.
			field.object_value = null;

			field = m_field_list[6];
			total_progress = field.int32_value;
			
			field = m_field_list[7];
			skill_level_list = field.object_value as List<int>;
			field.object_value = null;

		}
	}


	/// <summary>
	/// Four scalars in slots 0 to 3 in field-number order, with no lists.
	/// </summary>
	public class Proto51403102 : ProtoMessage, IDisposable, IObjectInPool
	{
		// uint32 skill_level = 1
		public int skill_level;
		// uint32 cost_item = 2
		public int cost_item;
		// uint8 is_max_level = 3
		public int is_max_level;
		// uint32 cost_money = 4
		public int cost_money;
		
		public Proto51403102()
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
			skill_level = 0;
			
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			cost_item = 0;
			
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			is_max_level = 0;
			
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			cost_money = 0;
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51403102>("Proto51403102",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = skill_level;
			m_field_list[1].int32_value = cost_item;
			m_field_list[2].int32_value = is_max_level;
			m_field_list[3].int32_value = cost_money;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			
			field = m_field_list[0];
			skill_level = field.int32_value;
			
			field = m_field_list[1];
			cost_item = field.int32_value;
			
			field = m_field_list[2];
			is_max_level = field.int32_value;
			
			field = m_field_list[3];
			cost_money = field.int32_value;
			
		}
	}


	/// <summary>
	/// Single uint32 skill_id in slot 0, the same pattern as Proto11403103.
	/// </summary>
	public class Proto11403104 : ProtoMessage, IDisposable, IObjectInPool
	{
		// uint32 skill_id = 1
		public int skill_id;
		
		public Proto11403104()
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
			skill_id = 0;
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11403104>("Proto11403104",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = skill_id;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			
			field = m_field_list[0];
			skill_id = field.int32_value;
			
		}
	}
}
