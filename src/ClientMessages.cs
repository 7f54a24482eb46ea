/*
 * Builds the message table of a client protocol. ClientMessages<T> creates one entry per message
 * id, and each entry registers itself under that id in the base class's Entries. On receipt, an
 * entry's Input reads the payload with an InputWrap routine, checks it with a VerifyWrap routine
 * and raises Received. On sending, Send runs the same check, writes id and payload with an
 * OutputWrap routine into a Format borrowed through the acquire and release functions given to the
 * constructor, and passes the bytes to a T output. A message with a payload therefore appears in
 * four places under one name: a field, a reader, a check and a writer; the five payload-free
 * messages need only a field.
 */
using System;
using SDDL;
using SDDL.Kernel;
using SDDL.Protocol;
using SDDL.Collections;
using ULog;

/// <summary>
/// Subclasses supply only the two Format pool functions; the base MSG is given Value as its entry
/// type and T as the output type that Send writes to. The 86 public readonly fields are assigned
/// once in the constructor and never change, so handlers can subscribe to their Received events at
/// any time after construction.
/// </summary>
public abstract class ClientMessages<T> : SDDL.MSG<ClientMessages.Value, T> where T: SDDL.Output {
    /// <summary>
    /// Payload CSActivity under id 1100, refused when null on both the send and the receive path.
    /// The name Acivity is shared with the matching InputWrap, VerifyWrap and OutputWrap members,
    /// and the constructor ties the four together by that name.
    /// </summary>
    public readonly ClientMessages.Wrap<T, CSActivity> Acivity;
    public readonly ClientMessages.Wrap<T, CSActionBattle> ActionBattle;
    public readonly ClientMessages.Wrap<T, AlchemyData> Alchemy;
    /// <summary>
    /// Payload-free: built as Wrap&lt;T&gt; with id 313, so Send writes only the key and Input
    /// raises Received with no argument. The other fields of this kind are AlchemyGetReq,
    /// CombatExpGet, InlayResult and SchoolTaskComplete.
    /// </summary>
    public readonly ClientMessages.Wrap<T> AlchemyCancelReq;
    /// <summary>
    /// One of ten int messages; each is checked by Any, so every int read or sent passes, zero and
    /// negatives included.
    /// </summary>
    public readonly ClientMessages.Wrap<T, int> AlchemyFastReq;
    public readonly ClientMessages.Wrap<T> AlchemyGetReq;
    public readonly ClientMessages.Wrap<T, CSBooty> AlchemyGetRes;
    public readonly ClientMessages.Wrap<T, CSAlchemyReq> AlchemyReq;
    public readonly ClientMessages.Wrap<T, CSAttrs> Attrs;
    public readonly ClientMessages.Wrap<T, int> BanquetReq;
    public readonly ClientMessages.Wrap<T, CSBooty> BanquetRes;
    public readonly ClientMessages.Wrap<T, CSBuy> Buy;
    /// <summary>
    /// One of four string messages, with CDKeyReq, Error, NameRes and SetOption. NotNull makes Send
    /// return false for a null string without writing anything.
    /// </summary>
    public readonly ClientMessages.Wrap<T, string> CDKeyReq;
    public readonly ClientMessages.Wrap<T, CSCDKeyRes> CDKeyRes;
    public readonly ClientMessages.Wrap<T, CSChargeReq> ChargeReq;
    public readonly ClientMessages.Wrap<T, CSChargeRes> ChargeRes;
    public readonly ClientMessages.Wrap<T, CSChargeVerify> ChargeVerify;
    public readonly ClientMessages.Wrap<T, CSChatReq> ChatReq;
    public readonly ClientMessages.Wrap<T, CSChatRes> ChatRes;
    public readonly ClientMessages.Wrap<T, CombatEndless> CombatEndless;
    public readonly ClientMessages.Wrap<T, CombatExp> CombatExp;
    public readonly ClientMessages.Wrap<T> CombatExpGet;
    public readonly ClientMessages.Wrap<T, int> CombatExpReq;
    public readonly ClientMessages.Wrap<T, CSCombatExpRes> CombatExpRes;
    /// <summary>
    /// Long payloads take the Any check rather than NotNull, so verification never refuses a
    /// DeleteReq value; only a failed read rejects it on receipt.
    /// </summary>
    public readonly ClientMessages.Wrap<T, Long> DeleteReq;
    public readonly ClientMessages.Wrap<T, CSDeleteRes> DeleteRes;
    public readonly ClientMessages.Wrap<T, Long> EnterReq;
    public readonly ClientMessages.Wrap<T, CSEnterRes> EnterRes;
    /// <summary>
    /// Error carries a string under id 1. Because Input checks after reading, a message whose read
    /// leaves the string null makes Input return false and raises no event.
    /// </summary>
    public readonly ClientMessages.Wrap<T, string> Error;
    public readonly ClientMessages.Wrap<T, Genius> Genius;
    /// <summary>
    /// HeartBeat (id 2) carries a CSTime object; a null one is never sent, because Send returns
    /// false before a Format is borrowed.
    /// </summary>
    public readonly ClientMessages.Wrap<T, CSTime> HeartBeat;
    public readonly ClientMessages.Wrap<T> InlayResult;
    public readonly ClientMessages.Wrap<T, bool> IntensifyResult;
    public readonly ClientMessages.Wrap<T, CSLearn> Learn;
    public readonly ClientMessages.Wrap<T, CSLevelUpBattle> LevelUpBattle;
    public readonly ClientMessages.Wrap<T, bool> LevelUpBattleEnd;
    public readonly ClientMessages.Wrap<T, CSLevelUpReq> LevelUpReq;
    /// <summary>
    /// LevelUpRes is one of five bool messages, with IntensifyResult, LevelUpBattleEnd,
    /// MapTaskBattleEnd and SkillLevelUpRes. All five use Any, so handlers receive both true and
    /// false.
    /// </summary>
    public readonly ClientMessages.Wrap<T, bool> LevelUpRes;
    public readonly ClientMessages.Wrap<T, CSLoginReq> LoginReq;
    public readonly ClientMessages.Wrap<T, CSLoginRes> LoginRes;
    /// <summary>
    /// MapBooty shares CSBooty with AlchemyGetRes, BanquetRes, RefinerRes and SchoolTaskBooty. Only
    /// the id, 404 here, tells them apart on the wire.
    /// </summary>
    public readonly ClientMessages.Wrap<T, CSBooty> MapBooty;
    public readonly ClientMessages.Wrap<T, int> MapExp;
    public readonly ClientMessages.Wrap<T, CSOffline> MapOffline;
    public readonly ClientMessages.Wrap<T, int> MapReq;
    public readonly ClientMessages.Wrap<T, CSMap> MapRes;
    public readonly ClientMessages.Wrap<T, CSTask> MapTask;
    public readonly ClientMessages.Wrap<T, CSTaskBattle> MapTaskBattle;
    public readonly ClientMessages.Wrap<T, bool> MapTaskBattleEnd;
    /// <summary>
    /// MapTaskCondition and MapTaskReq share the payload type CSTaskReq but have ids 410 and 406.
    /// The writer puts the id in front of the value, so the id alone decides which entry's event
    /// fires.
    /// </summary>
    public readonly ClientMessages.Wrap<T, CSTaskReq> MapTaskCondition;
    public readonly ClientMessages.Wrap<T, CSTaskReq> MapTaskReq;
    public readonly ClientMessages.Wrap<T, CSMapTask> MapTaskRes;
    public readonly ClientMessages.Wrap<T, int> NameReq;
    public readonly ClientMessages.Wrap<T, string> NameRes;
    public readonly ClientMessages.Wrap<T, CSNewReq> NewReq;
    public readonly ClientMessages.Wrap<T, CSNewRes> NewRes;
    public readonly ClientMessages.Wrap<T, CSPackage> Package;
    public readonly ClientMessages.Wrap<T, CSPackageInlay> PackageInlay;
    public readonly ClientMessages.Wrap<T, CSPackageIntensify> PackageIntensify;
    public readonly ClientMessages.Wrap<T, Property> Property;
    public readonly ClientMessages.Wrap<T, RefinerData> Refiner;
    public readonly ClientMessages.Wrap<T, CSRefinerReq> RefinerReq;
    public readonly ClientMessages.Wrap<T, CSBooty> RefinerRes;
    public readonly ClientMessages.Wrap<T, SchoolTask> SchoolTask;
    public readonly ClientMessages.Wrap<T, int> SchoolTaskAccept;
    public readonly ClientMessages.Wrap<T, CSBooty> SchoolTaskBooty;
    public readonly ClientMessages.Wrap<T> SchoolTaskComplete;
    public readonly ClientMessages.Wrap<T, CSSellReq> SellReq;
    public readonly ClientMessages.Wrap<T, CSSellRes> SellRes;
    public readonly ClientMessages.Wrap<T, int> SeqUpdate;
    public readonly ClientMessages.Wrap<T, string> SetOption;
    public readonly ClientMessages.Wrap<T, CSSetSkill> SetSkill;
    public readonly ClientMessages.Wrap<T, ShopInfo> Shop;
    public readonly ClientMessages.Wrap<T, SkillInfo> Skill;
    public readonly ClientMessages.Wrap<T, CSSkillLevelUp> SkillLevelUpReq;
    public readonly ClientMessages.Wrap<T, bool> SkillLevelUpRes;
    public readonly ClientMessages.Wrap<T, CSSmeltReq> SmeltReq;
    public readonly ClientMessages.Wrap<T, CSSmeltRes> SmeltRes;
    public readonly ClientMessages.Wrap<T, CSTimeUpdate> TimeUpdate;
    public readonly ClientMessages.Wrap<T, int> TrainSave;
    public readonly ClientMessages.Wrap<T, CSTrainUse> TrainUse;
    public readonly ClientMessages.Wrap<T, int> UnfixReq;
    public readonly ClientMessages.Wrap<T, CSUse> Use;
    public readonly ClientMessages.Wrap<T, CSWearInlay> WearInlay;
    public readonly ClientMessages.Wrap<T, CSWearIntensify> WearIntensify;
    public readonly ClientMessages.Wrap<T, CSWearReq> WearReq;
    public readonly ClientMessages.Wrap<T, CSWearRes> WearRes;
    /// <summary>
    /// The derived constructor body runs after the base constructor, so Entries must already be
    /// usable when each Wrap below adds itself. The acquire and release functions go to the base,
    /// and the static Send borrows and returns its Format through the base's Acquire and Release.
    /// </summary>
    protected ClientMessages(Func<Format> acquire, Action<Format> release): base(acquire, release) {
        // Each entry is built from this, its id and the routines of the same name. The ids in this
        // constructor are all distinct, and related names share a band, for example Alchemy 310 to
        // AlchemyGetRes 315, ChargeReq 1000 to ChargeVerify 1002, and MapReq 400 to
        // MapTaskCondition 410. A new payload message needs a field, an unused id here, and
        // matching InputWrap, VerifyWrap and OutputWrap members.
        Acivity = new ClientMessages.Wrap<T, CSActivity>(this, 1100, ClientMessages.InputWrap.Acivity, ClientMessages.VerifyWrap.Acivity, ClientMessages.OutputWrap.Acivity);
        ActionBattle = new ClientMessages.Wrap<T, CSActionBattle>(this, 500, ClientMessages.InputWrap.ActionBattle, ClientMessages.VerifyWrap.ActionBattle, ClientMessages.OutputWrap.ActionBattle);
        Alchemy = new ClientMessages.Wrap<T, AlchemyData>(this, 310, ClientMessages.InputWrap.Alchemy, ClientMessages.VerifyWrap.Alchemy, ClientMessages.OutputWrap.Alchemy);
        // No routines are passed: Wrap<T> neither reads nor checks a payload, and its Send takes
        // only the output.
        AlchemyCancelReq = new ClientMessages.Wrap<T>(this, 313);
        AlchemyFastReq = new ClientMessages.Wrap<T, int>(this, 312, ClientMessages.InputWrap.AlchemyFastReq, ClientMessages.VerifyWrap.AlchemyFastReq, ClientMessages.OutputWrap.AlchemyFastReq);
        AlchemyGetReq = new ClientMessages.Wrap<T>(this, 314);
        AlchemyGetRes = new ClientMessages.Wrap<T, CSBooty>(this, 315, ClientMessages.InputWrap.AlchemyGetRes, ClientMessages.VerifyWrap.AlchemyGetRes, ClientMessages.OutputWrap.AlchemyGetRes);
        AlchemyReq = new ClientMessages.Wrap<T, CSAlchemyReq>(this, 311, ClientMessages.InputWrap.AlchemyReq, ClientMessages.VerifyWrap.AlchemyReq, ClientMessages.OutputWrap.AlchemyReq);
        Attrs = new ClientMessages.Wrap<T, CSAttrs>(this, 100, ClientMessages.InputWrap.Attrs, ClientMessages.VerifyWrap.Attrs, ClientMessages.OutputWrap.Attrs);
        BanquetReq = new ClientMessages.Wrap<T, int>(this, 1101, ClientMessages.InputWrap.BanquetReq, ClientMessages.VerifyWrap.BanquetReq, ClientMessages.OutputWrap.BanquetReq);
        BanquetRes = new ClientMessages.Wrap<T, CSBooty>(this, 1102, ClientMessages.InputWrap.BanquetRes, ClientMessages.VerifyWrap.BanquetRes, ClientMessages.OutputWrap.BanquetRes);
        Buy = new ClientMessages.Wrap<T, CSBuy>(this, 111, ClientMessages.InputWrap.Buy, ClientMessages.VerifyWrap.Buy, ClientMessages.OutputWrap.Buy);
        CDKeyReq = new ClientMessages.Wrap<T, string>(this, 1103, ClientMessages.InputWrap.CDKeyReq, ClientMessages.VerifyWrap.CDKeyReq, ClientMessages.OutputWrap.CDKeyReq);
        CDKeyRes = new ClientMessages.Wrap<T, CSCDKeyRes>(this, 1104, ClientMessages.InputWrap.CDKeyRes, ClientMessages.VerifyWrap.CDKeyRes, ClientMessages.OutputWrap.CDKeyRes);
        ChargeReq = new ClientMessages.Wrap<T, CSChargeReq>(this, 1000, ClientMessages.InputWrap.ChargeReq, ClientMessages.VerifyWrap.ChargeReq, ClientMessages.OutputWrap.ChargeReq);
        ChargeRes = new ClientMessages.Wrap<T, CSChargeRes>(this, 1001, ClientMessages.InputWrap.ChargeRes, ClientMessages.VerifyWrap.ChargeRes, ClientMessages.OutputWrap.ChargeRes);
        ChargeVerify = new ClientMessages.Wrap<T, CSChargeVerify>(this, 1002, ClientMessages.InputWrap.ChargeVerify, ClientMessages.VerifyWrap.ChargeVerify, ClientMessages.OutputWrap.ChargeVerify);
        ChatReq = new ClientMessages.Wrap<T, CSChatReq>(this, 19, ClientMessages.InputWrap.ChatReq, ClientMessages.VerifyWrap.ChatReq, ClientMessages.OutputWrap.ChatReq);
        ChatRes = new ClientMessages.Wrap<T, CSChatRes>(this, 20, ClientMessages.InputWrap.ChatRes, ClientMessages.VerifyWrap.ChatRes, ClientMessages.OutputWrap.ChatRes);
        CombatEndless = new ClientMessages.Wrap<T, CombatEndless>(this, 710, ClientMessages.InputWrap.CombatEndless, ClientMessages.VerifyWrap.CombatEndless, ClientMessages.OutputWrap.CombatEndless);
        CombatExp = new ClientMessages.Wrap<T, CombatExp>(this, 700, ClientMessages.InputWrap.CombatExp, ClientMessages.VerifyWrap.CombatExp, ClientMessages.OutputWrap.CombatExp);
        CombatExpGet = new ClientMessages.Wrap<T>(this, 703);
        CombatExpReq = new ClientMessages.Wrap<T, int>(this, 701, ClientMessages.InputWrap.CombatExpReq, ClientMessages.VerifyWrap.CombatExpReq, ClientMessages.OutputWrap.CombatExpReq);
        CombatExpRes = new ClientMessages.Wrap<T, CSCombatExpRes>(this, 702, ClientMessages.InputWrap.CombatExpRes, ClientMessages.VerifyWrap.CombatExpRes, ClientMessages.OutputWrap.CombatExpRes);
        // DeleteReq (9) and EnterReq (13) both carry a Long, and both are read and written through
        // the Long overloads rather than the generic ones.
        DeleteReq = new ClientMessages.Wrap<T, Long>(this, 9, ClientMessages.InputWrap.DeleteReq, ClientMessages.VerifyWrap.DeleteReq, ClientMessages.OutputWrap.DeleteReq);
        DeleteRes = new ClientMessages.Wrap<T, CSDeleteRes>(this, 10, ClientMessages.InputWrap.DeleteRes, ClientMessages.VerifyWrap.DeleteRes, ClientMessages.OutputWrap.DeleteRes);
        EnterReq = new ClientMessages.Wrap<T, Long>(this, 13, ClientMessages.InputWrap.EnterReq, ClientMessages.VerifyWrap.EnterReq, ClientMessages.OutputWrap.EnterReq);
        EnterRes = new ClientMessages.Wrap<T, CSEnterRes>(this, 14, ClientMessages.InputWrap.EnterRes, ClientMessages.VerifyWrap.EnterRes, ClientMessages.OutputWrap.EnterRes);
        Error = new ClientMessages.Wrap<T, string>(this, 1, ClientMessages.InputWrap.Error, ClientMessages.VerifyWrap.Error, ClientMessages.OutputWrap.Error);
        Genius = new ClientMessages.Wrap<T, Genius>(this, 320, ClientMessages.InputWrap.Genius, ClientMessages.VerifyWrap.Genius, ClientMessages.OutputWrap.Genius);
        HeartBeat = new ClientMessages.Wrap<T, CSTime>(this, 2, ClientMessages.InputWrap.HeartBeat, ClientMessages.VerifyWrap.HeartBeat, ClientMessages.OutputWrap.HeartBeat);
        // InlayResult (205) is payload-free, while IntensifyResult (202) carries a bool. A
        // receiver of InlayResult learns only that the message arrived.
        InlayResult = new ClientMessages.Wrap<T>(this, 205);
        IntensifyResult = new ClientMessages.Wrap<T, bool>(this, 202, ClientMessages.InputWrap.IntensifyResult, ClientMessages.VerifyWrap.IntensifyResult, ClientMessages.OutputWrap.IntensifyResult);
        Learn = new ClientMessages.Wrap<T, CSLearn>(this, 113, ClientMessages.InputWrap.Learn, ClientMessages.VerifyWrap.Learn, ClientMessages.OutputWrap.Learn);
        LevelUpBattle = new ClientMessages.Wrap<T, CSLevelUpBattle>(this, 16, ClientMessages.InputWrap.LevelUpBattle, ClientMessages.VerifyWrap.LevelUpBattle, ClientMessages.OutputWrap.LevelUpBattle);
        LevelUpBattleEnd = new ClientMessages.Wrap<T, bool>(this, 17, ClientMessages.InputWrap.LevelUpBattleEnd, ClientMessages.VerifyWrap.LevelUpBattleEnd, ClientMessages.OutputWrap.LevelUpBattleEnd);
        LevelUpReq = new ClientMessages.Wrap<T, CSLevelUpReq>(this, 15, ClientMessages.InputWrap.LevelUpReq, ClientMessages.VerifyWrap.LevelUpReq, ClientMessages.OutputWrap.LevelUpReq);
        LevelUpRes = new ClientMessages.Wrap<T, bool>(this, 18, ClientMessages.InputWrap.LevelUpRes, ClientMessages.VerifyWrap.LevelUpRes, ClientMessages.OutputWrap.LevelUpRes);
        LoginReq = new ClientMessages.Wrap<T, CSLoginReq>(this, 5, ClientMessages.InputWrap.LoginReq, ClientMessages.VerifyWrap.LoginReq, ClientMessages.OutputWrap.LoginReq);
        LoginRes = new ClientMessages.Wrap<T, CSLoginRes>(this, 6, ClientMessages.InputWrap.LoginRes, ClientMessages.VerifyWrap.LoginRes, ClientMessages.OutputWrap.LoginRes);
        MapBooty = new ClientMessages.Wrap<T, CSBooty>(this, 404, ClientMessages.InputWrap.MapBooty, ClientMessages.VerifyWrap.MapBooty, ClientMessages.OutputWrap.MapBooty);
        MapExp = new ClientMessages.Wrap<T, int>(this, 403, ClientMessages.InputWrap.MapExp, ClientMessages.VerifyWrap.MapExp, ClientMessages.OutputWrap.MapExp);
        MapOffline = new ClientMessages.Wrap<T, CSOffline>(this, 405, ClientMessages.InputWrap.MapOffline, ClientMessages.VerifyWrap.MapOffline, ClientMessages.OutputWrap.MapOffline);
        MapReq = new ClientMessages.Wrap<T, int>(this, 400, ClientMessages.InputWrap.MapReq, ClientMessages.VerifyWrap.MapReq, ClientMessages.OutputWrap.MapReq);
        MapRes = new ClientMessages.Wrap<T, CSMap>(this, 401, ClientMessages.InputWrap.MapRes, ClientMessages.VerifyWrap.MapRes, ClientMessages.OutputWrap.MapRes);
        MapTask = new ClientMessages.Wrap<T, CSTask>(this, 402, ClientMessages.InputWrap.MapTask, ClientMessages.VerifyWrap.MapTask, ClientMessages.OutputWrap.MapTask);
        MapTaskBattle = new ClientMessages.Wrap<T, CSTaskBattle>(this, 407, ClientMessages.InputWrap.MapTaskBattle, ClientMessages.VerifyWrap.MapTaskBattle, ClientMessages.OutputWrap.MapTaskBattle);
        MapTaskBattleEnd = new ClientMessages.Wrap<T, bool>(this, 408, ClientMessages.InputWrap.MapTaskBattleEnd, ClientMessages.VerifyWrap.MapTaskBattleEnd, ClientMessages.OutputWrap.MapTaskBattleEnd);
        MapTaskCondition = new ClientMessages.Wrap<T, CSTaskReq>(this, 410, ClientMessages.InputWrap.MapTaskCondition, ClientMessages.VerifyWrap.MapTaskCondition, ClientMessages.OutputWrap.MapTaskCondition);
        MapTaskReq = new ClientMessages.Wrap<T, CSTaskReq>(this, 406, ClientMessages.InputWrap.MapTaskReq, ClientMessages.VerifyWrap.MapTaskReq, ClientMessages.OutputWrap.MapTaskReq);
        MapTaskRes = new ClientMessages.Wrap<T, CSMapTask>(this, 409, ClientMessages.InputWrap.MapTaskRes, ClientMessages.VerifyWrap.MapTaskRes, ClientMessages.OutputWrap.MapTaskRes);
        NameReq = new ClientMessages.Wrap<T, int>(this, 11, ClientMessages.InputWrap.NameReq, ClientMessages.VerifyWrap.NameReq, ClientMessages.OutputWrap.NameReq);
        NameRes = new ClientMessages.Wrap<T, string>(this, 12, ClientMessages.InputWrap.NameRes, ClientMessages.VerifyWrap.NameRes, ClientMessages.OutputWrap.NameRes);
        NewReq = new ClientMessages.Wrap<T, CSNewReq>(this, 7, ClientMessages.InputWrap.NewReq, ClientMessages.VerifyWrap.NewReq, ClientMessages.OutputWrap.NewReq);
        NewRes = new ClientMessages.Wrap<T, CSNewRes>(this, 8, ClientMessages.InputWrap.NewRes, ClientMessages.VerifyWrap.NewRes, ClientMessages.OutputWrap.NewRes);
        Package = new ClientMessages.Wrap<T, CSPackage>(this, 102, ClientMessages.InputWrap.Package, ClientMessages.VerifyWrap.Package, ClientMessages.OutputWrap.Package);
        PackageInlay = new ClientMessages.Wrap<T, CSPackageInlay>(this, 204, ClientMessages.InputWrap.PackageInlay, ClientMessages.VerifyWrap.PackageInlay, ClientMessages.OutputWrap.PackageInlay);
        PackageIntensify = new ClientMessages.Wrap<T, CSPackageIntensify>(this, 201, ClientMessages.InputWrap.PackageIntensify, ClientMessages.VerifyWrap.PackageIntensify, ClientMessages.OutputWrap.PackageIntensify);
        Property = new ClientMessages.Wrap<T, Property>(this, 101, ClientMessages.InputWrap.Property, ClientMessages.VerifyWrap.Property, ClientMessages.OutputWrap.Property);
        Refiner = new ClientMessages.Wrap<T, RefinerData>(this, 300, ClientMessages.InputWrap.Refiner, ClientMessages.VerifyWrap.Refiner, ClientMessages.OutputWrap.Refiner);
        RefinerReq = new ClientMessages.Wrap<T, CSRefinerReq>(this, 301, ClientMessages.InputWrap.RefinerReq, ClientMessages.VerifyWrap.RefinerReq, ClientMessages.OutputWrap.RefinerReq);
        RefinerRes = new ClientMessages.Wrap<T, CSBooty>(this, 302, ClientMessages.InputWrap.RefinerRes, ClientMessages.VerifyWrap.RefinerRes, ClientMessages.OutputWrap.RefinerRes);
        SchoolTask = new ClientMessages.Wrap<T, SchoolTask>(this, 600, ClientMessages.InputWrap.SchoolTask, ClientMessages.VerifyWrap.SchoolTask, ClientMessages.OutputWrap.SchoolTask);
        SchoolTaskAccept = new ClientMessages.Wrap<T, int>(this, 601, ClientMessages.InputWrap.SchoolTaskAccept, ClientMessages.VerifyWrap.SchoolTaskAccept, ClientMessages.OutputWrap.SchoolTaskAccept);
        SchoolTaskBooty = new ClientMessages.Wrap<T, CSBooty>(this, 603, ClientMessages.InputWrap.SchoolTaskBooty, ClientMessages.VerifyWrap.SchoolTaskBooty, ClientMessages.OutputWrap.SchoolTaskBooty);
        // SchoolTaskComplete takes id 602, between SchoolTaskAccept at 601 and SchoolTaskBooty at
        // 603. Having no payload, it raises a plain Action.
        SchoolTaskComplete = new ClientMessages.Wrap<T>(this, 602);
        SellReq = new ClientMessages.Wrap<T, CSSellReq>(this, 103, ClientMessages.InputWrap.SellReq, ClientMessages.VerifyWrap.SellReq, ClientMessages.OutputWrap.SellReq);
        SellRes = new ClientMessages.Wrap<T, CSSellRes>(this, 104, ClientMessages.InputWrap.SellRes, ClientMessages.VerifyWrap.SellRes, ClientMessages.OutputWrap.SellRes);
        // Ids 0 to 20 are all taken: SeqUpdate 0, Error 1, HeartBeat 2, TimeUpdate 3 and SetOption
        // 4, then the Login, New, Delete, Name and Enter pairs, the LevelUp messages and the Chat
        // pair up to 20.
        SeqUpdate = new ClientMessages.Wrap<T, int>(this, 0, ClientMessages.InputWrap.SeqUpdate, ClientMessages.VerifyWrap.SeqUpdate, ClientMessages.OutputWrap.SeqUpdate);
        SetOption = new ClientMessages.Wrap<T, string>(this, 4, ClientMessages.InputWrap.SetOption, ClientMessages.VerifyWrap.SetOption, ClientMessages.OutputWrap.SetOption);
        SetSkill = new ClientMessages.Wrap<T, CSSetSkill>(this, 115, ClientMessages.InputWrap.SetSkill, ClientMessages.VerifyWrap.SetSkill, ClientMessages.OutputWrap.SetSkill);
        Shop = new ClientMessages.Wrap<T, ShopInfo>(this, 112, ClientMessages.InputWrap.Shop, ClientMessages.VerifyWrap.Shop, ClientMessages.OutputWrap.Shop);
        Skill = new ClientMessages.Wrap<T, SkillInfo>(this, 114, ClientMessages.InputWrap.Skill, ClientMessages.VerifyWrap.Skill, ClientMessages.OutputWrap.Skill);
        SkillLevelUpReq = new ClientMessages.Wrap<T, CSSkillLevelUp>(this, 116, ClientMessages.InputWrap.SkillLevelUpReq, ClientMessages.VerifyWrap.SkillLevelUpReq, ClientMessages.OutputWrap.SkillLevelUpReq);
        SkillLevelUpRes = new ClientMessages.Wrap<T, bool>(this, 117, ClientMessages.InputWrap.SkillLevelUpRes, ClientMessages.VerifyWrap.SkillLevelUpRes, ClientMessages.OutputWrap.SkillLevelUpRes);
        SmeltReq = new ClientMessages.Wrap<T, CSSmeltReq>(this, 105, ClientMessages.InputWrap.SmeltReq, ClientMessages.VerifyWrap.SmeltReq, ClientMessages.OutputWrap.SmeltReq);
        SmeltRes = new ClientMessages.Wrap<T, CSSmeltRes>(this, 106, ClientMessages.InputWrap.SmeltRes, ClientMessages.VerifyWrap.SmeltRes, ClientMessages.OutputWrap.SmeltRes);
        TimeUpdate = new ClientMessages.Wrap<T, CSTimeUpdate>(this, 3, ClientMessages.InputWrap.TimeUpdate, ClientMessages.VerifyWrap.TimeUpdate, ClientMessages.OutputWrap.TimeUpdate);
        TrainSave = new ClientMessages.Wrap<T, int>(this, 322, ClientMessages.InputWrap.TrainSave, ClientMessages.VerifyWrap.TrainSave, ClientMessages.OutputWrap.TrainSave);
        TrainUse = new ClientMessages.Wrap<T, CSTrainUse>(this, 321, ClientMessages.InputWrap.TrainUse, ClientMessages.VerifyWrap.TrainUse, ClientMessages.OutputWrap.TrainUse);
        UnfixReq = new ClientMessages.Wrap<T, int>(this, 109, ClientMessages.InputWrap.UnfixReq, ClientMessages.VerifyWrap.UnfixReq, ClientMessages.OutputWrap.UnfixReq);
        Use = new ClientMessages.Wrap<T, CSUse>(this, 107, ClientMessages.InputWrap.Use, ClientMessages.VerifyWrap.Use, ClientMessages.OutputWrap.Use);
        WearInlay = new ClientMessages.Wrap<T, CSWearInlay>(this, 203, ClientMessages.InputWrap.WearInlay, ClientMessages.VerifyWrap.WearInlay, ClientMessages.OutputWrap.WearInlay);
        WearIntensify = new ClientMessages.Wrap<T, CSWearIntensify>(this, 200, ClientMessages.InputWrap.WearIntensify, ClientMessages.VerifyWrap.WearIntensify, ClientMessages.OutputWrap.WearIntensify);
        WearReq = new ClientMessages.Wrap<T, CSWearReq>(this, 108, ClientMessages.InputWrap.WearReq, ClientMessages.VerifyWrap.WearReq, ClientMessages.OutputWrap.WearReq);
        WearRes = new ClientMessages.Wrap<T, CSWearRes>(this, 110, ClientMessages.InputWrap.WearRes, ClientMessages.VerifyWrap.WearRes, ClientMessages.OutputWrap.WearRes);
    }
}

