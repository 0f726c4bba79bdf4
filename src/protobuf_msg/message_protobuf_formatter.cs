/*
 * Defines pooled message classes that move values between public typed fields and the base
 * ProtoMessage's slot list m_field_list, which serialize_stream and unserialize_stream read and
 * write. Every class follows one cycle: the constructor sets m_field_size and builds the slots,
 * then reset stamps each slot with a type code and zeroes both the slot and the matching field.
 * Serialize copies the fields into the slots before writing. Deserialize calls reset, lets the
 * reader fill the slots, then copies the slots back into the fields. Classes that hold lists of
 * messages dispose old elements on reset and move the elements they read into their own list, and
 * each Dispose hands the instance to ProtoFactory for recycling.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Three Int32 fields sit in slots 0, 1 and 2 in declaration order. The slot index, not the
    /// field name, ties a field to its slot. Adding or reordering a field means changing the same
    /// index in reset, Serialize and Deserialize together.
    /// </summary>
    public class Proto10101607:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        public Int32 type;
        public Int32 item_id;
        public Int32 item_amount;
        public Proto10101607()
        {
            // m_field_size has to be set before init_fields runs, because reset then reads slots 0
            // to 2 and expects that many to exist.
            m_field_size = 3;
            init_fields();
            // Calling reset in the constructor stamps the type codes, so a new instance can go
            // straight to Serialize or Deserialize without a separate setup call.
            reset();
        }
        public void reset()
        {
            ProtoField field = null;
	    
            field = m_field_list[0];
            // Throughout this file, type code 1 goes with int32_value, 2 with int64_value and 7
            // with string_value. The code written to a slot and the value member set on it must
            // agree.
            field.field_type = 1;
            field.int32_value = 0;
            type = 0;
	    
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            item_id = 0;
	    
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            item_amount = 0;

        }
        public void Dispose()
        {
            // The string passed is the class's own name and matches the generic argument. Keep the
            // two identical if the class is renamed or copied as a template for another message.
            ProtoFactory.Instance().recycle_instance<Proto10101607>("Proto10101607",this);
        }
	public override void Serialize(ProtoWriterStream stream)
	{
		// Callers only edit the public fields, and Serialize refreshes the slots from them on
		// every call, so anything set directly on a slot is overwritten. Example: type 2, item_id
		// 5001 and item_amount 3 put 2, 5001 and 3 into slots 0, 1 and 2 before serialize_stream
		// runs.
		m_field_list[0].int32_value = type;
		m_field_list[1].int32_value = item_id;
		m_field_list[2].int32_value = item_amount;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset runs first so the type codes are in place before the reader fills the slots. It
		// also means any slot the reader leaves untouched yields 0 rather than a value left over
		// from an earlier message on this pooled instance.
		reset();
		unserialize_stream(stream);
		ProtoField obj__ = null;
		obj__ = m_field_list[0];
type = obj__.int32_value;
		obj__ = m_field_list[1];
item_id = obj__.int32_value;
		obj__ = m_field_list[2];
item_amount = obj__.int32_value;
	}
    
    };

    /// <summary>
    /// Five slots mix two Int64 fields, two String fields and one Int32 field. The type codes 2, 2,
    /// 7, 7 and 1 follow that same order.
    /// </summary>
    public class Proto50101603:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        public Int64 occupy_league_id;
        public Int64 occupy_leader_id;
        /// <summary>
        /// String fields start as empty strings, and reset puts empty strings back, so a new or
        /// reset message shows empty text rather than null.
        /// </summary>
        public String occupy_league_name = "";
        public String occupy_leader_name = "";
        public Int32 activity_state;
        public Proto50101603()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = null;
	    
            field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            occupy_league_id = 0;
	    
            field = m_field_list[1];
            field.field_type = 2;
            field.int64_value = 0;
            occupy_leader_id = 0;
	    
            field = m_field_list[2];
            field.field_type = 7;
            field.string_value = "";
            occupy_league_name = "";
	    
            field = m_field_list[3];
            field.field_type = 7;
            field.string_value = "";
            occupy_leader_name = "";
	    
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            activity_state = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50101603>("Proto50101603",this);
        }
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = occupy_league_id;
		m_field_list[1].int64_value = occupy_leader_id;
		// A null that a caller assigns to a name field is copied into the slot as null. Only the
		// field initialisers and reset guarantee an empty string.
		m_field_list[2].string_value = occupy_league_name;
		m_field_list[3].string_value = occupy_leader_name;
		m_field_list[4].int32_value = activity_state;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		// The reader fills all five slots before any field is assigned, so the fields change
		// together at the end and never show a half-read mix during the read itself.
		unserialize_stream(stream);
		ProtoField obj__ = null;
		obj__ = m_field_list[0];
occupy_league_id = obj__.int64_value;
		obj__ = m_field_list[1];
occupy_leader_id = obj__.int64_value;
		obj__ = m_field_list[2];
// The field takes the slot's string reference as it is, so it holds whatever the reader stored
// there.
occupy_league_name = obj__.string_value;
		obj__ = m_field_list[3];
occupy_leader_name = obj__.string_value;
		obj__ = m_field_list[4];
activity_state = obj__.int32_value;
	}
    
    };

    /// <summary>
    /// Holds a single repeated field of ProtoLeagueItem objects. The message owns these objects:
    /// reset disposes them, and Deserialize moves newly read ones into league_list.
    /// </summary>
    public class Proto50101604:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        /// <summary>
        /// This list object lives as long as the message, because it is never reassigned. reset and
        /// Deserialize only change its contents, so a reference to it held elsewhere stays valid
        /// but will see it emptied and refilled.
        /// </summary>
        public List<ProtoLeagueItem> league_list = new List<ProtoLeagueItem>();
        public Proto50101604()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = null;
	    
            field = m_field_list[0];
            //NOT BASIC MSG
	    field.field_type = 108;
	    // Code 108 marks a slot that holds a list of message objects, and field_type_name gives
	    // the element class as text. It must name the same type that Deserialize casts to.
	    field.field_type_name = "ProtoLeagueItem";
	    //我们统一采用recycle list中的对象，而不是new一个新的来替代 
	    //这样可以知道已经分配的对象，不会丢失
	    if (league_list != null && league_list.Count > 0)
	    {
		// Each element is disposed before the list is cleared, so every old item goes through its
		// own Dispose. Example: three items lead to three Dispose calls, then Count is 0. A caller
		// still holding one of those items afterwards holds an object that has already been
		// disposed.
		for (int i=0;i<league_list.Count;i++)
		    league_list[i].Dispose();
                league_list.Clear();
	    }
	    //如果这个域是第一次使用默认为null，此处赋值
	    if(field.object_value == null) field.object_value = league_list;
	    else ((IList)field.object_value).Clear();
        }
        /// <summary>
        /// Only the message itself goes to the factory here. The elements of league_list are
        /// disposed by reset, not by this method.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50101604>("Proto50101604",this);
        }
	public override void Serialize(ProtoWriterStream stream)
	{
		// The slot is given league_list itself, not a copy, so serialize_stream sees the elements
		// as they are at the moment of the call.
		m_field_list[0].object_value = league_list;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		// By this point reset has emptied league_list and attached a list to the slot. The reader
		// works with that slot before the elements are moved below.
		unserialize_stream(stream);
		ProtoField obj__ = null;
		IList list;
		obj__ = m_field_list[0];
//NOT BASIC MSG
	list = (obj__.object_value as IList);
		// The slot is set back to null after its list is taken. On the next reset the null test
		// then reattaches league_list, instead of clearing the list the reader supplied.
		obj__.object_value = null;
	if (list != null){
		// Elements are copied into league_list in order. The as cast turns any element that is not
		// a ProtoLeagueItem into a null entry instead of throwing. Example: a read list of two
		// items leaves league_list with Count 2.
		for (int i=0;i<list.Count; i++)
			league_list.Add(list[i] as ProtoLeagueItem);
	        // Emptying the source list drops its references, which leaves league_list as the list
	        // that the next reset disposes from.
	        list.Clear();
	}
	}
    
    };

    /// <summary>
    /// Pairs an Int32 field in slot 0 with a list of ProtoShopItem in slot 1. The scalar slot and
    /// the list slot follow the same separate rules as in the single-purpose classes above.
    /// </summary>
    public class Proto50101606:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        public Int32 type;
        /// <summary>
        /// As with league_list, this list is never reassigned. Only its contents change across
        /// reset and Deserialize.
        /// </summary>
        public List<ProtoShopItem> item_list = new List<ProtoShopItem>();
        public Proto50101606()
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
            type = 0;
	    
            field = m_field_list[1];
            //NOT BASIC MSG
	    field.field_type = 108;
	    // The element name given here must match the ProtoShopItem cast in Deserialize, or read
	    // elements would become null entries.
	    field.field_type_name = "ProtoShopItem";
	    //我们统一采用recycle list中的对象，而不是new一个新的来替代 
	    //这样可以知道已经分配的对象，不会丢失
	    if (item_list != null && item_list.Count > 0)
	    {
		// Every old shop item is disposed before the list is emptied. Example: a list of five gets
		// five Dispose calls and ends with Count 0.
		for (int i=0;i<item_list.Count;i++)
		    item_list[i].Dispose();
                item_list.Clear();
	    }
	    //如果这个域是第一次使用默认为null，此处赋值
	    if(field.object_value == null) field.object_value = item_list;
	    else ((IList)field.object_value).Clear();

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50101606>("Proto50101606",this);
        }
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = type;
		// Slot 0 receives the scalar by value and slot 1 receives the list by reference. Both are
		// set on every call, so a value left on a slot from an earlier Deserialize is never
		// written out.
		m_field_list[1].object_value = item_list;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField obj__ = null;
		IList list;
		obj__ = m_field_list[0];
// The scalar is copied out before the list slot is handled. The two slots do not depend on each
// other, so this order has no effect on the result.
type = obj__.int32_value;
		obj__ = m_field_list[1];
//NOT BASIC MSG
	list = (obj__.object_value as IList);
		// Setting the slot to null means the next reset attaches item_list to it again.
		obj__.object_value = null;
	if (list != null){
		// Each read element is cast to ProtoShopItem and appended. An element of any other type
		// becomes null in item_list.
		for (int i=0;i<list.Count; i++)
			item_list.Add(list[i] as ProtoShopItem);
	        // Emptying the reader's list leaves item_list as the only list in this message that
	        // refers to the items read.
	        list.Clear();
	}
	}
    
    };

    /// <summary>
    /// Nine slots in declaration order: one Int64, then String, Int32, Int32, String, and four
    /// Int32 values. The type codes in reset must follow the same order.
    /// </summary>
    public class Proto80401402:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        public Int64 leader_id;
        public String leader_name = "";
        public Int32 sex;
        public Int32 admire_sort;
        public String league_name = "";
        public Int32 weapon_id;
        public Int32 clothes_id;
        public Int32 fashion_weapon;
        public Int32 fashion_clothes;
        public Proto80401402()
        {
            // A slot count smaller than nine would make reset index past the slots it was given,
            // so this number must follow the field count.
            m_field_size = 9;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = null;
	    
            field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            leader_id = 0;
	    
            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            leader_name = "";
	    
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            sex = 0;
	    
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            admire_sort = 0;
	    
            field = m_field_list[4];
            field.field_type = 7;
            field.string_value = "";
            league_name = "";
	    
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            weapon_id = 0;
	    
            field = m_field_list[6];
            field.field_type = 1;
            field.int32_value = 0;
            clothes_id = 0;
	    
            field = m_field_list[7];
            field.field_type = 1;
            field.int32_value = 0;
            fashion_weapon = 0;
	    
            field = m_field_list[8];
            field.field_type = 1;
            field.int32_value = 0;
            fashion_clothes = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80401402>("Proto80401402",this);
        }
	public override void Serialize(ProtoWriterStream stream)
	{
		// Example: leader_id 7, leader_name "a" and the other seven fields left at 0 or empty give
		// slot 0 the int64 value 7, slot 1 the string "a", and zero or empty values in slots 2 to
		// 8.
		m_field_list[0].int64_value = leader_id;
		m_field_list[1].string_value = leader_name;
		m_field_list[2].int32_value = sex;
		m_field_list[3].int32_value = admire_sort;
		m_field_list[4].string_value = league_name;
		m_field_list[5].int32_value = weapon_id;
		m_field_list[6].int32_value = clothes_id;
		m_field_list[7].int32_value = fashion_weapon;
		m_field_list[8].int32_value = fashion_clothes;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset clears all nine fields and slots first, so a message read into a recycled instance
		// never keeps an older sex, name or equipment value in a slot the reader does not set.
		reset();
		unserialize_stream(stream);
		ProtoField obj__ = null;
		obj__ = m_field_list[0];
leader_id = obj__.int64_value;
		obj__ = m_field_list[1];
leader_name = obj__.string_value;
		obj__ = m_field_list[2];
sex = obj__.int32_value;
		obj__ = m_field_list[3];
admire_sort = obj__.int32_value;
		obj__ = m_field_list[4];
league_name = obj__.string_value;
		obj__ = m_field_list[5];
weapon_id = obj__.int32_value;
		obj__ = m_field_list[6];
clothes_id = obj__.int32_value;
		obj__ = m_field_list[7];
fashion_weapon = obj__.int32_value;
		obj__ = m_field_list[8];
fashion_clothes = obj__.int32_value;
	}
    
    };

    /// <summary>
    /// A single Int64 field in slot 0, with code 2 set by reset.
    /// </summary>
    public class Proto80401403:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        public Int64 leader_id;
        public Proto80401403()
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
            leader_id = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80401403>("Proto80401403",this);
        }
	public override void Serialize(ProtoWriterStream stream)
	{
		// The field is copied into the slot on every Serialize, so changing leader_id between two
		// calls changes what the second call writes.
		m_field_list[0].int64_value = leader_id;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField obj__ = null;
		obj__ = m_field_list[0];
leader_id = obj__.int64_value;
	}
    
    };

    /// <summary>
    /// A single Int64 field in slot 0. The whole cycle is the same as in the class above, with a
    /// different field name.
    /// </summary>
    public class Proto80401404:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        public Int64 fighter_id;
        public Proto80401404()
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
            fighter_id = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80401404>("Proto80401404",this);
        }
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = fighter_id;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField obj__ = null;
		obj__ = m_field_list[0];
// The value is copied out only after unserialize_stream returns. If it is read before that, it
// would still be the 0 that reset wrote.
fighter_id = obj__.int64_value;
	}
    
    };

    /// <summary>
    /// A single String field in slot 0 with type code 7. Its default is the empty string, both at
    /// construction and after reset.
    /// </summary>
    public class Proto50100101:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        public String server_flag = "";
        public Proto50100101()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = null;
	    
            field = m_field_list[0];
            field.field_type = 7;
            field.string_value = "";
            server_flag = "";

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50100101>("Proto50100101",this);
        }
	public override void Serialize(ProtoWriterStream stream)
	{
		// The current string reference is copied into the slot, including null if a caller
		// assigned null.
		m_field_list[0].string_value = server_flag;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField obj__ = null;
		obj__ = m_field_list[0];
server_flag = obj__.string_value;
	}
    
    };

    /// <summary>
    /// Two Int32 fields in slots 0 and 1.
    /// </summary>
    public class Proto80400918:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        public Int32 poem_text_index;
        public Int32 ai_id;
        public Proto80400918()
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
            poem_text_index = 0;
	    
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            ai_id = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400918>("Proto80400918",this);
        }
	public override void Serialize(ProtoWriterStream stream)
	{
		// Example: poem_text_index 4 and ai_id 12 place 4 in slot 0 and 12 in slot 1 before
		// writing.
		m_field_list[0].int32_value = poem_text_index;
		m_field_list[1].int32_value = ai_id;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField obj__ = null;
		obj__ = m_field_list[0];
poem_text_index = obj__.int32_value;
		obj__ = m_field_list[1];
ai_id = obj__.int32_value;
	}
    
    };

    /// <summary>
    /// Holds a list of ProtoShusanBoss objects and follows the same ownership rules as the league
    /// and shop lists. reset disposes the old elements, and Deserialize moves the read ones into
    /// boss_info.
    /// </summary>
    public class Proto50401102:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        public List<ProtoShusanBoss> boss_info = new List<ProtoShusanBoss>();
        public Proto50401102()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = null;
	    
            field = m_field_list[0];
            //NOT BASIC MSG
	    field.field_type = 108;
	    field.field_type_name = "ProtoShusanBoss";
	    //我们统一采用recycle list中的对象，而不是new一个新的来替代 
	    //这样可以知道已经分配的对象，不会丢失
	    if (boss_info != null && boss_info.Count > 0)
	    {
		// Example: two bosses from the previous message are disposed one after the other, then
		// boss_info is cleared.
		for (int i=0;i<boss_info.Count;i++)
		    boss_info[i].Dispose();
                boss_info.Clear();
	    }
	    //如果这个域是第一次使用默认为null，此处赋值
	    if(field.object_value == null) field.object_value = boss_info;
	    else ((IList)field.object_value).Clear();
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50401102>("Proto50401102",this);
        }
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = boss_info;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField obj__ = null;
		IList list;
		obj__ = m_field_list[0];
//NOT BASIC MSG
	list = (obj__.object_value as IList);
		// The slot is detached so the next reset reattaches boss_info instead of clearing the
		// reader's list.
		obj__.object_value = null;
	if (list != null){
		for (int i=0;i<list.Count; i++)
			boss_info.Add(list[i] as ProtoShusanBoss);
	        list.Clear();
	}
	}
    
    };

    /// <summary>
    /// A single Int32 field in slot 0.
    /// </summary>
    public class Proto10600105:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        public Int32 sex;
        public Proto10600105()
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
            sex = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10600105>("Proto10600105",this);
        }
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = sex;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField obj__ = null;
		obj__ = m_field_list[0];
sex = obj__.int32_value;
	}
    
    };

    /// <summary>
    /// A single String field in slot 0. Reset and construction both leave it as the empty string.
    /// </summary>
    public class Proto50600105:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        public String name = "";
        public Proto50600105()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = null;
	    
            field = m_field_list[0];
            field.field_type = 7;
            field.string_value = "";
            name = "";

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50600105>("Proto50600105",this);
        }
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].string_value = name;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField obj__ = null;
		obj__ = m_field_list[0];
name = obj__.string_value;
	}
    
    };

    /// <summary>
    /// Holds a list of plain strings in slot 0. Unlike the message-list classes, Deserialize
    /// replaces the pass_ui reference itself instead of filling the existing list.
    /// </summary>
    public class Proto81400108:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        public List<String> pass_ui = new List<String>();
        public Proto81400108()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = null;
	    
            field = m_field_list[0];
            // Code 107 marks a list of strings. No field_type_name is set, because the elements
            // are not message objects.
            field.field_type = 107;
	    
	    //我们统一采用recycle这个List，这样可以知道已经分配的对象，而不会丢掉
	    pass_ui.Clear();
	    // Strings need no Dispose, so reset only clears pass_ui. The slot then gets pass_ui if it
	    // is empty, or has its current list cleared.
	    if(field.object_value == null) field.object_value = pass_ui;
	    else ((IList)field.object_value).Clear();
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto81400108>("Proto81400108",this);
        }
	public override void Serialize(ProtoWriterStream stream)
	{
		// The slot gets the current pass_ui reference, so whatever list Deserialize last stored is
		// the one written.
		m_field_list[0].object_value = pass_ui;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField obj__ = null;//field cache
		obj__ = m_field_list[0];
// pass_ui now points at the reader's list rather than at the old one. If the slot does not hold a
// List<String>, the as cast leaves pass_ui null.
pass_ui = obj__.object_value as List<String>;
        // Detaching the slot stops the next reset's Clear on the slot from emptying the list that
        // pass_ui now refers to. The next reset attaches pass_ui to the slot instead.
        obj__.object_value = null;
	}
    
    };

    /// <summary>
    /// A single Int32 field in slot 0.
    /// </summary>
    public class Proto80400378:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        public Int32 left_times;
        public Proto80400378()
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
            left_times = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400378>("Proto80400378",this);
        }
	public override void Serialize(ProtoWriterStream stream)
	{
		// The current count is copied into the slot on every call.
		m_field_list[0].int32_value = left_times;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField obj__ = null;
		obj__ = m_field_list[0];
left_times = obj__.int32_value;
	}
    
    };

    /// <summary>
    /// Three Int32 fields in slots 0 to 2, with the scene first and the two coordinates after it.
    /// </summary>
    public class Proto10400118:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        public Int32 scene_id;
        public Int32 pixel_x;
        public Int32 pixel_y;
        public Proto10400118()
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
            scene_id = 0;
	    
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            pixel_x = 0;
	    
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            pixel_y = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10400118>("Proto10400118",this);
        }
	public override void Serialize(ProtoWriterStream stream)
	{
		// Example: scene_id 10, pixel_x 320 and pixel_y 240 become slot values 10, 320 and 240 in
		// that order. Swapping two of these lines would write the coordinates into each other's
		// slots.
		m_field_list[0].int32_value = scene_id;
		m_field_list[1].int32_value = pixel_x;
		m_field_list[2].int32_value = pixel_y;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField obj__ = null;
		obj__ = m_field_list[0];
scene_id = obj__.int32_value;
		obj__ = m_field_list[1];
pixel_x = obj__.int32_value;
		obj__ = m_field_list[2];
pixel_y = obj__.int32_value;
	}
    
    };

    /// <summary>
    /// A single Int32 field in slot 0.
    /// </summary>
    public class Proto80400919:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        public Int32 wave_id;
        public Proto80400919()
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
            wave_id = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400919>("Proto80400919",this);
        }
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = wave_id;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField obj__ = null;
		obj__ = m_field_list[0];
wave_id = obj__.int32_value;
	}
    
    };

    /// <summary>
    /// An Int64 in slot 0 and a String in slot 1, with type codes 2 and 7.
    /// </summary>
    public class Proto80400229:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        public Int64 role_id;
        public String role_name = "";
        public Proto80400229()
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
            role_id = 0;
	    
            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            role_name = "";

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400229>("Proto80400229",this);
        }
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = role_id;
		// The name goes into slot 1 as a string reference. A null name is passed through
		// unchanged.
		m_field_list[1].string_value = role_name;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField obj__ = null;
		obj__ = m_field_list[0];
role_id = obj__.int64_value;
		obj__ = m_field_list[1];
role_name = obj__.string_value;
	}
    
    };

    /// <summary>
    /// Four slots alternate between an Int64 id and a String name for each of the two sides. The
    /// codes 2, 7, 2 and 7 in reset follow that pattern.
    /// </summary>
    public class Proto80400920:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        public Int64 killer_id;
        public String killer_name = "";
        public Int64 bekill_id;
        public String bekill_name = "";
        public Proto80400920()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = null;
	    
            field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            killer_id = 0;
	    
            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            killer_name = "";
	    
            field = m_field_list[2];
            field.field_type = 2;
            field.int64_value = 0;
            bekill_id = 0;
	    
            field = m_field_list[3];
            field.field_type = 7;
            field.string_value = "";
            bekill_name = "";

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400920>("Proto80400920",this);
        }
	public override void Serialize(ProtoWriterStream stream)
	{
		// Example: killer_id 5, killer_name "x", bekill_id 9 and bekill_name "y" fill slots 0 to 3
		// in exactly that order.
		m_field_list[0].int64_value = killer_id;
		m_field_list[1].string_value = killer_name;
		m_field_list[2].int64_value = bekill_id;
		m_field_list[3].string_value = bekill_name;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField obj__ = null;
		obj__ = m_field_list[0];
killer_id = obj__.int64_value;
		obj__ = m_field_list[1];
killer_name = obj__.string_value;
		obj__ = m_field_list[2];
bekill_id = obj__.int64_value;
		obj__ = m_field_list[3];
bekill_name = obj__.string_value;
	}
    
    };

    /// <summary>
    /// A single Int64 field in slot 0.
    /// </summary>
    public class Proto80400921:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        public Int64 boss_id;
        public Proto80400921()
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
            boss_id = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400921>("Proto80400921",this);
        }
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = boss_id;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField obj__ = null;
		obj__ = m_field_list[0];
boss_id = obj__.int64_value;
	}
    
    };

    /// <summary>
    /// Five slots hold an Int32, then an Int64 and String pair, then another Int64 and String pair.
    /// reset stamps the codes 1, 2, 7, 2 and 7 in that order.
    /// </summary>
    public class Proto80400922:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        public Int32 test_arg;
        public Int64 red_id;
        public String red_name = "";
        public Int64 bekill_id;
        public String bekill_name = "";
        public Proto80400922()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = null;
	    
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            test_arg = 0;
	    
            field = m_field_list[1];
            field.field_type = 2;
            field.int64_value = 0;
            red_id = 0;
	    
            field = m_field_list[2];
            field.field_type = 7;
            field.string_value = "";
            red_name = "";
	    
            field = m_field_list[3];
            field.field_type = 2;
            field.int64_value = 0;
            bekill_id = 0;
	    
            field = m_field_list[4];
            field.field_type = 7;
            field.string_value = "";
            bekill_name = "";

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400922>("Proto80400922",this);
        }
	public override void Serialize(ProtoWriterStream stream)
	{
		// Slot 0 takes test_arg as an int32 value. The remaining slots repeat the id-then-name
		// pattern used in the class above.
		m_field_list[0].int32_value = test_arg;
		m_field_list[1].int64_value = red_id;
		m_field_list[2].string_value = red_name;
		m_field_list[3].int64_value = bekill_id;
		m_field_list[4].string_value = bekill_name;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset clears all five fields first, so the two name fields fall back to empty strings if
		// the reader supplies no text for them.
		reset();
		unserialize_stream(stream);
		ProtoField obj__ = null;
		obj__ = m_field_list[0];
test_arg = obj__.int32_value;
		obj__ = m_field_list[1];
red_id = obj__.int64_value;
		obj__ = m_field_list[2];
red_name = obj__.string_value;
		obj__ = m_field_list[3];
bekill_id = obj__.int64_value;
		obj__ = m_field_list[4];
bekill_name = obj__.string_value;
	}
    
    };

    /// <summary>
    /// A single Int32 field in slot 0.
    /// </summary>
    public class Proto81400902:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        public Int32 left_time;
        public Proto81400902()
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
            left_time = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto81400902>("Proto81400902",this);
        }
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = left_time;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField obj__ = null;
		obj__ = m_field_list[0];
left_time = obj__.int32_value;
	}
    
    };

    /// <summary>
    /// A single Int32 field in slot 0.
    /// </summary>
    public class Proto80400230:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        public Int32 item_id;
        public Proto80400230()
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
            item_id = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400230>("Proto80400230",this);
        }
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = item_id;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField obj__ = null;
		obj__ = m_field_list[0];
item_id = obj__.int32_value;
	}
    
    };

    /// <summary>
    /// A single Int64 field in slot 0.
    /// </summary>
    public class Proto10100157:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        public Int64 role_id;
        public Proto10100157()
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
            role_id = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100157>("Proto10100157",this);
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
		ProtoField obj__ = null;
		obj__ = m_field_list[0];
role_id = obj__.int64_value;
	}
    
    };

    /// <summary>
    /// Seven slots in declaration order: two Int64 ids, one String name, then four Int32 values.
    /// reset stamps the codes 2, 2, 7, 1, 1, 1 and 1 in that order.
    /// </summary>
    public class Proto80400404:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        public Int64 role_id;
        public Int64 team_id;
        public String role_name = "";
        public Int32 career;
        public Int32 sex;
        public Int32 pixel_x;
        public Int32 pixel_y;
        public Proto80400404()
        {
            m_field_size = 7;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = null;
	    
            field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            role_id = 0;
	    
            field = m_field_list[1];
            field.field_type = 2;
            field.int64_value = 0;
            team_id = 0;
	    
            field = m_field_list[2];
            field.field_type = 7;
            field.string_value = "";
            role_name = "";
	    
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            career = 0;
	    
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            sex = 0;
	    
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            pixel_x = 0;
	    
            field = m_field_list[6];
            field.field_type = 1;
            field.int32_value = 0;
            pixel_y = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400404>("Proto80400404",this);
        }
	public override void Serialize(ProtoWriterStream stream)
	{
		// Example: role_id 1, team_id 0 and pixel_x 50 fill slots 0, 1 and 5. A team_id left at 0
		// is still written into slot 1 like any other value.
		m_field_list[0].int64_value = role_id;
		m_field_list[1].int64_value = team_id;
		m_field_list[2].string_value = role_name;
		m_field_list[3].int32_value = career;
		m_field_list[4].int32_value = sex;
		m_field_list[5].int32_value = pixel_x;
		m_field_list[6].int32_value = pixel_y;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField obj__ = null;
		obj__ = m_field_list[0];
role_id = obj__.int64_value;
		obj__ = m_field_list[1];
team_id = obj__.int64_value;
		obj__ = m_field_list[2];
role_name = obj__.string_value;
		obj__ = m_field_list[3];
career = obj__.int32_value;
		obj__ = m_field_list[4];
sex = obj__.int32_value;
		obj__ = m_field_list[5];
pixel_x = obj__.int32_value;
		obj__ = m_field_list[6];
pixel_y = obj__.int32_value;
	}
    
    };

    /// <summary>
    /// A single Int64 field in slot 0.
    /// </summary>
    public class Proto80400405:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        public Int64 role_id;
        public Proto80400405()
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
            role_id = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400405>("Proto80400405",this);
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
		ProtoField obj__ = null;
		obj__ = m_field_list[0];
role_id = obj__.int64_value;
	}
    
    };

    /// <summary>
    /// An Int64 id in slot 0 followed by two Int32 coordinates in slots 1 and 2.
    /// </summary>
    public class Proto80400406:ProtoMessage, System.IDisposable, IObjectInPool
	{       
        public Int64 role_id;
        public Int32 pixel_x;
        public Int32 pixel_y;
        public Proto80400406()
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
            role_id = 0;
	    
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            pixel_x = 0;
	    
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            pixel_y = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400406>("Proto80400406",this);
        }
	public override void Serialize(ProtoWriterStream stream)
	{
		// Example: role_id 42, pixel_x 100 and pixel_y 200 put int64 42 in slot 0, then int32 100
		// and 200 in slots 1 and 2.
		m_field_list[0].int64_value = role_id;
		m_field_list[1].int32_value = pixel_x;
		m_field_list[2].int32_value = pixel_y;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		// The shared reset-then-read order is kept here too, so coordinates from a previous
		// message on this pooled instance cannot survive into this one.
		reset();
		unserialize_stream(stream);
		ProtoField obj__ = null;
		obj__ = m_field_list[0];
role_id = obj__.int64_value;
		obj__ = m_field_list[1];
pixel_x = obj__.int32_value;
		obj__ = m_field_list[2];
pixel_y = obj__.int32_value;
	}
    
    };
}
