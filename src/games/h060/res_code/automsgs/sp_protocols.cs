/*
 * Defines pooled message classes that each mirror their public fields into an indexed list of
 * typed slots, m_field_list, inherited from ProtoMessage, and read them back from it. Each
 * constructor sets the slot count, calls init_fields and then reset, which stamps a type code on
 * every slot and zeroes both the slot and the member. Serialize copies members into slots and then
 * calls serialize_stream. Deserialize resets, calls unserialize_stream and copies slots back into
 * members, taking over any list or nested object a slot holds. Dispose hands the instance to
 * ProtoFactory under its class name, and within each class reset, Serialize and Deserialize must
 * use the same slot index for a member.
 */
using System; using System.Collections.Generic; using System.Text;

namespace Proto {
/// <summary>
/// Slots are total_emotion 0, level 1, promise 2, brother_list 3 and brother_id 4, which is not the
/// order the members are declared in. The index used in reset, Serialize and Deserialize decides
/// which slot a member travels in, not its declaration position.
/// </summary>
public class Proto50101702 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public int total_emotion;//情义总值
	public int level;//情义等级
	/// <summary>
	/// This list owns its ProtoBrotherInfo elements: reset calls Dispose on each one before
	/// clearing, so an element should not be kept in use elsewhere once the message is reset or
	/// deserialized again.
	/// </summary>
	public System.Collections.Generic.List<ProtoBrotherInfo> brother_list = new System.Collections.Generic.List<ProtoBrotherInfo>();//结义信息列表
	public string promise = "";//结义誓言
	public long brother_id;//结义ID

//	构造函数
	public Proto50101702(){
		// Assigned before init_fields and reset, which then work on slots 0 to 4. Adding a member
		// means raising this count and adding a matching slot block in reset, Serialize and
		// Deserialize.
		m_field_size = 5;
		init_fields();
		// reset has to come after init_fields because it writes into the m_field_list slots. It
		// leaves every member at zero, an empty string or an empty list.
		reset();
	}

//	成员变量初始化
	public void reset() {
		// Each block names a slot, stamps its type code and clears both slot and member. In this
		// file int members use code 1, long 2, string 7, bool 10, a single nested object 8, and
		// lists 101, 107 or 108.
		ProtoField field = null;
		//total_emotion
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		total_emotion = 0;
		//level
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		level = 0;
		//promise
		field = m_field_list[2];
		field.field_type = 7;
		field.string_value = "";
		promise = "";
		//brother_list
		field = m_field_list[3];
		field.field_type = 108;
		field.field_type_name = "ProtoBrotherInfo";
		// Each element's Dispose runs before Clear, so the elements are handed back one by one
		// rather than simply dropped from the list.
		if(brother_list != null && brother_list.Count > 0) {
			for(int i = 0; i < brother_list.Count; i ++) {
				brother_list[i].Dispose();
			}
			brother_list.Clear();
		}
		// The first reset links the slot to brother_list itself. If the slot already holds a list,
		// that list is emptied in place and left in the slot instead of being replaced.
		if(field.object_value == null)
			field.object_value = brother_list;
		else
			(field.object_value as System.Collections.IList).Clear();
		//brother_id
		field = m_field_list[4];
		field.field_type = 2;
		field.int64_value = 0;
		brother_id = 0;
	}

//	释放回对象池
	public void Dispose() {
		// Passes the class name as a string along with the generic type. No member is cleared
		// here; the values stay until reset runs.
		ProtoFactory.Instance().recycle_instance<Proto50101702>("Proto50101702", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		// Members are copied into slots only when Serialize runs, so changes to the public fields
		// before the next call are picked up then.
		m_field_list[0].int32_value = total_emotion;
		m_field_list[1].int32_value = level;
		m_field_list[2].string_value = promise;
		// The slot gets a reference to brother_list, not a copy of it.
		m_field_list[3].object_value = brother_list;
		m_field_list[4].int64_value = brother_id;

		// serialize_stream works from the slots just filled, so the copying above has to come
		// first.
		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		// Resetting first empties brother_list before elements are added. Any slot that
		// unserialize_stream does not write reads back as its reset value.
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		System.Collections.IList list = null;
		//total_emotion
		field = m_field_list[0];
		total_emotion = field.int32_value;
		//level
		field = m_field_list[1];
		level = field.int32_value;
		//promise
		field = m_field_list[2];
		promise = field.string_value;
		//brother_list
		field = m_field_list[3];
		// Takes whatever list unserialize_stream left in slot 3. If that value is null or not a
		// list, the copy is skipped and brother_list stays empty.
		list = field.object_value as System.Collections.IList;
		// The slot is detached before copying; the next reset links it to brother_list again.
		field.object_value = null;
		if(list != null) {
			for(int i = 0; i < list.Count; i ++) {
				// Each entry is cast with as, so an entry of another type is added as null. A
				// decoded list of three ProtoBrotherInfo entries gives brother_list.Count == 3.
				brother_list.Add(list[i] as ProtoBrotherInfo);
			}
			// Clearing the decoded list drops its references, so from here this message reaches
			// the elements through brother_list alone, and the next reset disposes them.
			list.Clear();
		}
		//brother_id
		field = m_field_list[4];
		brother_id = field.int64_value;
	}

}
}

