/*
 * Pooled message classes for the friend list, auction market, stall and trade record exchanges.
 * Each class mirrors its public members into the ProtoField slots of m_field_list. Serialize
 * copies members into slots and then calls serialize_stream. Deserialize calls reset, then
 * unserialize_stream, then copies slot values back into the members, moving list and child objects
 * out of their slots. reset zeroes every slot and member and Disposes pooled child messages, while
 * Dispose returns the instance itself to ProtoFactory. Every constructor sets m_field_size, calls
 * init_fields and then reset, in that order.
 */
using System;
using System.Collections.Generic;
namespace Proto
{

/// friend
public class Proto50100150:ProtoMessage,IObjectInPool
{
	///好友列表类型
	public int friend_type;
	///信息
	public List<ProtoFriendInfo> friend_list=new List<ProtoFriendInfo>();

	/// <summary>
	/// Builds a two-slot message: slot 0 carries friend_type and slot 1 carries friend_list, a list
	/// of pooled ProtoFriendInfo children.
	/// </summary>
	public Proto50100150() 
	{ 
		// The slot count is set before init_fields and must cover every index that reset,
		// Serialize and Deserialize use, here 0 and 1.
		m_field_size =2; 
		init_fields(); 
		// reset runs last so each slot gets its field_type code and slot 1 is bound to friend_list
		// before the first Serialize.
		reset();
	}

	/// <summary>
	/// Returns every member to 0 or empty. It runs from the constructor and at the start of each
	/// Deserialize, so it also decides what happens to children left over from an earlier message.
	/// </summary>
	public void reset()
	{ 
		ProtoField field=m_field_list[0];
		// Int slots take code 1 and int32_value, and the mirrored member is zeroed with them so
		// slot and member agree after reset.
		field.field_type=1;
		field.int32_value=0;
		friend_type=0;

		field=m_field_list[1];
		field.field_type=108;
		field.field_type_name="ProtoFriendInfo";
		// Each child is Disposed before the list is cleared, so the pooled ProtoFriendInfo objects
		// go back to the factory instead of being dropped; an empty list skips the loop.
		if(friend_list!=null&&friend_list.Count>0)
		{
			for(int i=0;i<friend_list.Count;++i)
			{
				friend_list[i].Dispose();
			}
			friend_list.Clear();
		}
		// After a Deserialize this slot is null, so this branch binds friend_list back. Otherwise
		// the list already in the slot, which may be friend_list itself, is emptied.
		if(field.object_value==null)
		{
			field.object_value=friend_list;
		}
		else
		{
			(field.object_value as System.Collections.IList).Clear();
		}

	}

	public void Dispose()
	{ 
		// Hands this instance to the factory pool under its own class name. The method clears
		// nothing itself, so callers must not keep using the object afterwards.
		ProtoFactory.Instance().recycle_instance<Proto50100150>("Proto50100150",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Members are copied into the slots just before writing, so values set after reset are the
		// ones serialize_stream sees.
		m_field_list[0].int32_value=friend_type;
		m_field_list[1].object_value=friend_list;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset comes first so that values the stream does not set read back as 0 and friend_list
		// starts empty.
		reset();
		unserialize_stream(stream);

		ProtoField field=null;
		System.Collections.IList collect=null;

		field=m_field_list[0];
		friend_type=field.int32_value;

		field=m_field_list[1];
		// The slot's list is taken and the slot is set to null, so friend_list keeps the children
		// and the next reset binds the slot to friend_list again. A null or non-list value leaves
		// friend_list empty.
		collect=field.object_value as System.Collections.IList;
		field.object_value=null;
		if(collect!=null)
		{
			for(int i=0;i<collect.Count;++i)
			{
				// Example: a stream with 3 friends leaves collect with 3 entries. All 3 move into
				// friend_list, and collect is then cleared so it no longer references them. An
				// entry that is not a ProtoFriendInfo is added as null by the as cast.
				friend_list.Add(collect[i] as ProtoFriendInfo);
			}
			collect.Clear();
		}
	}
}
/// GC请求改变好友列表
public class Proto50100151:ProtoMessage,IObjectInPool
{
	///源好友列表类，0：friend，1：black
	public int src_friend_type;
	///目的好友列表类，0：friend，1：black
	public int des_friend_type;
	///roleid合集
	public List<long> role_id=new List<long>();

