/*
 * Gives BASE_TYPE_ names to EDataType codes as ulong constants, usable as switch case labels.
 */
namespace Proto
{
    public class FIELD_TYPE
    {
        public const ulong BASE_TYPE_INT32 = EDataType.DT_INT32;
        public const ulong BASE_TYPE_INT64 = EDataType.DT_INT64;
        public const ulong BASE_TYPE_STRING = EDataType.DT_STRING;
        public const ulong BASE_TYPE_MESSAGE = EDataType.DT_MESSAGE;
        /// <summary>
        /// Each array code is DT_ARRAY plus the element's code, so all three track both values.
        /// </summary>
        public const ulong BASE_TYPE_ARRAY_INT32 = EDataType.DT_ARRAY + EDataType.DT_INT32;
        public const ulong BASE_TYPE_ARRAY_STRING = EDataType.DT_ARRAY + EDataType.DT_STRING;
        public const ulong BASE_TYPE_ARRAY_OBJECT = EDataType.DT_ARRAY + EDataType.DT_MESSAGE;
    };
}
