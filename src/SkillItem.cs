/*
 * Carries Level, Exp and Max under keys 0, 1 and 2 through the Format stream, with Read, Write,
 * Keys, Reset and Assign all using that same key order.
 */
using SDDL.Protocol;

public class SkillItem : Value
{
    public int Level;
    public int Exp;
    public int Max;

    /// <summary>
    /// Any key other than 0, 1 or 2 is skipped and leaves all three fields as they were. The fields
    /// are not checked against each other, so Exp may be larger than Max.
    /// </summary>
    public bool Read(Format format, int key)
    {
        switch (key)
        {
        case 0: return format.ReadValue(ref Level);
        case 1: return format.ReadValue(ref Exp);
        case 2: return format.ReadValue(ref Max);
        default: return format.Skip();
        }
    }

    public void Write(Format format)
    {
        format.WriteValue(0, Level);
        format.WriteValue(1, Exp);
        format.WriteValue(2, Max);
    }

    public void Reset()
    {
        Level = 0;
        Exp = 0;
        Max = 0;
    }

    public string Keys(int key)
    {
        switch (key)
        {
        case 0: return "Level";
        case 1: return "Exp";
        case 2: return "Max";
        default: return null;
        }
    }

    public void Assign(SkillItem rhs)
    {
        Level = rhs.Level;
        Exp = rhs.Exp;
        Max = rhs.Max;
    }
}