	/// <summary>
	/// Three slots: slot 0 is role_id even though it is declared last, followed by src_friend_type
	/// and des_friend_type. The slot index, not the member order, ties each value to its slot.
	/// </summary>
	public Proto50100151() 
	{ 
		m_field_size =3; 
		init_fields(); 
		reset();
	}

	public void reset()
	{ 
		ProtoField field=m_field_list[0];
		// This slot holds a list of long values and is marked 102, unlike the 108 used for lists
		// of child messages. The entries are plain numbers, so they are cleared without any
		// Dispose.
		field.field_type=102;
		role_id.Clear();
		if(field.object_value==null)
		{
			field.object_value=role_id;
		}
		else
		{
			(field.object_value as System.Collections.IList).Clear();
		}

		// Both list-type members are ints in slots 1 and 2, reset the same way as every other int
		// slot.
		field=m_field_list[1];
		field.field_type=1;
		field.int32_value=0;
		src_friend_type=0;

		field=m_field_list[2];
		field.field_type=1;
		field.int32_value=0;
		des_friend_type=0;

	}

	public void Dispose()
	{ 
		ProtoFactory.Instance().recycle_instance<Proto50100151>("Proto50100151",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// The whole role_id list object is placed in slot 0, so serialize_stream writes however
		// many ids it holds at this moment, including none.
		m_field_list[0].object_value=role_id;
		m_field_list[1].int32_value=src_friend_type;
		m_field_list[2].int32_value=des_friend_type;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field=null;

		field=m_field_list[0];
		// role_id is replaced by the list object the slot holds instead of being filled by
		// copying. The slot is then nulled, so the next reset binds that same list back into slot
		// 0.
		role_id=field.object_value as List<long>;
		field.object_value=null;

		field=m_field_list[1];
		src_friend_type=field.int32_value;

		field=m_field_list[2];
		des_friend_type=field.int32_value;
	}
}
/// 删除好友(通知)
public class Proto50100153:ProtoMessage,IObjectInPool
{
	///src_friend_type字段为Null
	public ProtoFriendInfo friend_info=ProtoFactory.Instance().create_instance("ProtoFriendInfo") as ProtoFriendInfo;

	/// <summary>
	/// One slot holding a single ProtoFriendInfo child. The member initializer takes that child
	/// from the factory when the message is created.
	/// </summary>
	public Proto50100153() 
	{ 
		m_field_size =1; 
		init_fields(); 
		reset();
	}

	public void reset()
	{ 
		ProtoField field=m_field_list[0];
		// Code 8 marks a single child message, and field_type_name names its type for the reader.
		field.field_type=8;
		field.field_type_name="ProtoFriendInfo";
		// The existing child is reset in place and reused. A new one is requested from the factory
		// only when friend_info is null, for example after a Deserialize whose slot held no
		// ProtoFriendInfo.
		if(friend_info!=null)
		{
			friend_info.reset();
		}
		else
		{
			friend_info=ProtoFactory.Instance().create_instance("ProtoFriendInfo") as ProtoFriendInfo;
		}
		// After reset the slot always points at the current friend_info, so Serialize and
		// unserialize_stream start from that child.
		field.object_value=friend_info;

	}

	public void Dispose()
	{ 
		ProtoFactory.Instance().recycle_instance<Proto50100153>("Proto50100153",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value=friend_info;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field=null;

		field=m_field_list[0];
		// The child bound by reset is disposed and replaced by whatever the slot holds after
		// reading. The slot is then nulled so that only friend_info refers to the result.
		if(friend_info!=null)	
		{
			friend_info.Dispose();
		}
		friend_info=field.object_value as ProtoFriendInfo;
		field.object_value=null;
	}
}
/// 查看好友
public class Proto50100154:ProtoMessage,IObjectInPool
{
	///返回查看玩家信息
	public List<ProtoFriendInfo> friend_list=new List<ProtoFriendInfo>();

	/// <summary>
	/// Same list handling as the two-slot friend message, but friend_list is alone in slot 0.
	/// </summary>
	public Proto50100154() 
	{ 
		m_field_size =1; 
		init_fields(); 
		reset();
	}

	public void reset()
	{ 
		ProtoField field=m_field_list[0];
		field.field_type=108;
		field.field_type_name="ProtoFriendInfo";
		// Disposes the children of the previous message before clearing, as in every
		// list-of-message reset in this document.
		if(friend_list!=null&&friend_list.Count>0)
		{
			for(int i=0;i<friend_list.Count;++i)
			{
				friend_list[i].Dispose();
			}
			friend_list.Clear();
		}
		if(field.object_value==null)
		{
			field.object_value=friend_list;
		}
		else
		{
			(field.object_value as System.Collections.IList).Clear();
		}

	}

