/*
 * Defines records that read and write themselves through an SDDL.Protocol.Format, one integer
 * field key at a time. Only CSSmeltRes and Grids hold data. Each keeps its dictionaries in private
 * fields and sends a key to format.ReadValue in Read. Write emits every field in key order, and
 * Keys turns a key back into a field name. The other classes pass every key to format.Skip and
 * write nothing. Grids uses Arm as the type argument for the generic read and write of its third
 * dictionary.
 */
using System.Collections.Generic;

/* 服务器响应熔炼信息 */
public class CSSmeltRes: SDDL.Protocol.Value
{
    /// <summary>
    /// Returns the live dictionary and has no setter, so callers fill or change it in place;
    /// whatever it holds is what Write hands to the format under key 0.
    /// </summary>
    public Dictionary<int, int> Items
    {
        get
        {
            return __Items__;
        }
    }
     /// <summary>
     /// Key 0 is the only field, so the result is whatever format.ReadValue reports for Items; any
     /// other key, for example 3, goes to format.Skip and that call's result is returned instead.
     /// </summary>
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         if (key == 0)
             return format.ReadValue(ref __Items__);
         return format.Skip();
     }
     /// <summary>
     /// The key written here must match the one Read and Keys use for Items, or the value would
     /// come back under a different field or be skipped.
     /// </summary>
     public void Write(SDDL.Protocol.Format format)
     {
         format.WriteValue(0, __Items__);
     }
     /// <summary>
     /// Clears the existing dictionary instead of allocating a new one, so a reference taken from
     /// Items, or shared through Assign, becomes empty too.
     /// </summary>
     public void Reset()
     {
         __Items__.Clear();
     }
     /// <summary>
     /// Key 0 gives "Items" and every other key gives null, so callers must handle null for keys
     /// this class does not know.
     /// </summary>
     public string Keys(int key)
     {
         if (key == 0)
             return "Items";
         return null;
     }
     /// <summary>
     /// Copies the reference, not the entries: afterwards both objects share one dictionary, so
     /// adding to or clearing either one's Items changes the other.
     /// </summary>
     public void Assign(CSSmeltRes rhs)
     {
         __Items__ = rhs.__Items__;
     }
     /// <summary>
     /// Starts as an empty dictionary so Items, Write and Reset work before any read has happened.
     /// </summary>
     private Dictionary<int, int> __Items__ = new Dictionary<int, int>();
}
/* 物品，装备，书等信息*/
public class Grids: SDDL.Protocol.Value
{
    public Dictionary<int, int> Items
    {
        get
        {
            return __Items__;
        }
    }
    public Dictionary<int, int> Books
    {
        get
        {
            return __Books__;
        }
    }
    /// <summary>
    /// Holds Arm values, and Arm's own Read only skips while its Write emits nothing, so Arm itself
    /// carries no data for these entries.
    /// </summary>
    public Dictionary<int, Arm> Arms
    {
        get
        {
            return __Arms__;
        }
    }
     /// <summary>
     /// Key 0 reads Items, key 1 reads Books and key 2 reads Arms. For example, key 1 returns the
     /// bool from ReadValue on __Books__, while key 7 reaches default and returns format.Skip's
     /// result.
     /// </summary>
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         switch(key)
         {
           case 0:
             return format.ReadValue(ref __Items__);
           case 1:
             return format.ReadValue(ref __Books__);
           case 2:
             // Arm is given as the type argument here and again in Write at key 2; if the
             // dictionary's value type changes, both calls must change together.
             return format.ReadValue<Arm>(ref __Arms__);
           default:
               return format.Skip();
         }
     }
     /// <summary>
     /// Writes all three fields on every call, in key order 0, 1, 2, even when a dictionary is
     /// empty; these keys must stay in step with the cases in Read and Keys.
     /// </summary>
     public void Write(SDDL.Protocol.Format format)
     {
         format.WriteValue(0, __Items__);
         format.WriteValue(1, __Books__);
         format.WriteValue<Arm>(2, __Arms__);
     }
     /// <summary>
     /// Empties each dictionary in place, so references taken earlier from Items, Books or Arms, or
     /// shared through Assign, see the cleared contents.
     /// </summary>
     public void Reset()
     {
         __Items__.Clear();
         __Books__.Clear();
         __Arms__.Clear();
     }
     /// <summary>
     /// Keys 0 to 2 map to field names and any other key falls out of the switch to the null
     /// return; for example, Keys(2) is "Arms" and Keys(3) is null.
     /// </summary>
     public string Keys(int key)
     {
         switch(key)
         {
           case 0:
             return "Items";
           case 1:
             return "Books";
           case 2:
             return "Arms";
         }
         return null;
     }
     /// <summary>
     /// Shares all three dictionaries with rhs by reference, so the Arm objects inside Arms are the
     /// same instances in both records and nothing is copied.
     /// </summary>
     public void Assign(Grids rhs)
     {
         __Items__ = rhs.__Items__;
         __Books__ = rhs.__Books__;
         __Arms__ = rhs.__Arms__;
     }
     /// <summary>
     /// Each field starts empty, so Write and Reset always have a dictionary to work on before the
     /// first read.
     /// </summary>
     private Dictionary<int, int> __Items__ = new Dictionary<int, int>();
     private Dictionary<int, int> __Books__ = new Dictionary<int, int>();
     private Dictionary<int, Arm> __Arms__ = new Dictionary<int, Arm>();
}
/* Records the server sends and the records inside them; no field of theirs is named yet, so each skips every key. */
public class AlchemyData: SDDL.Protocol.Value
{
     /// <summary>
     /// Even key 0, which names a field in CSSmeltRes and Grids, only returns format.Skip's result,
     /// so a read leaves this object exactly as it was.
     /// </summary>
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     /// <summary>
     /// The body is empty, so this method adds no keys when the record is written.
     /// </summary>
     public void Write(SDDL.Protocol.Format format)
     {
     }
     /// <summary>
     /// Has nothing to clear, because the class declares no fields.
     /// </summary>
     public void Reset()
     {
     }
}
/// <summary>
/// Serves as the value type of Grids.Arms; like the records around it, it declares no fields of its
/// own.
/// </summary>
public class Arm: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSActionBattle: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSActivity: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSAttrs: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSBooty: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSBuy: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSCDKeyRes: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSChargeRes: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSChargeVerify: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSChatRes: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSCombatExpRes: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSDeleteRes: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSEnterRes: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSLearn: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSLevelUpBattle: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSLoginRes: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
/// <summary>
/// Keeps no state between calls, so one instance can be read any number of times with the same
/// empty result.
/// </summary>
public class CSMap: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSMapTask: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSNewRes: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSOffline: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSPackage: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSPackageInlay: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSPackageIntensify: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSSellRes: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSSetSkill: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSSkillLevelUp: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSTask: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSTaskBattle: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSTime: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
/// <summary>
/// Write and Reset are empty here too, so writing this record and then reading it back yields an
/// object with nothing in it.
/// </summary>
public class CSTimeUpdate: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSTrainUse: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSUse: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSWearInlay: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSWearIntensify: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSWearRes: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
/// <summary>
/// Read ignores the key value entirely, so every field key takes the same path through format.Skip.
/// </summary>
public class CombatEndless: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CombatExp: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class Genius: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class SchoolTask: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class ShopInfo: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
/// <summary>
/// Declares no fields, so, unlike Grids, it has no Keys or Assign to keep in step with Read.
/// </summary>
public class SkillInfo: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     /// <summary>
     /// The body is empty, so calling Reset before or after a read changes nothing.
     /// </summary>
     public void Reset()
     {
     }
}
