/*
 * Defines pooled message classes that convert between their public fields and the indexed
 * ProtoField slots in m_field_list, inherited from ProtoMessage. The constructor sets the slot
 * count and builds the slots; reset then gives every slot a type code and a zero or empty value
 * and clears the matching field. Serialize copies each field into its slot by position before
 * calling serialize_stream. Deserialize resets, lets unserialize_stream fill the slots, then
 * copies slot values back into fields. Slots holding lists or nested messages share object
 * references with the fields; Deserialize takes those objects over and detaches them from the
 * slot.
 */
using System;
using System.Net.Sockets;

namespace Proto
{
/// <summary>
/// Two-int message with stage in slot 0 and script_sort in slot 1. reset, Serialize and Deserialize
/// must all use the same index for a field, or its value lands in another field.
/// </summary>
public class Proto50400931 : ProtoMessage, System.IDisposable, IObjectInPool{
    public int stage;
    public int script_sort;

    public Proto50400931()
    {
        // The count matches the two slots that reset reads. reset indexes m_field_list[0] and [1],
        // so init_fields must run before reset, as it does here.
        m_field_size = 2;
        init_fields();
        reset( );
    }
    /// <summary>
    /// Returns the instance to a blank state. Each slot gets its type code and a zero value, and
    /// each public field is zeroed. The constructor and Deserialize both rely on this.
    /// </summary>
    public void reset()
    {
        ProtoField field = m_field_list[0];
        // In this file, type code 1 is paired with every slot read through int32_value.
        field.field_type = 1;
        field.int32_value = 0;

        stage = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;

        script_sort = 0;

    }

    public void Dispose()
    {
        // Hands this instance back to ProtoFactory. The name string is the same text as the class
        // name and the generic argument.
        ProtoFactory.Instance( ).recycle_instance<Proto50400931>(  "Proto50400931",  this );
    }

    /// <summary>
    /// Fields are copied into slots only here, at send time, so callers change stage and
    /// script_sort directly and never touch the slots. Example: stage 3 and script_sort 5 leave
    /// slot 0 holding 3 and slot 1 holding 5 before serialize_stream runs.
    /// </summary>
    public override void Serialize( ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = stage;
        m_field_list[1].int32_value = script_sort;
        serialize_stream(stream);
    }

    /// <summary>
    /// reset runs first, so any slot the stream leaves unset reads back as 0 instead of a value
    /// from an earlier message. Fields are copied out only after unserialize_stream has filled the
    /// slots.
    /// </summary>
    public override void Deserialize( ProtoReaderStream stream)
	{
        reset();
        unserialize_stream( stream); 
        ProtoField field = null;

        field = m_field_list[0];

        stage = field.int32_value;
        field = m_field_list[1];

        script_sort = field.int32_value;
        
    }

}
/// <summary>
/// One-int message carrying script_sort alone in slot 0. It follows the same reset, copy-in and
/// copy-out cycle as the two-int messages.
/// </summary>
public class Proto10400931 : ProtoMessage, System.IDisposable, IObjectInPool{
    public int script_sort;

    public Proto10400931()
    {
        m_field_size = 1;
        init_fields();
        reset( );
    }
    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;

        script_sort = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance( ).recycle_instance<Proto10400931>(  "Proto10400931",  this );
    }

    public override void Serialize( ProtoWriterStream stream)
    {
        // With a single slot there is no ordering to keep, but index 0 must match the one used in
        // reset and Deserialize.
        m_field_list[0].int32_value = script_sort;
        serialize_stream(stream);
    }

    public override void Deserialize( ProtoReaderStream stream)
	{
        reset();
        unserialize_stream( stream); 
        ProtoField field = null;

        field = m_field_list[0];

        script_sort = field.int32_value;
        
    }

}
/// <summary>
/// Carries the same two fields as Proto50400931, but in reversed slot order: script_sort in 0 and
/// stage in 1. Example: stage 3 and script_sort 5 put 5 in slot 0 and 3 in slot 1. The two classes
/// are not interchangeable on the stream.
/// </summary>
public class Proto10400932 : ProtoMessage, System.IDisposable, IObjectInPool{
    public int script_sort;
    public int stage;

    public Proto10400932()
    {
        m_field_size = 2;
        init_fields();
        reset( );
    }
    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;

        script_sort = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;

