/*
 * Pooled message whose Dispose hands it back to the factory by the name ProtoTravelPeakBet.
 */
using System;
namespace Proto {
  public class ProtoTravelPeakBet : ProtoMessage, IDisposable, IObjectInPool {
  // public methods
    public ProtoTravelPeakBet() {
      m_field_size = 0;
      // init_fields runs after m_field_size is zeroed and before reset.
      init_fields();
      reset();
    }
    public  void reset() {
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("ProtoTravelPeakBet", this);
    }
  // public methods
    public override void Serialize(ProtoWriterStream stream) {
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
    }

  }
}
