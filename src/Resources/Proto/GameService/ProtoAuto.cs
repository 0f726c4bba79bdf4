/*
 * Maps a set of game records (a level task item, a gate role, a package item, equipment polish
 * attributes and their groupings, a VIP gift, a trial task, a wedding icon and a shout item) to
 * and from a stream by way of the indexed ProtoField slots in each message's m_field_list. Each
 * class follows the same cycle: the constructor sizes and fills the slot list, reset zeroes both
 * the public members and the slots, Serialize copies members into slots and calls
 * serialize_stream, and Deserialize resets, calls unserialize_stream, then copies slot values back
 * into members. Slot indexes tie a member to its position, so the index a member uses must be the
 * same in reset, Serialize and Deserialize. Nested messages and list elements come from
 * ProtoFactory and go back to it through Dispose, and reset and Deserialize decide which object is
 * disposed and which is kept.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
	/// <summary>
	/// Four int members held in slots 0 to 3, in declaration order.
	/// </summary>
	public class PLvTaskItem : ProtoMessage, IDisposable, IObjectInPool
	{
		public int tid;
		public int mid;
		public int need;
		public int finish;
		/// <summary>
		/// m_field_size is set before init_fields, and reset then indexes m_field_list up to slot
		/// 3, so the list must already hold at least four slots by the time reset runs.
		/// </summary>
		public	PLvTaskItem ()
		{
			this.m_field_size = 4;
			this.init_fields ();
			this.reset ();
		}
		/// <summary>
		/// Puts the slot type code and a zero value in each slot and zeroes the matching member, so
		/// a pooled instance that is used again carries nothing over from its earlier use.
		/// </summary>
		public	void reset ()
		{
			ProtoField field_0 = this.m_field_list[0];
			field_0.field_type = 1;
			field_0.int32_value = 0;
			this.tid = 0;
			ProtoField field_1 = this.m_field_list[1];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			this.mid = 0;
			ProtoField field_2 = this.m_field_list[2];
			field_2.field_type = 1;
			field_2.int32_value = 0;
			this.need = 0;
			ProtoField field_3 = this.m_field_list[3];
			field_3.field_type = 1;
			field_3.int32_value = 0;
			this.finish = 0;
		}
		/// <summary>
		/// Returns this instance to ProtoFactory through recycle_instance, keyed by the class name;
		/// the caller should not keep using the object after this call.
		/// </summary>
		public	void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<PLvTaskItem>("PLvTaskItem", this);
		}
		/// <summary>
		/// Members are copied into slots just before serialize_stream, so changes made to the
		/// public fields after construction reach the stream only through this call.
		/// </summary>
		public override void Serialize (ProtoWriterStream stream)
		{
			ProtoField field_0 = this.m_field_list[0];
			field_0.int32_value = this.tid;
			ProtoField field_1 = this.m_field_list[1];
			field_1.int32_value = this.mid;
			ProtoField field_2 = this.m_field_list[2];
			field_2.int32_value = this.need;
			ProtoField field_3 = this.m_field_list[3];
			field_3.int32_value = this.finish;
			this.serialize_stream (stream);
		}
		/// <summary>
		/// reset runs first so that any slot the stream leaves unset reads back as zero rather than
		/// a value from the last message; for example, if only slot 2 is read, need gets its value
		/// and tid, mid and finish stay 0.
		/// </summary>
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			this.unserialize_stream (stream);
			ProtoField field_0 = null;
			field_0 = this.m_field_list[0];
			this.tid = field_0.int32_value;
			field_0 = this.m_field_list[1];
			this.mid = field_0.int32_value;
			field_0 = this.m_field_list[2];
			this.need = field_0.int32_value;
			field_0 = this.m_field_list[3];
			this.finish = field_0.int32_value;
		}
	}
	/// <summary>
	/// Holds a long id in slot 0, a string in slot 1 and three ints in slots 2 to 4; the slot used
	/// for each member differs in type code, so Serialize writes int64_value, string_value or
	/// int32_value to match.
	/// </summary>
	public class ProtoGateRole : ProtoMessage, IDisposable, IObjectInPool
	{
		public long role_id;
		public string name = "";
		public int level;
		public int sex;
		public int career;
		public	ProtoGateRole ()
		{
			this.m_field_size = 5;
			this.init_fields ();
			this.reset ();
		}
		public	void reset ()
		{
			// Slot 0 gets the same type code that other classes in this file pair with
			// int64_value, because role_id is a long.
			ProtoField field_0 = this.m_field_list[0];
			field_0.field_type = 2;
			field_0.int64_value = 0;
			this.role_id = 0;
			ProtoField field_1 = this.m_field_list[1];
			field_1.field_type = 7;
			field_1.string_value = "";
			this.name = "";
			ProtoField field_2 = this.m_field_list[2];
			field_2.field_type = 1;
			field_2.int32_value = 0;
			this.level = 0;
			ProtoField field_3 = this.m_field_list[3];
			field_3.field_type = 1;
			field_3.int32_value = 0;
			this.sex = 0;
			ProtoField field_4 = this.m_field_list[4];
			field_4.field_type = 1;
			field_4.int32_value = 0;
			this.career = 0;
		}
		public	void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<ProtoGateRole>("ProtoGateRole", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			ProtoField field_0 = this.m_field_list[0];
			field_0.int64_value = this.role_id;
			ProtoField field_1 = this.m_field_list[1];
			field_1.string_value = this.name;
			ProtoField field_2 = this.m_field_list[2];
			field_2.int32_value = this.level;
			ProtoField field_3 = this.m_field_list[3];
			field_3.int32_value = this.sex;
			ProtoField field_4 = this.m_field_list[4];
			field_4.int32_value = this.career;
			this.serialize_stream (stream);
		}
		/// <summary>
		/// Each member reads back from the same value kind it was written to in Serialize; a string
		/// slot the stream does not fill keeps the empty string set by reset.
		/// </summary>
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			this.unserialize_stream (stream);
			ProtoField field_0 = null;
			field_0 = this.m_field_list[0];
			this.role_id = field_0.int64_value;
			field_0 = this.m_field_list[1];
			this.name = field_0.string_value;
			field_0 = this.m_field_list[2];
			this.level = field_0.int32_value;
			field_0 = this.m_field_list[3];
			this.sex = field_0.int32_value;
			field_0 = this.m_field_list[4];
			this.career = field_0.int32_value;
		}
	}
	/// <summary>
	/// Three int members in slots 0 to 2, handled exactly like the other all-int messages here.
	/// </summary>
	public class ProtoPackageItem : ProtoMessage, IDisposable, IObjectInPool
	{
		public int item_id;
		public int item_index;
		public int item_type;
		public	ProtoPackageItem ()
		{
			this.m_field_size = 3;
			this.init_fields ();
			this.reset ();
		}
		public	void reset ()
		{
			ProtoField field_0 = this.m_field_list[0];
			field_0.field_type = 1;
			field_0.int32_value = 0;
			this.item_id = 0;
			ProtoField field_1 = this.m_field_list[1];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			this.item_index = 0;
			ProtoField field_2 = this.m_field_list[2];
			field_2.field_type = 1;
			field_2.int32_value = 0;
			this.item_type = 0;
		}
		public	void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<ProtoPackageItem>("ProtoPackageItem", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			ProtoField field_0 = this.m_field_list[0];
			field_0.int32_value = this.item_id;
			ProtoField field_1 = this.m_field_list[1];
			field_1.int32_value = this.item_index;
			ProtoField field_2 = this.m_field_list[2];
			field_2.int32_value = this.item_type;
			this.serialize_stream (stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			this.unserialize_stream (stream);
			ProtoField field_0 = null;
			field_0 = this.m_field_list[0];
			this.item_id = field_0.int32_value;
			field_0 = this.m_field_list[1];
			this.item_index = field_0.int32_value;
			field_0 = this.m_field_list[2];
			this.item_type = field_0.int32_value;
		}
	}
	/// <summary>
	/// Five int members in slots 0 to 4; these objects are stored as list elements inside
	/// ProtoEquipPolishStruct and disposed by it.
	/// </summary>
	public class ProtoEquipPolishAttrInfo : ProtoMessage, IDisposable, IObjectInPool
	{
		public int lock_index;
		public int attr_type;
		public int cur_value;
		public int color;
		public int max_value;
		public	ProtoEquipPolishAttrInfo ()
		{
			this.m_field_size = 5;
			this.init_fields ();
			this.reset ();
		}
		public	void reset ()
		{
			ProtoField field_0 = this.m_field_list[0];
			field_0.field_type = 1;
			field_0.int32_value = 0;
			this.lock_index = 0;
			ProtoField field_1 = this.m_field_list[1];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			this.attr_type = 0;
			ProtoField field_2 = this.m_field_list[2];
			field_2.field_type = 1;
			field_2.int32_value = 0;
			this.cur_value = 0;
			ProtoField field_3 = this.m_field_list[3];
			field_3.field_type = 1;
			field_3.int32_value = 0;
			this.color = 0;
			ProtoField field_4 = this.m_field_list[4];
			field_4.field_type = 1;
			field_4.int32_value = 0;
			this.max_value = 0;
		}
		public	void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<ProtoEquipPolishAttrInfo>("ProtoEquipPolishAttrInfo", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			ProtoField field_0 = this.m_field_list[0];
			field_0.int32_value = this.lock_index;
			ProtoField field_1 = this.m_field_list[1];
			field_1.int32_value = this.attr_type;
			ProtoField field_2 = this.m_field_list[2];
			field_2.int32_value = this.cur_value;
			ProtoField field_3 = this.m_field_list[3];
			field_3.int32_value = this.color;
			ProtoField field_4 = this.m_field_list[4];
			field_4.int32_value = this.max_value;
			this.serialize_stream (stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			this.unserialize_stream (stream);
			ProtoField field_0 = null;
			field_0 = this.m_field_list[0];
			this.lock_index = field_0.int32_value;
			field_0 = this.m_field_list[1];
			this.attr_type = field_0.int32_value;
			field_0 = this.m_field_list[2];
			this.cur_value = field_0.int32_value;
			field_0 = this.m_field_list[3];
			this.color = field_0.int32_value;
			field_0 = this.m_field_list[4];
			this.max_value = field_0.int32_value;
		}
	}
	/// <summary>
	/// Wraps a single list of ProtoEquipPolishAttrInfo in slot 0, which uses list type code 108
	/// together with the element type name that the slot carries.
	/// </summary>
	public class ProtoEquipPolishStruct : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// This list owns its elements: reset disposes each one, and Deserialize fills it with
		/// elements taken from the slot's decoded list.
		/// </summary>
		public System.Collections.Generic.List<ProtoEquipPolishAttrInfo> equip_polish_info = new System.Collections.Generic.List<ProtoEquipPolishAttrInfo>();
		public	ProtoEquipPolishStruct ()
		{
			this.m_field_size = 1;
			this.init_fields ();
			this.reset ();
		}
		public	void reset ()
		{
			ProtoField field_0 = this.m_field_list[0];
			field_0.field_type = 108;
			field_0.field_type_name = "ProtoEquipPolishAttrInfo";
			// Elements are disposed before the list is cleared, so each attribute object goes back
			// to the pool instead of being dropped; an empty or null list skips the loop.
			if (this.equip_polish_info != null && this.equip_polish_info.Count > 0)
			{
				for (int i = 0; i < this.equip_polish_info.Count ; i++)
				{
					this.equip_polish_info[i].Dispose();
				}
				this.equip_polish_info.Clear();
			}
			// A null slot is bound to the member list; otherwise the slot already holds a list
			// (normally the member list, since Serialize and earlier resets bind it), which is
			// cleared so nothing stale is written.
			if (field_0.object_value == null)
			{
				field_0.object_value = this.equip_polish_info;
			}
			else
			{
				(field_0.object_value as System.Collections.IList).Clear();
			}
		}
		/// <summary>
		/// Only this struct is recycled here; its list elements are disposed only when reset or
		/// Deserialize runs.
		/// </summary>
		public	void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<ProtoEquipPolishStruct>("ProtoEquipPolishStruct", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			ProtoField field_0 = this.m_field_list[0];
			field_0.object_value = this.equip_polish_info;
			this.serialize_stream (stream);
		}
		/// <summary>
		/// After reset the member list is empty, so the elements added below are exactly the ones
		/// read from the stream.
		/// </summary>
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			this.unserialize_stream (stream);
			ProtoField field_0 = null;
			System.Collections.IList tmp_1 = null;
			field_0 = this.m_field_list[0];
			tmp_1 = field_0.object_value as System.Collections.IList;
			// The slot is set to null after its list is taken, so that the next reset binds the
			// slot to equip_polish_info again instead of clearing the decoded list.
			field_0.object_value = null;
			if (tmp_1 != null)
			{
				for (int i = 0; i < tmp_1.Count ; i++)
				{
					// Elements are cast with as, so an entry that is not a
					// ProtoEquipPolishAttrInfo is added as null; for three decoded entries the
					// member list ends with three items.
					this.equip_polish_info.Add(tmp_1[i] as ProtoEquipPolishAttrInfo);
				}
				// The temporary list is cleared after copying, so it no longer holds the same
				// element objects that equip_polish_info now owns.
				tmp_1.Clear();
			}
		}
	}
	/// <summary>
	/// Combines two single nested structs in slots 0 and 1, a list of structs in slot 2 and an int
	/// in slot 3, each slot keeping its own rules for ownership.
	/// </summary>
	public class ProtoEquipPolish : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Both nested structs come from ProtoFactory when the object is built; if the cast gives
		/// null, reset creates a new one in its else branch.
		/// </summary>
		public ProtoEquipPolishStruct cur_polish_info = ProtoFactory.Instance().create_instance("ProtoEquipPolishStruct") as ProtoEquipPolishStruct;
		public ProtoEquipPolishStruct single_polish_info = ProtoFactory.Instance().create_instance("ProtoEquipPolishStruct") as ProtoEquipPolishStruct;
		public System.Collections.Generic.List<ProtoEquipPolishStruct> batch_polish_info = new System.Collections.Generic.List<ProtoEquipPolishStruct>();
		public int process_value;
		public	ProtoEquipPolish ()
		{
			this.m_field_size = 4;
			this.init_fields ();
			this.reset ();
		}
		public	void reset ()
		{
			ProtoField field_0 = this.m_field_list[0];
			field_0.field_type = 8;
			field_0.field_type_name = "ProtoEquipPolishStruct";
			// A nested struct that already exists is reset in place rather than disposed, and the
			// slot is rebound to it so Serialize has an object to write even if the member was
			// replaced.
			if (this.cur_polish_info != null)
			{
				this.cur_polish_info.reset();
			}
			else
			{
				this.cur_polish_info = ProtoFactory.Instance().create_instance("ProtoEquipPolishStruct") as ProtoEquipPolishStruct;
			}
			field_0.object_value = this.cur_polish_info;
			ProtoField field_1 = this.m_field_list[1];
			field_1.field_type = 8;
			field_1.field_type_name = "ProtoEquipPolishStruct";
			if (this.single_polish_info != null)
			{
				this.single_polish_info.reset();
			}
			else
			{
				this.single_polish_info = ProtoFactory.Instance().create_instance("ProtoEquipPolishStruct") as ProtoEquipPolishStruct;
			}
			field_1.object_value = this.single_polish_info;
			ProtoField field_2 = this.m_field_list[2];
			field_2.field_type = 108;
			field_2.field_type_name = "ProtoEquipPolishStruct";
			// Each batch struct is disposed before the list is cleared, returning it to the pool
			// in the same way ProtoEquipPolishStruct.reset handles its own attribute items.
			if (this.batch_polish_info != null && this.batch_polish_info.Count > 0)
			{
				for (int i = 0; i < this.batch_polish_info.Count ; i++)
				{
					this.batch_polish_info[i].Dispose();
				}
				this.batch_polish_info.Clear();
			}
			if (field_2.object_value == null)
			{
				field_2.object_value = this.batch_polish_info;
			}
			else
			{
				(field_2.object_value as System.Collections.IList).Clear();
			}
			ProtoField field_3 = this.m_field_list[3];
			field_3.field_type = 1;
			field_3.int32_value = 0;
			this.process_value = 0;
		}
		public	void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<ProtoEquipPolish>("ProtoEquipPolish", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			ProtoField field_0 = this.m_field_list[0];
			field_0.object_value = this.cur_polish_info;
			ProtoField field_1 = this.m_field_list[1];
			field_1.object_value = this.single_polish_info;
			ProtoField field_2 = this.m_field_list[2];
			field_2.object_value = this.batch_polish_info;
			ProtoField field_3 = this.m_field_list[3];
			field_3.int32_value = this.process_value;
			this.serialize_stream (stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			// reset leaves cur_polish_info and single_polish_info as emptied objects that the
			// lines below replace with the decoded ones.
			this.reset ();
			this.unserialize_stream (stream);
			ProtoField field_0 = null;
			System.Collections.IList tmp_1 = null;
			field_0 = this.m_field_list[0];
			// The old nested struct is disposed before the reference is overwritten, so the
			// instance that reset emptied goes back to the pool instead of being lost.
			if (this.cur_polish_info != null)
			{
				this.cur_polish_info.Dispose();
			}
			// The cast yields null when the slot holds nothing of this type, leaving the member
			// null until the next reset creates a new struct.
			this.cur_polish_info = field_0.object_value as ProtoEquipPolishStruct;
			// Clearing the slot leaves the member as the single holder of the decoded struct until
			// reset or Serialize binds the slot again.
			field_0.object_value = null;
			field_0 = this.m_field_list[1];
			if (this.single_polish_info != null)
			{
				this.single_polish_info.Dispose();
			}
			this.single_polish_info = field_0.object_value as ProtoEquipPolishStruct;
			field_0.object_value = null;
			field_0 = this.m_field_list[2];
			tmp_1 = field_0.object_value as System.Collections.IList;
			field_0.object_value = null;
			if (tmp_1 != null)
			{
				for (int i = 0; i < tmp_1.Count ; i++)
				{
					// The batch list was emptied by reset, so after this loop it holds exactly the
					// decoded structs, in stream order.
					this.batch_polish_info.Add(tmp_1[i] as ProtoEquipPolishStruct);
				}
				tmp_1.Clear();
			}
			field_0 = this.m_field_list[3];
			this.process_value = field_0.int32_value;
		}
	}
	/// <summary>
	/// A list of ProtoItem in slot 0 and two ints in slots 1 and 2; the list follows the same
	/// dispose, bind and copy rules as ProtoEquipPolishStruct.
	/// </summary>
	public class ProtoVipGift : ProtoMessage, IDisposable, IObjectInPool
	{
		public System.Collections.Generic.List<ProtoItem> item_list = new System.Collections.Generic.List<ProtoItem>();
		public int vip_type;
		public int isHasGift;
		public	ProtoVipGift ()
		{
			this.m_field_size = 3;
			this.init_fields ();
			this.reset ();
		}
		public	void reset ()
		{
			ProtoField field_0 = this.m_field_list[0];
			field_0.field_type = 108;
			field_0.field_type_name = "ProtoItem";
			// Items from the last use are disposed back to the pool before the clear, so a reused
			// gift never carries old items.
			if (this.item_list != null && this.item_list.Count > 0)
			{
				for (int i = 0; i < this.item_list.Count ; i++)
				{
					this.item_list[i].Dispose();
				}
				this.item_list.Clear();
			}
			if (field_0.object_value == null)
			{
				field_0.object_value = this.item_list;
			}
			else
			{
				(field_0.object_value as System.Collections.IList).Clear();
			}
			ProtoField field_1 = this.m_field_list[1];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			this.vip_type = 0;
			ProtoField field_2 = this.m_field_list[2];
			field_2.field_type = 1;
			field_2.int32_value = 0;
			this.isHasGift = 0;
		}
		public	void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<ProtoVipGift>("ProtoVipGift", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			ProtoField field_0 = this.m_field_list[0];
			field_0.object_value = this.item_list;
			ProtoField field_1 = this.m_field_list[1];
			field_1.int32_value = this.vip_type;
			ProtoField field_2 = this.m_field_list[2];
			field_2.int32_value = this.isHasGift;
			this.serialize_stream (stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			this.unserialize_stream (stream);
			ProtoField field_0 = null;
			System.Collections.IList tmp_1 = null;
			field_0 = this.m_field_list[0];
			// The decoded list is taken out of the slot and the slot set to null before copying,
			// so the next reset binds slot 0 back to item_list.
			tmp_1 = field_0.object_value as System.Collections.IList;
			field_0.object_value = null;
			if (tmp_1 != null)
			{
				for (int i = 0; i < tmp_1.Count ; i++)
				{
					this.item_list.Add(tmp_1[i] as ProtoItem);
				}
				tmp_1.Clear();
			}
			field_0 = this.m_field_list[1];
			this.vip_type = field_0.int32_value;
			field_0 = this.m_field_list[2];
			this.isHasGift = field_0.int32_value;
		}
	}
	/// <summary>
	/// Three ints, one nested ProtoMoney in slot 3 and two more ints; the nested object is kept and
	/// reused across reset but swapped out on Deserialize.
	/// </summary>
	public class ProtoTrialTask : ProtoMessage, IDisposable, IObjectInPool
	{
		public int task_id;
		public int status;
		public int award_exp;
		/// <summary>
		/// Built through ProtoFactory when the task is built; reset recreates it only if this
		/// member is null.
		/// </summary>
		public ProtoMoney money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
		public int value;
		public int final_value;
		public	ProtoTrialTask ()
		{
			this.m_field_size = 6;
			this.init_fields ();
			this.reset ();
		}
		public	void reset ()
		{
			ProtoField field_0 = this.m_field_list[0];
			field_0.field_type = 1;
			field_0.int32_value = 0;
			this.task_id = 0;
			ProtoField field_1 = this.m_field_list[1];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			this.status = 0;
			ProtoField field_2 = this.m_field_list[2];
			field_2.field_type = 1;
			field_2.int32_value = 0;
			this.award_exp = 0;
			ProtoField field_3 = this.m_field_list[3];
			field_3.field_type = 8;
			field_3.field_type_name = "ProtoMoney";
			// Resetting money in place keeps the same instance bound to slot 3, so Serialize
			// always has an object to hand to serialize_stream unless the member was set to null
			// afterwards.
			if (this.money != null)
			{
				this.money.reset();
			}
			else
			{
				this.money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
			}
			field_3.object_value = this.money;
			ProtoField field_4 = this.m_field_list[4];
			field_4.field_type = 1;
			field_4.int32_value = 0;
			this.value = 0;
			ProtoField field_5 = this.m_field_list[5];
			field_5.field_type = 1;
			field_5.int32_value = 0;
			this.final_value = 0;
		}
		public	void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<ProtoTrialTask>("ProtoTrialTask", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			ProtoField field_0 = this.m_field_list[0];
			field_0.int32_value = this.task_id;
			ProtoField field_1 = this.m_field_list[1];
			field_1.int32_value = this.status;
			ProtoField field_2 = this.m_field_list[2];
			field_2.int32_value = this.award_exp;
			ProtoField field_3 = this.m_field_list[3];
			field_3.object_value = this.money;
			ProtoField field_4 = this.m_field_list[4];
			field_4.int32_value = this.value;
			ProtoField field_5 = this.m_field_list[5];
			field_5.int32_value = this.final_value;
			this.serialize_stream (stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			this.unserialize_stream (stream);
			ProtoField field_0 = null;
			field_0 = this.m_field_list[0];
			this.task_id = field_0.int32_value;
			field_0 = this.m_field_list[1];
			this.status = field_0.int32_value;
			field_0 = this.m_field_list[2];
			this.award_exp = field_0.int32_value;
			field_0 = this.m_field_list[3];
			// The emptied money instance left by reset is disposed so that the decoded one can
			// take its place without dropping a pooled object.
			if (this.money != null)
			{
				this.money.Dispose();
			}
			// If the stream gives no ProtoMoney for slot 3, money ends null here.
			this.money = field_0.object_value as ProtoMoney;
			field_0.object_value = null;
			field_0 = this.m_field_list[4];
			this.value = field_0.int32_value;
			field_0 = this.m_field_list[5];
			this.final_value = field_0.int32_value;
		}
	}
	/// <summary>
	/// Two id and name pairs: longs in slots 0 and 2, strings in slots 1 and 3, so the slot value
	/// kinds alternate.
	/// </summary>
	public class ProtoWeddingIcon : ProtoMessage, IDisposable, IObjectInPool
	{
		public long wedding_req_id;
		public string wedding_req_name = "";
		public long wedding_partner_id;
		public string wedding_partner_name = "";
		public	ProtoWeddingIcon ()
		{
			this.m_field_size = 4;
			this.init_fields ();
			this.reset ();
		}
		public	void reset ()
		{
			ProtoField field_0 = this.m_field_list[0];
			field_0.field_type = 2;
			field_0.int64_value = 0;
			this.wedding_req_id = 0;
			ProtoField field_1 = this.m_field_list[1];
			field_1.field_type = 7;
			field_1.string_value = "";
			this.wedding_req_name = "";
			ProtoField field_2 = this.m_field_list[2];
			field_2.field_type = 2;
			field_2.int64_value = 0;
			this.wedding_partner_id = 0;
			ProtoField field_3 = this.m_field_list[3];
			field_3.field_type = 7;
			field_3.string_value = "";
			this.wedding_partner_name = "";
		}
		public	void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<ProtoWeddingIcon>("ProtoWeddingIcon", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			ProtoField field_0 = this.m_field_list[0];
			field_0.int64_value = this.wedding_req_id;
			ProtoField field_1 = this.m_field_list[1];
			field_1.string_value = this.wedding_req_name;
			ProtoField field_2 = this.m_field_list[2];
			field_2.int64_value = this.wedding_partner_id;
			ProtoField field_3 = this.m_field_list[3];
			field_3.string_value = this.wedding_partner_name;
			this.serialize_stream (stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			this.unserialize_stream (stream);
			ProtoField field_0 = null;
			field_0 = this.m_field_list[0];
			this.wedding_req_id = field_0.int64_value;
			field_0 = this.m_field_list[1];
			this.wedding_req_name = field_0.string_value;
			field_0 = this.m_field_list[2];
			this.wedding_partner_id = field_0.int64_value;
			field_0 = this.m_field_list[3];
			this.wedding_partner_name = field_0.string_value;
		}
	}
	/// <summary>
	/// Ints and a string in slots 0 to 2, a byte array in slot 3 and two more ints in slots 4 and
	/// 5.
	/// </summary>
	public class ProtoShoutItem : ProtoMessage, IDisposable, IObjectInPool
	{
		public int item_id;
		public string item_name = "";
		public int type;
		/// <summary>
		/// Unlike the strings in this file, this member defaults to null rather than an empty
		/// value, both when first created and after reset.
		/// </summary>
		public byte[] msg;
		public int color;
		public int item_num;
		public	ProtoShoutItem ()
		{
			this.m_field_size = 6;
			this.init_fields ();
			this.reset ();
		}
		public	void reset ()
		{
			ProtoField field_0 = this.m_field_list[0];
			field_0.field_type = 1;
			field_0.int32_value = 0;
			this.item_id = 0;
			ProtoField field_1 = this.m_field_list[1];
			field_1.field_type = 7;
			field_1.string_value = "";
			this.item_name = "";
			ProtoField field_2 = this.m_field_list[2];
			field_2.field_type = 1;
			field_2.int32_value = 0;
			this.type = 0;
			ProtoField field_3 = this.m_field_list[3];
			// The byte array slot carries its data in object_value, so reset clears that reference
			// instead of a numeric or string value.
			field_3.field_type = 9;
			field_3.object_value = null;
			this.msg = null;
			ProtoField field_4 = this.m_field_list[4];
			field_4.field_type = 1;
			field_4.int32_value = 0;
			this.color = 0;
			ProtoField field_5 = this.m_field_list[5];
			field_5.field_type = 1;
			field_5.int32_value = 0;
			this.item_num = 0;
		}
		public	void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<ProtoShoutItem>("ProtoShoutItem", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			ProtoField field_0 = this.m_field_list[0];
			field_0.int32_value = this.item_id;
			ProtoField field_1 = this.m_field_list[1];
			field_1.string_value = this.item_name;
			ProtoField field_2 = this.m_field_list[2];
			field_2.int32_value = this.type;
			ProtoField field_3 = this.m_field_list[3];
			// The array reference is passed to the slot as is, including null when msg was never
			// set.
			field_3.object_value = this.msg;
			ProtoField field_4 = this.m_field_list[4];
			field_4.int32_value = this.color;
			ProtoField field_5 = this.m_field_list[5];
			field_5.int32_value = this.item_num;
			this.serialize_stream (stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			this.unserialize_stream (stream);
			ProtoField field_0 = null;
			field_0 = this.m_field_list[0];
			this.item_id = field_0.int32_value;
			field_0 = this.m_field_list[1];
			this.item_name = field_0.string_value;
			field_0 = this.m_field_list[2];
			this.type = field_0.int32_value;
			field_0 = this.m_field_list[3];
			// The as cast makes msg null when the slot is empty or holds something other than a
			// byte array; the slot is then cleared so that only msg refers to the array.
			this.msg = field_0.object_value as byte[];
			field_0.object_value = null;
			field_0 = this.m_field_list[4];
			this.color = field_0.int32_value;
			field_0 = this.m_field_list[5];
			this.item_num = field_0.int32_value;
		}
	}
}
