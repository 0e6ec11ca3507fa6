/*
 * Checks the generated protobuf save and server messages, and a FlatBuffers level tutorial,
 * without starting the game. RoundTrip serialises a message, checks that the byte count equals
 * CalculateSize and parses the bytes back. The tests then compare the result by value equality.
 * BaseInfo and Settings fill nested messages, repeated fields and map fields so that equality
 * covers them as well. Other tests pin the JSON text ToString gives, check that clones are deep,
 * and build a FlatBuffers table by hand to read and mutate it.
 */
using Google.FlatBuffers;
using Google.Protobuf;
using Xunit;

public class MessageTests
{
    /// <summary>
    /// Works for any message type paired with its parser. The size assertion runs before parsing,
    /// so a mismatch between the computed size and the bytes written fails here first.
    /// </summary>
    private static T RoundTrip<T>(T message, MessageParser<T> parser) where T : IMessage<T>
    {
        byte[] bytes = message.ToByteArray();
        Assert.Equal(bytes.Length, message.CalculateSize());
        return parser.ParseFrom(bytes);
    }

    /// <summary>
    /// Builds a new GuildBaseInfo on every call, so the messages that embed it never share one
    /// instance.
    /// </summary>
    private static Srv.GuildBaseInfo BaseInfo()
    {
        return new Srv.GuildBaseInfo { Name = "Lions", Flag = "flag_3", Description = "we play", Recruitment = true, LevelLimit = 12 };
    }

    private static Srv.AllSettings Settings()
    {
        var sync = new Srv.SyncData { Verion = 3, HeroName = "Rex", Buff = new Srv.BuffData { WinCombo = 2 } };
        sync.AvatarConfig[(int)Srv.AvatarParts.Hair] = 5;
        sync.Carnival.Add(new Srv.CommonActivityProgress { Id = 1, Score = 40 });
        sync.SeasonPlayerData = new Srv.SeasonPlayerData();
        // NationNumber -1 puts a negative value into the tree, which the round trip must preserve.
        sync.SeasonPlayerData.Data.Add(new Srv.SeasonData { Season = 2, StarCount = 9, NationNumber = -1, Avatar = new Srv.AvatarData() });
        var local = new Srv.LocalSave { WinCombo = 4, AccountInfo = new Srv.AccoutInfo(), GuildInfo = new Srv.GuildAllInfo { GuildId = 8, BaseInfo = BaseInfo() } };
        local.GuildInfo.Members.Add(new Srv.GuildMemberInfo { PlayerId = 5, Role = Srv.GuildRole.Cdr, ProfilePic = new Srv.ProfilePicInfo { HairId = 2 } });
        local.EasyString["tip"] = "seen";
        var config = new Srv.ServerConfig { Carnival = new Srv.CommonActivityConfig() };
        // The result nests messages several levels deep (settings, save, guild, member, profile
        // picture), so equality and cloning are exercised below the top level.
        return new Srv.AllSettings { Syncdata = sync, Localdata = local, ServerConfig = config };
    }

    [Fact]
    public void SaveMessagesRoundTrip()
    {
        Srv.AllSettings settings = Settings();

        Srv.AllSettings parsed = RoundTrip(settings, Srv.AllSettings.Parser);

        // Message equality recurses through nested messages, so this compares the whole tree. The
        // StarCount check then reads one deep field directly.
        Assert.Equal(settings, parsed);
        Assert.Equal(9, parsed.Syncdata.SeasonPlayerData.Data[0].StarCount);
    }

    [Fact]
    public void GuildMessagesRoundTripWithTheirBaseInfo()
    {
        var info = new Srv.GuildAllInfo { GuildId = 8, BaseInfo = BaseInfo(), MaxMemberCount = 30 };
        var request = new Srv.CreateGuild { BaseInfo = BaseInfo() };
        var reply = new Srv.CreateGuildResponse { Sucess = false, Error = CreateGuildError.InvalidName, ConsumeCoin = 100 };

        Srv.GuildAllInfo parsed = RoundTrip(info, Srv.GuildAllInfo.Parser);

        Assert.Equal(info, parsed);
        Assert.Equal("Lions", parsed.BaseInfo.Name);
        Assert.Equal(12, parsed.BaseInfo.LevelLimit);
        Assert.Equal(request, RoundTrip(request, Srv.CreateGuild.Parser));
        // Only Error is compared after this round trip, which is enough to show that the enum
        // value survived.
        Assert.Equal(CreateGuildError.InvalidName, RoundTrip(reply, Srv.CreateGuildResponse.Parser).Error);
    }

