/*
 * Defines pooled network message records that each mirror their public fields into an indexed list
 * of ProtoField slots inherited from ProtoMessage. Each class follows one cycle. The constructor
 * sets the slot count, builds the slots and calls reset, which stamps each slot's type code and
 * zeroes both the slot and the field. Serialize copies the fields into the slots by index before
 * calling serialize_stream, and Deserialize resets, lets unserialize_stream fill the slots, then
 * copies them back out. List and nested-message slots share object references with the fields, so
 * reset and Deserialize pass those references back and forth in a fixed order, and Dispose returns
 * the instance to ProtoFactory's pool under its class name string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
  /// <summary>
  /// Five-slot record whose slot indexes 0 to 4 follow the declaration order of its fields; reset,
  /// Serialize and Deserialize must all use the same index for a given field, or values land in the
  /// wrong slot.
  /// </summary>
  public class ProtoTravPeakWorth : ProtoMessage ,IDisposable, IObjectInPool{
    public int rank;
    public long team_id;
    public string team_name = "";
    public int team_force;
    public int worth;

    /// <summary>
    /// m_field_size is assigned before init_fields runs, and reset runs last so every slot has its
    /// type code before Serialize is first called, since Serialize writes only values and never
    /// type codes.
    /// </summary>
    public ProtoTravPeakWorth():base(){ m_field_size = 5;  init_fields(); reset(); }
    /// <summary>
    /// Returns the message to its zero state: each slot gets its type code and a zero or empty
    /// value, and the matching public field is cleared too, so a pooled instance carries nothing
    /// over from its last use.
    /// </summary>
    public void reset(){ 
      ProtoField field = null ;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.rank = 0;
      field = m_field_list[1];
      field.field_type = 2;
      field.int64_value = 0;
      this.team_id = 0;
      field = m_field_list[2];
      field.field_type = 7;
      // Strings reset to the empty string rather than null, so team_name is not null straight
      // after reset.
      field.string_value = "";
      this.team_name = "";
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      this.team_force = 0;
      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      this.worth = 0;
    }
    /// <summary>
    /// Hands the instance to the factory pool under the literal class name, so renaming the class
    /// means changing this string too.
    /// </summary>
    public void Dispose(){ProtoFactory.Instance().recycle_instance("ProtoTravPeakWorth",this);}


    /// <summary>
    /// Copies each public field into its slot right before encoding, so whatever the fields hold at
    /// the moment of this call is what gets written.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream){
        m_field_list[0].int32_value=rank;
        m_field_list[1].int64_value=team_id;
        m_field_list[2].string_value=team_name;
        m_field_list[3].int32_value=team_force;
        m_field_list[4].int32_value=worth;
      // serialize_stream is called only after every slot has been refreshed from its field.
      serialize_stream(stream);
    }
    /// <summary>
    /// reset runs first so any slot the stream leaves untouched reads back as zero or empty instead
    /// of a value left over from the previous message; fields are copied out only after
    /// unserialize_stream has filled the slots.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream){
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.rank = field.int32_value;
      field = m_field_list[1];
      this.team_id = field.int64_value;
      field = m_field_list[2];
      this.team_name = field.string_value;
      field = m_field_list[3];
      this.team_force = field.int32_value;
      field = m_field_list[4];
      this.worth = field.int32_value;
    }
  }
  /// <summary>
  /// Six-slot record; slot 4 holds a list of ints whose List object is shared between the part
  /// field and the slot rather than copied.
  /// </summary>
  public class ProtoMagicActBase : ProtoMessage ,IDisposable, IObjectInPool{
    public int active;
    public int level;
    public int degree;
    public int auto_use;
    /// <summary>
    /// This List instance can be replaced by Deserialize with the list object taken from slot 4, so
    /// code should not keep its own reference to part across a decode.
    /// </summary>
    public List<int> part = new List<int>();
    public int magic_id;

    public ProtoMagicActBase():base(){ m_field_size = 6;  init_fields(); reset(); }
    public void reset(){ 
      ProtoField field = null ;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.active = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.level = 0;
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      this.degree = 0;
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      this.auto_use = 0;
      field = m_field_list[4];
      field.field_type = 101;
      this.part.Clear();
      // Keeps slot and field tied to list storage: on a fresh instance, or after Deserialize
      // nulled the slot, the slot is given this.part itself; otherwise the list already in the
      // slot is emptied in place. Example: after construction the slot holds part (list A);
      // Deserialize moves the slot's list into part and nulls the slot; the next reset then
      // attaches that list to the slot again.
      if(field.object_value == null){ field.object_value = this.part; } else{ (field.object_value as System.Collections.IList).Clear(); }
      field = m_field_list[5];
      field.field_type = 1;
      field.int32_value = 0;
      this.magic_id = 0;
    }
    public void Dispose(){ProtoFactory.Instance().recycle_instance("ProtoMagicActBase",this);}


    public override void Serialize(ProtoWriterStream stream){
        m_field_list[0].int32_value=active;
        m_field_list[1].int32_value=level;
        m_field_list[2].int32_value=degree;
        m_field_list[3].int32_value=auto_use;
        // The slot is pointed at the current part list so the encoder works from the live list,
        // including one swapped in since the last reset.
        m_field_list[4].object_value=part;
        m_field_list[5].int32_value=magic_id;
      serialize_stream(stream);
    }
    /// <summary>
    /// reset first empties part and re-attaches a list to slot 4 before the stream is read.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream){
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.active = field.int32_value;
      field = m_field_list[1];
      this.level = field.int32_value;
      field = m_field_list[2];
      this.degree = field.int32_value;
      field = m_field_list[3];
      this.auto_use = field.int32_value;
      field = m_field_list[4];
      // Takes over the decoded list object instead of copying its items; the as cast yields null
      // if the slot holds some other type.
      this.part = field.object_value as List<int>;
      // Nulling the slot ends its sharing of the list with part, and it is what makes the next
      // reset take the null branch and re-attach part.
      field.object_value = null;
      field = m_field_list[5];
      this.magic_id = field.int32_value;
    }
  }
  /// <summary>
  /// Three-slot record of int values, with slots 0, 1 and 2 mapped to id, lvl and process in all
  /// three methods.
  /// </summary>
  public class ProtoFairyAct : ProtoMessage ,IDisposable, IObjectInPool{
    public int id;
    public int lvl;
    public int process;

    public ProtoFairyAct():base(){ m_field_size = 3;  init_fields(); reset(); }
    public void reset(){ 
      ProtoField field = null ;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.id = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.lvl = 0;
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      this.process = 0;
    }
    public void Dispose(){ProtoFactory.Instance().recycle_instance("ProtoFairyAct",this);}


    public override void Serialize(ProtoWriterStream stream){
        m_field_list[0].int32_value=id;
        m_field_list[1].int32_value=lvl;
        m_field_list[2].int32_value=process;
      serialize_stream(stream);
    }
    /// <summary>
    /// Each value is read from the slot with the same index that Serialize writes, so the two sets
    /// of assignments have to stay in step.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream){
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.id = field.int32_value;
      field = m_field_list[1];
      this.lvl = field.int32_value;
      field = m_field_list[2];
      this.process = field.int32_value;
    }
  }
  /// <summary>
  /// Five int slots in declaration order; none hold shared objects, so reset only writes type codes
  /// and zeros.
  /// </summary>
  public class SecretTShopItem : ProtoMessage ,IDisposable, IObjectInPool{
    public int item_id;
    public int buy_record;
    public int bind;
    public int price;
    public int amount;

    public SecretTShopItem():base(){ m_field_size = 5;  init_fields(); reset(); }
    public void reset(){ 
      ProtoField field = null ;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.item_id = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.buy_record = 0;
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      this.bind = 0;
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      this.price = 0;
      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      this.amount = 0;
    }
    public void Dispose(){ProtoFactory.Instance().recycle_instance("SecretTShopItem",this);}


    public override void Serialize(ProtoWriterStream stream){
        m_field_list[0].int32_value=item_id;
        m_field_list[1].int32_value=buy_record;
        m_field_list[2].int32_value=bind;
        m_field_list[3].int32_value=price;
        m_field_list[4].int32_value=amount;
      serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream){
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.item_id = field.int32_value;
      field = m_field_list[1];
      this.buy_record = field.int32_value;
      field = m_field_list[2];
      this.bind = field.int32_value;
      field = m_field_list[3];
      this.price = field.int32_value;
      field = m_field_list[4];
      this.amount = field.int32_value;
    }
  }
  /// <summary>
  /// Rank entry whose slot 4 holds a nested ProtoCoord message taken from, and returned to, the
  /// factory pool.
  /// </summary>
  public class StRankUnit : ProtoMessage ,IDisposable, IObjectInPool{
    public long player_id;
    public string player_name = "";
    public int value;
    public int rank;
    /// <summary>
    /// The field initializer pulls a ProtoCoord from the pool before the constructor's reset runs,
    /// so reset finds it non-null and resets it in place instead of creating a second one.
    /// </summary>
    public ProtoCoord coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;

    public StRankUnit():base(){ m_field_size = 5;  init_fields(); reset(); }
    public void reset(){ 
      ProtoField field = null ;
      field = m_field_list[0];
      field.field_type = 2;
      field.int64_value = 0;
      this.player_id = 0;
      field = m_field_list[1];
      field.field_type = 7;
      field.string_value = "";
      this.player_name = "";
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      this.value = 0;
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      this.rank = 0;
      field = m_field_list[4];
      field.field_type = 8;
      // The nested type name is set alongside the type code on every reset.
      field.field_type_name = "ProtoCoord";
      // Reuses the existing coord when there is one and falls back to the pool only when coord is
      // null, as happens after a Deserialize whose slot held no ProtoCoord.
      if(this.coord!=null){this.coord.reset(); } else{ this.coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord; }
      // After each reset the slot and the field refer to the same coord object.
      field.object_value = this.coord;
    }
    public void Dispose(){ProtoFactory.Instance().recycle_instance("StRankUnit",this);}


    public override void Serialize(ProtoWriterStream stream){
        m_field_list[0].int64_value=player_id;
        m_field_list[1].string_value=player_name;
        m_field_list[2].int32_value=value;
        m_field_list[3].int32_value=rank;
        // Points the slot at the current coord, which may have been replaced since reset.
        m_field_list[4].object_value=coord;
      serialize_stream(stream);
    }
    /// <summary>
    /// reset puts the existing coord back in slot 4 in a zero state before the stream is read.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream){
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.player_id = field.int64_value;
      field = m_field_list[1];
      this.player_name = field.string_value;
      field = m_field_list[2];
      this.value = field.int32_value;
      field = m_field_list[3];
      this.rank = field.int32_value;
      field = m_field_list[4];
      // The current coord is returned to the pool before the decoded object replaces the field, so
      // the instance held since reset goes back to the pool.
      if(this.coord!=null){ this.coord.Dispose(); }
      // If the slot holds nothing of type ProtoCoord, coord becomes null here, and the next reset
      // then creates a fresh one from the pool.
      this.coord= field.object_value as ProtoCoord;
      // Detaches the slot so it no longer shares the object now held by coord.
      field.object_value = null;
    }
  }
  /// <summary>
  /// Six-slot record with one long, one string and four ints; its cycle matches ProtoTravPeakWorth,
  /// with indexes 0 to 5 in declaration order.
  /// </summary>
  public class STHistoryRankUnit : ProtoMessage ,IDisposable, IObjectInPool{
    public long player_id;
    public string name = "";
    public int level;
    public int fight;
    public int val;
    public int rank;

    public STHistoryRankUnit():base(){ m_field_size = 6;  init_fields(); reset(); }
    public void reset(){ 
      ProtoField field = null ;
      field = m_field_list[0];
      field.field_type = 2;
      field.int64_value = 0;
      this.player_id = 0;
      field = m_field_list[1];
      field.field_type = 7;
      field.string_value = "";
      this.name = "";
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      this.level = 0;
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      this.fight = 0;
      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      this.val = 0;
      field = m_field_list[5];
      field.field_type = 1;
      field.int32_value = 0;
      this.rank = 0;
    }
    public void Dispose(){ProtoFactory.Instance().recycle_instance("STHistoryRankUnit",this);}


    public override void Serialize(ProtoWriterStream stream){
        m_field_list[0].int64_value=player_id;
        m_field_list[1].string_value=name;
        m_field_list[2].int32_value=level;
        m_field_list[3].int32_value=fight;
        m_field_list[4].int32_value=val;
        m_field_list[5].int32_value=rank;
      serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream){
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.player_id = field.int64_value;
      field = m_field_list[1];
      this.name = field.string_value;
      field = m_field_list[2];
      this.level = field.int32_value;
      field = m_field_list[3];
      this.fight = field.int32_value;
      field = m_field_list[4];
      this.val = field.int32_value;
      field = m_field_list[5];
      this.rank = field.int32_value;
    }
  }
  /// <summary>
  /// Thirteen-slot record mixing scalars with two list slots: index 2 holds the List&lt;int&gt;
  /// under code 101 and index 9 the List&lt;string&gt; under code 107, both handled by swapping the
  /// list object between field and slot.
  /// </summary>
  public class PTLeagueItem : ProtoMessage ,IDisposable, IObjectInPool{
    public long id;
    public string name = "";
    public List<int> result = new List<int>();
    public int resource;
    public int force;
    public int left;
    public int occupy;
    public int rank;
    public int turn;
    /// <summary>
    /// Slot 9 is tied to this field by index in reset, Serialize and Deserialize.
    /// </summary>
    public List<string> opponet = new List<string>();
    public int flag;
    public string prev = "";
    public int server_id;

    public PTLeagueItem():base(){ m_field_size = 13;  init_fields(); reset(); }
    public void reset(){ 
      ProtoField field = null ;
      field = m_field_list[0];
      field.field_type = 2;
      field.int64_value = 0;
      this.id = 0;
      field = m_field_list[1];
      field.field_type = 7;
      field.string_value = "";
      this.name = "";
      field = m_field_list[2];
      field.field_type = 101;
      this.result.Clear();
      if(field.object_value == null){ field.object_value = this.result; } else{ (field.object_value as System.Collections.IList).Clear(); }
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      this.resource = 0;
      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      this.force = 0;
      field = m_field_list[5];
      field.field_type = 1;
      field.int32_value = 0;
      this.left = 0;
      field = m_field_list[6];
      field.field_type = 1;
      field.int32_value = 0;
      this.occupy = 0;
      field = m_field_list[7];
      field.field_type = 1;
      field.int32_value = 0;
      this.rank = 0;
      field = m_field_list[8];
      field.field_type = 1;
      field.int32_value = 0;
      this.turn = 0;
      field = m_field_list[9];
      field.field_type = 107;
      this.opponet.Clear();
      // Same handoff as result: opponet is attached to an empty slot, or the list already in the
      // slot is cleared.
      if(field.object_value == null){ field.object_value = this.opponet; } else{ (field.object_value as System.Collections.IList).Clear(); }
      field = m_field_list[10];
      field.field_type = 1;
      field.int32_value = 0;
      this.flag = 0;
      field = m_field_list[11];
      field.field_type = 7;
      field.string_value = "";
      this.prev = "";
      field = m_field_list[12];
      field.field_type = 1;
      field.int32_value = 0;
      this.server_id = 0;
    }
    public void Dispose(){ProtoFactory.Instance().recycle_instance("PTLeagueItem",this);}


    public override void Serialize(ProtoWriterStream stream){
        m_field_list[0].int64_value=id;
        m_field_list[1].string_value=name;
        m_field_list[2].object_value=result;
        m_field_list[3].int32_value=resource;
        m_field_list[4].int32_value=force;
        m_field_list[5].int32_value=left;
        m_field_list[6].int32_value=occupy;
        m_field_list[7].int32_value=rank;
        m_field_list[8].int32_value=turn;
        m_field_list[9].object_value=opponet;
        m_field_list[10].int32_value=flag;
        m_field_list[11].string_value=prev;
        m_field_list[12].int32_value=server_id;
      serialize_stream(stream);
    }
    /// <summary>
    /// reset runs first, clearing result and opponet and re-attaching them to slots 2 and 9 where
    /// those slots were nulled.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream){
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.id = field.int64_value;
      field = m_field_list[1];
      this.name = field.string_value;
      field = m_field_list[2];
      // result takes over the decoded list object and its slot is nulled, so the next reset
      // re-attaches it.
      this.result = field.object_value as List<int>;
      field.object_value = null;
      field = m_field_list[3];
      this.resource = field.int32_value;
      field = m_field_list[4];
      this.force = field.int32_value;
      field = m_field_list[5];
      this.left = field.int32_value;
      field = m_field_list[6];
      this.occupy = field.int32_value;
      field = m_field_list[7];
      this.rank = field.int32_value;
      field = m_field_list[8];
      this.turn = field.int32_value;
      field = m_field_list[9];
      // opponet takes over the decoded List<string> the same way result does.
      this.opponet = field.object_value as List<string>;
      field.object_value = null;
      field = m_field_list[10];
      this.flag = field.int32_value;
      field = m_field_list[11];
      this.prev = field.string_value;
      field = m_field_list[12];
      this.server_id = field.int32_value;
    }
  }
  /// <summary>
  /// Award window with begin and end values plus two lists of pooled ProtoItem messages; unlike the
  /// int and string lists, these keep their own List objects, and only the items move.
  /// </summary>
  public class ProtoTravelAward : ProtoMessage ,IDisposable, IObjectInPool{
    public int begin;
    public int end;
    /// <summary>
    /// daily_award and final_award keep the same List instance for the life of the object; reset
    /// sends old items back to the pool and Deserialize refills the same list.
    /// </summary>
    public List<ProtoItem> daily_award = new List<ProtoItem>();
    public List<ProtoItem> final_award = new List<ProtoItem>();

    public ProtoTravelAward():base(){ m_field_size = 4;  init_fields(); reset(); }
    public void reset(){ 
      ProtoField field = null ;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.begin = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.end = 0;
      field = m_field_list[2];
      field.field_type = 108;
      field.field_type_name = "ProtoItem";
      // Each held ProtoItem is disposed, returning it to the pool, before the list is cleared.
      // Example: two items in daily_award means two Dispose calls, then Count becomes 0.
      if(this.daily_award!=null){ if(this.daily_award.Count>0){  for(int i=0;i<this.daily_award.Count;i++){  this.daily_award[i].Dispose(); }  }   this.daily_award.Clear(); }
      // The slot either receives daily_award itself or, if it still holds a list, that list is
      // emptied; here only the list is cleared and its items are not disposed.
      if(field.object_value == null){ field.object_value = this.daily_award; } else{ (field.object_value as System.Collections.IList).Clear(); }
      field = m_field_list[3];
      field.field_type = 108;
      field.field_type_name = "ProtoItem";
      if(this.final_award!=null){ if(this.final_award.Count>0){  for(int i=0;i<this.final_award.Count;i++){  this.final_award[i].Dispose(); }  }   this.final_award.Clear(); }
      if(field.object_value == null){ field.object_value = this.final_award; } else{ (field.object_value as System.Collections.IList).Clear(); }
    }
    public void Dispose(){ProtoFactory.Instance().recycle_instance("ProtoTravelAward",this);}


    public override void Serialize(ProtoWriterStream stream){
        m_field_list[0].int32_value=begin;
        m_field_list[1].int32_value=end;
        // The slot points at the live list so the encoder sees the items currently in daily_award.
        m_field_list[2].object_value=daily_award;
        m_field_list[3].object_value=final_award;
      serialize_stream(stream);
    }
    /// <summary>
    /// reset disposes and clears the old award items before decoding, so the copy loops below start
    /// from empty lists.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream){
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      IList list;
      field = m_field_list[0];
      this.begin = field.int32_value;
      field = m_field_list[1];
      this.end = field.int32_value;
      field = m_field_list[2];
      // The decoded list is taken from the slot and the slot is nulled, so the next reset attaches
      // daily_award again.
      list = field.object_value as IList;
      field.object_value = null;
      if(list!=null){
        for(int i=0;i<list.Count;i++){
          // Items are appended one by one to daily_award, which reset has just emptied; any entry
          // that is not a ProtoItem is added as null by the as cast.
          this.daily_award.Add(list[i] as ProtoItem);
        }
        // The temporary list is emptied after the copy, leaving the items referenced from
        // daily_award.
        list.Clear();
      }
      field = m_field_list[3];
      list = field.object_value as IList;
      field.object_value = null;
      if(list!=null){
        for(int i=0;i<list.Count;i++){
          // Same copy-and-clear step for final_award: a null decoded list leaves final_award
          // empty.
          this.final_award.Add(list[i] as ProtoItem);
        }
        list.Clear();
      }
    }
  }
  /// <summary>
  /// Activity record with scalar ticks, two string lists that swap List objects with their slots,
  /// and a list of nested ProtoTravelAward messages copied item by item like the ProtoItem lists in
  /// ProtoTravelAward.
  /// </summary>
  public class ProtoTravelAct : ProtoMessage ,IDisposable, IObjectInPool{
    public int area_id;
    public string desc = "";
    public int act_type;
    public long start_tick;
    public long stop_tick;
    public long remove_tick;
    public long update_tick;
    public List<string> single_server = new List<string>();
    public List<string> travel_server = new List<string>();
    public List<ProtoTravelAward> awards_info = new List<ProtoTravelAward>();

    public ProtoTravelAct():base(){ m_field_size = 10;  init_fields(); reset(); }
    public void reset(){ 
      ProtoField field = null ;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.area_id = 0;
      field = m_field_list[1];
      field.field_type = 7;
      field.string_value = "";
      this.desc = "";
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      this.act_type = 0;
      field = m_field_list[3];
      field.field_type = 2;
      field.int64_value = 0;
      this.start_tick = 0;
      field = m_field_list[4];
      field.field_type = 2;
      field.int64_value = 0;
      this.stop_tick = 0;
      field = m_field_list[5];
      field.field_type = 2;
      field.int64_value = 0;
      this.remove_tick = 0;
      field = m_field_list[6];
      field.field_type = 2;
      field.int64_value = 0;
      this.update_tick = 0;
      field = m_field_list[7];
      field.field_type = 107;
      this.single_server.Clear();
      if(field.object_value == null){ field.object_value = this.single_server; } else{ (field.object_value as System.Collections.IList).Clear(); }
      field = m_field_list[8];
      field.field_type = 107;
      this.travel_server.Clear();
      if(field.object_value == null){ field.object_value = this.travel_server; } else{ (field.object_value as System.Collections.IList).Clear(); }
      field = m_field_list[9];
      field.field_type = 108;
      field.field_type_name = "ProtoTravelAward";
      // Disposing each ProtoTravelAward returns it to the pool; this code does not touch the
      // award's own ProtoItem lists.
      if(this.awards_info!=null){ if(this.awards_info.Count>0){  for(int i=0;i<this.awards_info.Count;i++){  this.awards_info[i].Dispose(); }  }   this.awards_info.Clear(); }
      if(field.object_value == null){ field.object_value = this.awards_info; } else{ (field.object_value as System.Collections.IList).Clear(); }
    }
    public void Dispose(){ProtoFactory.Instance().recycle_instance("ProtoTravelAct",this);}


    public override void Serialize(ProtoWriterStream stream){
        m_field_list[0].int32_value=area_id;
        m_field_list[1].string_value=desc;
        m_field_list[2].int32_value=act_type;
        m_field_list[3].int64_value=start_tick;
        m_field_list[4].int64_value=stop_tick;
        m_field_list[5].int64_value=remove_tick;
        m_field_list[6].int64_value=update_tick;
        m_field_list[7].object_value=single_server;
        m_field_list[8].object_value=travel_server;
        m_field_list[9].object_value=awards_info;
      serialize_stream(stream);
    }
    /// <summary>
    /// reset disposes the old awards and empties both string lists before the stream is read.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream){
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      IList list;
      field = m_field_list[0];
      this.area_id = field.int32_value;
      field = m_field_list[1];
      this.desc = field.string_value;
      field = m_field_list[2];
      this.act_type = field.int32_value;
      field = m_field_list[3];
      this.start_tick = field.int64_value;
      field = m_field_list[4];
      this.stop_tick = field.int64_value;
      field = m_field_list[5];
      this.remove_tick = field.int64_value;
      field = m_field_list[6];
      this.update_tick = field.int64_value;
      field = m_field_list[7];
      // single_server and travel_server take over the decoded List objects, while awards_info
      // keeps its own List and receives the references.
      this.single_server = field.object_value as List<string>;
      field.object_value = null;
      field = m_field_list[8];
      this.travel_server = field.object_value as List<string>;
      field.object_value = null;
      field = m_field_list[9];
      list = field.object_value as IList;
      field.object_value = null;
      if(list!=null){
        for(int i=0;i<list.Count;i++){
          // Each decoded award is appended to awards_info, which reset emptied at the start of
          // this method; a null decoded list leaves awards_info empty.
          this.awards_info.Add(list[i] as ProtoTravelAward);
        }
        list.Clear();
      }
    }
  }
  /// <summary>
  /// Twelve-slot ranking record of ints, longs and strings with no shared objects, so reset,
  /// Serialize and Deserialize only copy values by index 0 to 11.
  /// </summary>
  public class ProtoTravelActRank : ProtoMessage ,IDisposable, IObjectInPool{
    public int area_id;
    public int rank;
    public int type;
    public string server_flag = "";
    public long role_id;
    public int carrer;
    public int sex;
    public string name = "";
    public long tick;
    public int value;
    public int value_pre;
    public string birth_server_flag = "";

    public ProtoTravelActRank():base(){ m_field_size = 12;  init_fields(); reset(); }
    public void reset(){ 
      ProtoField field = null ;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.area_id = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.rank = 0;
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      this.type = 0;
      field = m_field_list[3];
      field.field_type = 7;
      field.string_value = "";
      this.server_flag = "";
      field = m_field_list[4];
      field.field_type = 2;
      field.int64_value = 0;
      this.role_id = 0;
      field = m_field_list[5];
      field.field_type = 1;
      field.int32_value = 0;
      this.carrer = 0;
      field = m_field_list[6];
      field.field_type = 1;
      field.int32_value = 0;
      this.sex = 0;
      field = m_field_list[7];
      field.field_type = 7;
      field.string_value = "";
      this.name = "";
      field = m_field_list[8];
      field.field_type = 2;
      field.int64_value = 0;
      this.tick = 0;
      field = m_field_list[9];
      field.field_type = 1;
      field.int32_value = 0;
      this.value = 0;
      field = m_field_list[10];
      field.field_type = 1;
      field.int32_value = 0;
      this.value_pre = 0;
      field = m_field_list[11];
      field.field_type = 7;
      field.string_value = "";
      this.birth_server_flag = "";
    }
    public void Dispose(){ProtoFactory.Instance().recycle_instance("ProtoTravelActRank",this);}


    public override void Serialize(ProtoWriterStream stream){
        m_field_list[0].int32_value=area_id;
        m_field_list[1].int32_value=rank;
        m_field_list[2].int32_value=type;
        m_field_list[3].string_value=server_flag;
        m_field_list[4].int64_value=role_id;
        m_field_list[5].int32_value=carrer;
        m_field_list[6].int32_value=sex;
        m_field_list[7].string_value=name;
        m_field_list[8].int64_value=tick;
        m_field_list[9].int32_value=value;
        m_field_list[10].int32_value=value_pre;
        m_field_list[11].string_value=birth_server_flag;
      serialize_stream(stream);
    }
    /// <summary>
    /// Copies slots back into fields in index order; the three string fields get whatever string is
    /// in their slot after unserialize_stream, starting from the empty string set by reset.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream){
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.area_id = field.int32_value;
      field = m_field_list[1];
      this.rank = field.int32_value;
      field = m_field_list[2];
      this.type = field.int32_value;
      field = m_field_list[3];
      this.server_flag = field.string_value;
      field = m_field_list[4];
      this.role_id = field.int64_value;
      field = m_field_list[5];
      this.carrer = field.int32_value;
      field = m_field_list[6];
      this.sex = field.int32_value;
      field = m_field_list[7];
      this.name = field.string_value;
      field = m_field_list[8];
      this.tick = field.int64_value;
      field = m_field_list[9];
      this.value = field.int32_value;
      field = m_field_list[10];
      this.value_pre = field.int32_value;
      field = m_field_list[11];
      this.birth_server_flag = field.string_value;
    }
  }
  /// <summary>
  /// Four-slot rank entry with the same value-only cycle, with role_id carried as a 64-bit slot
  /// value.
  /// </summary>
  public class ProtoTravelClientRank : ProtoMessage ,IDisposable, IObjectInPool{
    public int rank;
    public int value;
    public string name = "";
    public long role_id;

    public ProtoTravelClientRank():base(){ m_field_size = 4;  init_fields(); reset(); }
    public void reset(){ 
      ProtoField field = null ;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.rank = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.value = 0;
      field = m_field_list[2];
      field.field_type = 7;
      field.string_value = "";
      this.name = "";
      field = m_field_list[3];
      field.field_type = 2;
      field.int64_value = 0;
      this.role_id = 0;
    }
    public void Dispose(){ProtoFactory.Instance().recycle_instance("ProtoTravelClientRank",this);}


    public override void Serialize(ProtoWriterStream stream){
        m_field_list[0].int32_value=rank;
        m_field_list[1].int32_value=value;
        m_field_list[2].string_value=name;
        m_field_list[3].int64_value=role_id;
      serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream){
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.rank = field.int32_value;
      field = m_field_list[1];
      this.value = field.int32_value;
      field = m_field_list[2];
      this.name = field.string_value;
      field = m_field_list[3];
      this.role_id = field.int64_value;
    }
  }
  /// <summary>
  /// Record with one bool field, which has no slot value of its own and is carried through
  /// int32_value as 1 or 0.
  /// </summary>
  public class SpoorIllusionInfo : ProtoMessage ,IDisposable, IObjectInPool{
    public int illusion_id;
    public long left_sec;
    public bool forever;

    public SpoorIllusionInfo():base(){ m_field_size = 3;  init_fields(); reset(); }
    public void reset(){ 
      ProtoField field = null ;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.illusion_id = 0;
      field = m_field_list[1];
      field.field_type = 2;
      field.int64_value = 0;
      this.left_sec = 0;
      field = m_field_list[2];
      field.field_type = 10;
      // The bool slot's reset value is the int 0, matching forever = false.
      field.int32_value = 0;
      this.forever = false;
    }
    public void Dispose(){ProtoFactory.Instance().recycle_instance("SpoorIllusionInfo",this);}


    public override void Serialize(ProtoWriterStream stream){
        m_field_list[0].int32_value=illusion_id;
        m_field_list[1].int64_value=left_sec;
        // true is written as 1 and false as 0.
        m_field_list[2].int32_value=forever?1:0;
      serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream){
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.illusion_id = field.int32_value;
      field = m_field_list[1];
      this.left_sec = field.int64_value;
      field = m_field_list[2];
      // Any nonzero int reads back as true, so a slot value of 2 or -1 decodes to forever = true
      // and only 0 gives false.
      this.forever = (field.int32_value!=0);
    }
  }
  /// <summary>
  /// Nine-slot record for two partners: indexes 3 to 5 hold the first partner's id, name and sex
  /// and indexes 6 to 8 the second's, in the same order in all three methods.
  /// </summary>
  public class ProtoWeddingDetail : ProtoMessage ,IDisposable, IObjectInPool{
    public long wedding_id;
    public long intimacy;
    public int can_pray;
    public long partner_1_id;
    public string partner_1_name = "";
    public int partner_1_sex;
    public long partner_2_id;
    public string partner_2_name = "";
    public int partner_2_sex;

    public ProtoWeddingDetail():base(){ m_field_size = 9;  init_fields(); reset(); }
    public void reset(){ 
      ProtoField field = null ;
      field = m_field_list[0];
      field.field_type = 2;
      field.int64_value = 0;
      this.wedding_id = 0;
      field = m_field_list[1];
      field.field_type = 2;
      field.int64_value = 0;
      this.intimacy = 0;
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      this.can_pray = 0;
      field = m_field_list[3];
      field.field_type = 2;
      field.int64_value = 0;
      this.partner_1_id = 0;
      field = m_field_list[4];
      field.field_type = 7;
      field.string_value = "";
      this.partner_1_name = "";
      field = m_field_list[5];
      field.field_type = 1;
      field.int32_value = 0;
      this.partner_1_sex = 0;
      field = m_field_list[6];
      field.field_type = 2;
      field.int64_value = 0;
      this.partner_2_id = 0;
      field = m_field_list[7];
      field.field_type = 7;
      field.string_value = "";
      this.partner_2_name = "";
      field = m_field_list[8];
      field.field_type = 1;
      field.int32_value = 0;
      this.partner_2_sex = 0;
    }
    public void Dispose(){ProtoFactory.Instance().recycle_instance("ProtoWeddingDetail",this);}


    public override void Serialize(ProtoWriterStream stream){
        m_field_list[0].int64_value=wedding_id;
        m_field_list[1].int64_value=intimacy;
        m_field_list[2].int32_value=can_pray;
        m_field_list[3].int64_value=partner_1_id;
        m_field_list[4].string_value=partner_1_name;
        m_field_list[5].int32_value=partner_1_sex;
        m_field_list[6].int64_value=partner_2_id;
        m_field_list[7].string_value=partner_2_name;
        m_field_list[8].int32_value=partner_2_sex;
      serialize_stream(stream);
    }
    /// <summary>
    /// A reused instance keeps no partner data from its previous message, because reset zeroes
    /// every slot and field before the stream is read.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream){
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.wedding_id = field.int64_value;
      field = m_field_list[1];
      this.intimacy = field.int64_value;
      field = m_field_list[2];
      this.can_pray = field.int32_value;
      field = m_field_list[3];
      this.partner_1_id = field.int64_value;
      field = m_field_list[4];
      this.partner_1_name = field.string_value;
      field = m_field_list[5];
      this.partner_1_sex = field.int32_value;
      field = m_field_list[6];
      this.partner_2_id = field.int64_value;
      field = m_field_list[7];
      this.partner_2_name = field.string_value;
      field = m_field_list[8];
      this.partner_2_sex = field.int32_value;
    }
  }
}
