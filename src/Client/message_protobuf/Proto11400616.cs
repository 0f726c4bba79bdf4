/*
 * Pairs two int32 values with two nested ProtoPackageItem objects in a pooled four-slot message.
 * The public fields are the working copy: Serialize pushes them into m_field_list before
 * serialize_stream, and Deserialize clears everything with reset, lets unserialize_stream fill the
 * slots, then pulls the values back out. The message keeps its nested items, reusing them in reset
 * and disposing the old ones in Deserialize.
 */
using System;
namespace Proto
{
	public class Proto11400616 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int operate;
		public int auto_buy;
		/// <summary>
		/// Field initializers run before the constructor body, so both items exist before reset
		/// first binds them to slots 2 and 3.
		/// </summary>
		public ProtoPackageItem src_item = ProtoFactory.Instance().create_instance("ProtoPackageItem") as ProtoPackageItem;
		public ProtoPackageItem des_item = ProtoFactory.Instance().create_instance("ProtoPackageItem") as ProtoPackageItem;
		public Proto11400616()
		{
			// The slot count is set first because reset then indexes slots 0 to 3.
			this.m_field_size = 4;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.operate = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.auto_buy = 0;
			protoField = this.m_field_list[2];
			protoField.field_type = 8u;
			protoField.field_type_name = "ProtoPackageItem";
			// A null item, left by a Deserialize whose slot held no ProtoPackageItem, is replaced
			// with a fresh factory instance so the slot gets an object rather than null.
			if (this.src_item != null)
			{
				this.src_item.reset();
			}
			else
			{
				this.src_item = (ProtoFactory.Instance().create_instance("ProtoPackageItem") as ProtoPackageItem);
			}
			protoField.object_value = this.src_item;
			protoField = this.m_field_list[3];
			protoField.field_type = 8u;
			protoField.field_type_name = "ProtoPackageItem";
			if (this.des_item != null)
			{
				this.des_item.reset();
			}
			else
			{
				this.des_item = (ProtoFactory.Instance().create_instance("ProtoPackageItem") as ProtoPackageItem);
			}
			protoField.object_value = this.des_item;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400616>("Proto11400616", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.operate;
			this.m_field_list[1].int32_value = this.auto_buy;
			this.m_field_list[2].object_value = this.src_item;
			this.m_field_list[3].object_value = this.des_item;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.operate = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.auto_buy = protoField.int32_value;
			protoField = this.m_field_list[2];
			if (this.src_item != null)
			{
				// The previous item is disposed before the decoded one replaces it, and the slot
				// is then set to null so it no longer refers to that object.
				this.src_item.Dispose();
			}
			this.src_item = (protoField.object_value as ProtoPackageItem);
			protoField.object_value = null;
			protoField = this.m_field_list[3];
			if (this.des_item != null)
			{
				this.des_item.Dispose();
			}
			this.des_item = (protoField.object_value as ProtoPackageItem);
			protoField.object_value = null;
		}
	}
}
