/*
 * Sends or receives a single int64, league_index, through slot 0, which reset marks with type code
 * 2. Serialize and Deserialize go through int64_value, the member that goes with that code here.
 * Dispose hands the instance to the ProtoFactory pool.
 */
using System;
namespace Proto
{
    public class Proto10100605:ProtoMessage,IDisposable,IObjectInPool
    {
        public long league_index;
        public Proto10100605()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            var f = m_field_list[0];
            f.field_type = 2;
            f.int64_value = 0;
            league_index = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100605>("Proto10100605",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = league_index;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            league_index = field.int64_value;
        }
    }
}