/// <summary>
/// The non-generic half of the catalogue: the entry types that ClientMessages&lt;T&gt; builds, and
/// the read, check and write routines of each message, one set per message.
/// </summary>
public static class ClientMessages {
    /// <summary>Reads a payload into value; false when the bytes do not hold one.</summary>
    public delegate bool Reader<V>(Format format, ref V value);

    /// <summary>An entry of the catalogue, which a received message with its id is handed to.</summary>
    public interface Value : Entry {
    }

    /// <summary>A message whose id is the whole message.</summary>
    public class Wrap<T> : Value where T: Output {
        /// <summary>
        /// The owning catalogue, kept so that the static Send can borrow a Format from its pool.
        /// </summary>
        private readonly ClientMessages<T> msg;
        /// <summary>
        /// Both the key under which this entry is registered and the only thing Send writes.
        /// </summary>
        private readonly int id;
        /// <summary>
        /// Raised with no argument for each received message. If nobody has subscribed, the
        /// null-conditional call does nothing and the message still counts as accepted.
        /// </summary>
        public event Action Received;

        public Wrap(ClientMessages<T> msg, int id) {
            this.msg = msg;
            this.id = id;
            // Registration happens during construction, so the entry is in Entries even before any
            // handler subscribes to Received.
            msg.Entries.Add(id, this);
        }