        stage = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance( ).recycle_instance<Proto10400932>(  "Proto10400932",  this );
    }

    public override void Serialize( ProtoWriterStream stream)
    {
        // Slot 0 takes script_sort here, unlike Proto50400931, where slot 0 takes stage.
        m_field_list[0].int32_value = script_sort;
        m_field_list[1].int32_value = stage;
        serialize_stream(stream);
    }

    public override void Deserialize( ProtoReaderStream stream)
	{
        reset();
        unserialize_stream( stream); 
        ProtoField field = null;

        field = m_field_list[0];

        script_sort = field.int32_value;
        field = m_field_list[1];

        stage = field.int32_value;
        
    }

}
/// <summary>
/// Message with one slot holding a list of ProtoPairObj. The list object is shared by reference
/// between the field and the slot, not copied.
/// </summary>
public class Proto51401822 : ProtoMessage, System.IDisposable, IObjectInPool{
    /// <summary>
    /// The message owns the elements of this list: reset disposes every element before clearing it.
    /// Any element also held elsewhere is handed back to the pool under that holder.
    /// </summary>
    public System.Collections.Generic.List<ProtoPairObj> remain = new System.Collections.Generic.List<ProtoPairObj>();

    public Proto51401822()
    {
        m_field_size = 1;
        init_fields();
        reset( );
    }
    public void reset()
    {
        ProtoField field = m_field_list[0];
        // Type code 108 is the pairing used for a list-of-messages slot. field_type_name is set to
        // the element class name.
        field.field_type = 108;
        field.field_type_name = "ProtoPairObj";

        // The null and count checks skip the loop for an empty list. Each element is disposed
        // before Clear, so pooled elements go back to ProtoFactory instead of simply being
        // dropped.
        if ( remain != null&& remain.Count>0) {
            for ( int i = 0; i < remain.Count; ++i ) {
                remain[i].Dispose();
            }
            remain.Clear();
        }
        // Deserialize leaves this slot null, so the first branch reconnects it to remain.
        // Otherwise the slot keeps whatever list it holds and that list is emptied; when that list
        // is remain itself, it is already empty.
        if ( field.object_value == null ) {
            field.object_value = remain;
        } else {
            (field.object_value as System.Collections.IList).Clear();
        }

    }

    public void Dispose()
    {
        ProtoFactory.Instance( ).recycle_instance<Proto51401822>(  "Proto51401822",  this );
    }

    public override void Serialize( ProtoWriterStream stream)
    {
        // Re-points the slot at remain, because remain is public and may have been replaced, and
        // because Deserialize leaves the slot null.
        m_field_list[0].object_value = remain;
        serialize_stream(stream);
    }

    public override void Deserialize( ProtoReaderStream stream)
	{
        reset();
        unserialize_stream( stream); 
        ProtoField field = null;
		System.Collections.IList i_remain = null;

        field = m_field_list[0];

		// The decoded list is taken from the slot and the slot is set to null. The next reset then
		// attaches remain again instead of clearing the decoded list.
		i_remain = field.object_value as System.Collections.IList;
        field.object_value = null;
        if ( i_remain != null ) {
			for ( int i = 0;i<i_remain.Count; ++i ) {
                // Elements are moved into the existing remain list, not copied; the "as" cast
                // yields null for any element that is not a ProtoPairObj. Example: a decoded list
                // of 3 pairs leaves remain holding those 3 objects.
                remain.Add( i_remain[i] as ProtoPairObj);
            }
            // Emptying the decoded list drops its references, so remain is the only one of the two
            // lists still holding the elements.
            i_remain.Clear();
        }
    }

}
/// <summary>
/// Two-int message with pack_id in slot 0 and num in slot 1.
/// </summary>
public class Proto11401823 : ProtoMessage, System.IDisposable, IObjectInPool{
    public int pack_id;
    public int num;

    public Proto11401823()
    {
        m_field_size = 2;
        init_fields();
        reset( );
    }
    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;

        pack_id = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;

        num = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance( ).recycle_instance<Proto11401823>(  "Proto11401823",  this );
    }

    public override void Serialize( ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = pack_id;
        m_field_list[1].int32_value = num;
        serialize_stream(stream);
    }

    public override void Deserialize( ProtoReaderStream stream)
	{
        reset();
        unserialize_stream( stream); 
        ProtoField field = null;

        field = m_field_list[0];

        pack_id = field.int32_value;
        field = m_field_list[1];

        num = field.int32_value;
        
    }

}
/// <summary>
/// Flag-style message with 47 fields, each mapped to one slot in declaration order, 0 to 46. All
/// are ints except agent_switch in slot 15, which is a string.
/// </summary>
public class Proto81401901 : ProtoMessage, System.IDisposable, IObjectInPool{
    public int market;
    public int mail;
    public int mall_gift;
    public int recharge_activ;
    public int first_recharge;
    public int recharge;
    public int seven_script;
    public int gift_code;
    public int trade;
    public int box;
    public int rank;
    public int fund;
    public int first_double_return;
    public int facebook;
    public int wonderful_btn;
    public string agent_switch;
    public int download_box_gift;
    public int love_gift;
    public int capture_jewel;
    public int magic_weapon;
    public int drop_dragon;
    public int strength;
    public int fairy_act;
    public int magic_act;
    public int trav_peak;
    public int mount_equip;
    public int secret_treasure;
    public int monster_tower;
    public int kernel;
    public int ant_den_script;
    public int trav_league;
    public int four_magic;
    public int spoor;
    public int ring;
    public int five_ele;
    public int soul_weapon;
    public int hill_king;
    public int vip_box;
    public int soul_knight;
    public int magic_appliances;
    public int kill_god;
    public int travel_ladder;
    public int cloth;
    public int wing_illusion_switch;
    public int suppress_task;
    public int faeries_island;
    public int beast_evolve;

