/*
 * Round-trips every concrete ProtoMessage subclass found by reflection: each is created by name
 * through the factory, has its public fields filled with per-field values two nesting levels deep,
 * is serialized and read back, and is then compared field by field, recursively. The same instance
 * is then disposed and compared against a fresh instance, so state left over after recycling fails
 * the test. Make returns null for values that would not be written, and Fill and the list branch
 * skip those.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Proto;
using Xunit;

public class AllMessagesTests
{
    static readonly ProtoFactory Factory = ProtoFactory.Instance();

    // Fills every public field with a value that differs per field, so a field read into another's place shows.
    static void Fill(ProtoMessage msg, int depth)
    {
        // n counts fields in reflection order and seeds Make, so an int in the third field gets
        // 103.
        int n = 0;
        foreach (FieldInfo f in msg.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            n++;
            object value = Make(f.FieldType, n, depth);
            if (value != null)
                f.SetValue(msg, value);
        }
    }

    /// <summary>
    /// Each scalar is chosen to expose narrowing or sign errors: the long needs more than 32 bits,
    /// the uint exceeds int.MaxValue, the ulong sets its top bit, and the string is non-ASCII.
    /// Unhandled field types throw, so a new type fails instead of going unchecked.
    /// </summary>
    static object Make(Type t, int n, int depth)
    {
        if (t == typeof(int)) return 100 + n;
        if (t == typeof(long)) return (1L << 40) + n;
        if (t == typeof(uint)) return 3000000000u + (uint)n;
        if (t == typeof(ulong)) return (1UL << 63) + (ulong)n;
        if (t == typeof(float)) return n + 0.5f;
        if (t == typeof(double)) return n + 0.25;
        if (t == typeof(bool)) return true;
        if (t == typeof(string)) return "名字" + n;
        if (t == typeof(byte[])) return new byte[] { 1, 2, (byte)n };
        if (typeof(ProtoMessage).IsAssignableFrom(t))
        {
            // The depth limit stops recursion for message types that contain themselves; null
            // leaves the field unset.
            if (depth <= 0) return null;
            ProtoMessage inner = Factory.create_instance(t.Name);
            Fill(inner, depth - 1);
            // A message with nothing set is not written at all, so it is left out.
            return Encode(inner).Length > 0 ? inner : null;
        }
        if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
        {
            IList list = (IList)Activator.CreateInstance(t);
            Type item = t.GetGenericArguments()[0];
            for (int i = 1; i <= 2; i++)
            {
                // Items are seeded n*10+i, so a List<int> in field 3 holds 131 and 132; message
                // items get the same depth, not depth - 1.
                object v = Make(item, n * 10 + i, depth);
                if (v != null) list.Add(v);
            }
            return list;
        }
        throw new NotSupportedException(t.FullName);
    }

    static MemoryStream Encode(ProtoMessage msg)
    {
        MemoryStream stream = new MemoryStream();
        Factory.Serialize(stream, msg);
        return stream;
    }

    static void AssertSame(object expected, object actual, string path)
    {
        // Messages must match in exact type, then in every public field, and path grows so a
        // failure names the field, as in Name.items[0].obj_id.
        if (expected is ProtoMessage em)
        {
            Assert.True(actual is ProtoMessage, path + " is null");
            Assert.Equal(em.GetType(), actual.GetType());
            foreach (FieldInfo f in em.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                AssertSame(f.GetValue(em), f.GetValue(actual), path + "." + f.Name);
        }
        else if (expected is IList el && !(expected is byte[]))
        {
            // byte[] is also an IList, hence its exclusion above; it reaches the content
            // comparison below instead.
            IList al = actual as IList;
            Assert.True(al != null && al.Count == el.Count, path + ": count " + el.Count + " != " + (al == null ? "null" : al.Count.ToString()));
            for (int i = 0; i < el.Count; i++)
                AssertSame(el[i], al[i], path + "[" + i + "]");
        }
        else
        {
            // Boxed scalars and strings compare by Equals; byte arrays fall back to SequenceEqual.
            Assert.True(Equals(expected, actual) || (expected is byte[] eb && actual is byte[] ab && eb.SequenceEqual(ab)),
                path + ": " + expected + " != " + actual);
        }
    }

    public static IEnumerable<object[]> MessageTypes()
    {
        // Every non-abstract subclass in the ProtoMessage assembly is included, so a class the
        // factory cannot create by name fails Assert.NotNull; sorting keeps the case order stable.
        return typeof(ProtoMessage).Assembly.GetTypes()
            .Where(t => t.IsSubclassOf(typeof(ProtoMessage)) && !t.IsAbstract)
            .OrderBy(t => t.Name)
            .Select(t => new object[] { t.Name });
    }

    [Theory]
    [MemberData(nameof(MessageTypes))]
    public void EveryRegisteredMessageRoundTripsItsFieldsAndDisposesReset(string name)
    {
        ProtoMessage msg = Factory.create_instance(name);
        Assert.NotNull(msg);
        Assert.Equal(name, msg.GetType().Name);
        Fill(msg, 2);

        ProtoMessage back = Factory.Deserialize(Encode(msg), name);

        AssertSame(msg, back, name);

        // Dispose() hands it back to its own pool, which resets it.
        back.GetType().GetMethod("Dispose", Type.EmptyTypes).Invoke(back, null);
        // A fresh instance holds only defaults, so any field Dispose left set shows up as a
        // mismatch.
        AssertSame(Factory.create_instance(name), back, name + " after Dispose");
    }
}