        /// <summary>
        /// Writes nothing but the id, through WriteKey. Unlike the payload version, there is no
        /// check and no result.
        /// </summary>
        public void Send(T output) {
            ClientMessages.Send(msg, output, format => format.WriteKey(id));
        }

        /// <summary>
        /// Does not read from format, so any bytes after the key are left unread, and returns true
        /// whenever Received returns normally. A handler that throws propagates out of Input before
        /// the return.
        /// </summary>
        public bool Input(Format format) {
            Received?.Invoke();
            return true;
        }
    }

    /// <summary>A message with a payload of type V.</summary>
    public class Wrap<T, V> : Value where T: Output {
        /// <summary>
        /// The owning catalogue, whose Acquire and Release the static Send uses for every message
        /// sent.
        /// </summary>
        private readonly ClientMessages<T> msg;
        private readonly int id;
        /// <summary>
        /// Fills a V from the bytes. In the constructor it is always the InputWrap member of the
        /// same name.
        /// </summary>
        private readonly Reader<V> read;
        /// <summary>
        /// Shared by Send and Input, so a value refused on sending is also refused on receiving.
        /// </summary>
        private readonly Func<V, bool> check;
        /// <summary>
        /// Given the id and the value, it writes both. A payload message therefore never calls
        /// WriteKey separately.
        /// </summary>
        private readonly Action<Format, int, V> write;
        /// <summary>
        /// Raised with the value only after it has been both read and accepted by check.
        /// </summary>
        public event Action<V> Received;