	public void Dispose()
	{ 
		ProtoFactory.Instance().recycle_instance<Proto50100154>("Proto50100154",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value=friend_list;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field=null;
		System.Collections.IList collect=null;

		field=m_field_list[0];
		// Takes the slot's list, detaches it from the slot, and moves the entries into
		// friend_list; a missing list leaves friend_list empty.
		collect=field.object_value as System.Collections.IList;
		field.object_value=null;
		if(collect!=null)
		{
			for(int i=0;i<collect.Count;++i)
			{
				friend_list.Add(collect[i] as ProtoFriendInfo);
			}
			collect.Clear();
		}
	}
}
/// 拍卖行（市场）

public class Proto10100501:ProtoMessage,IObjectInPool
{
	///主分类（见第4节）
	public int main_type;
	///子分类（见第4节）
	public int sub_type;
	///页码
	public int page_index;
	///排序方式（见第6节）
	public int sort_type;
	///职业
	public int career;
	///品质
	public int color;
	///等级
	public int level;
	///价钱
	public int price;

	/// <summary>
	/// Eight int slots in declaration order: slot 0 is main_type and slot 7 is price.
	/// </summary>
	public Proto10100501() 
	{ 
		m_field_size =8; 
		init_fields(); 
		reset();
	}

	public void reset()
	{ 
		// Every slot gets code 1 and value 0, and its member is zeroed alongside, so a freshly
		// reset request serializes as all zeros.
		ProtoField field=m_field_list[0];
		field.field_type=1;
		field.int32_value=0;
		main_type=0;

		field=m_field_list[1];
		field.field_type=1;
		field.int32_value=0;
		sub_type=0;

		field=m_field_list[2];
		field.field_type=1;
		field.int32_value=0;
		page_index=0;

		field=m_field_list[3];
		field.field_type=1;
		field.int32_value=0;
		sort_type=0;

		field=m_field_list[4];
		field.field_type=1;
		field.int32_value=0;
		career=0;

		field=m_field_list[5];
		field.field_type=1;
		field.int32_value=0;
		color=0;

		field=m_field_list[6];
		field.field_type=1;
		field.int32_value=0;
		level=0;

		field=m_field_list[7];
		field.field_type=1;
		field.int32_value=0;
		price=0;

	}

	public void Dispose()
	{ 
		ProtoFactory.Instance().recycle_instance<Proto10100501>("Proto10100501",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// A new filter field must be added here, in reset and in Deserialize at the same index,
		// and m_field_size raised to match.
		m_field_list[0].int32_value=main_type;
		m_field_list[1].int32_value=sub_type;
		m_field_list[2].int32_value=page_index;
		m_field_list[3].int32_value=sort_type;
		m_field_list[4].int32_value=career;
		m_field_list[5].int32_value=color;
		m_field_list[6].int32_value=level;
		m_field_list[7].int32_value=price;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Members the stream does not set keep the 0 written by reset.
		reset();
		unserialize_stream(stream);

		ProtoField field=null;

		field=m_field_list[0];
		main_type=field.int32_value;

		field=m_field_list[1];
		sub_type=field.int32_value;

		field=m_field_list[2];
		page_index=field.int32_value;

		field=m_field_list[3];
		sort_type=field.int32_value;

		field=m_field_list[4];
		career=field.int32_value;

		field=m_field_list[5];
		color=field.int32_value;

		field=m_field_list[6];
		level=field.int32_value;

		field=m_field_list[7];
		price=field.int32_value;
	}
}
/// 发售物品
public class Proto10100502:ProtoMessage,IObjectInPool
{
	///货币种类，1：银币，5：仙玉
	public int sale_type;
	///物品购买货币种类，0：银币，1：仙玉
	public int money_type;
	///物品购买货币数量
	public int money_amount;
	///物品模板序号
	public int item_index;
	///物品数量
	public int item_amount;
	///发布广播，0：不广播，非0：广播
	public int send_brocast;

	/// <summary>
	/// Six int slots in declaration order, from sale_type in slot 0 to send_brocast in slot 5.
	/// </summary>
	public Proto10100502() 
	{ 
		m_field_size =6; 
		init_fields(); 
		reset();
	}

