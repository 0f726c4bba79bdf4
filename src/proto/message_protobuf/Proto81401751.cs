/*
 * Carries one nested ProtoSysSetting message in slot 0. The nested object is taken from
 * ProtoFactory when the message is built. reset either resets it or creates a new one when it is
 * null, and points the slot at it for MESSAGE handling. Deserialize calls Dispose on the current
 * system_setting, then adopts whatever ProtoSysSetting the slot holds after decoding and clears
 * the slot.
 */
using System;


namespace Proto
{
    //系统设置协议
    public class Proto81401751 : ProtoMessage, IDisposable, IObjectInPool
    {

        public  ProtoSysSetting system_setting = ProtoFactory.Instance().create_instance("ProtoSysSetting") as ProtoSysSetting;

		public Proto81401751()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
               ProtoField pf = m_field_list[0];
               pf.field_type = FIELD_TYPE.BASE_TYPE_MESSAGE;
               pf.field_type_name = "ProtoSysSetting";
               if (system_setting != null)
                   system_setting.reset();
               else
                   system_setting = ProtoFactory.Instance().create_instance("ProtoSysSetting") as ProtoSysSetting;
               pf.object_value = system_setting;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto81401751>("Proto81401751", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {     
               m_field_list[0].object_value = system_setting;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pf = null;
            
               pf = m_field_list[0];
               if(system_setting != null)
                   system_setting.Dispose();
               system_setting = pf.object_value as ProtoSysSetting;
               // Clearing the slot leaves system_setting as the only reference this message keeps.
               // The next reset points the slot back at it.
               pf.object_value = null;
        }
    }
}
