///Auto generate, don't modify!!!
using System;

namespace Proto
{
	///
	///01_怪物请求校正
	///

	public class Proto10400117 : ProtoMessage, IDisposable, IObjectInPool
	{
		///
		///怪物的移动者Id
		///
		public long target_id;
		///
		///发起请求者的当前格子位置
		///
		public int pixel_x;
		///
		///发起请求者的当前格子位置
		///
		public int pixel_y;
		///
		///技能Id
		///
		public int skill_id;
		///
		///攻击Id
		///
		public long attack_id;
		///
		///暗器类型
		///
		public int dart_type;

		/// <summary>
		/// m_field_size is set before init_fields runs, and reset, Serialize and Deserialize index
		/// slots 0 to 5, so this count must cover every index those methods use.
		/// </summary>
		public Proto10400117()
		{
			m_field_size = 6;
			init_fields();
			reset();
		}

		public void reset()
		{
			// Each slot gets its type tag as well as a zero value, and the matching public field
			// is zeroed too, so calling reset on a used instance leaves it as the constructor did;
			// target_id and attack_id use INT_64 slots, the other four INT.
			ProtoField protoField = m_field_list[0];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT_64;
			protoField.int64_value = (long)0;
			target_id = (long)0;

			protoField = m_field_list[1];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			pixel_x = (int)0;

			protoField = m_field_list[2];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			pixel_y = (int)0;

			protoField = m_field_list[3];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			skill_id = (int)0;

			protoField = m_field_list[4];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT_64;
			protoField.int64_value = (long)0;
			attack_id = (long)0;

			protoField = m_field_list[5];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			dart_type = (int)0;
		}

		public void Dispose()
		{
			// Hands this instance to ProtoFactory.recycle_instance under the literal key
			// Proto10400117 instead of releasing anything.
			ProtoFactory.Instance().recycle_instance("Proto10400117", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Copies each public field into its slot before serialize_stream is called with the
			// stream; the slot index is what ties target_id to 0, pixel_x to 1 and so on up to
			// dart_type at 5.
			m_field_list[0].int64_value = target_id;
			m_field_list[1].int32_value = pixel_x;
			m_field_list[2].int32_value = pixel_y;
			m_field_list[3].int32_value = skill_id;
			m_field_list[4].int64_value = attack_id;
			m_field_list[5].int32_value = dart_type;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs first so every slot and field is zero before unserialize_stream fills the
			// slots; a slot the stream leaves untouched is read back as 0 below.
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;

			{
				// Each field is read from the same slot index Serialize wrote it to, so the two
				// methods must keep the same index for every field.
				protoField = m_field_list[0];
				target_id = protoField.int64_value;
			}

			{
				protoField = m_field_list[1];
				pixel_x = protoField.int32_value;
			}

			{
				protoField = m_field_list[2];
				pixel_y = protoField.int32_value;
			}

			{
				protoField = m_field_list[3];
				skill_id = protoField.int32_value;
			}

			{
				protoField = m_field_list[4];
				attack_id = protoField.int64_value;
			}

			{
				protoField = m_field_list[5];
				dart_type = protoField.int32_value;
			}
		}
	}
}
