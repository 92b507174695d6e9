/*
 * Tests the MSDataRepeaterLib interop types against DataRepeaterControl and
 * RepeaterBindingsControl. They cover events reaching delegates through the provider that the
 * ComEventInterface attribute names, and how added and removed handlers map onto advised sinks and
 * connection point lookups. They also cover Dispose, and method and binding calls made through COM
 * class wrappers. Each test builds its own control, so SinkCount and ConnectionPointsFound start
 * from zero.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using MSDataRepeaterLib;
using Stubs;
using Xunit;

public class InteropTests
{
    // As the runtime does: the provider named by the ComEventInterface attribute, for the control.
    static DDataRepeaterEvents_Event Provider(DataRepeaterControl control)
    {
        // Single throws unless exactly one such attribute is present.
        ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)typeof(DDataRepeaterEvents_Event)
            .GetCustomAttributes(typeof(ComEventInterfaceAttribute), false).Single();
        return (DDataRepeaterEvents_Event)Activator.CreateInstance(attribute.EventProvider, control);
    }

    [Fact]
    public void EventsReachDelegatesThroughTheProvider()
    {
        DataRepeaterControl control = new DataRepeaterControl();
        DDataRepeaterEvents_Event events = Provider(control);
        int clicks = 0;
        events.Click += () => clicks++;
        events.DataUpdate += (ref bool cancel, object record, string field) => cancel = field == "Name";
        bool cancelled = false;

        control.Fire(sink => { sink.Click(); sink.DataUpdate(ref cancelled, 7, "Name"); });

        Assert.Equal(1, clicks);
        // The handler set the ref cancel argument, and the code that called Fire sees the new
        // value.
        Assert.True(cancelled);
    }

    [Fact]
    public void HandlersShareOneConnectionThatTheLastRemovalReleases()
    {
        DataRepeaterControl control = new DataRepeaterControl();
        DDataRepeaterEvents_Event events = Provider(control);
        int clicks = 0;
        DDataRepeaterEvents_ClickEventHandler onClick = () => clicks++;
        DDataRepeaterEvents_KeyPressEventHandler onKeyPress = (ref short keyAscii) => keyAscii = 65;

        events.Click += onClick;
        events.KeyPress += onKeyPress;
        // Handlers of two different events share one connection point lookup but get one sink
        // each.
        Assert.Equal(1, control.ConnectionPointsFound);
        Assert.Equal(2, control.SinkCount);

        events.KeyPress -= onKeyPress;
        short key = 97;
        control.Fire(sink => { sink.Click(); sink.KeyPress(ref key); });
        Assert.Equal(1, clicks);
        // Only the Click helper is still advised, so KeyPress reaches no handler and key stays 97.
        Assert.Equal(97, key);

        events.Click -= onClick;
        Assert.Equal(0, control.SinkCount);
        events.Click += onClick;
        // Removing the last handler released the connection, so the next addition looks up the
        // point a second time.
        Assert.Equal(2, control.ConnectionPointsFound);
        Assert.Equal(1, control.SinkCount);
    }

    [Fact]
    public void RemovalMatchesOneAddedDelegateAtATime()
    {
        DataRepeaterControl control = new DataRepeaterControl();
        DDataRepeaterEvents_Event events = Provider(control);
        int clicks = 0;
        DDataRepeaterEvents_ClickEventHandler onClick = () => clicks++;

        events.Click += onClick;
        events.Click += onClick;
        // Removing delegates that were never added, even from an event that has none, leaves both
        // Click helpers in place.
        events.Click -= () => { };
        events.DblClick -= () => { };
        control.Fire(sink => sink.Click());
        // Each of the two additions has its own helper, so one Fire counts two clicks.
        Assert.Equal(2, clicks);

        events.Click -= onClick;
        Assert.Equal(1, control.SinkCount);
        events.Click -= onClick;
        Assert.Equal(0, control.SinkCount);
    }

    [Fact]
    public void DisposeUnadvisesEveryHandlerLeft()
    {
        DataRepeaterControl control = new DataRepeaterControl();
        DDataRepeaterEvents_Event events = Provider(control);
        events.Click += () => { };
        events.MouseUp += (button, shift, x, y) => { };

        ((IDisposable)events).Dispose();

        Assert.Equal(0, control.SinkCount);
    }

    [Fact]
    public void MethodsReachTheControlThroughDataRepeater()
    {
        DataRepeaterControl control = new DataRepeaterControl();
        // Wrap gives a DataRepeaterClass object over the control, so AboutBox and Refresh reach it
        // through COM interop.
        DataRepeater repeater = (DataRepeater)DataRepeaterControl.Wrap(control, typeof(DataRepeaterClass));

        repeater.AboutBox();
        repeater.Refresh();

        Assert.Equal(1, control.AboutBoxCalls);
        Assert.Equal(1, control.RefreshCalls);
    }

    [Fact]
    public void BindingsAreManagedThroughRepeaterBindings()
    {
        RepeaterBindingsControl control = new RepeaterBindingsControl();
        RepeaterBindings bindings = (RepeaterBindings)DataRepeaterControl.Wrap(control, typeof(RepeaterBindingsClass));

        RepeaterBinding name = bindings.Add("Text", "Name");
        bindings.Add("Caption", "City", null, "city");
        bindings.Add("Tag", "Zip");
        object tag = 5;
        name.set_Tag(ref tag);
        Assert.Equal(5, name.get_Tag());

        object item = "city";
        bindings.Remove(ref item);
        item = 1;
        // Once "city" is removed by key, position 1 is the Name binding, so only Zip is left.
        bindings.Remove(ref item);
        Assert.Equal("Zip", control.Bindings.Single().DataField);

        bindings.Clear();
        Assert.Empty(control.Bindings);
    }
}
