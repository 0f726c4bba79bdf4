/*
 * Serializes values into a pooled byte block in protobuf wire format: varints for integers and
 * keys, 4- and 8-byte fixed values, and length-prefixed strings, byte arrays and nested messages.
 * set_stream must come first, since it takes the block from the factory's block pool. Bytes are
 * appended at m_write_count, and ensure_space swaps in a larger pooled block when needed. Pending
 * bytes reach a MemoryStream through Flush, or reach another writer as a length-prefixed field
 * through Flush(ProtoWriterStream), which is how nested messages are embedded. reset returns the
 * block to the pool, and Dispose returns the writer itself.
 */
using System;
using System.IO;
using System.Text;
namespace Proto
{
    // 说明：内部缓存数据足够大的情况下，必须调用Flush接口才回数据写到发送流里面。
    // 否则会出现发送数据时数据丢失的问题，主要是用户会忽略掉未发送的数据，直接
    // 调用close stream的情况
    public class ProtoWriterStream : IObjectInPool, System.IDisposable
    {
        private MemoryStream m_stream = null;
        private byte[] m_io_buffer = null;
        /// <summary>
        /// Start of the bytes not yet flushed to m_stream.
        /// </summary>
        private int m_read_count = 0;
        /// <summary>
        /// Index just past the last written byte.
        /// </summary>
        private int m_write_count = 0;

        public ProtoWriterStream()
        {
            reset();
        }

        public void Dispose()
        {
            ProtoFactory.Instance().writer_pool().push(this);
        }

        public void reset()
        {
            m_stream = null;
            // The block goes back to the pool here, so the writer has no buffer until the next
            // set_stream.
            if (m_io_buffer != null)
            {
                ProtoFactory.Instance().block_pool().push(m_io_buffer);
            }

            m_io_buffer = null;
            m_read_count = 0;
            m_write_count = 0;
        }

        // 如果设置了stream,flush的时候就会自动发送到stream里面,否则数据会保留在内存
        // 中，作为二次序列化的数据
        public void set_stream(MemoryStream stream)
        {
            m_stream = stream;
            if (m_stream != null)
            {
                // Rewinds the target so flushed bytes are written from its start.
                m_stream.Seek(0, SeekOrigin.Begin);
            }

            // Every writer starts by asking the block pool for 1024 bytes.
            m_io_buffer = ProtoFactory.Instance().block_pool().pop(1024);
            m_read_count = 0;
            m_write_count = 0;
        }

        public void Flush()
        {
            if (m_stream == null || m_io_buffer == null)
            {
                return;
            }

            if (m_read_count < m_write_count)
            {
                m_stream.Write(m_io_buffer, m_read_count, readable_bytes());
                // Marks the flushed bytes as consumed, so a second Flush writes nothing new.
                m_read_count = m_write_count;
            }
        }

        public void Flush(ProtoWriterStream stream)
        {
            if (m_io_buffer == null)
            {
                return;
            }

            if (m_read_count < m_write_count)
            {
                // Appends the pending bytes to the other writer as a length prefix plus data. The
                // caller must already have written the key, as write_proto_message does.
                stream.write_message_byte(m_io_buffer, m_read_count, readable_bytes());
            }
        }

        public int writable_bytes()
        {
            return m_io_buffer.Length - m_write_count;
        }

        public int readable_bytes()
        {
            return m_write_count - m_read_count;
        }

        public void ensure_space(int need_len)
        {
            int left_len = writable_bytes();
            if (need_len <= writable_bytes())
            {
                return;
            }

            // Grows by the shortfall rounded up to whole 1024-byte steps, added to the current
            // size. With a 1024-byte block, 1020 bytes written and need_len 10, the shortfall is
            // 6, giving 1024 + 1024 = 2048. An int overflow turns the size negative, and it is
            // then clamped to Int32.MaxValue.
            int need_count = ((need_len - left_len) / 1024 + 1) * 1024;
            need_count = need_count + m_io_buffer.Length;
            if (need_count < 0)
            {
                need_count = Int32.MaxValue;
            }

            byte[] buffer = ProtoFactory.Instance().block_pool().pop(need_count);
            // All bytes up to m_write_count are copied, including any already flushed, so both
            // indexes stay valid in the new block; the old block then returns to the pool.
            Buffer.BlockCopy(m_io_buffer, 0, buffer, 0, m_write_count);
            ProtoFactory.Instance().block_pool().push(m_io_buffer);
            m_io_buffer = buffer;
        }

        public string debug_string()
        {
            StringBuilder temstr = new StringBuilder();
            // Shows only the bytes not yet flushed.
            for (long i = m_read_count; i < m_write_count; ++i)
            {
                temstr.Append(m_io_buffer[i].ToString("X2"));
            }

            return temstr.ToString();
        }

        // 每个键值对像存储的时候，需要先存储key,再存储value,key=(flag_index << 3 | proto_type), 因为protobuffer需要
        public void write_proto_int32(ulong index, int val)
        {
            write_key(index, 0u);
            write_int32(val);
        }

        public void write_proto_int64(ulong index, long val)
        {
            write_key(index, 0u);
            write_int64(val);
        }

        public void write_proto_uint32(ulong index, uint val)
        {
            write_key(index, 0u);
            write_uint32(val);
        }