	public void reset()
	{ 
		ProtoField field=m_field_list[0];
		field.field_type=1;
		field.int32_value=0;
		sale_type=0;

		field=m_field_list[1];
		field.field_type=1;
		field.int32_value=0;
		money_type=0;

		field=m_field_list[2];
		field.field_type=1;
		field.int32_value=0;
		money_amount=0;

		field=m_field_list[3];
		field.field_type=1;
		field.int32_value=0;
		item_index=0;

		field=m_field_list[4];
		field.field_type=1;
		field.int32_value=0;
		item_amount=0;

		field=m_field_list[5];
		field.field_type=1;
		field.int32_value=0;
		send_brocast=0;

	}

	public void Dispose()
	{ 
		ProtoFactory.Instance().recycle_instance<Proto10100502>("Proto10100502",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Each member goes to the slot with its declaration position; nothing here checks the
		// value ranges given in the member comments.
		m_field_list[0].int32_value=sale_type;
		m_field_list[1].int32_value=money_type;
		m_field_list[2].int32_value=money_amount;
		m_field_list[3].int32_value=item_index;
		m_field_list[4].int32_value=item_amount;
		m_field_list[5].int32_value=send_brocast;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset, then read, then copy slots 0 to 5 back into the members.
		reset();
		unserialize_stream(stream);

		ProtoField field=null;

		field=m_field_list[0];
		sale_type=field.int32_value;

		field=m_field_list[1];
		money_type=field.int32_value;

		field=m_field_list[2];
		money_amount=field.int32_value;

		field=m_field_list[3];
		item_index=field.int32_value;

		field=m_field_list[4];
		item_amount=field.int32_value;

		field=m_field_list[5];
		send_brocast=field.int32_value;
	}
}
/// 购买物品
public class Proto10100503:ProtoMessage,IObjectInPool
{
	///待购买的物品在市场里面的索引，客户端从0开始，服务端从DB_START开始
	public int market_index;
	///物品ID
	public int item_id;
	///购买数量
	public int buy_amount;
	///货币类型，0：银币，1：钻石
	public int money_type;
	///货币数量
	public int money_amount;

	/// <summary>
	/// Five int slots in declaration order, from market_index in slot 0 to money_amount in slot 4.
	/// </summary>
	public Proto10100503() 
	{ 
		m_field_size =5; 
		init_fields(); 
		reset();
	}

	public void reset()
	{ 
		ProtoField field=m_field_list[0];
		field.field_type=1;
		field.int32_value=0;
		market_index=0;

		field=m_field_list[1];
		field.field_type=1;
		field.int32_value=0;
		item_id=0;

		field=m_field_list[2];
		field.field_type=1;
		field.int32_value=0;
		buy_amount=0;

		field=m_field_list[3];
		field.field_type=1;
		field.int32_value=0;
		money_type=0;

		field=m_field_list[4];
		field.field_type=1;
		field.int32_value=0;
		money_amount=0;

	}

	public void Dispose()
	{ 
		ProtoFactory.Instance().recycle_instance<Proto10100503>("Proto10100503",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// market_index is sent exactly as set; this method does not convert between the client and
		// server index bases described on the member.
		m_field_list[0].int32_value=market_index;
		m_field_list[1].int32_value=item_id;
		m_field_list[2].int32_value=buy_amount;
		m_field_list[3].int32_value=money_type;
		m_field_list[4].int32_value=money_amount;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field=null;

		field=m_field_list[0];
		market_index=field.int32_value;

		field=m_field_list[1];
		item_id=field.int32_value;

		field=m_field_list[2];
		buy_amount=field.int32_value;

		field=m_field_list[3];
		money_type=field.int32_value;

		field=m_field_list[4];
		money_amount=field.int32_value;
	}
}
/// 请求查询出售物品列表
public class Proto10100504:ProtoMessage,IObjectInPool
{
	///页码
	public int page_index;

	/// <summary>
	/// One int slot carrying page_index.
	/// </summary>
	public Proto10100504() 
	{ 
		m_field_size =1; 
		init_fields(); 
		reset();
	}

	public void reset()
	{ 
		ProtoField field=m_field_list[0];
		field.field_type=1;
		field.int32_value=0;
		page_index=0;

	}

	public void Dispose()
	{ 
		ProtoFactory.Instance().recycle_instance<Proto10100504>("Proto10100504",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// A page_index of 0 is sent as 0, the same value reset gives.
		m_field_list[0].int32_value=page_index;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field=null;

		field=m_field_list[0];
		page_index=field.int32_value;
	}
}
/// 从市场中拿回已出售物品
public class Proto10100505:ProtoMessage,IObjectInPool
{
	///待购买的物品在市场里面的索引，客户端从0开始，服务端从DB_START开始
	public int market_index;

