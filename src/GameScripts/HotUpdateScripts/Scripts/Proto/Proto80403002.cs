/*
 * One StRankUnit list, score_rank, in slot 0 with code 108; reset disposes and empties it,
 * Serialize points the slot at it, and Deserialize refills it from the list the slot holds after
 * reading.
 */
using System;
using System.Collections;
using System.Collections.Generic;


using Proto;
namespace Proto
{
	public class Proto80403002 : ProtoMessage , IDisposable , IObjectInPool
	{
		public List<StRankUnit> score_rank = new List<StRankUnit>();	// 积分排行		
		public Proto80403002()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "StRankUnit";
			if (score_rank != null && score_rank.Count > 0)
			{
				for (int i = 0; i < score_rank.Count; i++)
				{
					// Entries are disposed before Clear, so a reset does not just drop them.
					score_rank[i].Dispose();
				}
				score_rank.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = score_rank;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80403002", this);
		}
		
		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].object_value = score_rank;
			serialize_stream(stream);
		}
		
		public override void Deserialize( ProtoReaderStream stream )
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList l = null;
			field = m_field_list[0];
			l = field.object_value as IList;
			// The slot is detached so the next reset binds score_rank to it again.
			field.object_value = null;
			if(l != null)
			{
				for (int i = 0; i < l.Count; i++)
				{
					// An entry that is not a StRankUnit is added as null.
					score_rank.Add(l[i] as StRankUnit);
				}
				l.Clear();
			}
		}
		
	}
	
}