    [Fact]
    public void ServerMessagesRoundTrip()
    {
        var chat = new Srv.AllChatMsgs();
        chat.AllText.Add(new Srv.ChatText { UserID = 3, Content = "hi", UtcTime = 100 });
        // HelpList is filled with collection-initialiser syntax, which adds 1 and 2 to the list
        // the message already owns.
        chat.AllRequestEnergys.Add(new Srv.ChatRequestEnergy { UserId = 4, HelpList = { 1, 2 } });
        var board = new Srv.CommonActivityLeaderboard { SelfRank = 2 };
        board.Teams.Add(BaseInfo());
        // Empty messages are added to repeated fields, so an element with no fields set must still
        // come back as one element.
        board.Rewards.Add(new Srv.RewardPack());
        var energy = new Srv.ReceiveEnergyMsgs { MaxCanReceiveCount = 5 };
        energy.Msgs.Add(new Srv.ReceiveEnergyItem());

        Assert.Equal(chat, RoundTrip(chat, Srv.AllChatMsgs.Parser));
        Assert.Equal(board, RoundTrip(board, Srv.CommonActivityLeaderboard.Parser));
        Assert.Equal(energy, RoundTrip(energy, Srv.ReceiveEnergyMsgs.Parser));
    }

    [Fact]
    public void EngineMessagesRoundTrip()
    {
        var takers = new EngineMessages.RestartBallTaker { ThrowInBallTakerL = { 3, 7 }, PenaltyKickBallTaker = { 9 } };
        var map = new EngineMessages.StringMapList();
        map.Keyvalues.Add(new EngineMessages.StringMap { Key = "mode", Value = "cup" });
        var fatigues = new EngineMessages.AllFatigues();
        fatigues.Fatigues.Add(new EngineMessages.PushFatigue());

        Assert.Equal(takers, RoundTrip(takers, EngineMessages.RestartBallTaker.Parser));
        // The map is a repeated list of key/value pairs, read back by position.
        Assert.Equal("cup", RoundTrip(map, EngineMessages.StringMapList.Parser).Keyvalues[0].Value);
        Assert.Single(RoundTrip(fatigues, EngineMessages.AllFatigues.Parser).Fatigues);
        Assert.Equal(new EngineMessages.MatchBackup { Backup = true, Index = -1 },
            RoundTrip(new EngineMessages.MatchBackup { Backup = true, Index = -1 }, EngineMessages.MatchBackup.Parser));
    }

    [Fact]
    public void MessagesPrintAsJson()
    {
        var chat = new Srv.AllChatMsgs();
        chat.AllText.Add(new Srv.ChatText { UserID = 3, Content = "hi" });
        var reply = new Srv.CreateGuildResponse { Error = CreateGuildError.InvalidFlag, ConsumeCoin = 5 };
        var board = new Srv.CommonActivityLeaderboard { SelfRank = 2 };
        board.Teams.Add(new Srv.GuildBaseInfo { Name = "Lions" });

        // ToString gives JSON with lower camel case names (Eventname becomes eventname, UserID
        // becomes userID). Fields never set, such as UtcTime on the chat text, do not appear.
        Assert.Equal("{ \"eventname\": \"login\", \"unixTime\": 5 }", new Srv.EventLog { Eventname = "login", UnixTime = 5 }.ToString());
        Assert.Equal("{ \"allText\": [ { \"userID\": 3, \"content\": \"hi\" } ] }", chat.ToString());
        // Enum fields print by name, not by number.
        Assert.Equal("{ \"error\": \"InvalidFlag\", \"consumeCoin\": 5 }", reply.ToString());
        Assert.Equal("{ \"selfRank\": 2, \"teams\": [ { \"name\": \"Lions\" } ] }", board.ToString());
        Assert.Equal("{ \"throwInBallTakerL\": [ 3 ] }", new EngineMessages.RestartBallTaker { ThrowInBallTakerL = { 3 } }.ToString());
        // Floats print in short form, here 1.5.
        Assert.Equal("{ \"values\": [ 1.5 ] }", new EngineMessages.FloatValues { Values = { 1.5f } }.ToString());
    }

