/*
 * Holds one typed value slot for a message field: a numeric type code, an optional type name, and
 * either a number, a string or an object reference. All numbers share one 8-byte union, so the
 * int, long, float and double views overlap and the last one written decides what the others read.
 * base_field_type and is_array split the type code into an element type and an array flag. reset
 * clears every member so the same instance can be used again for another field.
 */
using System;
using System.Runtime.InteropServices;

namespace Proto
{
  public class ProtoField : IObjectInPool
  {
    public const ulong TYPE_INT32 = EDataType.DT_INT32;
    public const ulong TYPE_STRING = EDataType.DT_STRING;
    public const ulong ProtoInt32Type = EDataType.DT_INT32;
    public const ulong ProtoInt64Type = EDataType.DT_INT64;
    public const ulong ProtoStringType = EDataType.DT_STRING;
    public const ulong ProtoMessageType = EDataType.DT_MESSAGE;
    public const ulong ProtoObjectListType = EDataType.DT_ARRAY + EDataType.DT_MESSAGE;
    public class ENUM_FIELD_TYPE
    {
      public const ulong INT = EDataType.DT_INT32;
      public const ulong INT_64 = EDataType.DT_INT64;
      public const ulong DOUBLE = EDataType.DT_DOUBLE;
      public const ulong STRING = EDataType.DT_STRING;
      public const ulong OBJECT = EDataType.DT_MESSAGE;
      public const ulong ARRAY_OBJECT = EDataType.DT_ARRAY + EDataType.DT_MESSAGE;
    };
    /// <summary>
    /// All six members sit at offset 0 within 8 bytes, so writing _int_val overwrites bytes that
    /// _long_val or _double_val also read; only the view last written holds a meaningful value.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size=8)]
    private struct BaseField
    {
      [FieldOffset(0)]
      public Int32 _int_val;
      [FieldOffset(0)]
      public UInt32 _uint_val;
      [FieldOffset(0)]
      public Int64 _long_val;
      [FieldOffset(0)]
      public UInt64 _ulong_val;
      [FieldOffset(0)]
      public Single _float_val;
      [FieldOffset(0)]
      public Double _double_val;
    };
  	private UInt64 _field_type = 0;
  	private String _field_type_name = null;
  	private BaseField _base_val;
  	private String _str_val = null;
  	private Object _contain_val = null;

    public void reset()
    {
      this._field_type = 0;
      this._field_type_name = null;
      // Zeroing the widest view clears all eight bytes, which resets every overlapping numeric
      // view at once.
      this._base_val._ulong_val = 0;
      this._str_val = null;
      this._contain_val = null;
    }
    public UInt64 field_type
    {
      get { return _field_type; }
      set { _field_type = value; }
    }
    public String field_type_name
    {
      get { return _field_type_name; }
      set { _field_type_name = value; }
    }
    public Int32 int32_value
    {
      get { return _base_val._int_val; }
      set { _base_val._int_val = value; }
    }
    public UInt32 uint32_value
    {
      get { return _base_val._uint_val; }
      set { _base_val._uint_val = value; }
    }
    public Int64 int64_value
    {
      get { return _base_val._long_val; }
      set { _base_val._long_val = value; }
    }
    public UInt64 uint64_value
    {
      get { return _base_val._ulong_val; }
      set { _base_val._ulong_val = value; }
    }
    public Single float_value
    {
      get { return _base_val._float_val; }
      set { _base_val._float_val = value; }
    }
    public Double double_value
    {
      get { return _base_val._double_val; }
      set { _base_val._double_val = value; }
    }
    public String string_value
    {
      get { return _str_val; }
      set { _str_val = value; }
    }
    public Object object_value
    {
      get { return _contain_val; }
      set { _contain_val = value; }
    }
    /// <summary>
    /// The remainder drops whole multiples of DT_ARRAY, so for ProtoObjectListType (DT_ARRAY +
    /// DT_MESSAGE) it yields DT_MESSAGE, provided DT_MESSAGE is below DT_ARRAY.
    /// </summary>
    public UInt64 base_field_type()
    {
      return this._field_type % EDataType.DT_ARRAY;
    }
    /// <summary>
    /// Integer division followed by multiplication rounds the type down to a multiple of DT_ARRAY;
    /// that equals DT_ARRAY only for codes from DT_ARRAY up to just under twice DT_ARRAY, so higher
    /// multiples do not count as arrays.
    /// </summary>
    public Boolean is_array()
    {
      return (this._field_type / EDataType.DT_ARRAY * EDataType.DT_ARRAY) == EDataType.DT_ARRAY;
    }
  }
}
