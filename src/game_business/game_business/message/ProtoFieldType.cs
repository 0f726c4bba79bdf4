/*
 * Gives several aliases to each EDataType code, so a code read from a stream matches every alias
 * of its kind; for example INT32, PBS_SVAR_INT and FIELD_TYPE_INT32 are all DT_INT32.
 */
namespace Proto
{
    public class ProtoFieldType
    {
        /// <summary>
        /// Because aliases share values, a switch cannot use two aliases of one code as separate
        /// case labels; the compiler rejects the duplicate.
        /// </summary>
        public const ulong INT32 = EDataType.DT_INT32;
        public const ulong PBS_SVAR_INT = EDataType.DT_INT32;
        public const ulong FIELD_TYPE_INT32 = EDataType.DT_INT32;
        public const ulong INT64 = EDataType.DT_INT64;
        public const ulong PBS_SVAR_LONG = EDataType.DT_INT64;
        public const ulong FIELD_TYPE_INT64 = EDataType.DT_INT64;
        public const ulong field_type_uint32 = EDataType.DT_UINT32;
        public const ulong field_type_uint64 = EDataType.DT_UINT64;
        public const ulong STRING = EDataType.DT_STRING;
        public const ulong FIELD_TYPE_STRING = EDataType.DT_STRING;
        public const ulong field_type_string = EDataType.DT_STRING;
        public const ulong MSG = EDataType.DT_MESSAGE;
        public const ulong FIELD_TYPE_OBJECT = EDataType.DT_MESSAGE;
        public const ulong field_type_message = EDataType.DT_MESSAGE;
        /// <summary>
        /// Array codes are DT_ARRAY plus the element code; consts are compiled into callers, so
        /// changing an EDataType value needs those callers rebuilt.
        /// </summary>
        public const ulong FIELD_TYPE_INT32_ARRAY = EDataType.DT_ARRAY + EDataType.DT_INT32;
        public const ulong PBS_ARRAY_INT = EDataType.DT_ARRAY + EDataType.DT_INT32;
        public const ulong field_type_int32_repeated = EDataType.DT_ARRAY + EDataType.DT_INT32;
        public const ulong FIELD_TYPE_INT64_ARRAY = EDataType.DT_ARRAY + EDataType.DT_INT64;
        public const ulong PBS_ARRAY_LONG = EDataType.DT_ARRAY + EDataType.DT_INT64;
        public const ulong REPEATED_MSG = EDataType.DT_ARRAY + EDataType.DT_MESSAGE;
        public const ulong FIELD_TYPE_OBJECT_ARRAY = EDataType.DT_ARRAY + EDataType.DT_MESSAGE;
        public const ulong PBS_ARRAY_OBJECT = EDataType.DT_ARRAY + EDataType.DT_MESSAGE;
        public const ulong field_type_list = EDataType.DT_ARRAY + EDataType.DT_MESSAGE;
    };
}