namespace Proto {
/// <summary>
/// Carries a single string in slot 0 with type code 7.
/// </summary>
public class Proto10101703 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public string new_promise = "";//新的结义誓言

//	构造函数
	public Proto10101703(){
		m_field_size = 1;
		init_fields();
		reset();
	}

//	成员变量初始化
	public void reset() {
		ProtoField field = null;
		//new_promise
		field = m_field_list[0];
		// Slot and member both start as the empty string, not null.
		field.field_type = 7;
		field.string_value = "";
		new_promise = "";
	}

//	释放回对象池
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto10101703>("Proto10101703", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].string_value = new_promise;

		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		//new_promise
		field = m_field_list[0];
		// If unserialize_stream writes nothing into slot 0, this reads the empty string set by
		// reset.
		new_promise = field.string_value;
	}

}
}

namespace Proto {
/// <summary>
/// Carries one long in slot 0, stored through the slot's int64_value to match type code 2.
/// </summary>
public class Proto80100104 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public long brother_id;//被结义对象的ID

//	构造函数
	public Proto80100104(){
		m_field_size = 1;
		init_fields();
		reset();
	}

//	成员变量初始化
	public void reset() {
		ProtoField field = null;
		//brother_id
		field = m_field_list[0];
		field.field_type = 2;
		field.int64_value = 0;
		brother_id = 0;
	}

//	释放回对象池
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto80100104>("Proto80100104", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		// A long member goes through int64_value, while int members in this file use int32_value.
		m_field_list[0].int64_value = brother_id;

		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		//brother_id
		field = m_field_list[0];
		brother_id = field.int64_value;
	}

}
}

namespace Proto {
/// <summary>
/// Carries one int, will, in slot 0.
/// </summary>
public class Proto10101701 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public int will;//结义意愿

//	构造函数
	public Proto10101701(){
		m_field_size = 1;
		init_fields();
		reset();
	}

//	成员变量初始化
	public void reset() {
		ProtoField field = null;
		//will
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		will = 0;
	}

//	释放回对象池
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto10101701>("Proto10101701", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		// No range check is made, so any int value, negative ones included, is copied into the
		// slot as it is.
		m_field_list[0].int32_value = will;

		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		//will
		field = m_field_list[0];
		will = field.int32_value;
	}

}
}

namespace Proto {
/// <summary>
/// Carries one string, role_name, in slot 0.
/// </summary>
public class Proto80100105 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public string role_name = "";//结义人名字

//	构造函数
	public Proto80100105(){
		m_field_size = 1;
		init_fields();
		reset();
	}

//	成员变量初始化
	public void reset() {
		ProtoField field = null;
		//role_name
		field = m_field_list[0];
		field.field_type = 7;
		field.string_value = "";
		role_name = "";
	}

//	释放回对象池
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto80100105>("Proto80100105", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].string_value = role_name;

		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		//role_name
		field = m_field_list[0];
		// Takes the decoded string from the slot. After reset, that is the empty string when
		// unserialize_stream leaves the slot unwritten.
		role_name = field.string_value;
	}

}
}

namespace Proto {
/// <summary>
/// Carries one int, task_id, in slot 0.
/// </summary>
public class Proto11400349 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public int task_id;//任务id

//	构造函数
	public Proto11400349(){
		m_field_size = 1;
		init_fields();
		reset();
	}

//	成员变量初始化
	public void reset() {
		ProtoField field = null;
		//task_id
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		task_id = 0;
	}

//	释放回对象池
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto11400349>("Proto11400349", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = task_id;

		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		//task_id
		field = m_field_list[0];
		task_id = field.int32_value;
	}

}
}

