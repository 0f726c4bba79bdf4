/*
 * Defines a three-field pooled message, one int64, one int32 and one string, mapped to slots 0 to
 * 2 of the ProtoMessage field list. Serialize pushes the fields into the slots before writing, and
 * Deserialize resets, reads, then pulls them back out. Dispose returns the object to the
 * ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class ProtoFlaunt  : ProtoMessage, System.IDisposable, IObjectInPool
	{

		public long flaunt_id;
		public int color;
		/// <summary> 广播发出去的消息 结构 {p:xxx}发消息的人的名字 {s1:xx}广播内容的第一个字符串 {s2:xx}第二个字符串 {i:xx}广播内容的数字{id1:xx}类型1的道具ID  {id2:xx}类型3的玩家ID {amount:xx}道具的数量  异常：#1</summary>
		public string content ="";
		public ProtoFlaunt()
		{
			m_field_size =3;
			init_fields();
			reset();
		}
		public void reset()
		{
		
			ProtoField field0 = m_field_list[0];
			field0.field_type = 2;
			field0.int64_value = 0;
			flaunt_id =0;
		
			ProtoField field1 = m_field_list[1];
			field1.field_type = 1;
			field1.int32_value = 0;
			color =0;
		
			ProtoField field2 = m_field_list[2];
			field2.field_type = 7;
			field2.string_value = "";
			content = "";
		
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoFlaunt",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = flaunt_id;
			m_field_list[1].int32_value = color;
			m_field_list[2].string_value = content;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset clears content to an empty string, so a slot the stream leaves unfilled does
			// not carry the previous text into this message.
			reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field=m_field_list[0];
			flaunt_id= field.int64_value;
			field=m_field_list[1];
			color= field.int32_value;
			field=m_field_list[2];
			content= field.string_value;
		}
	}
}
