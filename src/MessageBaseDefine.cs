/*
 * Defines pooled message classes that each mirror their public members into an indexed list of
 * ProtoField slots inherited from ProtoMessage. A constructor sets the slot count, builds the
 * slots with init_fields and calls reset, which stamps each slot's field_type (plus a type name
 * for nested messages) and empties every member. Serialize copies the current members into the
 * slots and then calls serialize_stream. Deserialize calls reset, lets unserialize_stream fill the
 * slots, then moves the values back into the members. Dispose hands the instance to ProtoFactory's
 * recycle_instance under its class name, and nested messages and list elements are disposed when
 * reset or Deserialize drops them.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// Message with a single slot holding a list of ProtoTravelPeakBet messages.
	/// </summary>
	public class Proto50101518 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// This list instance is kept across reset and Deserialize: decoded items are appended to
		/// it rather than the reference being swapped, so a caller holding this list sees the new
		/// contents.
		/// </summary>
		public List<ProtoTravelPeakBet> bet_list = new List<ProtoTravelPeakBet>();

		public Proto50101518()
		{
			// The slot count is set before init_fields, and every m_field_list index used in this
			// class stays below it (only 0 here), so adding a member means raising this number and
			// editing reset, Serialize and Deserialize together.
			base.m_field_size = 1UL;
			this.init_fields();
			// reset runs once at construction, so the slots already carry their field_type before
			// any Serialize or Deserialize call.
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			// Code 108 is used throughout this file for a slot holding a list of nested messages,
			// with field_type_name naming the element class.
			protoField.field_type = 108UL;
			protoField.field_type_name = "ProtoTravelPeakBet";
			// Each pooled element is disposed before the list is cleared, so three leftover bets
			// are each handed back through their own Dispose instead of just being dropped from
			// the list.
			if (this.bet_list != null && this.bet_list.Count > 0)
			{
				for (int i = 0; i < this.bet_list.Count; i++)
				{
					this.bet_list[i].Dispose();
				}
				this.bet_list.Clear();
			}
			// When the slot is empty, as it is after Deserialize nulls it, the slot is rebound to
			// bet_list; otherwise the list it already holds is emptied in place rather than
			// replaced.
			if (protoField.object_value == null)
			{
				protoField.object_value = this.bet_list;
			}
			else
			{
				(protoField.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			// Passes this instance to the factory keyed by a string literal of the class name; the
			// members are not cleared here, and reset clears them on construction and at the start
			// of Deserialize.
			ProtoFactory.Instance().recycle_instance("Proto50101518", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Members are public and may have been reassigned since reset, so the slot is pointed
			// at the current list immediately before writing.
			this.m_field_list[0].object_value = this.bet_list;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset must come first, because the loop below appends to bet_list: a reused message
			// still holding 3 old bets that decodes 2 new ones would otherwise end with 5.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			System.Collections.IList iList = null;
			protoField = this.m_field_list[0];
			// The decoded list is taken out of the slot and the slot is nulled, so the slot holds
			// no reference to it once this method returns.
			iList = (protoField.object_value as System.Collections.IList);
			protoField.object_value = null;
			if (iList != null)
			{
				for (int i = 0; i < iList.Count; i++)
				{
					// The 'as' cast yields null for an element of any other type, so such an
					// element becomes a null entry in bet_list rather than an exception.
					this.bet_list.Add(iList[i] as ProtoTravelPeakBet);
				}
				// The decoded list is emptied after copying; its elements now live in bet_list and
				// are disposed by the next reset.
				iList.Clear();
			}
		}
	}

	/// <summary>
	/// Message with three scalar slots: slot 0 promot_turns, slot 1 left_team_id, slot 2
	/// right_team_id.
	/// </summary>
	public class Proto10101519 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int promot_turns;

		public long left_team_id;

		public long right_team_id;

		public Proto10101519()
		{
			base.m_field_size = 3UL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			// In every slot of this file, code 1 is paired with int32_value and code 2 with
			// int64_value.
			protoField.field_type = 1UL;
			protoField.int32_value = 0;
			this.promot_turns = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = 2UL;
			protoField.int64_value = 0L;
			this.left_team_id = 0L;
			protoField = this.m_field_list[2];
			protoField.field_type = 2UL;
			protoField.int64_value = 0L;
			this.right_team_id = 0L;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10101519", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// The slot order here must match reset and Deserialize; swapping two indices in only
			// one method would put one member's value into another.
			this.m_field_list[0].int32_value = this.promot_turns;
			this.m_field_list[1].int64_value = this.left_team_id;
			this.m_field_list[2].int64_value = this.right_team_id;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset zeroes the slots first, so any slot that unserialize_stream leaves untouched
			// reads back as 0 instead of the previous message's value.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.promot_turns = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.left_team_id = protoField.int64_value;
			protoField = this.m_field_list[2];
			this.right_team_id = protoField.int64_value;
		}
	}

	/// <summary>
	/// Message with a turn count, two nested teams, a list of winning team ids, a winning id and a
	/// result code, in slots 0 to 5 in that order.
	/// </summary>
	public class Proto50101519 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int promot_turns;

		/// <summary>
		/// The nested team is created through the factory when the object is built; 'as' leaves it
		/// null if the factory returns another type, and reset covers that case by creating it
		/// again.
		/// </summary>
		public ProtoTravelTeam left_team = ProtoFactory.Instance().create_instance("ProtoTravelTeam") as ProtoTravelTeam;

		public ProtoTravelTeam right_team = ProtoFactory.Instance().create_instance("ProtoTravelTeam") as ProtoTravelTeam;

		/// <summary>
		/// Unlike the message lists, this List&lt;long&gt; reference is replaced by Deserialize
		/// with the decoded list, so a reference taken before decoding does not see the new ids.
		/// </summary>
		public List<long> win_team_list = new List<long>();

		public long win_team_id;

		public int fight_result;

		public Proto50101519()
		{
			base.m_field_size = 6UL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 1UL;
			protoField.int32_value = 0;
			this.promot_turns = 0;
			protoField = this.m_field_list[1];
			// Code 8 marks a slot holding a single nested message, and field_type_name tells which
			// class it holds.
			protoField.field_type = 8UL;
			protoField.field_type_name = "ProtoTravelTeam";
			if (this.left_team != null)
			{
				// An existing team is reset in place and reused rather than reallocated.
				this.left_team.reset();
			}
			else
			{
				this.left_team = (ProtoFactory.Instance().create_instance("ProtoTravelTeam") as ProtoTravelTeam);
			}
			// Both branches end here, so after reset the slot and the member refer to the same
			// team object.
			protoField.object_value = this.left_team;
			protoField = this.m_field_list[2];
			protoField.field_type = 8UL;
			protoField.field_type_name = "ProtoTravelTeam";
			if (this.right_team != null)
			{
				this.right_team.reset();
			}
			else
			{
				this.right_team = (ProtoFactory.Instance().create_instance("ProtoTravelTeam") as ProtoTravelTeam);
			}
			protoField.object_value = this.right_team;
			protoField = this.m_field_list[3];
			// Code 102 is paired with this List<long> slot; the List<int> slots in this file use
			// 101.
			protoField.field_type = 102UL;
			// The elements are plain longs, so clearing is enough and nothing needs disposing.
			this.win_team_list.Clear();
			if (protoField.object_value == null)
			{
				protoField.object_value = this.win_team_list;
			}
			else
			{
				(protoField.object_value as System.Collections.IList).Clear();
			}
			protoField = this.m_field_list[4];
			protoField.field_type = 2UL;
			protoField.int64_value = 0L;
			this.win_team_id = 0L;
			protoField = this.m_field_list[5];
			protoField.field_type = 1UL;
			protoField.int32_value = 0;
			this.fight_result = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50101519", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.promot_turns;
			// Both team slots and the id list are re-pointed at the current members, since callers
			// may have replaced those objects.
			this.m_field_list[1].object_value = this.left_team;
			this.m_field_list[2].object_value = this.right_team;
			this.m_field_list[3].object_value = this.win_team_list;
			this.m_field_list[4].int64_value = this.win_team_id;
			this.m_field_list[5].int32_value = this.fight_result;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.promot_turns = protoField.int32_value;
			protoField = this.m_field_list[1];
			// After decoding, the team held before is disposed and the member takes the object the
			// slot now holds; the slot is then nulled so that the next reset rebinds it to the new
			// member.
			if (this.left_team != null)
			{
				this.left_team.Dispose();
			}
			this.left_team = (protoField.object_value as ProtoTravelTeam);
			protoField.object_value = null;
			protoField = this.m_field_list[2];
			if (this.right_team != null)
			{
				this.right_team.Dispose();
			}
			this.right_team = (protoField.object_value as ProtoTravelTeam);
			protoField.object_value = null;
			protoField = this.m_field_list[3];
			// The member takes the decoded list object itself and the earlier list is dropped, not
			// copied into.
			this.win_team_list = (protoField.object_value as List<long>);
			protoField.object_value = null;
			protoField = this.m_field_list[4];
			this.win_team_id = protoField.int64_value;
			protoField = this.m_field_list[5];
			this.fight_result = protoField.int32_value;
		}
	}

	/// <summary>
	/// Message with a list of ProtoMilitaryExploits in slot 0 and the is_knockout int in slot 1.
	/// </summary>
	public class Proto50101520 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoMilitaryExploits> military_exploits_list = new List<ProtoMilitaryExploits>();

		public int is_knockout;

		public Proto50101520()
		{
			base.m_field_size = 2UL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 108UL;
			protoField.field_type_name = "ProtoMilitaryExploits";
			// Each exploit entry is disposed before the list is cleared, the same pattern as the
			// other message lists in this file.
			if (this.military_exploits_list != null && this.military_exploits_list.Count > 0)
			{
				for (int i = 0; i < this.military_exploits_list.Count; i++)
				{
					this.military_exploits_list[i].Dispose();
				}
				this.military_exploits_list.Clear();
			}
			if (protoField.object_value == null)
			{
				protoField.object_value = this.military_exploits_list;
			}
			else
			{
				(protoField.object_value as System.Collections.IList).Clear();
			}
			// Slot 1 follows the list slot and is read back in the same position in Deserialize.
			protoField = this.m_field_list[1];
			protoField.field_type = 1UL;
			protoField.int32_value = 0;
			this.is_knockout = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50101520", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.military_exploits_list;
			this.m_field_list[1].int32_value = this.is_knockout;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			System.Collections.IList iList = null;
			protoField = this.m_field_list[0];
			// The decoded exploits are moved into the existing member list, then the decoded list
			// is emptied and detached from the slot.
			iList = (protoField.object_value as System.Collections.IList);
			protoField.object_value = null;
			if (iList != null)
			{
				for (int i = 0; i < iList.Count; i++)
				{
					this.military_exploits_list.Add(iList[i] as ProtoMilitaryExploits);
				}
				iList.Clear();
			}
			protoField = this.m_field_list[1];
			this.is_knockout = protoField.int32_value;
		}
	}

	/// <summary>
	/// Message with five slots: 0 self_team, 1 self_teamer_list, 2 attack_team, 3
	/// attack_teamer_list, 4 left_tick.
	/// </summary>
	public class Proto80101508 : ProtoMessage, IDisposable, IObjectInPool
	{
		public ProtoTravelTeam self_team = ProtoFactory.Instance().create_instance("ProtoTravelTeam") as ProtoTravelTeam;

		public List<ProtoTeamer> self_teamer_list = new List<ProtoTeamer>();

		public ProtoTravelTeam attack_team = ProtoFactory.Instance().create_instance("ProtoTravelTeam") as ProtoTravelTeam;

		public List<ProtoTeamer> attack_teamer_list = new List<ProtoTeamer>();

		public int left_tick;

		public Proto80101508()
		{
			base.m_field_size = 5UL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 8UL;
			protoField.field_type_name = "ProtoTravelTeam";
			// The own team is reset in place when present, or recreated through the factory if the
			// field initializer or a caller left it null.
			if (this.self_team != null)
			{
				this.self_team.reset();
			}
			else
			{
				this.self_team = (ProtoFactory.Instance().create_instance("ProtoTravelTeam") as ProtoTravelTeam);
			}
			protoField.object_value = this.self_team;
			protoField = this.m_field_list[1];
			protoField.field_type = 108UL;
			protoField.field_type_name = "ProtoTeamer";
			// Every ProtoTeamer in the own list is disposed before clearing, so none of them stays
			// referenced by this message.
			if (this.self_teamer_list != null && this.self_teamer_list.Count > 0)
			{
				for (int i = 0; i < this.self_teamer_list.Count; i++)
				{
					this.self_teamer_list[i].Dispose();
				}
				this.self_teamer_list.Clear();
			}
			if (protoField.object_value == null)
			{
				protoField.object_value = this.self_teamer_list;
			}
			else
			{
				(protoField.object_value as System.Collections.IList).Clear();
			}
			protoField = this.m_field_list[2];
			protoField.field_type = 8UL;
			protoField.field_type_name = "ProtoTravelTeam";
			if (this.attack_team != null)
			{
				this.attack_team.reset();
			}
			else
			{
				this.attack_team = (ProtoFactory.Instance().create_instance("ProtoTravelTeam") as ProtoTravelTeam);
			}
			protoField.object_value = this.attack_team;
			protoField = this.m_field_list[3];
			protoField.field_type = 108UL;
			protoField.field_type_name = "ProtoTeamer";
			// The attacking side's list gets the same dispose-then-clear treatment, using its own
			// loop index.
			if (this.attack_teamer_list != null && this.attack_teamer_list.Count > 0)
			{
				for (int j = 0; j < this.attack_teamer_list.Count; j++)
				{
					this.attack_teamer_list[j].Dispose();
				}
				this.attack_teamer_list.Clear();
			}
			if (protoField.object_value == null)
			{
				protoField.object_value = this.attack_teamer_list;
			}
			else
			{
				(protoField.object_value as System.Collections.IList).Clear();
			}
			protoField = this.m_field_list[4];
			protoField.field_type = 1UL;
			protoField.int32_value = 0;
			this.left_tick = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80101508", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// All five slots are refreshed from the members in index order before the shared
			// writer runs.
			this.m_field_list[0].object_value = this.self_team;
			this.m_field_list[1].object_value = this.self_teamer_list;
			this.m_field_list[2].object_value = this.attack_team;
			this.m_field_list[3].object_value = this.attack_teamer_list;
			this.m_field_list[4].int32_value = this.left_tick;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			// One IList variable is reused for both teamer slots; each use first reads its own
			// slot and then nulls it.
			System.Collections.IList iList = null;
			protoField = this.m_field_list[0];
			// The own team reset earlier is disposed and replaced by the decoded one; the same
			// happens for attack_team below.
			if (this.self_team != null)
			{
				this.self_team.Dispose();
			}
			this.self_team = (protoField.object_value as ProtoTravelTeam);
			protoField.object_value = null;
			protoField = this.m_field_list[1];
			iList = (protoField.object_value as System.Collections.IList);
			protoField.object_value = null;
			if (iList != null)
			{
				for (int i = 0; i < iList.Count; i++)
				{
					this.self_teamer_list.Add(iList[i] as ProtoTeamer);
				}
				// Emptying the decoded list after copying leaves the teamers owned only by
				// self_teamer_list.
				iList.Clear();
			}
			protoField = this.m_field_list[2];
			if (this.attack_team != null)
			{
				this.attack_team.Dispose();
			}
			this.attack_team = (protoField.object_value as ProtoTravelTeam);
			protoField.object_value = null;
			protoField = this.m_field_list[3];
			iList = (protoField.object_value as System.Collections.IList);
			protoField.object_value = null;
			if (iList != null)
			{
				for (int j = 0; j < iList.Count; j++)
				{
					this.attack_teamer_list.Add(iList[j] as ProtoTeamer);
				}
				iList.Clear();
			}
			protoField = this.m_field_list[4];
			this.left_tick = protoField.int32_value;
		}
	}

	/// <summary>
	/// Message with one int slot, data_type.
	/// </summary>
	public class Proto10101521 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int data_type;

		public Proto10101521()
		{
			base.m_field_size = 1UL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 1UL;
			protoField.int32_value = 0;
			this.data_type = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10101521", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.data_type;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.data_type = protoField.int32_value;
		}
	}

	/// <summary>
	/// Message with one slot holding a list of ProtoTravPeakWorth entries.
	/// </summary>
	public class Proto50101521 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoTravPeakWorth> ranker_list = new List<ProtoTravPeakWorth>();

		public Proto50101521()
		{
			base.m_field_size = 1UL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 108UL;
			protoField.field_type_name = "ProtoTravPeakWorth";
			// Rankers left from an earlier use are disposed one by one, then the list is cleared.
			if (this.ranker_list != null && this.ranker_list.Count > 0)
			{
				for (int i = 0; i < this.ranker_list.Count; i++)
				{
					this.ranker_list[i].Dispose();
				}
				this.ranker_list.Clear();
			}
			if (protoField.object_value == null)
			{
				protoField.object_value = this.ranker_list;
			}
			else
			{
				(protoField.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50101521", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.ranker_list;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			System.Collections.IList iList = null;
			protoField = this.m_field_list[0];
			// The decoded rankers are appended to ranker_list, then the decoded list is emptied
			// and detached from the slot.
			iList = (protoField.object_value as System.Collections.IList);
			protoField.object_value = null;
			if (iList != null)
			{
				for (int i = 0; i < iList.Count; i++)
				{
					this.ranker_list.Add(iList[i] as ProtoTravPeakWorth);
				}
				iList.Clear();
			}
		}
	}

	/// <summary>
	/// Message with four slots: chat_ip, chat_port, account and session, in that order.
	/// </summary>
	public class Proto80400116 : ProtoMessage, IDisposable, IObjectInPool
	{
		public string chat_ip = "";

		public int chat_port;

		public string account = "";

		public string session = "";

		public Proto80400116()
		{
			base.m_field_size = 4UL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			// Code 7 is paired with string_value; the string members are reset to empty strings,
			// not null, so they read as empty text until a message is decoded.
			protoField.field_type = 7UL;
			protoField.string_value = "";
			this.chat_ip = "";
			protoField = this.m_field_list[1];
			protoField.field_type = 1UL;
			protoField.int32_value = 0;
			this.chat_port = 0;
			protoField = this.m_field_list[2];
			protoField.field_type = 7UL;
			protoField.string_value = "";
			this.account = "";
			protoField = this.m_field_list[3];
			protoField.field_type = 7UL;
			protoField.string_value = "";
			this.session = "";
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80400116", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// The strings and the port are copied into slots 0 to 3 in the same order in which
			// Deserialize reads them.
			this.m_field_list[0].string_value = this.chat_ip;
			this.m_field_list[1].int32_value = this.chat_port;
			this.m_field_list[2].string_value = this.account;
			this.m_field_list[3].string_value = this.session;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.chat_ip = protoField.string_value;
			protoField = this.m_field_list[1];
			this.chat_port = protoField.int32_value;
			protoField = this.m_field_list[2];
			this.account = protoField.string_value;
			protoField = this.m_field_list[3];
			this.session = protoField.string_value;
		}
	}

	/// <summary>
	/// Message with one int64 slot, target_id.
	/// </summary>
	public class Proto10100160 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long target_id;

		public Proto10100160()
		{
			base.m_field_size = 1UL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 2UL;
			protoField.int64_value = 0L;
			this.target_id = 0L;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10100160", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int64_value = this.target_id;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.target_id = protoField.int64_value;
		}
	}

	/// <summary>
	/// Message with eight int slots whose index matches the declaration order, from 0 give_times
	/// through 7 vip_buys.
	/// </summary>
	public class Proto50100163 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int give_times;

		public int total_give_times;

		public int get_times;

		public int total_get_times;

		public int can_get_times;

		public int total_strength;

		public int cur_strength;

		public int vip_buys;

		public Proto50100163()
		{
			base.m_field_size = 8UL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			// Every slot is stamped with code 1 and zeroed along with its member, so a reused
			// instance starts with all eight counts at 0.
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 1UL;
			protoField.int32_value = 0;
			this.give_times = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = 1UL;
			protoField.int32_value = 0;
			this.total_give_times = 0;
			protoField = this.m_field_list[2];
			protoField.field_type = 1UL;
			protoField.int32_value = 0;
			this.get_times = 0;
			protoField = this.m_field_list[3];
			protoField.field_type = 1UL;
			protoField.int32_value = 0;
			this.total_get_times = 0;
			protoField = this.m_field_list[4];
			protoField.field_type = 1UL;
			protoField.int32_value = 0;
			this.can_get_times = 0;
			protoField = this.m_field_list[5];
			protoField.field_type = 1UL;
			protoField.int32_value = 0;
			this.total_strength = 0;
			protoField = this.m_field_list[6];
			protoField.field_type = 1UL;
			protoField.int32_value = 0;
			this.cur_strength = 0;
			protoField = this.m_field_list[7];
			protoField.field_type = 1UL;
			protoField.int32_value = 0;
			this.vip_buys = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50100163", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// The counts are copied into slots 0 to 7 in declaration order; a new count needs a
			// higher m_field_size and a new index in all three methods.
			this.m_field_list[0].int32_value = this.give_times;
			this.m_field_list[1].int32_value = this.total_give_times;
			this.m_field_list[2].int32_value = this.get_times;
			this.m_field_list[3].int32_value = this.total_get_times;
			this.m_field_list[4].int32_value = this.can_get_times;
			this.m_field_list[5].int32_value = this.total_strength;
			this.m_field_list[6].int32_value = this.cur_strength;
			this.m_field_list[7].int32_value = this.vip_buys;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.give_times = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.total_give_times = protoField.int32_value;
			protoField = this.m_field_list[2];
			this.get_times = protoField.int32_value;
			protoField = this.m_field_list[3];
			this.total_get_times = protoField.int32_value;
			protoField = this.m_field_list[4];
			this.can_get_times = protoField.int32_value;
			protoField = this.m_field_list[5];
			this.total_strength = protoField.int32_value;
			protoField = this.m_field_list[6];
			this.cur_strength = protoField.int32_value;
			protoField = this.m_field_list[7];
			this.vip_buys = protoField.int32_value;
		}
	}

	/// <summary>
	/// Message with one int slot, type.
	/// </summary>
	public class Proto10100161 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int type;

		public Proto10100161()
		{
			base.m_field_size = 1UL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 1UL;
			protoField.int32_value = 0;
			this.type = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10100161", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.type;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.type = protoField.int32_value;
		}
	}

	/// <summary>
	/// Message with two int slots: slot 0 promot_turns and slot 1 type.
	/// </summary>
	public class Proto10101522 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int promot_turns;

		public int type;

		public Proto10101522()
		{
			base.m_field_size = 2UL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 1UL;
			protoField.int32_value = 0;
			this.promot_turns = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = 1UL;
			protoField.int32_value = 0;
			this.type = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10101522", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.promot_turns;
			this.m_field_list[1].int32_value = this.type;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.promot_turns = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.type = protoField.int32_value;
		}
	}

	/// <summary>
	/// Slot order differs from declaration order: copper is declared first but lives in slot 1,
	/// with promot_turns in slot 0 and type in slot 2.
	/// </summary>
	public class Proto50101522 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<int> copper = new List<int>();

		public int promot_turns;

		public int type;

		public Proto50101522()
		{
			base.m_field_size = 3UL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 1UL;
			protoField.int32_value = 0;
			this.promot_turns = 0;
			protoField = this.m_field_list[1];
			// Code 101 is paired with List<int> slots in this file.
			protoField.field_type = 101UL;
			// Ints need no disposal, so clearing the member list is enough.
			this.copper.Clear();
			if (protoField.object_value == null)
			{
				protoField.object_value = this.copper;
			}
			else
			{
				(protoField.object_value as System.Collections.IList).Clear();
			}
			protoField = this.m_field_list[2];
			protoField.field_type = 1UL;
			protoField.int32_value = 0;
			this.type = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50101522", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.promot_turns;
			this.m_field_list[1].object_value = this.copper;
			this.m_field_list[2].int32_value = this.type;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.promot_turns = protoField.int32_value;
			protoField = this.m_field_list[1];
			// copper is replaced by the decoded List<int> object rather than filled in place.
			this.copper = (protoField.object_value as List<int>);
			protoField.object_value = null;
			protoField = this.m_field_list[2];
			this.type = protoField.int32_value;
		}
	}

	/// <summary>
	/// Message with one List&lt;int&gt; slot, magic_id.
	/// </summary>
	public class Proto81401511 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<int> magic_id = new List<int>();

		public Proto81401511()
		{
			base.m_field_size = 1UL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 101UL;
			this.magic_id.Clear();
			if (protoField.object_value == null)
			{
				protoField.object_value = this.magic_id;
			}
			else
			{
				(protoField.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto81401511", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.magic_id;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			// The member takes over the decoded list, and the slot is nulled so that reset later
			// rebinds it to this list.
			this.magic_id = (protoField.object_value as List<int>);
			protoField.object_value = null;
		}
	}

	/// <summary>
	/// Message with one int slot, sort.
	/// </summary>
	public class Proto80401412 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int sort;

		public Proto80401412()
		{
			base.m_field_size = 1UL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 1UL;
			protoField.int32_value = 0;
			this.sort = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80401412", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.sort;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.sort = protoField.int32_value;
		}
	}

	/// <summary>
	/// Message with slot 0 magic_id, slot 1 the pice List&lt;int&gt; and slot 2 use_all.
	/// </summary>
	public class Proto11401705 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int magic_id;

		public List<int> pice = new List<int>();

		public int use_all;

		public Proto11401705()
		{
			base.m_field_size = 3UL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 1UL;
			protoField.int32_value = 0;
			this.magic_id = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = 101UL;
			this.pice.Clear();
			if (protoField.object_value == null)
			{
				protoField.object_value = this.pice;
			}
			else
			{
				(protoField.object_value as System.Collections.IList).Clear();
			}
			protoField = this.m_field_list[2];
			protoField.field_type = 1UL;
			protoField.int32_value = 0;
			this.use_all = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto11401705", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.magic_id;
			// The list slot is re-pointed at pice in case a caller swapped the list since reset.
			this.m_field_list[1].object_value = this.pice;
			this.m_field_list[2].int32_value = this.use_all;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.magic_id = protoField.int32_value;
			protoField = this.m_field_list[1];
			// pice is replaced by the decoded list object, unlike the message lists, which are
			// filled in place.
			this.pice = (protoField.object_value as List<int>);
			protoField.object_value = null;
			protoField = this.m_field_list[2];
			this.use_all = protoField.int32_value;
		}
	}

	/// <summary>
	/// Slot 0 holds set and slot 1 holds magic_id, the reverse of declaration order; reset,
	/// Serialize and Deserialize all follow that mapping.
	/// </summary>
	public class Proto11401706 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int magic_id;

		public int set;

		public Proto11401706()
		{
			base.m_field_size = 2UL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 1UL;
			protoField.int32_value = 0;
			this.set = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = 1UL;
			protoField.int32_value = 0;
			this.magic_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto11401706", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.set;
			this.m_field_list[1].int32_value = this.magic_id;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.set = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.magic_id = protoField.int32_value;
		}
	}

	/// <summary>
	/// Message with one slot holding a list of ProtoMagicActBase entries.
	/// </summary>
	public class Proto51401701 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoMagicActBase> magic_info = new List<ProtoMagicActBase>();

		public Proto51401701()
		{
			base.m_field_size = 1UL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 108UL;
			protoField.field_type_name = "ProtoMagicActBase";
			// Old entries are disposed before clearing, so none survives into the next decode.
			if (this.magic_info != null && this.magic_info.Count > 0)
			{
				for (int i = 0; i < this.magic_info.Count; i++)
				{
					this.magic_info[i].Dispose();
				}
				this.magic_info.Clear();
			}
			if (protoField.object_value == null)
			{
				protoField.object_value = this.magic_info;
			}
			else
			{
				(protoField.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51401701", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.magic_info;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			System.Collections.IList iList = null;
			protoField = this.m_field_list[0];
			// The decoded entries are appended to magic_info, and the decoded list is emptied and
			// detached from the slot.
			iList = (protoField.object_value as System.Collections.IList);
			protoField.object_value = null;
			if (iList != null)
			{
				for (int i = 0; i < iList.Count; i++)
				{
					this.magic_info.Add(iList[i] as ProtoMagicActBase);
				}
				iList.Clear();
			}
		}
	}

	/// <summary>
	/// Message with one slot holding a single nested ProtoMagicActBase; Proto51401706 below has the
	/// same body and differs only in its recycle name.
	/// </summary>
	public class Proto51401705 : ProtoMessage, IDisposable, IObjectInPool
	{
		public ProtoMagicActBase magic_info = ProtoFactory.Instance().create_instance("ProtoMagicActBase") as ProtoMagicActBase;

		public Proto51401705()
		{
			base.m_field_size = 1UL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 8UL;
			protoField.field_type_name = "ProtoMagicActBase";
			// The nested message is reset and reused when present, otherwise recreated through the
			// factory.
			if (this.magic_info != null)
			{
				this.magic_info.reset();
			}
			else
			{
				this.magic_info = (ProtoFactory.Instance().create_instance("ProtoMagicActBase") as ProtoMagicActBase);
			}
			protoField.object_value = this.magic_info;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51401705", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.magic_info;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			// After decoding, the previously held message is disposed and replaced by the object
			// the slot now holds; the slot is then nulled.
			if (this.magic_info != null)
			{
				this.magic_info.Dispose();
			}
			this.magic_info = (protoField.object_value as ProtoMagicActBase);
			protoField.object_value = null;
		}
	}

	/// <summary>
	/// Message with the same single nested ProtoMagicActBase slot and handling as Proto51401705.
	/// </summary>
	public class Proto51401706 : ProtoMessage, IDisposable, IObjectInPool
	{
		public ProtoMagicActBase magic_info = ProtoFactory.Instance().create_instance("ProtoMagicActBase") as ProtoMagicActBase;

		public Proto51401706()
		{
			base.m_field_size = 1UL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 8UL;
			protoField.field_type_name = "ProtoMagicActBase";
			if (this.magic_info != null)
			{
				this.magic_info.reset();
			}
			else
			{
				this.magic_info = (ProtoFactory.Instance().create_instance("ProtoMagicActBase") as ProtoMagicActBase);
			}
			protoField.object_value = this.magic_info;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51401706", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.magic_info;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			// The reset instance is disposed and magic_info takes the decoded object, which is
			// null if the slot holds anything other than a ProtoMagicActBase.
			if (this.magic_info != null)
			{
				this.magic_info.Dispose();
			}
			this.magic_info = (protoField.object_value as ProtoMagicActBase);
			protoField.object_value = null;
		}
	}
}
