/*
 * Checks records through the binary format: a Property written with an extra map key reads back
 * with that key skipped, and a Grids reads back its signed map keys and nested records.
 */
using System.Collections.Generic;
using SDDL.Protocol;
using Xunit;

public class RecordTests
{
    // Writes a Property's fields, then a key Property lacks holding a map.
    private class Wider : Value
    {
        public Property Inner;
        public bool Read(Format format, int key) { return false; }
        public void Write(Format format)
        {
            Inner.Write(format);
            format.WriteValue(30, new Dictionary<int, int> { { 1, 2 } });
        }
        public void Reset() { }
    }

    [Fact]
    public void PropertyRoundTripsAndSkipsUnknownKeys()
    {
        var format = new Format();
        // Worked: int.MinValue zigzags to 4,294,967,295, a five-byte varint, and must read back as
        // int.MinValue.
        format.WriteValue(0, new Wider { Inner = new Property { Strength = 7, Volume = -3, Heal = 250, Unstoppable = int.MinValue } });
        format.Load(format.ToArray());
        // HP starts at 99 and is expected as 0, because ReadValue resets an existing record before
        // reading into it.
        var read = new Property { HP = 99 };
        int key = -1;
        Assert.True(format.ReadKey(ref key));
        Assert.True(format.ReadValue(ref read));
        Assert.Equal((7, -3, 250, int.MinValue, 0), (read.Strength, read.Volume, read.Heal, read.Unstoppable, read.HP));
    }

    [Fact]
    public void GridsReadsNestedRecordsAndRefusesAWrongType()
    {
        var grids = new Grids();
        grids.Items[-1] = 5;
        grids.Arms[3] = new Arm();
        var format = new Format();
        format.WriteValue(0, grids);
        format.Load(format.ToArray());
        int key = 0;
        // Left null so that ReadValue creates a new Grids.
        Grids read = null;
        Assert.True(format.ReadKey(ref key) && format.ReadValue(ref read));
        Assert.Equal(5, read.Items[-1]);
        Assert.Single(read.Arms);

        format.Load(format.ToArray());
        var refiner = new RefinerData();
        Assert.True(format.ReadKey(ref key));
        Assert.False(format.ReadValue(ref refiner));
    }
}