namespace Proto {
/// <summary>
/// Carries one int, index, in slot 0; the value is passed through with no bounds check.
/// </summary>
public class Proto10101708 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public int index;//索引

//	构造函数
	public Proto10101708(){
		m_field_size = 1;
		init_fields();
		reset();
	}

//	成员变量初始化
	public void reset() {
		ProtoField field = null;
		//index
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		index = 0;
	}

//	释放回对象池
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto10101708>("Proto10101708", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = index;

		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		//index
		field = m_field_list[0];
		index = field.int32_value;
	}

}
}

namespace Proto {
/// <summary>
/// Mixes three list kinds with one int. brother_task elements are copied into the member list one
/// by one, while name_list and reward_index take over the decoded list objects by reference.
/// </summary>
public class Proto50101707 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public System.Collections.Generic.List<ProtoBrotherTask> brother_task = new System.Collections.Generic.List<ProtoBrotherTask>();//任务信息
	/// <summary>
	/// Deserialize replaces this reference with the decoded list, so a reference to name_list taken
	/// earlier keeps pointing at the old list.
	/// </summary>
	public System.Collections.Generic.List<string> name_list = new System.Collections.Generic.List<string>();//好兄弟名字列表
	public int score;//结义任务积分
	public System.Collections.Generic.List<int> reward_index = new System.Collections.Generic.List<int>();//积分奖励index列表

//	构造函数
	public Proto50101707(){
		m_field_size = 4;
		init_fields();
		reset();
	}

//	成员变量初始化
	public void reset() {
		ProtoField field = null;
		//brother_task
		field = m_field_list[0];
		// Type code 108 is paired with field_type_name, the element class name, just as for
		// brother_list above.
		field.field_type = 108;
		field.field_type_name = "ProtoBrotherTask";
		if(brother_task != null && brother_task.Count > 0) {
			for(int i = 0; i < brother_task.Count; i ++) {
				brother_task[i].Dispose();
			}
			brother_task.Clear();
		}
		if(field.object_value == null)
			field.object_value = brother_task;
		else
			(field.object_value as System.Collections.IList).Clear();
		//name_list
		field = m_field_list[1];
		field.field_type = 107;
		// String and int lists are only cleared; their elements are plain values, so there is
		// nothing to dispose.
		name_list.Clear();
		if(field.object_value == null)
			field.object_value = name_list;
		else
			(field.object_value as System.Collections.IList).Clear();
		//score
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		score = 0;
		//reward_index
		field = m_field_list[3];
		// The int list uses code 101 and the string list 107; neither sets field_type_name.
		field.field_type = 101;
		reward_index.Clear();
		if(field.object_value == null)
			field.object_value = reward_index;
		else
			(field.object_value as System.Collections.IList).Clear();
	}

//	释放回对象池
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto50101707>("Proto50101707", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].object_value = brother_task;
		m_field_list[1].object_value = name_list;
		m_field_list[2].int32_value = score;
		m_field_list[3].object_value = reward_index;

		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		System.Collections.IList list = null;
		//brother_task
		field = m_field_list[0];
		list = field.object_value as System.Collections.IList;
		field.object_value = null;
		if(list != null) {
			for(int i = 0; i < list.Count; i ++) {
				// Same element-by-element copy with an as cast as for brother_list, so a
				// non-ProtoBrotherTask entry becomes null.
				brother_task.Add(list[i] as ProtoBrotherTask);
			}
			list.Clear();
		}
		//name_list
		field = m_field_list[1];
		// Unlike brother_task, the decoded list object itself becomes name_list, and the list that
		// name_list held until now is dropped.
		name_list = field.object_value as System.Collections.Generic.List<string>;
		// Slot 1 stays empty until the next reset or Serialize puts name_list back into it.
		field.object_value = null;
		//score
		field = m_field_list[2];
		score = field.int32_value;
		//reward_index
		field = m_field_list[3];
		// Same takeover by reference for the int list in slot 3.
		reward_index = field.object_value as System.Collections.Generic.List<int>;
		field.object_value = null;
	}

}
}

