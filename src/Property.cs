/*
 * Holds a flat set of integer character stats and moves them to and from a keyed SDDL.Protocol
 * Format stream. Read is handed one numeric key at a time and fills the matching field. Write
 * emits every field under the same keys, and Keys maps a key back to its field name. Reset zeroes
 * all fields and Assign copies them. Read, Write and Keys each list the same key numbers, so a
 * change to one must be made in all three.
 */
using SDDL.Protocol;

/// <summary>
/// Every stat is a plain int with no range check, so any int, negative ones included, is kept
/// exactly as read or assigned.
/// </summary>
public class Property : Value
{
    /// <summary>
    /// These seven base attributes take keys 0 to 6 in declaration order; keys 7 to 9 belong to no
    /// field.
    /// </summary>
    public int Strength;
    public int Agility;
    public int Vitality;
    public int Wakan;
    public int Spirit;
    public int Lucky;
    public int Volume;
    /// <summary>
    /// HP through Dodge take keys 10 to 24 in declaration order, e.g. AttackFire is 15 and
    /// ResistFire is 20.
    /// </summary>
    public int HP;
    public int Attack;
    public int AttackMetal;
    public int AttackWood;
    public int AttackWater;
    public int AttackFire;
    public int AttackEarth;
    public int ResistMetal;
    public int ResistWood;
    public int ResistWater;
    public int ResistFire;
    public int ResistEarth;
    public int Speed;
    public int Accurate;
    public int Dodge;
    /// <summary>
    /// Heal through Unstoppable take keys 50 to 53; keys 25 to 49 belong to no field.
    /// </summary>
    public int Heal;
    public int LifeSteal;
    public int Heavy;
    public int Unstoppable;

    /// <summary>
    /// Called with the key of the next entry; stores that entry into the field with the same key
    /// and returns whatever the Format call returns.
    /// </summary>
    public bool Read(Format format, int key)
    {
        switch (key)
        {
        case 0: return format.ReadValue(ref Strength);
        case 1: return format.ReadValue(ref Agility);
        case 2: return format.ReadValue(ref Vitality);
        case 3: return format.ReadValue(ref Wakan);
        case 4: return format.ReadValue(ref Spirit);
        case 5: return format.ReadValue(ref Lucky);
        case 6: return format.ReadValue(ref Volume);
        case 10: return format.ReadValue(ref HP);
        case 11: return format.ReadValue(ref Attack);
        case 12: return format.ReadValue(ref AttackMetal);
        case 13: return format.ReadValue(ref AttackWood);
        case 14: return format.ReadValue(ref AttackWater);
        case 15: return format.ReadValue(ref AttackFire);
        case 16: return format.ReadValue(ref AttackEarth);
        case 17: return format.ReadValue(ref ResistMetal);
        case 18: return format.ReadValue(ref ResistWood);
        case 19: return format.ReadValue(ref ResistWater);
        case 20: return format.ReadValue(ref ResistFire);
        case 21: return format.ReadValue(ref ResistEarth);
        case 22: return format.ReadValue(ref Speed);
        case 23: return format.ReadValue(ref Accurate);
        case 24: return format.ReadValue(ref Dodge);
        case 50: return format.ReadValue(ref Heal);
        case 51: return format.ReadValue(ref LifeSteal);
        case 52: return format.ReadValue(ref Heavy);
        case 53: return format.ReadValue(ref Unstoppable);
        // Keys with no field, such as 7 or 30, go to Skip, so that entry is passed over and every
        // field keeps its value.
        default: return format.Skip();
        }
    }

