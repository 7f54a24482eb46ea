using System.Collections.Generic;

/* 服务器响应熔炼信息 */
public class CSSmeltRes: SDDL.Protocol.Value
{
    public Dictionary<int, int> Items
    {
        get
        {
            return __Items__;
        }
    }
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         if (key == 0)
             return format.ReadValue(ref __Items__);
         // Unknown keys are skipped so a reply with extra fields can still be read.
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
         format.WriteValue(0, __Items__);
     }
     public void Reset()
     {
         __Items__.Clear();
     }
     public string Keys(int key)
     {
         if (key == 0)
             return "Items";
         return null;
     }
     public void Assign(CSSmeltRes rhs)
     {
         // This shares the dictionary with rhs, so a later Reset on either object also clears the
         // other one.
         __Items__ = rhs.__Items__;
     }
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
    public Dictionary<int, Arm> Arms
    {
        get
        {
            return __Arms__;
        }
    }
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         switch(key)
         {
           case 0:
             return format.ReadValue(ref __Items__);
           case 1:
             return format.ReadValue(ref __Books__);
           case 2:
             return format.ReadValue<Arm>(ref __Arms__);
           default:
               return format.Skip();
         }
     }
     public void Write(SDDL.Protocol.Format format)
     {
         format.WriteValue(0, __Items__);
         format.WriteValue(1, __Books__);
         format.WriteValue<Arm>(2, __Arms__);
     }
     public void Reset()
     {
         __Items__.Clear();
         __Books__.Clear();
         __Arms__.Clear();
     }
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
     public void Assign(Grids rhs)
     {
         __Items__ = rhs.__Items__;
         __Books__ = rhs.__Books__;
         __Arms__ = rhs.__Arms__;
     }
     private Dictionary<int, int> __Items__ = new Dictionary<int, int>();
     private Dictionary<int, int> __Books__ = new Dictionary<int, int>();
     private Dictionary<int, Arm> __Arms__ = new Dictionary<int, Arm>();
}