	/// <summary>
	/// One int slot carrying market_index, handled like the single page_index request above.
	/// </summary>
	public Proto10100505() 
	{ 
		m_field_size =1; 
		init_fields(); 
		reset();
	}

	public void reset()
	{ 
		ProtoField field=m_field_list[0];
		field.field_type=1;
		field.int32_value=0;
		market_index=0;

	}

	public void Dispose()
	{ 
		ProtoFactory.Instance().recycle_instance<Proto10100505>("Proto10100505",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value=market_index;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field=null;

		field=m_field_list[0];
		market_index=field.int32_value;
	}
}
/// 修改已出售物品的货币价格
public class Proto10100506:ProtoMessage,IObjectInPool
{
	///待修改的已出售的物品在市场里面的索引，客户端从0开始，服务端从DB_START开始
	public int market_index;
	///物品购买货币种类，0：银币，1：仙玉
	public int money_type;
	///物品购买货币数量
	public int money_amount;
	///发布广播，0：不广播，非0：广播
	public int send_brocast;

	/// <summary>
	/// Four int slots in declaration order: market_index, money_type, money_amount, send_brocast.
	/// </summary>
	public Proto10100506() 
	{ 
		m_field_size =4; 
		init_fields(); 
		reset();
	}

	public void reset()
	{ 
		ProtoField field=m_field_list[0];
		field.field_type=1;
		field.int32_value=0;
		market_index=0;

		field=m_field_list[1];
		field.field_type=1;
		field.int32_value=0;
		money_type=0;

		field=m_field_list[2];
		field.field_type=1;
		field.int32_value=0;
		money_amount=0;

		field=m_field_list[3];
		field.field_type=1;
		field.int32_value=0;
		send_brocast=0;

	}

	public void Dispose()
	{ 
		ProtoFactory.Instance().recycle_instance<Proto10100506>("Proto10100506",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Slot order here must match the order Deserialize reads back.
		m_field_list[0].int32_value=market_index;
		m_field_list[1].int32_value=money_type;
		m_field_list[2].int32_value=money_amount;
		m_field_list[3].int32_value=send_brocast;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field=null;

		field=m_field_list[0];
		market_index=field.int32_value;

		field=m_field_list[1];
		money_type=field.int32_value;

		field=m_field_list[2];
		money_amount=field.int32_value;

		field=m_field_list[3];
		send_brocast=field.int32_value;
	}
}
/// 拍卖行列表
public class Proto50100501:ProtoMessage,IObjectInPool
{
	///排序方式
	public int sort_type;
	///主分类
	public int main_type;
	///子分类
	public int sub_type;
	///页码
	public int page_index;
	///总页数
	public int total_page;
	///物品详细信息，已经出售的和未出售的都要发，但是出售价格（物品编号为6）不发送，物品详情（物品编号为7）不发送
	public List<ProtoMarketItem> market_set=new List<ProtoMarketItem>();
	///职业
	public int career;
	///品质
	public int color;
	///等级
	public int level;
	///价钱
	public int price;

	/// <summary>
	/// Ten slots. The market_set list sits in slot 5, between total_page and career. Slot 7 carries
	/// level and slot 8 carries color, the reverse of the member order and of the eight-slot market
	/// request, where color is slot 5 and level slot 6.
	/// </summary>
	public Proto50100501() 
	{ 
		m_field_size =10; 
		init_fields(); 
		reset();
	}

	public void reset()
	{ 
		ProtoField field=m_field_list[0];
		field.field_type=1;
		field.int32_value=0;
		sort_type=0;

		field=m_field_list[1];
		field.field_type=1;
		field.int32_value=0;
		main_type=0;

		field=m_field_list[2];
		field.field_type=1;
		field.int32_value=0;
		sub_type=0;

		field=m_field_list[3];
		field.field_type=1;
		field.int32_value=0;
		page_index=0;

		field=m_field_list[4];
		field.field_type=1;
		field.int32_value=0;
		total_page=0;

		field=m_field_list[5];
		// The list slot uses code 108 and names ProtoMarketItem as its element type.
		field.field_type=108;
		field.field_type_name="ProtoMarketItem";
		// Pooled ProtoMarketItem children from a previous reply are Disposed before the list is
		// cleared.
		if(market_set!=null&&market_set.Count>0)
		{
			for(int i=0;i<market_set.Count;++i)
			{
				market_set[i].Dispose();
			}
			market_set.Clear();
		}
		if(field.object_value==null)
		{
			field.object_value=market_set;
		}
		else
		{
			(field.object_value as System.Collections.IList).Clear();
		}

		field=m_field_list[6];
		field.field_type=1;
		field.int32_value=0;
		career=0;

		field=m_field_list[7];
		// Slot 7 is level here, not color; reset, Serialize and Deserialize all use this same
		// pairing.
		field.field_type=1;
		field.int32_value=0;
		level=0;

		field=m_field_list[8];
		field.field_type=1;
		field.int32_value=0;
		color=0;

		field=m_field_list[9];
		field.field_type=1;
		field.int32_value=0;
		price=0;

	}

