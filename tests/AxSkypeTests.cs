/*
 * Checks that notifications raised on an EventSource reach an AxSkype control's events through an
 * AxSkypeEventMulticaster advised on the source's connection point, and that each handler gets the
 * control as sender.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using AxSKYPE4COMLib;
using SKYPE4COMLib;
using StandIn;
using Xunit;

public class AxSkypeTests
{
    [Fact]
    public void ControlEventsHearWhatTheSourceFired()
    {
        var source = new EventSource();
        var control = new AxSkype(Guid.NewGuid().ToString());
        var heard = new List<string>();
        _ISkypeEvents_MessageStatusEvent messageStatus = null;
        control.MessageStatus += (sender, e) => { Assert.Same(control, sender); messageStatus = e; };
        control.MuteEvent += (sender, e) => { Assert.Same(control, sender); heard.Add("Mute " + e.mute); };
        control.CallHistory += (sender, e) => { Assert.Same(control, sender); heard.Add("CallHistory " + e.GetType()); };

        // AxHost's part on Windows: advise the control's event sink on the source's connection point.
        Guid events = typeof(_ISkypeEvents).GUID;
        IConnectionPoint connectionPoint;
        source.FindConnectionPoint(ref events, out connectionPoint);
        int cookie;
        // Without this Advise no sink is registered, so Fire reaches nothing, messageStatus stays
        // null and the asserts below fail.
        connectionPoint.Advise(new AxSkypeEventMulticaster(control), out cookie);

        var message = new Item("message");
        source.Fire(sink => sink.MessageStatus(message, (TChatMessageStatus)4));
        source.Fire(sink => sink.Mute(true));
        source.Fire(sink => sink.CallHistory());
        // No handler is added for Reply, so this notification must leave heard unchanged and must
        // not throw.
        source.Fire(sink => sink.Reply(new Item("command")));

        Assert.Same(message, messageStatus.pMessage);
        Assert.Equal(4, (int)messageStatus.status);
        // The CallHistory entry shows that its handler receives a plain System.EventArgs rather
        // than an argument class of its own.
        Assert.Equal(new[] { "Mute True", "CallHistory System.EventArgs" }, heard);
    }
}
