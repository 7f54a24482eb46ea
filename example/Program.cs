// The start: does the engine's part at start-up, then runs each job of the game's scripts once.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using SDDL;
using SDDL.Kernel;
using SDDL.Protocol;
using TinyEngine;

// Stand-in for the game server: hands every message sent straight back to the same catalogue.
class Loopback : Output
{
    /// <summary>
    /// Must be set before Send is called; every byte array sent is handed back to this catalogue,
    /// where that message's Received handlers fire.
    /// </summary>
    public Messages Messages;

    public void Send(byte[] bytes)
    {
        // Input reads the id key, looks up that id's entry and lets it read the payload, so True
        // is printed only when the whole message was understood.
        Console.WriteLine("  sent {0} bytes, received: {1}", bytes.Length, Messages.Input(bytes));
    }
}

class Messages : ClientMessages<Loopback>
{
    /// <summary>
    /// Input takes a new Format from the first delegate; the second is called once the input is
    /// done and does nothing, so used formats are left to the garbage collector.
    /// </summary>
    public Messages() : base(() => new Format(), format => { })
    {
        Property.Received += value => Console.WriteLine("  Property: Strength {0}, HP {1}, Heal {2}", value.Strength, value.HP, value.Heal);
        EnterReq.Received += value => Console.WriteLine("  EnterReq: character {0}", value.Value);
        NameRes.Received += value => Console.WriteLine("  NameRes: {0}", value);
        SmeltRes.Received += value => Console.WriteLine("  SmeltRes: {0}", string.Join(", ", value.Items.Select(item => item.Key + " x" + item.Value)));
        AlchemyCancelReq.Received += () => Console.WriteLine("  AlchemyCancelReq");
    }
}

static class Program
{
    static void Main(string[] args)
    {
        Console.WriteLine("1. Start-up:");
        // Static constructors of marked types fill shared tables such as MainPage.Modules, so this
        // step must run before step 2 binds them.
        foreach (var type in typeof(HideModule).Assembly.GetTypes().Where(type => type.IsDefined(typeof(InitializeAttribute))))
        {
            RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            Console.WriteLine("  initialised " + type.Name);
        }

        Console.WriteLine("2. Main page:");
        foreach (var module in MainPage.Modules)
            module.Value.Bind(shown => Console.WriteLine("  {0}: {1}", module.Key, shown ? "shown" : "hidden"));

        Console.WriteLine("3. Sign-in:");
        new PassportUI().Login(code => Console.WriteLine("  guest code " + code));

        Console.WriteLine("4. CD key table:");
        var path = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "CDKeyDef.csv");
        if (CDKeyDef.Load(File.ReadAllBytes(path), Form.Table.CSV) == null)
            Console.WriteLine("  {0} refused, {1} rows still stand", path, CDKeyDef.Values.Count);
        foreach (var row in CDKeyDef.Values)
            Console.WriteLine("  StartTime {0}, EndTime {1}", row.StartTime, row.EndTime);

        Console.WriteLine("5. Messages through the loopback:");
        var server = new Loopback { Messages = new Messages() };
        var messages = server.Messages;
        // Worked: Heal -5 is zigzag-encoded as 9, so its varint takes one byte.
        messages.Property.Send(server, new Property { Strength = 12, HP = 300, Heal = -5 });
        // 1L << 40 is 1,099,511,627,776, beyond int range; it only comes back whole because Long
        // is written as a 64-bit zigzag varint.
        messages.EnterReq.Send(server, new Long(1L << 40));
        messages.NameRes.Send(server, "云中客");
        var smelt = new CSSmeltRes();
        smelt.Items[1001] = 2;
        smelt.Items[2002] = 1;
        messages.SmeltRes.Send(server, smelt);
        messages.AlchemyCancelReq.Send(server);
    }
}
