/*
 * Holds a pooled nine-slot message about a role: id, name, level, fight force, kill count, latest
 * kill tick, a scene flag, sex and kill_tick. Serialize pushes fields into slots 0–8 before
 * writing. Deserialize resets, reads from the stream, then pulls each slot back into its field.
 */
using System;



namespace Proto
{
    public class ProtoKiller: ProtoMessage, IDisposable, IObjectInPool

    {        
      /// <summary>
      /// role_id in slot 0 is the only 64-bit value. Every other non-string field uses int32_value.
      /// </summary>
      public long role_id;
      public string role_name = "";
      public int role_level;
      public int fight_force;
      public int kill_times;
      public int lastest_kill_tick;
      public int is_in_scene;
      public int role_sex;
      /// <summary>
      /// Slot 8 is a string slot (type code 7), unlike lastest_kill_tick in slot 5, which is an
      /// int.
      /// </summary>
      public string kill_tick = "";
      public  ProtoKiller()
      {
        m_field_size = 9;
        init_fields();
        reset();
        }

      /// <summary>
      /// Each slot's type code is restored along with its value, so a slot whose type was changed
      /// elsewhere is put back here.
      /// </summary>
      public void reset()
      {

        ProtoField f = m_field_list[0];
        f.field_type = 2;
        f.int64_value = 0;
        role_id = 0;
        f = m_field_list[1];
        f.field_type = 7;
        f.string_value = "";
        role_name = "";
        f = m_field_list[2];
        f.field_type = 1;
        f.int32_value = 0;
        role_level = 0;
        f = m_field_list[3];
        f.field_type = 1;
        f.int32_value = 0;
        fight_force = 0;
        f = m_field_list[4];
        f.field_type = 1;
        f.int32_value = 0;
        kill_times = 0;
        f = m_field_list[5];
        f.field_type = 1;
        f.int32_value = 0;
        lastest_kill_tick = 0;
        f = m_field_list[6];
        f.field_type = 1;
        f.int32_value = 0;
        is_in_scene = 0;
        f = m_field_list[7];
        f.field_type = 1;
        f.int32_value = 0;
        role_sex = 0;
        f = m_field_list[8];
        f.field_type = 7;
        f.string_value = "";
        kill_tick = "";

      }

            /// <summary>
            /// Hands the instance to recycle_instance keyed by "ProtoKiller". reset is not called
            /// here.
            /// </summary>
            public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<ProtoKiller>("ProtoKiller", this);
            }



        /// <summary>
        /// The copy into slots must come first, since serialize_stream reads only the slots.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {

             m_field_list[0].int64_value = role_id;
             m_field_list[1].string_value = role_name;
             m_field_list[2].int32_value = role_level;
             m_field_list[3].int32_value = fight_force;
             m_field_list[4].int32_value = kill_times;
             m_field_list[5].int32_value = lastest_kill_tick;
             m_field_list[6].int32_value = is_in_scene;
             m_field_list[7].int32_value = role_sex;
             m_field_list[8].string_value = kill_tick;
            serialize_stream(stream);

        }

         /// <summary>
         /// reset precedes reading, so a slot the stream does not set yields 0 or "" in its field.
         /// </summary>
         public override void Deserialize(ProtoReaderStream stream)
        {

            reset();
        unserialize_stream(stream);
        
        ProtoField f=null;
        
 
         f = m_field_list[0];
         role_id = f.int64_value;
         f = m_field_list[1];
         role_name = f.string_value;
         f = m_field_list[2];
         role_level = f.int32_value;
         f = m_field_list[3];
         fight_force = f.int32_value;
         f = m_field_list[4];
         kill_times = f.int32_value;
         f = m_field_list[5];
         lastest_kill_tick = f.int32_value;
         f = m_field_list[6];
         is_in_scene = f.int32_value;
         f = m_field_list[7];
         role_sex = f.int32_value;
         f = m_field_list[8];
         kill_tick = f.string_value;

        }
    }
}