    /// <summary>
    /// Writes all 26 fields in ascending key order, zero values included; each key here must equal
    /// the case in Read for a write then read to restore the same field.
    /// </summary>
    public void Write(Format format)
    {
        format.WriteValue(0, Strength);
        format.WriteValue(1, Agility);
        format.WriteValue(2, Vitality);
        format.WriteValue(3, Wakan);
        format.WriteValue(4, Spirit);
        format.WriteValue(5, Lucky);
        format.WriteValue(6, Volume);
        format.WriteValue(10, HP);
        format.WriteValue(11, Attack);
        format.WriteValue(12, AttackMetal);
        format.WriteValue(13, AttackWood);
        format.WriteValue(14, AttackWater);
        format.WriteValue(15, AttackFire);
        format.WriteValue(16, AttackEarth);
        format.WriteValue(17, ResistMetal);
        format.WriteValue(18, ResistWood);
        format.WriteValue(19, ResistWater);
        format.WriteValue(20, ResistFire);
        format.WriteValue(21, ResistEarth);
        format.WriteValue(22, Speed);
        format.WriteValue(23, Accurate);
        format.WriteValue(24, Dodge);
        format.WriteValue(50, Heal);
        format.WriteValue(51, LifeSteal);
        format.WriteValue(52, Heavy);
        format.WriteValue(53, Unstoppable);
    }

    /// <summary>
    /// Leaves the object in the same state as a new instance, since int fields start at 0.
    /// </summary>
    public void Reset()
    {
        Strength = 0;
        Agility = 0;
        Vitality = 0;
        Wakan = 0;
        Spirit = 0;
        Lucky = 0;
        Volume = 0;
        HP = 0;
        Attack = 0;
        AttackMetal = 0;
        AttackWood = 0;
        AttackWater = 0;
        AttackFire = 0;
        AttackEarth = 0;
        ResistMetal = 0;
        ResistWood = 0;
        ResistWater = 0;
        ResistFire = 0;
        ResistEarth = 0;
        Speed = 0;
        Accurate = 0;
        Dodge = 0;
        Heal = 0;
        LifeSteal = 0;
        Heavy = 0;
        Unstoppable = 0;
    }

    /// <summary>
    /// Returns the field name for a key, e.g. 22 gives "Speed". Returns null for any key that Read
    /// would skip, so callers must check for null.
    /// </summary>
    public string Keys(int key)
    {
        switch (key)
        {
        case 0: return "Strength";
        case 1: return "Agility";
        case 2: return "Vitality";
        case 3: return "Wakan";
        case 4: return "Spirit";
        case 5: return "Lucky";
        case 6: return "Volume";
        case 10: return "HP";
        case 11: return "Attack";
        case 12: return "AttackMetal";
        case 13: return "AttackWood";
        case 14: return "AttackWater";
        case 15: return "AttackFire";
        case 16: return "AttackEarth";
        case 17: return "ResistMetal";
        case 18: return "ResistWood";
        case 19: return "ResistWater";
        case 20: return "ResistFire";
        case 21: return "ResistEarth";
        case 22: return "Speed";
        case 23: return "Accurate";
        case 24: return "Dodge";
        case 50: return "Heal";
        case 51: return "LifeSteal";
        case 52: return "Heavy";
        case 53: return "Unstoppable";
        default: return null;
        }
    }

    /// <summary>
    /// Copies all 26 fields from rhs one at a time. If rhs is null the first field access throws
    /// NullReferenceException, and passing the same instance leaves it unchanged.
    /// </summary>
    public void Assign(Property rhs)
    {
        Strength = rhs.Strength;
        Agility = rhs.Agility;
        Vitality = rhs.Vitality;
        Wakan = rhs.Wakan;
        Spirit = rhs.Spirit;
        Lucky = rhs.Lucky;
        Volume = rhs.Volume;
        HP = rhs.HP;
        Attack = rhs.Attack;
        AttackMetal = rhs.AttackMetal;
        AttackWood = rhs.AttackWood;
        AttackWater = rhs.AttackWater;
        AttackFire = rhs.AttackFire;
        AttackEarth = rhs.AttackEarth;
        ResistMetal = rhs.ResistMetal;
        ResistWood = rhs.ResistWood;
        ResistWater = rhs.ResistWater;
        ResistFire = rhs.ResistFire;
        ResistEarth = rhs.ResistEarth;
        Speed = rhs.Speed;
        Accurate = rhs.Accurate;
        Dodge = rhs.Dodge;
        Heal = rhs.Heal;
        LifeSteal = rhs.LifeSteal;
        Heavy = rhs.Heavy;
        Unstoppable = rhs.Unstoppable;
    }
}