    public Proto81401901()
    {
        // 47 is the number of public fields. Adding a field means raising this count and adding
        // matching lines at the same new index in reset, Serialize and Deserialize.
        m_field_size = 47;
        // agent_switch starts as an empty string before the slots exist; reset sets it to empty
        // again.
        agent_switch = "";
        init_fields();
        reset( );
    }
    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;

        market = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;

        mail = 0;

        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;

        mall_gift = 0;

        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;

        recharge_activ = 0;

        field = m_field_list[4];
        field.field_type = 1;
        field.int32_value = 0;

        first_recharge = 0;

        field = m_field_list[5];
        field.field_type = 1;
        field.int32_value = 0;

        recharge = 0;

        field = m_field_list[6];
        field.field_type = 1;
        field.int32_value = 0;

        seven_script = 0;

        field = m_field_list[7];
        field.field_type = 1;
        field.int32_value = 0;

        gift_code = 0;

        field = m_field_list[8];
        field.field_type = 1;
        field.int32_value = 0;

        trade = 0;

        field = m_field_list[9];
        field.field_type = 1;
        field.int32_value = 0;

        box = 0;

        field = m_field_list[10];
        field.field_type = 1;
        field.int32_value = 0;

        rank = 0;

        field = m_field_list[11];
        field.field_type = 1;
        field.int32_value = 0;

        fund = 0;

        field = m_field_list[12];
        field.field_type = 1;
        field.int32_value = 0;

        first_double_return = 0;

        field = m_field_list[13];
        field.field_type = 1;
        field.int32_value = 0;

        facebook = 0;

        field = m_field_list[14];
        field.field_type = 1;
        field.int32_value = 0;

        wonderful_btn = 0;

        field = m_field_list[15];
        // Slot 15 is the only string slot here. It is typed 7 and paired with string_value. It
        // sits among the int slots, so every index after it still counts it; download_box_gift is
        // 16, not 15.
        field.field_type = 7;
        field.string_value = "";
    agent_switch = "";

        field = m_field_list[16];
        field.field_type = 1;
        field.int32_value = 0;

        download_box_gift = 0;

        field = m_field_list[17];
        field.field_type = 1;
        field.int32_value = 0;

        love_gift = 0;

        field = m_field_list[18];
        field.field_type = 1;
        field.int32_value = 0;

        capture_jewel = 0;

        field = m_field_list[19];
        field.field_type = 1;
        field.int32_value = 0;

        magic_weapon = 0;

        field = m_field_list[20];
        field.field_type = 1;
        field.int32_value = 0;

        drop_dragon = 0;

        field = m_field_list[21];
        field.field_type = 1;
        field.int32_value = 0;

        strength = 0;

        field = m_field_list[22];
        field.field_type = 1;
        field.int32_value = 0;

        fairy_act = 0;

        field = m_field_list[23];
        field.field_type = 1;
        field.int32_value = 0;

        magic_act = 0;

        field = m_field_list[24];
        field.field_type = 1;
        field.int32_value = 0;

        trav_peak = 0;

        field = m_field_list[25];
        field.field_type = 1;
        field.int32_value = 0;

        mount_equip = 0;

        field = m_field_list[26];
        field.field_type = 1;
        field.int32_value = 0;

        secret_treasure = 0;

        field = m_field_list[27];
        field.field_type = 1;
        field.int32_value = 0;

        monster_tower = 0;

        field = m_field_list[28];
        field.field_type = 1;
        field.int32_value = 0;

        kernel = 0;

        field = m_field_list[29];
        field.field_type = 1;
        field.int32_value = 0;

        ant_den_script = 0;

        field = m_field_list[30];
        field.field_type = 1;
        field.int32_value = 0;

        trav_league = 0;

        field = m_field_list[31];
        field.field_type = 1;
        field.int32_value = 0;

        four_magic = 0;

        field = m_field_list[32];
        field.field_type = 1;
        field.int32_value = 0;

        spoor = 0;

        field = m_field_list[33];
        field.field_type = 1;
        field.int32_value = 0;

        ring = 0;

        field = m_field_list[34];
        field.field_type = 1;
        field.int32_value = 0;

        five_ele = 0;

        field = m_field_list[35];
        field.field_type = 1;
        field.int32_value = 0;

