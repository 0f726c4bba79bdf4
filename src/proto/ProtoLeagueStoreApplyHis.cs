/*
 * A pooled message whose encoding and decoding pass straight to the base stream helpers.
 */
using System;
namespace Proto {
  public class ProtoLeagueStoreApplyHis : ProtoMessage, IDisposable, IObjectInPool {
  // public methods
    public ProtoLeagueStoreApplyHis() {
      m_field_size = 0;
      init_fields();
      reset();
    }
    public  void reset() {
    }

    public void Dispose() {
        // Dispose returns the object to the factory's pool under its type name rather than
        // releasing it.
        ProtoFactory.Instance().recycle_instance("ProtoLeagueStoreApplyHis", this);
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
