/*
 * Defines pooled message classes that map a fixed set of public fields onto indexed ProtoField
 * slots held by the ProtoMessage base. Each constructor sets the slot count, calls init_fields and
 * then reset, which stamps each slot's type code and zeroes both the slot and the matching field.
 * Serialize copies the public fields into the slots in index order and passes them to
 * serialize_stream. Deserialize calls reset first, lets unserialize_stream fill the slots, and
 * then copies the slots back out. Nested objects and lists pass ownership between slot and field,
 * and Dispose hands the instance back to the ProtoFactory pool under its class name.
 */
namespace Proto
{
	/// <summary>
	/// 协议:50101006
	/// 公式:公式宝箱随机金币
	/// </summary>
	public class Proto50101006 : ProtoMessage, IObjectInPool
	{
		public int money;

		/// <summary>
		/// Runs the same three steps as every class here: set the slot count, build the slots, then
		/// reset them to defaults.
		/// </summary>
		public Proto50101006()
		{
			// Set before init_fields and reset because reset reads m_field_list[0] up to index
			// m_field_size-1. Adding a field means raising this count and adding a matching slot
			// block in reset, Serialize and Deserialize.
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			// Slot 0 gets type code 1, which every class here pairs with int32_value. Both the
			// slot and the field are zeroed so a pooled instance reused from the factory carries
			// no earlier value.
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			money = 0;
		}

		public void Dispose()
		{
			// Hands this instance back to the factory pool, keyed by a string equal to the class
			// name. The instance should not be used after this call, since the pool may hand it
			// out again.
			ProtoFactory.Instance().recycle_instance<Proto50101006>("Proto50101006", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// The public field is the source of truth. It is copied into the slot just before
			// writing, so any change made after construction or after the last Deserialize is what
			// gets sent.
			m_field_list[0].int32_value = money;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs before decoding so that any slot the stream does not fill reads as zero,
			// not as the value this pooled instance held for an earlier message.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			money = field.int32_value;
		}
	}

	/// <summary>
	/// 协议:10400006
	/// 公式:是否开启新建角色求签提示
	/// </summary>
	public class Proto10400006 : ProtoMessage, IObjectInPool
	{
		public int tips_flag;

		/// <summary>
		/// Same one-int layout as the previous class: tips_flag lives in slot 0.
		/// </summary>
		public Proto10400006()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			tips_flag = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400006>("Proto10400006", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = tips_flag;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// The flag is taken as whatever int the stream put in slot 0. If the stream leaves
			// that slot untouched, reset's zero remains.
			tips_flag = field.int32_value;
		}
	}

	/// <summary>
	/// 协议:50400918
	/// 公式:匠魂卡请求响应
	/// </summary>
	public class Proto50400918 : ProtoMessage, IObjectInPool
	{
		/// <summary>
		/// note:脚本列表
		/// </summary>
		public System.Collections.Generic.List< ProtoScriptInfo > script_list = new System.Collections.Generic.List< ProtoScriptInfo >();
		/// <summary>
		/// note:当前体力值
		/// </summary>
		public int curr_strength;
		/// <summary>
		/// note:剩余购买次数
		/// </summary>
		public int left_buy_times;