namespace Proto {
/// <summary>
/// Slot 0 holds the int adorn_id and slot 1 the ProtoMagicWeapon list, using the same dispose,
/// clear and copy pattern as the other object lists.
/// </summary>
public class Proto51402501 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public int adorn_id;//界面展示的法宝id
	public System.Collections.Generic.List<ProtoMagicWeapon> mw_list = new System.Collections.Generic.List<ProtoMagicWeapon>();//已经获得的法宝信息

//	构造函数
	public Proto51402501(){
		m_field_size = 2;
		init_fields();
		reset();
	}

//	成员变量初始化
	public void reset() {
		ProtoField field = null;
		//adorn_id
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		adorn_id = 0;
		//mw_list
		field = m_field_list[1];
		field.field_type = 108;
		field.field_type_name = "ProtoMagicWeapon";
		// Each held ProtoMagicWeapon is disposed before the list is cleared, so entries from an
		// earlier decode are not reused as they are.
		if(mw_list != null && mw_list.Count > 0) {
			for(int i = 0; i < mw_list.Count; i ++) {
				mw_list[i].Dispose();
			}
			mw_list.Clear();
		}
		if(field.object_value == null)
			field.object_value = mw_list;
		else
			(field.object_value as System.Collections.IList).Clear();
	}

//	释放回对象池
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto51402501>("Proto51402501", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = adorn_id;
		m_field_list[1].object_value = mw_list;

		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		System.Collections.IList list = null;
		//adorn_id
		field = m_field_list[0];
		adorn_id = field.int32_value;
		//mw_list
		field = m_field_list[1];
		list = field.object_value as System.Collections.IList;
		field.object_value = null;
		if(list != null) {
			for(int i = 0; i < list.Count; i ++) {
				// Two decoded entries give mw_list.Count == 2. The order of the decoded list is
				// kept.
				mw_list.Add(list[i] as ProtoMagicWeapon);
			}
			list.Clear();
		}
	}

}
}

namespace Proto {
/// <summary>
/// Carries one int, magicweapon_id, in slot 0.
/// </summary>
public class Proto11402502 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public int magicweapon_id;//法宝id

//	构造函数
	public Proto11402502(){
		m_field_size = 1;
		init_fields();
		reset();
	}

//	成员变量初始化
	public void reset() {
		ProtoField field = null;
		//magicweapon_id
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		magicweapon_id = 0;
	}

//	释放回对象池
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto11402502>("Proto11402502", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = magicweapon_id;

		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		//magicweapon_id
		field = m_field_list[0];
		magicweapon_id = field.int32_value;
	}

}
}

namespace Proto {
/// <summary>
/// Slot 0 holds a bool and slot 1 a single nested ProtoMagicWeapon, so its handling differs from
/// the list slots.
/// </summary>
public class Proto51402502 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public bool is_active;//是否激活
	/// <summary>
	/// Field initializers run before the constructor body, so this object already exists when the
	/// constructor calls reset, and reset resets it instead of creating another.
	/// </summary>
	public ProtoMagicWeapon mw_curr_id = ProtoFactory.Instance().create_instance("ProtoMagicWeapon") as ProtoMagicWeapon;//当前法宝信息

//	构造函数
	public Proto51402502(){
		m_field_size = 2;
		init_fields();
		reset();
	}

//	成员变量初始化
	public void reset() {
		ProtoField field = null;
		//is_active
		field = m_field_list[0];
		// Bool slots use type code 10 and keep their value in int32_value as 0 or 1.
		field.field_type = 10;
		field.int32_value = 0;
		is_active = false;
		//mw_curr_id
		field = m_field_list[1];
		field.field_type = 8;
		field.field_type_name = "ProtoMagicWeapon";
		// The held object is reused by resetting it; a new one is requested from the factory only
		// when the member is null.
		if(mw_curr_id != null) {
			mw_curr_id.reset();
		} else {
			mw_curr_id=ProtoFactory.Instance().create_instance("ProtoMagicWeapon") as ProtoMagicWeapon;
		}
		// reset always points the nested slot back at the member, whether it was reused or newly
		// created.
		field.object_value = mw_curr_id;
	}

//	释放回对象池
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto51402502>("Proto51402502", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		// true is written as 1 and false as 0.
		m_field_list[0].int32_value = is_active ? 1 : 0;
		m_field_list[1].object_value = mw_curr_id;

		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		//is_active
		field = m_field_list[0];
		// Any nonzero value decodes as true: 1 or 5 give true, and only 0 gives false.
		is_active = field.int32_value != 0;
		//mw_curr_id
		field = m_field_list[1];
		// The object that reset prepared is disposed before the decoded one takes its place.
		if(mw_curr_id != null) {
			mw_curr_id.Dispose();
		}
		// The member now refers to the object unserialize_stream put in slot 1. The as cast gives
		// null for anything else, and in that case the next reset creates a fresh object.
		mw_curr_id = field.object_value as ProtoMagicWeapon;
		// With the slot cleared, this message holds the nested object only through mw_curr_id
		// until reset or Serialize stores it in the slot again.
		field.object_value = null;
	}

}
}

