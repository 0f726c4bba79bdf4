/*
 * Pooled message classes, each of which mirrors a fixed set of public fields into the inherited
 * m_field_list slots that the ProtoMessage base reads and writes. A constructor sets m_field_size,
 * calls init_fields and then reset. reset stamps each slot's type code and zeroes both the slot
 * and its public field. Serialize copies the public fields into the slots just before
 * serialize_stream runs. Deserialize resets, lets unserialize_stream fill the slots, then copies
 * them back, taking over lists and byte arrays by clearing the slot's reference. Dispose hands the
 * instance to ProtoFactory under its class name string.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{ 
// 战斗中的角色移动
public class Proto80400105: ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Mirrored in slot 0 through int64_value; Serialize and Deserialize both use that slot for
	/// this member.
	/// </summary>
	public long mover_id;
	/// <summary>
	/// The list object is kept for the life of the instance: reset disposes and clears its elements
	/// instead of replacing it, so slot 1's object_value and this field can refer to the same list.
	/// </summary>
	public List<ProtoCoord> step_list = new List<ProtoCoord>();
	public int toward;
	public long arrive_tick;

	/// <summary>
	/// m_field_size must be set before init_fields, because reset then indexes m_field_list[0] to
	/// [3]. A freshly built message is therefore already in its zeroed state.
	/// </summary>
	public Proto80400105()
	{
		m_field_size = 4;
		init_fields();
		reset();
	}

	/// <summary>
	/// Returns every slot and public field to zero or empty, so a reused instance starts clean.
	/// Deserialize calls this before reading, so decoding always begins from these defaults.
	/// </summary>
	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		// Type code 2 goes with the int64_value slot used for this member elsewhere, so the code
		// and the slot have to change together.
		field.field_type = 2;
		field.int64_value = 0;
		this.mover_id = 0;

		field = m_field_list[1];
		// Code 108 is set together with a type name; field_type_name here matches the element type
		// of step_list.
		field.field_type = 108;
		field.field_type_name = "ProtoCoord";
		// Dispose is called on each coordinate before the list is cleared, so a caller must not
		// keep using an element taken from step_list once reset runs.
		if (step_list != null && step_list.Count > 0)
		{
			for (int i=0;i<step_list.Count;i++)
			{
				step_list[i].Dispose();
			}
			step_list.Clear();
		}
		// After Deserialize the slot's object_value is null, so it is pointed back at step_list.
		// Otherwise the slot's current list is cleared instead; after a Serialize that list is
		// step_list itself.
		if (field.object_value == null)
		{
			field.object_value = this.step_list;
		}
		else
		{
			(field.object_value as IList).Clear();
		}

		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		this.toward = 0;

		field = m_field_list[3];
		field.field_type = 2;
		field.int64_value = 0;
		this.arrive_tick = 0;
	}

	public void Dispose()
	{
		// Passes this instance and its class name to the factory. Dispose itself does not reset
		// the fields or step_list.
		ProtoFactory.Instance().recycle_instance<Proto80400105>("Proto80400105", this);
	}

	/// <summary>
	/// Slots are refreshed from the public fields on every call, so edits made since the last
	/// Serialize are picked up. Slot 1 gets the step_list reference itself, not a copy.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = this.mover_id;
		m_field_list[1].object_value = this.step_list;
		m_field_list[2].int32_value = this.toward;
		m_field_list[3].int64_value = this.arrive_tick;
		serialize_stream(stream);
	}

	// external read only
	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset empties step_list first, so decoded coordinates are appended to an empty list
		// rather than to the previous contents.
		reset();
		unserialize_stream(stream);
		ProtoField field;
		IList list = null;

		field = m_field_list[0];
		this.mover_id = field.int64_value;

		field = m_field_list[1];
		// The decoded list is detached from the slot, so the next reset re-attaches step_list
		// instead of clearing this list.
		list = field.object_value as IList;
		field.object_value = null;
		if (list != null)
		{
			for(int i=0;i<list.Count;i++)
			{
				// Elements are moved rather than copied: with three decoded coordinates, step_list
				// ends with Count 3 and the source list is cleared to Count 0.
				this.step_list.Add(list[i] as ProtoCoord);
			}
			list.Clear();
		}

		field = m_field_list[2];
		this.toward = field.int32_value;

		field = m_field_list[3];
		this.arrive_tick = field.int64_value;

	}
}
// 测试
public class Proto50600102: ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Sole member, mirrored as an int32 in slot 0 under type code 1.
	/// </summary>
	public int test;

	/// <summary>
	/// Same build order as every message here, but m_field_list only needs one slot.
	/// </summary>
	public Proto50600102()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.test = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50600102>("Proto50600102", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// serialize_stream writes the slots as they are now, so changing test after this call does
		// not alter what was written.
		m_field_list[0].int32_value = this.test;
		serialize_stream(stream);
	}

	// external read only
	public override void Deserialize(ProtoReaderStream stream)
	{
		// Resetting first means test reads 0 until slot 0 is refilled by unserialize_stream.
		reset();
		unserialize_stream(stream);
		ProtoField field;

		field = m_field_list[0];
		this.test = field.int32_value;

	}
}
// 跨服场景通知
public class Proto10400110: ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Single int32 carried in slot 0.
	/// </summary>
	public int scene_id;

	public Proto10400110()
	{
		// One slot, so only m_field_list[0] is touched by reset, Serialize and Deserialize.
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.scene_id = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10400110>("Proto10400110", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Copies scene_id into the slot right before writing; the slot is not kept in sync between
		// calls.
		m_field_list[0].int32_value = this.scene_id;
		serialize_stream(stream);
	}

	// external read only
	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset puts slot 0 back at 0 before unserialize_stream runs, so scene_id is read from a
		// freshly set slot.
		reset();
		unserialize_stream(stream);
		ProtoField field;

		field = m_field_list[0];
		this.scene_id = field.int32_value;

	}
}
// 测试
public class Proto11499999: ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Starts as an empty string and reset sets it back to one. Serialize passes the reference as
	/// it stands, so a null assigned by a caller reaches slot 0 as null.
	/// </summary>
	public string cmd_name = "";
	public int param1;
	public int param2;
	public int param3;
	public int param4;
	public int param5;

	public Proto11499999()
	{
		// Six slots: a string at index 0 and five int32 values at 1 to 5. Each index means the
		// same member in reset, Serialize and Deserialize.
		m_field_size = 6;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		// Type code 7 goes with string_value for this slot.
		field.field_type = 7;
		field.string_value = "";
		this.cmd_name = "";

		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		this.param1 = 0;

		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		this.param2 = 0;

		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		this.param3 = 0;

		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		this.param4 = 0;

		field = m_field_list[5];
		field.field_type = 1;
		field.int32_value = 0;
		this.param5 = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11499999>("Proto11499999", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// All six slots are refilled on each call, in index order, before serialize_stream.
		m_field_list[0].string_value = this.cmd_name;
		m_field_list[1].int32_value = this.param1;
		m_field_list[2].int32_value = this.param2;
		m_field_list[3].int32_value = this.param3;
		m_field_list[4].int32_value = this.param4;
		m_field_list[5].int32_value = this.param5;
		serialize_stream(stream);
	}

	// external read only
	public override void Deserialize(ProtoReaderStream stream)
	{
		// After reset, cmd_name is empty and the five params are 0 until their slots are copied
		// back below.
		reset();
		unserialize_stream(stream);
		ProtoField field;

		field = m_field_list[0];
		this.cmd_name = field.string_value;

		field = m_field_list[1];
		this.param1 = field.int32_value;

		field = m_field_list[2];
		this.param2 = field.int32_value;

		field = m_field_list[3];
		this.param3 = field.int32_value;

		field = m_field_list[4];
		this.param4 = field.int32_value;

		field = m_field_list[5];
		this.param5 = field.int32_value;

	}
}
// 角色登陆
public class Proto10200001: ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// int64 member carried in slot 0; the two strings follow in slots 1 and 2.
	/// </summary>
	public long role_id;
	public string account = "";
	public string session = "";

	public Proto10200001()
	{
		// Three slots: one int64 and two strings, in the order role_id, account, session.
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 2;
		field.int64_value = 0;
		this.role_id = 0;

		field = m_field_list[1];
		// Both string slots use type code 7 and are reset to empty strings, not null.
		field.field_type = 7;
		field.string_value = "";
		this.account = "";

		field = m_field_list[2];
		field.field_type = 7;
		field.string_value = "";
		this.session = "";
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10200001>("Proto10200001", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = this.role_id;
		m_field_list[1].string_value = this.account;
		m_field_list[2].string_value = this.session;
		serialize_stream(stream);
	}

	// external read only
	public override void Deserialize(ProtoReaderStream stream)
	{
		// Each member is copied from its own slot after unserialize_stream; the order of the
		// copies does not matter because each reads a different index.
		reset();
		unserialize_stream(stream);
		ProtoField field;

		field = m_field_list[0];
		this.role_id = field.int64_value;

		field = m_field_list[1];
		this.account = field.string_value;

		field = m_field_list[2];
		this.session = field.string_value;

	}
}
// 客户端发送聊天
public class Proto10200002: ProtoMessage, IDisposable, IObjectInPool
{
	public int channel;
	public int type;
	/// <summary>
	/// Sent as its own int32. Nothing in this class ties it to the length of vcontent, so the
	/// caller sets both.
	/// </summary>
	public int voice_len;
	public string wcontent = "";
	/// <summary>
	/// Byte payload held by reference; null after reset.
	/// </summary>
	public byte[] vcontent;

	public Proto10200002()
	{
		// Five slots: three int32, one string and one byte array at index 4.
		m_field_size = 5;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.channel = 0;

		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		this.type = 0;

		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		this.voice_len = 0;

		field = m_field_list[3];
		field.field_type = 7;
		field.string_value = "";
		this.wcontent = "";

		field = m_field_list[4];
		// Type code 9 is paired with object_value for the array. reset drops the reference instead
		// of clearing the array's contents.
		field.field_type = 9;
		field.object_value = null;
		this.vcontent = null;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10200002>("Proto10200002", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.channel;
		m_field_list[1].int32_value = this.type;
		m_field_list[2].int32_value = this.voice_len;
		m_field_list[3].string_value = this.wcontent;
		// The caller's array itself goes into the slot, not a copy.
		m_field_list[4].object_value = this.vcontent;
		serialize_stream(stream);
	}

	// external read only
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field;

		field = m_field_list[0];
		this.channel = field.int32_value;

		field = m_field_list[1];
		this.type = field.int32_value;

		field = m_field_list[2];
		this.voice_len = field.int32_value;

		field = m_field_list[3];
		this.wcontent = field.string_value;

		field = m_field_list[4];
		// The decoded array is taken from the slot, and the slot is then nulled. This message
		// keeps the only reference held here, and a slot value that is not a byte array yields
		// null through the as cast.
		this.vcontent = field.object_value as byte[];
		field.object_value = null;

	}
}
// 私聊
public class Proto10200003: ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Unlike the channel-based chat message, the first slot here is an int64 under type code 2.
	/// </summary>
	public long dst_role_id;
	public int type;
	public int voice_len;
	public string wcontent = "";
	public byte[] vcontent;

	public Proto10200003()
	{
		// Same five-slot layout as the chat send message, except slot 0 is int64.
		m_field_size = 5;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 2;
		field.int64_value = 0;
		this.dst_role_id = 0;

		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		this.type = 0;

		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		this.voice_len = 0;

		field = m_field_list[3];
		field.field_type = 7;
		field.string_value = "";
		this.wcontent = "";

		field = m_field_list[4];
		field.field_type = 9;
		field.object_value = null;
		this.vcontent = null;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10200003>("Proto10200003", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = this.dst_role_id;
		m_field_list[1].int32_value = this.type;
		m_field_list[2].int32_value = this.voice_len;
		m_field_list[3].string_value = this.wcontent;
		// As with the text, the byte array is placed in the slot by reference.
		m_field_list[4].object_value = this.vcontent;
		serialize_stream(stream);
	}

	// external read only
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field;

		field = m_field_list[0];
		this.dst_role_id = field.int64_value;

		field = m_field_list[1];
		this.type = field.int32_value;

		field = m_field_list[2];
		this.voice_len = field.int32_value;

		field = m_field_list[3];
		this.wcontent = field.string_value;

		field = m_field_list[4];
		// Nulling the slot after taking the array keeps a later reset or decode from reaching this
		// array through the slot.
		this.vcontent = field.object_value as byte[];
		field.object_value = null;

	}
}
// 脱机聊天
public class Proto10200004: ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Single int32 in slot 0, zeroed by reset.
	/// </summary>
	public int time_offset;

	public Proto10200004()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.time_offset = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10200004>("Proto10200004", this);
	}

	/// <summary>
	/// One assignment, then serialize_stream writes the single slot.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.time_offset;
		serialize_stream(stream);
	}

	// external read only
	public override void Deserialize(ProtoReaderStream stream)
	{
		// Reset first, so time_offset is 0 unless slot 0 is refilled.
		reset();
		unserialize_stream(stream);
		ProtoField field;

		field = m_field_list[0];
		this.time_offset = field.int32_value;

	}
}
// 客户端发送物品选装
public class Proto11400002: ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// First of five int32 members in slots 0 to 4; roleID and pet_id follow as int64 in slots 5
	/// and 6.
	/// </summary>
	public int pack_type;
	public int goods_id;
	public int index;
	public int channel;
	public int type;
	public long roleID;
	public long pet_id;

	public Proto11400002()
	{
		// Seven slots. The type codes set in reset (1 for the first five, 2 for the last two) have
		// to match the int32_value and int64_value slots used below.
		m_field_size = 7;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.pack_type = 0;

		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		this.goods_id = 0;

		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		this.index = 0;

		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		this.channel = 0;

		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		this.type = 0;

		// Switches to type code 2 and int64_value for the two long members.
		field = m_field_list[5];
		field.field_type = 2;
		field.int64_value = 0;
		this.roleID = 0;

		field = m_field_list[6];
		field.field_type = 2;
		field.int64_value = 0;
		this.pet_id = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400002>("Proto11400002", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Every member is written into its slot on each call; an unset member goes out as 0.
		m_field_list[0].int32_value = this.pack_type;
		m_field_list[1].int32_value = this.goods_id;
		m_field_list[2].int32_value = this.index;
		m_field_list[3].int32_value = this.channel;
		m_field_list[4].int32_value = this.type;
		m_field_list[5].int64_value = this.roleID;
		m_field_list[6].int64_value = this.pet_id;
		serialize_stream(stream);
	}

	// external read only
	public override void Deserialize(ProtoReaderStream stream)
	{
		// After reset, all seven members are 0 until they are copied back from the slots below.
		reset();
		unserialize_stream(stream);
		ProtoField field;

		field = m_field_list[0];
		this.pack_type = field.int32_value;

		field = m_field_list[1];
		this.goods_id = field.int32_value;

		field = m_field_list[2];
		this.index = field.int32_value;

		field = m_field_list[3];
		this.channel = field.int32_value;

		field = m_field_list[4];
		this.type = field.int32_value;

		field = m_field_list[5];
		this.roleID = field.int64_value;

		field = m_field_list[6];
		this.pet_id = field.int64_value;

	}
}
// GM命令
public class Proto11400001: ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// String payload in slot 0, reset to empty.
	/// </summary>
	public string content = "";

	public Proto11400001()
	{
		// One string slot; reset sets its type code to 7.
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 7;
		field.string_value = "";
		this.content = "";
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400001>("Proto11400001", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// The reference is passed as it stands; a null content is not replaced with an empty
		// string here.
		m_field_list[0].string_value = this.content;
		serialize_stream(stream);
	}

	// external read only
	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset leaves content empty, so it stays empty if slot 0's string_value is too.
		reset();
		unserialize_stream(stream);
		ProtoField field;

		field = m_field_list[0];
		this.content = field.string_value;

	}
}
// 公会 聊天
public class Proto50200004: ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Owned list of chat entries; reset disposes its elements and keeps the list object.
	/// </summary>
	public List<ProtoChatInfo> content = new List<ProtoChatInfo>();

	public Proto50200004()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		// A list slot: type code 108 plus the element type name, which matches the element type of
		// content.
		field = m_field_list[0];
		field.field_type = 108;
		field.field_type_name = "ProtoChatInfo";
		// Each entry's Dispose runs before Clear, so references handed out earlier must not be
		// used after reset.
		if (content != null && content.Count > 0)
		{
			for (int i=0;i<content.Count;i++)
			{
				content[i].Dispose();
			}
			content.Clear();
		}
		// A null object_value, as left by Deserialize, is re-pointed at content; any other list in
		// the slot is cleared instead.
		if (field.object_value == null)
		{
			field.object_value = this.content;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50200004>("Proto50200004", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// The slot holds the content list itself while serialize_stream runs.
		m_field_list[0].object_value = this.content;
		serialize_stream(stream);
	}

	// external read only
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field;
		IList list = null;

		field = m_field_list[0];
		// The decoded list is detached so the next reset re-attaches content.
		list = field.object_value as IList;
		field.object_value = null;
		if (list != null)
		{
			for(int i=0;i<list.Count;i++)
			{
				// Entries are moved into content. With two decoded entries, content ends with
				// Count 2 and the source list is cleared.
				this.content.Add(list[i] as ProtoChatInfo);
			}
			list.Clear();
		}

	}
}
// 战场聊天--服务器
public class Proto80200001: ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// List of chat entries moved in by Deserialize and disposed by reset.
	/// </summary>
	public List<ProtoChatInfo> content = new List<ProtoChatInfo>();

	public Proto80200001()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		// Same list-slot setup as the other chat-list messages; only the class name passed to the
		// factory differs.
		field.field_type = 108;
		field.field_type_name = "ProtoChatInfo";
		if (content != null && content.Count > 0)
		{
			for (int i=0;i<content.Count;i++)
			{
				// Disposal happens only when the list is non-empty, so reset on an empty message
				// just sets up the slot.
				content[i].Dispose();
			}
			content.Clear();
		}
		if (field.object_value == null)
		{
			field.object_value = this.content;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto80200001>("Proto80200001", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Serialize hands over the live list, so it must not be modified while serialize_stream is
		// running.
		m_field_list[0].object_value = this.content;
		serialize_stream(stream);
	}

	// external read only
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field;
		IList list = null;

		field = m_field_list[0];
		list = field.object_value as IList;
		// Clearing object_value here is what lets reset take its first branch on the next call.
		field.object_value = null;
		if (list != null)
		{
			for(int i=0;i<list.Count;i++)
			{
				this.content.Add(list[i] as ProtoChatInfo);
			}
			list.Clear();
		}

	}
}
// 战场聊天--服务器
public class Proto80200002: ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Chat entry list with the same move-in and dispose-on-reset handling as the other list
	/// messages.
	/// </summary>
	public List<ProtoChatInfo> content = new List<ProtoChatInfo>();

	public Proto80200002()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 108;
		field.field_type_name = "ProtoChatInfo";
		if (content != null && content.Count > 0)
		{
			for (int i=0;i<content.Count;i++)
			{
				content[i].Dispose();
			}
			content.Clear();
		}
		// On the first reset, from the constructor, the slot is null, so it is bound to content.
		// Later resets clear whichever list the slot holds.
		if (field.object_value == null)
		{
			field.object_value = this.content;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto80200002>("Proto80200002", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = this.content;
		serialize_stream(stream);
	}

	// external read only
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field;
		IList list = null;

		field = m_field_list[0];
		list = field.object_value as IList;
		// After this line the slot no longer refers to the decoded list, and only the local
		// variable does.
		field.object_value = null;
		if (list != null)
		{
			for(int i=0;i<list.Count;i++)
			{
				this.content.Add(list[i] as ProtoChatInfo);
			}
			// Clearing the source list after the copy leaves content as the only list here that
			// holds the entries.
			list.Clear();
		}

	}
}
// 战场聊天--主逻辑
public class Proto80200003: ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Entries moved in by Deserialize; reset calls Dispose on each of them.
	/// </summary>
	public List<ProtoChatInfo> content = new List<ProtoChatInfo>();

	public Proto80200003()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 108;
		field.field_type_name = "ProtoChatInfo";
		// Both the null check and the Count check guard the loop; an empty list skips straight to
		// the slot setup.
		if (content != null && content.Count > 0)
		{
			for (int i=0;i<content.Count;i++)
			{
				content[i].Dispose();
			}
			content.Clear();
		}
		if (field.object_value == null)
		{
			field.object_value = this.content;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto80200003>("Proto80200003", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = this.content;
		serialize_stream(stream);
	}

	// external read only
	public override void Deserialize(ProtoReaderStream stream)
	{
		// Because reset runs first, entries from a previous decode are disposed before new ones
		// are added.
		reset();
		unserialize_stream(stream);
		ProtoField field;
		IList list = null;

		field = m_field_list[0];
		list = field.object_value as IList;
		field.object_value = null;
		if (list != null)
		{
			for(int i=0;i<list.Count;i++)
			{
				// The as cast turns any non-ProtoChatInfo entry into a null element in content.
				this.content.Add(list[i] as ProtoChatInfo);
			}
			list.Clear();
		}

	}
}
// 线下发言
public class Proto10200005: ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// int64 member in slot 0, followed by the int32 time_offset in slot 1.
	/// </summary>
	public long peer_role_id;
	public int time_offset;

	public Proto10200005()
	{
		// Two slots with different type codes, 2 then 1.
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 2;
		field.int64_value = 0;
		this.peer_role_id = 0;

		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		this.time_offset = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10200005>("Proto10200005", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// The int64 and int32 slots are filled separately, each from its own member.
		m_field_list[0].int64_value = this.peer_role_id;
		m_field_list[1].int32_value = this.time_offset;
		serialize_stream(stream);
	}

	// external read only
	public override void Deserialize(ProtoReaderStream stream)
	{
		// After reset, both members read 0 until the slots are copied back.
		reset();
		unserialize_stream(stream);
		ProtoField field;

		field = m_field_list[0];
		this.peer_role_id = field.int64_value;

		field = m_field_list[1];
		this.time_offset = field.int32_value;

	}
}
// 线下发言
public class Proto50200005: ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Entry list handled like the other chat-list messages: moved in on decode and disposed on
	/// reset.
	/// </summary>
	public List<ProtoChatInfo> content = new List<ProtoChatInfo>();

	public Proto50200005()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 108;
		field.field_type_name = "ProtoChatInfo";
		// The entries' Dispose calls happen here, not in this message's own Dispose.
		if (content != null && content.Count > 0)
		{
			for (int i=0;i<content.Count;i++)
			{
				content[i].Dispose();
			}
			content.Clear();
		}
		if (field.object_value == null)
		{
			field.object_value = this.content;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50200005>("Proto50200005", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Points slot 0 at content itself before writing.
		m_field_list[0].object_value = this.content;
		serialize_stream(stream);
	}

	// external read only
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field;
		IList list = null;

		field = m_field_list[0];
		list = field.object_value as IList;
		// The decoded list is detached before copying so the slot is left null for the next reset.
		field.object_value = null;
		if (list != null)
		{
			for(int i=0;i<list.Count;i++)
			{
				this.content.Add(list[i] as ProtoChatInfo);
			}
			list.Clear();
		}

	}
}
// 听语音
public class Proto10200006: ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// int32 in slot 0; the int64 voice_id follows in slot 1.
	/// </summary>
	public int channel;
	public long voice_id;

	public Proto10200006()
	{
		// Two slots, int32 then int64.
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.channel = 0;

		field = m_field_list[1];
		field.field_type = 2;
		field.int64_value = 0;
		this.voice_id = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10200006>("Proto10200006", this);
	}

	/// <summary>
	/// Each member is written to its own typed slot before serialize_stream.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.channel;
		m_field_list[1].int64_value = this.voice_id;
		serialize_stream(stream);
	}

	// external read only
	public override void Deserialize(ProtoReaderStream stream)
	{
		// Both members are zeroed by reset and then read back from their slots.
		reset();
		unserialize_stream(stream);
		ProtoField field;

		field = m_field_list[0];
		this.channel = field.int32_value;

		field = m_field_list[1];
		this.voice_id = field.int64_value;

	}
}
// 听语音
public class Proto50200006: ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// int64 in slot 0; the byte array sits in the middle slot and the int32 length in slot 2.
	/// </summary>
	public long voice_id;
	public byte[] content;
	/// <summary>
	/// A separate int32. This class does not derive it from content's length.
	/// </summary>
	public int voice_length;

	public Proto50200006()
	{
		// Three slots: int64, byte array and int32, in that order.
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 2;
		field.int64_value = 0;
		this.voice_id = 0;

		field = m_field_list[1];
		// Byte array slot: reset drops the reference but does not touch the old array.
		field.field_type = 9;
		field.object_value = null;
		this.content = null;

		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		this.voice_length = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50200006>("Proto50200006", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = this.voice_id;
		// The array reference is placed in slot 1 as is.
		m_field_list[1].object_value = this.content;
		m_field_list[2].int32_value = this.voice_length;
		serialize_stream(stream);
	}

	// external read only
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field;

		field = m_field_list[0];
		this.voice_id = field.int64_value;

		field = m_field_list[1];
		// Takes the decoded array and nulls slot 1, so the array stays with this message only.
		this.content = field.object_value as byte[];
		field.object_value = null;

		field = m_field_list[2];
		this.voice_length = field.int32_value;

	}
}
// 客户端发送背包全部物品请求
public class Proto11400101: ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Single int32 in slot 0.
	/// </summary>
	public int pack_type;

	public Proto11400101()
	{
		// One-slot message; reset, Serialize and Deserialize each touch only index 0.
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.pack_type = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400101>("Proto11400101", this);
	}

	/// <summary>
	/// Writes pack_type as slot 0's int32_value.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.pack_type;
		serialize_stream(stream);
	}

	// external read only
	public override void Deserialize(ProtoReaderStream stream)
	{
		// pack_type is 0 after reset and is then read back from slot 0.
		reset();
		unserialize_stream(stream);
		ProtoField field;

		field = m_field_list[0];
		this.pack_type = field.int32_value;

	}
}
// 客户端发送物品请求
public class Proto11400102: ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Two int32 members in slots 0 and 1.
	/// </summary>
	public int pack_type;
	public int index;

	public Proto11400102()
	{
		// Two int32 slots, both with type code 1.
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.pack_type = 0;

		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		this.index = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400102>("Proto11400102", this);
	}

	/// <summary>
	/// Both members are copied before serialize_stream; an unset index goes out as 0.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.pack_type;
		m_field_list[1].int32_value = this.index;
		serialize_stream(stream);
	}

	// external read only
	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset zeroes both slots first, then unserialize_stream refills them.
		reset();
		unserialize_stream(stream);
		ProtoField field;

		field = m_field_list[0];
		this.pack_type = field.int32_value;

		field = m_field_list[1];
		this.index = field.int32_value;

	}
}
// 客户端发送卸载物品请求
public class Proto11400103: ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Same two-int32 layout as the previous message.
	/// </summary>
	public int pack_type;
	public int index;

	public Proto11400103()
	{
		// Slot 0 is pack_type and slot 1 is index; reset, Serialize and Deserialize have to agree
		// on that order.
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.pack_type = 0;

		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		this.index = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400103>("Proto11400103", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Both ints are copied into their slots right before serialize_stream.
		m_field_list[0].int32_value = this.pack_type;
		m_field_list[1].int32_value = this.index;
		serialize_stream(stream);
	}

	// external read only
	public override void Deserialize(ProtoReaderStream stream)
	{
		// Decoding starts from the zeroed slots set by reset.
		reset();
		unserialize_stream(stream);
		ProtoField field;

		field = m_field_list[0];
		this.pack_type = field.int32_value;

		field = m_field_list[1];
		this.index = field.int32_value;

	}
}
// 客户端发送物品整理
public class Proto11400104: ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Single int32 in slot 0.
	/// </summary>
	public int pack_type;

	public Proto11400104()
	{
		// One slot under type code 1.
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.pack_type = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400104>("Proto11400104", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Refreshes slot 0 from pack_type before writing.
		m_field_list[0].int32_value = this.pack_type;
		serialize_stream(stream);
	}

	// external read only
	public override void Deserialize(ProtoReaderStream stream)
	{
		// Reset and read back a single int32.
		reset();
		unserialize_stream(stream);
		ProtoField field;

		field = m_field_list[0];
		this.pack_type = field.int32_value;

	}
}
// 客户端发送物品移动
public class Proto11400105: ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// First of four int32 members in slots 0 to 3.
	/// </summary>
	public int pack_type;
	public int index_from;
	public int index_to;
	public int ignore_bind;

	public Proto11400105()
	{
		// Four int32 slots, each set to type code 1 by reset.
		m_field_size = 4;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.pack_type = 0;

		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		this.index_from = 0;

		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		this.index_to = 0;

		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		this.ignore_bind = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400105>("Proto11400105", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Each of the four members is copied into its slot on every call.
		m_field_list[0].int32_value = this.pack_type;
		m_field_list[1].int32_value = this.index_from;
		m_field_list[2].int32_value = this.index_to;
		m_field_list[3].int32_value = this.ignore_bind;
		serialize_stream(stream);
	}

	// external read only
	public override void Deserialize(ProtoReaderStream stream)
	{
		// After reset, all four members are 0 until they are read back from the slots.
		reset();
		unserialize_stream(stream);
		ProtoField field;

		field = m_field_list[0];
		this.pack_type = field.int32_value;

		field = m_field_list[1];
		this.index_from = field.int32_value;

		field = m_field_list[2];
		this.index_to = field.int32_value;

		field = m_field_list[3];
		this.ignore_bind = field.int32_value;

	}
}
// 客户端物品丢弃
public class Proto11400106: ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// First of three int32 members in slots 0 to 2.
	/// </summary>
	public int pack_type;
	public int index;
	public int amount;

	public Proto11400106()
	{
		// Three int32 slots: pack_type, index, amount.
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		this.pack_type = 0;

		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		this.index = 0;

		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		this.amount = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400106>("Proto11400106", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// All three members are written into their slots before serialize_stream.
		m_field_list[0].int32_value = this.pack_type;
		m_field_list[1].int32_value = this.index;
		m_field_list[2].int32_value = this.amount;
		serialize_stream(stream);
	}

	// external read only
	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset zeroes all three slots, then unserialize_stream refills them before they are
		// copied back.
		reset();
		unserialize_stream(stream);
		ProtoField field;

		field = m_field_list[0];
		this.pack_type = field.int32_value;

		field = m_field_list[1];
		this.index = field.int32_value;

		field = m_field_list[2];
		this.amount = field.int32_value;

	}
}

}
