/*
 * Pooled message classes that keep each public member in step with an indexed slot table,
 * m_field_list, which the base class reads and writes through serialize_stream and
 * unserialize_stream. Each constructor sets the slot count, calls init_fields, then reset, which
 * types every slot and zeroes both slot and member. Serialize copies members into slots before
 * writing; Deserialize resets, reads, then copies slots back into members. Nested messages and
 * lists are handed over by reference with the slot nulled afterward, and Dispose gives the
 * instance back to ProtoFactory under its own class name.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// Three int members in slots 0 to 2; the index each member uses must be the same in reset,
	/// Serialize and Deserialize, or values land in the wrong member.
	/// </summary>
	public class Proto10400111 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int						scene_id;
		public int						pixel_x;
		public int						pixel_y;

		public Proto10400111()
		{
            // m_field_size is set before init_fields runs and must match the slots reset indexes,
            // here 3 for slots 0, 1 and 2.
            m_field_size = 3;
            init_fields();
            // reset runs in the constructor so a new instance starts with typed slots and zeroed
            // members, the same state a reused instance gets when Deserialize calls reset.
            reset();
		}

		public void reset()
		{
			// ProtoField is a reference type (Deserialize assigns it null), so writes through this
			// local change the slot object held in m_field_list.
			ProtoField field;
			field = m_field_list[0];
			// The slot type is set again on every reset, not only at construction, so each reuse
			// of the instance starts from the same slot types.
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			scene_id		= 0;
			field = m_field_list[1];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			pixel_x		= 0;
			field = m_field_list[2];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			pixel_y		= 0;
		}

		public void Dispose()
		{
			// Hands this instance back to the factory pool keyed by the class name string; nothing
			// is cleared here, so the next user of the instance depends on reset or Deserialize to
			// zero it.
			ProtoFactory.Instance().recycle_instance("Proto10400111", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            // Members hold the values callers set; the slots are only brought up to date here,
            // right before serialize_stream reads them, so a member changed after this call is not
            // in the output.
            m_field_list[0].int32_value = scene_id;
            m_field_list[1].int32_value = pixel_x;
            m_field_list[2].int32_value = pixel_y;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset first puts every member and slot back to 0, then unserialize_stream fills the
			// slots, and the copies below move slot values into the members.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			scene_id		= field.int32_value;
			field = m_field_list[1];
			pixel_x		= field.int32_value;
			field = m_field_list[2];
			pixel_y		= field.int32_value;
		}
	}

	/// <summary>
	/// Nine slots: six ints, a long at slot 6, a string at slot 7 and an int at slot 8; each kind
	/// of slot uses its own value property, int32_value, int64_value or string_value.
	/// </summary>
	public class Proto50400600 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int						attack;
		public int						defence;
		public int						crit;
		public int						hit;
		public int						toughness;
		public int						avoid;
		public long						league_index;
		/// <summary>
		/// Starts as "" and reset sets it back to "", so the member is not null after construction
		/// or reset.
		/// </summary>
		public string					league_name = "";
		
		public int						league_pos;
		public Proto50400600()
		{
            m_field_size = 9;
            init_fields();
            reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			attack		= 0;
			field = m_field_list[1];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			defence		= 0;
			field = m_field_list[2];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			crit		= 0;
			field = m_field_list[3];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			hit		= 0;
			field = m_field_list[4];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			toughness		= 0;
			field = m_field_list[5];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			avoid		= 0;
			field = m_field_list[6];
			// Slot 6 is typed LONG, so its value lives in int64_value rather than int32_value.
			field.field_type		= PROTO_FIELD_TYPE.LONG;
			field.int64_value		= 0;
			league_index		= 0;
			field = m_field_list[7];
			field.field_type		= PROTO_FIELD_TYPE.STRING;
			// Both slot and member get "" rather than null when reset.
			field.string_value      = "";
			league_name		= "";
			field = m_field_list[8];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			league_pos		= 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50400600", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].int32_value = attack;
            m_field_list[1].int32_value = defence;
            m_field_list[2].int32_value = crit;
            m_field_list[3].int32_value = hit;
            m_field_list[4].int32_value = toughness;
            m_field_list[5].int32_value = avoid;
            // The long member goes into int64_value to match the LONG type reset gave slot 6.
            m_field_list[6].int64_value = league_index;
            m_field_list[7].string_value = league_name;
            m_field_list[8].int32_value = league_pos;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			attack		= field.int32_value;
			field = m_field_list[1];
			defence		= field.int32_value;
			field = m_field_list[2];
			crit		= field.int32_value;
			field = m_field_list[3];
			hit		= field.int32_value;
			field = m_field_list[4];
			toughness		= field.int32_value;
			field = m_field_list[5];
			avoid		= field.int32_value;
			field = m_field_list[6];
			league_index		= field.int64_value;
			field = m_field_list[7];
			// Takes the string the slot holds after unserialize_stream; it is the "" set by reset
			// if the slot was left unchanged.
			league_name		= field.string_value;
			field = m_field_list[8];
			league_pos		= field.int32_value;
		}
	}

	/// <summary>
	/// Five int slots, 0 to 4, kept in step with the five members by the same index in every
	/// method.
	/// </summary>
	public class Proto50400110 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int						scene_id;
		public int						pixel_x;
		public int						pixel_y;
		public int						is_first_enter;
		public int						space_id;

		public Proto50400110()
		{
            // Five slots, matching the five indexes reset uses.
            m_field_size = 5;
            init_fields();
            reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			scene_id		= 0;
			field = m_field_list[1];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			pixel_x		= 0;
			field = m_field_list[2];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			pixel_y		= 0;
			field = m_field_list[3];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			is_first_enter		= 0;
			field = m_field_list[4];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			space_id		= 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50400110", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].int32_value = scene_id;
            m_field_list[1].int32_value = pixel_x;
            m_field_list[2].int32_value = pixel_y;
            m_field_list[3].int32_value = is_first_enter;
            m_field_list[4].int32_value = space_id;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			scene_id		= field.int32_value;
			field = m_field_list[1];
			pixel_x		= field.int32_value;
			field = m_field_list[2];
			pixel_y		= field.int32_value;
			field = m_field_list[3];
			is_first_enter		= field.int32_value;
			field = m_field_list[4];
			space_id		= field.int32_value;
		}
	}

	/// <summary>
	/// Mixes two ints with nested messages: ProtoMoney in slots 2 and 4 and a list of ProtoPairObj
	/// in slot 3; these members are factory instances that reset reuses and Deserialize replaces.
	/// </summary>
	public class Proto51400600 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int						refine_level;
		public int						refine_degree;
		/// <summary>
		/// Field initializers run before the constructor body, so the reset called from the
		/// constructor finds this ProtoMoney already made and resets it instead of creating
		/// another.
		/// </summary>
		public ProtoMoney				cost_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
		public List<ProtoPairObj>		cost_item = new List<ProtoPairObj>();
		public ProtoMoney				atual_cost_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;

		public Proto51400600()
		{
            m_field_size = 5;
            init_fields();
            reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			refine_level		= 0;
			field = m_field_list[1];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			refine_degree		= 0;
			field = m_field_list[2];
			// MESSAGE slots also record field_type_name, the name of the nested message type.
			field.field_type		= PROTO_FIELD_TYPE.MESSAGE;
			field.field_type_name	= "ProtoMoney";
            // A surviving cost_money is reset in place; a null one, as the as cast in Deserialize
            // leaves when slot 2 held no ProtoMoney, is replaced with a fresh factory instance.
            if (cost_money != null)
            {
                cost_money.reset();
            }
            else
            {
                cost_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
            }
			// Slot and member now share one object, so nested data changed through either is the
			// same data.
			field.object_value		= cost_money;
			field = m_field_list[3];
			field.field_type		= PROTO_FIELD_TYPE.MESSAGE_LIST;
			field.field_type_name	= "ProtoPairObj";
            // Each element's Dispose runs before the list is cleared, so elements are released one
            // by one rather than only dropped from the list.
            if (cost_item != null && cost_item.Count > 0)
            {
                var count = cost_item.Count;
                for(var i = 0; i < count; i++)
                {
                    cost_item[i].Dispose();
                }
                cost_item.Clear();
            }
            // A slot with no list, as Deserialize leaves it after nulling object_value, is pointed
            // back at cost_item; a slot still holding a list has that list emptied instead. For
            // example, after one Deserialize slot 3 is null, so the next reset makes slot 3 and
            // cost_item the same list.
            if (field.object_value == null)
            {
			    field.object_value		= cost_item;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }

			field = m_field_list[4];
			field.field_type		= PROTO_FIELD_TYPE.MESSAGE;
			field.field_type_name	= "ProtoMoney";
            // Slot 4 follows the same reuse-or-create rule as cost_money in slot 2.
            if (atual_cost_money != null)
            {
                atual_cost_money.reset();
            }
            else
            {
                atual_cost_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
            }
			field.object_value		= atual_cost_money;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51400600", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            // Nested members go into the slots by reference, so serialize_stream writes whatever
            // cost_money, cost_item and atual_cost_money hold at this moment.
            m_field_list[0].int32_value = refine_level;
            m_field_list[1].int32_value = refine_degree;
            m_field_list[2].object_value = cost_money;
            m_field_list[3].object_value = cost_item;
            m_field_list[4].object_value = atual_cost_money;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
            System.Collections.IList msg_list = null;
			field = m_field_list[0];
			refine_level		= field.int32_value;
			field = m_field_list[1];
			refine_degree		= field.int32_value;
			field = m_field_list[2];
			// The ProtoMoney that reset just prepared is disposed, and the object left in slot 2
			// by unserialize_stream becomes cost_money.
			if(cost_money != null)
			{
				cost_money.Dispose();
			}
			// If slot 2 holds no ProtoMoney the as cast yields null, and cost_money stays null
			// until the next reset recreates it.
			cost_money			= field.object_value as ProtoMoney;
			// Nulling the slot leaves cost_money as the only holder of the read object, so the
			// next reset cannot reach it through the slot.
			field.object_value	= null;
			field = m_field_list[3];
			// The slot's list is taken out and the slot nulled before its items are moved.
			msg_list = field.object_value as System.Collections.IList;
            field.object_value = null;
            // Items are appended to cost_item, which reset emptied, and the source list is then
            // cleared so it stops referencing them; a null source list leaves cost_item empty.
            if (null != msg_list)
            {
                var count = msg_list.Count;
                for(var i = 0; i < count; i++)
                {
                    cost_item.Add(msg_list[i] as ProtoPairObj);
                }
                msg_list.Clear();
            }

			field = m_field_list[4];
			// Slot 4 gets the same dispose-and-take swap as slot 2.
			if(atual_cost_money != null)
			{
				atual_cost_money.Dispose();
			}
			atual_cost_money			= field.object_value as ProtoMoney;
			field.object_value	= null;
		}
	}

	/// <summary>
	/// One message-list slot of ProtoActivityInfo; reset releases old elements and Deserialize
	/// moves the elements read from the stream into activity_info.
	/// </summary>
	public class Proto81401201 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoActivityInfo>	activity_info = new List<ProtoActivityInfo>();

		public Proto81401201()
		{
            m_field_size = 1;
            init_fields();
            reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type		= PROTO_FIELD_TYPE.MESSAGE_LIST;
			field.field_type_name	= "ProtoActivityInfo";
            // Old entries are disposed before Clear so each element is released before the list
            // forgets it.
            if (activity_info != null && activity_info.Count > 0)
            {
                var count = activity_info.Count;
                for(var i = 0; i < count; i++)
                {
                    activity_info[i].Dispose();
                }
                activity_info.Clear();
            }
            // When Deserialize has nulled the slot, it is pointed back at activity_info; otherwise
            // the list already in the slot is emptied.
            if (field.object_value == null)
            {
			    field.object_value		= activity_info;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto81401201", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].object_value = activity_info;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
            System.Collections.IList msg_list = null;
			field = m_field_list[0];
			// The slot's list is detached before copying, so after this method activity_info alone
			// holds the read elements.
			msg_list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (null != msg_list)
            {
                var count = msg_list.Count;
                for(var i = 0; i < count; i++)
                {
                    activity_info.Add(msg_list[i] as ProtoActivityInfo);
                }
                msg_list.Clear();
            }
		}
	}

	/// <summary>
	/// Ten slots: five ints first, then a ProtoPairObj list, three nested messages and a second
	/// ProtoPairObj list; slot order differs from declaration order, so each member's index must be
	/// taken from reset, not from the field list.
	/// </summary>
	public class Proto10001 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int								item_id;
		public int								refine_level;
		public int								is_brighten;
		public int								bind_status;
		public List<ProtoPairObj>	jewel_lists = new List<ProtoPairObj>();
		/// <summary>
		/// Created by the factory as a field initializer, before the constructor's reset runs and
		/// resets it.
		/// </summary>
		public ProtoEquipPolishStruct		extras_attr = ProtoFactory.Instance().create_instance("ProtoEquipPolishStruct") as ProtoEquipPolishStruct;
		public int								luck_value;
		public ProtoEquipPolish		base_polish = ProtoFactory.Instance().create_instance("ProtoEquipPolish") as ProtoEquipPolish;
		public ProtoPairObj			special_jewel = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
		public List<ProtoPairObj>	special_jewels = new List<ProtoPairObj>();

		public Proto10001()
		{
            m_field_size = 10;
            init_fields();
            reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			item_id		= 0;
			field = m_field_list[1];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			refine_level		= 0;
			field = m_field_list[2];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			is_brighten		= 0;
			field = m_field_list[3];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			bind_status		= 0;
			field = m_field_list[4];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			// luck_value is declared after jewel_lists and extras_attr but sits in slot 4 with the
			// other ints; Serialize and Deserialize use the same index.
			luck_value		= 0;
			field = m_field_list[5];
			field.field_type		= PROTO_FIELD_TYPE.MESSAGE_LIST;
			field.field_type_name	= "ProtoPairObj";
            // Elements of jewel_lists are disposed before the clear; special_jewels in slot 9 gets
            // its own loop below.
            if (jewel_lists != null && jewel_lists.Count > 0)
            {
                var count = jewel_lists.Count;
                for(var i = 0; i < count; i++)
                {
                    jewel_lists[i].Dispose();
                }
                jewel_lists.Clear();
            }
            if (field.object_value == null)
            {
			    field.object_value		= jewel_lists;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }

			// Slots 6, 7 and 8 each keep one nested message, reset in place when present and
			// created from the factory when null.
			field = m_field_list[6];
			field.field_type		= PROTO_FIELD_TYPE.MESSAGE;
			field.field_type_name	= "ProtoEquipPolishStruct";
            if (extras_attr != null)
            {
                extras_attr.reset();
            }
            else
            {
                extras_attr = ProtoFactory.Instance().create_instance("ProtoEquipPolishStruct") as ProtoEquipPolishStruct;
            }
			field.object_value		= extras_attr;
			field = m_field_list[7];
			field.field_type		= PROTO_FIELD_TYPE.MESSAGE;
			field.field_type_name	= "ProtoEquipPolish";
            if (base_polish != null)
            {
                base_polish.reset();
            }
            else
            {
                base_polish = ProtoFactory.Instance().create_instance("ProtoEquipPolish") as ProtoEquipPolish;
            }
			field.object_value		= base_polish;
			field = m_field_list[8];
			field.field_type		= PROTO_FIELD_TYPE.MESSAGE;
			field.field_type_name	= "ProtoPairObj";
            if (special_jewel != null)
            {
                special_jewel.reset();
            }
            else
            {
                special_jewel = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
            }
			field.object_value		= special_jewel;
			field = m_field_list[9];
			field.field_type		= PROTO_FIELD_TYPE.MESSAGE_LIST;
			field.field_type_name	= "ProtoPairObj";
            // Same handling as slot 5 for the second ProtoPairObj list.
            if (special_jewels != null && special_jewels.Count > 0)
            {
                var count = special_jewels.Count;
                for(var i = 0; i < count; i++)
                {
                    special_jewels[i].Dispose();
                }
                special_jewels.Clear();
            }
            if (field.object_value == null)
            {
			    field.object_value		= special_jewels;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10001", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].int32_value = item_id;
            m_field_list[1].int32_value = refine_level;
            m_field_list[2].int32_value = is_brighten;
            m_field_list[3].int32_value = bind_status;
            m_field_list[4].int32_value = luck_value;
            // Lists and nested messages are placed in the slots by reference, so serialize_stream
            // sees their current contents.
            m_field_list[5].object_value = jewel_lists;
            m_field_list[6].object_value = extras_attr;
            m_field_list[7].object_value = base_polish;
            m_field_list[8].object_value = special_jewel;
            m_field_list[9].object_value = special_jewels;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
            System.Collections.IList msg_list = null;
			field = m_field_list[0];
			item_id		= field.int32_value;
			field = m_field_list[1];
			refine_level		= field.int32_value;
			field = m_field_list[2];
			is_brighten		= field.int32_value;
			field = m_field_list[3];
			bind_status		= field.int32_value;
			field = m_field_list[4];
			luck_value		= field.int32_value;
			field = m_field_list[5];
			// Moves the read jewels into jewel_lists and detaches the slot's list, as for the
			// other message lists.
			msg_list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (null != msg_list)
            {
                var count = msg_list.Count;
                for(var i = 0; i < count; i++)
                {
                    jewel_lists.Add(msg_list[i] as ProtoPairObj);
                }
                msg_list.Clear();
            }

			field = m_field_list[6];
			// Each of slots 6, 7 and 8 swaps in the object read from the stream after disposing
			// the one reset prepared, then nulls the slot so the member is its only holder.
			if(extras_attr != null)
			{
				extras_attr.Dispose();
			}
			// A slot holding some other type leaves extras_attr null; the next reset then creates
			// a new one.
			extras_attr			= field.object_value as ProtoEquipPolishStruct;
			field.object_value	= null;
			field = m_field_list[7];
			if(base_polish != null)
			{
				base_polish.Dispose();
			}
			base_polish			= field.object_value as ProtoEquipPolish;
			field.object_value	= null;
			field = m_field_list[8];
			if(special_jewel != null)
			{
				special_jewel.Dispose();
			}
			special_jewel			= field.object_value as ProtoPairObj;
			field.object_value	= null;
			field = m_field_list[9];
			// special_jewels gets the read items the same way as jewel_lists.
			msg_list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (null != msg_list)
            {
                var count = msg_list.Count;
                for(var i = 0; i < count; i++)
                {
                    special_jewels.Add(msg_list[i] as ProtoPairObj);
                }
                msg_list.Clear();
            }
		}
	}

	/// <summary>
	/// Two ints and an INT_LIST in slot 2 whose list is additionals; int lists hold plain values,
	/// so there is nothing to dispose.
	/// </summary>
	public class Proto10002 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int				item_id;
		public int				bind_status;
		public List<int>		additionals = new List<int>();

		public Proto10002()
		{
            m_field_size = 3;
            init_fields();
            reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			item_id		= 0;
			field = m_field_list[1];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			bind_status		= 0;
			field = m_field_list[2];
			field.field_type		= PROTO_FIELD_TYPE.INT_LIST;
            // List<int> elements are values, so Clear is enough without a Dispose loop.
            additionals.Clear();
            // Points the slot back at additionals when Deserialize has nulled it, otherwise
            // empties the list the slot holds.
            if (field.object_value == null)
            {
			    field.object_value		= additionals;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10002", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].int32_value = item_id;
            m_field_list[1].int32_value = bind_status;
            m_field_list[2].object_value = additionals;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			item_id		= field.int32_value;
			field = m_field_list[1];
			bind_status		= field.int32_value;
			field = m_field_list[2];
			// Unlike message lists, which are copied item by item, the int list is taken by
			// reference from the slot and becomes additionals; nulling the slot leaves this
			// message as its only holder.
			additionals			= field.object_value as System.Collections.Generic.List<int>;
			field.object_value	= null;
		}
	}

	/// <summary>
	/// Four int slots, 0 to 3, with no nested objects, so reset only zeroes values.
	/// </summary>
	public class Proto10003 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int				item_id;
		public int				is_limit_time;
		public int				left_time;
		public int				bind_status;

		public Proto10003()
		{
            m_field_size = 4;
            init_fields();
            reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			item_id		= 0;
			field = m_field_list[1];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			is_limit_time		= 0;
			field = m_field_list[2];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			left_time		= 0;
			field = m_field_list[3];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			bind_status		= 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10003", this);
		}

		/// <summary>
		/// All four members are copied into their slots before serialize_stream runs.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].int32_value = item_id;
            m_field_list[1].int32_value = is_limit_time;
            m_field_list[2].int32_value = left_time;
            m_field_list[3].int32_value = bind_status;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			item_id		= field.int32_value;
			field = m_field_list[1];
			is_limit_time		= field.int32_value;
			field = m_field_list[2];
			left_time		= field.int32_value;
			field = m_field_list[3];
			bind_status		= field.int32_value;
		}
	}

	/// <summary>
	/// An int at slot 0, an INT_LIST at slot 1 and an int at slot 2; the list sits between the
	/// ints, so indexes do not follow type.
	/// </summary>
	public class Proto10004 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int				item_id;
		public List<int>	sub_item_list = new List<int>();
		public int				bind_status;

		public Proto10004()
		{
            m_field_size = 3;
            init_fields();
            reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			item_id		= 0;
			field = m_field_list[1];
			field.field_type		= PROTO_FIELD_TYPE.INT_LIST;
            // The member list is cleared first; the slot then either gets it back or has its own
            // list emptied.
            sub_item_list.Clear();
            if (field.object_value == null)
            {
			    field.object_value		= sub_item_list;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }

			field = m_field_list[2];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			bind_status		= 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10004", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].int32_value = item_id;
            m_field_list[1].object_value = sub_item_list;
            m_field_list[2].int32_value = bind_status;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			item_id		= field.int32_value;
			field = m_field_list[1];
			// The slot's List<int> becomes sub_item_list by reference and the slot is nulled, as
			// in Proto10002.
			sub_item_list			= field.object_value as System.Collections.Generic.List<int>;
			field.object_value	= null;
			field = m_field_list[2];
			bind_status		= field.int32_value;
		}
	}

	/// <summary>
	/// A long at slot 0, a string at slot 1 and three ints; each uses the value property matching
	/// its slot type.
	/// </summary>
	public class Proto10005 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long				pet_id;
		public string			pet_name = "";
		public int				ablity;
		public int				pet_sort;
		public int				bind_status;

		public Proto10005()
		{
            m_field_size = 5;
            init_fields();
            reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type		= PROTO_FIELD_TYPE.LONG;
			field.int64_value		= 0;
			pet_id		= 0;
			field = m_field_list[1];
			field.field_type		= PROTO_FIELD_TYPE.STRING;
			// Slot string and member are both reset to "" rather than null.
			field.string_value      = "";
            pet_name		= "";
			field = m_field_list[2];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			ablity		= 0;
			field = m_field_list[3];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			pet_sort		= 0;
			field = m_field_list[4];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			bind_status		= 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10005", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].int64_value = pet_id;
            m_field_list[1].string_value = pet_name;
            m_field_list[2].int32_value = ablity;
            m_field_list[3].int32_value = pet_sort;
            m_field_list[4].int32_value = bind_status;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// pet_id comes from int64_value because slot 0 is LONG.
			pet_id		= field.int64_value;
			field = m_field_list[1];
			pet_name		= field.string_value;
			field = m_field_list[2];
			ablity		= field.int32_value;
			field = m_field_list[3];
			pet_sort		= field.int32_value;
			field = m_field_list[4];
			bind_status		= field.int32_value;
		}
	}

	/// <summary>
	/// Three int slots in the same layout pattern as the other flat messages.
	/// </summary>
	public class Proto80400904 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int						current_wave;
		public int						finish_wave;
		public int						total_wave;

		public Proto80400904()
		{
            m_field_size = 3;
            init_fields();
            reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			current_wave		= 0;
			field = m_field_list[1];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			finish_wave		= 0;
			field = m_field_list[2];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			total_wave		= 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80400904", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].int32_value = current_wave;
            m_field_list[1].int32_value = finish_wave;
            m_field_list[2].int32_value = total_wave;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			current_wave		= field.int32_value;
			field = m_field_list[1];
			finish_wave		= field.int32_value;
			field = m_field_list[2];
			total_wave		= field.int32_value;
		}
	}

	/// <summary>
	/// A ProtoCoord list in slot 0 and an int in slot 1; reset releases old coordinates before the
	/// list is reused.
	/// </summary>
	public class Proto10400501 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoCoord>	step_list = new List<ProtoCoord>();
		public int						toward;

		public Proto10400501()
		{
            m_field_size = 2;
            init_fields();
            reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type		= PROTO_FIELD_TYPE.MESSAGE_LIST;
			field.field_type_name	= "ProtoCoord";
            // Each ProtoCoord is disposed before the clear, so a reused message does not keep the
            // old path's coordinates.
            if (step_list != null && step_list.Count > 0)
            {
                var count = step_list.Count;
                for(var i = 0; i < count; i++)
                {
                    step_list[i].Dispose();
                }
                step_list.Clear();
            }
            if (field.object_value == null)
            {
			    field.object_value		= step_list;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
			field = m_field_list[1];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			toward		= 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10400501", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].object_value = step_list;
            m_field_list[1].int32_value = toward;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
            System.Collections.IList msg_list = null;
			field = m_field_list[0];
			// The read coordinates move into step_list in slot order, so their order in step_list
			// is the order they had in the slot's list.
			msg_list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (null != msg_list)
            {
                var count = msg_list.Count;
                for(var i = 0; i < count; i++)
                {
                    step_list.Add(msg_list[i] as ProtoCoord);
                }
                msg_list.Clear();
            }

			field = m_field_list[1];
			toward		= field.int32_value;
		}
	}

	/// <summary>
	/// Same three-int layout as Proto10400111 but a separate class with its own pool key.
	/// </summary>
	public class Proto50400109 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int						scene_id;
		public int						pixel_x;
		public int						pixel_y;

		public Proto50400109()
		{
            m_field_size = 3;
            init_fields();
            reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			scene_id		= 0;
			field = m_field_list[1];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			pixel_x		= 0;
			field = m_field_list[2];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			pixel_y		= 0;
		}

		public void Dispose()
		{
			// The key must name this class so the pool keeps it apart from Proto10400111, which
			// has the same layout.
			ProtoFactory.Instance().recycle_instance("Proto50400109", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].int32_value = scene_id;
            m_field_list[1].int32_value = pixel_x;
            m_field_list[2].int32_value = pixel_y;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			scene_id		= field.int32_value;
			field = m_field_list[1];
			pixel_x		= field.int32_value;
			field = m_field_list[2];
			pixel_y		= field.int32_value;
		}
	}


	/// <summary>
	/// A single LONG slot.
	/// </summary>
	public class Proto10200007 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long					flaunt_id;

		public Proto10200007()
		{
            m_field_size = 1;
            init_fields();
            reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type		= PROTO_FIELD_TYPE.LONG;
			field.int64_value		= 0;
			flaunt_id		= 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10200007", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].int64_value = flaunt_id;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			flaunt_id		= field.int64_value;
		}
	}

	/// <summary>
	/// A long, an int and a BYTES slot at index 2 holding a byte array by reference.
	/// </summary>
	public class Proto50200007 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long					flaunt_id;
		public int						type;
		public byte[]					msg;
        
		public Proto50200007()
		{
            m_field_size = 3;
            init_fields();
            reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type		= PROTO_FIELD_TYPE.LONG;
			field.int64_value		= 0;
			flaunt_id		= 0;
			field = m_field_list[1];
			field.field_type		= PROTO_FIELD_TYPE.INT;
			field.int32_value		= 0;
			type		= 0;
			field = m_field_list[2];
			field.field_type		= PROTO_FIELD_TYPE.BYTES;
			// The BYTES slot and msg are both reset to null, not to an empty array.
			field.object_value		= null;
            msg		= null;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50200007", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].int64_value = flaunt_id;
            m_field_list[1].int32_value = type;
            // The array is placed in the slot by reference, so changes to it before
            // serialize_stream runs are written.
            m_field_list[2].object_value = msg;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			flaunt_id		= field.int64_value;
			field = m_field_list[1];
			type		= field.int32_value;
			field = m_field_list[2];
			// The as cast gives null when slot 2 holds no byte array; nulling the slot afterward
			// leaves msg as the only holder.
			msg			= field.object_value as byte[];
			field.object_value	= null;
		}
	}


	/// <summary>
	/// A single LONG slot for drop_id.
	/// </summary>
	public class Proto10400002 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long						drop_id;

		public Proto10400002()
		{
            m_field_size = 1;
            init_fields();
            reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type		= PROTO_FIELD_TYPE.LONG;
			field.int64_value		= 0;
			drop_id		= 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10400002", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].int64_value = drop_id;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			drop_id		= field.int64_value;
		}
	}

	/// <summary>
	/// Same single LONG slot as Proto10400002 but pooled under its own class name.
	/// </summary>
	public class Proto50400002 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long						drop_id;
        
		public Proto50400002()
		{
            m_field_size = 1;
            init_fields();
            reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type		= PROTO_FIELD_TYPE.LONG;
			field.int64_value		= 0;
			drop_id		= 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50400002", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].int64_value = drop_id;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			drop_id		= field.int64_value;
		}
	}


}
