/*
 * Carries one integer, Progress, under key 0 through the Format stream. Read skips any other key,
 * and Keys returns null for it. Reset sets Progress to 0 and Assign copies it.
 */
using SDDL.Protocol;

public class RefinerData : Value
{
    public int Progress;

    public bool Read(Format format, int key)
    {
        switch (key)
        {
        case 0: return format.ReadValue(ref Progress);
        default: return format.Skip();
        }
    }

    public void Write(Format format)
    {
        format.WriteValue(0, Progress);
    }

    public void Reset()
    {
        Progress = 0;
    }

    public string Keys(int key)
    {
        switch (key)
        {
        case 0: return "Progress";
        default: return null;
        }
    }

    public void Assign(RefinerData rhs)
    {
        Progress = rhs.Progress;
    }
}
