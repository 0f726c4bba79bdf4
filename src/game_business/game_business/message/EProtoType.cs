/*
 * Wire-type codes carried in each field key, matching Protocol Buffers wire types.
 */
namespace Proto
{
    public class EProtoType
    {
        public const ulong VARINT = 0x00;
        public const ulong DOUBLE = 0x01;
        public const ulong STRING_OR_MESSAGE = 0x02;
        public const ulong FLOAT = 0x05;
    }
}
