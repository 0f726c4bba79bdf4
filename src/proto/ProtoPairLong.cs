/*
 * Pooled message that zeroes m_field_size in its constructor and encodes through the base helpers.
 */
using System;
namespace Proto {
  public class ProtoPairLong : ProtoMessage, IDisposable, IObjectInPool {
  // public methods
    public ProtoPairLong() {
      m_field_size = 0;
      init_fields();
      reset();
    }
    public  void reset() {
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("ProtoPairLong", this);
    }
  // public methods
    public override void Serialize(ProtoWriterStream stream) {
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      // reset runs before reading so a reused pooled instance starts from its reset state.
      reset();
      unserialize_stream(stream);
    }

  }
}
