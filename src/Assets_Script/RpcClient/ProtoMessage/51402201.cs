/*
 * Holds two int lists and one ProtoMoney object in slots 0 to 2. Unlike the struct lists,
 * Deserialize does not copy elements here: cloud_vc, cost_money and cloud_type_vc are replaced by
 * the objects the stream produced, and each slot is then set to null. The next reset links the
 * null slots back to the current objects.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
    public class Proto51402201 : ProtoMessage, IDisposable, IObjectInPool
    {
               
        public List<int> cloud_vc = new List<int>();
        /// <summary>
        /// Created through the factory when the object is built. reset reuses it by calling its own
        /// reset, and creates a new one only when the field is null.
        /// </summary>
        public ProtoMoney cost_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
        public List<int> cloud_type_vc = new List<int>();
        
        public Proto51402201()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField tmp_field_class = null;
            tmp_field_class = m_field_list[0];
            tmp_field_class.field_type = 101;
            cloud_vc.Clear();
            if(tmp_field_class.object_value == null)
            {                tmp_field_class.object_value = cloud_vc;
            }
            else
            {                (tmp_field_class.object_value as System.Collections.IList).Clear();
            }            tmp_field_class = m_field_list[1];
            tmp_field_class.field_type = 8;
            tmp_field_class.field_type_name = "ProtoMoney";
            // Slot 1 always ends up pointing at cost_money, whether it was reset in place or newly
            // created.
            if(cost_money != null)
            {                cost_money.reset();
            }
            else            {                cost_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
            }            tmp_field_class.object_value = cost_money;            tmp_field_class = m_field_list[2];
            tmp_field_class.field_type = 101;
            cloud_type_vc.Clear();
            if(tmp_field_class.object_value == null)
            {                tmp_field_class.object_value = cloud_type_vc;
            }
            else
            {                (tmp_field_class.object_value as System.Collections.IList).Clear();
            }}
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51402201", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = cloud_vc;
            m_field_list[1].object_value = cost_money;
            m_field_list[2].object_value = cloud_type_vc;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tmp_field = null;
            tmp_field = m_field_list[0];
            // Takes the stream's list object itself, so the previous cloud_vc instance is no
            // longer referenced by this message.
            cloud_vc = tmp_field.object_value as List<int>;
			tmp_field.object_value = null;
			            tmp_field = m_field_list[1];
            // The current ProtoMoney is disposed before it is replaced by the one read from the
            // stream.
            if(cost_money != null)
            {                cost_money.Dispose();
            }            cost_money = tmp_field.object_value as ProtoMoney;
			tmp_field.object_value = null;
			            tmp_field = m_field_list[2];
            cloud_type_vc = tmp_field.object_value as List<int>;
			tmp_field.object_value = null;
			        }
    }}
