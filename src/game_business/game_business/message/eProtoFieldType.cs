/*
 * Names a small set of EDataType codes; STRUCT is the single-message code DT_MESSAGE.
 */
namespace Proto
{
    public class eProtoFieldType
    {
        public const ulong INT32 = EDataType.DT_INT32;
        public const ulong INT64 = EDataType.DT_INT64;
        public const ulong STRUCT = EDataType.DT_MESSAGE;
        public const ulong MESSAGE = EDataType.DT_ARRAY + EDataType.DT_MESSAGE;
    };
}
