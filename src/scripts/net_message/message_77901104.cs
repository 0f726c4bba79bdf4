/*
 * Pooled message classes, one per numeric message id, each mirroring its public members into an
 * inherited list of ProtoField slots. The constructor sets the slot count, calls init_fields and
 * then reset, which stamps every slot with a type code and zeroes both the slot and its member.
 * Serialize copies each member into its slot before serialize_stream runs. Deserialize calls
 * reset, lets unserialize_stream fill the slots, then copies slots back into members, taking over
 * decoded lists and nested messages. Dispose does not free anything; it passes the instance to
 * ProtoFactory's recycle_instance under the class's own name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	#region message [80100082]
	/// <summary>
	/// Message with one int32 member in slot 0, tagged with type code 1, the code every int32 slot
	/// in this file carries.
	/// </summary>
	public class Proto80100082:ProtoMessage,System.IDisposable,IObjectInPool
	{
		public int exist_avalible;
		
		public Proto80100082()
		{
			// The slot count is set before init_fields, and reset indexes m_field_list right
			// after; with a count of 1 only index 0 is used.
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			// reset writes both the slot and the member, so the two agree at zero after
			// construction and at the start of every Deserialize.
			ProtoField _temp;
			_temp = m_field_list[0];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			exist_avalible = 0;
		}
		public void Dispose()
		{
			// The string must match this class's name, the same name used by every Dispose here;
			// Dispose clears nothing itself, so a recycled instance keeps its member values until
			// reset or Deserialize runs.
			ProtoFactory.Instance().recycle_instance("Proto80100082",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// The member is copied into the slot on every call, so a value changed after an
			// earlier Serialize is still picked up; serialize_stream works from the slots, not the
			// public field.
			m_field_list[0].int32_value = exist_avalible;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first means a slot the stream leaves untouched reads back as 0 rather than
			// a value left from the instance's previous use.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			exist_avalible = field.int32_value;
		}
	}
	#endregion
	#region message [10100085]
	/// <summary>
	/// Message with one boolean member, kept in slot 0 under type code 10 and stored in the slot as
	/// an int32.
	/// </summary>
	public class Proto10100085:ProtoMessage,System.IDisposable,IObjectInPool
	{
		public bool notify_setting;
		
		public Proto10100085()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField _temp;
			_temp = m_field_list[0];
			_temp.field_type = 10;
			// The condition is the constant false, so this always stores 0.
			_temp.int32_value = (bool)false?1:0;
			notify_setting = false;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10100085",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// true is written to the slot as 1 and false as 0.
			m_field_list[0].int32_value = (bool)notify_setting?1:0;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// Any nonzero slot value counts as true: a decoded 1 or 5 both give true, and only 0
			// gives false.
			notify_setting = !(field.int32_value==0);
		}
	}
	#endregion
	#region message [50100091]
	/// <summary>
	/// Message with one repeated field: a list of ProtoItem messages in slot 0.
	/// </summary>
	public class Proto50100091:ProtoMessage,System.IDisposable,IObjectInPool
	{
		public List<ProtoItem> items = new List<ProtoItem>();
		
		public Proto50100091()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField _temp;
			_temp = m_field_list[0];
			// Code 108 together with field_type_name tags the slot as a list of nested messages;
			// the name string is the element class's name.
			_temp.field_type = 108;
			_temp.field_type_name = "ProtoItem";
			// Every held element is disposed before the list is cleared, so elements this instance
			// owned go back to the factory pool. A null or empty list skips the loop.
			if (items != null && items.Count>0)
			{
				for (int _i=0; _i<items.Count; _i++)
				{
					items[_i].Dispose();
				}
				items.Clear();

			}
			// If the slot holds no list, as right after construction or after Deserialize has
			// nulled it, it is bound to items. Otherwise the list it holds is emptied, without
			// disposing that list's elements.
			if (_temp.object_value == null)
			{
				_temp.object_value = items;
			}
			else
			{
				(_temp.object_value as IList).Clear();
			}
			
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50100091",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// The slot is rebound on every call, so a list assigned to items after construction is
			// the one that gets written.
			m_field_list[0].object_value = items;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList field_protos = null;
			field = m_field_list[0];
			// The decoded list is taken from the slot and the slot is nulled, so the next reset
			// binds the slot back to items instead of clearing this list.
			field_protos = field.object_value as IList;
			field.object_value = null;
			if(field_protos != null)
			{
				for(int i=0; i<field_protos.Count; i++)
				{
					// Elements are copied into the existing items list, so items keeps its
					// identity across decodes.
					items.Add(field_protos[i] as ProtoItem);
				}
				// Emptying the decoded list afterwards leaves items as the only list holding those
				// elements, and they are disposed by the next reset.
				field_protos.Clear();
			}
		}
	}
	#endregion
	#region message [80100091]
	/// <summary>
	/// Message with one int32 member, status, in slot 0; same layout as the other single-int
	/// messages.
	/// </summary>
	public class Proto80100091:ProtoMessage,System.IDisposable,IObjectInPool
	{
		public int status;
		
		public Proto80100091()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField _temp;
			_temp = m_field_list[0];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			status = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80100091",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = status;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			status = field.int32_value;
		}
	}
	#endregion
	#region message [80100003]
	/// <summary>
	/// Message with one int32 member, open, in slot 0.
	/// </summary>
	public class Proto80100003:ProtoMessage,System.IDisposable,IObjectInPool
	{
		public int open;
		
		public Proto80100003()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField _temp;
			_temp = m_field_list[0];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			open = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80100003",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = open;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			open = field.int32_value;
		}
	}
	#endregion
	#region message [50100043]
	/// <summary>
	/// Ten-slot message mixing longs, a string, int32s and a ProtoItem list. Each member is bound
	/// to a fixed slot index that does not follow declaration order, and reset, Serialize and
	/// Deserialize must all use the same index for a member.
	/// </summary>
	public class Proto50100043:ProtoMessage,System.IDisposable,IObjectInPool
	{
		public long start_tick;
		public long stop_tick;
		public int awards_tick;
		public string content = "";
		public int lucky;
		public int total_lucky;
		public int count;
		public List<ProtoItem> awards = new List<ProtoItem>();
		public int self_lucky;
		public int awards_status;
		
		public Proto50100043()
		{
			// reset assigns every index from 0 to 9, so a slot count below 10 would make it index
			// past the list.
			m_field_size = 10;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField _temp;
			_temp = m_field_list[0];
			// Code 2 marks a long slot; its value goes in int64_value, not int32_value.
			_temp.field_type = 2;
			_temp.int64_value = (long)0;
			start_tick = (long)0;
			_temp = m_field_list[1];
			_temp.field_type = 2;
			_temp.int64_value = (long)0;
			stop_tick = (long)0;
			_temp = m_field_list[2];
			// content uses slot 2 with code 7 and string_value, although it is declared after
			// awards_tick, which uses slot 3.
			_temp.field_type = 7;
			// Both the slot and the member reset to an empty string rather than null, so a freshly
			// reset message has a non-null content.
			_temp.string_value = "";
			content = "";
			_temp = m_field_list[3];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			awards_tick = 0;
			_temp = m_field_list[4];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			lucky = 0;
			_temp = m_field_list[5];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			total_lucky = 0;
			_temp = m_field_list[6];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			count = 0;
			_temp = m_field_list[7];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			self_lucky = 0;
			// awards uses slot 8 and self_lucky slot 7, the reverse of their declaration order.
			_temp = m_field_list[8];
			_temp.field_type = 108;
			_temp.field_type_name = "ProtoItem";
			// Same ownership rule as the other lists: held awards are disposed before the list is
			// cleared.
			if (awards != null && awards.Count>0)
			{
				for (int _i=0; _i<awards.Count; _i++)
				{
					awards[_i].Dispose();
				}
				awards.Clear();

			}
			if (_temp.object_value == null)
			{
				_temp.object_value = awards;
			}
			else
			{
				(_temp.object_value as IList).Clear();
			}
			
			// awards_status is the last slot, index 9, so m_field_size must be at least 10.
			_temp = m_field_list[9];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			awards_status = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50100043",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// Each member is written to the same index reset tagged it with; swapping two indexes
			// here would put a value in a slot of another type code.
			m_field_list[0].int64_value = start_tick;
			m_field_list[1].int64_value = stop_tick;
			m_field_list[2].string_value = content;
			m_field_list[3].int32_value = awards_tick;
			m_field_list[4].int32_value = lucky;
			m_field_list[5].int32_value = total_lucky;
			m_field_list[6].int32_value = count;
			m_field_list[7].int32_value = self_lucky;
			m_field_list[8].object_value = awards;
			m_field_list[9].int32_value = awards_status;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList field_protos = null;
			field = m_field_list[0];
			start_tick = field.int64_value;
			field = m_field_list[1];
			stop_tick = field.int64_value;
			field = m_field_list[2];
			content = field.string_value;
			field = m_field_list[3];
			awards_tick = field.int32_value;
			field = m_field_list[4];
			lucky = field.int32_value;
			field = m_field_list[5];
			total_lucky = field.int32_value;
			field = m_field_list[6];
			count = field.int32_value;
			field = m_field_list[7];
			self_lucky = field.int32_value;
			// The list slot is taken over in the same way as in the single-list messages, then
			// slot 9 is read normally.
			field = m_field_list[8];
			field_protos = field.object_value as IList;
			field.object_value = null;
			if(field_protos != null)
			{
				for(int i=0; i<field_protos.Count; i++)
				{
					awards.Add(field_protos[i] as ProtoItem);
				}
				field_protos.Clear();
			}
			field = m_field_list[9];
			awards_status = field.int32_value;
		}
	}
	#endregion
	#region message [50100044]
	/// <summary>
	/// Message with one list of ProtoPlayerLuckyInfo messages in slot 0; same list handling as the
	/// ProtoItem lists.
	/// </summary>
	public class Proto50100044:ProtoMessage,System.IDisposable,IObjectInPool
	{
		public List<ProtoPlayerLuckyInfo> lucky_role = new List<ProtoPlayerLuckyInfo>();
		
		public Proto50100044()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField _temp;
			_temp = m_field_list[0];
			_temp.field_type = 108;
			// The element class name given here must match the type the elements are cast to in
			// Deserialize.
			_temp.field_type_name = "ProtoPlayerLuckyInfo";
			if (lucky_role != null && lucky_role.Count>0)
			{
				for (int _i=0; _i<lucky_role.Count; _i++)
				{
					lucky_role[_i].Dispose();
				}
				lucky_role.Clear();

			}
			if (_temp.object_value == null)
			{
				_temp.object_value = lucky_role;
			}
			else
			{
				(_temp.object_value as IList).Clear();
			}
			
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50100044",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = lucky_role;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList field_protos = null;
			field = m_field_list[0];
			field_protos = field.object_value as IList;
			field.object_value = null;
			if(field_protos != null)
			{
				for(int i=0; i<field_protos.Count; i++)
				{
					lucky_role.Add(field_protos[i] as ProtoPlayerLuckyInfo);
				}
				field_protos.Clear();
			}
		}
	}
	#endregion
	#region message [51400014]
	/// <summary>
	/// Two-slot message: a list of ProtoExchangeInfo messages in slot 0 and an int32, lucky, in
	/// slot 1.
	/// </summary>
	public class Proto51400014:ProtoMessage,System.IDisposable,IObjectInPool
	{
		public List<ProtoExchangeInfo> exchange_set = new List<ProtoExchangeInfo>();
		public int lucky;
		
		public Proto51400014()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField _temp;
			_temp = m_field_list[0];
			_temp.field_type = 108;
			_temp.field_type_name = "ProtoExchangeInfo";
			if (exchange_set != null && exchange_set.Count>0)
			{
				for (int _i=0; _i<exchange_set.Count; _i++)
				{
					exchange_set[_i].Dispose();
				}
				exchange_set.Clear();

			}
			if (_temp.object_value == null)
			{
				_temp.object_value = exchange_set;
			}
			else
			{
				(_temp.object_value as IList).Clear();
			}
			
			// The int slot is reset only after the list slot, but the two are independent; the
			// order only matches the slot indexes.
			_temp = m_field_list[1];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			lucky = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51400014",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = exchange_set;
			m_field_list[1].int32_value = lucky;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList field_protos = null;
			field = m_field_list[0];
			field_protos = field.object_value as IList;
			field.object_value = null;
			if(field_protos != null)
			{
				for(int i=0; i<field_protos.Count; i++)
				{
					exchange_set.Add(field_protos[i] as ProtoExchangeInfo);
				}
				field_protos.Clear();
			}
			// lucky is read after the list has been taken over; reading it does not depend on the
			// list step.
			field = m_field_list[1];
			lucky = field.int32_value;
		}
	}
	#endregion
	#region message [11400015]
	/// <summary>
	/// Two int32 members, id in slot 0 and count in slot 1.
	/// </summary>
	public class Proto11400015:ProtoMessage,System.IDisposable,IObjectInPool
	{
		public int id;
		public int count;
		
		public Proto11400015()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField _temp;
			_temp = m_field_list[0];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			id = 0;
			_temp = m_field_list[1];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			count = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto11400015",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = id;
			m_field_list[1].int32_value = count;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			id = field.int32_value;
			field = m_field_list[1];
			count = field.int32_value;
		}
	}
	#endregion
	#region message [51400015]
	/// <summary>
	/// Three int32 members, id, count and lucky, in slots 0 to 2.
	/// </summary>
	public class Proto51400015:ProtoMessage,System.IDisposable,IObjectInPool
	{
		public int id;
		public int count;
		public int lucky;
		
		public Proto51400015()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField _temp;
			_temp = m_field_list[0];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			id = 0;
			_temp = m_field_list[1];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			count = 0;
			_temp = m_field_list[2];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			lucky = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51400015",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = id;
			m_field_list[1].int32_value = count;
			m_field_list[2].int32_value = lucky;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			id = field.int32_value;
			field = m_field_list[1];
			count = field.int32_value;
			field = m_field_list[2];
			lucky = field.int32_value;
		}
	}
	#endregion
	#region message [51403801]
	/// <summary>
	/// Message with one list of ProtoMagicAppliancesInfo messages in slot 0.
	/// </summary>
	public class Proto51403801:ProtoMessage,System.IDisposable,IObjectInPool
	{
		public List<ProtoMagicAppliancesInfo> all_info = new List<ProtoMagicAppliancesInfo>();
		
		public Proto51403801()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField _temp;
			_temp = m_field_list[0];
			_temp.field_type = 108;
			_temp.field_type_name = "ProtoMagicAppliancesInfo";
			// Held elements are disposed before clearing, so each reset returns the previous
			// decode's elements to the pool.
			if (all_info != null && all_info.Count>0)
			{
				for (int _i=0; _i<all_info.Count; _i++)
				{
					all_info[_i].Dispose();
				}
				all_info.Clear();

			}
			if (_temp.object_value == null)
			{
				_temp.object_value = all_info;
			}
			else
			{
				(_temp.object_value as IList).Clear();
			}
			
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51403801",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = all_info;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList field_protos = null;
			field = m_field_list[0];
			field_protos = field.object_value as IList;
			field.object_value = null;
			if(field_protos != null)
			{
				for(int i=0; i<field_protos.Count; i++)
				{
					all_info.Add(field_protos[i] as ProtoMagicAppliancesInfo);
				}
				field_protos.Clear();
			}
		}
	}
	#endregion
	#region message [11403802]
	/// <summary>
	/// Two-slot message: int32 type in slot 0 and a ProtoItem list in slot 1, so the list is the
	/// second slot here.
	/// </summary>
	public class Proto11403802:ProtoMessage,System.IDisposable,IObjectInPool
	{
		public int type;
		public List<ProtoItem> item_list = new List<ProtoItem>();
		
		public Proto11403802()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField _temp;
			_temp = m_field_list[0];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			type = 0;
			_temp = m_field_list[1];
			_temp.field_type = 108;
			_temp.field_type_name = "ProtoItem";
			// The list's elements are disposed even when the instance is one the caller filled for
			// sending, so items put into item_list are handed back on the next reset or
			// Deserialize.
			if (item_list != null && item_list.Count>0)
			{
				for (int _i=0; _i<item_list.Count; _i++)
				{
					item_list[_i].Dispose();
				}
				item_list.Clear();

			}
			if (_temp.object_value == null)
			{
				_temp.object_value = item_list;
			}
			else
			{
				(_temp.object_value as IList).Clear();
			}
			
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto11403802",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = type;
			m_field_list[1].object_value = item_list;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList field_protos = null;
			field = m_field_list[0];
			type = field.int32_value;
			// The list sits in slot 1, so the takeover reads m_field_list[1] and nulls that slot.
			field = m_field_list[1];
			field_protos = field.object_value as IList;
			field.object_value = null;
			if(field_protos != null)
			{
				for(int i=0; i<field_protos.Count; i++)
				{
					item_list.Add(field_protos[i] as ProtoItem);
				}
				field_protos.Clear();
			}
		}
	}
	#endregion
	#region message [51403802]
	/// <summary>
	/// Three int32 members, type, lvl and process, in slots 0 to 2.
	/// </summary>
	public class Proto51403802:ProtoMessage,System.IDisposable,IObjectInPool
	{
		public int type;
		public int lvl;
		public int process;
		
		public Proto51403802()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField _temp;
			_temp = m_field_list[0];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			type = 0;
			_temp = m_field_list[1];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			lvl = 0;
			_temp = m_field_list[2];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			process = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51403802",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = type;
			m_field_list[1].int32_value = lvl;
			m_field_list[2].int32_value = process;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			type = field.int32_value;
			field = m_field_list[1];
			lvl = field.int32_value;
			field = m_field_list[2];
			process = field.int32_value;
		}
	}
	#endregion
	#region message [11403803]
	/// <summary>
	/// Two int32 members, type and auto_buy, in slots 0 and 1.
	/// </summary>
	public class Proto11403803:ProtoMessage,System.IDisposable,IObjectInPool
	{
		public int type;
		public int auto_buy;
		
		public Proto11403803()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField _temp;
			_temp = m_field_list[0];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			type = 0;
			_temp = m_field_list[1];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			auto_buy = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto11403803",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = type;
			m_field_list[1].int32_value = auto_buy;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			type = field.int32_value;
			field = m_field_list[1];
			auto_buy = field.int32_value;
		}
	}
	#endregion
	#region message [51403803]
	/// <summary>
	/// Same three-int32 layout as the other message with type, lvl and process; the two differ only
	/// in class name and recycle name.
	/// </summary>
	public class Proto51403803:ProtoMessage,System.IDisposable,IObjectInPool
	{
		public int type;
		public int lvl;
		public int process;
		
		public Proto51403803()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField _temp;
			_temp = m_field_list[0];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			type = 0;
			_temp = m_field_list[1];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			lvl = 0;
			_temp = m_field_list[2];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			process = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51403803",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = type;
			m_field_list[1].int32_value = lvl;
			m_field_list[2].int32_value = process;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			type = field.int32_value;
			field = m_field_list[1];
			lvl = field.int32_value;
			field = m_field_list[2];
			process = field.int32_value;
		}
	}
	#endregion
	#region message [11403804]
	/// <summary>
	/// Two int32 members, id and pack_index, in slots 0 and 1.
	/// </summary>
	public class Proto11403804:ProtoMessage,System.IDisposable,IObjectInPool
	{
		public int id;
		public int pack_index;
		
		public Proto11403804()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField _temp;
			_temp = m_field_list[0];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			id = 0;
			_temp = m_field_list[1];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			pack_index = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto11403804",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = id;
			m_field_list[1].int32_value = pack_index;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			id = field.int32_value;
			field = m_field_list[1];
			pack_index = field.int32_value;
		}
	}
	#endregion
	#region message [51403804]
	/// <summary>
	/// One int32 member, open_panel, in slot 0.
	/// </summary>
	public class Proto51403804:ProtoMessage,System.IDisposable,IObjectInPool
	{
		public int open_panel;
		
		public Proto51403804()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField _temp;
			_temp = m_field_list[0];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			open_panel = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51403804",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = open_panel;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			open_panel = field.int32_value;
		}
	}
	#endregion
	#region message [51403410]
	/// <summary>
	/// Two-slot message: a long in slot 0 and a list of ProtoFairyAct messages in slot 1.
	/// </summary>
	public class Proto51403410:ProtoMessage,System.IDisposable,IObjectInPool
	{
		public long value;
		public List<ProtoFairyAct> soul_info = new List<ProtoFairyAct>();
		
		public Proto51403410()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField _temp;
			_temp = m_field_list[0];
			_temp.field_type = 2;
			_temp.int64_value = (long)0;
			// value is a long, so the slot uses code 2 and int64_value.
			value = (long)0;
			_temp = m_field_list[1];
			_temp.field_type = 108;
			_temp.field_type_name = "ProtoFairyAct";
			// Held ProtoFairyAct elements are disposed before the list is cleared.
			if (soul_info != null && soul_info.Count>0)
			{
				for (int _i=0; _i<soul_info.Count; _i++)
				{
					soul_info[_i].Dispose();
				}
				soul_info.Clear();

			}
			if (_temp.object_value == null)
			{
				_temp.object_value = soul_info;
			}
			else
			{
				(_temp.object_value as IList).Clear();
			}
			
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51403410",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = value;
			m_field_list[1].object_value = soul_info;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList field_protos = null;
			field = m_field_list[0];
			value = field.int64_value;
			field = m_field_list[1];
			field_protos = field.object_value as IList;
			field.object_value = null;
			if(field_protos != null)
			{
				for(int i=0; i<field_protos.Count; i++)
				{
					soul_info.Add(field_protos[i] as ProtoFairyAct);
				}
				field_protos.Clear();
			}
		}
	}
	#endregion
	#region message [11403411]
	/// <summary>
	/// Message with one list of plain ints in slot 0, tagged with code 101 and no element class
	/// name.
	/// </summary>
	public class Proto11403411:ProtoMessage,System.IDisposable,IObjectInPool
	{
		public List<int> index = new List<int>();
		
		public Proto11403411()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField _temp;
			_temp = m_field_list[0];
			_temp.field_type = 101;
			// The ints need no disposal, so the list is just cleared.
			index.Clear();
			if (_temp.object_value == null)
			{
				_temp.object_value = index;
			}
			else
			{
				(_temp.object_value as IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto11403411",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = index;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// index is replaced by the decoded list object itself instead of being copied into,
			// and the slot is nulled; the next reset clears this list and binds the slot to it.
			index = field.object_value as List<int>;
			field.object_value = null;
		}
	}
	#endregion
	#region message [51403411]
	/// <summary>
	/// One long member, value, in slot 0 under code 2.
	/// </summary>
	public class Proto51403411:ProtoMessage,System.IDisposable,IObjectInPool
	{
		public long value;
		
		public Proto51403411()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField _temp;
			_temp = m_field_list[0];
			_temp.field_type = 2;
			_temp.int64_value = (long)0;
			value = (long)0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51403411",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = value;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			value = field.int64_value;
		}
	}
	#endregion
	#region message [11403412]
	/// <summary>
	/// One int32 member, id, in slot 0.
	/// </summary>
	public class Proto11403412:ProtoMessage,System.IDisposable,IObjectInPool
	{
		public int id;
		
		public Proto11403412()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField _temp;
			_temp = m_field_list[0];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto11403412",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			id = field.int32_value;
		}
	}
	#endregion
	#region message [51403412]
	/// <summary>
	/// Two-slot message with a single nested ProtoFairyAct in slot 0 and a long in slot 1.
	/// </summary>
	public class Proto51403412:ProtoMessage,System.IDisposable,IObjectInPool
	{
		/// <summary>
		/// The initializer runs before the constructor body, so the first reset finds soul_info set
		/// and resets it instead of creating another.
		/// </summary>
		public ProtoFairyAct soul_info = ProtoFactory.Instance().create_instance("ProtoFairyAct") as ProtoFairyAct;
		public long value;
		
		public Proto51403412()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField _temp;
			_temp = m_field_list[0];
			// Code 8 with a class name tags the slot as one nested message rather than a list.
			_temp.field_type = 8;
			_temp.field_type_name = "ProtoFairyAct";
			// The current nested instance is reset and reused; a new one comes from the factory
			// only when soul_info is null.
			if (soul_info != null)
			{
				soul_info.reset();
			}
			else
			{
				soul_info = ProtoFactory.Instance().create_instance("ProtoFairyAct") as ProtoFairyAct;
			}
			// Unlike the list slots, this slot is bound to soul_info on every reset.
			_temp.object_value = soul_info;
			_temp = m_field_list[1];
			_temp.field_type = 2;
			_temp.int64_value = (long)0;
			value = (long)0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51403412",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = soul_info;
			m_field_list[1].int64_value = value;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// After decoding, the old nested instance is disposed back to the pool and replaced by
			// the decoded one; the slot is then nulled, and the next reset binds it to the new
			// soul_info.
			if(soul_info != null)
			{
				soul_info.Dispose();
			}
			soul_info = field.object_value as ProtoFairyAct;
			field.object_value = null;
			field = m_field_list[1];
			value = field.int64_value;
		}
	}
	#endregion
	#region message [81403801]
	/// <summary>
	/// Two int32 members, id and bind, in slots 0 and 1.
	/// </summary>
	public class Proto81403801:ProtoMessage,System.IDisposable,IObjectInPool
	{
		public int id;
		public int bind;
		
		public Proto81403801()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField _temp;
			_temp = m_field_list[0];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			id = 0;
			_temp = m_field_list[1];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			bind = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto81403801",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = id;
			m_field_list[1].int32_value = bind;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			id = field.int32_value;
			field = m_field_list[1];
			bind = field.int32_value;
		}
	}
	#endregion
	#region message [80400930]
	/// <summary>
	/// One long member, id, in slot 0.
	/// </summary>
	public class Proto80400930:ProtoMessage,System.IDisposable,IObjectInPool
	{
		public long id;
		
		public Proto80400930()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField _temp;
			_temp = m_field_list[0];
			_temp.field_type = 2;
			_temp.int64_value = (long)0;
			id = (long)0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80400930",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			id = (long)field.int64_value;
		}
	}
	#endregion
	#region message [11400626]
	/// <summary>
	/// Four int32 members, item_id, pkg_type, pkg_index and is_force_buy, in slots 0 to 3, in
	/// declaration order.
	/// </summary>
	public class Proto11400626:ProtoMessage,System.IDisposable,IObjectInPool
	{
		public int item_id;
		public int pkg_type;
		public int pkg_index;
		public int is_force_buy;
		
		public Proto11400626()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField _temp;
			_temp = m_field_list[0];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			item_id = 0;
			_temp = m_field_list[1];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			pkg_type = 0;
			_temp = m_field_list[2];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			pkg_index = 0;
			_temp = m_field_list[3];
			_temp.field_type = 1;
			_temp.int32_value = (int)0;
			is_force_buy = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto11400626",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// The four copies follow the slot indexes set in reset; serialize_stream then works
			// from all four slots.
			m_field_list[0].int32_value = item_id;
			m_field_list[1].int32_value = pkg_type;
			m_field_list[2].int32_value = pkg_index;
			m_field_list[3].int32_value = is_force_buy;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			item_id = field.int32_value;
			field = m_field_list[1];
			pkg_type = field.int32_value;
			field = m_field_list[2];
			pkg_index = field.int32_value;
			field = m_field_list[3];
			is_force_buy = field.int32_value;
		}
	}
	#endregion
}
