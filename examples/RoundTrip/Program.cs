/*
 * Builds a login message from the account and market arguments, encodes it into a memory stream,
 * prints a byte dump through a reader taken from the factory's pool, then decodes the same stream
 * by type name and prints the fields back.
 */
using System;
using System.IO;
using Proto;

// A game client's login request: build it, encode it, show the bytes, decode it by type name.
public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: RoundTrip <account> <market>");
            return 1;
        }

        ProtoFactory factory = ProtoFactory.Instance();
        Proto10600101 login = factory.create_instance("Proto10600101") as Proto10600101;
        login.account = args[0];
        // int.Parse throws FormatException for a non-numeric market such as "abc", so the program
        // stops before encoding.
        login.market = int.Parse(args[1]);

        MemoryStream stream = new MemoryStream();
        factory.Serialize(stream, login);
        ProtoReaderStream dump = factory.reader_pool().pop() as ProtoReaderStream;
        dump.set_stream(stream);
        Console.WriteLine("bytes: " + dump.debug_string());
        dump.Dispose();

        Proto10600101 back = factory.Deserialize(stream, "Proto10600101") as Proto10600101;
        Console.WriteLine("account: " + back.account);
        Console.WriteLine("market: " + back.market);
        back.Dispose();
        login.Dispose();
        return 0;
    }
}
