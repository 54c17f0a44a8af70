/*
 * Tests the event provider named by the [ComEventInterface] attribute on _ISkypeEvents_Event,
 * created over an EventSource. It covers delivery of fired notifications, unadvising as handlers
 * are removed, release of the connection point, Dispose, and refusal of an object that is not a
 * connection point container. xUnit builds a new instance for each test, so every test starts with
 * its own source and an empty heard list. SinkCount and ReferenceCount show how many sinks stay
 * advised and whether the provider still holds the connection point.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using SKYPE4COMLib;
using StandIn;
using Xunit;

public class EventProviderTests
{
    private readonly EventSource source = new EventSource();
    private readonly List<string> heard = new List<string>();

    // As a runtime does: the provider named by [ComEventInterface], created over the COM object.
    private static _ISkypeEvents_Event ProviderFor(object sourceObject)
    {
        var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_ISkypeEvents_Event), typeof(ComEventInterfaceAttribute));
        // CreateInstance calls the provider's constructor with the source object; an exception
        // thrown there comes back wrapped in TargetInvocationException, which the last test relies
        // on.
        return (_ISkypeEvents_Event)Activator.CreateInstance(attribute.EventProvider, sourceObject);
    }

    private void OnMessageStatus(ChatMessage pMessage, TChatMessageStatus status)
    {
        heard.Add("MessageStatus " + pMessage + " " + (int)status);
    }

    private void OnError(Command pCommand, int number, string description)
    {
        heard.Add("Error " + pCommand + " " + number + " " + description);
    }

    private void FireMessageStatus()
    {
        source.Fire(sink => sink.MessageStatus(new Item("message"), (TChatMessageStatus)1));
    }

    [Fact]
    public void HandlersReceiveWhatTheSourceFired()
    {
        _ISkypeEvents_Event events = ProviderFor(source);
        var message = new Item("message");
        var command = new Item("command");
        ChatMessage gotMessage = null;
        Command gotCommand = null;
        events.MessageStatus += (m, s) => { gotMessage = m; heard.Add("MessageStatus " + (int)s); };
        events.Error += (c, n, d) => { gotCommand = c; heard.Add("Error " + n + " " + d); };

        source.Fire(sink => sink.MessageStatus(message, (TChatMessageStatus)3));
        source.Fire(sink => sink.Error(command, 7, "not allowed"));
        // No CallStatus handler exists, so this adds nothing to heard.
        source.Fire(sink => sink.CallStatus(new Item("call"), (TCallStatus)2));

        Assert.Same(message, gotMessage);
        Assert.Same(command, gotCommand);
        Assert.Equal(new[] { "MessageStatus 3", "Error 7 not allowed" }, heard);
    }

    [Fact]
    public void RemovingHandlersUnadvisesThemAndTheLastReleasesTheConnectionPoint()
    {
        _ISkypeEvents_Event events = ProviderFor(source);
        events.MessageStatus += OnMessageStatus;
        // The same handler added twice is called twice, so one MessageStatus fire gives two
        // entries.
        events.MessageStatus += OnMessageStatus;
        events.Error += OnError;
        FireMessageStatus();
        Assert.Equal(2, heard.Count);

        events.MessageStatus -= OnMessageStatus;
        // Removing handlers that were never added, on an event with no handlers or as a new
        // lambda, must leave every subscription as it was.
        events.CallStatus -= (c, s) => { };
        events.MessageStatus -= (m, s) => { };
        heard.Clear();
        FireMessageStatus();
        Assert.Single(heard);
        // Two sinks stay advised, one for each event that still has handlers, here MessageStatus
        // and Error.
        Assert.Equal(2, source.SinkCount);

        events.MessageStatus -= OnMessageStatus;
        Assert.Equal(1, source.SinkCount);
        // Removing the last MessageStatus handler unadvises its sink, but the connection point
        // stays held while the Error sink remains.
        Assert.NotEqual(0, source.ReferenceCount);
        events.Error -= OnError;
        Assert.Equal(0, source.SinkCount);
        // With the last handler gone, the provider releases the connection point, bringing the
        // count in the object's memory back to 0.
        Assert.Equal(0, source.ReferenceCount);

        // Adding after a full release finds the connection point again and advises a new sink.
        events.MessageStatus += OnMessageStatus;
        heard.Clear();
        FireMessageStatus();
        Assert.Single(heard);
        Assert.Equal(1, source.SinkCount);
    }

    [Fact]
    public void DisposeUnadvisesEveryHandlerAndReleasesTheConnectionPoint()
    {
        _ISkypeEvents_Event events = ProviderFor(source);
        events.MessageStatus += OnMessageStatus;
        events.Error += OnError;

        ((IDisposable)events).Dispose();
        FireMessageStatus();
        source.Fire(sink => sink.Error(new Item("command"), 1, "lost"));

        Assert.Equal(0, source.SinkCount);
        Assert.Equal(0, source.ReferenceCount);
        Assert.Empty(heard);

        // A second Dispose does nothing, and a later add subscribes afresh.
        ((IDisposable)events).Dispose();
        events.MessageStatus += OnMessageStatus;
        FireMessageStatus();
        Assert.Single(heard);
    }

    [Fact]
    public void AnObjectWithoutConnectionPointsIsRefused()
    {
        // Item implements no IConnectionPointContainer, so building the provider over it fails
        // with InvalidCastException.
        var error = Assert.Throws<TargetInvocationException>(() => ProviderFor(new Item("not a container")));
        Assert.IsType<InvalidCastException>(error.InnerException);
    }
}