namespace Proto {
/// <summary>
/// Slot 0 holds the int mw_id and slot 1 the bool auto_buy.
/// </summary>
public class Proto11402503 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public int mw_id;//要升阶的法宝id
	public bool auto_buy;//是否自动购买

//	构造函数
	public Proto11402503(){
		m_field_size = 2;
		init_fields();
		reset();
	}

//	成员变量初始化
	public void reset() {
		ProtoField field = null;
		//mw_id
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		mw_id = 0;
		//auto_buy
		field = m_field_list[1];
		field.field_type = 10;
		field.int32_value = 0;
		auto_buy = false;
	}

//	释放回对象池
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto11402503>("Proto11402503", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = mw_id;
		// The bool is stored as 1 or 0 in int32_value because bool slots have no separate value
		// field here.
		m_field_list[1].int32_value = auto_buy ? 1 : 0;

		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		//mw_id
		field = m_field_list[0];
		mw_id = field.int32_value;
		//auto_buy
		field = m_field_list[1];
		// Nonzero decodes as true, so a stored 2 still reads as true.
		auto_buy = field.int32_value != 0;
	}

}
}

namespace Proto {
/// <summary>
/// Three ints in slots 0 to 2, in the order they are declared.
/// </summary>
public class Proto51402503 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public int mw_id;//操作的法宝id
	public int rank_star_grade;//阶级星级
	public int rank_star_progress;//阶级进度

//	构造函数
	public Proto51402503(){
		// The count of 3 matches the three slot blocks in reset, Serialize and Deserialize.
		m_field_size = 3;
		init_fields();
		reset();
	}

//	成员变量初始化
	public void reset() {
		ProtoField field = null;
		//mw_id
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		mw_id = 0;
		//rank_star_grade
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		rank_star_grade = 0;
		//rank_star_progress
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		rank_star_progress = 0;
	}

//	释放回对象池
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto51402503>("Proto51402503", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = mw_id;
		m_field_list[1].int32_value = rank_star_grade;
		m_field_list[2].int32_value = rank_star_progress;

		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		//mw_id
		field = m_field_list[0];
		mw_id = field.int32_value;
		//rank_star_grade
		field = m_field_list[1];
		rank_star_grade = field.int32_value;
		//rank_star_progress
		field = m_field_list[2];
		rank_star_progress = field.int32_value;
	}

}
}

namespace Proto {
/// <summary>
/// Carries one int, task_id, in slot 0.
/// </summary>
public class Proto80100107 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public int task_id;//任务id

//	构造函数
	public Proto80100107(){
		m_field_size = 1;
		init_fields();
		reset();
	}

//	成员变量初始化
	public void reset() {
		ProtoField field = null;
		//task_id
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		task_id = 0;
	}

//	释放回对象池
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto80100107>("Proto80100107", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = task_id;

		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		//task_id
		field = m_field_list[0];
		task_id = field.int32_value;
	}

}
}

namespace Proto {
/// <summary>
/// Same layout as Proto11402503: int mw_id in slot 0, bool auto_buy in slot 1.
/// </summary>
public class Proto11402504 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public int mw_id;//操作的法宝id
	public bool auto_buy;//是否自动购买

//	构造函数
	public Proto11402504(){
		m_field_size = 2;
		init_fields();
		reset();
	}

//	成员变量初始化
	public void reset() {
		ProtoField field = null;
		//mw_id
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		mw_id = 0;
		//auto_buy
		field = m_field_list[1];
		field.field_type = 10;
		field.int32_value = 0;
		auto_buy = false;
	}

//	释放回对象池
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto11402504>("Proto11402504", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = mw_id;
		// true goes out as 1 and false as 0.
		m_field_list[1].int32_value = auto_buy ? 1 : 0;

		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		//mw_id
		field = m_field_list[0];
		mw_id = field.int32_value;
		//auto_buy
		field = m_field_list[1];
		// Any nonzero value reads as true.
		auto_buy = field.int32_value != 0;
	}

}
}