    [Fact]
    public void CloneCopiesDeeply()
    {
        Srv.AllSettings settings = Settings();
        // Takes a snapshot of the original's bytes so the original can be shown unchanged after
        // the clone is edited.
        byte[] before = settings.ToByteArray();

        Srv.AllSettings clone = settings.Clone();
        // MessageExtension.Clone needs a cast back to AllSettings, and its result must also be
        // equal to the source.
        var copy = (Srv.AllSettings)MessageExtension.Clone(settings);

        Assert.Equal(settings, clone);
        Assert.Equal(settings, copy);
        // Each edit reaches a different depth: a repeated element, a nested repeated element, a
        // nested message field, and a message inside a repeated element. A shared object at any of
        // these would change the original's bytes.
        clone.Syncdata.Carnival[0].Score = 99;
        clone.Syncdata.SeasonPlayerData.Data[0].StarCount = 1;
        clone.Localdata.GuildInfo.BaseInfo.Name = "Tigers";
        clone.Localdata.GuildInfo.Members[0].ProfilePic.HairId = 7;
        Assert.Equal(before, settings.ToByteArray());
        Assert.NotEqual(settings, clone);
    }

    [Fact]
    public void LevelTutorialOfTargetsReadsBack()
    {
        // 1024 is only the starting capacity; FlatBufferBuilder grows its buffer as needed.
        var builder = new FlatBufferBuilder(1024);
        var targets = new Offset<SLLevel.LevelTarget>[2];
        // Each target table is finished before the next one starts, since FlatBuffers tables
        // cannot be built inside one another. The vector is made from their offsets only after
        // both exist.
        for (int i = 0; i < 2; i++)
        {
            SLLevel.LevelTarget.StartLevelTarget(builder);
            // i * 7 gives level ids 0 and 7. The builder omits a scalar equal to its default
            // unless ForceDefaults is set, and the mutate check at the end relies on that.
            SLLevel.LevelTarget.AddLevelId(builder, i * 7);
            // Vector3 is a struct, so it is written inline while the table is open, between
            // StartLevelTarget and EndLevelTarget.
            SLLevel.LevelTarget.AddTarget(builder, SLLevel.Vector3.CreateVector3(builder, 1f, 2f, 3f));
            SLLevel.LevelTarget.AddType(builder, 40 + i);
            SLLevel.LevelTarget.AddCurve(builder, 0.25f);
            SLLevel.LevelTarget.AddDelay(builder, 10f);
            targets[i] = SLLevel.LevelTarget.EndLevelTarget(builder);
        }
        var data = SLLevel.LevelTutorial.CreateDataVector(builder, targets);
        SLLevel.LevelTutorial.StartLevelTutorial(builder);
        SLLevel.LevelTutorial.AddData(builder, data);
        SLLevel.LevelTutorial.FinishLevelTutorialBuffer(builder, SLLevel.LevelTutorial.EndLevelTutorial(builder));

        // ToSizedArray copies only the used bytes, which sit at the end of the builder's buffer,
        // so the table is read from a fresh ByteBuffer.
        var tutorial = SLLevel.LevelTutorial.GetRootAsLevelTutorial(new ByteBuffer(builder.DataBuffer.ToSizedArray()));

        Assert.Equal(2, tutorial.DataLength);
        SLLevel.LevelTarget first = tutorial.Data(0).Value, second = tutorial.Data(1).Value;
        Assert.Equal(new[] { 0, 7 }, new[] { first.LevelId, second.LevelId });
        Assert.Equal(new[] { 40, 41 }, new[] { first.Type, second.Type });
        Assert.Equal(0.25f, second.Curve);
        Assert.Equal(10f, second.Delay);
        Assert.True(second.Target.HasValue);
        // Level id 0 was never written, so it has no slot to mutate; type 41 has one.
        Assert.False(first.MutateLevelId(3));
        // Mutation writes in place in the buffer, so reading Data(1) again through tutorial shows
        // 42.
        Assert.True(second.MutateType(42));
        Assert.Equal(42, tutorial.Data(1).Value.Type);
    }
}