        /// <summary>
        /// None of the three routines is tested for null here; a null one would surface as a
        /// NullReferenceException at its first call from Send or Input.
        /// </summary>
        public Wrap(ClientMessages<T> msg, int id, Reader<V> read, Func<V, bool> check, Action<Format, int, V> write) {
            this.msg = msg;
            this.id = id;
            this.read = read;
            this.check = check;
            this.write = write;
            msg.Entries.Add(id, this);
        }

        /// <summary>Sends id and payload; false, and nothing sent, when the check refuses value.</summary>
        public bool Send(T output, V value) {
            // The check runs before any Format is borrowed, so a refused value causes no pool
            // traffic. Example: ChatReq.Send(output, null) returns false, and output receives
            // nothing.
            if (!check(value))
                return false;
            // The lambda captures id and value and runs inside the static Send, after Clear and
            // before ToArray.
            ClientMessages.Send(msg, output, format => write(format, id, value));
            return true;
        }

        public bool Input(Format format) {
            // Starts from default(V), which is 0, false or null for the int, bool and reference
            // payloads here. A reader that returns true without setting value leaves that default
            // to be judged by check.
            V value = default(V);
            // Short-circuit order: check runs only after a successful read. Example: a CSBooty
            // read that leaves value null is rejected by NotNull, Input returns false, and
            // Received never fires.
            if (!read(format, ref value) || !check(value))
                return false;
            // Handlers run synchronously inside Input, before it returns true.
            Received?.Invoke(value);
            return true;
        }
    }

