/*
 * Declares six pooled message classes on the shared slot scheme. Each constructor sets
 * m_field_size, calls init_fields and then reset. Serialize copies public fields into m_field_list
 * and calls serialize_stream, and Deserialize resets, calls unserialize_stream and copies the
 * slots back. Three of the classes carry a list of nested messages (TipsItem, ProtoItem or
 * STHistoryRankUnit). For those, reset disposes the list element by element, and Deserialize
 * refills it from the decoded slot list. Dispose returns each instance to ProtoFactory under its
 * own class name.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// One uint8 value, show, in slot 0.
	/// </summary>
	public class Proto81401805 : ProtoMessage, IDisposable, IObjectInPool
	{
		// uint8 show = 1
		public int show;
		
		public Proto81401805()
		{
			// Set before init_fields and reset, because reset reads m_field_list[0], so at least
			// one slot must exist by then.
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
			show = 0;
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto81401805>("Proto81401805",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = show;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			
			field = m_field_list[0];
			show = field.int32_value;
			
		}
	}


	/// <summary>
	/// Three scalars in slots 0 to 2, followed by a TipsItem list in slot 3 (field 4).
	/// </summary>
	public class Proto51401806 : ProtoMessage, IDisposable, IObjectInPool
	{
		// uint32 target_value = 1
		public int target_value;
		// uint32 cur_value = 2
		public int cur_value;
		// uint8 can_get = 3
		public int can_get;
		// Members ==============================
		// List<TipsItem> tipsItem = 4
		public List<TipsItem> tipsItem = new List<TipsItem>();
		
		public Proto51401806()
		{
			m_field_size = 4;
			
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			target_value = 0;
			
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			cur_value = 0;
			
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			can_get = 0;
			
			field = m_field_list[3];
			field.field_type = 108;
			field.field_type_name = "TipsItem";
			// Each TipsItem left from earlier use gets Dispose before the list is cleared; an
			// empty list skips the loop.
			if (tipsItem != null && tipsItem.Count > 0) {
				for (int i = 0; i < tipsItem.Count; i++) {
					tipsItem[i].Dispose();
				}
				tipsItem.Clear();
			}
			// A slot with no list is linked to tipsItem; a slot still holding a list has that list
			// emptied instead.
			if (field.object_value == null) {
				field.object_value = tipsItem;
			} else {
				IList list = field.object_value as IList;
				list.Clear();
			}
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51401806>("Proto51401806",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = target_value;
			m_field_list[1].int32_value = cur_value;
			m_field_list[2].int32_value = can_get;
			// The slot refers to tipsItem itself rather than a copy, so its current elements are
			// what serialize_stream encodes.
			m_field_list[3].object_value = tipsItem;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			// unserialize_stream runs only after reset, so every slot starts at zero or empty
			// before decoding.
			unserialize_stream(stream);
			
			ProtoField field = null;
			ProtoMessage msg = null;
			IList msg_list = null;
			
			field = m_field_list[0];
			target_value = field.int32_value;
			
			field = m_field_list[1];
			cur_value = field.int32_value;
			
			field = m_field_list[2];
			can_get = field.int32_value;
			
			field = m_field_list[3];
			// The decoded list is taken from the slot, and the slot is unlinked before copying.
			msg_list = field.object_value as IList;
			// clear original link!
			field.object_value = null;
			if (msg_list != null) {
				for (int i = 0; i < msg_list.Count; i++) {
					// An element that is not a TipsItem becomes a null entry, since as returns
					// null on a failed cast.
					msg = msg_list[i] as ProtoMessage;
					tipsItem.Add(msg as TipsItem);
				}
				msg_list.Clear();
			}
		}
	}


	/// <summary>
	/// A ProtoItem list in slot 0 and the string download_url in slot 1 with code 7.
	/// </summary>
	public class Proto51401462 : ProtoMessage, IDisposable, IObjectInPool
	{
		// Members ==============================
		// List<ProtoItem> item_list = 1
		public List<ProtoItem> item_list = new List<ProtoItem>();
		// string download_url = 2
		public string download_url = "";
		
		public Proto51401462()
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
			field.field_type_name = "ProtoItem";
			if (item_list != null && item_list.Count > 0) {
				for (int i = 0; i < item_list.Count; i++) {
					item_list[i].Dispose();
				}
				item_list.Clear();
			}
			if (field.object_value == null) {
				field.object_value = item_list;
			} else {
				IList list = field.object_value as IList;
				list.Clear();
			}
			
			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = "";
			// Both the slot and download_url restart as "", so download_url is an empty string
			// rather than null after reset.
			download_url = "";
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51401462>("Proto51401462",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = item_list;
			m_field_list[1].string_value = download_url;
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
					item_list.Add(msg as ProtoItem);
				}
				msg_list.Clear();
			}
			
			field = m_field_list[1];
			download_url = field.string_value;
			
		}
	}


	/// <summary>
	/// Two scalars, type and page, in slots 0 and 1; page is a uint16 here, while Proto50403004
	/// carries page as a uint32.
	/// </summary>
	public class Proto10403004 : ProtoMessage, IDisposable, IObjectInPool
	{
		// uint8 type = 1
		public int type;
		// uint16 page = 2
		public int page;
		
		public Proto10403004()
		{
			m_field_size = 2;
			
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			type = 0;
			
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			page = 0;
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10403004>("Proto10403004",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = type;
			m_field_list[1].int32_value = page;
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
			page = field.int32_value;
			
		}
	}


	/// <summary>
	/// Three scalars, type, page and page_amount, in slots 0 to 2, followed by an STHistoryRankUnit
	/// list in slot 3.
	/// </summary>
	public class Proto50403004 : ProtoMessage, IDisposable, IObjectInPool
	{
		// uint8 type = 1
		public int type;
		// uint32 page = 2
		public int page;
		// uint32 page_amount = 3
		public int page_amount;
		// Members ==============================
		// List<STHistoryRankUnit> rank_info = 4
		public List<STHistoryRankUnit> rank_info = new List<STHistoryRankUnit>();
		
		public Proto50403004()
		{
			m_field_size = 4;
			
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			type = 0;
			
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			page = 0;
			
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			page_amount = 0;
			
			field = m_field_list[3];
			field.field_type = 108;
			field.field_type_name = "STHistoryRankUnit";
			if (rank_info != null && rank_info.Count > 0) {
				for (int i = 0; i < rank_info.Count; i++) {
					rank_info[i].Dispose();
				}
				rank_info.Clear();
			}
			if (field.object_value == null) {
				field.object_value = rank_info;
			} else {
				IList list = field.object_value as IList;
				list.Clear();
			}
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50403004>("Proto50403004",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = type;
			m_field_list[1].int32_value = page;
			m_field_list[2].int32_value = page_amount;
			m_field_list[3].object_value = rank_info;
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
			type = field.int32_value;
			
			field = m_field_list[1];
			page = field.int32_value;
			
			field = m_field_list[2];
			page_amount = field.int32_value;
			
			field = m_field_list[3];
			msg_list = field.object_value as IList;
			// clear original link!
			field.object_value = null;
			// If decoding leaves no IList in the slot, rank_info stays as reset left it, empty.
			if (msg_list != null) {
				for (int i = 0; i < msg_list.Count; i++) {
					msg = msg_list[i] as ProtoMessage;
					rank_info.Add(msg as STHistoryRankUnit);
				}
				msg_list.Clear();
			}
		}
	}


	/// <summary>
	/// One uint16 left_time held in an int in slot 0.
	/// </summary>
	public class Proto50403005 : ProtoMessage, IDisposable, IObjectInPool
	{
		// uint16 left_time = 1
		public int left_time;
		
		public Proto50403005()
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
			left_time = 0;
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50403005>("Proto50403005",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = left_time;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			
			field = m_field_list[0];
			left_time = field.int32_value;
			
		}
	}
}
