/*
 * Defines pooled message classes that each map their public fields onto a fixed set of indexed
 * ProtoField slots for the shared stream reader and writer. Each message is built in three steps:
 * set the slot count, call init_fields, then call reset. reset zeroes every value and points each
 * list or nested-object slot at the message's own collection or object. Serialize copies the
 * public fields into the slots before serialize_stream writes them. Deserialize resets, lets
 * unserialize_stream fill the slots, then copies values out and detaches list and object slots.
 * Dispose gives the instance back to ProtoFactory, keyed by the class name, for reuse.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto {
/// <summary>
/// Holds an int, a list of nested ProtoWing messages and two more ints in slots 0 to 3. reset,
/// Serialize and Deserialize all address the slots by position alone, so the index each value uses
/// has to match in all three.
/// </summary>
public class Proto51401901: ProtoMessage,IDisposable,IObjectInPool {
public int curr_wing_id;
public int wing_skill;
public int wing_skill_level;
/// <summary>
/// Elements are owned by this message: reset calls Dispose on each one before emptying the list, so
/// an item still referenced elsewhere would be disposed under that other holder.
/// </summary>
public List<ProtoWing> wing_list = new List<ProtoWing>();
public Proto51401901()
{
// The slot count is assigned before init_fields and reset run, and reset reaches index 3, so this
// count and the indexes used below have to grow together when a field is added.
m_field_size = 4;
init_fields();
reset();
}
public void reset()
{
// Each slot gets its type code and a zero value, and the matching public field is zeroed on the
// same line so slot and field agree after a reset; type code 1 is paired with int32_value
// throughout this file.
ProtoField field = m_field_list[0];
field.field_type = 1;
field.int32_value = 0; this.curr_wing_id = 0;
field = m_field_list[1];
field.field_type = 108;
field.field_type_name = "ProtoWing";
// Old elements are disposed one by one before Clear drops them; with an empty list the loop is
// skipped, and after Clear a second reset finds nothing left to dispose.
if(this.wing_list != null && this.wing_list.Count > 0) {
for(int i = 0;i < this.wing_list.Count;i++) {
this.wing_list[i].Dispose();
}
this.wing_list.Clear();
}
// Deserialize leaves this slot null, so the next reset attaches wing_list again; if the slot still
// holds a list, for example wing_list itself after Serialize, that list is cleared instead.
if(field.object_value == null)
{
field.object_value = wing_list;
}
else
{
(field.object_value as IList).Clear();
}
field = m_field_list[2];
field.field_type = 1;
field.int32_value = 0; this.wing_skill = 0;
field = m_field_list[3];
field.field_type = 1;
field.int32_value = 0; this.wing_skill_level = 0;
}
/// <summary>
/// Only hands the instance to the factory under its class name; it neither zeroes fields nor
/// disposes wing_list elements, which are cleared only when reset is next called.
/// </summary>
public void Dispose() {
ProtoFactory.Instance().recycle_instance<Proto51401901>("Proto51401901",this);
}
/// <summary>
/// Slot 1 is pointed at wing_list again on every call, because Deserialize leaves that slot null
/// and reset is not called here.
/// </summary>
public override void Serialize(ProtoWriterStream stream) {
m_field_list[0].int32_value = curr_wing_id;
m_field_list[1].object_value = wing_list;
m_field_list[2].int32_value = wing_skill;
m_field_list[3].int32_value = wing_skill_level;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream) {
// reset runs first so old list elements are disposed and every slot starts at zero; any slot that
// unserialize_stream does not change keeps the zero set here.
reset();
unserialize_stream(stream);
ProtoField field;
IList field_object_list;
field = m_field_list[0];
curr_wing_id = field.int32_value;
field = m_field_list[1];
// The list produced for slot 1 is taken out and the slot is nulled, then its items are added to
// wing_list one by one and the temporary list is cleared. Example: two ProtoWing entries read give
// wing_list a Count of 2 and leave the temporary list empty.
field_object_list = field.object_value as IList;
field.object_value = null;
// When the slot holds no list after reading, wing_list stays empty as reset left it.
if(field_object_list != null){
for(int i = 0;i < field_object_list.Count;i++) {
wing_list.Add(field_object_list[i] as ProtoWing);
}
field_object_list.Clear();
}
field = m_field_list[2];
wing_skill = field.int32_value;
field = m_field_list[3];
wing_skill_level = field.int32_value;
}
}
/// <summary>
/// Two int values with type code 1 in slots 0 and 1; with no lists, reset, Serialize and
/// Deserialize only copy ints between fields and slots.
/// </summary>
public class Proto11401902: ProtoMessage,IDisposable,IObjectInPool {
public int wing_id;
public int auto_buy;
public Proto11401902()
{
m_field_size = 2;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 1;
field.int32_value = 0; this.wing_id = 0;
field = m_field_list[1];
field.field_type = 1;
field.int32_value = 0; this.auto_buy = 0;
}
public void Dispose() {
ProtoFactory.Instance().recycle_instance<Proto11401902>("Proto11401902",this);
}
/// <summary>
/// Slots are filled from the fields immediately before writing, so only the field values at the
/// moment of this call are written.
/// </summary>
public override void Serialize(ProtoWriterStream stream) {
m_field_list[0].int32_value = wing_id;
m_field_list[1].int32_value = auto_buy;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream) {
reset();
unserialize_stream(stream);
ProtoField field;
field = m_field_list[0];
wing_id = field.int32_value;
field = m_field_list[1];
auto_buy = field.int32_value;
}
}
/// <summary>
/// Same flat layout with three int slots; wing_id, wing_level and wing_process sit in slots 0, 1
/// and 2, and that index order is shared by all three methods.
/// </summary>
public class Proto51401902: ProtoMessage,IDisposable,IObjectInPool {
public int wing_id;
public int wing_level;
public int wing_process;
public Proto51401902()
{
m_field_size = 3;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 1;
field.int32_value = 0; this.wing_id = 0;
field = m_field_list[1];
field.field_type = 1;
field.int32_value = 0; this.wing_level = 0;
field = m_field_list[2];
field.field_type = 1;
field.int32_value = 0; this.wing_process = 0;
}
public void Dispose() {
ProtoFactory.Instance().recycle_instance<Proto51401902>("Proto51401902",this);
}
public override void Serialize(ProtoWriterStream stream) {
m_field_list[0].int32_value = wing_id;
m_field_list[1].int32_value = wing_level;
m_field_list[2].int32_value = wing_process;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream) {
reset();
unserialize_stream(stream);
ProtoField field;
field = m_field_list[0];
wing_id = field.int32_value;
field = m_field_list[1];
wing_level = field.int32_value;
field = m_field_list[2];
wing_process = field.int32_value;
}
}
/// <summary>
/// Single int slot: m_field_size 1 matches the one index, 0, used below.
/// </summary>
public class Proto11401903: ProtoMessage,IDisposable,IObjectInPool {
public int wing_id;
public Proto11401903()
{
m_field_size = 1;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 1;
field.int32_value = 0; this.wing_id = 0;
}
public void Dispose() {
ProtoFactory.Instance().recycle_instance<Proto11401903>("Proto11401903",this);
}
public override void Serialize(ProtoWriterStream stream) {
m_field_list[0].int32_value = wing_id;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream) {
reset();
unserialize_stream(stream);
ProtoField field;
field = m_field_list[0];
wing_id = field.int32_value;
}
}
/// <summary>
/// Slot 0 carries a long, so it is paired with type code 2 and int64_value in reset, Serialize and
/// Deserialize alike, while slots 1 and 2 are ints with type code 1.
/// </summary>
public class Proto80401301: ProtoMessage,IDisposable,IObjectInPool {
public long fighter_id;
public int wing_id;
public int wing_level;
public Proto80401301()
{
m_field_size = 3;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 2;
field.int64_value = 0; this.fighter_id = 0;
field = m_field_list[1];
field.field_type = 1;
field.int32_value = 0; this.wing_id = 0;
field = m_field_list[2];
field.field_type = 1;
field.int32_value = 0; this.wing_level = 0;
}
public void Dispose() {
ProtoFactory.Instance().recycle_instance<Proto80401301>("Proto80401301",this);
}
public override void Serialize(ProtoWriterStream stream) {
m_field_list[0].int64_value = fighter_id;
m_field_list[1].int32_value = wing_id;
m_field_list[2].int32_value = wing_level;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream) {
reset();
unserialize_stream(stream);
ProtoField field;
field = m_field_list[0];
fighter_id = field.int64_value;
field = m_field_list[1];
wing_id = field.int32_value;
field = m_field_list[2];
wing_level = field.int32_value;
}
}
/// <summary>
/// A list of ProtoCQRank items in slot 0 and an int in slot 1, handled with the same dispose,
/// attach and detach steps as the wing list above.
/// </summary>
public class Proto50401205: ProtoMessage,IDisposable,IObjectInPool {
public List<ProtoCQRank> rank_info = new List<ProtoCQRank>();
public int self_rank;
public Proto50401205()
{
m_field_size = 2;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 108;
field.field_type_name = "ProtoCQRank";
if(this.rank_info != null && this.rank_info.Count > 0) {
for(int i = 0;i < this.rank_info.Count;i++) {
this.rank_info[i].Dispose();
}
this.rank_info.Clear();
}
if(field.object_value == null)
{
field.object_value = rank_info;
}
else
{
(field.object_value as IList).Clear();
}
field = m_field_list[1];
field.field_type = 1;
field.int32_value = 0; this.self_rank = 0;
}
public void Dispose() {
ProtoFactory.Instance().recycle_instance<Proto50401205>("Proto50401205",this);
}
public override void Serialize(ProtoWriterStream stream) {
m_field_list[0].object_value = rank_info;
m_field_list[1].int32_value = self_rank;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream) {
reset();
unserialize_stream(stream);
ProtoField field;
IList field_object_list;
field = m_field_list[0];
// After reading, rank items are moved from the slot's list into rank_info and the slot is set to
// null, so the following reset reattaches rank_info.
field_object_list = field.object_value as IList;
field.object_value = null;
if(field_object_list != null){
for(int i = 0;i < field_object_list.Count;i++) {
rank_info.Add(field_object_list[i] as ProtoCQRank);
}
field_object_list.Clear();
}
field = m_field_list[1];
self_rank = field.int32_value;
}
}
/// <summary>
/// A long in slot 0 and an int in slot 1; with only fixed-size values, Deserialize is a straight
/// copy after unserialize_stream.
/// </summary>
public class Proto80401202: ProtoMessage,IDisposable,IObjectInPool {
public long role_id;
public int state;
public Proto80401202()
{
m_field_size = 2;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 2;
field.int64_value = 0; this.role_id = 0;
field = m_field_list[1];
field.field_type = 1;
field.int32_value = 0; this.state = 0;
}
public void Dispose() {
ProtoFactory.Instance().recycle_instance<Proto80401202>("Proto80401202",this);
}
public override void Serialize(ProtoWriterStream stream) {
m_field_list[0].int64_value = role_id;
m_field_list[1].int32_value = state;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream) {
reset();
unserialize_stream(stream);
ProtoField field;
field = m_field_list[0];
role_id = field.int64_value;
field = m_field_list[1];
state = field.int32_value;
}
}
/// <summary>
/// One int slot for page_index, type code 1.
/// </summary>
public class Proto10400322: ProtoMessage,IDisposable,IObjectInPool {
public int page_index;
public Proto10400322()
{
m_field_size = 1;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 1;
field.int32_value = 0; this.page_index = 0;
}
public void Dispose() {
ProtoFactory.Instance().recycle_instance<Proto10400322>("Proto10400322",this);
}
public override void Serialize(ProtoWriterStream stream) {
m_field_list[0].int32_value = page_index;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream) {
reset();
unserialize_stream(stream);
ProtoField field;
field = m_field_list[0];
page_index = field.int32_value;
}
}
/// <summary>
/// Six slots: ints at 0, 1, 3 and 4, a list of ProtoLWarItem at 2 and one nested ProtoLWarItem at
/// 5. The nested object uses type code 8 with a type name, while the list uses 108.
/// </summary>
public class Proto50400322: ProtoMessage,IDisposable,IObjectInPool {
public int page_index;
public int total_page;
public List<ProtoLWarItem> rank_set = new List<ProtoLWarItem>();
public int left_time;
public int finish_percent;
/// <summary>
/// Created from the factory by name at construction so reset has an object to reset. If the cast
/// yields null, reset asks the factory again.
/// </summary>
public ProtoLWarItem self_item = ProtoFactory.Instance().create_instance("ProtoLWarItem") as ProtoLWarItem;
public Proto50400322()
{
m_field_size = 6;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 1;
field.int32_value = 0; this.page_index = 0;
field = m_field_list[1];
field.field_type = 1;
field.int32_value = 0; this.total_page = 0;
field = m_field_list[2];
field.field_type = 108;
field.field_type_name = "ProtoLWarItem";
if(this.rank_set != null && this.rank_set.Count > 0) {
for(int i = 0;i < this.rank_set.Count;i++) {
this.rank_set[i].Dispose();
}
this.rank_set.Clear();
}
if(field.object_value == null)
{
field.object_value = rank_set;
}
else
{
(field.object_value as IList).Clear();
}
field = m_field_list[3];
field.field_type = 1;
field.int32_value = 0; this.left_time = 0;
field = m_field_list[4];
field.field_type = 1;
field.int32_value = 0; this.finish_percent = 0;
field = m_field_list[5];
field.field_type = 8;
field.field_type_name = "ProtoLWarItem";
// An existing nested item is reset in place and kept; only a null one is replaced by a new factory
// instance. Either way slot 5 ends up pointing at self_item.
if(this.self_item != null)
{
this.self_item.reset();
}
else
{
this.self_item = ProtoFactory.Instance().create_instance("ProtoLWarItem") as ProtoLWarItem;
}
field.object_value = self_item;
}
public void Dispose() {
ProtoFactory.Instance().recycle_instance<Proto50400322>("Proto50400322",this);
}
public override void Serialize(ProtoWriterStream stream) {
m_field_list[0].int32_value = page_index;
m_field_list[1].int32_value = total_page;
m_field_list[2].object_value = rank_set;
m_field_list[3].int32_value = left_time;
m_field_list[4].int32_value = finish_percent;
m_field_list[5].object_value = self_item;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream) {
// reset runs before unserialize_stream, so old rank_set elements are disposed and all ints are
// zero before slot values are read.
reset();
unserialize_stream(stream);
ProtoField field;
IList field_object_list;
field = m_field_list[0];
page_index = field.int32_value;
field = m_field_list[1];
total_page = field.int32_value;
field = m_field_list[2];
field_object_list = field.object_value as IList;
field.object_value = null;
if(field_object_list != null){
for(int i = 0;i < field_object_list.Count;i++) {
rank_set.Add(field_object_list[i] as ProtoLWarItem);
}
field_object_list.Clear();
}
field = m_field_list[3];
left_time = field.int32_value;
field = m_field_list[4];
finish_percent = field.int32_value;
field = m_field_list[5];
// The current self_item is disposed before being replaced by the object read into slot 5, and the
// slot is then nulled. If slot 5 held no ProtoLWarItem, self_item becomes null and the next reset
// creates a new one from the factory.
if(this.self_item != null)
{
this.self_item.Dispose();
}
this.self_item = field.object_value as ProtoLWarItem;
field.object_value = null;
}
}
/// <summary>
/// A long target_id in slot 0 with type code 2 and an int in slot 1 with type code 1.
/// </summary>
public class Proto10401206: ProtoMessage,IDisposable,IObjectInPool {
public long target_id;
public int type;
public Proto10401206()
{
m_field_size = 2;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 2;
field.int64_value = 0; this.target_id = 0;
field = m_field_list[1];
field.field_type = 1;
field.int32_value = 0; this.type = 0;
}
public void Dispose() {
ProtoFactory.Instance().recycle_instance<Proto10401206>("Proto10401206",this);
}
public override void Serialize(ProtoWriterStream stream) {
m_field_list[0].int64_value = target_id;
m_field_list[1].int32_value = type;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream) {
reset();
unserialize_stream(stream);
ProtoField field;
field = m_field_list[0];
target_id = field.int64_value;
field = m_field_list[1];
type = field.int32_value;
}
}
/// <summary>
/// Two int slots, type and time, at indexes 0 and 1.
/// </summary>
public class Proto80401203: ProtoMessage,IDisposable,IObjectInPool {
public int type;
public int time;
public Proto80401203()
{
m_field_size = 2;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 1;
field.int32_value = 0; this.type = 0;
field = m_field_list[1];
field.field_type = 1;
field.int32_value = 0; this.time = 0;
}
public void Dispose() {
ProtoFactory.Instance().recycle_instance<Proto80401203>("Proto80401203",this);
}
public override void Serialize(ProtoWriterStream stream) {
m_field_list[0].int32_value = type;
m_field_list[1].int32_value = time;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream) {
reset();
unserialize_stream(stream);
ProtoField field;
field = m_field_list[0];
type = field.int32_value;
field = m_field_list[1];
time = field.int32_value;
}
}
/// <summary>
/// A long in slot 0 followed by two ints; left_or_right and stake are copied as plain ints with no
/// range check here.
/// </summary>
public class Proto11402001: ProtoMessage,IDisposable,IObjectInPool {
public long attacker;
public int left_or_right;
public int stake;
public Proto11402001()
{
m_field_size = 3;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 2;
field.int64_value = 0; this.attacker = 0;
field = m_field_list[1];
field.field_type = 1;
field.int32_value = 0; this.left_or_right = 0;
field = m_field_list[2];
field.field_type = 1;
field.int32_value = 0; this.stake = 0;
}
public void Dispose() {
ProtoFactory.Instance().recycle_instance<Proto11402001>("Proto11402001",this);
}
public override void Serialize(ProtoWriterStream stream) {
m_field_list[0].int64_value = attacker;
m_field_list[1].int32_value = left_or_right;
m_field_list[2].int32_value = stake;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream) {
reset();
unserialize_stream(stream);
ProtoField field;
field = m_field_list[0];
attacker = field.int64_value;
field = m_field_list[1];
left_or_right = field.int32_value;
field = m_field_list[2];
stake = field.int32_value;
}
}
/// <summary>
/// Here the long is the last slot, index 2, so type code 2 and int64_value appear at that index
/// rather than at 0 as in the other messages with a long.
/// </summary>
public class Proto80401204: ProtoMessage,IDisposable,IObjectInPool {
public int type;
public int value;
public long attacker_id;
public Proto80401204()
{
m_field_size = 3;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 1;
field.int32_value = 0; this.type = 0;
field = m_field_list[1];
field.field_type = 1;
field.int32_value = 0; this.value = 0;
field = m_field_list[2];
field.field_type = 2;
field.int64_value = 0; this.attacker_id = 0;
}
public void Dispose() {
ProtoFactory.Instance().recycle_instance<Proto80401204>("Proto80401204",this);
}
public override void Serialize(ProtoWriterStream stream) {
m_field_list[0].int32_value = type;
m_field_list[1].int32_value = value;
m_field_list[2].int64_value = attacker_id;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream) {
reset();
unserialize_stream(stream);
ProtoField field;
field = m_field_list[0];
type = field.int32_value;
field = m_field_list[1];
value = field.int32_value;
field = m_field_list[2];
attacker_id = field.int64_value;
}
}
/// <summary>
/// Holds one nested ProtoEscortMapItem in slot 0 with type code 8, following the same
/// reset-in-place and replace-on-read steps as self_item above.
/// </summary>
public class Proto50400323: ProtoMessage,IDisposable,IObjectInPool {
public ProtoEscortMapItem item_set = ProtoFactory.Instance().create_instance("ProtoEscortMapItem") as ProtoEscortMapItem;
public Proto50400323()
{
m_field_size = 1;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 8;
field.field_type_name = "ProtoEscortMapItem";
if(this.item_set != null)
{
this.item_set.reset();
}
else
{
this.item_set = ProtoFactory.Instance().create_instance("ProtoEscortMapItem") as ProtoEscortMapItem;
}
field.object_value = item_set;
}
public void Dispose() {
ProtoFactory.Instance().recycle_instance<Proto50400323>("Proto50400323",this);
}
public override void Serialize(ProtoWriterStream stream) {
m_field_list[0].object_value = item_set;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream) {
reset();
unserialize_stream(stream);
ProtoField field;
field = m_field_list[0];
// The previous item is disposed and replaced by the object read into the slot. A slot value that
// is null or of another type leaves item_set null until the next reset creates one.
if(this.item_set != null)
{
this.item_set.Dispose();
}
this.item_set = field.object_value as ProtoEscortMapItem;
field.object_value = null;
}
}
/// <summary>
/// One int slot, is_active, type code 1.
/// </summary>
public class Proto80101001: ProtoMessage,IDisposable,IObjectInPool {
public int is_active;
public Proto80101001()
{
m_field_size = 1;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 1;
field.int32_value = 0; this.is_active = 0;
}
public void Dispose() {
ProtoFactory.Instance().recycle_instance<Proto80101001>("Proto80101001",this);
}
public override void Serialize(ProtoWriterStream stream) {
m_field_list[0].int32_value = is_active;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream) {
reset();
unserialize_stream(stream);
ProtoField field;
field = m_field_list[0];
is_active = field.int32_value;
}
}
/// <summary>
/// Eight slots mixing a long, four ints, a list of ProtoSkillTarget messages, a list of plain longs
/// and a final int; the two lists are handled differently on read.
/// </summary>
public class Proto80400223: ProtoMessage,IDisposable,IObjectInPool {
public long fighter_id;
public int skill_id;
public int skill_level;
public int skill_pixel_x;
public int skill_pixel_y;
public List<ProtoSkillTarget> target_list = new List<ProtoSkillTarget>();
/// <summary>
/// Plain long values need no Dispose, so reset only clears this list, and Deserialize swaps the
/// field for the list the slot holds.
/// </summary>
public List<long> target_id_list = new List<long>();
public int type;
public Proto80400223()
{
m_field_size = 8;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 2;
field.int64_value = 0; this.fighter_id = 0;
field = m_field_list[1];
field.field_type = 1;
field.int32_value = 0; this.skill_id = 0;
field = m_field_list[2];
field.field_type = 1;
field.int32_value = 0; this.skill_level = 0;
field = m_field_list[3];
field.field_type = 1;
field.int32_value = 0; this.skill_pixel_x = 0;
field = m_field_list[4];
field.field_type = 1;
field.int32_value = 0; this.skill_pixel_y = 0;
field = m_field_list[5];
// Message list slot: elements are disposed and the list emptied, then the slot is attached or its
// list cleared, as for the other 108 slots.
field.field_type = 108;
field.field_type_name = "ProtoSkillTarget";
if(this.target_list != null && this.target_list.Count > 0) {
for(int i = 0;i < this.target_list.Count;i++) {
this.target_list[i].Dispose();
}
this.target_list.Clear();
}
if(field.object_value == null)
{
field.object_value = target_list;
}
else
{
(field.object_value as IList).Clear();
}
field = m_field_list[6];
// Type code 102 goes with this list of longs, while the int lists in this file use 101, so the
// code has to follow the element type.
field.field_type = 102;
this.target_id_list.Clear();
if(field.object_value == null)
{
field.object_value = target_id_list;
}
else
{
(field.object_value as IList).Clear();
}
field = m_field_list[7];
field.field_type = 1;
field.int32_value = 0; this.type = 0;
}
public void Dispose() {
ProtoFactory.Instance().recycle_instance<Proto80400223>("Proto80400223",this);
}
public override void Serialize(ProtoWriterStream stream) {
m_field_list[0].int64_value = fighter_id;
m_field_list[1].int32_value = skill_id;
m_field_list[2].int32_value = skill_level;
m_field_list[3].int32_value = skill_pixel_x;
m_field_list[4].int32_value = skill_pixel_y;
m_field_list[5].object_value = target_list;
m_field_list[6].object_value = target_id_list;
m_field_list[7].int32_value = type;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream) {
reset();
unserialize_stream(stream);
ProtoField field;
IList field_object_list;
field = m_field_list[0];
fighter_id = field.int64_value;
field = m_field_list[1];
skill_id = field.int32_value;
field = m_field_list[2];
skill_level = field.int32_value;
field = m_field_list[3];
skill_pixel_x = field.int32_value;
field = m_field_list[4];
skill_pixel_y = field.int32_value;
field = m_field_list[5];
field_object_list = field.object_value as IList;
field.object_value = null;
if(field_object_list != null){
for(int i = 0;i < field_object_list.Count;i++) {
target_list.Add(field_object_list[i] as ProtoSkillTarget);
}
field_object_list.Clear();
}
field = m_field_list[6];
// The field itself is replaced rather than filled: after this line target_id_list refers to the
// list object taken from slot 6, and the slot is nulled so the next reset attaches that same list
// again.
target_id_list = field.object_value as List<long>;
field.object_value = null;
field = m_field_list[7];
type = field.int32_value;
}
}
/// <summary>
/// One int slot, type; the next class has the identical layout, so only the class name and pool key
/// tell them apart.
/// </summary>
public class Proto11400004: ProtoMessage,IDisposable,IObjectInPool {
public int type;
public Proto11400004()
{
m_field_size = 1;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 1;
field.int32_value = 0; this.type = 0;
}
public void Dispose() {
ProtoFactory.Instance().recycle_instance<Proto11400004>("Proto11400004",this);
}
public override void Serialize(ProtoWriterStream stream) {
m_field_list[0].int32_value = type;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream) {
reset();
unserialize_stream(stream);
ProtoField field;
field = m_field_list[0];
type = field.int32_value;
}
}
/// <summary>
/// Same single int layout as the class above, pooled under its own name.
/// </summary>
public class Proto11400005: ProtoMessage,IDisposable,IObjectInPool {
public int type;
public Proto11400005()
{
m_field_size = 1;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 1;
field.int32_value = 0; this.type = 0;
}
public void Dispose() {
ProtoFactory.Instance().recycle_instance<Proto11400005>("Proto11400005",this);
}
public override void Serialize(ProtoWriterStream stream) {
m_field_list[0].int32_value = type;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream) {
reset();
unserialize_stream(stream);
ProtoField field;
field = m_field_list[0];
type = field.int32_value;
}
}
/// <summary>
/// Three lists of ints in slots 0 to 2 with type code 101 and an int in slot 3; the int lists are
/// cleared without any Dispose since they hold plain values.
/// </summary>
public class Proto51400006: ProtoMessage,IDisposable,IObjectInPool {
public List<int> state_set = new List<int>();
public List<int> left_times_set = new List<int>();
public List<int> price_set = new List<int>();
public int total_recharge;
public Proto51400006()
{
m_field_size = 4;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 101;
// The field list is cleared first, then the slot list is attached or cleared; when both are the
// same object the second Clear finds it already empty.
this.state_set.Clear();
if(field.object_value == null)
{
field.object_value = state_set;
}
else
{
(field.object_value as IList).Clear();
}
field = m_field_list[1];
field.field_type = 101;
this.left_times_set.Clear();
if(field.object_value == null)
{
field.object_value = left_times_set;
}
else
{
(field.object_value as IList).Clear();
}
field = m_field_list[2];
field.field_type = 101;
this.price_set.Clear();
if(field.object_value == null)
{
field.object_value = price_set;
}
else
{
(field.object_value as IList).Clear();
}
field = m_field_list[3];
field.field_type = 1;
field.int32_value = 0; this.total_recharge = 0;
}
public void Dispose() {
ProtoFactory.Instance().recycle_instance<Proto51400006>("Proto51400006",this);
}
public override void Serialize(ProtoWriterStream stream) {
m_field_list[0].object_value = state_set;
m_field_list[1].object_value = left_times_set;
m_field_list[2].object_value = price_set;
m_field_list[3].int32_value = total_recharge;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream) {
reset();
unserialize_stream(stream);
ProtoField field;
field = m_field_list[0];
// Each int list field is replaced by the list object read into its slot, and each slot is nulled.
// Example: three values read for slot 0 give state_set a Count of 3, and slot 0 stays null until
// the next reset.
state_set = field.object_value as List<int>;
field.object_value = null;
field = m_field_list[1];
left_times_set = field.object_value as List<int>;
field.object_value = null;
field = m_field_list[2];
price_set = field.object_value as List<int>;
field.object_value = null;
field = m_field_list[3];
total_recharge = field.int32_value;
}
}
/// <summary>
/// Only a list of ProtoLWarItem in slot 0; reading moves the items into rank_set, and reset
/// disposes them.
/// </summary>
public class Proto80400365: ProtoMessage,IDisposable,IObjectInPool {
public List<ProtoLWarItem> rank_set = new List<ProtoLWarItem>();
public Proto80400365()
{
m_field_size = 1;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 108;
field.field_type_name = "ProtoLWarItem";
if(this.rank_set != null && this.rank_set.Count > 0) {
for(int i = 0;i < this.rank_set.Count;i++) {
this.rank_set[i].Dispose();
}
this.rank_set.Clear();
}
if(field.object_value == null)
{
field.object_value = rank_set;
}
else
{
(field.object_value as IList).Clear();
}
}
public void Dispose() {
ProtoFactory.Instance().recycle_instance<Proto80400365>("Proto80400365",this);
}
public override void Serialize(ProtoWriterStream stream) {
m_field_list[0].object_value = rank_set;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream) {
reset();
unserialize_stream(stream);
ProtoField field;
IList field_object_list;
field = m_field_list[0];
field_object_list = field.object_value as IList;
field.object_value = null;
if(field_object_list != null){
for(int i = 0;i < field_object_list.Count;i++) {
rank_set.Add(field_object_list[i] as ProtoLWarItem);
}
field_object_list.Clear();
}
}
}
/// <summary>
/// Two int slots, sort and tip_id, both type code 1.
/// </summary>
public class Proto80400917: ProtoMessage,IDisposable,IObjectInPool {
public int sort;
public int tip_id;
public Proto80400917()
{
m_field_size = 2;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 1;
field.int32_value = 0; this.sort = 0;
field = m_field_list[1];
field.field_type = 1;
field.int32_value = 0; this.tip_id = 0;
}
public void Dispose() {
ProtoFactory.Instance().recycle_instance<Proto80400917>("Proto80400917",this);
}
public override void Serialize(ProtoWriterStream stream) {
m_field_list[0].int32_value = sort;
m_field_list[1].int32_value = tip_id;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream) {
reset();
unserialize_stream(stream);
ProtoField field;
field = m_field_list[0];
sort = field.int32_value;
field = m_field_list[1];
tip_id = field.int32_value;
}
}
/// <summary>
/// One int slot, reward_index, with the same reset, write and read steps as the other single-int
/// messages.
/// </summary>
public class Proto11401805: ProtoMessage,IDisposable,IObjectInPool {
public int reward_index;
public Proto11401805()
{
m_field_size = 1;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 1;
field.int32_value = 0; this.reward_index = 0;
}
public void Dispose() {
ProtoFactory.Instance().recycle_instance<Proto11401805>("Proto11401805",this);
}
public override void Serialize(ProtoWriterStream stream) {
m_field_list[0].int32_value = reward_index;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream) {
reset();
unserialize_stream(stream);
ProtoField field;
field = m_field_list[0];
reward_index = field.int32_value;
}
}
}
