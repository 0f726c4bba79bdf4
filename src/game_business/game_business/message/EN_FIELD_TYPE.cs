/*
 * Names EDataType codes as compile-time ulong constants; the repeated-message kind is the sum of
 * the DT_ARRAY code and the DT_MESSAGE code.
 */
namespace Proto
{
    public class EN_FIELD_TYPE
    {
        public const ulong INT32 = EDataType.DT_INT32;
        public const ulong STRING = EDataType.DT_STRING;
        public const ulong MESSAGE = EDataType.DT_MESSAGE;
        public const ulong UINT64 = EDataType.DT_UINT64;
        public const ulong REPEATED_MESSAGE = EDataType.DT_ARRAY + EDataType.DT_MESSAGE;
        public const ulong UINT32 = EDataType.DT_ARRAY + EDataType.DT_INT32;
    };
}
