/*
 * Unit tests of the ProtoFactory runtime: scalar, repeated, nested and bool-list fields are
 * serialized and read back, unknown field numbers are skipped, zero values write nothing, lengths
 * that run past the message end are clamped, and pools create, recycle and reset instances by
 * name. Most tests go through Factory.Serialize and Factory.Deserialize; a few pop writer or
 * reader streams from the factory pools, attach a MemoryStream with set_stream and Dispose them
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Proto;
using Xunit;

// ProtoFactory.Instance() is built on first use with no lock, so the tests use it from one thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ProtoFactoryTests
{
    static readonly ProtoFactory Factory = ProtoFactory.Instance();

    // A reused receive buffer: the message is the first length bytes, stale bytes follow.
    static MemoryStream Received(int length, params byte[] bytes)
    {
        MemoryStream stream = new MemoryStream();
        stream.Write(bytes, 0, bytes.Length);
        // SetLength cuts the stream to the message length, so Received(4, 0x0A, 10, 0x61, 0x62,
        // 0x63) keeps only the first four bytes; a length beyond the bytes would pad with zeros.
        stream.SetLength(length);
        return stream;
    }

    static T RoundTrip<T>(T msg) where T : ProtoMessage
    {
        // Writes into a new stream and reads it back by T's class name, so T must be a type the
        // factory knows by that name.
        MemoryStream stream = new MemoryStream();
        Factory.Serialize(stream, msg);
        return (T)Factory.Deserialize(stream, typeof(T).Name);
    }

    [Fact]
    public void ScalarFieldsOfEveryWireTypeRoundTrip()
    {
        // Covers a negative int, a float that is exact in binary and a long needing more than 32
        // bits.
        Proto10400201 skill = new Proto10400201 { skill_id = -5, skill_pixel_x = 300, angle = 1.5f, target_id = 1L << 40 };
        Proto10400201 skill_back = RoundTrip(skill);
        Assert.Equal(-5, skill_back.skill_id);
        Assert.Equal(300, skill_back.skill_pixel_x);
        Assert.Equal(1.5f, skill_back.angle);
        Assert.Equal(1L << 40, skill_back.target_id);

        // The uint is above int.MaxValue and the string mixes multi-byte and accented characters.
        ProtoCBRankRecord rank = RoundTrip(new ProtoCBRankRecord { score = 4000000000u, role_name = "玩家é" });
        Assert.Equal(4000000000u, rank.score);
        Assert.Equal("玩家é", rank.role_name);

        // ulong.MaxValue sets all 64 bits; 0.125 is exact in binary, so exact equality on the
        // double holds.
        Assert.Equal(ulong.MaxValue, RoundTrip(new PActTypeItem { times = ulong.MaxValue }).times);
        Assert.Equal(0.125, RoundTrip(new ProtoMoneyLuckRate { rate = 0.125 }).rate);
        Assert.True(RoundTrip(new ProtoFBReadyInfo { is_ready = true }).is_ready);
        // Includes 0 and 255 so the extreme byte values are checked.
        Assert.Equal(new byte[] { 0, 255, 7 }, RoundTrip(new Proto10200002 { vcontent = new byte[] { 0, 255, 7 } }).vcontent);
    }

    // No generated message holds a bool list; the runtime reads DT_ARRAY + DT_BOOL into a List<bool>.
    class BoolListMessage : ProtoMessage
    {
        /// <summary>
        /// Sets the field count before init_fields, as the generated classes do, then types slot 0
        /// by adding DT_ARRAY and DT_BOOL.
        /// </summary>
        public BoolListMessage()
        {
            m_field_size = 1;
            init_fields();
            m_field_list[0].field_type = EDataType.DT_ARRAY + EDataType.DT_BOOL;
        }

        /// <summary>
        /// Reads through as, so flags is null unless a List&lt;bool&gt; sits in slot 0.
        /// </summary>
        public List<bool> flags { get { return m_field_list[0].object_value as List<bool>; } set { m_field_list[0].object_value = value; } }
        public override void Serialize(ProtoWriterStream stream) { serialize_stream(stream); }
        /// <summary>
        /// Unlike the generated messages, no reset runs before reading, so it is only read into a
        /// fresh instance.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) { unserialize_stream(stream); }
    }

    [Fact]
    public void NestedAndRepeatedFieldsComeBackWhole()
    {
        // Three repeated fields get values, including a negative int and a long past 32 bits;
        // wishes stays empty and must come back as an empty list, not null, for Assert.Empty to
        // pass.
        Proto50101411 lists = new Proto50101411();
        lists.name.AddRange(new[] { "甲", "b" });
        lists.level.AddRange(new[] { 1, -2, 3 });
        lists.role_id.AddRange(new[] { 1L << 33, 7L });
        Proto50101411 lists_back = RoundTrip(lists);
        Assert.Equal(new List<string> { "甲", "b" }, lists_back.name);
        Assert.Equal(new List<int> { 1, -2, 3 }, lists_back.level);
        Assert.Equal(new List<long> { 1L << 33, 7L }, lists_back.role_id);
        Assert.Empty(lists_back.wishes);

        Proto51400600 refine = new Proto51400600();
        // cost_money is used without being assigned, so a new Proto51400600 already holds a nested
        // message.
        refine.cost_money.copper = 1L << 35;
        refine.cost_money.gold = 9;
        // Two items with distinct values, so a swapped order fails the index checks.
        refine.cost_item.Add(new ProtoPairObj { obj_id = 11, obj_value = 12 });
        refine.cost_item.Add(new ProtoPairObj { obj_id = 21, obj_value = 22 });
        Proto51400600 refine_back = RoundTrip(refine);
        Assert.Equal(1L << 35, refine_back.cost_money.copper);
        Assert.Equal(9, refine_back.cost_money.gold);
        Assert.Equal(2, refine_back.cost_item.Count);
        Assert.Equal(12, refine_back.cost_item[0].obj_value);
        Assert.Equal(21, refine_back.cost_item[1].obj_id);

        MemoryStream stream = new MemoryStream();
        Factory.Serialize(stream, new BoolListMessage { flags = new List<bool> { true, false, true } });
        BoolListMessage flags_back = new BoolListMessage();
        // BoolListMessage is read by hand: a pooled reader is attached to the written stream,
        // passed straight to Deserialize, then released with Dispose.
        ProtoReaderStream reader = Factory.reader_pool().pop() as ProtoReaderStream;
        reader.set_stream(stream);
        flags_back.Deserialize(reader);
        reader.Dispose();
        Assert.Equal(new List<bool> { true, false, true }, flags_back.flags);
    }

    [Fact]
    public void UnknownFieldsAreSkippedAndKnownOnesStillRead()
    {
        // Field numbers 3 to 9 are ones the test expects ProtoPairObj not to read, one per write
        // method, so each skip path runs between its two known fields.
        ProtoWriterStream writer = Factory.writer_pool().pop() as ProtoWriterStream;
        MemoryStream stream = new MemoryStream();
        writer.set_stream(stream);
        // each unknown value holds bytes that would read as field 1 (key 08) were it not skipped
        writer.write_proto_int32(1, 41);
        writer.write_proto_int64(3, 8);
        writer.write_proto_string(4, "\b\u0063");
        writer.write_proto_float(5, BitConverter.ToSingle(new byte[] { 8, 99, 8, 99 }, 0));
        writer.write_proto_double(6, BitConverter.ToDouble(new byte[] { 8, 99, 8, 99, 8, 99, 8, 99 }, 0));
        writer.write_proto_message(7, new ProtoPairObj { obj_id = 99 });
        writer.write_proto_bytes(9, new byte[] { 8, 99 }, 0, 2);
        // Field 2 comes last, so obj_value is 42 only if every unknown value before it was skipped
        // by exactly its length.
        writer.write_proto_int32(2, 42);
        // Flush before Dispose so the written bytes are in the MemoryStream when it is read.
        writer.Flush();
        writer.Dispose();

        ProtoPairObj pair = (ProtoPairObj)Factory.Deserialize(stream, "ProtoPairObj");
        Assert.Equal(41, pair.obj_id);
        Assert.Equal(42, pair.obj_value);
    }

    [Fact]
    public void ProtobufStyleDeserializeTakesTheTypeName()
    {
        MemoryStream stream = new MemoryStream();
        Factory.Serialize(stream, new Proto10600101 { account = "hero", market = 3 });
        // This overload takes a null name and the Type instead.
        Proto10600101 login = (Proto10600101)Factory.Deserialize(stream, null, typeof(Proto10600101));
        Assert.Equal("hero", login.account);
        Assert.Equal(3, login.market);
    }

    [Fact]
    public void PoolsCreateByNameAndDisposeResetsNestedItems()
    {
        Assert.IsType<ProtoTeamer>(Factory.create_instance("ProtoTeamer"));
        Assert.IsType<ProtoTravelTeam>(Factory.create_instance("ProtoTravelTeam"));
        // An unknown name gives null from create_instance and -1 from recycle_instance.
        Assert.Null(Factory.create_instance("NoSuchMessage"));
        Assert.Equal(-1, Factory.recycle_instance("NoSuchMessage", new ProtoTeamer()));

        Proto51400600 refine = Factory.create_instance("Proto51400600") as Proto51400600;
        ProtoPairObj item = new ProtoPairObj { obj_id = 5, obj_value = 6 };
        refine.refine_level = 4;
        refine.cost_item.Add(item);
        // Dispose clears the scalar and the list and also zeroes the item that was in the list, so
        // an item must not be kept in use after its owner is disposed.
        refine.Dispose();
        Assert.Equal(0, refine.refine_level);
        Assert.Empty(refine.cost_item);
        Assert.Equal(0, item.obj_id);
        Assert.Equal(0, item.obj_value);
    }

    [Fact]
    public void DebugStringShowsTheWireBytes()
    {
        ProtoWriterStream writer = Factory.writer_pool().pop() as ProtoWriterStream;
        MemoryStream stream = new MemoryStream();
        writer.set_stream(stream);
        // 0x0A is (1 << 3) | 2 and 0x60 is (12 << 3) | 0; 300 has low seven bits 0x2C, sent with
        // the high bit set as 0xAC, then 300 >> 7 = 2.
        new Proto10600101 { account = "ab", market = 300 }.Serialize(writer);
        // key 1|string, length 2, "ab"; key 12|varint, 300
        Assert.Equal("0A02616260AC02", writer.debug_string());
        writer.Flush();
        writer.Dispose();

        ProtoReaderStream reader = Factory.reader_pool().pop() as ProtoReaderStream;
        reader.set_stream(stream);
        // Before any message is read, the reader on the same stream shows the same bytes the
        // writer produced.
        Assert.Equal("0A02616260AC02", reader.debug_string());
        reader.Dispose();
    }

    [Fact]
    public void ZeroAndEmptyValuesAreNotWritten()
    {
        // All four messages hold only zero, an empty string, empty lists or an empty array, so
        // nothing reaches the stream.
        MemoryStream stream = new MemoryStream();
        Factory.Serialize(stream, new Proto10600101 { account = "", market = 0 });
        Factory.Serialize(stream, new Proto50101411());
        Factory.Serialize(stream, new Proto10200002 { vcontent = new byte[0] });
        Factory.Serialize(stream, new Proto51400600());
        Assert.Equal(0, stream.Length);
    }

    /// <summary>
    /// Each case cuts the buffer inside a length-delimited value: 0A 0A 61 62 claims 10 bytes for
    /// field 1 but has ab; 2A 09 01 02 03 keeps three bytes for field 5; 1A 14 10 07 is field 3
    /// holding field 2 = 7, and the 0x10, 99 after it is cut off.
    /// </summary>
    [Fact]
    public void LengthPastTheEndIsClampedOnRead()
    {
        // string field 1 says 10 bytes, 2 are in the message
        Assert.Equal("ab", ((Proto10600101)Factory.Deserialize(Received(4, 0x0A, 10, 0x61, 0x62, 0x63), "Proto10600101")).account);
        // bytes field 5 says 9 bytes, 3 are in the message
        Assert.Equal(new byte[] { 1, 2, 3 }, ((Proto10200002)Factory.Deserialize(Received(5, 0x2A, 9, 1, 2, 3, 4), "Proto10200002")).vcontent);
        // message field 3 (ProtoMoney) says 20 bytes, 2 are in the message: gold = 7
        Assert.Equal(7, ((Proto51400600)Factory.Deserialize(Received(4, 0x1A, 20, 0x10, 7, 0x10, 99), "Proto51400600")).cost_money.gold);
    }

    [Fact]
    public void LargeMessageGrowsTheWriteBuffer()
    {
        // 3000 ASCII characters plus one character taking three UTF-8 bytes give 3003 bytes, so a
        // grow that loses part of the buffer or splits the character changes the text.
        string text = new string('x', 3000) + "尾";
        Assert.Equal(text, RoundTrip(new Proto10600101 { account = text, market = 1 }).account);
    }
}