	public void Dispose()
	{ 
		ProtoFactory.Instance().recycle_instance<Proto50100501>("Proto50100501",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value=sort_type;
		m_field_list[1].int32_value=main_type;
		m_field_list[2].int32_value=sub_type;
		m_field_list[3].int32_value=page_index;
		m_field_list[4].int32_value=total_page;
		// The market_set list object itself goes into slot 5, so its current contents are written.
		m_field_list[5].object_value=market_set;
		m_field_list[6].int32_value=career;
		// level goes to slot 7 and color to slot 8, matching reset and Deserialize; if the order
		// changes, all three methods must change together.
		m_field_list[7].int32_value=level;
		m_field_list[8].int32_value=color;
		m_field_list[9].int32_value=price;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field=null;
		System.Collections.IList collect=null;

		field=m_field_list[0];
		sort_type=field.int32_value;

		field=m_field_list[1];
		main_type=field.int32_value;

		field=m_field_list[2];
		sub_type=field.int32_value;

		field=m_field_list[3];
		page_index=field.int32_value;

		field=m_field_list[4];
		total_page=field.int32_value;

		field=m_field_list[5];
		// As with the friend lists, the slot is detached and its entries are moved into market_set
		// before the remaining int slots are read.
		collect=field.object_value as System.Collections.IList;
		field.object_value=null;
		if(collect!=null)
		{
			for(int i=0;i<collect.Count;++i)
			{
				market_set.Add(collect[i] as ProtoMarketItem);
			}
			collect.Clear();
		}

		field=m_field_list[6];
		career=field.int32_value;

		field=m_field_list[7];
		// Reads level from slot 7 and color from slot 8, the same pairing Serialize writes.
		level=field.int32_value;

		field=m_field_list[8];
		color=field.int32_value;

		field=m_field_list[9];
		price=field.int32_value;
	}
}
/// 好友请求
public class Proto10100155:ProtoMessage,IObjectInPool
{
	///玩家ID
	public long role_id;

	/// <summary>
	/// One 64-bit slot: long members use code 2 and int64_value in place of int32_value.
	/// </summary>
	public Proto10100155() 
	{ 
		m_field_size =1; 
		init_fields(); 
		reset();
	}

	public void reset()
	{ 
		ProtoField field=m_field_list[0];
		field.field_type=2;
		field.int64_value=0;
		role_id=0;

	}

	public void Dispose()
	{ 
		ProtoFactory.Instance().recycle_instance<Proto10100155>("Proto10100155",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// role_id is written through int64_value, so the full long range passes without
		// truncation.
		m_field_list[0].int64_value=role_id;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field=null;

		field=m_field_list[0];
		role_id=field.int64_value;
	}
}
/// 好友返回(通知)D->GC
public class Proto50100155:ProtoMessage,IObjectInPool
{
	///详细信息src_friend_type字段为Null
	public ProtoFriendInfo friend_info=ProtoFactory.Instance().create_instance("ProtoFriendInfo") as ProtoFriendInfo;

	/// <summary>
	/// Same single-child handling as the friend deletion notice: one slot holding a pooled
	/// ProtoFriendInfo.
	/// </summary>
	public Proto50100155() 
	{ 
		m_field_size =1; 
		init_fields(); 
		reset();
	}

	public void reset()
	{ 
		ProtoField field=m_field_list[0];
		field.field_type=8;
		field.field_type_name="ProtoFriendInfo";
		// Resets the held child in place, or requests a new one from the factory if a previous
		// Deserialize left friend_info null.
		if(friend_info!=null)
		{
			friend_info.reset();
		}
		else
		{
			friend_info=ProtoFactory.Instance().create_instance("ProtoFriendInfo") as ProtoFriendInfo;
		}
		field.object_value=friend_info;

	}

