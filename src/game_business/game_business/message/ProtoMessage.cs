/*
 * Base class for the message types: it encodes and decodes a fixed, ordered table of ProtoField
 * slots using a Protocol Buffers style layout with one key per value. A subclass sets m_field_size
 * and calls init_fields. It copies its public members into the slots before serialize_stream, and
 * copies slot values back out after unserialize_stream. The wire field number is the slot position
 * plus one, so slot order is the wire contract. Repeated values are written as one key and value
 * per element; on read, each occurrence is appended to a list kept in the slot's object_value.
 * Nested messages are created by type name through ProtoFactory and decoded with a pooled reader.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.IO;

namespace Proto
{
    public class ProtoMessage
    {
        /// <summary>
        /// Aliases of the EDataType codes. The list variants add DT_ARRAY, so TYPE_INT32_LIST is
        /// 101 and TYPE_OBJECT_LIST is 108.
        /// </summary>
        public const ulong TYPE_INT32 = EDataType.DT_INT32;
        public const ulong TYPE_INT64 = EDataType.DT_INT64;
        public const ulong TYPE_DOUBLE = EDataType.DT_DOUBLE;
        public const ulong TYPE_STRING = EDataType.DT_STRING;
        public const ulong TYPE_MESSAGE = EDataType.DT_MESSAGE;
        public const ulong TYPE_INT32_LIST = EDataType.DT_ARRAY + EDataType.DT_INT32;
        public const ulong TYPE_INT64_LIST = EDataType.DT_ARRAY + EDataType.DT_INT64;
        public const ulong TYPE_OBJECT_LIST = EDataType.DT_ARRAY + EDataType.DT_MESSAGE;

        /// <summary>
        /// One slot per wire field; slot i carries field number i + 1. Null until init_fields runs.
        /// </summary>
        protected ProtoField[] m_field_list = null;
        /// <summary>
        /// Slot count. It must be set before init_fields, and it also bounds the field numbers
        /// accepted on read.
        /// </summary>
        protected ulong m_field_size = 0;
        /// <summary>
        /// Only set_is_from_pool and is_from_pool touch this flag; nothing in this class acts on
        /// it.
        /// </summary>
        protected bool m_is_from_pool = false;

        /// <summary>
        /// Allocates m_field_size fresh slots and replaces any existing table; with a size of 0 the
        /// table is empty and serialization writes nothing.
        /// </summary>
        public void init_fields()
        {
            m_field_list = new ProtoField[m_field_size];
            for (ulong i = 0; i < m_field_size; i++ )
            {
                m_field_list[i] = new ProtoField();
            }
        }

        public void set_is_from_pool(bool flag)
        {
            m_is_from_pool = flag;
        }

        public bool is_from_pool()
        {
            return m_is_from_pool;
        }

        /// <summary>
        /// Each message overrides this to copy its members into the slots and then call
        /// serialize_stream; the base writes nothing.
        /// </summary>
        public virtual void Serialize(ProtoWriterStream stream)
        {
            
        }

        /// <summary>
        /// Each message overrides this to reset, call unserialize_stream and copy slot values back
        /// into its members; the base reads nothing.
        /// </summary>
        public virtual void Deserialize(ProtoReaderStream stream)
        {

        }

        /// <summary>
        /// Walks the slots in order and writes each one through the writer for its base type.
        /// DT_NULL slots and unlisted types emit nothing but still use up a field number.
        /// </summary>
        protected void serialize_stream(ProtoWriterStream stream)
        {
            ulong flag_index = 0;
            for (int i = 0; i < m_field_list.Length; i++)
            {
                ProtoField field = m_field_list[i];
                // Incremented before the switch, so the first slot is written as field 1, and a
                // skipped slot leaves a gap instead of shifting later field numbers.
                flag_index++;
                switch (field.base_field_type())
                {
                    case EDataType.DT_NULL:
                        break;
                    case EDataType.DT_BOOL:
                        write_bool_value(stream, flag_index, field);
                        break;
                    case EDataType.DT_INT32:
                        write_int32_value(stream, flag_index, field);
                        break;
                    case EDataType.DT_INT64:
                        write_int64_value(stream, flag_index, field);
                        break;
                    case EDataType.DT_UINT32:
                        write_uint32_value(stream, flag_index, field);
                        break;
                    case EDataType.DT_UINT64:
                        write_uint64_value(stream, flag_index, field);
                        break;
                    case EDataType.DT_BYTES: 
                        write_bytes_value(stream, flag_index, field);
                        break;
                    case EDataType.DT_FLOAT:
                        write_float_value(stream, flag_index, field);
                        break;
                    case EDataType.DT_DOUBLE:
                        write_double_value(stream, flag_index, field);
                        break;
                    case EDataType.DT_STRING:
                        write_string_value(stream, flag_index, field);
                        break;
                    case EDataType.DT_MESSAGE:
                        write_message_value(stream, flag_index, field);
                        break;

                }
                
            }
        }

        /// <summary>
        /// Repeated bools are written as int32 1 or 0 per element. Any other case, including an
        /// array slot whose object_value is not a List&lt;bool&gt;, falls to write_int32_value.
        /// </summary>
        private void write_bool_value(ProtoWriterStream stream, ulong flag_index, ProtoField field)
        {
            List<bool> value_list = field.object_value as List<bool>;
            if (!field.is_array() || value_list == null)
            {
                write_int32_value(stream, flag_index, field);
                return;
            }
            for (int i = 0; i < value_list.Count; i++)
            {
                stream.write_proto_int32(flag_index, value_list[i] ? 1 : 0);
            }
        }

        /// <summary>
        /// Repeated ints are written as one keyed value per element, with no packing. A scalar 0 is
        /// omitted, so a reader that finds no key keeps its reset default of 0.
        /// </summary>
        protected void write_int32_value(ProtoWriterStream stream, ulong flag_index, ProtoField field)
        {
            if (field.is_array())
            {
                List<int> value_list = field.object_value as List<int>;
                if (value_list == null)
                    return;
                // An empty or missing list writes no key at all, which decodes the same as an
                // absent field.
                if (value_list.Count <= 0)
                    return;
                for (int i = 0; i < value_list.Count; i++)
                {
                    stream.write_proto_int32(flag_index, value_list[i]);
                }
            }
            else
            {
                int int32_value = field.int32_value;
                if (0 == int32_value)
                    return;
                stream.write_proto_int32(flag_index, int32_value);
            }

        }

        /// <summary>
        /// Same layout as write_int32_value for uint values and List&lt;uint&gt;; a scalar 0 is
        /// skipped.
        /// </summary>
        protected void write_uint32_value(ProtoWriterStream stream, ulong flag_index, ProtoField field)
        {
            if (field.is_array())
            {
                List<uint> value_list = field.object_value as List<uint>;
                if (value_list == null)
                    return;
                if (value_list.Count <= 0)
                    return;
                for (int i = 0; i < value_list.Count; i++)
                {
                    stream.write_proto_uint32(flag_index, value_list[i]);
                }
            }
            else
            {
                uint value = field.uint32_value;
                if (0 == value)
                    return;
                stream.write_proto_uint32(flag_index, value);
            }
        }

        /// <summary>
        /// Same layout for long values and List&lt;long&gt;; a scalar 0 is skipped.
        /// </summary>
        protected void write_int64_value(ProtoWriterStream stream, ulong flag_index, ProtoField field)
        {
            if (field.is_array())
            {
                List<long> value_list = field.object_value as List<long>;
                if (value_list == null)
                    return;
                if (value_list.Count <= 0)
                    return;
                for (int i = 0; i < value_list.Count; i++)
                {
                    stream.write_proto_int64(flag_index, value_list[i]);
                }
            }
            else
            {
                long value = field.int64_value;
                if (0 == value)
                    return;
                stream.write_proto_int64(flag_index, value);
            }
        }

        /// <summary>
        /// Same layout for ulong values and List&lt;ulong&gt;; a scalar 0 is skipped.
        /// </summary>
        protected void write_uint64_value(ProtoWriterStream stream, ulong flag_index, ProtoField field)
        {
            if (field.is_array())
            {
                List<ulong> value_list = field.object_value as List<ulong>;
                if (value_list == null)
                    return;
                if (value_list.Count <= 0)
                    return;
                for (int i = 0; i < value_list.Count; i++)
                {
                    stream.write_proto_uint64(flag_index, value_list[i]);
                }
            }
            else
            {
                ulong value = field.uint64_value;
                if (0 == value)
                    return;
                stream.write_proto_uint64(flag_index, value);
            }
        }

        protected void write_float_value(ProtoWriterStream stream, ulong flag_index, ProtoField field)
        {
            if (field.is_array())
            {
                List<float> value_list = field.object_value as List<float>;
                if (value_list == null)
                    return;
                if (value_list.Count <= 0)
                    return;
                for (int i = 0; i < value_list.Count; i++)
                {
                    stream.write_proto_float(flag_index, value_list[i]);
                }
            }
            else
            {
                // Unlike the integer writers, a scalar float is written even when it is 0, so
                // every float slot appears on the wire.
                float value = field.float_value;
                stream.write_proto_float(flag_index, value);
            }
        }

        protected void write_double_value(ProtoWriterStream stream, ulong flag_index, ProtoField field)
        {
            if (field.is_array())
            {
                List<double> value_list = field.object_value as List<double>;
                if (value_list == null)
                    return;
                if (value_list.Count <= 0)
                    return;
                for (int i = 0; i < value_list.Count; i++)
                {
                    stream.write_proto_double(flag_index, value_list[i]);
                }
            }
            else
            {
                // As with float, a scalar double is written unconditionally, 0 included.
                double value = field.double_value;
                stream.write_proto_double(flag_index, value);
            }
        }

        protected void write_string_value(ProtoWriterStream stream, ulong flag_index, ProtoField field)
        {
            if (field.is_array())
            {
                List<string> value_list = field.object_value as List<string>;
                if (value_list == null)
                    return;
                if (value_list.Count <= 0)
                    return;
                for (int i = 0; i < value_list.Count; i++)
                {
                    stream.write_proto_string(flag_index, value_list[i]);
                }
            }
            else
            {
                // Null and empty strings are both skipped; a reader then keeps the reset value,
                // which the message types here set to an empty string.
                string string_value = field.string_value;
                if (null == string_value)
                    return;
                if (string_value.Length <= 0)
                    return;
                stream.write_proto_string(flag_index, field.string_value);
            }
        }

        protected void write_bytes_value(ProtoWriterStream stream, ulong flag_index, ProtoField field)
        {
            if (field.is_array())
            {
                List<byte[]> value_list = field.object_value as List<byte[]>;
                if (value_list == null)
                    return;
                if (value_list.Count <= 0)
                    return;
                // Unlike the scalar case, list elements that are null or empty are still written
                // with length 0, keeping one wire entry per element.
                for (int i = 0; i < value_list.Count; i++)
                {
                    byte[] data = value_list[i];
                    int len = 0;
                    if (null != data)
                        len = data.Length;
                    stream.write_proto_bytes(flag_index, data, 0, len);
                }
            }
            else
            {
                // A scalar bytes slot keeps its array in object_value; null or zero-length arrays
                // write nothing.
                byte[] data = field.object_value as byte[];
                if (null == data)
                    return;
                int len = data.Length;
                if (0 >= len)
                    return;

                stream.write_proto_bytes(flag_index, data, 0, len);
            }
        }

        protected void write_message_value(ProtoWriterStream stream, ulong flag_index, ProtoField field)
        {
            if (field.is_array())
            {
                // Taking any IList accepts both a typed List of a message type and the ArrayList
                // that decoding builds.
                IList array_value = field.object_value as System.Collections.IList;
                if (null == array_value)
                    return;
                int len = array_value.Count;
                if (0 >= len)
                    return;

                for (int i = 0; i < len; i++ )
                {
                    ProtoMessage message = array_value[i] as ProtoMessage;
                    // A non-message element, including null, ends the method, so no element after
                    // it is written.
                    if (null == message)
                        return;

                    // Each element gets its own keyed entry under the same field number.
                    stream.write_proto_message(flag_index, message);
                }
            }
            else
            {
                ProtoMessage value = field.object_value as ProtoMessage;
                if (null == value)
                    return;

                stream.write_proto_message(flag_index, value);
            }
        }
 
        /// <summary>
        /// Reads key/value pairs until the stream has no readable bytes, so the reader's bounds
        /// define the message's extent. Each key gives a field number and a wire type. Known
        /// numbers are decoded by the slot's declared type, not by the wire type. Unknown numbers
        /// are skipped according to their wire type, so the next key is read at the right position.
        /// </summary>
        protected void unserialize_stream(ProtoReaderStream stream)
        {
            while (stream.readable_bytes() > 0)
            {
                ulong flag_index = 0;
                ulong p_type = 0;
                stream.read_key(ref flag_index, ref p_type);
                if (this.check_flag_index(flag_index))
                {
                    // Field numbers are 1-based, hence the -1. check_flag_index limits them to
                    // 1..m_field_size: with 3 slots, field 3 maps to slot 2 and field 4 goes to
                    // the skip branch.
                    ProtoField field = m_field_list[flag_index - 1];
                    switch (field.base_field_type())
                    {
                        case EDataType.DT_BOOL:
                            this.read_bool_value(stream, field);
                            break;
                        case EDataType.DT_INT32:
                            this.read_int32_value(stream, field);
                            break;
                        case EDataType.DT_INT64:
                            this.read_int64_value(stream, field);
                            break;
                        case EDataType.DT_UINT32:
                            this.read_uint32_value(stream, field);
                            break;
                        case EDataType.DT_UINT64:
                            this.read_uint64_value(stream, field);
                            break;
                        case EDataType.DT_FLOAT:
                            this.read_float_value(stream, field);
                            break;
                        case EDataType.DT_DOUBLE:
                            this.read_double_value(stream, field);
                            break;
                        case EDataType.DT_STRING:
                            this.read_string_value(stream, field);
                            break;
                        case EDataType.DT_MESSAGE:
                            this.read_message_value(stream, field);
                            break;
                        case EDataType.DT_BYTES:
                            this.read_bytes_value(stream, field);
                            break;
                    }
                }
                else  
                {
                    // Consumes the value of an undeclared field. A p_type not listed here reads
                    // nothing before the next key.
                    switch (p_type)
                    {
                        case EProtoType.VARINT:
                            // Reading as int64 consumes one varint of any length.
                            stream.read_int64();
                            break;
                        case EProtoType.FLOAT:
                            stream.read_float();
                            break;
                        case EProtoType.DOUBLE:
                            stream.read_double();
                            break;
                        case EProtoType.STRING_OR_MESSAGE: 
                            // Length-delimited payloads are read whole and then handed to the
                            // block pool.
                            byte[] value = stream.read_array_bytes();
                            ProtoFactory.Instance().block_pool().push(value);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Accepts 1 through m_field_size; 0 is never a valid field number.
        /// </summary>
        protected bool check_flag_index(ulong flag_index)
        {
            if (0 == flag_index)
                return false;
            if (flag_index > m_field_size)
                return false;
            return true;
        }

        /// <summary>
        /// Bools are read as int32. A scalar lands in int32_value, while a repeated entry appends
        /// true for any nonzero number.
        /// </summary>
        protected void read_bool_value(ProtoReaderStream stream, ProtoField field)
        {
            if (field.is_array())
            {
                List<bool> value_list = null;
                // The list is created on the first repeated entry and reused for later ones, so
                // each occurrence of the field appends one element.
                if (null == field.object_value)
                {
                    value_list = new List<bool>();
                    field.object_value = value_list;
                }
                else
                {
                    value_list = field.object_value as List<bool>;
                }
                value_list.Add(stream.read_int32() == 0 ? false : true);
            }
            else
            {
                // Scalar reads overwrite, so if a key repeats, the last value wins.
                field.int32_value = stream.read_int32();
            }
        }

        protected void read_int32_value(ProtoReaderStream stream, ProtoField field)
        {
            if (field.is_array())
            {
                List<int> value_list = null;
                if (null == field.object_value)
                {
                    value_list = new List<int>();
                    field.object_value = value_list;
                }
                else
                {
                    value_list = field.object_value as List<int>;
                }
                // Appends in wire order, matching the order write_int32_value emitted the
                // elements.
                value_list.Add(stream.read_int32());
            }
            else
            {
                field.int32_value = stream.read_int32();
            }
        }

        protected void read_uint32_value(ProtoReaderStream stream, ProtoField field)
        {
            if (field.is_array())
            {
                List<uint> value_list = null;
                if (null == field.object_value)
                {
                    value_list = new List<uint>();
                    field.object_value = value_list;
                }
                else
                {
                    value_list = field.object_value as List<uint>;
                }
                value_list.Add(stream.read_uint32());
            }
            else
            {
                field.uint32_value = stream.read_uint32();
            }
        }

        protected void read_int64_value(ProtoReaderStream stream, ProtoField field)
        {
            if (field.is_array())
            {
                List<long> value_list = null;
                if (null == field.object_value)
                {
                    value_list = new List<long>();
                    field.object_value = value_list;
                }
                else
                {
                    value_list = field.object_value as List<long>;
                }
                value_list.Add(stream.read_int64());
            }
            else
            {
                field.int64_value = stream.read_int64();
            }
        }

        protected void read_uint64_value(ProtoReaderStream stream, ProtoField field)
        {
            if (field.is_array())
            {
                List<ulong> value_list = null;
                if (null == field.object_value)
                {
                    value_list = new List<ulong>();
                    field.object_value = value_list;
                }
                else
                {
                    value_list = field.object_value as List<ulong>;
                }
                value_list.Add(stream.read_uint64());
            }
            else
            {
                field.uint64_value = stream.read_uint64();
            }
        }

        protected void read_float_value(ProtoReaderStream stream, ProtoField field)
        {
            if (field.is_array())
            {
                List<float> value_list = null;
                if (null == field.object_value)
                {
                    value_list = new List<float>();
                    field.object_value = value_list;
                }
                else
                {
                    value_list = field.object_value as List<float>;
                }
                value_list.Add(stream.read_float());
            }
            else
            {
                field.float_value = stream.read_float();
            }
        }

        protected void read_double_value(ProtoReaderStream stream, ProtoField field)
        {
            if (field.is_array())
            {
                List<double> value_list = null;
                if (null == field.object_value)
                {
                    value_list = new List<double>();
                    field.object_value = value_list;
                }
                else
                {
                    value_list = field.object_value as List<double>;
                }
                value_list.Add(stream.read_double());
            }
            else
            {
                field.double_value = stream.read_double();
            }
        }

        protected void read_string_value(ProtoReaderStream stream, ProtoField field)
        {
            if (field.is_array())
            {
                List<string> value_list = null;
                if (null == field.object_value)
                {
                    value_list = new List<string>();
                    field.object_value = value_list;
                }
                else
                {
                    value_list = field.object_value as List<string>;
                }
                // Each repeated string entry appends one element; a scalar read replaces
                // string_value.
                value_list.Add(stream.read_string());
            }
            else
            {
                field.string_value = stream.read_string();
            }
        }

        protected void read_bytes_value(ProtoReaderStream stream, ProtoField field)
        {
            if (field.is_array())
            {
                List<byte[]> value_list = null;
                if (null == field.object_value)
                {
                    value_list = new List<byte[]>();
                    field.object_value = value_list;
                }
                else
                {
                    value_list = field.object_value as List<byte[]>;
                }
                value_list.Add(stream.read_array_bytes());
            }
            else
            {
                // A scalar bytes field replaces object_value with the array just read.
                field.object_value = stream.read_array_bytes();
            }
        }

        /// <summary>
        /// Reads the nested message's bytes and wraps them in a MemoryStream. It then creates an
        /// instance from the slot's field_type_name through ProtoFactory and decodes it with a
        /// reader popped from the factory's reader pool, disposing that reader afterwards.
        /// </summary>
        protected void read_message_value(ProtoReaderStream stream, ProtoField field)
        {
            if (field.is_array())
            {
                // An existing ArrayList is reused. Anything else, such as a typed List a subclass
                // stored in reset, is replaced by a new ArrayList, which the subclass then drains
                // into its own list.
                ArrayList array_list = field.object_value as ArrayList;
                if (null == array_list)
                {
                    array_list = new ArrayList();
                    field.object_value = array_list;
                }

                int index = 0;
                int end = 0;
                // The returned buffer comes with index and end filled in; index is used as the
                // start offset and end as the byte count.
                byte[] msg_content = stream.read_message_byte(ref index, ref end);
                if (null == msg_content)
                    return;
                // A null buffer or a length of 0 adds nothing, so that entry produces no element.
                if (end <= 0)
                    return;
                // This MemoryStream constructor takes buffer, offset, count, writable and
                // publiclyVisible, so it views end bytes starting at index without copying them.
                MemoryStream temp_stream = new MemoryStream(msg_content, index, end, true, true);
                ProtoFactory proto_factory = ProtoFactory.Instance();               
                ProtoMessage impl_message = proto_factory.create_instance(field.field_type_name);
                ProtoReaderStream proto_stream = proto_factory.reader_pool().pop() as ProtoReaderStream;
                proto_stream.set_stream(temp_stream, index, end);
                impl_message.Deserialize(proto_stream);
                proto_stream.Dispose();

                if (impl_message != null)
                    array_list.Add(impl_message);
            }
            else
            {
                int index = 0;
                int end = 0;
                byte[] msg_content = stream.read_message_byte(ref index, ref end);
                if (null == msg_content)
                    return;
                if (end <= 0)
                    return;
                MemoryStream temp_stream = new MemoryStream(msg_content, index, end, true, true);

                ProtoFactory proto_factory = ProtoFactory.Instance();               
                ProtoMessage impl_message = proto_factory.create_instance(field.field_type_name);
               
                ProtoReaderStream proto_stream = proto_factory.reader_pool().pop() as ProtoReaderStream;
                proto_stream.set_stream(temp_stream, index, end);
                impl_message.Deserialize(proto_stream);
                proto_stream.Dispose();

                // The scalar case replaces any earlier value, so a repeated key keeps the last
                // decoded message.
                field.object_value = impl_message;
            }                      
        }
    }
}