		/// <summary>
		/// Three slots in wire order: the script list, then current strength, then remaining buy
		/// count.
		/// </summary>
		public Proto50400918()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			// Code 108 is set together with an element type name and an IList in object_value. The
			// code uses this pairing for every list of message objects in this file.
			field.field_type = 108;
			field.field_type_name = "ProtoScriptInfo";
			// Each element goes back to the pool before the list is emptied, so the message owns
			// its elements. Any element a caller kept from an earlier Deserialize is no longer
			// valid once reset runs.
			if (script_list != null && script_list.Count > 0)
			{
				for (int i=0; i<script_list.Count; i++)
				{
					script_list[i].Dispose();
				}
				script_list.Clear();
			}
			// Deserialize leaves this slot null after detaching the decoded list, so the slot is
			// rebound to script_list here. Otherwise the list already in the slot is emptied.
			// Example: after one Deserialize the slot is null, and the next reset points it back
			// at script_list.
			if (field.object_value == null)
			{
				field.object_value = script_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			curr_strength = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			left_buy_times = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400918>("Proto50400918", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// The slot is rebound on every write, so the current script_list is encoded even if a
			// Deserialize left the slot null.
			m_field_list[0].object_value = script_list;
			m_field_list[1].int32_value = curr_strength;
			m_field_list[2].int32_value = left_buy_times;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList field_list = null;
			field = m_field_list[0];
			// The decoded elements arrive as a list in the slot. The slot is set to null so that a
			// later reset rebinds it to script_list instead of clearing this list.
			field_list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (field_list != null)
			{
				// Elements are moved into the message's own list, and the source list is then
				// cleared, so each decoded element is held only by script_list. An element that is
				// not a ProtoScriptInfo is added as null by the as cast. A missing list leaves
				// script_list empty from reset.
				for (int i=0; i<field_list.Count; i++)
				{
					script_list.Add(field_list[i] as ProtoScriptInfo);
				}
				field_list.Clear();
			}
			field = m_field_list[1];
			// The int slots are read after the list, in index order. The order of these reads does
			// not affect the result because the stream has already filled every slot.
			curr_strength = field.int32_value;
			field = m_field_list[2];
			left_buy_times = field.int32_value;
		}
	}

	/// <summary>
	/// 协议:80400347
	/// 公式:试炼pk结果
	/// </summary>
	public class Proto80400347 : ProtoMessage, IObjectInPool
	{
		/// <summary>
		/// note:战斗结果(1表示赢，0表示输，其它异常)
		/// </summary>
		public int fight_state;
		/// <summary>
		/// note:经验
		/// </summary>
		public int add_exp;
		/// <summary>
		/// note:灵石
		/// </summary>
		public int add_anima;
		/// <summary>
		/// note:当前排名
		/// </summary>
		public int rank;
		/// <summary>
		/// note:排名是否改变(1表示上升，0表示不变)
		/// </summary>
		public int rank_change;
		/// <summary>
		/// note:与X名排名的差距(即挑战成功后，角色位于新排名,跟自己排名差距的人数)
		/// </summary>
		public int rank_differ;

		/// <summary>
		/// Six int slots in declaration order: fight_state in slot 0 through rank_differ in slot 5.
		/// </summary>
		public Proto80400347()
		{
			m_field_size = 6;
			init_fields();
			reset();
		}

		/// <summary>
		/// Each of the six slots gets code 1 and a zero, and each field gets zero. A decoded
		/// fight_state of 0 therefore cannot tell a sent loss apart from an unfilled slot.
		/// </summary>
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			fight_state = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			add_exp = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			add_anima = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			rank = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			rank_change = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			rank_differ = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400347>("Proto80400347", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Indexes here must stay in step with reset and Deserialize. Swapping two indexes
			// would send each value under the other's position.
			m_field_list[0].int32_value = fight_state;
			m_field_list[1].int32_value = add_exp;
			m_field_list[2].int32_value = add_anima;
			m_field_list[3].int32_value = rank;
			m_field_list[4].int32_value = rank_change;
			m_field_list[5].int32_value = rank_differ;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			fight_state = field.int32_value;
			field = m_field_list[1];
			add_exp = field.int32_value;
			field = m_field_list[2];
			add_anima = field.int32_value;
			field = m_field_list[3];
			rank = field.int32_value;
			field = m_field_list[4];
			rank_change = field.int32_value;
			field = m_field_list[5];
			rank_differ = field.int32_value;
		}
	}

	/// <summary>
	/// 协议:80400348
	/// 公式:试炼挑战成功广播
	/// </summary>
	public class Proto80400348 : ProtoMessage, IObjectInPool
	{
		/// <summary>
		/// note:挑战者
		/// </summary>
		public string win_name = "";
		/// <summary>
		/// note:被挑战者
		/// </summary>
		public string lose_name = "";
		/// <summary>
		/// note:挑战成功次数
		/// </summary>
		public int win_count;