        soul_weapon = 0;

        field = m_field_list[36];
        field.field_type = 1;
        field.int32_value = 0;

        hill_king = 0;

        field = m_field_list[37];
        field.field_type = 1;
        field.int32_value = 0;

        vip_box = 0;

        field = m_field_list[38];
        field.field_type = 1;
        field.int32_value = 0;

        soul_knight = 0;

        field = m_field_list[39];
        field.field_type = 1;
        field.int32_value = 0;

        magic_appliances = 0;

        field = m_field_list[40];
        field.field_type = 1;
        field.int32_value = 0;

        kill_god = 0;

        field = m_field_list[41];
        field.field_type = 1;
        field.int32_value = 0;

        travel_ladder = 0;

        field = m_field_list[42];
        field.field_type = 1;
        field.int32_value = 0;

        cloth = 0;

        field = m_field_list[43];
        field.field_type = 1;
        field.int32_value = 0;

        wing_illusion_switch = 0;

        field = m_field_list[44];
        field.field_type = 1;
        field.int32_value = 0;

        suppress_task = 0;

        field = m_field_list[45];
        field.field_type = 1;
        field.int32_value = 0;

        faeries_island = 0;

        field = m_field_list[46];
        field.field_type = 1;
        field.int32_value = 0;

        beast_evolve = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance( ).recycle_instance<Proto81401901>(  "Proto81401901",  this );
    }

    public override void Serialize( ProtoWriterStream stream)
    {
        // The assignments follow slot order 0 to 46. An index out of step here would send one
        // field's value in another field's slot.
        m_field_list[0].int32_value = market;
        m_field_list[1].int32_value = mail;
        m_field_list[2].int32_value = mall_gift;
        m_field_list[3].int32_value = recharge_activ;
        m_field_list[4].int32_value = first_recharge;
        m_field_list[5].int32_value = recharge;
        m_field_list[6].int32_value = seven_script;
        m_field_list[7].int32_value = gift_code;
        m_field_list[8].int32_value = trade;
        m_field_list[9].int32_value = box;
        m_field_list[10].int32_value = rank;
        m_field_list[11].int32_value = fund;
        m_field_list[12].int32_value = first_double_return;
        m_field_list[13].int32_value = facebook;
        m_field_list[14].int32_value = wonderful_btn;
        // agent_switch goes through string_value, unlike every other field in this class.
        m_field_list[15].string_value = agent_switch;
        m_field_list[16].int32_value = download_box_gift;
        m_field_list[17].int32_value = love_gift;
        m_field_list[18].int32_value = capture_jewel;
        m_field_list[19].int32_value = magic_weapon;
        m_field_list[20].int32_value = drop_dragon;
        m_field_list[21].int32_value = strength;
        m_field_list[22].int32_value = fairy_act;
        m_field_list[23].int32_value = magic_act;
        m_field_list[24].int32_value = trav_peak;
        m_field_list[25].int32_value = mount_equip;
        m_field_list[26].int32_value = secret_treasure;
        m_field_list[27].int32_value = monster_tower;
        m_field_list[28].int32_value = kernel;
        m_field_list[29].int32_value = ant_den_script;
        m_field_list[30].int32_value = trav_league;
        m_field_list[31].int32_value = four_magic;
        m_field_list[32].int32_value = spoor;
        m_field_list[33].int32_value = ring;
        m_field_list[34].int32_value = five_ele;
        m_field_list[35].int32_value = soul_weapon;
        m_field_list[36].int32_value = hill_king;
        m_field_list[37].int32_value = vip_box;
        m_field_list[38].int32_value = soul_knight;
        m_field_list[39].int32_value = magic_appliances;
        m_field_list[40].int32_value = kill_god;
        m_field_list[41].int32_value = travel_ladder;
        m_field_list[42].int32_value = cloth;
        m_field_list[43].int32_value = wing_illusion_switch;
        m_field_list[44].int32_value = suppress_task;
        m_field_list[45].int32_value = faeries_island;
        m_field_list[46].int32_value = beast_evolve;
        serialize_stream(stream);
    }

    /// <summary>
    /// Same reset, unserialize, copy-back cycle as the small messages, applied to all 47 slots in
    /// order.
    /// </summary>
    public override void Deserialize( ProtoReaderStream stream)
	{
        reset();
        unserialize_stream( stream); 
        ProtoField field = null;

        field = m_field_list[0];

        market = field.int32_value;
        field = m_field_list[1];

        mail = field.int32_value;
        field = m_field_list[2];

        mall_gift = field.int32_value;
        field = m_field_list[3];

        recharge_activ = field.int32_value;
        field = m_field_list[4];

        first_recharge = field.int32_value;
        field = m_field_list[5];

        recharge = field.int32_value;
        field = m_field_list[6];

        seven_script = field.int32_value;
        field = m_field_list[7];

        gift_code = field.int32_value;
        field = m_field_list[8];

        trade = field.int32_value;
        field = m_field_list[9];

        box = field.int32_value;
        field = m_field_list[10];

        rank = field.int32_value;
        field = m_field_list[11];

        fund = field.int32_value;
        field = m_field_list[12];

        first_double_return = field.int32_value;
        field = m_field_list[13];

        facebook = field.int32_value;
        field = m_field_list[14];

        wonderful_btn = field.int32_value;
        field = m_field_list[15];

        // Read from string_value to match how slot 15 was typed in reset.
        agent_switch = field.string_value;
        field = m_field_list[16];

        download_box_gift = field.int32_value;
        field = m_field_list[17];

        love_gift = field.int32_value;
        field = m_field_list[18];

        capture_jewel = field.int32_value;
        field = m_field_list[19];

        magic_weapon = field.int32_value;
        field = m_field_list[20];

        drop_dragon = field.int32_value;
        field = m_field_list[21];

        strength = field.int32_value;
        field = m_field_list[22];

        fairy_act = field.int32_value;
        field = m_field_list[23];

        magic_act = field.int32_value;
        field = m_field_list[24];

        trav_peak = field.int32_value;
        field = m_field_list[25];

        mount_equip = field.int32_value;
        field = m_field_list[26];

        secret_treasure = field.int32_value;
        field = m_field_list[27];

        monster_tower = field.int32_value;
        field = m_field_list[28];

        kernel = field.int32_value;
        field = m_field_list[29];

        ant_den_script = field.int32_value;
        field = m_field_list[30];

        trav_league = field.int32_value;
        field = m_field_list[31];

        four_magic = field.int32_value;
        field = m_field_list[32];

        spoor = field.int32_value;
        field = m_field_list[33];

        ring = field.int32_value;
        field = m_field_list[34];

        five_ele = field.int32_value;
        field = m_field_list[35];

        soul_weapon = field.int32_value;
        field = m_field_list[36];

        hill_king = field.int32_value;
        field = m_field_list[37];

        vip_box = field.int32_value;
        field = m_field_list[38];

        soul_knight = field.int32_value;
        field = m_field_list[39];

        magic_appliances = field.int32_value;
        field = m_field_list[40];

        kill_god = field.int32_value;
        field = m_field_list[41];

        travel_ladder = field.int32_value;
        field = m_field_list[42];

        cloth = field.int32_value;
        field = m_field_list[43];

        wing_illusion_switch = field.int32_value;
        field = m_field_list[44];

        suppress_task = field.int32_value;
        field = m_field_list[45];

        faeries_island = field.int32_value;
        field = m_field_list[46];

        beast_evolve = field.int32_value;
        
    }

}
/// <summary>
/// One-int message carrying piece in slot 0.
/// </summary>
public class Proto10400933 : ProtoMessage, System.IDisposable, IObjectInPool{
    public int piece;

