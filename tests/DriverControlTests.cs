/*
 * Gives two driver pages the text-backed driver API, then checks that each page loads, stores and
 * defaults the keys in it.
 */
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;
using DriverHost;
using Xunit;

public class DriverControlTests
{
    [Fact]
    public void VccPanelLoadsAndSavesVcc()
    {
        // A line with two fields is a setting, so "[sio],vcc" starts as "1".
        var api = new TextDriverAPIs(new[] { "[sio],vcc\t1" });
        IDriverControl page = new VccControl();
        page.DriverAPIs = api;
        Assert.Equal(0u, page.UpdateData(false));
        Assert.True(((VccControl)page).Checked("rdVcc"));
        ((VccControl)page).Get<RadioButton>("rdRi").Checked = true;
        Assert.Equal(0u, page.UpdateData(true));
        Assert.Equal("0", api["[sio],vcc"]);
        Assert.Equal("Power supply RI", page.GetSummaryInControl());
    }

    [Fact]
    public void DefaultWritesOnlyThePagesGroup()
    {
        // Only the first default line belongs to the USB page's group.
        var api = new TextDriverAPIs(new[] { "guiportusb\t[usb],port\t2", "guiportsio\t[sio],speed\t0096" });
        var page = new PortUSBControl();
        // With no API set, EventDefault reports a nonzero error.
        Assert.NotEqual(0u, page.EventDefault());
        page.DriverAPIs = api;
        Assert.Equal(0u, page.EventDefault());
        Assert.Equal("2", api["[usb],port"]);
        Assert.Null(api["[sio],speed"]);
    }
}