		/// <summary>
		/// Two string slots followed by one int slot.
		/// </summary>
		public Proto80400348()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			// Code 7 is paired with string_value throughout this file. The slot and the field are
			// both set to an empty string rather than null, so readers never see null after reset.
			field.field_type = 7;
			field.string_value = "";
			win_name = "";
			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = "";
			lose_name = "";
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			win_count = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400348>("Proto80400348", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].string_value = win_name;
			m_field_list[1].string_value = lose_name;
			m_field_list[2].int32_value = win_count;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// The field takes the string reference the slot holds after decoding. An unfilled slot
			// yields the empty string reset left there.
			win_name = field.string_value;
			field = m_field_list[1];
			lose_name = field.string_value;
			field = m_field_list[2];
			win_count = field.int32_value;
		}
	}

	/// <summary>
	/// 协议:80400349
	/// 公式:试炼挑战排名第一变化广播
	/// </summary>
	public class Proto80400349 : ProtoMessage, IObjectInPool
	{
		/// <summary>
		/// note:挑战者
		/// </summary>
		public string win_name = "";
		/// <summary>
		/// note:被挑战者
		/// </summary>
		public string lose_name = "";

		/// <summary>
		/// Same two-string layout as the previous class, without the count.
		/// </summary>
		public Proto80400349()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 7;
			field.string_value = "";
			win_name = "";
			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = "";
			lose_name = "";
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400349>("Proto80400349", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Both names are copied into their slots just before writing. A null name is passed to
			// serialize_stream as is.
			m_field_list[0].string_value = win_name;
			m_field_list[1].string_value = lose_name;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			win_name = field.string_value;
			field = m_field_list[1];
			lose_name = field.string_value;
		}
	}

	/// <summary>
	/// 协议:80400350
	/// 公式:战斗回合双方属性变化
	/// </summary>
	public class Proto80400350 : ProtoMessage, IObjectInPool
	{
		/// <summary>
		/// note:玩家id
		/// </summary>
		public long first_id;
		/// <summary>
		/// note:当前血量
		/// </summary>
		public int first_cur_blood;
		/// <summary>
		/// note:总血量
		/// </summary>
		public int first_total_blood;
		/// <summary>
		/// note:当前法力
		/// </summary>
		public int first_cur_magic;
		/// <summary>
		/// note:总法力
		/// </summary>
		public int first_total_magic;
		/// <summary>
		/// note:玩家id
		/// </summary>
		public long second_id;
		/// <summary>
		/// note:当前血量
		/// </summary>
		public int second_cur_blood;
		/// <summary>
		/// note:总血量
		/// </summary>
		public int second_total_blood;
		/// <summary>
		/// note:当前法力
		/// </summary>
		public int second_cur_magic;
		/// <summary>
		/// note:总法力
		/// </summary>
		public int second_total_magic;

		/// <summary>
		/// Ten slots: the first side's id and four stats in slots 0 to 4, and the second side's in
		/// slots 5 to 9, so the two halves mirror each other.
		/// </summary>
		public Proto80400350()
		{
			m_field_size = 10;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			// The ids use code 2 with int64_value, and the blood and magic values use 32-bit
			// slots. Each id must be read and written through int64_value, or it would be lost.
			field.field_type = 2;
			field.int64_value = 0;
			first_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			first_cur_blood = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			first_total_blood = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			first_cur_magic = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			first_total_magic = 0;
			field = m_field_list[5];
			field.field_type = 2;
			field.int64_value = 0;
			second_id = 0;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			second_cur_blood = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			second_total_blood = 0;
			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			second_cur_magic = 0;
			field = m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			second_total_magic = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400350>("Proto80400350", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Slots 0 and 5 take the 64-bit ids. The eight stats fill the remaining slots.
			m_field_list[0].int64_value = first_id;
			m_field_list[1].int32_value = first_cur_blood;
			m_field_list[2].int32_value = first_total_blood;
			m_field_list[3].int32_value = first_cur_magic;
			m_field_list[4].int32_value = first_total_magic;
			m_field_list[5].int64_value = second_id;
			m_field_list[6].int32_value = second_cur_blood;
			m_field_list[7].int32_value = second_total_blood;
			m_field_list[8].int32_value = second_cur_magic;
			m_field_list[9].int32_value = second_total_magic;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// The values are copied back in the same slot order used by Serialize: indexes 0 and 5
			// come from int64_value and the rest from int32_value.
			first_id = field.int64_value;
			field = m_field_list[1];
			first_cur_blood = field.int32_value;
			field = m_field_list[2];
			first_total_blood = field.int32_value;
			field = m_field_list[3];
			first_cur_magic = field.int32_value;
			field = m_field_list[4];
			first_total_magic = field.int32_value;
			field = m_field_list[5];
			second_id = field.int64_value;
			field = m_field_list[6];
			second_cur_blood = field.int32_value;
			field = m_field_list[7];
			second_total_blood = field.int32_value;
			field = m_field_list[8];
			second_cur_magic = field.int32_value;
			field = m_field_list[9];
			second_total_magic = field.int32_value;
		}
	}

