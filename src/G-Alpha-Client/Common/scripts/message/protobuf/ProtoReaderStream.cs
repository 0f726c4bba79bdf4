/*
 * Reads protobuf-style wire data straight out of a MemoryStream's underlying buffer without
 * copying it. set_stream must be called first. It fixes a window between m_read_count, the next
 * byte to read, and m_write_count, the end of the data, and every read moves m_read_count toward
 * that end. Varint decoding backs the integer, key and length-prefix readers, while floats,
 * doubles, strings and byte arrays are taken as raw bytes. Dispose hands the reader back to the
 * factory's reader pool, and reset drops the stream and buffer.
 */
using System.IO;
using System;
using System.Text;
namespace Proto
{


    public class ProtoReaderStream : IObjectInPool, System.IDisposable
    {
        private MemoryStream m_stream = null;
        /// <summary>
        /// Index in m_io_buffer of the next byte to read.
        /// </summary>
        private int m_read_count = 0;
        /// <summary>
        /// Index just past the last readable byte; only set_stream and reset change it.
        /// </summary>
        private int m_write_count = 0;
        /// <summary>
        /// The stream's own array from GetBuffer, which can be longer than the stream's Length.
        /// </summary>
        private byte[] m_io_buffer = null;
        public ProtoReaderStream()
        {
            reset();
        }

        public void Dispose()
        {
            ProtoFactory.Instance().reader_pool().push(this);
        }

        public void reset()
        {
            m_stream = null;
            m_read_count = 0;
            m_write_count = 0;
            m_io_buffer = null;
        }

        public void set_stream(MemoryStream stream)
        {
            m_stream = stream;
            // GetBuffer returns the underlying array rather than a copy, so bytes past Length may
            // be present; m_write_count limits reads to Length.
            m_io_buffer = stream.GetBuffer();
            m_read_count = 0;
            m_write_count = (int)m_stream.Length;
        }

        public void set_stream(MemoryStream stream, int offset, int length)
        {
            m_stream = stream;
            m_io_buffer = stream.GetBuffer();
            // The offset is clamped into 0..buffer length, and the end is clamped into the same
            // range. For a 1024-byte buffer, offset 10 and length 2000 give a window of 10..1024,
            // so 1014 bytes are readable.
            m_read_count = offset;
            if (m_read_count < 0)
            {
                m_read_count = 0;
            }

            if (m_read_count > m_io_buffer.Length)
            {
                m_read_count = m_io_buffer.Length;
            }

            m_write_count = length + m_read_count;
            if (m_write_count < 0)
            {
                m_write_count = 0;
            }

            if (m_write_count > m_io_buffer.Length)
            {
                m_write_count = m_io_buffer.Length;
            }
        }

        public int readable_bytes()
        {
            return m_write_count - m_read_count;
        }

        public byte read_byte()
        {
            // There is no check against m_write_count here; the varint loops call it only while
            // readable_bytes() is positive.
            return m_io_buffer[m_read_count++];
        }

        public int read_byte_array(byte[] data, int offset, int max_count)
        {
            // The count is cut to fit both the destination and the unread data, and a result of
            // zero or less copies nothing and returns 0. For example, an 8-byte array, offset 6,
            // max_count 4 and 10 unread bytes copy 2 bytes.
            int count = max_count;

            // 目标空间大小不够的情况
            if (count + offset > data.Length)
            {
                count = data.Length - offset;
            }

            // 源数据不够的情况
            int left_bytes_count = readable_bytes();
            if (count > left_bytes_count)
            {
                count = left_bytes_count;
            }

            if (count <= 0)
            {
                return 0;
            }

            Buffer.BlockCopy(m_io_buffer, m_read_count, data, offset, count);
            m_read_count += count;
            return count;
        }

        public string debug_string()
        {
            StringBuilder temstr = new StringBuilder();
            // Hex dump of the whole stream up to its Length, independent of the read position.
            byte[] tembuffer = m_stream.ToArray();
            for (int i = 0; i < tembuffer.Length; ++i)
            {
                temstr.Append(tembuffer[i].ToString("X2"));
            }

            return temstr.ToString();
        }