	public void Dispose()
	{ 
		ProtoFactory.Instance().recycle_instance<Proto50100155>("Proto50100155",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value=friend_info;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field=null;

		field=m_field_list[0];
		// The reset child is disposed and the object read into the slot takes its place; the slot
		// is then nulled.
		if(friend_info!=null)	
		{
			friend_info.Dispose();
		}
		friend_info=field.object_value as ProtoFriendInfo;
		field.object_value=null;
	}
}
/// 请求查看摆摊物品
public class Proto11400132:ProtoMessage,IObjectInPool
{
	///摆摊列表索引，序号
	public int index;

	/// <summary>
	/// One int slot carrying the stall list index.
	/// </summary>
	public Proto11400132() 
	{ 
		m_field_size =1; 
		init_fields(); 
		reset();
	}

	public void reset()
	{ 
		ProtoField field=m_field_list[0];
		field.field_type=1;
		field.int32_value=0;
		index=0;

	}

	public void Dispose()
	{ 
		ProtoFactory.Instance().recycle_instance<Proto11400132>("Proto11400132",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value=index;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field=null;

		field=m_field_list[0];
		index=field.int32_value;
	}
}
/// GC返回摆摊物品信息
public class Proto51400133:ProtoMessage,IObjectInPool
{
	///摆摊物品信息
	public List<ProtoSellOut> sellout_set=new List<ProtoSellOut>();

	/// <summary>
	/// One list slot of pooled ProtoSellOut children.
	/// </summary>
	public Proto51400133() 
	{ 
		m_field_size =1; 
		init_fields(); 
		reset();
	}

	public void reset()
	{ 
		ProtoField field=m_field_list[0];
		field.field_type=108;
		field.field_type_name="ProtoSellOut";
		// Returns the previous ProtoSellOut entries to the pool before clearing, so a reused reply
		// starts empty.
		if(sellout_set!=null&&sellout_set.Count>0)
		{
			for(int i=0;i<sellout_set.Count;++i)
			{
				sellout_set[i].Dispose();
			}
			sellout_set.Clear();
		}
		if(field.object_value==null)
		{
			field.object_value=sellout_set;
		}
		else
		{
			(field.object_value as System.Collections.IList).Clear();
		}

	}

	public void Dispose()
	{ 
		ProtoFactory.Instance().recycle_instance<Proto51400133>("Proto51400133",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value=sellout_set;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field=null;
		System.Collections.IList collect=null;

		field=m_field_list[0];
		// The slot's list is detached and its entries are moved into sellout_set; a missing list
		// leaves sellout_set empty.
		collect=field.object_value as System.Collections.IList;
		field.object_value=null;
		if(collect!=null)
		{
			for(int i=0;i<collect.Count;++i)
			{
				sellout_set.Add(collect[i] as ProtoSellOut);
			}
			collect.Clear();
		}
	}
}
/// 返回出售物品列表
public class Proto50100504:ProtoMessage,IObjectInPool
{
	///出售物品详细信息，存储于市场的物品都要发，物品编号为6（出售价格） 7（物品详情），索引从1开始
	public List<ProtoMarketItem> onsell_set=new List<ProtoMarketItem>();
	///页码
	public int page_index;
	///总页数
	public int total_page;

	/// <summary>
	/// Three slots: the onsell_set list of ProtoMarketItem in slot 0, then page_index and
	/// total_page.
	/// </summary>
	public Proto50100504() 
	{ 
		m_field_size =3; 
		init_fields(); 
		reset();
	}

	public void reset()
	{ 
		ProtoField field=m_field_list[0];
		field.field_type=108;
		field.field_type_name="ProtoMarketItem";
		// Pooled children from the previous reply are Disposed before the list is cleared.
		if(onsell_set!=null&&onsell_set.Count>0)
		{
			for(int i=0;i<onsell_set.Count;++i)
			{
				onsell_set[i].Dispose();
			}
			onsell_set.Clear();
		}
		if(field.object_value==null)
		{
			field.object_value=onsell_set;
		}
		else
		{
			(field.object_value as System.Collections.IList).Clear();
		}

		field=m_field_list[1];
		field.field_type=1;
		field.int32_value=0;
		page_index=0;

		field=m_field_list[2];
		field.field_type=1;
		field.int32_value=0;
		total_page=0;

	}