	/// <summary>
	/// 协议:80400351
	/// 公式:匹配成功以后的广播
	/// </summary>
	public class Proto80400351 : ProtoMessage, IObjectInPool
	{
		/// <summary>
		/// note:一方数据
		/// </summary>
		public ProtoRoleInfo first_role = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
		/// <summary>
		/// note:二方数据
		/// </summary>
		public ProtoRoleInfo second_role = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
		/// <summary>
		/// note:匹配剩余时间
		/// </summary>
		public int left_time;

		/// <summary>
		/// Two nested role objects in slots 0 and 1, then the remaining time. The field
		/// initializers take both roles from the factory before this constructor runs reset.
		/// </summary>
		public Proto80400351()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			// Code 8 is paired with a single nested object and its type name.
			field.field_type = 8;
			field.field_type_name = "ProtoRoleInfo";
			// An existing role is reset in place and reused. It is null only after a Deserialize
			// whose slot held no ProtoRoleInfo, and then a fresh one is taken from the factory.
			if (first_role != null)
			{
				first_role.reset();
			}
			else
			{
				first_role = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
			}
			// The slot and the field share one object, so serializing straight after reset writes
			// the zeroed role.
			field.object_value = first_role;
			field = m_field_list[1];
			field.field_type = 8;
			field.field_type_name = "ProtoRoleInfo";
			if (second_role != null)
			{
				second_role.reset();
			}
			else
			{
				second_role = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
			}
			field.object_value = second_role;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			left_time = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400351>("Proto80400351", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// The slots are rebound to the current roles before writing because Deserialize leaves
			// both slots null.
			m_field_list[0].object_value = first_role;
			m_field_list[1].object_value = second_role;
			m_field_list[2].int32_value = left_time;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// The role held before decoding returns to the pool, and the object left in the slot
			// replaces it. The slot is nulled so the role has one owner, and the next reset points
			// the slot back at it. If the slot held no ProtoRoleInfo, the field becomes null and
			// reset later creates a new role.
			if (first_role != null) first_role.Dispose();
			first_role = field.object_value as ProtoRoleInfo;
			field.object_value = null;
			field = m_field_list[1];
			// Same hand-over as the first role, done separately so each slot's object ends up in
			// its own field.
			if (second_role != null) second_role.Dispose();
			second_role = field.object_value as ProtoRoleInfo;
			field.object_value = null;
			field = m_field_list[2];
			left_time = field.int32_value;
		}
	}

	/// <summary>
	/// 协议:51400338
	/// 公式:武道会选择宠物响应
	/// </summary>
	public class Proto51400338 : ProtoMessage, IObjectInPool
	{
		/// <summary>
		/// note:选择结果，0=选择成功， 1=宠物状态已改变
		/// </summary>
		public int value;

		/// <summary>
		/// One int slot holding the choice result.
		/// </summary>
		public Proto51400338()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			value = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400338>("Proto51400338", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// The result code goes into slot 0 unchanged. Its meaning is given only by the field
			// note.
			m_field_list[0].int32_value = value;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			value = field.int32_value;
		}
	}

