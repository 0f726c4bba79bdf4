/*
 * Defines seven pooled message classes for the bowl game, each mapping its public members onto
 * ProtoMessage's indexed slot list m_field_list. All share one cycle: the constructor sets
 * m_field_size, calls init_fields, then reset; reset gives every slot its type code, zeroes
 * scalars and binds list slots to the member lists; Serialize copies members into the slots and
 * calls serialize_stream; Deserialize calls reset, then unserialize_stream, then copies slot
 * values back out. Lists of nested messages are copied item by item, while int lists are taken
 * over by reference. Dispose passes the instance to ProtoFactory.recycle_instance instead of
 * clearing it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Proto; 
  
namespace Proto 
{ 
    /// <summary>
    /// Slot 0 holds the goods_speed item list and slots 1 and 2 hold bowl_type and bowl_hp; the
    /// slot index, not declaration order, ties each member to its slot, so any new member needs one
    /// slot number used the same way in reset, Serialize and Deserialize.
    /// </summary>
    public class Proto51401501 : ProtoMessage, System.IDisposable, IObjectInPool
    { 
        public int bowl_type; //类型 1绿 2蓝
        public int bowl_hp; //铜碗HP
        //属性列表
        public List<ProtoCBowlItemType> goods_speed = new List<ProtoCBowlItemType>();

        public Proto51401501()
        {
            // Set before init_fields and reset run; every method here indexes slots 0 through 2,
            // so this count must grow with any added slot.
            m_field_size = 3;
            init_fields();
            // Calling reset here binds slot 0 to goods_speed and gives every slot its type code,
            // so a new instance can be serialized with no other setup.
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            // Code 108 is used in these classes only for slots bound to a list of nested messages,
            // and each time it is paired with the element class name in field_type_name.
            field.field_type = 108;
            field.field_type_name = "ProtoCBowlItemType";
            // Held items are disposed before the list is cleared, so an instance that is reset for
            // reuse lets go of its previous items rather than keeping them referenced; a null or
            // empty list skips this step.
            if (goods_speed != null && goods_speed.Count>0) {
                for(int i=0;i<goods_speed.Count;i++) {
                    goods_speed[i].Dispose();
                }
                goods_speed.Clear();
            }
            // The first reset binds the slot to goods_speed itself. After Deserialize the slot is
            // null and gets rebound; after Serialize it already points at goods_speed, which is
            // simply cleared again.
            if (field.object_value == null) {
                field.object_value = goods_speed; 
            }
            else {
                (field.object_value as IList).Clear();
            }
        
            field = m_field_list[1];
            // Code 1 marks a scalar read through int32_value; the slot value and the member are
            // both zeroed so either direction starts from 0.
            field.field_type = 1;
            field.int32_value = 0;
            bowl_type = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            bowl_hp = 0;
        }
    
        public void Dispose()
        {
            // Nothing is cleared here; the instance is passed to ProtoFactory.recycle_instance
            // under its class name, so a caller must not keep using it after Dispose.
            ProtoFactory.Instance().recycle_instance<Proto51401501>("Proto51401501", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            // Slot 0 is rebound on every call so it points at the current goods_speed even if that
            // member was replaced by another list since reset; the ints are copied in just before
            // serialize_stream reads the slots.
            m_field_list[0].object_value = goods_speed;
            m_field_list[1].int32_value = (int)bowl_type;
            m_field_list[2].int32_value = (int)bowl_hp;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs first so the previous items are disposed and every slot is zeroed; any
            // slot that unserialize_stream leaves untouched therefore reads as 0 or an empty list.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList fieldList = null;
            field = m_field_list[0];
            fieldList = field.object_value as IList;
            // The decoded list is detached from slot 0 so the next reset rebinds the slot to
            // goods_speed instead of clearing the decoded list.
            field.object_value = null;
            if (fieldList != null) {
                for(int i=0;i<fieldList.Count;i++) {
                    // Elements are cast with as, so an element that is not a ProtoCBowlItemType is
                    // added as null; for example, a decoded list of three items leaves goods_speed
                    // with Count 3.
                    goods_speed.Add(fieldList[i] as ProtoCBowlItemType);
                }
                // Clearing the decoded list leaves goods_speed as the list that holds these items,
                // so the next reset is where they get disposed.
                fieldList.Clear();
            }
        
            field = m_field_list[1];
            bowl_type = field.int32_value;
            field = m_field_list[2];
            bowl_hp = field.int32_value;
        }   
    }

    /// <summary>
    /// Same layout as Proto51401501, with goods_info of ProtoCopperBowlItem in slot 0 and round and
    /// rounds_num in slots 1 and 2; reset, Serialize and Deserialize follow the same steps, so keep
    /// the two classes' slot handling in step when editing either.
    /// </summary>
    public class Proto51401502 : ProtoMessage, System.IDisposable, IObjectInPool
    { 
        public int round; //当前轮数
        public int rounds_num; //总轮数
        //掉落信息
        public List<ProtoCopperBowlItem> goods_info = new List<ProtoCopperBowlItem>();

        public Proto51401502()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoCopperBowlItem";
            if (goods_info != null && goods_info.Count>0) {
                for(int i=0;i<goods_info.Count;i++) {
                    // Each ProtoCopperBowlItem held from the last decode is disposed before Clear;
                    // a null or empty list is skipped.
                    goods_info[i].Dispose();
                }
                goods_info.Clear();
            }
            if (field.object_value == null) {
                field.object_value = goods_info; 
            }
            else {
                (field.object_value as IList).Clear();
            }
        
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            round = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            rounds_num = 0;
        }
    
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51401502>("Proto51401502", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = goods_info;
            m_field_list[1].int32_value = (int)round;
            m_field_list[2].int32_value = (int)rounds_num;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList fieldList = null;
            field = m_field_list[0];
            fieldList = field.object_value as IList;
            // Detaching slot 0 makes the next reset rebind it to goods_info; each element is
            // copied over through an as cast and the decoded list is then cleared.
            field.object_value = null;
            if (fieldList != null) {
                for(int i=0;i<fieldList.Count;i++) {
                    goods_info.Add(fieldList[i] as ProtoCopperBowlItem);
                }
                fieldList.Clear();
            }
        
            field = m_field_list[1];
            // Both ints are copied as received; nothing here compares round with rounds_num.
            round = field.int32_value;
            field = m_field_list[2];
            rounds_num = field.int32_value;
        }   
    }

    /// <summary>
    /// bowl_x is declared first but lives in slot 2, after the two int lists in slots 0 and 1; slot
    /// indexes, not declaration order, decide the mapping.
    /// </summary>
    public class Proto11401503 : ProtoMessage, System.IDisposable, IObjectInPool
    { 
        public int bowl_x; //碗的横坐标
        public List<int> lost_index_list = new List<int>(); //完整的掉落物类型的下标列表
        public List<int> catch_index_list = new List<int>(); //完整的集中的掉落物类型的下标列表
    
        public Proto11401503()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
    
        public void reset()
        {
            ProtoField field = m_field_list[0];
            // Code 101 is used here for slots bound directly to a List<int>; since the elements
            // are plain ints, reset only clears the list and disposes nothing.
            field.field_type = 101; // 32位整数类型
            lost_index_list.Clear();
            // The slot is bound to lost_index_list on first reset and rebound after Deserialize
            // nulls it; otherwise the list already in the slot is cleared.
            if (field.object_value == null) {
                field.object_value = lost_index_list; 
            }
            else {
                (field.object_value as IList).Clear();
            }
            
            field = m_field_list[1];
            field.field_type = 101; // 32位整数类型
            catch_index_list.Clear();
            if (field.object_value == null) {
                field.object_value = catch_index_list; 
            }
            else {
                (field.object_value as IList).Clear();
            }
            
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            bowl_x = 0;
        }
    
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11401503>("Proto11401503", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            // Both lists are rebound on each call, so replacing lost_index_list or
            // catch_index_list with a new List<int> before Serialize still sends the new contents.
            m_field_list[0].object_value = lost_index_list;
            m_field_list[1].object_value = catch_index_list;
            m_field_list[2].int32_value = (int)bowl_x;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // Unlike the nested-message lists, the decoded List<int> becomes the member itself
            // rather than being copied, so the list that reset prepared is dropped; the as cast
            // leaves the member null if the slot holds anything other than List<int>.
            lost_index_list = field.object_value as List<int>;
            // Nulling the slot leaves the member as the sole reference, and the next reset binds
            // the slot to it again.
            field.object_value = null;
            
            field = m_field_list[1];
            catch_index_list = field.object_value as List<int>;
            field.object_value = null;
            
            field = m_field_list[2];
            bowl_x = field.int32_value;
        }   
    }

    /// <summary>
    /// All six members are int scalars in slots 0 to 5 in declaration order, so reset, Serialize
    /// and Deserialize are straight copies with no range checks; a 1/0 flag holds whatever int was
    /// decoded.
    /// </summary>
    public class Proto51401503 : ProtoMessage, System.IDisposable, IObjectInPool
    { 
        public int bowl_hp; //铜碗HP
        public int copper; //铜钱
        public int bind_copper; //绑定铜钱
        public int bind_gold; //绑定钻石
        public int round_over; //当前是否结束当前回合 1是 0否
        public int game_over; //游戏是否全部结束 1是 0否
    
        public Proto51401503()
        {
            // Six slots, one per member; raise this together with the slot indexes if a member is
            // added.
            m_field_size = 6;
            init_fields();
            reset();
        }
    
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            bowl_hp = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            copper = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            bind_copper = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            bind_gold = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            round_over = 0;
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            game_over = 0;
        }
    
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51401503>("Proto51401503", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = (int)bowl_hp;
            m_field_list[1].int32_value = (int)copper;
            m_field_list[2].int32_value = (int)bind_copper;
            m_field_list[3].int32_value = (int)bind_gold;
            m_field_list[4].int32_value = (int)round_over;
            m_field_list[5].int32_value = (int)game_over;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            bowl_hp = field.int32_value;
            field = m_field_list[1];
            copper = field.int32_value;
            field = m_field_list[2];
            bind_copper = field.int32_value;
            field = m_field_list[3];
            bind_gold = field.int32_value;
            field = m_field_list[4];
            round_over = field.int32_value;
            field = m_field_list[5];
            game_over = field.int32_value;
        }   
    }

    /// <summary>
    /// Slots 0 to 8 hold int scalars, slot 9 the goods_speed item list, slots 10 and 11 the
    /// bowl_cost_list and bowl_hp_list int lists, and slot 12 has_prev_day_award, which sits after
    /// the lists though it is declared before them.
    /// </summary>
    public class Proto51401504 : ProtoMessage, System.IDisposable, IObjectInPool
    { 
        public int game_over; //当前游戏是否结束 1是 0否
        public int bowl_type; //碗的类型 1绿 2蓝
        public int bowl_hp_max; //碗的HP最大值
        public int bowl_hp; //铜碗HP
        public int copper; //挑战副本所获铜钱总数
        public int bind_copper; //挑战副本所获绑定铜钱总数
        public int bind_gold; //挑战副本所获绑定元宝总数(2拿奇遇副本换成了：密友积分)
        public int round; //当前轮数
        public int rounds_num; //总轮数
        public int has_prev_day_award; //是否昨天挑战铜碗副本后当前还没领取 1是 0否(如果有，则客户端需要单独弹出一个奖励界面)
        //属性列表
        public List<ProtoCBowlItemType> goods_speed = new List<ProtoCBowlItemType>();
        public List<int> bowl_cost_list = new List<int>(); //可以选择的铜碗价格(每次开始新游戏后有效)
        public List<int> bowl_hp_list = new List<int>(); //可以选择的铜碗初始HP(每次开始新游戏后有效)
    
        public Proto51401504()
        {
            // Thirteen slots, indexed 0 to 12 in reset, Serialize and Deserialize; the count and
            // every index must change together.
            m_field_size = 13;
            init_fields();
            reset();
        }
    
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            game_over = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            bowl_type = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            bowl_hp_max = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            bowl_hp = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            copper = 0;
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            bind_copper = 0;
            field = m_field_list[6];
            field.field_type = 1;
            field.int32_value = 0;
            bind_gold = 0;
            field = m_field_list[7];
            field.field_type = 1;
            field.int32_value = 0;
            round = 0;
            field = m_field_list[8];
            field.field_type = 1;
            field.int32_value = 0;
            rounds_num = 0;
            field = m_field_list[9];
            field.field_type = 108;
            field.field_type_name = "ProtoCBowlItemType";
            // Same disposal as the other item lists: each held ProtoCBowlItemType is disposed
            // before clearing, and an empty list skips the loop.
            if (goods_speed != null && goods_speed.Count>0) {
                for(int i=0;i<goods_speed.Count;i++) {
                    goods_speed[i].Dispose();
                }
                goods_speed.Clear();
            }
            if (field.object_value == null) {
                field.object_value = goods_speed; 
            }
            else {
                (field.object_value as IList).Clear();
            }
            
            field = m_field_list[10];
            field.field_type = 101; // 32位整数类型
            // The two int lists are only cleared, since their ints need no disposal; each slot is
            // bound to its member list when empty and cleared otherwise.
            bowl_cost_list.Clear();
            if (field.object_value == null) {
                field.object_value = bowl_cost_list; 
            }
            else {
                (field.object_value as IList).Clear();
            }
            
            field = m_field_list[11];
            field.field_type = 101; // 32位整数类型
            bowl_hp_list.Clear();
            if (field.object_value == null) {
                field.object_value = bowl_hp_list; 
            }
            else {
                (field.object_value as IList).Clear();
            }
            
            field = m_field_list[12];
            field.field_type = 1;
            field.int32_value = 0;
            has_prev_day_award = 0;
        }
    
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51401504>("Proto51401504", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = (int)game_over;
            m_field_list[1].int32_value = (int)bowl_type;
            m_field_list[2].int32_value = (int)bowl_hp_max;
            m_field_list[3].int32_value = (int)bowl_hp;
            m_field_list[4].int32_value = (int)copper;
            m_field_list[5].int32_value = (int)bind_copper;
            m_field_list[6].int32_value = (int)bind_gold;
            m_field_list[7].int32_value = (int)round;
            m_field_list[8].int32_value = (int)rounds_num;
            // All three list slots are rebound on each call, so Serialize sends the current member
            // lists, including ones replaced since the last reset.
            m_field_list[9].object_value = goods_speed;
            m_field_list[10].object_value = bowl_cost_list;
            m_field_list[11].object_value = bowl_hp_list;
            m_field_list[12].int32_value = (int)has_prev_day_award;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList fieldList = null;
            field = m_field_list[0];
            game_over = field.int32_value;
            field = m_field_list[1];
            bowl_type = field.int32_value;
            field = m_field_list[2];
            bowl_hp_max = field.int32_value;
            field = m_field_list[3];
            bowl_hp = field.int32_value;
            field = m_field_list[4];
            copper = field.int32_value;
            field = m_field_list[5];
            bind_copper = field.int32_value;
            field = m_field_list[6];
            bind_gold = field.int32_value;
            field = m_field_list[7];
            round = field.int32_value;
            field = m_field_list[8];
            rounds_num = field.int32_value;
            field = m_field_list[9];
            // goods_speed is filled by copying each decoded element through an as cast, after
            // detaching slot 9 so the next reset rebinds it; the decoded list is then cleared.
            fieldList = field.object_value as IList;
            field.object_value = null;
            if (fieldList != null) {
                for(int i=0;i<fieldList.Count;i++) {
                    goods_speed.Add(fieldList[i] as ProtoCBowlItemType);
                }
                fieldList.Clear();
            }
        
            field = m_field_list[10];
            // The int lists are taken over by reference as in Proto11401503: bowl_cost_list and
            // bowl_hp_list become the decoded List<int> objects, or null if a slot holds another
            // type.
            bowl_cost_list = field.object_value as List<int>;
            field.object_value = null;
            
            field = m_field_list[11];
            bowl_hp_list = field.object_value as List<int>;
            field.object_value = null;
            
            field = m_field_list[12];
            has_prev_day_award = field.int32_value;
        }   
    }

    /// <summary>
    /// One int slot for force_exit; any decoded int is stored unchanged, so values other than 1 and
    /// 0 pass through.
    /// </summary>
    public class Proto11401505 : ProtoMessage, System.IDisposable, IObjectInPool
    { 
        public int force_exit; //是否强制退出  1是 0否
    
        public Proto11401505()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
    
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            force_exit = 0;
        }
    
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11401505>("Proto11401505", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = (int)force_exit;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            force_exit = field.int32_value;
        }   
    }

    /// <summary>
    /// Six int slots in declaration order; vip_extra_bing_gold maps to slot 5 and is copied like
    /// the others.
    /// </summary>
    public class Proto51401505 : ProtoMessage, System.IDisposable, IObjectInPool
    { 
        public int copper; //铜钱
        public int bind_copper; //绑定铜钱
        public int bind_gold; //绑定钻石
        //vip翻倍奖励
        public int vip_extra_copper; //铜钱
        public int vip_extra_bind_copper; //绑定铜钱
        public int vip_extra_bing_gold; //绑定钻石
    
        public Proto51401505()
        {
            m_field_size = 6;
            init_fields();
            reset();
        }
    
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            copper = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            bind_copper = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            bind_gold = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            vip_extra_copper = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            vip_extra_bind_copper = 0;
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            vip_extra_bing_gold = 0;
        }
    
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51401505>("Proto51401505", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = (int)copper;
            m_field_list[1].int32_value = (int)bind_copper;
            m_field_list[2].int32_value = (int)bind_gold;
            m_field_list[3].int32_value = (int)vip_extra_copper;
            m_field_list[4].int32_value = (int)vip_extra_bind_copper;
            m_field_list[5].int32_value = (int)vip_extra_bing_gold;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset zeroes all six slots first, so any slot that unserialize_stream leaves unset
            // yields 0 rather than an amount left from this instance's previous use.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            copper = field.int32_value;
            field = m_field_list[1];
            bind_copper = field.int32_value;
            field = m_field_list[2];
            bind_gold = field.int32_value;
            field = m_field_list[3];
            vip_extra_copper = field.int32_value;
            field = m_field_list[4];
            vip_extra_bind_copper = field.int32_value;
            field = m_field_list[5];
            vip_extra_bing_gold = field.int32_value;
        }   
    }
}