        public void write_proto_uint64(ulong index, ulong val)
        {
            write_key(index, 0u);
            write_uint64(val);
        }

        public void write_proto_float(ulong index, float val)
        {
            // Wire type 5 marks a fixed 4-byte value, 1 a fixed 8-byte value and 2 a
            // length-prefixed value; the integer writers use 0, the varint type.
            write_key(index, 5u);
            write_float(val);
        }

        public void write_proto_double(ulong index, double val)
        {
            write_key(index, 1u);
            write_double(val);
        }

        public void write_proto_string(ulong index, string val)
        {
            write_key(index, 2u);
            write_string(val);
        }

        public void write_proto_bytes(ulong index, byte[] data, int offset, int count)
        {
            write_key(index, 2u);
            write_message_byte(data, offset, count);
        }

        // 嵌套message在底层是通过字符数组存储实现的，为了安全起见需要做数据拷贝, 老的写
        // 流需要加让数据刷到流的底层实现里面
        public void write_proto_message(ulong index, ProtoMessage msg)
        {
            // The nested message is serialized into a separate pooled writer with no stream, so
            // its bytes stay in that writer's buffer until Flush(this) copies them after this
            // writer's key.
            ProtoWriterStream tem_steam = ProtoFactory.Instance().writer_pool().pop() as ProtoWriterStream;
            tem_steam.set_stream(null);
            msg.Serialize(tem_steam);
            // An empty nested message writes neither key nor length, so the field is left out
            // entirely.
            if (tem_steam.readable_bytes() > 0)
            {
                write_key(index, 2u);
                tem_steam.Flush(this);
            }

            // Returns the temporary writer to the pool whether or not anything was written.
            tem_steam.Dispose();
        }

        void serialize_uint64_base128(ulong val)
        {
            // Ten bytes is the longest varint a 64-bit value needs, at 7 bits per byte.
            ensure_space(10);
            // Emits 7 bits at a time, low bits first, setting the high bit on every byte but the
            // last; 300 becomes 0xAC 0x02.
            while (val > 0x7Fu)
            {
                m_io_buffer[m_write_count++] = (byte)(val & 0x7Fu | 0x80u);
                val >>= 7;
            }

            m_io_buffer[m_write_count++] = (byte)val;
        }

        void serialize_uint32_base128(uint val)
        {
            serialize_uint64_base128((ulong)val);
        }

        void serialize_int32_base128(int val)
        {
            serialize_int64_base128(val);
        }

        void serialize_int64_base128(long val)
        {
            ensure_space(10);
            // Shifting through ulong keeps the shift logical, so a negative value ends after ten
            // bytes instead of staying negative forever. For example, -1 becomes nine 0xFF bytes
            // followed by 0x01.
            while ((val & ~0x7F) != 0)
            {
                m_io_buffer[m_write_count++] = (byte)((val & 0x7F) | 0x80);
                val = (long)((ulong)val >> 7);
            }

            m_io_buffer[m_write_count++] = (byte)val;
        }

        void write_key(ulong flag_index, ulong proto_type)
        {
            // Field index 2 with wire type 2 gives (2 << 3) | 2 = 18.
            ulong key = (flag_index << 3) | proto_type;
            serialize_uint64_base128(key);
        }

        void write_int32(int val)
        {
            serialize_int32_base128(val);
        }

        void write_int64(long val)
        {
            serialize_int64_base128(val);
        }

        void write_uint32(uint val)
        {
            serialize_uint32_base128(val);
        }

        void write_uint64(ulong val)
        {
            serialize_uint64_base128(val);
        }

        void write_float(float val)
        {
            ensure_space(4);
            // BitConverter follows the platform byte order, and ProtoReaderStream reads the value
            // back the same way.
            byte[] data = BitConverter.GetBytes(val);
            Buffer.BlockCopy(data, 0, m_io_buffer, m_write_count, 4);
            m_write_count  += 4;
        }

        void write_double(double val)
        {
            ensure_space(8);
            byte[] data = BitConverter.GetBytes(val);
            Buffer.BlockCopy(data, 0, m_io_buffer, m_write_count, 8);
            m_write_count += 8;
        }

        void write_string(string val)
        {
            int count = 0;
            if (val == null)
            {
                serialize_int32_base128(0);
                return;
            }

            count = Encoding.UTF8.GetByteCount(val);
            // Reserves the encoded byte count plus ten for the length varint, so GetBytes can
            // write straight into m_io_buffer.
            ensure_space(count + 10);
            serialize_int32_base128(count);
            count = Encoding.UTF8.GetBytes(val, 0, val.Length, m_io_buffer, m_write_count);
            m_write_count += count;
        }

        void write_message_byte(byte[] data, int offset, int count)
        {
            // The count is clamped so the copy stays inside data; a null array or a negative
            // result writes just a zero length.
            int copy_count = count;
            if (data == null)
            {
                copy_count = 0;
            }
            else
            {
                if (data.Length < copy_count + offset)
                {
                    copy_count = data.Length - offset;
                }

                if (copy_count < 0)
                {
                    copy_count = 0;
                }
            }

            ensure_space(copy_count + 10);
            serialize_int32_base128(copy_count);
            if (data != null)
            {
                Buffer.BlockCopy(data, offset, m_io_buffer, m_write_count, copy_count);
                m_write_count += copy_count;
            }
        }
    }

}