    /// <summary>
    /// Shared by both entry kinds. It borrows a Format, lets write fill it, sends the bytes and
    /// gives the Format back.
    /// </summary>
    private static void Send<T>(ClientMessages<T> msg, T output, Action<Format> write) where T: Output {
        var format = msg.Acquire();
        // Clear runs before writing, so whatever a reused Format still holds does not precede the
        // new message.
        format.Clear();
        write(format);
        // The bytes are taken with ToArray while the Format is still borrowed; the Release call
        // comes only after output.Send.
        output.Send(format.ToArray());
        msg.Release(format);
    }

    /// <summary>
    /// Holds one reader per payload message. Each is bound by method-group conversion to the Read
    /// overload that matches its delegate type.
    /// </summary>
    public static class InputWrap {
        /// <summary>
        /// Reader&lt;CSActivity&gt; has no matching non-generic Read, so this binds to the generic
        /// Read&lt;V&gt;. That requires CSActivity to be an SDDL.Protocol.Value with a public
        /// parameterless constructor.
        /// </summary>
        public static readonly Reader<CSActivity> Acivity = Read;
        public static readonly Reader<CSActionBattle> ActionBattle = Read;
        public static readonly Reader<AlchemyData> Alchemy = Read;
        /// <summary>
        /// Reader&lt;int&gt; binds to Read(Format, ref int). The generic overload is out of reach,
        /// since int cannot meet its Value and new() constraints.
        /// </summary>
        public static readonly Reader<int> AlchemyFastReq = Read;
        public static readonly Reader<CSBooty> AlchemyGetRes = Read;
        public static readonly Reader<CSAlchemyReq> AlchemyReq = Read;
        public static readonly Reader<CSAttrs> Attrs = Read;
        public static readonly Reader<int> BanquetReq = Read;
        public static readonly Reader<CSBooty> BanquetRes = Read;
        public static readonly Reader<CSBuy> Buy = Read;
        /// <summary>
        /// A string payload binds to its own overload. string is sealed and cannot satisfy
        /// Read&lt;V&gt;'s Value constraint.
        /// </summary>
        public static readonly Reader<string> CDKeyReq = Read;
        public static readonly Reader<CSCDKeyRes> CDKeyRes = Read;
        public static readonly Reader<CSChargeReq> ChargeReq = Read;
        public static readonly Reader<CSChargeRes> ChargeRes = Read;
        public static readonly Reader<CSChargeVerify> ChargeVerify = Read;
        public static readonly Reader<CSChatReq> ChatReq = Read;
        public static readonly Reader<CSChatRes> ChatRes = Read;
        public static readonly Reader<CombatEndless> CombatEndless = Read;
        public static readonly Reader<CombatExp> CombatExp = Read;
        public static readonly Reader<int> CombatExpReq = Read;
        public static readonly Reader<CSCombatExpRes> CombatExpRes = Read;
        /// <summary>
        /// Long binds to Read(Format, ref Long). An exactly matching non-generic method is
        /// preferred over Read&lt;V&gt; by overload resolution.
        /// </summary>
        public static readonly Reader<Long> DeleteReq = Read;
        public static readonly Reader<CSDeleteRes> DeleteRes = Read;
        public static readonly Reader<Long> EnterReq = Read;
        public static readonly Reader<CSEnterRes> EnterRes = Read;
        public static readonly Reader<string> Error = Read;
        public static readonly Reader<Genius> Genius = Read;
        public static readonly Reader<CSTime> HeartBeat = Read;
        /// <summary>
        /// bool payloads bind to Read(Format, ref bool), the fourth non-generic overload.
        /// </summary>
        public static readonly Reader<bool> IntensifyResult = Read;
        public static readonly Reader<CSLearn> Learn = Read;
        public static readonly Reader<CSLevelUpBattle> LevelUpBattle = Read;
        public static readonly Reader<bool> LevelUpBattleEnd = Read;
        public static readonly Reader<CSLevelUpReq> LevelUpReq = Read;
        public static readonly Reader<bool> LevelUpRes = Read;
        public static readonly Reader<CSLoginReq> LoginReq = Read;
        public static readonly Reader<CSLoginRes> LoginRes = Read;
        public static readonly Reader<CSBooty> MapBooty = Read;
        public static readonly Reader<int> MapExp = Read;
        public static readonly Reader<CSOffline> MapOffline = Read;
        public static readonly Reader<int> MapReq = Read;
        public static readonly Reader<CSMap> MapRes = Read;
        public static readonly Reader<CSTask> MapTask = Read;
        public static readonly Reader<CSTaskBattle> MapTaskBattle = Read;
        public static readonly Reader<bool> MapTaskBattleEnd = Read;
        public static readonly Reader<CSTaskReq> MapTaskCondition = Read;
        public static readonly Reader<CSTaskReq> MapTaskReq = Read;
        public static readonly Reader<CSMapTask> MapTaskRes = Read;
        public static readonly Reader<int> NameReq = Read;
        public static readonly Reader<string> NameRes = Read;
        public static readonly Reader<CSNewReq> NewReq = Read;
        public static readonly Reader<CSNewRes> NewRes = Read;
        public static readonly Reader<CSPackage> Package = Read;
        public static readonly Reader<CSPackageInlay> PackageInlay = Read;
        public static readonly Reader<CSPackageIntensify> PackageIntensify = Read;
        public static readonly Reader<Property> Property = Read;
        public static readonly Reader<RefinerData> Refiner = Read;
        public static readonly Reader<CSRefinerReq> RefinerReq = Read;
        public static readonly Reader<CSBooty> RefinerRes = Read;
        public static readonly Reader<SchoolTask> SchoolTask = Read;
        public static readonly Reader<int> SchoolTaskAccept = Read;
        public static readonly Reader<CSBooty> SchoolTaskBooty = Read;
        public static readonly Reader<CSSellReq> SellReq = Read;
        public static readonly Reader<CSSellRes> SellRes = Read;
        public static readonly Reader<int> SeqUpdate = Read;
        public static readonly Reader<string> SetOption = Read;
        public static readonly Reader<CSSetSkill> SetSkill = Read;
        public static readonly Reader<ShopInfo> Shop = Read;
        public static readonly Reader<SkillInfo> Skill = Read;
        public static readonly Reader<CSSkillLevelUp> SkillLevelUpReq = Read;
        public static readonly Reader<bool> SkillLevelUpRes = Read;
        public static readonly Reader<CSSmeltReq> SmeltReq = Read;
        public static readonly Reader<CSSmeltRes> SmeltRes = Read;
        public static readonly Reader<CSTimeUpdate> TimeUpdate = Read;
        public static readonly Reader<int> TrainSave = Read;
        public static readonly Reader<CSTrainUse> TrainUse = Read;
        public static readonly Reader<int> UnfixReq = Read;
        public static readonly Reader<CSUse> Use = Read;
        public static readonly Reader<CSWearInlay> WearInlay = Read;
        public static readonly Reader<CSWearIntensify> WearIntensify = Read;
        public static readonly Reader<CSWearReq> WearReq = Read;
        public static readonly Reader<CSWearRes> WearRes = Read;

