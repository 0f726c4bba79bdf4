/*
 * Converts between typed public members and an indexed list of ProtoField slots inherited from
 * ProtoMessage, one class per message. Every class runs the same cycle. The constructor sets
 * m_field_size, calls init_fields and then reset. Serialize copies members into slots by index and
 * calls serialize_stream. Deserialize calls reset, then unserialize_stream, then copies slots back
 * into members. Lists and nested messages pass between member and slot by reference, and
 * Deserialize nulls those slots afterwards so the next reset can attach the member again. Dispose
 * passes the instance to ProtoFactory.recycle_instance under its class-name string, and reset is
 * what zeroes each member and slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;


/// 81401804 系统推送：QQ大厅好礼领取角标
///type = 80 proto type = 81401804 big_type = 2 middle_type = 14 small_type = 1804
namespace Proto
{
/// <summary>
/// Four slots: an int32 flag, two int64 counters and a List&lt;int&gt; at index 3. It is the only
/// class here with int64 slots or a list of plain ints, so its reset and Deserialize use
/// int64_value and a direct list cast instead of the element-copy loop the other list messages use.
/// </summary>
public class Proto81401804:ProtoMessage,IDisposable,IObjectInPool
{
    /// <summary>
    /// m_field_size is assigned before init_fields. reset then indexes m_field_list[0] through [3],
    /// so the list must hold four entries by the time reset runs.
    /// </summary>
    public Proto81401804 ()
    {
        m_field_size = 4;
        init_fields();
        reset();
    }

    public void reset()
    {
        // Each slot gets its type code and a zero value, and the matching public member is zeroed
        // as well, so slot and member agree before any Serialize or Deserialize.
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.show_icon = 0;

        field = m_field_list[1];
        field.field_type = 2;
        field.int64_value = 0;
        this.total = 0;

        field = m_field_list[2];
        field.field_type = 2;
        field.int64_value = 0;
        this.target = 0;

        field = m_field_list[3];
        field.field_type = 101;
        // reward_states is emptied first. If slot 3 holds no list (on the first call, or after
        // Deserialize nulled it), the slot is pointed at reward_states itself. Otherwise the list
        // already in the slot is cleared in place, leaving that list and reward_states as separate
        // objects.
        this.reward_states.Clear();
        if(field.object_value == null){
            field.object_value = this.reward_states;
        }else {
            ((IList)(field.object_value)).Clear();
        }

    
    }

    public int show_icon;
    public long total;
    public long target;
    public  List<int> reward_states = new List<int> ();
    
    /// <summary>
    /// Dispose only calls recycle_instance. The string passed must be the key ProtoFactory uses for
    /// this class, or the object is filed under the wrong pool entry.
    /// </summary>
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("Proto81401804", this);
    }
    
    /// <summary>
    /// Slot indices 0 to 3 here must match the ones used in reset and Deserialize. Moving a member
    /// to another index in only one of the three methods would make it read or write a different
    /// value.
    /// </summary>
    public override void Serialize (ProtoWriterStream stream)
    {
        this.m_field_list[0].int32_value = show_icon;
        this.m_field_list[1].int64_value = total;
        this.m_field_list[2].int64_value = target;
        // The list goes into slot 3 by reference, so whatever reward_states holds at the moment
        // serialize_stream runs is what gets written.
        this.m_field_list[3].object_value = reward_states;
        serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
        // reset runs first so that every slot starts from zero or an empty list before
        // unserialize_stream fills it, and values left over from a previous use of a pooled
        // instance do not carry into this read.
        this.reset();
        unserialize_stream (stream);
        
        ProtoField field = null;
        
        field = this.m_field_list[0];
        show_icon = field.int32_value;

        field = this.m_field_list[1];
        total = field.int64_value;

        field = this.m_field_list[2];
        target = field.int64_value;

        field = this.m_field_list[3];
        // reward_states now refers to the list slot 3 holds after reading. Nulling the slot
        // detaches that list, so the next reset clears reward_states and stores it back into the
        // slot, instead of clearing a list the slot and the member would otherwise share.
        reward_states = field.object_value as System.Collections.Generic.List<System.Int32>;
        field.object_value = null;
        
    
    }
}


/// 80400366 系统推送：T豆活跃活动面板（需求规划里面没有实现）
///type = 80 proto type = 80400366 big_type = 2 middle_type = 4 small_type = 366
public class Proto80400366:ProtoMessage,IDisposable ,IObjectInPool
{
    /// <summary>
    /// Three int32 slots and no lists or nested messages, so each method is a plain copy between
    /// members and slots 0 to 2.
    /// </summary>
    public Proto80400366 ()
    {
        m_field_size = 3;

        init_fields();
        reset ();
    }

    /// <summary>
    /// Called once from the constructor and again at the start of each Deserialize. It sets slots 0
    /// to 2 to zero along with left_time, active_time and is_first.
    /// </summary>
    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.left_time = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.active_time = 0;

        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        this.is_first = 0;
    }

    public int left_time;
    public int active_time;
    public int is_first;
    
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("Proto80400366", this);
    }
    
    /// <summary>
    /// Members are written into slots 0, 1 and 2 in that order, the same order Deserialize reads
    /// them back.
    /// </summary>
    public override void Serialize (ProtoWriterStream stream)
    {
        this.m_field_list[0].int32_value = left_time;
        this.m_field_list[1].int32_value = active_time;
        this.m_field_list[2].int32_value = is_first;
        serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
        // reset before unserialize_stream means any slot the stream does not set still reads back
        // as 0 rather than as a value left from an earlier message.
        this.reset();
        unserialize_stream (stream);
        
        ProtoField field = null;

        field = this.m_field_list[0];
        left_time= field.int32_value;

        field = this.m_field_list[1];
        active_time= field.int32_value;

        field = this.m_field_list[2];
        is_first= field.int32_value;
    }
}


/// 80400367 系统推送：T豆活跃活动气泡显示状态
///type = 80 proto type = 80400367 big_type = 2 middle_type = 4 small_type = 367
public class Proto80400367:ProtoMessage,IDisposable ,IObjectInPool
{
    /// <summary>
    /// A single int32 slot, tips_state, so m_field_size is 1 and only m_field_list[0] is touched.
    /// </summary>
    public Proto80400367 ()
    {
        m_field_size = 1;

        init_fields();
        reset ();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.tips_state = 0;
    }

    public int tips_state;
    
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("Proto80400367", this);
    }
    
    public override void Serialize (ProtoWriterStream stream)
    {
        this.m_field_list[0].int32_value = tips_state;
        serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
        // After the reset, slot 0 is 0, so tips_state ends as 0 unless unserialize_stream writes a
        // value into that slot.
        this.reset();
        unserialize_stream (stream);
        
        ProtoField field = null;

        field = this.m_field_list[0];
        tips_state= field.int32_value;
    }
}


/// 11400152 补偿金币兑换钻石
///type = 11 proto type = 11400152 big_type = 1 middle_type = 4 small_type = 152
public class Proto11400152:ProtoMessage,IDisposable ,IObjectInPool
{
    /// <summary>
    /// The money field initializer runs before this body and already asks ProtoFactory for a
    /// ProtoMoney. When that returns an instance, the reset call here takes the branch that resets
    /// it instead of creating a second one.
    /// </summary>
    public Proto11400152 ()
    {
        m_field_size = 2;

        init_fields();
        reset ();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        // field_type_name is set to "ProtoItem", the same class as item_list's elements. slot 0 is
        // then paired with item_list.
        field.field_type = 108;
        field.field_type_name = "ProtoItem";
        // Each held item is disposed before the list is cleared. For example, with two items, both
        // get Dispose, item_list drops to count 0, and slot 0 is then either pointed at item_list
        // (if it was null) or has its own list cleared.
        if(item_list != null && item_list.Count > 0){
            for(int i=0;i<item_list.Count;i++){
                item_list[i].Dispose();
            }
            item_list.Clear();
        }
        if(field.object_value == null){
            field.object_value = item_list;
        }else {
            ((IList)(field.object_value)).Clear();
        }

        field = m_field_list[1];
        field.field_type = 8;
        field.field_type_name = "ProtoMoney";
        // An existing money object is reset in place. Only when money is null is a new one
        // requested from the factory. Either way slot 1 is pointed at the current money object.
        if (money != null) 
        {
            money.reset();
        } 
        else 
        {
            money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
        }

        field.object_value = money;
    }

    ///项目兑换列表，用于客户端播放动画
    public  List<ProtoItem> item_list = new List<ProtoItem> ();

    ///玩家货币属性
    public ProtoMoney money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
    
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("Proto11400152", this);
    }
    
    /// <summary>
    /// Both slots receive references, not copies, so changes to item_list or money before
    /// serialize_stream runs are what get written.
    /// </summary>
    public override void Serialize (ProtoWriterStream stream)
    {
        this.m_field_list[0].object_value = item_list;
        this.m_field_list[1].object_value = money;
        serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
        this.reset();
        unserialize_stream (stream);
        
        ProtoField field = null;
        System.Collections.IList field_list = null;
        
        field = this.m_field_list[0];
        // The list produced by unserialize_stream is taken out of slot 0, and the slot is nulled
        // so the next reset reattaches item_list to it.
        field_list = field.object_value as System.Collections.IList;
        field.object_value = null;

        if(field_list != null)
        {
            // Elements are copied into item_list in slot order, then the source list is cleared so
            // only item_list still references them. With three items read, item_list gains three
            // entries and the source list drops to zero.
            for(int i=0;i<field_list.Count;i++)
            {
                item_list.Add(field_list[i] as ProtoItem);
            }
            field_list.Clear();
        }

        field = this.m_field_list[1];
        // The money object that reset just prepared is disposed before being replaced by the
        // object slot 1 now holds. Slot 1 is then nulled, so the next reset works on this new
        // money and points the slot back at it.
        if (money != null) 
        {
            money.Dispose ();
        }
        money = field.object_value as ProtoMoney;

        field.object_value = null;
    }
}


/// 51400152 获取兑换金币
///type = 51 proto type = 51400152 big_type = 1 middle_type = 4 small_type = 152
public class Proto51400152:ProtoMessage,IDisposable ,IObjectInPool
{
    /// <summary>
    /// One int32 slot carrying need_gold. The same construct, reset and copy cycle applies with
    /// nothing to dispose.
    /// </summary>
    public Proto51400152 ()
    {
        m_field_size = 1;

        init_fields();
        reset ();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.need_gold = 0;
    }

    /// 金币价格
    public int need_gold;
    
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("Proto51400152", this);
    }
    
    /// <summary>
    /// need_gold is copied into slot 0 right before serialize_stream. Setting the slot directly
    /// without going through this member would be overwritten here.
    /// </summary>
    public override void Serialize (ProtoWriterStream stream)
    {
        this.m_field_list[0].int32_value = need_gold;
        serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
        this.reset();
        unserialize_stream (stream);
        
        ProtoField field = null;

        field = this.m_field_list[0];
        need_gold= field.int32_value;
    }
}


/// 80400368 系统推送：T豆活跃活动面板红点显示
///type = 80 proto type = 80400368 big_type = 2 middle_type = 4 small_type = 368
public class Proto80400368:ProtoMessage,IDisposable ,IObjectInPool
{
    /// <summary>
    /// Two int32 slots: active_type at index 0 and is_first at index 1. The index order is the same
    /// in reset, Serialize and Deserialize.
    /// </summary>
    public Proto80400368 ()
    {
        m_field_size = 2;

        init_fields();
        reset ();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.active_type = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.is_first = 0;
    }

    /// 0=系统不推送此数据/1=火车头/2=挂机譐/3=死亡之战
    public int active_type;

    /// 第一次登录为1/其他发送时默认为0
    public int is_first;
    
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("Proto80400368", this);
    }
    
    public override void Serialize (ProtoWriterStream stream)
    {
        this.m_field_list[0].int32_value = active_type;
        this.m_field_list[1].int32_value = is_first;
        serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
        // Both members come back as 0 when the stream leaves the slots untouched, because reset
        // zeroes the slots before unserialize_stream runs.
        this.reset();
        unserialize_stream (stream);
        
        ProtoField field = null;

        field = this.m_field_list[0];
        active_type= field.int32_value;

        field = this.m_field_list[1];
        is_first= field.int32_value;
    }
}


/// 50101301 获取疯狂活动抢购列表(废弃)
///type = 50 proto type = 50101301 big_type = 1 middle_type = 13 small_type = 1301
public class Proto50101301:ProtoMessage,IDisposable ,IObjectInPool
{
    /// <summary>
    /// Slot 0 is an int32 countdown and slot 1 a list of ProtoPanicItem, so reset and Deserialize
    /// handle a scalar and a list in the same pass.
    /// </summary>
    public Proto50101301 ()
    {
        m_field_size = 2;

        init_fields();
        reset ();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.left_activity_tick = 0;

        field = m_field_list[1];
        field.field_type = 108;
        field.field_type_name = "ProtoPanicItem";
        // Each ProtoPanicItem in shop_list is disposed before the list is cleared, then slot 1 is
        // either attached to shop_list (if empty) or has its own list cleared.
        if(shop_list != null && shop_list.Count > 0){
            for(int i=0;i<shop_list.Count;i++){
                shop_list[i].Dispose();
            }
            shop_list.Clear();
        }
        if(field.object_value == null){
            field.object_value = shop_list;
        }else {
            ((IList)(field.object_value)).Clear();
        }
    }

    /// 活动剩余时间，单位秒，如果为0便表示活动已经结束
    public int left_activity_tick;

    /// 商店数据列表
    public  List<ProtoPanicItem> shop_list = new List<ProtoPanicItem> ();
    
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("Proto50101301", this);
    }
    
    public override void Serialize (ProtoWriterStream stream)
    {
        this.m_field_list[0].int32_value = left_activity_tick;
        // shop_list is placed in slot 1 by reference next to the scalar in slot 0, and
        // serialize_stream writes them both.
        this.m_field_list[1].object_value = shop_list;
        serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
        this.reset();
        unserialize_stream (stream);
        
        ProtoField field = null;
        System.Collections.IList field_list = null;
        
        field = this.m_field_list[0];
        left_activity_tick= field.int32_value;

        field = this.m_field_list[1];
        // The read list is taken from slot 1 and the slot is nulled, so the next reset attaches
        // shop_list to it again.
        field_list = field.object_value as System.Collections.IList;
        field.object_value = null;

        if(field_list != null)
        {
            // Entries are appended to shop_list in their slot order, and the source list is then
            // emptied so shop_list alone holds them.
            for(int i=0;i<field_list.Count;i++)
            {
                shop_list.Add(field_list[i] as ProtoPanicItem);
            }
            field_list.Clear();
        }
    }
}


/// 10101302 购买限时时装
///type = 10 proto type = 10101302 big_type = 1 middle_type = 13 small_type = 1302
public class Proto10101302:ProtoMessage,IDisposable ,IObjectInPool
{
    /// <summary>
    /// Two int32 slots, item_id at index 0 and item_num at index 1, with no list or nested object.
    /// </summary>
    public Proto10101302 ()
    {
        m_field_size = 2;

        init_fields();
        reset ();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.item_id = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.item_num = 0;
    }

    /// 时装的id
    public int item_id;

    /// 数量
    public int item_num;
    
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("Proto10101302", this);
    }
    
    /// <summary>
    /// item_id goes to slot 0 and item_num to slot 1. Swapping these indices here without doing the
    /// same in Deserialize would exchange the two values on a round trip.
    /// </summary>
    public override void Serialize (ProtoWriterStream stream)
    {
        this.m_field_list[0].int32_value = item_id;
        this.m_field_list[1].int32_value = item_num;
        serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
        this.reset();
        unserialize_stream (stream);
        
        ProtoField field = null;

        field = this.m_field_list[0];
        item_id= field.int32_value;

        field = this.m_field_list[1];
        item_num= field.int32_value;
    }
}


/// 11400614 东海女神像进入当前档次
///type = 11 proto type = 11400614 big_type = 1 middle_type = 4 small_type = 614
public class Proto11400614:ProtoMessage,IDisposable ,IObjectInPool
{
    /// <summary>
    /// One int32 slot for index. The member comment gives its range as starting from 1, and reset
    /// leaves it at 0 until set.
    /// </summary>
    public Proto11400614 ()
    {
        m_field_size = 1;

        init_fields();
        reset ();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.index = 0;
    }

    /// 第几档捐献，从1开始
    public int index;
    
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("Proto11400614", this);
    }
    
    public override void Serialize (ProtoWriterStream stream)
    {
        this.m_field_list[0].int32_value = index;
        serialize_stream(stream);
    }

    /// <summary>
    /// index is read from slot 0 after reset and unserialize_stream, so it is 0 when the stream
    /// supplies no value for that slot.
    /// </summary>
    public override void Deserialize (ProtoReaderStream stream)
    {
        this.reset();
        unserialize_stream (stream);
        
        ProtoField field = null;

        field = this.m_field_list[0];
        index= field.int32_value;
    }
}


/// 51400614 兑换获得物品
///type = 51 proto type = 51400614 big_type = 1 middle_type = 4 small_type = 614
public class Proto51400614:ProtoMessage,IDisposable ,IObjectInPool
{
    /// <summary>
    /// One int32 slot for item_id, following the same construct, reset and copy cycle as the other
    /// single-slot messages.
    /// </summary>
    public Proto51400614 ()
    {
        m_field_size = 1;

        init_fields();
        reset ();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.item_id = 0;
    }

    /// 物品id
    public int item_id;
    
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("Proto51400614", this);
    }
    
    public override void Serialize (ProtoWriterStream stream)
    {
        this.m_field_list[0].int32_value = item_id;
        serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
        this.reset();
        unserialize_stream (stream);
        
        ProtoField field = null;

        field = this.m_field_list[0];
        item_id= field.int32_value;
    }
}


/// 11402101 请求限时抢购运营活动数据
///type = 11 proto type = 11402101 big_type = 1 middle_type = 14 small_type = 2101
public class Proto11402101:ProtoMessage,IDisposable ,IObjectInPool
{
    /// <summary>
    /// One int32 slot carrying activity_id, which Proto51402101 and the 2102 messages also carry at
    /// their last index.
    /// </summary>
    public Proto11402101 ()
    {
        m_field_size = 1;

        init_fields();
        reset ();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.activity_id = 0;
    }

    ///  活动唯一标识
    public int activity_id;
    
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("Proto11402101", this);
    }
    
    public override void Serialize (ProtoWriterStream stream)
    {
        this.m_field_list[0].int32_value = activity_id;
        serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
        this.reset();
        unserialize_stream (stream);
        
        ProtoField field = null;

        field = this.m_field_list[0];
        activity_id= field.int32_value;
    }
}


/// 51402101 获取像素限时抢购运营活动数据
///type = 51 proto type = 51402101 big_type = 1 middle_type = 14 small_type = 2101
public class Proto51402101:ProtoMessage,IDisposable ,IObjectInPool
{
    /// <summary>
    /// Fifteen slots: fourteen int32 values and a ProtoItem list at index 3. m_field_size is 15 so
    /// that reset can reach m_field_list[14].
    /// </summary>
    public Proto51402101 ()
    {
        m_field_size = 15;

        init_fields();
        reset ();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.begin_tick = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.end_tick = 0;

        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        this.left_activity_tick = 0;

        // The list slot sits between the int32 slots at indices 2 and 4. Code that adds or moves
        // fields has to keep this index the same across reset, Serialize and Deserialize.
        field = m_field_list[3];
        field.field_type = 108;
        field.field_type_name = "ProtoItem";
        // Each ProtoItem in item_list is disposed and the list cleared before slot 3 is reattached
        // or its own list cleared, as in the other list messages.
        if(item_list != null && item_list.Count > 0){
            for(int i=0;i<item_list.Count;i++){
                item_list[i].Dispose();
            }
            item_list.Clear();
        }
        if(field.object_value == null){
            field.object_value = item_list;
        }else {
            ((IList)(field.object_value)).Clear();
        }

        field = m_field_list[4];
        field.field_type = 1;
        field.int32_value = 0;
        this.prize_pool = 0;

        field = m_field_list[5];
        field.field_type = 1;
        field.int32_value = 0;
        this.gold_times = 0;

        field = m_field_list[6];
        field.field_type = 1;
        field.int32_value = 0;
        this.rank = 0;

        field = m_field_list[7];
        field.field_type = 1;
        field.int32_value = 0;
        this.score = 0;

        field = m_field_list[8];
        field.field_type = 1;
        field.int32_value = 0;
        this.used_gold = 0;

        field = m_field_list[9];
        field.field_type = 1;
        field.int32_value = 0;
        this.left_free_times = 0;

        field = m_field_list[10];
        field.field_type = 1;
        field.int32_value = 0;
        this.left_free_tick = 0;

        field = m_field_list[11];
        field.field_type = 1;
        field.int32_value = 0;
        this.attend_score = 0;

        field = m_field_list[12];
        field.field_type = 1;
        field.int32_value = 0;
        this.per_gold = 0;

        field = m_field_list[13];
        field.field_type = 1;
        field.int32_value = 0;
        this.state = 0;

        // activity_id is the last of the fifteen slots. The member order declared below follows
        // the slot indices 0 to 14.
        field = m_field_list[14];
        field.field_type = 1;
        field.int32_value = 0;
        this.activity_id = 0;
    }

    ///  活动开始时间戳,单位:秒 
    public int begin_tick;

    ///  活动结束时间戳(10位int),从1970年1月1日(UTC/GMT的午夜)开始所经过的秒数(不考虑闰秒)  
    public int end_tick;

    ///  活动倒计时,单位:秒 
    public int left_activity_tick;

    /// 奖励列表
    public  List<ProtoItem> item_list = new List<ProtoItem> ();

    ///  总奖池(仅作为参考的估计值)  
    public int prize_pool;

    ///  玩家押注金币次数(玩家将在前5次获得积分奖励)  
    public int gold_times;

    ///  玩家排名(0表示在前100名以外)  
    public int rank;

    ///  玩家押注生成像素点积分(累计数值)  
    public int score;

    ///  玩家已消耗钻石数目  
    public int used_gold;

    ///  玩家押注免费剩余次数(满足VIP等级可增加次数)  
    public int left_free_times;

    ///  玩家押注金币免费次数恢复剩余时间(秒),免费次数有上限 
    public int left_free_tick;

    ///  参与积分同步  
    public int attend_score;

    ///  开启每次押注多少钻石  
    public int per_gold;

    ///  '活动状态: 0=非活跃状态,运营端错误导致活动失效; 1=未开始; 2=进行中; 3=已结束'  
    public int state;

    ///  活动唯一标识  
    public int activity_id;
    
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("Proto51402101", this);
    }
    
    /// <summary>
    /// All fifteen slots are filled from members, with index 3 getting item_list by reference and
    /// every other index an int32 copy.
    /// </summary>
    public override void Serialize (ProtoWriterStream stream)
    {
        this.m_field_list[0].int32_value = begin_tick;
        this.m_field_list[1].int32_value = end_tick;
        this.m_field_list[2].int32_value = left_activity_tick;
        this.m_field_list[3].object_value = item_list;
        this.m_field_list[4].int32_value = prize_pool;
        this.m_field_list[5].int32_value = gold_times;
        this.m_field_list[6].int32_value = rank;
        this.m_field_list[7].int32_value = score;
        this.m_field_list[8].int32_value = used_gold;
        this.m_field_list[9].int32_value = left_free_times;
        this.m_field_list[10].int32_value = left_free_tick;
        this.m_field_list[11].int32_value = attend_score;
        this.m_field_list[12].int32_value = per_gold;
        this.m_field_list[13].int32_value = state;
        this.m_field_list[14].int32_value = activity_id;
        serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
        // A reset here disposes any ProtoItem objects left in item_list from a previous read
        // before new ones are appended below.
        this.reset();
        unserialize_stream (stream);
        
        ProtoField field = null;
        System.Collections.IList field_list = null;
        
        field = this.m_field_list[0];
        begin_tick= field.int32_value;

        field = this.m_field_list[1];
        end_tick= field.int32_value;

        field = this.m_field_list[2];
        left_activity_tick= field.int32_value;

        field = this.m_field_list[3];
        // The list read into slot 3 is taken and the slot is nulled, so item_list is the only
        // holder of the read items once the loop below copies them.
        field_list = field.object_value as System.Collections.IList;
        field.object_value = null;

        if(field_list != null)
        {
            // Items are appended in slot order, and the source list is cleared afterwards so it
            // does not keep references to them.
            for(int i=0;i<field_list.Count;i++)
            {
                item_list.Add(field_list[i] as ProtoItem);
            }
            field_list.Clear();
        }

        field = this.m_field_list[4];
        prize_pool= field.int32_value;

        field = this.m_field_list[5];
        gold_times= field.int32_value;

        field = this.m_field_list[6];
        rank= field.int32_value;

        field = this.m_field_list[7];
        score= field.int32_value;

        field = this.m_field_list[8];
        used_gold= field.int32_value;

        field = this.m_field_list[9];
        left_free_times= field.int32_value;

        field = this.m_field_list[10];
        left_free_tick= field.int32_value;

        field = this.m_field_list[11];
        attend_score= field.int32_value;

        field = this.m_field_list[12];
        per_gold= field.int32_value;

        field = this.m_field_list[13];
        state= field.int32_value;

        field = this.m_field_list[14];
        activity_id= field.int32_value;
    }
}


/// 11402102 请求限时抢购每次奖励数据
///type = 11 proto type = 11402102 big_type = 1 middle_type = 14 small_type = 2102
public class Proto11402102:ProtoMessage,IDisposable ,IObjectInPool
{
    /// <summary>
    /// Two int32 slots, type at index 0 and activity_id at index 1. The values listed in the type
    /// member comment are not checked anywhere in this class.
    /// </summary>
    public Proto11402102 ()
    {
        m_field_size = 2;

        init_fields();
        reset ();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.type = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.activity_id = 0;
    }

    ///  类型: 1=物品; 2=积分(减去必须消耗钻石); 3=钻石 
    public int type;

    ///  活动唯一标识  
    public int activity_id;
    
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("Proto11402102", this);
    }
    
    public override void Serialize (ProtoWriterStream stream)
    {
        this.m_field_list[0].int32_value = type;
        this.m_field_list[1].int32_value = activity_id;
        serialize_stream(stream);
    }

    /// <summary>
    /// type and activity_id are read from slots 0 and 1 after reset, so both are 0 when the stream
    /// leaves those slots unset.
    /// </summary>
    public override void Deserialize (ProtoReaderStream stream)
    {
        this.reset();
        unserialize_stream (stream);
        
        ProtoField field = null;

        field = this.m_field_list[0];
        type= field.int32_value;

        field = this.m_field_list[1];
        activity_id= field.int32_value;
    }
}


/// 51402102 响应限时抢购每次奖励数据
///type = 51 proto type = 51402102 big_type = 1 middle_type = 14 small_type = 2102
public class Proto51402102:ProtoMessage,IDisposable ,IObjectInPool
{
    /// <summary>
    /// Twelve slots, eleven int32 values plus a nested ProtoItem at index 1. The award_item
    /// initializer asks the factory for an instance before this body runs, so the reset call here
    /// usually resets that instance.
    /// </summary>
    public Proto51402102 ()
    {
        m_field_size = 12;

        init_fields();
        reset ();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.type = 0;

        // field_type_name "ProtoItem" names the class of the nested object held in this slot. If
        // award_item exists it is reset in place, otherwise a new one comes from the factory, and
        // slot 1 is pointed at it in both cases.
        field = m_field_list[1];
        field.field_type = 8;
        field.field_type_name = "ProtoItem";
        if (award_item != null) 
        {
            award_item.reset();
        } 
        else 
        {
            award_item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
        }

        field.object_value = award_item;

        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        this.award_gold = 0;

        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        this.award_score = 0;

        field = m_field_list[4];
        field.field_type = 1;
        field.int32_value = 0;
        this.prize_pool = 0;

        field = m_field_list[5];
        field.field_type = 1;
        field.int32_value = 0;
        this.rank = 0;

        field = m_field_list[6];
        field.field_type = 1;
        field.int32_value = 0;
        this.score = 0;

        field = m_field_list[7];
        field.field_type = 1;
        field.int32_value = 0;
        this.used_gold = 0;

        field = m_field_list[8];
        field.field_type = 1;
        field.int32_value = 0;
        this.award_index = 0;

        field = m_field_list[9];
        field.field_type = 1;
        field.int32_value = 0;
        this.left_gold_free_times = 0;

        field = m_field_list[10];
        field.field_type = 1;
        field.int32_value = 0;
        this.left_free_tick = 0;

        field = m_field_list[11];
        field.field_type = 1;
        field.int32_value = 0;
        this.activity_id = 0;
    }

    ///  类型: 1=物品; 2=积分(减去必须消耗钻石); 3=钻石 
    public int type;

    /// 奖励的物品结构
    public ProtoItem award_item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;

    ///  奖励得到钻石数目  
    public int award_gold;

    ///  奖励积分  
    public int award_score;

    ///  总奖池(仅作为参考的估计值)  
    public int prize_pool;

    ///  玩家排名(0表示在前100名以外)  
    public int rank;

    ///  玩家押注生成像素点积分(累计数值)  
    public int score;

    ///  玩家已消耗钻石数目  
    public int used_gold;

    ///  奖励索引号  
    public int award_index;

    ///  恢复的押注钻石免费次数  
    public int left_gold_free_times;

    ///  玩家押注钻石免费次数恢复剩余时间(秒),免费次数有上限 
    public int left_free_tick;

    ///  活动唯一标识  
    public int activity_id;
    
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("Proto51402102", this);
    }
    
    public override void Serialize (ProtoWriterStream stream)
    {
        this.m_field_list[0].int32_value = type;
        // award_item is placed in slot 1 by reference, and the remaining indices get int32 copies
        // in the same order reset uses.
        this.m_field_list[1].object_value = award_item;
        this.m_field_list[2].int32_value = award_gold;
        this.m_field_list[3].int32_value = award_score;
        this.m_field_list[4].int32_value = prize_pool;
        this.m_field_list[5].int32_value = rank;
        this.m_field_list[6].int32_value = score;
        this.m_field_list[7].int32_value = used_gold;
        this.m_field_list[8].int32_value = award_index;
        this.m_field_list[9].int32_value = left_gold_free_times;
        this.m_field_list[10].int32_value = left_free_tick;
        this.m_field_list[11].int32_value = activity_id;
        serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
        this.reset();
        unserialize_stream (stream);
        
        ProtoField field = null;

        field = this.m_field_list[0];
        type= field.int32_value;

        field = this.m_field_list[1];
        // The award_item that reset just prepared is disposed, and the object now in slot 1 takes
        // its place. Nulling the slot afterwards leaves award_item as its only holder until the
        // next reset points the slot back at it.
        if (award_item != null) 
        {
            award_item.Dispose ();
        }
        award_item = field.object_value as ProtoItem;

        field.object_value = null;

        field = this.m_field_list[2];
        award_gold= field.int32_value;

        field = this.m_field_list[3];
        award_score= field.int32_value;

        field = this.m_field_list[4];
        prize_pool= field.int32_value;

        field = this.m_field_list[5];
        rank= field.int32_value;

        field = this.m_field_list[6];
        score= field.int32_value;

        field = this.m_field_list[7];
        used_gold= field.int32_value;

        field = this.m_field_list[8];
        award_index= field.int32_value;

        field = this.m_field_list[9];
        left_gold_free_times= field.int32_value;

        field = this.m_field_list[10];
        left_free_tick= field.int32_value;

        field = this.m_field_list[11];
        activity_id= field.int32_value;
    }
}


/// 80400369 系统推送：野外boss生存排行活动面板
///type = 80 proto type = 80400369 big_type = 2 middle_type = 4 small_type = 369
public class Proto80400369:ProtoMessage,IDisposable ,IObjectInPool
{
    /// <summary>
    /// Nine slots: eight int32 values and one string at index 8. reset gives the string slot and
    /// legue_name an empty string rather than null.
    /// </summary>
    public Proto80400369 ()
    {
        m_field_size = 9;

        init_fields();
        reset ();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.left_time = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.add_exp = 0;

        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        this.left_open_time = 0;

        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        this.cur_blood = 0;

        field = m_field_list[4];
        field.field_type = 1;
        field.int32_value = 0;
        this.total_blood = 0;

        field = m_field_list[5];
        field.field_type = 1;
        field.int32_value = 0;
        this.total_add = 0;

        field = m_field_list[6];
        field.field_type = 1;
        field.int32_value = 0;
        this.type = 0;

        field = m_field_list[7];
        field.field_type = 1;
        field.int32_value = 0;
        this.fight_type = 0;

        // The string slot gets its own type code and an empty string_value. legue_name is cleared
        // to "" in the same step, so a reused instance never carries an old name.
        field = m_field_list[8];
        field.field_type = 7;
        field.string_value = "";
        this.legue_name = "";
    }

    /// 剩余可获得积分的时间
    public int left_time;

    /// 剩余可获得经验
    public int add_exp;

    /// 还剩下多久开启野外积分活动
    public int left_open_time;

    /// boss当前血量
    public int cur_blood;

    /// boss总血量
    public int total_blood;

    /// 剩余可积分数
    public int total_add;
    
    /// 0=不处于野外boss活动中，1=处于世界Boss活动，2=处于seal，3=跨服Boss
    public int type;

    /// 战斗模式，0-平和模式  1-灭杀模式
    public int fight_type;
    
    /// seal为跨服联盟的对抗活动；boss为跨服出击活动
    public string legue_name = "";
    
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("Proto80400369", this);
    }
    
    public override void Serialize (ProtoWriterStream stream)
    {
        this.m_field_list[0].int32_value = left_time;
        this.m_field_list[1].int32_value = add_exp;
        this.m_field_list[2].int32_value = left_open_time;
        this.m_field_list[3].int32_value = cur_blood;
        this.m_field_list[4].int32_value = total_blood;
        this.m_field_list[5].int32_value = total_add;
        this.m_field_list[6].int32_value = type;
        this.m_field_list[7].int32_value = fight_type;
        // legue_name is written to string_value, the one slot in this class that does not use
        // int32_value.
        this.m_field_list[8].string_value = legue_name;
        serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
        // reset first sets all nine slots back to zero or "", so legue_name reads "" when the
        // stream leaves slot 8 unset.
        this.reset();
        unserialize_stream (stream);
        
        ProtoField field = null;

        field = this.m_field_list[0];
        left_time= field.int32_value;

        field = this.m_field_list[1];
        add_exp= field.int32_value;

        field = this.m_field_list[2];
        left_open_time= field.int32_value;

        field = this.m_field_list[3];
        cur_blood= field.int32_value;

        field = this.m_field_list[4];
        total_blood= field.int32_value;

        field = this.m_field_list[5];
        total_add= field.int32_value;

        field = this.m_field_list[6];
        type= field.int32_value;

        field = this.m_field_list[7];
        fight_type= field.int32_value;

        field = this.m_field_list[8];
        // The string is taken directly from the slot. Unlike the list and object slots, this slot
        // is not nulled afterwards.
        legue_name = field.string_value;
    }
}


/// 11400615 东海女神像领奖
///type = 11 proto type = 11400615 big_type = 1 middle_type = 4 small_type = 615
public class Proto11400615:ProtoMessage,IDisposable ,IObjectInPool
{
    /// <summary>
    /// One int32 slot for index, with the same layout as Proto11400614 but its own factory key in
    /// Dispose.
    /// </summary>
    public Proto11400615 ()
    {
        m_field_size = 1;

        init_fields();
        reset ();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.index = 0;
    }

    /// 第几档捐献，从1开始
    public int index;
    
    /// <summary>
    /// The key here is "Proto11400615", distinct from the similar Proto11400614 and Proto51400615
    /// classes. Each class recycles only under its own name.
    /// </summary>
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("Proto11400615", this);
    }
    
    public override void Serialize (ProtoWriterStream stream)
    {
        this.m_field_list[0].int32_value = index;
        serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
        this.reset();
        unserialize_stream (stream);
        
        ProtoField field = null;

        field = this.m_field_list[0];
        index= field.int32_value;
    }
}


/// 51400615 东海女神像领奖
///type = 51 proto type = 51400615 big_type = 1 middle_type = 4 small_type = 615
public class Proto51400615:ProtoMessage,IDisposable ,IObjectInPool
{
    /// <summary>
    /// One int32 slot, diff_value. Like the other scalar slots it comes back as 0 after reset when
    /// the stream leaves it unset.
    /// </summary>
    public Proto51400615 ()
    {
        m_field_size = 1;

        init_fields();
        reset ();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.diff_value = 0;
    }

    /// 差值
    public int diff_value;
    
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("Proto51400615", this);
    }
    
    public override void Serialize (ProtoWriterStream stream)
    {
        this.m_field_list[0].int32_value = diff_value;
        serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
        this.reset();
        unserialize_stream (stream);
        
        ProtoField field = null;

        field = this.m_field_list[0];
        diff_value= field.int32_value;
    }
}


/// 11400120 报名占领玄武神
///type = 11 proto type = 11400120 big_type = 1 middle_type = 4 small_type = 120
public class Proto11400120:ProtoMessage,IDisposable ,IObjectInPool
{
    /// <summary>
    /// An int32 index at slot 0 and a string name at slot 1. reset clears name to "" as well as
    /// zeroing index.
    /// </summary>
    public Proto11400120 ()
    {
        m_field_size = 2;

        init_fields();
        reset ();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.index = 0;

        field = m_field_list[1];
        field.field_type = 7;
        field.string_value = "";
        this.name = "";
    }

    /// 场次id   1=地图1的编号
    public int index;

    /// 联盟名字
    public string name = "";
    
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("Proto11400120", this);
    }
    
    /// <summary>
    /// index and name are copied into slots 0 and 1 by value and by reference respectively before
    /// serialize_stream.
    /// </summary>
    public override void Serialize (ProtoWriterStream stream)
    {
        this.m_field_list[0].int32_value = index;
        this.m_field_list[1].string_value = name;
        serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
        this.reset();
        unserialize_stream (stream);
        
        ProtoField field = null;

        field = this.m_field_list[0];
        index= field.int32_value;

        field = this.m_field_list[1];
        name = field.string_value;
    }
}


/// 11400121 取消报名占领玄武神
///type = 11 proto type = 11400121 big_type = 1 middle_type = 4 small_type = 121
public class Proto11400121:ProtoMessage,IDisposable ,IObjectInPool
{
    /// <summary>
    /// Same two-slot layout and member names as Proto11400120, an int32 index then a string name.
    /// Only the class and the Dispose key differ.
    /// </summary>
    public Proto11400121 ()
    {
        m_field_size = 2;

        init_fields();
        reset ();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.index = 0;

        field = m_field_list[1];
        field.field_type = 7;
        field.string_value = "";
        this.name = "";
    }

    /// 场次id   1=地图1的编号
    public int index;

    /// 联盟名字
    public string name = "";
    
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("Proto11400121", this);
    }
    
    public override void Serialize (ProtoWriterStream stream)
    {
        this.m_field_list[0].int32_value = index;
        this.m_field_list[1].string_value = name;
        serialize_stream(stream);
    }

    /// <summary>
    /// Reads index from slot 0 and name from slot 1 after reset, so an unset name comes back as "".
    /// </summary>
    public override void Deserialize (ProtoReaderStream stream)
    {
        this.reset();
        unserialize_stream (stream);
        
        ProtoField field = null;

        field = this.m_field_list[0];
        index= field.int32_value;

        field = this.m_field_list[1];
        name = field.string_value;
    }
}


/// 50401103 系统推送：跨服情报
///type = 50 proto type = 50401103 big_type = 1 middle_type = 4 small_type = 1103
public class Proto50401103:ProtoMessage,IDisposable ,IObjectInPool
{
    /// <summary>
    /// Two ProtoKiller lists, each in its own slot. reset and Deserialize treat them independently
    /// with the same steps, so one list's contents never move into the other.
    /// </summary>
    public Proto50401103 ()
    {
        m_field_size = 2;

        init_fields();
        reset ();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = 108;
        field.field_type_name = "ProtoKiller";
        // kill_myself_list elements are disposed and the list cleared, then slot 0 is attached to
        // it if empty or has its own list cleared.
        if(kill_myself_list != null && kill_myself_list.Count > 0){
            for(int i=0;i<kill_myself_list.Count;i++){
                kill_myself_list[i].Dispose();
            }
            kill_myself_list.Clear();
        }
        if(field.object_value == null){
            field.object_value = kill_myself_list;
        }else {
            ((IList)(field.object_value)).Clear();
        }

        field = m_field_list[1];
        field.field_type = 108;
        field.field_type_name = "ProtoKiller";
        // The same steps repeat for killed_player_list against slot 1. The two members and their
        // two slots must not share a list object.
        if(killed_player_list != null && killed_player_list.Count > 0){
            for(int i=0;i<killed_player_list.Count;i++){
                killed_player_list[i].Dispose();
            }
            killed_player_list.Clear();
        }
        if(field.object_value == null){
            field.object_value = killed_player_list;
        }else {
            ((IList)(field.object_value)).Clear();
        }
    }

    /// 情报:击杀我的玩家列表
    public  List<ProtoKiller> kill_myself_list = new List<ProtoKiller> ();

    /// 情报:我击杀的玩家列表
    public  List<ProtoKiller> killed_player_list = new List<ProtoKiller> ();
    
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("Proto50401103", this);
    }
    
    public override void Serialize (ProtoWriterStream stream)
    {
        this.m_field_list[0].object_value = kill_myself_list;
        this.m_field_list[1].object_value = killed_player_list;
        serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
        this.reset();
        unserialize_stream (stream);
        
        ProtoField field = null;
        System.Collections.IList field_list = null;
        
        // Slot 0's read list is taken, the slot is nulled, and its elements are appended to
        // kill_myself_list in order before the source list is cleared.
        field = this.m_field_list[0];
        field_list = field.object_value as System.Collections.IList;
        field.object_value = null;

        if(field_list != null)
        {
            for(int i=0;i<field_list.Count;i++)
            {
                kill_myself_list.Add(field_list[i] as ProtoKiller);
            }
            field_list.Clear();
        }

        // field_list is reused for slot 1. It is reassigned here, so leftover contents from slot 0
        // cannot leak into killed_player_list, since that list was already cleared above.
        field = this.m_field_list[1];
        field_list = field.object_value as System.Collections.IList;
        field.object_value = null;

        if(field_list != null)
        {
            for(int i=0;i<field_list.Count;i++)
            {
                // Each ProtoKiller is appended to killed_player_list in slot order, and the source
                // list is then emptied so killed_player_list alone holds them.
                killed_player_list.Add(field_list[i] as ProtoKiller);
            }
            field_list.Clear();
        }
    }
}



}
