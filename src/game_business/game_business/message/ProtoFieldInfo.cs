/*
 * Names EDataType codes with a PROTO_ prefix, including DT_UINT32; the VEC_ constants add DT_ARRAY
 * to the element's code, e.g. PROTO_VEC_INT32 is DT_ARRAY plus DT_INT32.
 */
namespace Proto
{
    public class ProtoFieldInfo
    {
        public const ulong PROTO_INT32 = EDataType.DT_INT32;
        public const ulong PROTO_INT64 = EDataType.DT_INT64;
        public const ulong PROTO_UINT32 = EDataType.DT_UINT32;
        public const ulong PROTO_STRING = EDataType.DT_STRING;
        public const ulong PROTO_MESSAGE = EDataType.DT_MESSAGE;
        public const ulong PROTO_VEC_INT32 = EDataType.DT_ARRAY + EDataType.DT_INT32;
        public const ulong PROTO_VEC_MESSAGE = EDataType.DT_ARRAY + EDataType.DT_MESSAGE;
    };
}