        /// <summary>
        /// Each overload forwards to the Format.ReadValue of its type and returns its success flag.
        /// A false here becomes a false from Input, with no event raised.
        /// </summary>
        private static bool Read(Format format, ref int value) {
            return format.ReadValue(ref value);
        }

        private static bool Read(Format format, ref bool value) {
            return format.ReadValue(ref value);
        }

        private static bool Read(Format format, ref string value) {
            return format.ReadValue(ref value);
        }

        private static bool Read(Format format, ref Long value) {
            return format.ReadValue(ref value);
        }

        /// <summary>
        /// The new() constraint is part of this signature. Every message class read through it must
        /// therefore have a public parameterless constructor, even though the body only forwards to
        /// ReadValue.
        /// </summary>
        private static bool Read<V>(Format format, ref V value) where V: SDDL.Protocol.Value, new() {
            return format.ReadValue(ref value);
        }
    }

    /// <summary>An int, bool or Long payload has no bound; any other must not be null.</summary>
    public static class VerifyWrap {
        /// <summary>
        /// Each check is used twice: by Send before writing and by Input after reading.
        /// </summary>
        public static readonly Func<CSActivity, bool> Acivity = NotNull;
        public static readonly Func<CSActionBattle, bool> ActionBattle = NotNull;
        public static readonly Func<AlchemyData, bool> Alchemy = NotNull;
        public static readonly Func<int, bool> AlchemyFastReq = Any;
        public static readonly Func<CSBooty, bool> AlchemyGetRes = NotNull;
        public static readonly Func<CSAlchemyReq, bool> AlchemyReq = NotNull;
        public static readonly Func<CSAttrs, bool> Attrs = NotNull;
        public static readonly Func<int, bool> BanquetReq = Any;
        public static readonly Func<CSBooty, bool> BanquetRes = NotNull;
        public static readonly Func<CSBuy, bool> Buy = NotNull;
        public static readonly Func<string, bool> CDKeyReq = NotNull;
        public static readonly Func<CSCDKeyRes, bool> CDKeyRes = NotNull;
        public static readonly Func<CSChargeReq, bool> ChargeReq = NotNull;
        public static readonly Func<CSChargeRes, bool> ChargeRes = NotNull;
        public static readonly Func<CSChargeVerify, bool> ChargeVerify = NotNull;
        public static readonly Func<CSChatReq, bool> ChatReq = NotNull;
        public static readonly Func<CSChatRes, bool> ChatRes = NotNull;
        public static readonly Func<CombatEndless, bool> CombatEndless = NotNull;
        public static readonly Func<CombatExp, bool> CombatExp = NotNull;
        public static readonly Func<int, bool> CombatExpReq = Any;
        public static readonly Func<CSCombatExpRes, bool> CombatExpRes = NotNull;
        public static readonly Func<Long, bool> DeleteReq = Any;
        public static readonly Func<CSDeleteRes, bool> DeleteRes = NotNull;
        public static readonly Func<Long, bool> EnterReq = Any;
        public static readonly Func<CSEnterRes, bool> EnterRes = NotNull;
        public static readonly Func<string, bool> Error = NotNull;
        public static readonly Func<Genius, bool> Genius = NotNull;
        public static readonly Func<CSTime, bool> HeartBeat = NotNull;
        public static readonly Func<bool, bool> IntensifyResult = Any;
        public static readonly Func<CSLearn, bool> Learn = NotNull;
        public static readonly Func<CSLevelUpBattle, bool> LevelUpBattle = NotNull;
        public static readonly Func<bool, bool> LevelUpBattleEnd = Any;
        public static readonly Func<CSLevelUpReq, bool> LevelUpReq = NotNull;
        public static readonly Func<bool, bool> LevelUpRes = Any;
        public static readonly Func<CSLoginReq, bool> LoginReq = NotNull;
        public static readonly Func<CSLoginRes, bool> LoginRes = NotNull;
        public static readonly Func<CSBooty, bool> MapBooty = NotNull;
        public static readonly Func<int, bool> MapExp = Any;
        public static readonly Func<CSOffline, bool> MapOffline = NotNull;
        public static readonly Func<int, bool> MapReq = Any;
        public static readonly Func<CSMap, bool> MapRes = NotNull;
        public static readonly Func<CSTask, bool> MapTask = NotNull;
        public static readonly Func<CSTaskBattle, bool> MapTaskBattle = NotNull;
        public static readonly Func<bool, bool> MapTaskBattleEnd = Any;
        public static readonly Func<CSTaskReq, bool> MapTaskCondition = NotNull;
        public static readonly Func<CSTaskReq, bool> MapTaskReq = NotNull;
        public static readonly Func<CSMapTask, bool> MapTaskRes = NotNull;
        public static readonly Func<int, bool> NameReq = Any;
        public static readonly Func<string, bool> NameRes = NotNull;
        public static readonly Func<CSNewReq, bool> NewReq = NotNull;
        public static readonly Func<CSNewRes, bool> NewRes = NotNull;
        public static readonly Func<CSPackage, bool> Package = NotNull;
        public static readonly Func<CSPackageInlay, bool> PackageInlay = NotNull;
        public static readonly Func<CSPackageIntensify, bool> PackageIntensify = NotNull;
        public static readonly Func<Property, bool> Property = NotNull;
        public static readonly Func<RefinerData, bool> Refiner = NotNull;
        public static readonly Func<CSRefinerReq, bool> RefinerReq = NotNull;
        public static readonly Func<CSBooty, bool> RefinerRes = NotNull;
        public static readonly Func<SchoolTask, bool> SchoolTask = NotNull;
        public static readonly Func<int, bool> SchoolTaskAccept = Any;
        public static readonly Func<CSBooty, bool> SchoolTaskBooty = NotNull;
        public static readonly Func<CSSellReq, bool> SellReq = NotNull;
        public static readonly Func<CSSellRes, bool> SellRes = NotNull;
        public static readonly Func<int, bool> SeqUpdate = Any;
        public static readonly Func<string, bool> SetOption = NotNull;
        public static readonly Func<CSSetSkill, bool> SetSkill = NotNull;
        public static readonly Func<ShopInfo, bool> Shop = NotNull;
        public static readonly Func<SkillInfo, bool> Skill = NotNull;
        public static readonly Func<CSSkillLevelUp, bool> SkillLevelUpReq = NotNull;
        public static readonly Func<bool, bool> SkillLevelUpRes = Any;
        public static readonly Func<CSSmeltReq, bool> SmeltReq = NotNull;
        public static readonly Func<CSSmeltRes, bool> SmeltRes = NotNull;
        public static readonly Func<CSTimeUpdate, bool> TimeUpdate = NotNull;
        public static readonly Func<int, bool> TrainSave = Any;
        public static readonly Func<CSTrainUse, bool> TrainUse = NotNull;
        public static readonly Func<int, bool> UnfixReq = Any;
        public static readonly Func<CSUse, bool> Use = NotNull;
        public static readonly Func<CSWearInlay, bool> WearInlay = NotNull;
        public static readonly Func<CSWearIntensify, bool> WearIntensify = NotNull;
        public static readonly Func<CSWearReq, bool> WearReq = NotNull;
        public static readonly Func<CSWearRes, bool> WearRes = NotNull;