    public Proto10400933()
    {
        m_field_size = 1;
        init_fields();
        reset( );
    }
    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;

        piece = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance( ).recycle_instance<Proto10400933>(  "Proto10400933",  this );
    }

    public override void Serialize( ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = piece;
        serialize_stream(stream);
    }

    public override void Deserialize( ProtoReaderStream stream)
	{
        reset();
        unserialize_stream( stream); 
        ProtoField field = null;

        field = m_field_list[0];

        piece = field.int32_value;
        
    }

}
/// <summary>
/// Message with two ints in slots 0 and 1 and a list of ints in slot 2. The list is shared between
/// the drawed_star field and the slot.
/// </summary>
public class Proto50400933 : ProtoMessage, System.IDisposable, IObjectInPool{
    public int piece;
    public int total_star;
    public System.Collections.Generic.List<int> drawed_star = new System.Collections.Generic.List<int>();

    public Proto50400933()
    {
        m_field_size = 3;
        init_fields();
        reset( );
    }
    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;

        piece = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;

        total_star = 0;

        field = m_field_list[2];
        // Type code 101 is paired with this int-list slot. No field_type_name is set, unlike the
        // object-list slots in this file.
        field.field_type = 101;

        // Plain ints need no disposal, so Clear alone empties the list, with no per-element loop.
        drawed_star.Clear();
        // As with the object lists, a null slot, which Deserialize leaves behind, is reconnected
        // to drawed_star; otherwise the list the slot holds is emptied.
        if ( field.object_value == null ) {
            field.object_value = drawed_star;
        } else {
            (field.object_value as System.Collections.IList).Clear();
        }
    }

    public void Dispose()
    {
        ProtoFactory.Instance( ).recycle_instance<Proto50400933>(  "Proto50400933",  this );
    }

    public override void Serialize( ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = piece;
        m_field_list[1].int32_value = total_star;
        // Re-points slot 2 at the current drawed_star, because the field is public and Deserialize
        // replaces the list object.
        m_field_list[2].object_value = drawed_star;
        serialize_stream(stream);
    }

    public override void Deserialize( ProtoReaderStream stream)
	{
        reset();
        unserialize_stream( stream); 
        ProtoField field = null;

        field = m_field_list[0];

        piece = field.int32_value;
        field = m_field_list[1];

        total_star = field.int32_value;
        field = m_field_list[2];

        // Deserialize adopts the decoded list object itself as drawed_star rather than copying
        // elements into the old list, as the ProtoPairObj list does above. The old list object is
        // dropped.
        drawed_star = field.object_value as System.Collections.Generic.List<int>;
        // Clearing the slot means the next reset finds it null and attaches whatever list
        // drawed_star refers to at that point.
        field.object_value = null;
        
    }

}
/// <summary>
/// Two-int message with piece in slot 0 and award_star in slot 1.
/// </summary>
public class Proto10400934 : ProtoMessage, System.IDisposable, IObjectInPool{
    public int piece;
    public int award_star;

