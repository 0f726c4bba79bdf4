/*
 * Carries a list of ProtoWarItem objects, a 64-bit win_league, a list of 64-bit values, and two
 * 32-bit ints in five indexed slots. Serialize binds each field to slots 0 to 4 before writing.
 * Deserialize resets, reads, then moves war_set rows into the class's own list and adopts the
 * decoded second_war list outright. Dispose passes the instance to ProtoFactory's
 * recycle_instance.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
public class Proto50400316 : ProtoMessage, IDisposable, IObjectInPool
{
	public List<ProtoWarItem> war_set = new List<ProtoWarItem>();
	public long win_league;
	public List<long> second_war = new List<long>();
	public int war_index;
	public int button_state;
	public Proto50400316()
	{
		m_field_size = 5;
		init_fields();
		reset();
	}
	public void reset()
	{
		ProtoField pfield = m_field_list[0];
		pfield.field_type = ProtoMessage.TYPE_OBJECT_LIST;
		pfield.field_type_name = "ProtoWarItem";
		// The war items are disposed one by one before Clear, so a reset releases every element
		// the list held.
		if(war_set != null && war_set.Count > 0)
		{
			for(int i = 0; i < war_set.Count; ++i)
			{
				war_set[i].Dispose();
			}
			war_set.Clear();
		}
		if(pfield.object_value == null){
			pfield.object_value = war_set;
		}else{
			(pfield.object_value as System.Collections.IList).Clear();
		}
		pfield = m_field_list[1];
		pfield.field_type = ProtoMessage.TYPE_INT64;
		pfield.int64_value = 0;
		win_league = 0;
		pfield = m_field_list[2];
		pfield.field_type = ProtoMessage.TYPE_INT64_LIST;
		// second_war holds plain longs, so it is just cleared, with no per-element Dispose as
		// war_set gets.
		second_war.Clear();
		if(pfield.object_value == null){
			pfield.object_value = second_war;
		}else{
			(pfield.object_value as System.Collections.IList).Clear();
		}
		pfield = m_field_list[3];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		war_index = 0;
		pfield = m_field_list[4];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		button_state = 0;
	}
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto50400316", this);
	}
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = war_set;
		m_field_list[1].int64_value = win_league;
		m_field_list[2].object_value = second_war;
		m_field_list[3].int32_value = war_index;
		m_field_list[4].int32_value = button_state;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField pfield = null;
		System.Collections.IList rows = null;
		pfield = m_field_list[0];
		rows = (pfield.object_value as System.Collections.IList);
		pfield.object_value = null;
		if(rows != null)
		{
			for(int i = 0; i < rows.Count; ++i)
			{
				// Rows are copied into war_set and the source list is cleared afterwards, leaving
				// war_set as their only holder.
				war_set.Add((rows[i] as ProtoWarItem));
			}
			rows.Clear();
		}
		pfield = m_field_list[1];
		win_league = pfield.int64_value;
		pfield = m_field_list[2];
		// The decoded list replaces second_war rather than being copied. Nulling the slot lets the
		// next reset bind slot 2 to that adopted list.
		second_war = (pfield.object_value as List<long>);
		pfield.object_value = null;
		pfield = m_field_list[3];
		war_index = pfield.int32_value;
		pfield = m_field_list[4];
		button_state = pfield.int32_value;
	}
} // end of class Proto50400316
} // end of cs