        public void read_key(ref ulong flag_index, ref ulong proto_type)
        {
            // The key varint packs the wire type in its low 3 bits and the field index above them;
            // a key of 18 gives proto_type 2 and flag_index 2.
            ulong tem64 = unserialize_uint64_base128();
            proto_type = tem64 & 7u;
            flag_index = tem64 >> 3;
        }

        public int read_int32()
        {
            return unserialize_int32_base128();
        }

        public long read_int64()
        {
            return unserialize_int64_base128();
        }

        public uint read_uint32()
        {
            return unserialize_uint32_base128();
        }

        public ulong read_uint64()
        {
            return unserialize_uint64_base128();
        }

        public float read_float()
        {
            // If fewer than 4 bytes remain, the unfilled tail of data stays zero. BitConverter
            // uses the platform byte order, the same as ProtoWriterStream.write_float.
            byte[] data = new byte[4];
            read_byte_array(data, 0, 4);
            return BitConverter.ToSingle(data, 0);
        }

        public double read_double()
        {
            byte[] data = new byte[8];
            read_byte_array(data, 0, 8);
            return BitConverter.ToDouble(data, 0);
        }

        public string read_string()
        {
            // The length prefix is a varint. A zero or negative length yields an empty string, and
            // a length past the data is cut to what remains.
            int length = read_int32();
            if (length <= 0)
            {
                return "";
            }

            if (readable_bytes() < length)
            {
                length = readable_bytes();
            }

            string str =  Encoding.UTF8.GetString(m_io_buffer, m_read_count, length);
            m_read_count += length;
            return str;
        }

        /// <summary>
        /// Returns the internal buffer itself, not a copy, and the message occupies m_io_buffer
        /// from offset for len bytes. The read position skips past it, so the caller must take the
        /// bytes from these indexes. Returns null, with offset untouched, when the length is zero
        /// or negative.
        /// </summary>
        public byte[] read_message_byte(ref int offset, ref int len)
        {
            len = read_int32();
            if (len <= 0)
            {
                return null;
            }

            if (readable_bytes() < len)
            {
                len = readable_bytes();
            }

            offset = m_read_count;
            m_read_count += len;
            return m_io_buffer;

        }

        public byte[] read_array_bytes()
        {
            // Unlike read_message_byte, this copies into a fresh array sized to the clamped
            // length; it returns null on a zero or negative length.
            int count = read_int32();
            if (count <= 0)
            {
                return null;
            }

            if (readable_bytes() < count)
            {
                count = readable_bytes();
            }

            byte[] data = new byte[count];
            read_byte_array(data, 0, count);
            return data;
        }

        /// <summary>
        /// Base-128 varint: each byte adds its low 7 bits at the next 7-bit position, until a byte
        /// without the high bit. Bytes 0xAC 0x02 give 0x2C + (0x02 &lt;&lt; 7) = 300. Running out
        /// of data ends the loop and returns what was gathered.
        /// </summary>
        ulong unserialize_uint64_base128()
        {
            ulong val = 0;
            ulong temval = 0;
            int movecount = 0;
            while (readable_bytes() > 0)
            {
                temval = read_byte();
                val |= (temval & 0x7f) << (movecount++ * 7);
                if ((temval & 0x80) == 0)
                {
                    break;
                }
            }

            return val;
        }

        long unserialize_int64_base128()
        {
            long val = 0;
            long temval = 0;
            int movecount = 0;
            while (readable_bytes() > 0)
            {
                temval = read_byte();
                val |= (temval & 0x7f) << (movecount++ * 7);
                if ((temval & 0x80) == 0)
                {
                    break;
                }
            }

            return val;
        }

        /// <summary>
        /// The 32-bit readers decode as 64-bit and truncate. ProtoWriterStream sign-extends a
        /// negative int to ten bytes, and the cast back to int restores it.
        /// </summary>
        uint unserialize_uint32_base128()
        {
            return (uint)unserialize_int64_base128();
        }

        int unserialize_int32_base128()
        {
            return (int)unserialize_int64_base128();
        }
    }
}