	/// <summary>
	/// 协议:81400202
	/// 公式:对战结果
	/// </summary>
	public class Proto81400202 : ProtoMessage, IObjectInPool
	{
		/// <summary>
		/// note:经验
		/// </summary>
		public int exp;
		/// <summary>
		/// note:灵石
		/// </summary>
		public int anima;
		/// <summary>
		/// note:宝箱奖励物品列表
		/// </summary>
		public System.Collections.Generic.List< ProtoItem > item_list = new System.Collections.Generic.List< ProtoItem >();

		/// <summary>
		/// Two int slots followed by the reward item list in slot 2.
		/// </summary>
		public Proto81400202()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			exp = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			anima = 0;
			field = m_field_list[2];
			field.field_type = 108;
			field.field_type_name = "ProtoItem";
			// Pooled ProtoItem elements are disposed before clearing, so items from an earlier
			// decode must not be used after this message is reset or decoded again.
			if (item_list != null && item_list.Count > 0)
			{
				for (int i=0; i<item_list.Count; i++)
				{
					item_list[i].Dispose();
				}
				item_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = item_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto81400202>("Proto81400202", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = exp;
			m_field_list[1].int32_value = anima;
			m_field_list[2].object_value = item_list;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList field_list = null;
			field = m_field_list[0];
			exp = field.int32_value;
			field = m_field_list[1];
			anima = field.int32_value;
			field = m_field_list[2];
			// The item list is detached from slot 2 and its elements are moved into item_list, as
			// in the other list fields. The ints are read first because their slots come earlier.
			field_list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (field_list != null)
			{
				for (int i=0; i<field_list.Count; i++)
				{
					item_list.Add(field_list[i] as ProtoItem);
				}
				field_list.Clear();
			}
		}
	}

	/// <summary>
	/// 协议:11400339
	/// 公式:领取宝箱请求
	/// </summary>
	public class Proto11400339 : ProtoMessage, IObjectInPool
	{
		/// <summary>
		/// note:请求类型
		///  0=普通请求  1=快速领取
		/// </summary>
		public int type;

		/// <summary>
		/// One int slot holding the request type.
		/// </summary>
		public Proto11400339()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			type = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400339>("Proto11400339", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Before any assignment, type keeps the 0 that reset set.
			m_field_list[0].int32_value = type;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			type = field.int32_value;
		}
	}

	/// <summary>
	/// 协议:51400339
	/// 公式:领取宝箱响应
	/// </summary>
	public class Proto51400339 : ProtoMessage, IObjectInPool
	{
		/// <summary>
		/// note:请求类型
		///  0=普通请求  1=快速领取
		/// </summary>
		public int type;
		/// <summary>
		/// note:获得的奖励
		/// </summary>
		public ProtoItem item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
		/// <summary>
		/// note:领取的是否暴击奖励  0 普通  1 暴击
		/// </summary>
		public int is_crit_award;

		/// <summary>
		/// An int, a nested item, then an int, in three slots.
		/// </summary>
		public Proto51400339()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			type = 0;
			field = m_field_list[1];
			field.field_type = 8;
			field.field_type_name = "ProtoItem";
			// The existing item is reset and reused. A new one is taken from the factory only when
			// a previous Deserialize left the field null.
			if (item != null)
			{
				item.reset();
			}
			else
			{
				item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
			}
			field.object_value = item;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			is_crit_award = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400339>("Proto51400339", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = type;
			// The item slot is rebound before writing because decoding leaves it null.
			m_field_list[1].object_value = item;
			m_field_list[2].int32_value = is_crit_award;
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
			// The old item goes back to the pool before the decoded one takes its place. The slot
			// is cleared so the item is owned only by this field until the next reset rebinds it.
			if (item != null) item.Dispose();
			item = field.object_value as ProtoItem;
			field.object_value = null;
			field = m_field_list[2];
			is_crit_award = field.int32_value;
		}
	}

