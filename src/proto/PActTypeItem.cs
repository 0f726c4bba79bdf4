/*
 * Holds one pooled message with 23 slots: fifteen scalar or string values, five lists of ints or
 * doubles, and three lists of nested messages. The public fields are the working copy, and the
 * m_field_list slots are what serialize_stream and unserialize_stream use. Serialize copies fields
 * into slots before writing. Deserialize resets, reads into the slots, then moves each value back
 * into its field. reset also reattaches every list field to its slot. Dispose returns the object
 * to ProtoFactory's pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;



namespace Proto
{
    public class PActTypeItem: ProtoMessage, IDisposable, IObjectInPool

    {           public List<Proto.PRewardItem> reward_info = new List<Proto.PRewardItem>();  
          
      /// <summary>
      /// Slot indexes follow declaration order: sub_value is slot 1, second_sub is 2, and so on
      /// through brocast_count at 22. Serialize, Deserialize and reset all use this fixed mapping
      /// by number, so inserting a field means renumbering all three methods and m_field_size.
      /// </summary>
      public long sub_value;
      public long second_sub;
      public int update_tick;
      public int act_index;
      public int first_type;
      public int second_type;
      public int reward_count;
      public string title = "";
      public string content = "";
      public long start_tick;
      public long stop_tick;
       /// <summary>
       /// Slot 12. Deserialize assigns this field the list object taken from the slot rather than
       /// appending into the existing list, so a reference saved before Deserialize may not be the
       /// list used afterwards.
       /// </summary>
       public List<int> agent=new List<int>();
      public int priority;
      /// <summary>
      /// This is the only unsigned field, so it goes through uint64_value under type code 4, not
      /// int64_value.
      /// </summary>
      public ulong times;
      public int icon_type;
      public int last_tick;
       public List<int> open_cond=new List<int>();
           /// <summary>
           /// Slot 18 follows the reward_info pattern for its own element type, including disposal
           /// of each element on reset.
           /// </summary>
           public List<Proto.ProtoBackDropAct> back_drop_act = new List<Proto.ProtoBackDropAct>();  
           /// <summary>
           /// Slot 19 holds money_luck, slots 20 and 21 hold the two double lists, and slot 22
           /// holds brocast_count. The constructor begins on this same line.
           /// </summary>
           public List<Proto.ProtoMoneyLuckAct> money_luck = new List<Proto.ProtoMoneyLuckAct>();   public List<double> gold_source_rate=new List<double>();  public List<double> source_gold_rate=new List<double>();  public List<int> brocast_count=new List<int>();   public  PActTypeItem()
      {
        // 23 matches slots 0 through 22. init_fields runs before reset because reset indexes
        // m_field_list directly. Field initialisers have already created every list before this
        // body runs, so reset can clear them and attach them to slots.
        m_field_size = 23;
        init_fields();
        reset();
        }

      /// <summary>
      /// Returns the object to an empty state and rebinds the slots. Each scalar gets its type code
      /// plus zero or "" in both the slot and the field. Each list field is cleared and attached to
      /// its slot. Deserialize calls this first so that values from an earlier use of this pooled
      /// object do not carry over.
      /// </summary>
      public void reset()
      {

        ProtoField f = m_field_list[0];
        f.field_type = 108;
        f.field_type_name = "PRewardItem";
        // Each element is disposed before the list is cleared. An empty list skips the loop.
        if(reward_info!= null && reward_info.Count > 0){
                for(int i = 0; i < reward_info.Count; i++)
                {
                    reward_info[i].Dispose();
                } 
                reward_info.Clear();
            }
        // A null slot, which is the state Deserialize leaves it in, gets reward_info attached.
        // Otherwise the list already in the slot is cleared in place and stays attached, whichever
        // object it is.
        if (f.object_value == null)
            {
                f.object_value = reward_info;
            }
            else
            {
                (f.object_value as IList).Clear();
            }

        f = m_field_list[1];
        f.field_type = 2;
        f.int64_value = 0;
        sub_value = 0;
        f = m_field_list[2];
        f.field_type = 2;
        f.int64_value = 0;
        second_sub = 0;
        f = m_field_list[3];
        f.field_type = 1;
        f.int32_value = 0;
        update_tick = 0;
        f = m_field_list[4];
        f.field_type = 1;
        f.int32_value = 0;
        act_index = 0;
        f = m_field_list[5];
        f.field_type = 1;
        f.int32_value = 0;
        first_type = 0;
        f = m_field_list[6];
        f.field_type = 1;
        f.int32_value = 0;
        second_type = 0;
        f = m_field_list[7];
        f.field_type = 1;
        f.int32_value = 0;
        reward_count = 0;
        f = m_field_list[8];
        f.field_type = 7;
        f.string_value = "";
        title = "";
        f = m_field_list[9];
        f.field_type = 7;
        f.string_value = "";
        content = "";
        f = m_field_list[10];
        f.field_type = 2;
        f.int64_value = 0;
        start_tick = 0;
        f = m_field_list[11];
        f.field_type = 2;
        f.int64_value = 0;
        stop_tick = 0;
        f = m_field_list[12];
        f.field_type = 101;
 // Int and double lists hold no messages, so clearing is enough before the same attach-or-clear
 // step.
 agent.Clear();
            if (f.object_value == null)
            {
                f.object_value = agent;
            }
            else
            {
                (f.object_value as IList).Clear();
            }

        f = m_field_list[13];
        f.field_type = 1;
        f.int32_value = 0;
        priority = 0;
        f = m_field_list[14];
        f.field_type = 4;
        f.uint64_value = 0;
        times = 0;
        f = m_field_list[15];
        f.field_type = 1;
        f.int32_value = 0;
        icon_type = 0;
        f = m_field_list[16];
        f.field_type = 1;
        f.int32_value = 0;
        last_tick = 0;
        f = m_field_list[17];
        f.field_type = 101;
 open_cond.Clear();
            if (f.object_value == null)
            {
                f.object_value = open_cond;
            }
            else
            {
                (f.object_value as IList).Clear();
            }

        f = m_field_list[18];
        f.field_type = 108;
        f.field_type_name = "ProtoBackDropAct";
        if(back_drop_act!= null && back_drop_act.Count > 0){
                for(int i = 0; i < back_drop_act.Count; i++)
                {
                    back_drop_act[i].Dispose();
                } 
                back_drop_act.Clear();
            }
        if (f.object_value == null)
            {
                f.object_value = back_drop_act;
            }
            else
            {
                (f.object_value as IList).Clear();
            }

        f = m_field_list[19];
        f.field_type = 108;
        f.field_type_name = "ProtoMoneyLuckAct";
        if(money_luck!= null && money_luck.Count > 0){
                for(int i = 0; i < money_luck.Count; i++)
                {
                    money_luck[i].Dispose();
                } 
                money_luck.Clear();
            }
        if (f.object_value == null)
            {
                f.object_value = money_luck;
            }
            else
            {
                (f.object_value as IList).Clear();
            }

        f = m_field_list[20];
        // Type code 106 is used for both double lists, while the int lists use 101.
        f.field_type = 106;
  gold_source_rate.Clear();
            if (f.object_value == null)
            {
                f.object_value = gold_source_rate;
            }
            else
            {
                (f.object_value as IList).Clear();
            }

        f = m_field_list[21];
        f.field_type = 106;
  source_gold_rate.Clear();
            if (f.object_value == null)
            {
                f.object_value = source_gold_rate;
            }
            else
            {
                (f.object_value as IList).Clear();
            }

        f = m_field_list[22];
        f.field_type = 101;
  brocast_count.Clear();
            if (f.object_value == null)
            {
                f.object_value = brocast_count;
            }
            else
            {
                (f.object_value as IList).Clear();
            }


      }

            /// <summary>
            /// Passes this instance to recycle_instance under the key "PActTypeItem". It does not
            /// call reset or dispose the nested lists itself.
            /// </summary>
            public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<PActTypeItem>("PActTypeItem", this);
            }



        /// <summary>
        /// Every field is copied into its slot just before serialize_stream writes, so a value set
        /// only on a slot is overwritten here. List slots receive the live list objects.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {

             m_field_list[0].object_value = reward_info;
             m_field_list[1].int64_value = sub_value;
             m_field_list[2].int64_value = second_sub;
             m_field_list[3].int32_value = update_tick;
             m_field_list[4].int32_value = act_index;
             m_field_list[5].int32_value = first_type;
             m_field_list[6].int32_value = second_type;
             m_field_list[7].int32_value = reward_count;
             m_field_list[8].string_value = title;
             m_field_list[9].string_value = content;
             m_field_list[10].int64_value = start_tick;
             m_field_list[11].int64_value = stop_tick;
             m_field_list[12].object_value = agent;
             m_field_list[13].int32_value = priority;
             m_field_list[14].uint64_value = times;
             m_field_list[15].int32_value = icon_type;
             m_field_list[16].int32_value = last_tick;
             m_field_list[17].object_value = open_cond;
             m_field_list[18].object_value = back_drop_act;
             m_field_list[19].object_value = money_luck;
             m_field_list[20].object_value = gold_source_rate;
             m_field_list[21].object_value = source_gold_rate;
             m_field_list[22].object_value = brocast_count;
            serialize_stream(stream);

        }

         /// <summary>
         /// The order matters: reset clears fields and slots, unserialize_stream fills the slots,
         /// then each value is copied back into its field by slot index.
         /// </summary>
         public override void Deserialize(ProtoReaderStream stream)
        {

            reset();
        unserialize_stream(stream);
        
        ProtoField f=null;
            IList tmp;
 
         // For message lists, the slot's list is detached by setting the slot to null, and its
         // elements are appended to reward_info through an as-cast. An element of another type is
         // therefore added as null. That list is then cleared, and the null slot lets the next
         // reset reattach reward_info.
         f = m_field_list[0];
         tmp =  f.object_value as IList;
            f.object_value = null;
            if (tmp !=null)
            {
                for (int i = 0; i < tmp.Count; i++)
                {
                    reward_info.Add(tmp[i] as Proto.PRewardItem);
                }
                tmp.Clear();
            }
         f = m_field_list[1];
         sub_value = f.int64_value;
         f = m_field_list[2];
         second_sub = f.int64_value;
         f = m_field_list[3];
         update_tick = f.int32_value;
         f = m_field_list[4];
         act_index = f.int32_value;
         f = m_field_list[5];
         first_type = f.int32_value;
         f = m_field_list[6];
         second_type = f.int32_value;
         f = m_field_list[7];
         reward_count = f.int32_value;
         f = m_field_list[8];
         title = f.string_value;
         f = m_field_list[9];
         content = f.string_value;
         f = m_field_list[10];
         start_tick = f.int64_value;
         f = m_field_list[11];
         stop_tick = f.int64_value;
         f = m_field_list[12];
         // agent takes the slot's list object itself, then the slot is nulled so that reset
         // attaches this list again next time.
         agent=f.object_value  as  List<int>;
        f.object_value = null;
         f = m_field_list[13];
         priority = f.int32_value;
         f = m_field_list[14];
         times = f.uint64_value;
         f = m_field_list[15];
         icon_type = f.int32_value;
         f = m_field_list[16];
         last_tick = f.int32_value;
         f = m_field_list[17];
         open_cond=f.object_value  as  List<int>;
        f.object_value = null;
         // Slots 18 and 19 repeat the reward_info steps for their own element types.
         f = m_field_list[18];
            tmp =  f.object_value as IList;
            f.object_value = null;
            if (tmp !=null)
            {
                for (int i = 0; i < tmp.Count; i++)
                {
                    back_drop_act.Add(tmp[i] as Proto.ProtoBackDropAct);
                }
                tmp.Clear();
            }
         f = m_field_list[19];
            tmp =  f.object_value as IList;
            f.object_value = null;
            if (tmp !=null)
            {
                for (int i = 0; i < tmp.Count; i++)
                {
                    money_luck.Add(tmp[i] as Proto.ProtoMoneyLuckAct);
                }
                tmp.Clear();
            }
         // The two double lists and brocast_count follow the same take-and-null steps as agent.
         f = m_field_list[20];
         gold_source_rate=f.object_value  as  List<double>;
        f.object_value = null;
         f = m_field_list[21];
         source_gold_rate=f.object_value  as  List<double>;
        f.object_value = null;
         f = m_field_list[22];
         brocast_count=f.object_value  as  List<int>;
        f.object_value = null;

        }
    }
}
