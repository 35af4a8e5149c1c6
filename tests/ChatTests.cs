/*
 * Drives the chat, code, name and timer scripts through their public calls and checks what they
 * show. A message is typed into chatInput and sent with OnChatInputEnd, and then the output text
 * and the states left on the linked NPC objects are compared. Stored times go into PlayerPrefs
 * before a script is made, and Host.Frame or Host.RunFor lets time pass so that the start-up and
 * waiting code runs.
 */
using System;
using UnityEngine;
using Xunit;

public class ChatTests : World
{
    /// <summary>
    /// Every reply group gets a one-letter answer, so the output alone names the group that
    /// matched: a greeting gives "G", and a message that matches nothing gives the "E" of the error
    /// group.
    /// </summary>
    static tajobchat Chat()
    {
        var chat = Wire(Make<tajobchat>());
        chat.greetingMessages = new[] { "G" };
        chat.thank = new[] { "T" };
        chat.migzar = new[] { "M" };
        chat.name = new[] { "N" };
        chat.pocker = new[] { "P" };
        chat.fosh = new[] { "F" };
        chat.boro = new[] { "B" };
        chat.cheshm = new[] { "C" };
        chat.seke = new[] { "S" };
        chat.home = new[] { "H" };
        chat.error = new[] { "E" };
        return chat;
    }

    static string Say(tajobchat chat, string message)
    {
        chat.chatInput.text = message;
        chat.OnChatInputEnd();
        Assert.Equal("", chat.chatInput.text);
        return chat.chatOutput.text;
    }

    /// <summary>
    /// The rows fix the order of the groups: "hello, برو" contains both a greeting and the word of
    /// the "B" row, yet it gets "G" and leaves both NPCs without a state, so the greeting group is
    /// tried first.
    /// </summary>
    [Theory]
    [InlineData("Hello there", "G", null, null)]
    [InlineData("خیلی ممنون", "T", null, null)]
    [InlineData("خوبم", "M", null, null)]
    [InlineData("اسمت چیه؟", "N", null, null)]
    [InlineData("پوکر بازی", "P", null, null)]
    [InlineData("ناموس", "F", "farar", null)]
    [InlineData("برو", "B", "farar", null)]
    [InlineData("چشمت", "C", null, null)]
    [InlineData("سکه بده", "S", null, null)]
    [InlineData("بیا خونه", "H", "goto", "hsave")]
    [InlineData("hello, برو", "G", null, null)]
    [InlineData("what?", "E", null, null)]
    public void ChatAnswersTheFirstMatchingGroup(string message, string reply, string npc, string npc1)
    {
        var chat = Chat();
        Assert.Equal(reply, Say(chat, message));
        // Only the "F" and "B" rows put "farar" on theNPC, and only the "H" row sets states on
        // both NPCs ("goto" and "hsave").
        Assert.Equal(npc, State(chat.theNPC));
        Assert.Equal(npc1, State(chat.theNPC1));
    }

    [Fact]
    public void ReplyReplacesThePreviousOne()
    {
        var chat = Chat();
        Say(chat, "hello");
        Assert.Equal("T", Say(chat, "مرسی"));
    }

    [Fact]
    public void CodeUnlocksInAnyCase()
    {
        var chat = Wire(Make<chatcode>());
        chat.name = "unlocked";
        chat.error = new[] { "wrong" };
        chat.chatInput.text = "2024r1401";
        chat.OnChatInputEnd();
        Assert.Equal("wrong", chat.chatOutput.text);
        Assert.Null(State(chat.npc1));
        // The accepted code sits inside other text and has an upper-case R, and it still unlocks;
        // success clears the output and gives npc1 the name field as its state.
        chat.chatInput.text = "my code: 2024R1402";
        chat.OnChatInputEnd();
        Assert.Equal("", chat.chatOutput.text);
        Assert.Equal("unlocked", State(chat.npc1));
    }

    [Fact]
    public void NameIsSavedAndShown()
    {
        var entry = Wire(Make<savename>());
        entry.chatInput.text = "Sara";
        entry.SaveAndDisplayText();
        Assert.Equal("Sara", entry.chatOutput.text);
        PlayerPrefs.Save();
        Host.Reset();
        entry = Wire(Make<savename>());
        Host.Frame();
        Assert.Equal("Sara", entry.chatOutput.text);
    }
}

public class TimerTests : World
{
    [Fact]
    public void FirstRunStoresNowAndWaits()
    {
        var timer = Wire(Make<TimeManager>());
        Host.Frame();
        Assert.True(timer.falsse.activeSelf);
        Assert.False(timer.truee.activeSelf);
        AssertSavedNow("lastLoginn");
    }

    [Fact]
    public void TwoHoursLaterEntryOpensAndTheTimeResets()
    {
        PlayerPrefs.SetString("lastLoginn", HoursAgo(2));
        var timer = Wire(Make<TimeManager>());
        Host.Frame();
        Assert.True(timer.truee.activeSelf);
        Assert.False(timer.falsse.activeSelf);
        AssertSavedNow("lastLoginn");
    }

    [Fact]
    public void UnderTwoHoursTheEntryOpensAfterTheRestOfTheWait()
    {
        // The saved time is 30 seconds short of two hours ago, so the entry is still shut after 28
        // seconds and open after 31; unlike the two-hour case, opening after the wait does not
        // rewrite the stored time.
        var saved = DateTime.Now.AddSeconds(30 - 2 * 3600).ToString(System.Globalization.CultureInfo.InvariantCulture);
        PlayerPrefs.SetString("lastLoginn", saved);
        var timer = Wire(Make<TimeManager>());
        Host.Frame();
        Assert.True(timer.falsse.activeSelf);
        Assert.False(timer.truee.activeSelf);
        Host.RunFor(28f);
        Assert.False(timer.truee.activeSelf);
        Host.RunFor(3f);
        Assert.True(timer.truee.activeSelf);
        Assert.False(timer.falsse.activeSelf);
        Assert.Equal(saved, PlayerPrefs.GetString("lastLoginn"));
    }

    [Fact]
    public void IdleNotificationLogsUntilAKeyIsPressed()
    {
        // With a one-second threshold the message is absent at 0.9 s and logged by 1.1 s; a key
        // press and a frame restart the idle clock, so another 0.9 s adds nothing to the cleared
        // log.
        var idle = Make<IdleNotification>();
        idle.idleTimeThreshold = 1f;
        idle.notificationMessage = "come back";
        Host.RunFor(0.9f);
        Assert.DoesNotContain("come back", Host.Logs);
        Host.RunFor(0.2f);
        Assert.Contains("come back", Host.Logs);
        Host.PressAnyKey();
        Host.Frame();
        Host.Logs.Clear();
        Host.RunFor(0.9f);
        Assert.DoesNotContain("come back", Host.Logs);
    }
}
