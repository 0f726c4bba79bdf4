/*
 * Defines pooled message classes that keep each value twice: as a public member and in an indexed
 * ProtoField slot that the base class's stream routines read and write. Each constructor sets the
 * slot count, calls init_fields, then reset, which stamps each slot's type code and zeroes both
 * the slot and the member. Serialize copies the members into their slots before calling
 * serialize_stream. Deserialize resets, calls unserialize_stream, then copies slot values back and
 * moves decoded list contents into the member lists. Dispose hands the instance to ProtoFactory
 * under its own class name, and within a class every slot index must mean the same member in
 * reset, Serialize and Deserialize.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto {
/// <summary>
/// Twelve slots, 0 to 11, in member declaration order; slot 9 is the only list and carries
/// ProtoItem objects, handled by the object-list pattern used again in several classes below.
/// </summary>
public class Proto51400302 : ProtoMessage,IDisposable,IObjectInPool {
// 邮件ID
public long mail_id = 0; 
// 邮件类型
public int mail_type = 0; 
// 发送者名称
public string role_name = "";

public string mail_title = "";

public string mail_content = "";
// 金币数量
public int gold = 0; 
// 礼券数量
public int coupon = 0; 
// 铜钱数量
public int copper = 0; 
// 绑定铜钱数量
public int bind_copper = 0; 
// 物品列表
public List<ProtoItem> goods_list = new List<ProtoItem>(); 
// 邮件剩余时间(单位:分钟)
public int left_minute = 0; 
// 发送者vip等级
public int sender_vip = 0; 
	// 构造函数
public Proto51400302() {
	// Set before init_fields and reset run; reset and both serializers index slots 0 through 11,
	// so this count must stay equal to the number of members mirrored.
	m_field_size = 12;
	init_fields();
	// Runs after init_fields because it writes into the m_field_list entries, giving every slot
	// its type code before any Serialize or Deserialize call.
	reset();
}

// 重置消息
public void reset() {
	// Walks the slots in index order, setting each type code and clearing the slot value and its
	// member together so the two copies start out equal.
	ProtoField field = null;
	field = m_field_list[0];
	// In this file type code 2 always goes with int64_value and a long member, 1 with int32_value
	// and an int, and 7 with string_value and a string.
	field.field_type = 2;
	field.int64_value = 0;
	mail_id = 0;
	field = m_field_list[1];
	field.field_type = 1;
	field.int32_value = 0;
	mail_type = 0;
	field = m_field_list[2];
	field.field_type = 7;
	field.string_value = "";
	role_name = "";
	field = m_field_list[3];
	field.field_type = 7;
	field.string_value = "";
	mail_title = "";
	field = m_field_list[4];
	field.field_type = 7;
	field.string_value = "";
	mail_content = "";
	field = m_field_list[5];
	field.field_type = 1;
	field.int32_value = 0;
	gold = 0;
	field = m_field_list[6];
	field.field_type = 1;
	field.int32_value = 0;
	coupon = 0;
	field = m_field_list[7];
	field.field_type = 1;
	field.int32_value = 0;
	copper = 0;
	field = m_field_list[8];
	field.field_type = 1;
	field.int32_value = 0;
	bind_copper = 0;
	field = m_field_list[9];
	// Object-list slots also get an element type name, given as the class name string; 108 is the
	// code used for every list of message objects in this file.
	field.field_type = 108;
	field.field_type_name = "ProtoItem";
	// Each pooled element gets Dispose before the list is emptied; the null check keeps a missing
	// list from throwing, and an empty list skips the loop.
	if(goods_list != null && goods_list.Count > 0) {
		for (int i=0; i<goods_list.Count; ++i) {
			goods_list[i].Dispose();
		}
		goods_list.Clear();
	}
	// On the first reset, from the constructor, the slot is empty and goods_list itself is
	// attached; a later reset that finds a list already there only clears that list. After
	// Deserialize has nulled the slot, the next reset reattaches goods_list.
	if(field.object_value==null) {
		field.object_value = goods_list;
	} else {
		IList list = field.object_value as IList;
		list.Clear();
	}
	field = m_field_list[10];
	field.field_type = 1;
	field.int32_value = 0;
	left_minute = 0;
	field = m_field_list[11];
	field.field_type = 1;
	field.int32_value = 0;
	sender_vip = 0;
}

    /// <summary>
    /// Only passes this instance and its type name to recycle_instance; nothing is reset here, so
    /// clearing stale values is left to reset, which Deserialize calls first.
    /// </summary>
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto51400302>("Proto51400302", this);
    }
// 序列化
public override void Serialize(ProtoWriterStream stream) {
	// Every member must be copied before serialize_stream, because that call reads only the slots;
	// a member left out here would be sent with whatever value its slot last held.
	m_field_list[0].int64_value = mail_id;
	m_field_list[1].int32_value = mail_type;
	m_field_list[2].string_value = role_name;
	m_field_list[3].string_value = mail_title;
	m_field_list[4].string_value = mail_content;
	m_field_list[5].int32_value = gold;
	m_field_list[6].int32_value = coupon;
	m_field_list[7].int32_value = copper;
	m_field_list[8].int32_value = bind_copper;
	// Stores a reference to the live goods_list, not a copy, so changes made to the list before
	// serialize_stream are what get written.
	m_field_list[9].object_value = goods_list;
	m_field_list[10].int32_value = left_minute;
	m_field_list[11].int32_value = sender_vip;
	serialize_stream(stream);
}

// 反序列化
public override void Deserialize(ProtoReaderStream stream) {
	// Resetting first means any slot the stream does not fill reads back as zero or an empty
	// string instead of a value left over from the previous use of this pooled object.
	reset();
	unserialize_stream(stream);
	ProtoField field = null;
	IList ilist = null;
	field = m_field_list[0];
	mail_id = field.int64_value;
	field = m_field_list[1];
	mail_type = field.int32_value;
	field = m_field_list[2];
	role_name = field.string_value;
	field = m_field_list[3];
	mail_title = field.string_value;
	field = m_field_list[4];
	mail_content = field.string_value;
	field = m_field_list[5];
	gold = field.int32_value;
	field = m_field_list[6];
	coupon = field.int32_value;
	field = m_field_list[7];
	copper = field.int32_value;
	field = m_field_list[8];
	bind_copper = field.int32_value;
	field = m_field_list[9];
	// The decoded list is taken out and the slot set to null, so the next reset attaches
	// goods_list again rather than clearing this decoded list.
	ilist = field.object_value as IList;
	field.object_value = null;
	if(ilist != null) {
		for (int i=0; i<ilist.Count; ++i) {
			// The as cast turns an entry of another type into null, and that null is still added.
			// Example: a decoded list holding two ProtoItem entries makes goods_list go from 0 to
			// 2 items, then the decoded list drops to 0.
			goods_list.Add(ilist[i] as ProtoItem);
		}
		// Emptying the decoded list after copying means it no longer holds the items now owned by
		// goods_list.
		ilist.Clear();
	}
	field = m_field_list[10];
	left_minute = field.int32_value;
	field = m_field_list[11];
	sender_vip = field.int32_value;
}
}


/// <summary>
/// A single int64 slot; it follows the same reset, Serialize and Deserialize pattern with no lists
/// to manage.
/// </summary>
public class Proto11400304 : ProtoMessage,IDisposable,IObjectInPool {
// 邮件ID
public long mail_id = 0; 
	// 构造函数
public Proto11400304() {
	// One slot, so only index 0 is ever used below.
	m_field_size = 1;
	init_fields();
	reset();
}

// 重置消息
public void reset() {
	ProtoField field = null;
	field = m_field_list[0];
	field.field_type = 2;
	field.int64_value = 0;
	mail_id = 0;
}

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto11400304>("Proto11400304", this);
    }
// 序列化
public override void Serialize(ProtoWriterStream stream) {
	// The id is copied into its slot right before serialize_stream reads it.
	m_field_list[0].int64_value = mail_id;
	serialize_stream(stream);
}

// 反序列化
public override void Deserialize(ProtoReaderStream stream) {
	// Reset first so a missing id decodes as 0.
	reset();
	unserialize_stream(stream);
	ProtoField field = null;
	field = m_field_list[0];
	mail_id = field.int64_value;
}
}


/// <summary>
/// Two slots: an int at 0 and, at 1, a list slot with code 102 that holds List&lt;long&gt; values
/// rather than message objects.
/// </summary>
public class Proto11400306 : ProtoMessage,IDisposable,IObjectInPool {
// 删除类型: 0 阅读， 1 提取
public int del_type = 0; 
// 邮件列表
public List<long> del_list = new List<long>(); 
	// 构造函数
public Proto11400306() {
	m_field_size = 2;
	init_fields();
	reset();
}

// 重置消息
public void reset() {
	ProtoField field = null;
	field = m_field_list[0];
	field.field_type = 1;
	field.int32_value = 0;
	del_type = 0;
	field = m_field_list[1];
	field.field_type = 102;
	// The longs are cleared directly with no Dispose loop, since they are plain values and not
	// pooled objects.
	del_list.Clear();
	// The same attach-or-clear rule as for object lists: the first reset hands del_list itself to
	// the slot.
	if(field.object_value==null) {
		field.object_value = del_list;
	} else {
		IList list = field.object_value as IList;
		list.Clear();
	}
}

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto11400306>("Proto11400306", this);
    }
// 序列化
public override void Serialize(ProtoWriterStream stream) {
	m_field_list[0].int32_value = del_type;
	// Passes the live del_list reference to the slot, so serialize_stream writes its current
	// contents.
	m_field_list[1].object_value = del_list;
	serialize_stream(stream);
}

// 反序列化
public override void Deserialize(ProtoReaderStream stream) {
	reset();
	unserialize_stream(stream);
	ProtoField field = null;
	field = m_field_list[0];
	del_type = field.int32_value;
	field = m_field_list[1];
	// Unlike the object lists, the member is replaced by the decoded list object itself instead of
	// being filled item by item; the as cast gives null if the slot holds anything other than
	// List<long>.
	del_list = field.object_value as List<long>;
	// Nulling the slot leaves del_list as the only holder of the decoded list, and the next reset
	// then attaches whatever del_list is.
	field.object_value = null;
}
}


/// <summary>
/// Six slots: three strings, two ints and, at slot 5, an object list of MailAttach entries.
/// </summary>
public class Proto11400307 : ProtoMessage,IDisposable,IObjectInPool {

public string receiver_name = "";

public string mail_title = "";

public string mail_content = "";
// 金币
public int mail_gold = 0; 
// 铜钱
public int mail_copper = 0; 
// 附件列表
public List<MailAttach> attach_list = new List<MailAttach>(); 
	// 构造函数
public Proto11400307() {
	// Indexes 0 to 5 are used below, so this count must match them.
	m_field_size = 6;
	init_fields();
	reset();
}

// 重置消息
public void reset() {
	ProtoField field = null;
	field = m_field_list[0];
	field.field_type = 7;
	field.string_value = "";
	receiver_name = "";
	field = m_field_list[1];
	field.field_type = 7;
	field.string_value = "";
	mail_title = "";
	field = m_field_list[2];
	field.field_type = 7;
	field.string_value = "";
	mail_content = "";
	field = m_field_list[3];
	field.field_type = 1;
	field.int32_value = 0;
	mail_gold = 0;
	field = m_field_list[4];
	field.field_type = 1;
	field.int32_value = 0;
	mail_copper = 0;
	field = m_field_list[5];
	// Object-list slot code plus the MailAttach element type name.
	field.field_type = 108;
	field.field_type_name = "MailAttach";
	// Disposes each attachment before emptying the list, as the other object lists in this file
	// do.
	if(attach_list != null && attach_list.Count > 0) {
		for (int i=0; i<attach_list.Count; ++i) {
			attach_list[i].Dispose();
		}
		attach_list.Clear();
	}
	// The first call attaches attach_list; later calls clear whatever list the slot holds.
	if(field.object_value==null) {
		field.object_value = attach_list;
	} else {
		IList list = field.object_value as IList;
		list.Clear();
	}
}

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto11400307>("Proto11400307", this);
    }
// 序列化
public override void Serialize(ProtoWriterStream stream) {
	// The three strings fill slots 0 to 2 in the same order reset gave them code 7.
	m_field_list[0].string_value = receiver_name;
	m_field_list[1].string_value = mail_title;
	m_field_list[2].string_value = mail_content;
	m_field_list[3].int32_value = mail_gold;
	m_field_list[4].int32_value = mail_copper;
	// The slot shares the member list reference, not a copy of it.
	m_field_list[5].object_value = attach_list;
	serialize_stream(stream);
}

// 反序列化
public override void Deserialize(ProtoReaderStream stream) {
	// Reset disposes and empties attach_list, so the items copied in below are the only ones it
	// holds.
	reset();
	unserialize_stream(stream);
	ProtoField field = null;
	IList ilist = null;
	field = m_field_list[0];
	receiver_name = field.string_value;
	field = m_field_list[1];
	mail_title = field.string_value;
	field = m_field_list[2];
	mail_content = field.string_value;
	field = m_field_list[3];
	mail_gold = field.int32_value;
	field = m_field_list[4];
	mail_copper = field.int32_value;
	field = m_field_list[5];
	// Detach the decoded list from slot 5 before copying its items.
	ilist = field.object_value as IList;
	field.object_value = null;
	if(ilist != null) {
		for (int i=0; i<ilist.Count; ++i) {
			// A decoded entry that is not a MailAttach is added as null.
			attach_list.Add(ilist[i] as MailAttach);
		}
		ilist.Clear();
	}
}
}



/// <summary>
/// One int32 slot and nothing else.
/// </summary>
public class Proto10100507 : ProtoMessage,IDisposable,IObjectInPool {
// 物品ID
public int item_id = 0; 
	// 构造函数
public Proto10100507() {
	m_field_size = 1;
	init_fields();
	reset();
}

// 重置消息
public void reset() {
	ProtoField field = null;
	field = m_field_list[0];
	field.field_type = 1;
	field.int32_value = 0;
	item_id = 0;
}

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto10100507>("Proto10100507", this);
    }
// 序列化
public override void Serialize(ProtoWriterStream stream) {
	// Copied into slot 0 before serialize_stream reads it.
	m_field_list[0].int32_value = item_id;
	serialize_stream(stream);
}

// 反序列化
public override void Deserialize(ProtoReaderStream stream) {
	// Reset first so an absent item id decodes as 0.
	reset();
	unserialize_stream(stream);
	ProtoField field = null;
	field = m_field_list[0];
	item_id = field.int32_value;
}
}


/// <summary>
/// Four int32 slots read back in declaration order; the discounted amounts and percentages are
/// carried exactly as received, and nothing here computes them.
/// </summary>
public class Proto50100507 : ProtoMessage,IDisposable,IObjectInPool {
// 折扣形成后的铜钱
public int last_copper = 0; 
// 折扣形成后的金币
public int last_gold = 0; 
// 金币折扣百分比
public int fee_per = 0; 
// 铜钱折扣百分比
public int copper_fee_per = 0; 
	// 构造函数
public Proto50100507() {
	// Indexes 0 to 3 are used by reset and both serializers.
	m_field_size = 4;
	init_fields();
	reset();
}

// 重置消息
public void reset() {
	ProtoField field = null;
	field = m_field_list[0];
	field.field_type = 1;
	field.int32_value = 0;
	last_copper = 0;
	field = m_field_list[1];
	field.field_type = 1;
	field.int32_value = 0;
	last_gold = 0;
	field = m_field_list[2];
	field.field_type = 1;
	field.int32_value = 0;
	fee_per = 0;
	field = m_field_list[3];
	field.field_type = 1;
	field.int32_value = 0;
	copper_fee_per = 0;
}

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto50100507>("Proto50100507", this);
    }
// 序列化
public override void Serialize(ProtoWriterStream stream) {
	// Slot order is last_copper, last_gold, fee_per, copper_fee_per, and it must match the order
	// Deserialize reads back.
	m_field_list[0].int32_value = last_copper;
	m_field_list[1].int32_value = last_gold;
	m_field_list[2].int32_value = fee_per;
	m_field_list[3].int32_value = copper_fee_per;
	serialize_stream(stream);
}

// 反序列化
public override void Deserialize(ProtoReaderStream stream) {
	// Reset makes any value the stream leaves untouched read back as 0.
	reset();
	unserialize_stream(stream);
	ProtoField field = null;
	field = m_field_list[0];
	last_copper = field.int32_value;
	field = m_field_list[1];
	last_gold = field.int32_value;
	field = m_field_list[2];
	fee_per = field.int32_value;
	field = m_field_list[3];
	copper_fee_per = field.int32_value;
}
}


/// <summary>
/// Three int32 slots in declaration order: shop type, item id and amount.
/// </summary>
public class Proto10100011 : ProtoMessage,IDisposable,IObjectInPool {
// 商店类型
public int shop_type = 0; 
// 道具ID
public int item_id = 0; 
// 购买数量
public int buy_amount = 0; 
	// 构造函数
public Proto10100011() {
	// Indexes 0 to 2 are used below.
	m_field_size = 3;
	init_fields();
	reset();
}

// 重置消息
public void reset() {
	ProtoField field = null;
	field = m_field_list[0];
	field.field_type = 1;
	field.int32_value = 0;
	shop_type = 0;
	field = m_field_list[1];
	field.field_type = 1;
	field.int32_value = 0;
	item_id = 0;
	field = m_field_list[2];
	field.field_type = 1;
	field.int32_value = 0;
	buy_amount = 0;
}

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto10100011>("Proto10100011", this);
    }
// 序列化
public override void Serialize(ProtoWriterStream stream) {
	// All three values are copied before serialize_stream runs.
	m_field_list[0].int32_value = shop_type;
	m_field_list[1].int32_value = item_id;
	m_field_list[2].int32_value = buy_amount;
	serialize_stream(stream);
}

// 反序列化
public override void Deserialize(ProtoReaderStream stream) {
	// Reset first so an absent amount decodes as 0.
	reset();
	unserialize_stream(stream);
	ProtoField field = null;
	field = m_field_list[0];
	shop_type = field.int32_value;
	field = m_field_list[1];
	item_id = field.int32_value;
	field = m_field_list[2];
	buy_amount = field.int32_value;
}
}


/// <summary>
/// One int32 slot carrying the shop type.
/// </summary>
public class Proto10100012 : ProtoMessage,IDisposable,IObjectInPool {
// 商店类型
public int shop_type = 0; 
	// 构造函数
public Proto10100012() {
	m_field_size = 1;
	init_fields();
	reset();
}

// 重置消息
public void reset() {
	ProtoField field = null;
	field = m_field_list[0];
	field.field_type = 1;
	field.int32_value = 0;
	shop_type = 0;
}

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto10100012>("Proto10100012", this);
    }
// 序列化
public override void Serialize(ProtoWriterStream stream) {
	// Copied into slot 0 just before serialize_stream.
	m_field_list[0].int32_value = shop_type;
	serialize_stream(stream);
}

// 反序列化
public override void Deserialize(ProtoReaderStream stream) {
	reset();
	unserialize_stream(stream);
	ProtoField field = null;
	field = m_field_list[0];
	shop_type = field.int32_value;
}
}


/// <summary>
/// An int slot, then an object-list slot of ProtoShopItem entries.
/// </summary>
public class Proto50100012 : ProtoMessage,IDisposable,IObjectInPool {
// 商店类型
public int shop_type = 0; 
// 物品列表
public List<ProtoShopItem> shop_set = new List<ProtoShopItem>(); 
	// 构造函数
public Proto50100012() {
	m_field_size = 2;
	init_fields();
	reset();
}

// 重置消息
public void reset() {
	ProtoField field = null;
	field = m_field_list[0];
	field.field_type = 1;
	field.int32_value = 0;
	shop_type = 0;
	field = m_field_list[1];
	// Object-list code with the ProtoShopItem element type name.
	field.field_type = 108;
	field.field_type_name = "ProtoShopItem";
	// Pooled shop items are disposed before the list is emptied.
	if(shop_set != null && shop_set.Count > 0) {
		for (int i=0; i<shop_set.Count; ++i) {
			shop_set[i].Dispose();
		}
		shop_set.Clear();
	}
	// The first reset attaches shop_set; later resets clear whatever list is already in the slot.
	if(field.object_value==null) {
		field.object_value = shop_set;
	} else {
		IList list = field.object_value as IList;
		list.Clear();
	}
}

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto50100012>("Proto50100012", this);
    }
// 序列化
public override void Serialize(ProtoWriterStream stream) {
	m_field_list[0].int32_value = shop_type;
	// The slot shares the shop_set reference, so changes made before this call are written.
	m_field_list[1].object_value = shop_set;
	serialize_stream(stream);
}

// 反序列化
public override void Deserialize(ProtoReaderStream stream) {
	reset();
	unserialize_stream(stream);
	ProtoField field = null;
	IList ilist = null;
	field = m_field_list[0];
	shop_type = field.int32_value;
	field = m_field_list[1];
	// The decoded list is detached so the next reset attaches shop_set again.
	ilist = field.object_value as IList;
	field.object_value = null;
	if(ilist != null) {
		for (int i=0; i<ilist.Count; ++i) {
			// Non-ProtoShopItem entries become null entries in shop_set.
			shop_set.Add(ilist[i] as ProtoShopItem);
		}
		// Clearing the decoded list leaves shop_set as the only list holding the items.
		ilist.Clear();
	}
}
}


/// <summary>
/// Four int32 slots, 0 to 3, in declaration order.
/// </summary>
public class Proto51400401 : ProtoMessage,IDisposable,IObjectInPool {
// 妖兽等阶
public int mount_grade = 0; 
// 属性点
public int mount_prop = 0; 
// 形象
public int mount_shape = 0; 
// 道具ID
public int item_money = 0; 
	// 构造函数
public Proto51400401() {
	// Count matches the four indexes used below.
	m_field_size = 4;
	init_fields();
	reset();
}

// 重置消息
public void reset() {
	ProtoField field = null;
	field = m_field_list[0];
	field.field_type = 1;
	field.int32_value = 0;
	mount_grade = 0;
	field = m_field_list[1];
	field.field_type = 1;
	field.int32_value = 0;
	mount_prop = 0;
	field = m_field_list[2];
	field.field_type = 1;
	field.int32_value = 0;
	mount_shape = 0;
	field = m_field_list[3];
	field.field_type = 1;
	field.int32_value = 0;
	item_money = 0;
}

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto51400401>("Proto51400401", this);
    }
// 序列化
public override void Serialize(ProtoWriterStream stream) {
	// Every member goes into its slot before serialize_stream reads the slots.
	m_field_list[0].int32_value = mount_grade;
	m_field_list[1].int32_value = mount_prop;
	m_field_list[2].int32_value = mount_shape;
	m_field_list[3].int32_value = item_money;
	serialize_stream(stream);
}

// 反序列化
public override void Deserialize(ProtoReaderStream stream) {
	// Reset first so absent values read back as 0.
	reset();
	unserialize_stream(stream);
	ProtoField field = null;
	field = m_field_list[0];
	mount_grade = field.int32_value;
	field = m_field_list[1];
	mount_prop = field.int32_value;
	field = m_field_list[2];
	mount_shape = field.int32_value;
	field = m_field_list[3];
	item_money = field.int32_value;
}
}


/// <summary>
/// A single int32 slot; the member comment gives its allowed values, but nothing here checks them.
/// </summary>
public class Proto11400402 : ProtoMessage,IDisposable,IObjectInPool {
// 自动购买类型：0 否，1 是
public int auto_buy = 0; 
	// 构造函数
public Proto11400402() {
	m_field_size = 1;
	init_fields();
	reset();
}

// 重置消息
public void reset() {
	ProtoField field = null;
	field = m_field_list[0];
	field.field_type = 1;
	field.int32_value = 0;
	auto_buy = 0;
}

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto11400402>("Proto11400402", this);
    }
// 序列化
public override void Serialize(ProtoWriterStream stream) {
	// Copied into slot 0 before serialize_stream.
	m_field_list[0].int32_value = auto_buy;
	serialize_stream(stream);
}

// 反序列化
public override void Deserialize(ProtoReaderStream stream) {
	// Reset first so an absent flag decodes as 0.
	reset();
	unserialize_stream(stream);
	ProtoField field = null;
	field = m_field_list[0];
	auto_buy = field.int32_value;
}
}


/// <summary>
/// Two int32 slots: the flag at 0 and the grade at 1.
/// </summary>
public class Proto51400402 : ProtoMessage,IDisposable,IObjectInPool {
// 评估标志：0 不能评估，1 进阶够 2 道具不足
public int eva_flag = 0; 
// 妖兽等阶
public int mount_grade = 0; 
	// 构造函数
public Proto51400402() {
	m_field_size = 2;
	init_fields();
	reset();
}

// 重置消息
public void reset() {
	ProtoField field = null;
	field = m_field_list[0];
	field.field_type = 1;
	field.int32_value = 0;
	eva_flag = 0;
	field = m_field_list[1];
	field.field_type = 1;
	field.int32_value = 0;
	mount_grade = 0;
}

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto51400402>("Proto51400402", this);
    }
// 序列化
public override void Serialize(ProtoWriterStream stream) {
	// Slot 0 holds the flag and slot 1 the grade, the same order Deserialize reads them back.
	m_field_list[0].int32_value = eva_flag;
	m_field_list[1].int32_value = mount_grade;
	serialize_stream(stream);
}

// 反序列化
public override void Deserialize(ProtoReaderStream stream) {
	// Reset first; a flag missing from the stream reads back as 0.
	reset();
	unserialize_stream(stream);
	ProtoField field = null;
	field = m_field_list[0];
	eva_flag = field.int32_value;
	field = m_field_list[1];
	mount_grade = field.int32_value;
}
}


/// <summary>
/// A single int32 slot; its values are not checked here.
/// </summary>
public class Proto11400405 : ProtoMessage,IDisposable,IObjectInPool {
// 进阶类型 1 蛮耕妖兽，2 魔核妖兽
public int mount_type = 0; 
	// 构造函数
public Proto11400405() {
	m_field_size = 1;
	init_fields();
	reset();
}

// 重置消息
public void reset() {
	ProtoField field = null;
	field = m_field_list[0];
	field.field_type = 1;
	field.int32_value = 0;
	mount_type = 0;
}

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto11400405>("Proto11400405", this);
    }
// 序列化
public override void Serialize(ProtoWriterStream stream) {
	// Copied into slot 0 before serialize_stream.
	m_field_list[0].int32_value = mount_type;
	serialize_stream(stream);
}

// 反序列化
public override void Deserialize(ProtoReaderStream stream) {
	reset();
	unserialize_stream(stream);
	ProtoField field = null;
	field = m_field_list[0];
	mount_type = field.int32_value;
}
}


/// <summary>
/// A single int64 slot, with code 2 paired with int64_value as elsewhere.
/// </summary>
public class Proto11400501 : ProtoMessage,IDisposable,IObjectInPool {
// 魔兽ID
public long beast_id = 0; 
	// 构造函数
public Proto11400501() {
	m_field_size = 1;
	init_fields();
	reset();
}

// 重置消息
public void reset() {
	ProtoField field = null;
	field = m_field_list[0];
	field.field_type = 2;
	field.int64_value = 0;
	beast_id = 0;
}

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto11400501>("Proto11400501", this);
    }
// 序列化
public override void Serialize(ProtoWriterStream stream) {
	// The long id goes through int64_value, matching the code set in reset.
	m_field_list[0].int64_value = beast_id;
	serialize_stream(stream);
}

// 反序列化
public override void Deserialize(ProtoReaderStream stream) {
	// Reset first so an absent id decodes as 0.
	reset();
	unserialize_stream(stream);
	ProtoField field = null;
	field = m_field_list[0];
	beast_id = field.int64_value;
}
}


/// <summary>
/// The largest class here at 29 slots, 0 to 28, mixing a long, a string, many ints and two lists
/// that are handled in different ways.
/// </summary>
public class Proto51400501 : ProtoMessage,IDisposable,IObjectInPool {
// 魔兽ID
public long beast_id = 0; 
// 魔兽形象
public int beast_sort = 0; 

public string beast_name = "";
// 当前状态
public int action_state = 0; 
// 魔兽等级
public int beast_level = 0; 
// 成长能力
public int beast_growth = 0; 
// 天赋能力
public int beast_ability = 0; 
// 攻击
public int attack = 0; 
// 命中
public int hit = 0; 
// 暴击
public int crite = 0; 
// 武力
public int force = 0; 
// 天魂
public int sky_soul = 0; 
// 地魂
public int earth_soul = 0; 
// 人魂
public int life_soul = 0; 
/// 绑定技能
public List<ProtoBeastSkill> skill_set = new List<ProtoBeastSkill>(); 
// 天力
public int sky_value = 0; 
// 地力
public int earth_value = 0; 
// 人力
public int life_value = 0; 
// 成长攻击力
public int growth_attack = 0; 
// 成长命中力
public int growth_hit = 0; 
// 成长暴击力
public int growth_crit = 0; 
// 组合变化
public int conbine_value = 0; 
// 总变数
public int total_value = 0; 
// 技能栏位
public int skill_block = 0; 
// 二阶技能条件
public List<int> skill_conditon = new List<int>(); 
// 天赋转化系数
public int ability_trans_rate = 0; 
// 守护标志：0 未守护，1 守护
public int is_guard = 0; 
// 元素攻击
public int element_attack = 0; 
// 进化等级
public int evolve_lvl = 0; 
	// 构造函数
public Proto51400501() {
	// Reset and both serializers use indexes 0 to 28, so the count must stay 29.
	m_field_size = 29;
	init_fields();
	reset();
}

// 重置消息
public void reset() {
	ProtoField field = null;
	field = m_field_list[0];
	field.field_type = 2;
	field.int64_value = 0;
	beast_id = 0;
	field = m_field_list[1];
	field.field_type = 1;
	field.int32_value = 0;
	beast_sort = 0;
	field = m_field_list[2];
	field.field_type = 7;
	field.string_value = "";
	beast_name = "";
	field = m_field_list[3];
	field.field_type = 1;
	field.int32_value = 0;
	action_state = 0;
	field = m_field_list[4];
	field.field_type = 1;
	field.int32_value = 0;
	beast_level = 0;
	field = m_field_list[5];
	field.field_type = 1;
	field.int32_value = 0;
	beast_growth = 0;
	field = m_field_list[6];
	field.field_type = 1;
	field.int32_value = 0;
	beast_ability = 0;
	field = m_field_list[7];
	field.field_type = 1;
	field.int32_value = 0;
	attack = 0;
	field = m_field_list[8];
	field.field_type = 1;
	field.int32_value = 0;
	hit = 0;
	field = m_field_list[9];
	field.field_type = 1;
	field.int32_value = 0;
	crite = 0;
	field = m_field_list[10];
	field.field_type = 1;
	field.int32_value = 0;
	force = 0;
	field = m_field_list[11];
	field.field_type = 1;
	field.int32_value = 0;
	sky_soul = 0;
	field = m_field_list[12];
	field.field_type = 1;
	field.int32_value = 0;
	earth_soul = 0;
	field = m_field_list[13];
	field.field_type = 1;
	field.int32_value = 0;
	life_soul = 0;
	field = m_field_list[14];
	// Slot 14 uses the object-list pattern, with the ProtoBeastSkill element type name.
	field.field_type = 108;
	field.field_type_name = "ProtoBeastSkill";
	// Disposes each skill before clearing, as the other object lists do.
	if(skill_set != null && skill_set.Count > 0) {
		for (int i=0; i<skill_set.Count; ++i) {
			skill_set[i].Dispose();
		}
		skill_set.Clear();
	}
	// The first reset attaches skill_set; later ones clear the list already in the slot.
	if(field.object_value==null) {
		field.object_value = skill_set;
	} else {
		IList list = field.object_value as IList;
		list.Clear();
	}
	field = m_field_list[15];
	field.field_type = 1;
	field.int32_value = 0;
	sky_value = 0;
	field = m_field_list[16];
	field.field_type = 1;
	field.int32_value = 0;
	earth_value = 0;
	field = m_field_list[17];
	field.field_type = 1;
	field.int32_value = 0;
	life_value = 0;
	field = m_field_list[18];
	field.field_type = 1;
	field.int32_value = 0;
	growth_attack = 0;
	field = m_field_list[19];
	field.field_type = 1;
	field.int32_value = 0;
	growth_hit = 0;
	field = m_field_list[20];
	field.field_type = 1;
	field.int32_value = 0;
	growth_crit = 0;
	field = m_field_list[21];
	field.field_type = 1;
	field.int32_value = 0;
	conbine_value = 0;
	field = m_field_list[22];
	field.field_type = 1;
	field.int32_value = 0;
	total_value = 0;
	field = m_field_list[23];
	field.field_type = 1;
	field.int32_value = 0;
	skill_block = 0;
	field = m_field_list[24];
	// Slot 24 uses code 101 with a List<int>, a plain-value list like del_list above, so there is
	// no Dispose loop and no element type name.
	field.field_type = 101;
	skill_conditon.Clear();
	// The first reset attaches skill_conditon itself; after Deserialize nulls the slot, the next
	// reset attaches it again.
	if(field.object_value==null) {
		field.object_value = skill_conditon;
	} else {
		IList list = field.object_value as IList;
		list.Clear();
	}
	field = m_field_list[25];
	field.field_type = 1;
	field.int32_value = 0;
	ability_trans_rate = 0;
	field = m_field_list[26];
	field.field_type = 1;
	field.int32_value = 0;
	is_guard = 0;
	field = m_field_list[27];
	field.field_type = 1;
	field.int32_value = 0;
	element_attack = 0;
	field = m_field_list[28];
	field.field_type = 1;
	field.int32_value = 0;
	evolve_lvl = 0;
}

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto51400501>("Proto51400501", this);
    }
// 序列化
public override void Serialize(ProtoWriterStream stream) {
	m_field_list[0].int64_value = beast_id;
	m_field_list[1].int32_value = beast_sort;
	m_field_list[2].string_value = beast_name;
	m_field_list[3].int32_value = action_state;
	m_field_list[4].int32_value = beast_level;
	m_field_list[5].int32_value = beast_growth;
	m_field_list[6].int32_value = beast_ability;
	m_field_list[7].int32_value = attack;
	m_field_list[8].int32_value = hit;
	m_field_list[9].int32_value = crite;
	m_field_list[10].int32_value = force;
	m_field_list[11].int32_value = sky_soul;
	m_field_list[12].int32_value = earth_soul;
	m_field_list[13].int32_value = life_soul;
	// Both list slots get live member references, while every other slot gets a copied value.
	m_field_list[14].object_value = skill_set;
	m_field_list[15].int32_value = sky_value;
	m_field_list[16].int32_value = earth_value;
	m_field_list[17].int32_value = life_value;
	m_field_list[18].int32_value = growth_attack;
	m_field_list[19].int32_value = growth_hit;
	m_field_list[20].int32_value = growth_crit;
	m_field_list[21].int32_value = conbine_value;
	m_field_list[22].int32_value = total_value;
	m_field_list[23].int32_value = skill_block;
	// The int list goes out by reference just like the object list at slot 14.
	m_field_list[24].object_value = skill_conditon;
	m_field_list[25].int32_value = ability_trans_rate;
	m_field_list[26].int32_value = is_guard;
	m_field_list[27].int32_value = element_attack;
	m_field_list[28].int32_value = evolve_lvl;
	// serialize_stream runs only after all 29 slots are filled.
	serialize_stream(stream);
}

// 反序列化
public override void Deserialize(ProtoReaderStream stream) {
	// Reset disposes the old skills and empties both lists before decoding.
	reset();
	unserialize_stream(stream);
	ProtoField field = null;
	IList ilist = null;
	field = m_field_list[0];
	beast_id = field.int64_value;
	field = m_field_list[1];
	beast_sort = field.int32_value;
	field = m_field_list[2];
	beast_name = field.string_value;
	field = m_field_list[3];
	action_state = field.int32_value;
	field = m_field_list[4];
	beast_level = field.int32_value;
	field = m_field_list[5];
	beast_growth = field.int32_value;
	field = m_field_list[6];
	beast_ability = field.int32_value;
	field = m_field_list[7];
	attack = field.int32_value;
	field = m_field_list[8];
	hit = field.int32_value;
	field = m_field_list[9];
	crite = field.int32_value;
	field = m_field_list[10];
	force = field.int32_value;
	field = m_field_list[11];
	sky_soul = field.int32_value;
	field = m_field_list[12];
	earth_soul = field.int32_value;
	field = m_field_list[13];
	life_soul = field.int32_value;
	field = m_field_list[14];
	// Detach the decoded skill list so the next reset attaches skill_set again.
	ilist = field.object_value as IList;
	field.object_value = null;
	if(ilist != null) {
		for (int i=0; i<ilist.Count; ++i) {
			// Entries that are not ProtoBeastSkill are added as null.
			skill_set.Add(ilist[i] as ProtoBeastSkill);
		}
		// Empty the decoded list once its skills now belong to skill_set.
		ilist.Clear();
	}
	field = m_field_list[15];
	sky_value = field.int32_value;
	field = m_field_list[16];
	earth_value = field.int32_value;
	field = m_field_list[17];
	life_value = field.int32_value;
	field = m_field_list[18];
	growth_attack = field.int32_value;
	field = m_field_list[19];
	growth_hit = field.int32_value;
	field = m_field_list[20];
	growth_crit = field.int32_value;
	field = m_field_list[21];
	conbine_value = field.int32_value;
	field = m_field_list[22];
	total_value = field.int32_value;
	field = m_field_list[23];
	skill_block = field.int32_value;
	field = m_field_list[24];
	// The int list is taken over whole rather than copied item by item, and the as cast gives null
	// if the slot holds a different type.
	skill_conditon = field.object_value as List<int>;
	// Nulling slot 24 leaves skill_conditon as the only holder of the decoded list.
	field.object_value = null;
	field = m_field_list[25];
	ability_trans_rate = field.int32_value;
	field = m_field_list[26];
	is_guard = field.int32_value;
	field = m_field_list[27];
	element_attack = field.int32_value;
	field = m_field_list[28];
	evolve_lvl = field.int32_value;
}
}


/// <summary>
/// Two object-list slots and no scalar members: ProtoBaseBeastInfo entries at 0 and
/// ProtoBeastEvolve entries at 1.
/// </summary>
public class Proto51400502 : ProtoMessage,IDisposable,IObjectInPool {
// 魔兽列表
public List<ProtoBaseBeastInfo> beast_set = new List<ProtoBaseBeastInfo>(); 
// 魔兽进化信息
public List<ProtoBeastEvolve> beast_evolve = new List<ProtoBeastEvolve>(); 
	// 构造函数
public Proto51400502() {
	// Count matches the two list slots.
	m_field_size = 2;
	init_fields();
	reset();
}

// 重置消息
public void reset() {
	ProtoField field = null;
	field = m_field_list[0];
	field.field_type = 108;
	field.field_type_name = "ProtoBaseBeastInfo";
	// Disposes each beast entry before clearing; the second list below is handled the same way.
	if(beast_set != null && beast_set.Count > 0) {
		for (int i=0; i<beast_set.Count; ++i) {
			beast_set[i].Dispose();
		}
		beast_set.Clear();
	}
	// The first reset attaches beast_set; later resets clear the list already in slot 0.
	if(field.object_value==null) {
		field.object_value = beast_set;
	} else {
		IList list = field.object_value as IList;
		list.Clear();
	}
	field = m_field_list[1];
	field.field_type = 108;
	field.field_type_name = "ProtoBeastEvolve";
	if(beast_evolve != null && beast_evolve.Count > 0) {
		for (int i=0; i<beast_evolve.Count; ++i) {
			beast_evolve[i].Dispose();
		}
		beast_evolve.Clear();
	}
	// Same attach-or-clear rule for beast_evolve at slot 1.
	if(field.object_value==null) {
		field.object_value = beast_evolve;
	} else {
		IList list = field.object_value as IList;
		list.Clear();
	}
}

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto51400502>("Proto51400502", this);
    }
// 序列化
public override void Serialize(ProtoWriterStream stream) {
	// Both slots share the member list references instead of copies.
	m_field_list[0].object_value = beast_set;
	m_field_list[1].object_value = beast_evolve;
	// The lists must be in their slots before serialize_stream reads them.
	serialize_stream(stream);
}

// 反序列化
public override void Deserialize(ProtoReaderStream stream) {
	// Reset first so both member lists start empty before decoded items are added.
	reset();
	unserialize_stream(stream);
	ProtoField field = null;
	IList ilist = null;
	field = m_field_list[0];
	// Detach slot 0's decoded list before copying it into beast_set.
	ilist = field.object_value as IList;
	field.object_value = null;
	if(ilist != null) {
		for (int i=0; i<ilist.Count; ++i) {
			beast_set.Add(ilist[i] as ProtoBaseBeastInfo);
		}
		// Empty the decoded list once its entries belong to beast_set.
		ilist.Clear();
	}
	field = m_field_list[1];
	// The same ilist variable is reused for slot 1, which is safe because the first list has
	// already been copied and cleared.
	ilist = field.object_value as IList;
	field.object_value = null;
	if(ilist != null) {
		for (int i=0; i<ilist.Count; ++i) {
			// Non-ProtoBeastEvolve entries are added as null.
			beast_evolve.Add(ilist[i] as ProtoBeastEvolve);
		}
		ilist.Clear();
	}
}
}
}
