/*
 * Names EDataType codes; list kinds add DT_ARRAY to the element code.
 */
namespace Proto
{
    public class PROTO_FIELD_TYPE
    {
        public const ulong INT = EDataType.DT_INT32;
        public const ulong LONG = EDataType.DT_INT64;
        public const ulong STRING = EDataType.DT_STRING;
        /// <summary>
        /// Among the Proto field-type classes, only this one names DT_BYTES.
        /// </summary>
        public const ulong BYTES = EDataType.DT_BYTES;
        public const ulong MESSAGE = EDataType.DT_MESSAGE;
        public const ulong INT_LIST = EDataType.DT_ARRAY + EDataType.DT_INT32;
        public const ulong MESSAGE_LIST = EDataType.DT_ARRAY + EDataType.DT_MESSAGE;
    };
}
