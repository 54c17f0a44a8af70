// Uses both assemblies as a program would, over the stand-in COM object in stubs/: .NET handlers
// on the event provider, then on the AxSkype control's events, each printing what it receives.
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using AxSKYPE4COMLib;
using SKYPE4COMLib;
using StandIn;

public static class Program
{
    private static void OnCallStatus(Call pCall, TCallStatus status)
    {
        Console.WriteLine("CallStatus: call " + pCall + ", status " + (int)status);
    }

    public static void Main()
    {
        var source = new EventSource();

        // What a runtime does on the first subscription: create the provider named on the interface.
        var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_ISkypeEvents_Event), typeof(ComEventInterfaceAttribute));
        var events = (_ISkypeEvents_Event)Activator.CreateInstance(attribute.EventProvider, source);
        events.MessageStatus += (pMessage, status) => Console.WriteLine("MessageStatus: message " + pMessage + ", status " + (int)status);
        events.CallStatus += OnCallStatus;
        events.Error += (pCommand, number, description) => Console.WriteLine("Error: command " + pCommand + ", " + number + " " + description);

        source.Fire(sink => sink.MessageStatus(new Item("hello"), (TChatMessageStatus)1));
        source.Fire(sink => sink.CallStatus(new Item("call 1"), (TCallStatus)2));
        source.Fire(sink => sink.Error(new Item("PING"), 9, "unknown command"));
        source.Fire(sink => sink.CallStatus(new Item("call 2"), (TCallStatus)5));

        events.CallStatus -= OnCallStatus;
        Console.WriteLine("CallStatus handler removed; firing CallStatus again");
        source.Fire(sink => sink.CallStatus(new Item("call 3"), (TCallStatus)7));
        ((IDisposable)events).Dispose();
        Console.WriteLine("Provider disposed; sinks still advised: " + source.SinkCount);

        // The control: its user supplies the CLSID to host; AxHost's part of joining the sink is done here.
        var control = new AxSkype(Guid.NewGuid().ToString());
        control.MessageStatus += (sender, e) => Console.WriteLine("AxSkype.MessageStatus from " + sender.GetType().Name + ": message " + e.pMessage + ", status " + (int)e.status);
        control.MuteEvent += (sender, e) => Console.WriteLine("AxSkype.MuteEvent from " + sender.GetType().Name + ": mute " + e.mute);
        control.CallHistory += (sender, e) => Console.WriteLine("AxSkype.CallHistory from " + sender.GetType().Name + ": " + e.GetType().Name);
        Guid iid = typeof(_ISkypeEvents).GUID;
        IConnectionPoint connectionPoint;
        source.FindConnectionPoint(ref iid, out connectionPoint);
        int cookie;
        connectionPoint.Advise(new AxSkypeEventMulticaster(control), out cookie);

        source.Fire(sink => sink.MessageStatus(new Item("good morning"), (TChatMessageStatus)2));
        source.Fire(sink => sink.Mute(true));
        source.Fire(sink => sink.CallHistory());

        connectionPoint.Unadvise(cookie);
        Marshal.ReleaseComObject(connectionPoint);
    }
}