	/// <summary>
	/// 协议:10400803
	/// 公式:打开全服质押页面请求
	/// </summary>
	public class Proto10400803 : ProtoMessage, IObjectInPool
	{
		/// <summary>
		/// note:质押页面，从1开始
		/// </summary>
		public int page;

		/// <summary>
		/// One int slot holding the page number.
		/// </summary>
		public Proto10400803()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			// reset leaves page at 0, while the field note counts pages from 1, so page needs
			// setting before Serialize.
			page = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400803>("Proto10400803", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = page;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			page = field.int32_value;
		}
	}

	/// <summary>
	/// 协议:50400804
	/// 公式:返回剩余竞拍时间响应
	/// </summary>
	public class Proto50400804 : ProtoMessage, IObjectInPool
	{
		public int left_time;

		/// <summary>
		/// One int slot holding the remaining time.
		/// </summary>
		public Proto50400804()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			left_time = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400804>("Proto50400804", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// The time value is sent exactly as stored. The value itself adds no units.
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

	/// <summary>
	/// 协议:50400801
	/// 公式:联赛开战通知
	/// </summary>
	public class Proto50400801 : ProtoMessage, IObjectInPool
	{
		/// <summary>
		/// note:阵营id
		/// </summary>
		public int camp_id;
		/// <summary>
		/// note:场景
		/// </summary>
		public int scene_id;
		/// <summary>
		/// note:联赛倒计时
		/// </summary>
		public int wait_time;
		/// <summary>
		/// note:领奖结果(0:未处理 1:可领奖 2:已领取)
		/// </summary>
		public int oper_result;

		/// <summary>
		/// Four int slots in declaration order: camp, scene, countdown, then award state.
		/// </summary>
		public Proto50400801()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			camp_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			scene_id = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			wait_time = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			// After reset, oper_result is 0, which the field note lists as a state of its own. A
			// slot the stream leaves unfilled therefore reads as that state.
			oper_result = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400801>("Proto50400801", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = camp_id;
			m_field_list[1].int32_value = scene_id;
			m_field_list[2].int32_value = wait_time;
			m_field_list[3].int32_value = oper_result;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			camp_id = field.int32_value;
			field = m_field_list[1];
			scene_id = field.int32_value;
			field = m_field_list[2];
			wait_time = field.int32_value;
			field = m_field_list[3];
			oper_result = field.int32_value;
		}
	}

	/// <summary>
	/// 协议:11401820
	/// 公式:排行榜
	/// </summary>
	public class Proto11401820 : ProtoMessage, IObjectInPool
	{
		/// <summary>
		/// note:0=本届本服排名 1=跨服联赛本届全服前1000名 2=周排行榜
		/// </summary>
		public int type;

		/// <summary>
		/// One int slot selecting which ranking is requested.
		/// </summary>
		public Proto11401820()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			type = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11401820>("Proto11401820", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// The value defaults to 0 from reset, which is the first choice listed in the field
			// note.
			m_field_list[0].int32_value = type;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			type = field.int32_value;
		}
	}

	/// <summary>
	/// 协议:80400602
	/// 公式:给战灵的推送消息
	/// </summary>
	public class Proto80400602 : ProtoMessage, IObjectInPool
	{
		/// <summary>
		/// note:角色id
		/// </summary>
		public long master_id;
		/// <summary>
		/// note:战灵id
		/// </summary>
		public long beast_id;

		/// <summary>
		/// Two 64-bit id slots.
		/// </summary>
		public Proto80400602()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			// Both slots use code 2 with int64_value, so the ids keep their full 64-bit range.
			field.field_type = 2;
			field.int64_value = 0;
			master_id = 0;
			field = m_field_list[1];
			field.field_type = 2;
			field.int64_value = 0;
			beast_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400602>("Proto80400602", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = master_id;
			m_field_list[1].int64_value = beast_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			master_id = field.int64_value;
			field = m_field_list[1];
			beast_id = field.int64_value;
		}
	}

	/// <summary>
	/// 协议:51401820
	/// 公式:排行榜响应
	/// </summary>
	public class Proto51401820 : ProtoMessage, IObjectInPool
	{
		/// <summary>
		/// note:请求类型 -- 0=本届本服排名 1=跨服联赛本届全服前1000名 2=周排行榜
		/// </summary>
		public int type;
		/// <summary>
		/// note:剩余时间 -- 当type为2时代表距离前十名领奖结算剩余的时间
		/// </summary>
		public int left_time;
		/// <summary>
		/// note:玩家自身的积分
		/// </summary>
		public long self_value;
		/// <summary>
		/// note:玩家排行前10硬币奖励
		/// </summary>
		public System.Collections.Generic.List< ProtoPairObj > awards = new System.Collections.Generic.List< ProtoPairObj >();
		/// <summary>
		/// note:第一名玩家id
		/// </summary>
		public long first_id;
		/// <summary>
		/// note:第一名玩家名称
		/// </summary>
		public string first_name = "";
		/// <summary>
		/// note:第一名的缘分武将归属玩家
		/// </summary>
		public string first_owner_name = "";
		/// <summary>
		/// note:第一名角色锻造部位
		/// </summary>
		public int first_award;
		/// <summary>
		/// note:第一名玩家的装备
		/// </summary>
		public System.Collections.Generic.List< ProtoItem > equipments = new System.Collections.Generic.List< ProtoItem >();
		/// <summary>
		/// note:排行榜数据
		/// </summary>
		public System.Collections.Generic.List< ProtoLeagueItem > league_rank = new System.Collections.Generic.List< ProtoLeagueItem >();

		/// <summary>
		/// Ten slots mixing ints, a long, three object lists and two strings, in declaration order.
		/// </summary>
		public Proto51401820()
		{
			m_field_size = 10;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			type = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			left_time = 0;
			field = m_field_list[2];
			// self_value uses a 64-bit slot, while first_award and the other ints use 32-bit ones.
			field.field_type = 2;
			field.int64_value = 0;
			self_value = 0;
			field = m_field_list[3];
			field.field_type = 108;
			field.field_type_name = "ProtoPairObj";
			// Each of the three lists is emptied and rebound on its own. Clearing one does not
			// affect the others, and each element is disposed exactly once here.
			if (awards != null && awards.Count > 0)
			{
				for (int i=0; i<awards.Count; i++)
				{
					awards[i].Dispose();
				}
				awards.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = awards;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[4];
			field.field_type = 2;
			field.int64_value = 0;
			first_id = 0;
			field = m_field_list[5];
			field.field_type = 7;
			field.string_value = "";
			first_name = "";
			field = m_field_list[6];
			field.field_type = 7;
			field.string_value = "";
			first_owner_name = "";
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			first_award = 0;
			field = m_field_list[8];
			field.field_type = 108;
			field.field_type_name = "ProtoItem";
			// Same dispose, clear and rebind as for awards, applied to the equipment list in slot
			// 8.
			if (equipments != null && equipments.Count > 0)
			{
				for (int i=0; i<equipments.Count; i++)
				{
					equipments[i].Dispose();
				}
				equipments.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = equipments;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[9];
			field.field_type = 108;
			field.field_type_name = "ProtoLeagueItem";
			// Same handling for the ranking list in slot 9, the last slot.
			if (league_rank != null && league_rank.Count > 0)
			{
				for (int i=0; i<league_rank.Count; i++)
				{
					league_rank[i].Dispose();
				}
				league_rank.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = league_rank;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51401820>("Proto51401820", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = type;
			m_field_list[1].int32_value = left_time;
			m_field_list[2].int64_value = self_value;
			// All three list slots are rebound on every write because Deserialize leaves them
			// null.
			m_field_list[3].object_value = awards;
			m_field_list[4].int64_value = first_id;
			m_field_list[5].string_value = first_name;
			m_field_list[6].string_value = first_owner_name;
			m_field_list[7].int32_value = first_award;
			m_field_list[8].object_value = equipments;
			m_field_list[9].object_value = league_rank;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList field_list = null;
			field = m_field_list[0];
			type = field.int32_value;
			field = m_field_list[1];
			left_time = field.int32_value;
			field = m_field_list[2];
			self_value = field.int64_value;
			field = m_field_list[3];
			// field_list is reused for each list slot. Each list is detached, moved into the
			// message's own list and emptied before the next slot is read.
			field_list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (field_list != null)
			{
				for (int i=0; i<field_list.Count; i++)
				{
					awards.Add(field_list[i] as ProtoPairObj);
				}
				field_list.Clear();
			}
			field = m_field_list[4];
			first_id = field.int64_value;
			field = m_field_list[5];
			first_name = field.string_value;
			field = m_field_list[6];
			first_owner_name = field.string_value;
			field = m_field_list[7];
			first_award = field.int32_value;
			field = m_field_list[8];
			// An element that is not the expected type is added as null by the as cast, in each of
			// the three loops.
			field_list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (field_list != null)
			{
				for (int i=0; i<field_list.Count; i++)
				{
					equipments.Add(field_list[i] as ProtoItem);
				}
				field_list.Clear();
			}
			field = m_field_list[9];
			field_list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (field_list != null)
			{
				for (int i=0; i<field_list.Count; i++)
				{
					// After this loop the message owns all decoded ranking entries, and reset will
					// dispose them.
					league_rank.Add(field_list[i] as ProtoLeagueItem);
				}
				field_list.Clear();
			}
		}
	}

	/// <summary>
	/// 协议:11401821
	/// 公式:领取武道会奖励
	/// </summary>
	public class Proto11401821 : ProtoMessage, IObjectInPool
	{
		/// <summary>
		/// note:请求类型   0 = 修改获得状态  1 = 领取奖励
		/// </summary>
		public int type;
		/// <summary>
		/// note:领取的是第几个领取箱
		/// </summary>
		public System.Collections.Generic.List< int > step = new System.Collections.Generic.List< int >();
		/// <summary>
		/// note:1-直接领取  2-刻晶领取
		/// </summary>
		public int award_type;

		/// <summary>
		/// Slot order is type, award_type, step, which differs from the declaration order. The wire
		/// follows the slots.
		/// </summary>
		public Proto11401821()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			type = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			award_type = 0;
			field = m_field_list[2];
			// Code 101 is set for the int list with no element type name. Because the elements are
			// plain ints, reset only clears them and disposes nothing.
			field.field_type = 101;
			step.Clear();
			if (field.object_value == null)
			{
				field.object_value = step;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11401821>("Proto11401821", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = type;
			m_field_list[1].int32_value = award_type;
			// Indexes here follow reset's layout: award_type goes in slot 1 and step in slot 2.
			m_field_list[2].object_value = step;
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
			award_type = field.int32_value;
			field = m_field_list[2];
			// Unlike the object lists, the decoded List<int> itself becomes step rather than being
			// copied. The slot is nulled so the next reset clears this list and rebinds the slot
			// to it.
			step = field.object_value as System.Collections.Generic.List< int >;
			field.object_value = null;
		}
	}

	/// <summary>
	/// 协议:51401821
	/// 公式:领取武道会奖励响应
	/// </summary>
	public class Proto51401821 : ProtoMessage, IObjectInPool
	{
		/// <summary>
		/// note:领取状态
		/// </summary>
		public int status;
		/// <summary>
		/// note:请求类型   0 = 修改获得状态  1 = 领取奖励
		/// </summary>
		public int type;
		/// <summary>
		/// note:请求领取方式  1:直接领取   2= 钻石领取
		/// </summary>
		public int award_type;

		/// <summary>
		/// Three int slots: status, request type, then claim method.
		/// </summary>
		public Proto51401821()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			status = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			type = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			award_type = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51401821>("Proto51401821", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// The slot order matches the field declaration order here, unlike the request class
			// above.
			m_field_list[0].int32_value = status;
			m_field_list[1].int32_value = type;
			m_field_list[2].int32_value = award_type;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			status = field.int32_value;
			field = m_field_list[1];
			type = field.int32_value;
			field = m_field_list[2];
			// Each value is read from the slot with the same index used by Serialize.
			award_type = field.int32_value;
		}
	}
}
