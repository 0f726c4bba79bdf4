/*
 * Carries three 32-bit integers, scene_id, pixel_x and pixel_y, in slots 0, 1 and 2. Serialize
 * copies each field into its slot and writes the stream. Deserialize zeroes all three, reads the
 * stream, and then copies each slot back into its field.
 */
using System;

namespace Proto
{
public class Proto10400116 : ProtoMessage, IDisposable, IObjectInPool
{
	public int scene_id;
	public int pixel_x;
	public int pixel_y;

	public Proto10400116()
	{
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		var protoField = m_field_list[0];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		scene_id = 0;

		protoField = m_field_list[1];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		pixel_x = 0;

		protoField = m_field_list[2];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		pixel_y = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto10400116", this);
	}

	/// <summary>
	/// The index order 0, 1, 2 for scene_id, pixel_x and pixel_y must match reset and Deserialize.
	/// Changing an index in only one method would swap the values on the wire.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = scene_id;
		m_field_list[1].int32_value = pixel_x;
		m_field_list[2].int32_value = pixel_y;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
	
		ProtoField protoField = null;
		protoField = m_field_list[0];
		scene_id = protoField.int32_value;
		protoField = m_field_list[1];
		pixel_x = protoField.int32_value;
		protoField = m_field_list[2];
		pixel_y = protoField.int32_value;
	}
}
} // namespace Proto
