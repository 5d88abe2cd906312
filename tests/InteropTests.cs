/*
 * Checks that a COM mouse-up handler taking four values can forward them to an ActiveX handler by
 * packing them into one event object.
 */
using NUnit.Framework;

public class InteropTests
{
    [Test]
    public void ComMouseUpReachesAxHandlerWithItsFourValues()
    {
        AxXtremeSuiteControls._DTabControlPageEvents_MouseUpEvent received = null;
        AxXtremeSuiteControls._DTabControlPageEvents_MouseUpEventHandler axHandler = (sender, e) => received = e;
        XtremeSuiteControls._DTabControlPageEvents_MouseUpEventHandler comHandler = (button, shift, x, y) =>
            axHandler(this, new AxXtremeSuiteControls._DTabControlPageEvents_MouseUpEvent(button, shift, x, y));

        // Each argument has a distinct value, so swapped fields would fail.
        comHandler(1, 4, 120, 45);

        Assert.AreEqual(1, received.button);
        Assert.AreEqual(4, received.shift);
        Assert.AreEqual(120, received.x);
        Assert.AreEqual(45, received.y);
    }
}