        /// <summary>
        /// Accepts every value, so for the int, bool and Long messages only a failed read can
        /// reject input.
        /// </summary>
        private static bool Any<V>(V value) {
            return true;
        }

        /// <summary>
        /// The class constraint is what allows the comparison with null. It also keeps Func&lt;int,
        /// bool&gt; and Func&lt;bool, bool&gt; from binding here, which is why value payloads use
        /// Any.
        /// </summary>
        private static bool NotNull<V>(V value) where V: class {
            return value != null;
        }
    }

    /// <summary>
    /// Holds one writer per payload message, chosen by the same overload rules as the readers in
    /// InputWrap.
    /// </summary>
    public static class OutputWrap {
        public static readonly Action<Format, int, CSActivity> Acivity = Write;
        public static readonly Action<Format, int, CSActionBattle> ActionBattle = Write;
        public static readonly Action<Format, int, AlchemyData> Alchemy = Write;
        public static readonly Action<Format, int, int> AlchemyFastReq = Write;
        public static readonly Action<Format, int, CSBooty> AlchemyGetRes = Write;
        public static readonly Action<Format, int, CSAlchemyReq> AlchemyReq = Write;
        public static readonly Action<Format, int, CSAttrs> Attrs = Write;
        public static readonly Action<Format, int, int> BanquetReq = Write;
        public static readonly Action<Format, int, CSBooty> BanquetRes = Write;
        public static readonly Action<Format, int, CSBuy> Buy = Write;
        public static readonly Action<Format, int, string> CDKeyReq = Write;
        public static readonly Action<Format, int, CSCDKeyRes> CDKeyRes = Write;
        public static readonly Action<Format, int, CSChargeReq> ChargeReq = Write;
        public static readonly Action<Format, int, CSChargeRes> ChargeRes = Write;
        public static readonly Action<Format, int, CSChargeVerify> ChargeVerify = Write;
        public static readonly Action<Format, int, CSChatReq> ChatReq = Write;
        public static readonly Action<Format, int, CSChatRes> ChatRes = Write;
        public static readonly Action<Format, int, CombatEndless> CombatEndless = Write;
        public static readonly Action<Format, int, CombatExp> CombatExp = Write;
        public static readonly Action<Format, int, int> CombatExpReq = Write;
        public static readonly Action<Format, int, CSCombatExpRes> CombatExpRes = Write;
        public static readonly Action<Format, int, Long> DeleteReq = Write;
        public static readonly Action<Format, int, CSDeleteRes> DeleteRes = Write;
        public static readonly Action<Format, int, Long> EnterReq = Write;
        public static readonly Action<Format, int, CSEnterRes> EnterRes = Write;
        public static readonly Action<Format, int, string> Error = Write;
        public static readonly Action<Format, int, Genius> Genius = Write;
        public static readonly Action<Format, int, CSTime> HeartBeat = Write;
        public static readonly Action<Format, int, bool> IntensifyResult = Write;
        public static readonly Action<Format, int, CSLearn> Learn = Write;
        public static readonly Action<Format, int, CSLevelUpBattle> LevelUpBattle = Write;
        public static readonly Action<Format, int, bool> LevelUpBattleEnd = Write;
        public static readonly Action<Format, int, CSLevelUpReq> LevelUpReq = Write;
        public static readonly Action<Format, int, bool> LevelUpRes = Write;
        public static readonly Action<Format, int, CSLoginReq> LoginReq = Write;
        public static readonly Action<Format, int, CSLoginRes> LoginRes = Write;
        public static readonly Action<Format, int, CSBooty> MapBooty = Write;
        public static readonly Action<Format, int, int> MapExp = Write;
        public static readonly Action<Format, int, CSOffline> MapOffline = Write;
        public static readonly Action<Format, int, int> MapReq = Write;
        public static readonly Action<Format, int, CSMap> MapRes = Write;
        public static readonly Action<Format, int, CSTask> MapTask = Write;
        public static readonly Action<Format, int, CSTaskBattle> MapTaskBattle = Write;
        public static readonly Action<Format, int, bool> MapTaskBattleEnd = Write;
        public static readonly Action<Format, int, CSTaskReq> MapTaskCondition = Write;
        public static readonly Action<Format, int, CSTaskReq> MapTaskReq = Write;
        public static readonly Action<Format, int, CSMapTask> MapTaskRes = Write;
        public static readonly Action<Format, int, int> NameReq = Write;
        public static readonly Action<Format, int, string> NameRes = Write;
        public static readonly Action<Format, int, CSNewReq> NewReq = Write;
        public static readonly Action<Format, int, CSNewRes> NewRes = Write;
        public static readonly Action<Format, int, CSPackage> Package = Write;
        public static readonly Action<Format, int, CSPackageInlay> PackageInlay = Write;
        public static readonly Action<Format, int, CSPackageIntensify> PackageIntensify = Write;
        public static readonly Action<Format, int, Property> Property = Write;
        public static readonly Action<Format, int, RefinerData> Refiner = Write;
        public static readonly Action<Format, int, CSRefinerReq> RefinerReq = Write;
        public static readonly Action<Format, int, CSBooty> RefinerRes = Write;
        public static readonly Action<Format, int, SchoolTask> SchoolTask = Write;
        public static readonly Action<Format, int, int> SchoolTaskAccept = Write;
        public static readonly Action<Format, int, CSBooty> SchoolTaskBooty = Write;
        public static readonly Action<Format, int, CSSellReq> SellReq = Write;
        public static readonly Action<Format, int, CSSellRes> SellRes = Write;
        public static readonly Action<Format, int, int> SeqUpdate = Write;
        public static readonly Action<Format, int, string> SetOption = Write;
        public static readonly Action<Format, int, CSSetSkill> SetSkill = Write;
        public static readonly Action<Format, int, ShopInfo> Shop = Write;
        public static readonly Action<Format, int, SkillInfo> Skill = Write;
        public static readonly Action<Format, int, CSSkillLevelUp> SkillLevelUpReq = Write;
        public static readonly Action<Format, int, bool> SkillLevelUpRes = Write;
        public static readonly Action<Format, int, CSSmeltReq> SmeltReq = Write;
        public static readonly Action<Format, int, CSSmeltRes> SmeltRes = Write;
        public static readonly Action<Format, int, CSTimeUpdate> TimeUpdate = Write;
        public static readonly Action<Format, int, int> TrainSave = Write;
        public static readonly Action<Format, int, CSTrainUse> TrainUse = Write;
        public static readonly Action<Format, int, int> UnfixReq = Write;
        public static readonly Action<Format, int, CSUse> Use = Write;
        public static readonly Action<Format, int, CSWearInlay> WearInlay = Write;
        public static readonly Action<Format, int, CSWearIntensify> WearIntensify = Write;
        public static readonly Action<Format, int, CSWearReq> WearReq = Write;
        public static readonly Action<Format, int, CSWearRes> WearRes = Write;

        /// <summary>
        /// Each writer hands id and value to Format.WriteValue in one call. The id is thus written
        /// by the value writer itself, not by WriteKey as for payload-free messages.
        /// </summary>
        private static void Write(Format format, int id, int value) {
            format.WriteValue(id, value);
        }

        private static void Write(Format format, int id, bool value) {
            format.WriteValue(id, value);
        }

        private static void Write(Format format, int id, string value) {
            format.WriteValue(id, value);
        }

        private static void Write(Format format, int id, Long value) {
            format.WriteValue(id, value);
        }

        /// <summary>
        /// Requires only the Value constraint, not new(). A type could therefore be writable here
        /// without being readable through InputWrap's generic Read.
        /// </summary>
        private static void Write<V>(Format format, int id, V value) where V: SDDL.Protocol.Value {
            format.WriteValue(id, value);
        }
    }
}
