/*
 * Defines four small pooled messages: a scene address, a pixel coordinate, a skill record and a
 * money record. Each keeps its public fields in step with a fixed set of ProtoField slots
 * inherited from ProtoMessage, matched by index. Serialize copies the fields into the slots and
 * calls serialize_stream; Deserialize resets, calls unserialize_stream, then copies the slots
 * back. Dispose hands each instance to ProtoFactory under its own type name.
 */
using System;
using Proto;

namespace Proto
{
	public class ProtoSceneAddress : ProtoMessage, IDisposable, IObjectInPool
	{
		public Int32 scene_id;
		public Int32 port;
		public string address = "";
		public string domain = "";
		/// <summary>
		/// reset writes slots 0 to 3, so it must follow init_fields.
		/// </summary>
		public ProtoSceneAddress()
		{
			this.m_field_size = 4;
			init_fields();
			this.reset();
		}
		/// <summary>
		/// Slot order differs from declaration order: address is slot 1 and port slot 2 even though
		/// port is declared first, so Serialize and Deserialize must keep the same indices.
		/// </summary>
		public void reset()
		{
			ProtoField f;
			f = m_field_list[0];
      f.field_type = 1;
			f.int32_value = 0;
			this.scene_id = 0;

			f = m_field_list[1];
      f.field_type = 7;
			f.string_value = "";
			this.address = "";

			f = m_field_list[2];
      f.field_type = 1;
			f.int32_value = 0;
			this.port = 0;

			f = m_field_list[3];
      f.field_type = 7;
			f.string_value = "";
			this.domain = "";

		}
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoSceneAddress>("ProtoSceneAddress", this);
    }
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.scene_id;
			this.m_field_list[1].string_value = this.address;
			this.m_field_list[2].int32_value = this.port;
			this.m_field_list[3].string_value = this.domain;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first zeroes every slot and field, so a slot the stream does not fill
			// comes back as 0 or an empty string.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField f = null;
			f = m_field_list[0];
			this.scene_id = f.int32_value;
			f = m_field_list[1];
			this.address = f.string_value;
			f = m_field_list[2];
			this.port = f.int32_value;
			f = m_field_list[3];
			this.domain = f.string_value;
		}
	}
	/// <summary>
	/// Two Int32 slots, index 0 for pixel_x and index 1 for pixel_y.
	/// </summary>
	public class ProtoCoord : ProtoMessage, IDisposable, IObjectInPool
	{
		public Int32 pixel_x;
		public Int32 pixel_y;
		public ProtoCoord()
		{
			this.m_field_size = 2;
			init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField f;
			f = m_field_list[0];
      f.field_type = 1;
			f.int32_value = 0;
			this.pixel_x = 0;

			f = m_field_list[1];
      f.field_type = 1;
			f.int32_value = 0;
			this.pixel_y = 0;

		}
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoCoord>("ProtoCoord", this);
    }
		/// <summary>
		/// Values are copied into the slots just before serialize_stream runs, so a field changed
		/// after this call is not part of the written data.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.pixel_x;
			this.m_field_list[1].int32_value = this.pixel_y;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField f = null;
			f = m_field_list[0];
			this.pixel_x = f.int32_value;
			f = m_field_list[1];
			this.pixel_y = f.int32_value;
		}
	}
	public class ProtoSkill : ProtoMessage, IDisposable, IObjectInPool
	{
		public Int32 skill_id;
		public Int32 skill_level;
		public Int32 use_sec;
		public Int32 use_usec;
		public Int32 passive_id;
		public Int32 distance;
		public Int32 radius;
		/// <summary>
		/// The @ prefix lets the C# keyword object serve as a field name; it is stored in slot 7
		/// like any other Int32.
		/// </summary>
		public Int32 @object;
		public Int32 magic;
		public Int32 strength_lvl;
		public ProtoSkill()
		{
			this.m_field_size = 10;
			init_fields();
			this.reset();
		}
		/// <summary>
		/// All ten slots are Int32 fields, given the same type code and zeroed in declaration
		/// order.
		/// </summary>
		public void reset()
		{
			ProtoField f;
			f = m_field_list[0];
      f.field_type = 1;
			f.int32_value = 0;
			this.skill_id = 0;

			f = m_field_list[1];
      f.field_type = 1;
			f.int32_value = 0;
			this.skill_level = 0;

			f = m_field_list[2];
      f.field_type = 1;
			f.int32_value = 0;
			this.use_sec = 0;

			f = m_field_list[3];
      f.field_type = 1;
			f.int32_value = 0;
			this.use_usec = 0;

			f = m_field_list[4];
      f.field_type = 1;
			f.int32_value = 0;
			this.passive_id = 0;

			f = m_field_list[5];
      f.field_type = 1;
			f.int32_value = 0;
			this.distance = 0;

			f = m_field_list[6];
      f.field_type = 1;
			f.int32_value = 0;
			this.radius = 0;

			f = m_field_list[7];
      f.field_type = 1;
			f.int32_value = 0;
			this.@object = 0;

			f = m_field_list[8];
      f.field_type = 1;
			f.int32_value = 0;
			this.magic = 0;

			f = m_field_list[9];
      f.field_type = 1;
			f.int32_value = 0;
			this.strength_lvl = 0;

		}
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoSkill>("ProtoSkill", this);
    }
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.skill_id;
			this.m_field_list[1].int32_value = this.skill_level;
			this.m_field_list[2].int32_value = this.use_sec;
			this.m_field_list[3].int32_value = this.use_usec;
			this.m_field_list[4].int32_value = this.passive_id;
			this.m_field_list[5].int32_value = this.distance;
			this.m_field_list[6].int32_value = this.radius;
			this.m_field_list[7].int32_value = this.@object;
			this.m_field_list[8].int32_value = this.magic;
			this.m_field_list[9].int32_value = this.strength_lvl;
			this.serialize_stream(stream);
		}
		/// <summary>
		/// Every public field is reassigned from its slot afterwards, so values left from an
		/// earlier use of a pooled instance do not carry into the result.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField f = null;
			f = m_field_list[0];
			this.skill_id = f.int32_value;
			f = m_field_list[1];
			this.skill_level = f.int32_value;
			f = m_field_list[2];
			this.use_sec = f.int32_value;
			f = m_field_list[3];
			this.use_usec = f.int32_value;
			f = m_field_list[4];
			this.passive_id = f.int32_value;
			f = m_field_list[5];
			this.distance = f.int32_value;
			f = m_field_list[6];
			this.radius = f.int32_value;
			f = m_field_list[7];
			this.@object = f.int32_value;
			f = m_field_list[8];
			this.magic = f.int32_value;
			f = m_field_list[9];
			this.strength_lvl = f.int32_value;
		}
	}
	/// <summary>
	/// copper and bind_copper use 64-bit slots through int64_value, while gold and bind_gold use
	/// 32-bit ones; using the wrong accessor for a slot would read or write only part of the shared
	/// 8-byte value.
	/// </summary>
	public class ProtoMoney : ProtoMessage, IDisposable, IObjectInPool
	{
		public Int64 copper;
		public Int32 gold;
		public Int32 bind_gold;
		public Int64 bind_copper;
		public ProtoMoney()
		{
			this.m_field_size = 4;
			init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField f;
			f = m_field_list[0];
      // Slots read through int64_value get a different type code from the Int32 slots; keep each
      // slot's code and accessor matched when editing.
      f.field_type = 2;
			f.int64_value = 0;
			this.copper = 0;

			f = m_field_list[1];
      f.field_type = 1;
			f.int32_value = 0;
			this.gold = 0;

			f = m_field_list[2];
      f.field_type = 1;
			f.int32_value = 0;
			this.bind_gold = 0;

			f = m_field_list[3];
      f.field_type = 2;
			f.int64_value = 0;
			this.bind_copper = 0;

		}
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoMoney>("ProtoMoney", this);
    }
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int64_value = this.copper;
			this.m_field_list[1].int32_value = this.gold;
			this.m_field_list[2].int32_value = this.bind_gold;
			this.m_field_list[3].int64_value = this.bind_copper;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField f = null;
			f = m_field_list[0];
			this.copper = f.int64_value;
			f = m_field_list[1];
			this.gold = f.int32_value;
			f = m_field_list[2];
			this.bind_gold = f.int32_value;
			f = m_field_list[3];
			this.bind_copper = f.int64_value;
		}
	}
}