	public void Dispose()
	{ 
		ProtoFactory.Instance().recycle_instance<Proto50100504>("Proto50100504",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Slot 0 gets the list object itself, and the two int slots get the page values.
		m_field_list[0].object_value=onsell_set;
		m_field_list[1].int32_value=page_index;
		m_field_list[2].int32_value=total_page;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field=null;
		System.Collections.IList collect=null;

		field=m_field_list[0];
		// Entries move from the detached slot list into onsell_set before the page numbers are
		// read.
		collect=field.object_value as System.Collections.IList;
		field.object_value=null;
		if(collect!=null)
		{
			for(int i=0;i<collect.Count;++i)
			{
				onsell_set.Add(collect[i] as ProtoMarketItem);
			}
			collect.Clear();
		}

		field=m_field_list[1];
		page_index=field.int32_value;

		field=m_field_list[2];
		total_page=field.int32_value;
	}
}
/// 交易记录
public class Proto11400301:ProtoMessage,IObjectInPool
{
	///页码
	public int page_index;

	/// <summary>
	/// One int slot carrying page_index for the record query.
	/// </summary>
	public Proto11400301() 
	{ 
		m_field_size =1; 
		init_fields(); 
		reset();
	}

	public void reset()
	{ 
		ProtoField field=m_field_list[0];
		field.field_type=1;
		field.int32_value=0;
		page_index=0;

	}

	public void Dispose()
	{ 
		ProtoFactory.Instance().recycle_instance<Proto11400301>("Proto11400301",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value=page_index;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field=null;

		field=m_field_list[0];
		page_index=field.int32_value;
	}
}
/// GC_交易记录
public class Proto51400301:ProtoMessage,IObjectInPool
{
	///交易记录列表
	public List<ProtoMailInfo> mail_list=new List<ProtoMailInfo>();
	///交易记录的总页数
	public int deposit_mail_amount;

	/// <summary>
	/// Two slots: mail_list of pooled ProtoMailInfo in slot 0 and deposit_mail_amount in slot 1.
	/// </summary>
	public Proto51400301() 
	{ 
		m_field_size =2; 
		init_fields(); 
		reset();
	}

	public void reset()
	{ 
		ProtoField field=m_field_list[0];
		field.field_type=108;
		field.field_type_name="ProtoMailInfo";
		// Each old ProtoMailInfo is Disposed back to the pool before the list is cleared.
		if(mail_list!=null&&mail_list.Count>0)
		{
			for(int i=0;i<mail_list.Count;++i)
			{
				mail_list[i].Dispose();
			}
			mail_list.Clear();
		}
		if(field.object_value==null)
		{
			field.object_value=mail_list;
		}
		else
		{
			(field.object_value as System.Collections.IList).Clear();
		}

		field=m_field_list[1];
		field.field_type=1;
		field.int32_value=0;
		deposit_mail_amount=0;

	}

	public void Dispose()
	{ 
		ProtoFactory.Instance().recycle_instance<Proto51400301>("Proto51400301",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value=mail_list;
		m_field_list[1].int32_value=deposit_mail_amount;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field=null;
		System.Collections.IList collect=null;

		field=m_field_list[0];
		// The slot's list is detached and its entries are moved into mail_list; the slot stays
		// null until the next reset binds mail_list to it again.
		collect=field.object_value as System.Collections.IList;
		field.object_value=null;
		if(collect!=null)
		{
			for(int i=0;i<collect.Count;++i)
			{
				mail_list.Add(collect[i] as ProtoMailInfo);
			}
			collect.Clear();
		}

		field=m_field_list[1];
		// deposit_mail_amount is read after the list, from slot 1.
		deposit_mail_amount=field.int32_value;
	}
}
/// 提取物品（信件删除）
public class Proto11400302:ProtoMessage,IObjectInPool
{
	///信件Id
	public long mail_id;

	/// <summary>
	/// One 64-bit slot carrying mail_id, using code 2 like the other long members.
	/// </summary>
	public Proto11400302() 
	{ 
		m_field_size =1; 
		init_fields(); 
		reset();
	}

	public void reset()
	{ 
		ProtoField field=m_field_list[0];
		field.field_type=2;
		field.int64_value=0;
		mail_id=0;

	}

	public void Dispose()
	{ 
		ProtoFactory.Instance().recycle_instance<Proto11400302>("Proto11400302",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// mail_id travels through int64_value, so ids above the int range are kept.
		m_field_list[0].int64_value=mail_id;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field=null;

		field=m_field_list[0];
		mail_id=field.int64_value;
	}
}



}



//Generate Code Version: 1
