/*
 * Declares nine pooled message classes on one slot scheme, where each public field is mirrored by
 * one m_field_list entry whose type code reset sets. Code 1 goes with int32_value, 2 with
 * int64_value, 7 with string_value, and 108 with a type name for lists of nested messages.
 * Serialize copies the public fields into the slots before serialize_stream. Deserialize runs
 * reset, then unserialize_stream, then copies the slots back. Lists of nested messages are handled
 * as part of the outer message: reset disposes each element before emptying the list, and
 * Deserialize moves decoded elements from the slot into the class's own list. Dispose returns the
 * instance to ProtoFactory by class name.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// Nine fields in slots 0 to 8: four 32-bit scalars, the nested lists items and bets, two
	/// signed 64-bit values, and server_id.
	/// </summary>
	public class Proto50401704 : ProtoMessage, IDisposable, IObjectInPool
	{
		// uint32 turn = 1
		public int turn;
		// uint32 id = 2
		public int id;
		// uint32 state = 3
		public int state;
		// sint32 left_time = 4
		public int left_time;
		// Members ==============================
		// List<PTLeagueItem> items = 5
		public List<PTLeagueItem> items = new List<PTLeagueItem>();
		// List<ProtoPairObj> bets = 6
		public List<ProtoPairObj> bets = new List<ProtoPairObj>();
		// sint64 win = 7
		public long win;
		// sint64 self_league = 8
		public long self_league;
		// uint32 server_id = 9
		public int server_id;
		
		public Proto50401704()
		{
			// Slot count 9 equals the highest field number, because slot index is field number
			// minus one; server_id, field 9, lives in m_field_list[8].
			m_field_size = 9;
			
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			turn = 0;
			
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			id = 0;
			
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			state = 0;
			
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			left_time = 0;
			
			field = m_field_list[4];
			// Code 108 marks a list of nested messages, and the element class name is stored with
			// it.
			field.field_type = 108;
			field.field_type_name = "PTLeagueItem";
			// Every element still in items, whether from an earlier decode or added by a caller,
			// gets Dispose before the list is emptied; an empty list skips the loop.
			if (items != null && items.Count > 0) {
				for (int i = 0; i < items.Count; i++) {
					items[i].Dispose();
				}
				items.Clear();
			}
			// After this step the slot either points at items or holds its earlier list, now
			// empty, so decoding starts with no leftover elements.
			if (field.object_value == null) {
				field.object_value = items;
			} else {
				IList list = field.object_value as IList;
				list.Clear();
			}
			
			field = m_field_list[5];
			field.field_type = 108;
			field.field_type_name = "ProtoPairObj";
			// bets goes through the same dispose-then-clear step, with ProtoPairObj as the element
			// class.
			if (bets != null && bets.Count > 0) {
				for (int i = 0; i < bets.Count; i++) {
					bets[i].Dispose();
				}
				bets.Clear();
			}
			if (field.object_value == null) {
				field.object_value = bets;
			} else {
				IList list = field.object_value as IList;
				list.Clear();
			}
			
			field = m_field_list[6];
			// 64-bit fields use code 2 and int64_value instead of int32_value.
			field.field_type = 2;
			field.int64_value = 0;
			win = 0;
			
			field = m_field_list[7];
			field.field_type = 2;
			field.int64_value = 0;
			self_league = 0;
			
			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			server_id = 0;
			
		}
		
		public void Dispose()
		{
			// Dispose only hands this object to the factory; the elements of items and bets are
			// disposed in reset, not here.
			ProtoFactory.Instance().recycle_instance<Proto50401704>("Proto50401704",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = turn;
			m_field_list[1].int32_value = id;
			m_field_list[2].int32_value = state;
			m_field_list[3].int32_value = left_time;
			// The lists are passed by reference, so their elements at this moment are what
			// serialize_stream receives.
			m_field_list[4].object_value = items;
			m_field_list[5].object_value = bets;
			m_field_list[6].int64_value = win;
			m_field_list[7].int64_value = self_league;
			m_field_list[8].int32_value = server_id;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs first and also disposes and empties items and bets, so decoding twice
			// into one instance does not append to the first decode's elements.
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			ProtoMessage msg = null;
			IList msg_list = null;
			
			field = m_field_list[0];
			turn = field.int32_value;
			
			field = m_field_list[1];
			id = field.int32_value;
			
			field = m_field_list[2];
			state = field.int32_value;
			
			field = m_field_list[3];
			left_time = field.int32_value;
			
			field = m_field_list[4];
			// Takes the decoded list out of the slot and clears the slot's link to it.
			msg_list = field.object_value as IList;
			// clear original link!
			field.object_value = null;
			if (msg_list != null) {
				// Each element is moved with an as cast, and one that is not a PTLeagueItem is
				// added as null rather than throwing. For example, a decoded list of 3 elements
				// leaves items with 3 entries and the decoded list emptied.
				for (int i = 0; i < msg_list.Count; i++) {
					msg = msg_list[i] as ProtoMessage;
					items.Add(msg as PTLeagueItem);
				}
				msg_list.Clear();
			}
			
			field = m_field_list[5];
			msg_list = field.object_value as IList;
			// clear original link!
			field.object_value = null;
			if (msg_list != null) {
				for (int i = 0; i < msg_list.Count; i++) {
					msg = msg_list[i] as ProtoMessage;
					bets.Add(msg as ProtoPairObj);
				}
				msg_list.Clear();
			}
			
			field = m_field_list[6];
			win = field.int64_value;
			
			field = m_field_list[7];
			self_league = field.int64_value;
			
			field = m_field_list[8];
			server_id = field.int32_value;
			
		}
	}


	/// <summary>
	/// Three scalars, item_id, pkg_type and pkg_index, in slots 0 to 2; pkg_index is a uint16 on
	/// the wire held in an int.
	/// </summary>
	public class Proto11400624 : ProtoMessage, IDisposable, IObjectInPool
	{
		// uint32 item_id = 1
		public int item_id;
		// uint8 pkg_type = 2
		public int pkg_type;
		// uint16 pkg_index = 3
		public int pkg_index;
		
		public Proto11400624()
		{
			m_field_size = 3;
			
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			item_id = 0;
			
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_type = 0;
			
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_index = 0;
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400624>("Proto11400624",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = item_id;
			m_field_list[1].int32_value = pkg_type;
			m_field_list[2].int32_value = pkg_index;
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
			
		}
	}


	/// <summary>
	/// One uint8 notify_type in slot 0.
	/// </summary>
	public class Proto80400927 : ProtoMessage, IDisposable, IObjectInPool
	{
		// uint8 notify_type = 1
		public int notify_type;
		
		public Proto80400927()
		{
			m_field_size = 1;
			
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			notify_type = 0;
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400927>("Proto80400927",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = notify_type;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			
			field = m_field_list[0];
			notify_type = field.int32_value;
			
		}
	}


	/// <summary>
	/// A single sint64 id, so slot 0 uses code 2 and int64_value, and this class never touches the
	/// 32-bit value.
	/// </summary>
	public class Proto10401706 : ProtoMessage, IDisposable, IObjectInPool
	{
		// sint64 id = 1
		public long id;
		
		public Proto10401706()
		{
			m_field_size = 1;
			
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			id = 0;
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10401706>("Proto10401706",this);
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
			id = field.int64_value;
			
		}
	}


	/// <summary>
	/// Mixes widths: id and role are 64-bit with code 2, and state between them is 32-bit with code
	/// 1. Each slot's code is set to the width its public field uses in Serialize and Deserialize.
	/// </summary>
	public class Proto80400322 : ProtoMessage, IDisposable, IObjectInPool
	{
		// sint64 id = 1
		public long id;
		// uint32 state = 2
		public int state;
		// uint64 role = 3
		public long role;
		
		public Proto80400322()
		{
			m_field_size = 3;
			
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			id = 0;
			
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			state = 0;
			
			field = m_field_list[2];
			field.field_type = 2;
			field.int64_value = 0;
			role = 0;
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400322>("Proto80400322",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = id;
			m_field_list[1].int32_value = state;
			m_field_list[2].int64_value = role;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			
			field = m_field_list[0];
			id = field.int64_value;
			
			field = m_field_list[1];
			state = field.int32_value;
			
			field = m_field_list[2];
			role = field.int64_value;
			
		}
	}


	/// <summary>
	/// Holds only a list of ProtoTravelPeakBet messages in slot 0.
	/// </summary>
	public class Proto50101525 : ProtoMessage, IDisposable, IObjectInPool
	{
		// Members ==============================
		// List<ProtoTravelPeakBet> bet_list = 1
		public List<ProtoTravelPeakBet> bet_list = new List<ProtoTravelPeakBet>();
		
		public Proto50101525()
		{
			m_field_size = 1;
			
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoTravelPeakBet";
			if (bet_list != null && bet_list.Count > 0) {
				for (int i = 0; i < bet_list.Count; i++) {
					bet_list[i].Dispose();
				}
				bet_list.Clear();
			}
			if (field.object_value == null) {
				field.object_value = bet_list;
			} else {
				IList list = field.object_value as IList;
				list.Clear();
			}
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50101525>("Proto50101525",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = bet_list;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			ProtoMessage msg = null;
			IList msg_list = null;
			
			field = m_field_list[0];
			msg_list = field.object_value as IList;
			// clear original link!
			field.object_value = null;
			// If decoding leaves no IList in the slot, bet_list stays as reset left it, empty.
			if (msg_list != null) {
				for (int i = 0; i < msg_list.Count; i++) {
					msg = msg_list[i] as ProtoMessage;
					bet_list.Add(msg as ProtoTravelPeakBet);
				}
				msg_list.Clear();
			}
		}
	}


	/// <summary>
	/// Two sint64 values around the string name; the string slot uses code 7 and starts as an empty
	/// string, not null.
	/// </summary>
	public class Proto80400323 : ProtoMessage, IDisposable, IObjectInPool
	{
		// sint64 league = 1
		public long league;
		// string name = 2
		public string name = "";
		// sint64 id = 3
		public long id;
		
		public Proto80400323()
		{
			m_field_size = 3;
			
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			league = 0;
			
			field = m_field_list[1];
			field.field_type = 7;
			// Both the slot and name are set to "", so name stays "" unless the stream sets the
			// slot.
			field.string_value = "";
			name = "";
			
			field = m_field_list[2];
			field.field_type = 2;
			field.int64_value = 0;
			id = 0;
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400323>("Proto80400323",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = league;
			m_field_list[1].string_value = name;
			m_field_list[2].int64_value = id;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			
			field = m_field_list[0];
			league = field.int64_value;
			
			field = m_field_list[1];
			name = field.string_value;
			
			field = m_field_list[2];
			id = field.int64_value;
			
		}
	}


	/// <summary>
	/// Scalars self, win and turn are in slots 0 to 2, followed by the PTLeagueItem list
	/// league_list in slot 3.
	/// </summary>
	public class Proto80400324 : ProtoMessage, IDisposable, IObjectInPool
	{
		// sint64 self = 1
		public long self;
		// sint64 win = 2
		public long win;
		// uint32 turn = 3
		public int turn;
		// Members ==============================
		// List<PTLeagueItem> league_list = 4
		public List<PTLeagueItem> league_list = new List<PTLeagueItem>();
		
		public Proto80400324()
		{
			m_field_size = 4;
			
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			self = 0;
			
			field = m_field_list[1];
			field.field_type = 2;
			field.int64_value = 0;
			win = 0;
			
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			turn = 0;
			
			field = m_field_list[3];
			field.field_type = 108;
			field.field_type_name = "PTLeagueItem";
			if (league_list != null && league_list.Count > 0) {
				for (int i = 0; i < league_list.Count; i++) {
					league_list[i].Dispose();
				}
				league_list.Clear();
			}
			if (field.object_value == null) {
				field.object_value = league_list;
			} else {
				IList list = field.object_value as IList;
				list.Clear();
			}
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400324>("Proto80400324",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = self;
			m_field_list[1].int64_value = win;
			m_field_list[2].int32_value = turn;
			m_field_list[3].object_value = league_list;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			ProtoMessage msg = null;
			IList msg_list = null;
			
			field = m_field_list[0];
			self = field.int64_value;
			
			field = m_field_list[1];
			win = field.int64_value;
			
			field = m_field_list[2];
			turn = field.int32_value;
			
			field = m_field_list[3];
			msg_list = field.object_value as IList;
			// clear original link!
			field.object_value = null;
			// Same move as in Proto50401704: each decoded element is cast to PTLeagueItem and
			// appended to league_list, which reset has already emptied.
			if (msg_list != null) {
				for (int i = 0; i < msg_list.Count; i++) {
					msg = msg_list[i] as ProtoMessage;
					league_list.Add(msg as PTLeagueItem);
				}
				msg_list.Clear();
			}
		}
	}


	/// <summary>
	/// Field numbers run against the declaration order. league_list is field 1 in slot 0 and
	/// left_time is field 2 in slot 1, so slot indexes follow field numbers, not the order the
	/// members are written.
	/// </summary>
	public class Proto80400325 : ProtoMessage, IDisposable, IObjectInPool
	{
		// sint32 left_time = 2
		public int left_time;
		// Members ==============================
		// List<PTLeagueItem> league_list = 1
		public List<PTLeagueItem> league_list = new List<PTLeagueItem>();
		
		public Proto80400325()
		{
			m_field_size = 2;
			
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "PTLeagueItem";
			if (league_list != null && league_list.Count > 0) {
				for (int i = 0; i < league_list.Count; i++) {
					league_list[i].Dispose();
				}
				league_list.Clear();
			}
			if (field.object_value == null) {
				field.object_value = league_list;
			} else {
				IList list = field.object_value as IList;
				list.Clear();
			}
			
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			left_time = 0;
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400325>("Proto80400325",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			// Slot 0 gets the list and slot 1 the time, following the field numbers.
			m_field_list[0].object_value = league_list;
			m_field_list[1].int32_value = left_time;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			ProtoMessage msg = null;
			IList msg_list = null;
			
			field = m_field_list[0];
			msg_list = field.object_value as IList;
			// clear original link!
			field.object_value = null;
			if (msg_list != null) {
				for (int i = 0; i < msg_list.Count; i++) {
					msg = msg_list[i] as ProtoMessage;
					league_list.Add(msg as PTLeagueItem);
				}
				msg_list.Clear();
			}
			
			field = m_field_list[1];
			left_time = field.int32_value;
			
		}
	}
}
