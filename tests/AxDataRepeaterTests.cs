/*
 * Calls the multicaster directly with the arguments the control would pass. The tests check that
 * it raises the wrapper's events with the wrapper as sender, carries handlers' changes back into
 * the ref arguments, and leaves those arguments as they were when no handler is attached.
 */
using AxMSDataRepeaterLib;
using Xunit;

// The multicaster is the sink the control calls; these tests call it as the control does.
public class AxDataRepeaterTests
{
    [Fact]
    public void KeyDownReachesTheWrapperAndItsKeyCodeGoesBack()
    {
        AxDataRepeater ax = new AxDataRepeater();
        object seenSender = null;
        short seenShift = 0;
        ax.KeyDownEvent += (sender, e) => { seenSender = sender; seenShift = e.shift; e.keyCode = 0; };
        short keyCode = 13;

        new AxDataRepeaterEventMulticaster(ax).KeyDown(ref keyCode, 2);

        Assert.Same(ax, seenSender);
        Assert.Equal(2, seenShift);
        // The handler's 0 replaced the 13 passed in.
        Assert.Equal(0, keyCode);
    }

    [Fact]
    public void RefArgumentsGoBackToTheControlAndStayWithoutAHandler()
    {
        AxDataRepeater ax = new AxDataRepeater();
        AxDataRepeaterEventMulticaster multicaster = new AxDataRepeaterEventMulticaster(ax);
        short keyAscii = 97;
        bool cancel = false;

        multicaster.KeyPress(ref keyAscii);
        multicaster.DataUpdate(ref cancel, 7, "Name");
        Assert.Equal(97, keyAscii);
        Assert.False(cancel);

        ax.KeyPressEvent += (sender, e) => e.keyAscii = 65;
        // cancel becomes true only for record 7 and field "Name", which are the values passed on
        // the next lines.
        ax.DataUpdate += (sender, e) => e.cancel = e.record.Equals(7) && e.field == "Name";
        multicaster.KeyPress(ref keyAscii);
        multicaster.DataUpdate(ref cancel, 7, "Name");
        Assert.Equal(65, keyAscii);
        Assert.True(cancel);
    }
}