    public Proto10400934()
    {
        m_field_size = 2;
        init_fields();
        reset( );
    }
    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;

        piece = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;

        award_star = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance( ).recycle_instance<Proto10400934>(  "Proto10400934",  this );
    }

    public override void Serialize( ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = piece;
        m_field_list[1].int32_value = award_star;
        serialize_stream(stream);
    }

    public override void Deserialize( ProtoReaderStream stream)
	{
        reset();
        unserialize_stream( stream); 
        ProtoField field = null;

        field = m_field_list[0];

        piece = field.int32_value;
        field = m_field_list[1];

        award_star = field.int32_value;
        
    }

}
/// <summary>
/// One-int message carrying index in slot 0.
/// </summary>
public class Proto11400357 : ProtoMessage, System.IDisposable, IObjectInPool{
    public int index;

    public Proto11400357()
    {
        m_field_size = 1;
        init_fields();
        reset( );
    }
    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;

        index = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance( ).recycle_instance<Proto11400357>(  "Proto11400357",  this );
    }

    public override void Serialize( ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = index;
        serialize_stream(stream);
    }

    public override void Deserialize( ProtoReaderStream stream)
	{
        reset();
        unserialize_stream( stream); 
        ProtoField field = null;

        field = m_field_list[0];

        index = field.int32_value;
        
    }

}
/// <summary>
/// Message with seven ints in slots 0 to 6 and one nested ProtoItem in slot 7. The nested item is
/// drawn from and returned to ProtoFactory.
/// </summary>
public class Proto51400357 : ProtoMessage, System.IDisposable, IObjectInPool{
    public int n_consume;
    public int s_consume;
    public int n_left_times;
    public int s_left_times;
    public int item_id;
    public int money_amount;
    public int item_amount;
    /// <summary>
    /// Field initializers run before the constructor body, so item already exists when the
    /// constructor calls reset. reset then takes its reset-in-place branch.
    /// </summary>
    public ProtoItem item = ProtoFactory.Instance( ).create_instance("ProtoItem") as ProtoItem;

    public Proto51400357()
    {
        // Eight slots: seven for the ints and one for item.
        m_field_size = 8;
        init_fields();
        reset( );
    }
    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;

        n_consume = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;

        s_consume = 0;

        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;

        n_left_times = 0;

        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;

        s_left_times = 0;

        field = m_field_list[4];
        field.field_type = 1;
        field.int32_value = 0;

        item_id = 0;

        field = m_field_list[5];
        field.field_type = 1;
        field.int32_value = 0;

        money_amount = 0;

        field = m_field_list[6];
        field.field_type = 1;
        field.int32_value = 0;

        item_amount = 0;

        field = m_field_list[7];
        // Type code 8 is the pairing used for a single nested message slot. field_type_name names
        // the nested class.
        field.field_type = 8;
        field.field_type_name = "ProtoItem";