namespace Proto {
/// <summary>
/// Five ints in slots 0 to 4, each passed through with no range check.
/// </summary>
public class Proto51402504 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public int mw_id;//操作后的法宝id
	public int qua_star_grade;//品质星级
	public int qua_star_progress;//品质进度
	public int skill_id;//拥有的绝技id
	public int skill_level;//绝技等级

//	构造函数
	public Proto51402504(){
		// Five slots, one for each int member below.
		m_field_size = 5;
		init_fields();
		reset();
	}

//	成员变量初始化
	public void reset() {
		ProtoField field = null;
		//mw_id
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		mw_id = 0;
		//qua_star_grade
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		qua_star_grade = 0;
		//qua_star_progress
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		qua_star_progress = 0;
		//skill_id
		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		skill_id = 0;
		//skill_level
		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		skill_level = 0;
	}

//	释放回对象池
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto51402504>("Proto51402504", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = mw_id;
		m_field_list[1].int32_value = qua_star_grade;
		m_field_list[2].int32_value = qua_star_progress;
		m_field_list[3].int32_value = skill_id;
		m_field_list[4].int32_value = skill_level;

		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		//mw_id
		field = m_field_list[0];
		mw_id = field.int32_value;
		//qua_star_grade
		field = m_field_list[1];
		qua_star_grade = field.int32_value;
		//qua_star_progress
		field = m_field_list[2];
		qua_star_progress = field.int32_value;
		//skill_id
		field = m_field_list[3];
		skill_id = field.int32_value;
		//skill_level
		field = m_field_list[4];
		skill_level = field.int32_value;
	}

}
}

namespace Proto {
/// <summary>
/// Slot 0 holds the int mw_id and slot 1 the bool put_on.
/// </summary>
public class Proto11402505 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public int mw_id;//操作的法宝id
	public bool put_on;//是否穿戴

//	构造函数
	public Proto11402505(){
		m_field_size = 2;
		init_fields();
		reset();
	}

//	成员变量初始化
	public void reset() {
		ProtoField field = null;
		//mw_id
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		mw_id = 0;
		//put_on
		field = m_field_list[1];
		field.field_type = 10;
		field.int32_value = 0;
		put_on = false;
	}

//	释放回对象池
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto11402505>("Proto11402505", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = mw_id;
		// put_on is written as 1 or 0.
		m_field_list[1].int32_value = put_on ? 1 : 0;

		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		//mw_id
		field = m_field_list[0];
		mw_id = field.int32_value;
		//put_on
		field = m_field_list[1];
		// Nonzero reads as true, so 1 gives true and 0 gives false.
		put_on = field.int32_value != 0;
	}

}
}

namespace Proto {
/// <summary>
/// Three ints in slots 0 to 2: scene_id, pixel_x and pixel_y.
/// </summary>
public class Proto10006 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public int scene_id;//寻路场景ID
	public int pixel_x;//X坐标
	public int pixel_y;//Y坐标

//	构造函数
	public Proto10006(){
		m_field_size = 3;
		init_fields();
		reset();
	}

//	成员变量初始化
	public void reset() {
		ProtoField field = null;
		//scene_id
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		scene_id = 0;
		//pixel_x
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		pixel_x = 0;
		//pixel_y
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		pixel_y = 0;
	}

//	释放回对象池
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto10006>("Proto10006", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = scene_id;
		m_field_list[1].int32_value = pixel_x;
		// The coordinates are copied as they are; no clamping or scaling happens here.
		m_field_list[2].int32_value = pixel_y;

		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		//scene_id
		field = m_field_list[0];
		scene_id = field.int32_value;
		//pixel_x
		field = m_field_list[1];
		pixel_x = field.int32_value;
		//pixel_y
		field = m_field_list[2];
		pixel_y = field.int32_value;
	}

}
}

