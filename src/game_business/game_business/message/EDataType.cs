/*
 * Numeric codes for a field's value type. List types are made by adding DT_ARRAY (100) to a base
 * code, or OR-ing it in, which gives 108 for a message list.
 */
namespace Proto
{
    public class EDataType
    {
        public const ulong DT_NULL = 0x00;
        public const ulong DT_INT32 = 0x01;
        public const ulong DT_INT64 = 0x02;
        public const ulong DT_UINT32 = 0x03;
        public const ulong DT_UINT64 = 0x04;
        public const ulong DT_FLOAT = 0x05;
        public const ulong DT_DOUBLE = 0x06;
        public const ulong DT_STRING = 0x07;
        public const ulong DT_MESSAGE = 0x08;
        public const ulong DT_BYTES = 0x09;
        public const ulong DT_BOOL = 0x0A;
        public const ulong DT_ARRAY = 100;
    };
}