        // An existing item is reset in place. The else branch covers item having been set to null,
        // for example by a caller, since the field is public.
        if ( item != null ) {
            item.reset();
        }
        else {
            item = ProtoFactory.Instance( ).create_instance("ProtoItem") as ProtoItem;
        }
        // After reset, the slot references the current item, so Serialize and unserialize_stream
        // see the same object.
        field.object_value = item;
    }

    public void Dispose()
    {
        ProtoFactory.Instance( ).recycle_instance<Proto51400357>(  "Proto51400357",  this );
    }

    public override void Serialize( ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = n_consume;
        m_field_list[1].int32_value = s_consume;
        m_field_list[2].int32_value = n_left_times;
        m_field_list[3].int32_value = s_left_times;
        m_field_list[4].int32_value = item_id;
        m_field_list[5].int32_value = money_amount;
        m_field_list[6].int32_value = item_amount;
        // Re-points slot 7 at item, because Deserialize clears the slot and item may have been
        // replaced.
        m_field_list[7].object_value = item;
        serialize_stream(stream);
    }

    public override void Deserialize( ProtoReaderStream stream)
	{
        reset();
        unserialize_stream( stream); 
        ProtoField field = null;

        field = m_field_list[0];

        n_consume = field.int32_value;
        field = m_field_list[1];

        s_consume = field.int32_value;
        field = m_field_list[2];

        n_left_times = field.int32_value;
        field = m_field_list[3];

        s_left_times = field.int32_value;
        field = m_field_list[4];

        item_id = field.int32_value;
        field = m_field_list[5];

        money_amount = field.int32_value;
        field = m_field_list[6];

        item_amount = field.int32_value;
        field = m_field_list[7];

        // The current item was just reset and is now disposed, handing it back to ProtoFactory.
        // The decoded object then becomes item, and the slot is cleared so the field is its only
        // holder here.
        if ( item != null ) {
            item.Dispose();
        }
        item = field.object_value as ProtoItem;
        field.object_value = null;
        
    }

}
/// <summary>
/// Two-int message with index in slot 0 and type in slot 1.
/// </summary>
public class Proto11400358 : ProtoMessage, System.IDisposable, IObjectInPool{
    public int index;
    public int type;

    public Proto11400358()
    {
        m_field_size = 2;
        init_fields();
        reset( );
    }
    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;

        index = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;

        type = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance( ).recycle_instance<Proto11400358>(  "Proto11400358",  this );
    }

    public override void Serialize( ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = index;
        m_field_list[1].int32_value = type;
        serialize_stream(stream);
    }

    public override void Deserialize( ProtoReaderStream stream)
	{
        reset();
        unserialize_stream( stream); 
        ProtoField field = null;

        field = m_field_list[0];

        index = field.int32_value;
        field = m_field_list[1];

        type = field.int32_value;
        
    }

}
/// <summary>
/// Two-int message with item_id in slot 0 and crit_times in slot 1.
/// </summary>
public class Proto51400358 : ProtoMessage, System.IDisposable, IObjectInPool{
    public int item_id;
    public int crit_times;

    public Proto51400358()
    {
        m_field_size = 2;
        init_fields();
        reset( );
    }
    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;

        item_id = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;

        crit_times = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance( ).recycle_instance<Proto51400358>(  "Proto51400358",  this );
    }

    public override void Serialize( ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = item_id;
        m_field_list[1].int32_value = crit_times;
        serialize_stream(stream);
    }

    public override void Deserialize( ProtoReaderStream stream)
	{
        reset();
        unserialize_stream( stream); 
        ProtoField field = null;

        field = m_field_list[0];

        item_id = field.int32_value;
        field = m_field_list[1];

        crit_times = field.int32_value;
        
    }

}
/// <summary>
/// Two-int message with remain_tick in slot 0 and reward_amount in slot 1.
/// </summary>
public class Proto81401408 : ProtoMessage, System.IDisposable, IObjectInPool{
    public int remain_tick;
    public int reward_amount;

    public Proto81401408()
    {
        m_field_size = 2;
        init_fields();
        reset( );
    }
    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;

        remain_tick = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;

        reward_amount = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance( ).recycle_instance<Proto81401408>(  "Proto81401408",  this );
    }

    public override void Serialize( ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = remain_tick;
        m_field_list[1].int32_value = reward_amount;
        serialize_stream(stream);
    }

    public override void Deserialize( ProtoReaderStream stream)
	{
        reset();
        unserialize_stream( stream); 
        ProtoField field = null;

        field = m_field_list[0];

        remain_tick = field.int32_value;
        field = m_field_list[1];

        reward_amount = field.int32_value;
        
    }

}
/// <summary>
/// Message with strings in slots 0, 1 and 3 and the int crit_times in slot 2. Slot positions follow
/// field declaration order, not field type.
/// </summary>
public class Proto1049 : ProtoMessage, System.IDisposable, IObjectInPool{
    public string role_name;
    public string sa_name;
    public int crit_times;
    public string obtain_str;

    public Proto1049()
    {
        m_field_size = 4;
        // The three strings start empty before the slots exist. reset then sets both the fields
        // and their string slots to empty.
        role_name = "";
        sa_name = "";
        obtain_str = "";
        init_fields();
        reset( );
    }
    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 7;
        field.string_value = "";
    role_name = "";

        field = m_field_list[1];
        field.field_type = 7;
        field.string_value = "";
    sa_name = "";

        // crit_times is typed 1 and read through int32_value, even though the slots around it are
        // strings.
        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;

        crit_times = 0;