namespace Proto {
/// <summary>
/// Slot 0 holds a long and slot 1 an int, so they use int64_value and int32_value respectively.
/// </summary>
public class Proto11402303 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public long role_id;//角色id
	public int amount;//赠送数量

//	构造函数
	public Proto11402303(){
		m_field_size = 2;
		init_fields();
		reset();
	}

//	成员变量初始化
	public void reset() {
		ProtoField field = null;
		//role_id
		field = m_field_list[0];
		field.field_type = 2;
		field.int64_value = 0;
		role_id = 0;
		//amount
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		amount = 0;
	}

//	释放回对象池
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto11402303>("Proto11402303", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		// role_id is a long and must go through int64_value to match type code 2 set in reset.
		m_field_list[0].int64_value = role_id;
		m_field_list[1].int32_value = amount;

		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		//role_id
		field = m_field_list[0];
		role_id = field.int64_value;
		//amount
		field = m_field_list[1];
		amount = field.int32_value;
	}

}
}

namespace Proto {
/// <summary>
/// Carries one string, role_name, in slot 0.
/// </summary>
public class Proto10101511 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public string role_name = "";//玩家名字

//	构造函数
	public Proto10101511(){
		m_field_size = 1;
		init_fields();
		reset();
	}

//	成员变量初始化
	public void reset() {
		ProtoField field = null;
		//role_name
		field = m_field_list[0];
		field.field_type = 7;
		field.string_value = "";
		role_name = "";
	}

//	释放回对象池
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto10101511>("Proto10101511", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].string_value = role_name;

		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		//role_name
		field = m_field_list[0];
		// After reset, an unwritten slot yields the empty string here.
		role_name = field.string_value;
	}

}
}

namespace Proto {
/// <summary>
/// Long and string members alternate across slots 0 to 3, with type codes 2, 7, 2 and 7.
/// </summary>
public class Proto80101501 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public long team_id;//队伍ID
	public string team_name = "";//队伍名
	public long leader_id;//队长ID
	public string leader_name = "";//队长姓名

//	构造函数
	public Proto80101501(){
		m_field_size = 4;
		init_fields();
		reset();
	}

//	成员变量初始化
	public void reset() {
		ProtoField field = null;
		//team_id
		field = m_field_list[0];
		field.field_type = 2;
		field.int64_value = 0;
		team_id = 0;
		//team_name
		field = m_field_list[1];
		field.field_type = 7;
		field.string_value = "";
		team_name = "";
		//leader_id
		field = m_field_list[2];
		field.field_type = 2;
		field.int64_value = 0;
		leader_id = 0;
		//leader_name
		field = m_field_list[3];
		field.field_type = 7;
		field.string_value = "";
		leader_name = "";
	}

//	释放回对象池
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto80101501>("Proto80101501", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		// Long slots use int64_value and string slots use string_value; mixing them up would store
		// the value in a field that the slot's type code does not point to.
		m_field_list[0].int64_value = team_id;
		m_field_list[1].string_value = team_name;
		m_field_list[2].int64_value = leader_id;
		m_field_list[3].string_value = leader_name;

		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		//team_id
		field = m_field_list[0];
		team_id = field.int64_value;
		//team_name
		field = m_field_list[1];
		team_name = field.string_value;
		//leader_id
		field = m_field_list[2];
		leader_id = field.int64_value;
		//leader_name
		field = m_field_list[3];
		leader_name = field.string_value;
	}

}
}

namespace Proto {
/// <summary>
/// Slot 0 holds the long team_id and slot 1 the int reply_type.
/// </summary>
public class Proto10101512 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public long team_id;//队伍ID
	public int reply_type;//回应类型

//	构造函数
	public Proto10101512(){
		m_field_size = 2;
		init_fields();
		reset();
	}

//	成员变量初始化
	public void reset() {
		ProtoField field = null;
		//team_id
		field = m_field_list[0];
		field.field_type = 2;
		field.int64_value = 0;
		team_id = 0;
		//reply_type
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		reply_type = 0;
	}

//	释放回对象池
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto10101512>("Proto10101512", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int64_value = team_id;
		m_field_list[1].int32_value = reply_type;

		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		//team_id
		field = m_field_list[0];
		team_id = field.int64_value;
		//reply_type
		field = m_field_list[1];
		// reply_type is copied as a plain int; no set of allowed values is checked here.
		reply_type = field.int32_value;
	}

}
}

