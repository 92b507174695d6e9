// Plays the host of the control: the stand-in in stubs/ is the control, and each job of the two
// libraries runs against it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using AxMSDataRepeaterLib;
using MSDataRepeaterLib;
using Stubs;

static class Program
{
    static void Main()
    {
        // The control's events reach handlers on AxDataRepeater.
        DataRepeaterControl control = new DataRepeaterControl();
        // ax is never created as a live ActiveX control, so its events fire here only through the
        // multicaster advised below.
        AxDataRepeater ax = new AxDataRepeater();
        ax.ClickEvent += (sender, e) => Console.WriteLine("AxDataRepeater.ClickEvent, sender is the wrapper: " + (sender == ax));
        // Setting e.keyCode to 0 changes the control's ref argument, so the line after Fire prints
        // 0 rather than 13.
        ax.KeyDownEvent += (sender, e) => { Console.WriteLine("AxDataRepeater.KeyDownEvent, key code " + e.keyCode + ", set to 0"); e.keyCode = 0; };
        ax.DataUpdate += (sender, e) => { Console.WriteLine("AxDataRepeater.DataUpdate, record " + e.record + ", field " + e.field + ", cancelled"); e.cancel = true; };
        // As AxDataRepeater.CreateSink does where ActiveX runs.
        Guid events = typeof(DDataRepeaterEvents).GUID;
        IConnectionPoint connectionPoint;
        // FindConnectionPoint accepts only the DDataRepeaterEvents GUID and throws a COMException
        // for any other. It hands out a COM wrapper of the control.
        control.FindConnectionPoint(ref events, out connectionPoint);
        int cookie;
        // lastCookie starts at 0, so this first sink gets cookie 1; Unadvise needs that same
        // cookie.
        connectionPoint.Advise(new AxDataRepeaterEventMulticaster(ax), out cookie);
        control.Fire(sink => sink.Click());
        short keyCode = 13;
        control.Fire(sink => sink.KeyDown(ref keyCode, 0));
        Console.WriteLine("the control got back key code " + keyCode);
        bool cancel = false;
        // cancel starts false, and the DataUpdate handler above sets it, so the control reads back
        // true.
        control.Fire(sink => sink.DataUpdate(ref cancel, 7, "Name"));
        Console.WriteLine("the control got back cancel " + cancel);
        connectionPoint.Unadvise(cookie);
        // The connection point is a COM wrapper, so it is released once its sink is gone.
        Marshal.ReleaseComObject(connectionPoint);

        // The control's events reach .NET delegates through DDataRepeaterEvents_Event, whose
        // provider is created from the ComEventInterface attribute, as the runtime does.
        control = new DataRepeaterControl();
        ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)typeof(DDataRepeaterEvents_Event)
            .GetCustomAttributes(typeof(ComEventInterfaceAttribute), false).Single();
        // The provider's constructor takes the control, so CreateInstance passes it in.
        DDataRepeaterEvents_Event provider = (DDataRepeaterEvents_Event)Activator.CreateInstance(attribute.EventProvider, control);
        DDataRepeaterEvents_ClickEventHandler onClick = () => Console.WriteLine("Click handler ran");
        MSDataRepeaterLib.DDataRepeaterEvents_KeyPressEventHandler onKeyPress = (ref short keyAscii) => { Console.WriteLine("KeyPress handler ran, key " + keyAscii + ", set to 65"); keyAscii = 65; };
        // The first addition looks up the connection point and advises one helper. The second
        // advises another helper on the same point, so the next line prints 2 sinks and 1
        // connection point found.
        provider.Click += onClick;
        provider.KeyPress += onKeyPress;
        Console.WriteLine("Click and KeyPress added: " + control.SinkCount + " sinks advised, connection points found " + control.ConnectionPointsFound);
        short key = 97;
        // One Fire call raises both events; the KeyPress handler turns 97 into 65, which the next
        // line prints.
        control.Fire(sink => { sink.Click(); sink.KeyPress(ref key); });
        Console.WriteLine("the control got back key " + key);
        provider.Click -= onClick;
        Console.WriteLine("Click removed: " + control.SinkCount + " sink advised");
        provider.KeyPress -= onKeyPress;
        Console.WriteLine("KeyPress removed: " + control.SinkCount + " sinks advised, connection point released");
        provider.Click += onClick;
        // Adding after the release looks up the connection point again, so ConnectionPointsFound
        // is now 2.
        Console.WriteLine("Click added again: " + control.SinkCount + " sink advised, connection points found " + control.ConnectionPointsFound);
        ((IDisposable)provider).Dispose();
        // Dispose unadvises the one helper left, leaving 0 sinks.
        Console.WriteLine("provider disposed: " + control.SinkCount + " sinks advised");

        // The control's methods through the interop types.
        DataRepeater repeater = (DataRepeater)DataRepeaterControl.Wrap(control, typeof(DataRepeaterClass));
        // Both calls go through the DataRepeaterClass wrapper into the control's IDataRepeater
        // methods, which count them.
        repeater.AboutBox();
        repeater.Refresh();
        Console.WriteLine("through DataRepeater: AboutBox calls " + control.AboutBoxCalls + ", Refresh calls " + control.RefreshCalls);

        // Field bindings through the interop types. Mono cannot enumerate through this wrapper.
        RepeaterBindingsControl bindingsControl = new RepeaterBindingsControl();
        RepeaterBindings bindings = (RepeaterBindings)DataRepeaterControl.Wrap(bindingsControl, typeof(RepeaterBindingsClass));
        RepeaterBinding binding = bindings.Add("Text", "Name");
        bindings.Add("Caption", "City", null, "city");
        object tag = "first";
        // set_Tag takes its value by reference, hence the local tag.
        binding.set_Tag(ref tag);
        Console.WriteLine("bindings added: " + Describe(bindingsControl) + "; Tag of the first: " + binding.get_Tag());
        object item = "city";
        // A string item is matched against the keys, so this removes the City binding and leaves
        // Text=Name.
        bindings.Remove(ref item);
        Console.WriteLine("removed by key \"city\": " + Describe(bindingsControl));
        bindings.Add("Caption", "City", null, "city");
        // An integer item counts from 1, so 1 removes the first binding, Text=Name, and leaves
        // Caption=City (key city).
        item = 1;
        bindings.Remove(ref item);
        Console.WriteLine("removed by position 1: " + Describe(bindingsControl));
        bindings.Clear();
        Console.WriteLine("cleared: " + bindingsControl.Bindings.Count + " bindings");
    }

    static string Describe(RepeaterBindingsControl bindings)
    {
        // Each binding prints as PropertyName=DataField, with its key in parentheses only when the
        // key is not empty, for example Caption=City (key city).
        return string.Join(", ", bindings.Bindings.Select(b => b.PropertyName + "=" + b.DataField + (b.Key == "" ? "" : " (key " + b.Key + ")")));
    }
}
