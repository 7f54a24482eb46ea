/*
 * Checks three start-up paths of the game scripts: loading and rolling back the CD key table, the
 * hidden main-page modules, and guest sign-in. CDKeyDef.Values, Passport.Offline and Console.Out
 * are static and shared, so the table test depends on the order of its own loads, and the sign-in
 * test puts Console.Out and Passport.Offline back.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using TinyEngine;
using Xunit;

public class GameTests
{
    private static Form.Table.Rollback Load(string text)
    {
        return CDKeyDef.Load(Encoding.UTF8.GetBytes(text), Form.Table.CSV);
    }

    [Fact]
    public void CDKeyTableLoadsAndRollsBack()
    {
        // The \r before each \n is trimmed, and the empty StartTime cell is accepted and reads as
        // 0.
        var first = Load("StartTime,EndTime\r\n100,200\r\n,300\r\n");
        Assert.NotNull(first);
        Assert.Equal(2, CDKeyDef.Values.Count);
        Assert.Equal((0, 300), (CDKeyDef.Values[1].StartTime, CDKeyDef.Values[1].EndTime));

        Assert.Null(Load("StartTime,Reward\n1,2\n"));
        Assert.Null(Load("StartTime\nsoon\n"));
        Assert.Equal(2, CDKeyDef.Values.Count);

        // Each load replaces the rows and returns a rollback to the table it replaced, so second()
        // brings back the two rows and first() the empty table before them.
        var second = Load("EndTime\n5\n");
        Assert.Single(CDKeyDef.Values);
        second();
        Assert.Equal(2, CDKeyDef.Values.Count);
        first();
        Assert.Empty(CDKeyDef.Values);
    }

    [Fact]
    public void HiddenModulesAnswerFalseAtBind()
    {
        RuntimeHelpers.RunClassConstructor(typeof(HideModule).TypeHandle);
        foreach (var name in new[] { "炼丹", "秘境", "仙友", "闭关", "魔边" })
        {
            bool? shown = null;
            MainPage.Modules[name].Bind(value => shown = value);
            Assert.False(shown);
        }
    }

    [Fact]
    public void GuestSignInHandsTheCodeOnOrShowsTheError()
    {
        string code = null;
        Passport.Offline = false;
        new PassportUI().Login(value => code = value);
        Assert.Equal(Passport.Code, code);
        Assert.NotNull(code);

        var shown = new StringWriter();
        var console = Console.Out;
        Console.SetOut(shown);
        code = null;
        Passport.Offline = true;
        new PassportUI().Login(value => code = value);
        Console.SetOut(console);
        Passport.Offline = false;
        Assert.Null(code);
        Assert.Contains(Passport.Error, shown.ToString());
    }
}