namespace Proto {
/// <summary>
/// Slot 0 holds a bool, slot 1 a long and slots 2 and 3 ints. The bool comes first in the slots as
/// well as in the declarations.
/// </summary>
public class Proto51402505 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public bool put_on;//是否穿戴
	public long role_id;//角色ID
	public int mw_id;//选中的法宝ID
	public int mw_rank_level;//法宝阶级

//	构造函数
	public Proto51402505(){
		m_field_size = 4;
		init_fields();
		reset();
	}

//	成员变量初始化
	public void reset() {
		ProtoField field = null;
		//put_on
		field = m_field_list[0];
		field.field_type = 10;
		field.int32_value = 0;
		put_on = false;
		//role_id
		field = m_field_list[1];
		field.field_type = 2;
		field.int64_value = 0;
		role_id = 0;
		//mw_id
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		mw_id = 0;
		//mw_rank_level
		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		mw_rank_level = 0;
	}

//	释放回对象池
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto51402505>("Proto51402505", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		// put_on is written as 1 or 0 in int32_value.
		m_field_list[0].int32_value = put_on ? 1 : 0;
		m_field_list[1].int64_value = role_id;
		m_field_list[2].int32_value = mw_id;
		m_field_list[3].int32_value = mw_rank_level;

		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		//put_on
		field = m_field_list[0];
		// Nonzero decodes as true.
		put_on = field.int32_value != 0;
		//role_id
		field = m_field_list[1];
		role_id = field.int64_value;
		//mw_id
		field = m_field_list[2];
		mw_id = field.int32_value;
		//mw_rank_level
		field = m_field_list[3];
		mw_rank_level = field.int32_value;
	}

}
}

namespace Proto {
/// <summary>
/// Carries one string, leaver_name, in slot 0.
/// </summary>
public class Proto80100108 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public string leaver_name = "";//离开人

//	构造函数
	public Proto80100108(){
		m_field_size = 1;
		init_fields();
		reset();
	}

//	成员变量初始化
	public void reset() {
		ProtoField field = null;
		//leaver_name
		field = m_field_list[0];
		field.field_type = 7;
		field.string_value = "";
		leaver_name = "";
	}

//	释放回对象池
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto80100108>("Proto80100108", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].string_value = leaver_name;

		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		//leaver_name
		field = m_field_list[0];
		leaver_name = field.string_value;
	}

}
}

namespace Proto {
/// <summary>
/// Slot 0 holds the string note and slot 1 the int mover_id.
/// </summary>
public class Proto80400234 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public string note = "";
	public int mover_id;//被移动的玩家id

//	构造函数
	public Proto80400234(){
		m_field_size = 2;
		init_fields();
		reset();
	}

//	成员变量初始化
	public void reset() {
		ProtoField field = null;
		//note
		field = m_field_list[0];
		field.field_type = 7;
		field.string_value = "";
		note = "";
		//mover_id
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		mover_id = 0;
	}

//	释放回对象池
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto80400234>("Proto80400234", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].string_value = note;
		m_field_list[1].int32_value = mover_id;

		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		//note
		field = m_field_list[0];
		// Reads the empty string set by reset if unserialize_stream leaves slot 0 unwritten.
		note = field.string_value;
		//mover_id
		field = m_field_list[1];
		mover_id = field.int32_value;
	}

}
}

namespace Proto {
/// <summary>
/// Carries one bool in slot 0, stored as 1 or 0 with type code 10.
/// </summary>
public class Proto80401305 : ProtoMessage, System.IDisposable, IObjectInPool
{

//	协议字段声明
	public bool zhuling_open;//是否开启注灵

//	构造函数
	public Proto80401305(){
		m_field_size = 1;
		init_fields();
		reset();
	}

//	成员变量初始化
	public void reset() {
		ProtoField field = null;
		//zhuling_open
		field = m_field_list[0];
		field.field_type = 10;
		field.int32_value = 0;
		zhuling_open = false;
	}

//	释放回对象池
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto80401305>("Proto80401305", this);
	}

//	序列化
	public override void Serialize(ProtoWriterStream stream) {
		// true is written as 1 and false as 0.
		m_field_list[0].int32_value = zhuling_open ? 1 : 0;

		serialize_stream(stream);
	}

//	反序列化
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		//zhuling_open
		field = m_field_list[0];
		// Any nonzero value decodes as true, so 3 gives true and 0 gives false.
		zhuling_open = field.int32_value != 0;
	}

}
}