        field = m_field_list[3];
        field.field_type = 7;
        field.string_value = "";
    obtain_str = "";

    }

    public void Dispose()
    {
        ProtoFactory.Instance( ).recycle_instance<Proto1049>(  "Proto1049",  this );
    }

    public override void Serialize( ProtoWriterStream stream)
    {
        m_field_list[0].string_value = role_name;
        m_field_list[1].string_value = sa_name;
        m_field_list[2].int32_value = crit_times;
        // Slot 3 goes back to string_value after the int in slot 2. Each assignment must match the
        // type set for that index in reset.
        m_field_list[3].string_value = obtain_str;
        serialize_stream(stream);
    }

    public override void Deserialize( ProtoReaderStream stream)
	{
        reset();
        unserialize_stream( stream); 
        ProtoField field = null;

        field = m_field_list[0];

        role_name = field.string_value;
        field = m_field_list[1];

        sa_name = field.string_value;
        field = m_field_list[2];

        crit_times = field.int32_value;
        field = m_field_list[3];

        obtain_str = field.string_value;
        
    }

}
/// <summary>
/// Message combining both reference patterns: a list of ProtoRechargeRank in slot 0 and one nested
/// ProtoRechargeExtraAwarder in slot 1.
/// </summary>
public class Proto50101101 : ProtoMessage, System.IDisposable, IObjectInPool{
    public System.Collections.Generic.List<ProtoRechargeRank> rank_list = new System.Collections.Generic.List<ProtoRechargeRank>();
    /// <summary>
    /// Created from ProtoFactory before the constructor body runs, so the constructor's reset finds
    /// it non-null and resets it in place.
    /// </summary>
    public ProtoRechargeExtraAwarder extra_awarder = ProtoFactory.Instance( ).create_instance("ProtoRechargeExtraAwarder") as ProtoRechargeExtraAwarder;

    public Proto50101101()
    {
        m_field_size = 2;
        init_fields();
        reset( );
    }
    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 108;
        field.field_type_name = "ProtoRechargeRank";

        // Each rank entry is disposed back to ProtoFactory before the list is cleared. An empty or
        // null list skips the loop.
        if ( rank_list != null&& rank_list.Count>0) {
            for ( int i = 0; i < rank_list.Count; ++i ) {
                rank_list[i].Dispose();
            }
            rank_list.Clear();
        }
        // A slot left null by Deserialize is reconnected to rank_list; otherwise the list the slot
        // holds is emptied.
        if ( field.object_value == null ) {
            field.object_value = rank_list;
        } else {
            (field.object_value as System.Collections.IList).Clear();
        }

        field = m_field_list[1];
        field.field_type = 8;
        field.field_type_name = "ProtoRechargeExtraAwarder";

        // The nested awarder is reset in place when present and recreated from ProtoFactory only
        // when the field is null. Slot 1 then points at it.
        if ( extra_awarder != null ) {
            extra_awarder.reset();
        }
        else {
            extra_awarder = ProtoFactory.Instance( ).create_instance("ProtoRechargeExtraAwarder") as ProtoRechargeExtraAwarder;
        }
        field.object_value = extra_awarder;
    }

    public void Dispose()
    {
        ProtoFactory.Instance( ).recycle_instance<Proto50101101>(  "Proto50101101",  this );
    }

    public override void Serialize( ProtoWriterStream stream)
    {
        // Both reference slots are re-pointed at the current field objects, since Deserialize
        // clears them and both fields are public.
        m_field_list[0].object_value = rank_list;
        m_field_list[1].object_value = extra_awarder;
        serialize_stream(stream);
    }

    public override void Deserialize( ProtoReaderStream stream)
	{
        reset();
        unserialize_stream( stream); 
        ProtoField field = null;
		System.Collections.IList i_rank_list = null;

        field = m_field_list[0];

		// The decoded rank list is detached from slot 0 so the next reset reattaches rank_list
		// instead of clearing decoded data.
		i_rank_list = field.object_value as System.Collections.IList;
        field.object_value = null;
        // Entries are moved into rank_list one by one. Example: 5 decoded ranks leave rank_list
        // with those 5 objects and the decoded list empty. A non-matching element becomes null
        // through the "as" cast.
        if ( i_rank_list != null ) {
			for ( int i = 0;i<i_rank_list.Count; ++i ) {
                rank_list.Add( i_rank_list[i] as ProtoRechargeRank);
            }
            i_rank_list.Clear();
        }
        field = m_field_list[1];

        // The freshly reset awarder is disposed back to ProtoFactory before the decoded one
        // replaces it. Slot 1 is then cleared so the field alone holds the new object.
        if ( extra_awarder != null ) {
            extra_awarder.Dispose();
        }
        extra_awarder = field.object_value as ProtoRechargeExtraAwarder;
        field.object_value = null;
        
    }

}
}
