/*
 * Drives a MachineLANControl page against a TextDriverAPIs store of tab-separated key and value
 * lines. Each test starts from a page loaded with UpdateData(false), edits controls, then saves
 * with UpdateData(true) and reads the stored strings back. The tests expect a port below 1024,
 * above 65535 or non-numeric to be replaced by the last stored value on save. A PLC number outside
 * 0–64 and 255 is likewise replaced. The spin skips the gap, leaving an out-of-range spin reports
 * the range and reverts it, Default writes a stored group, and the summary joins captions and
 * values.
 */
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;
using BradeVel.Drivers.MIT_AETH;
using DriverHost;
using Xunit;

public class MachineLANControlTests
{
    /// <summary>
    /// The first three lines seed the stored values; the "guimachinelan" lines are the group the
    /// Default button copies over them.
    /// </summary>
    readonly TextDriverAPIs api = new TextDriverAPIs(new[] {
        "[node],ipaddress\t192.168.3.39", "[node],portno\t5000", "[node],pcno\t255",
        "guimachinelan\t[node],ipaddress\t10.0.0.1", "guimachinelan\t[node],portno\t1025", "guimachinelan\t[node],pcno\t0" });
    readonly MachineLANControl page = new MachineLANControl();

    public MachineLANControlTests()
    {
        page.DriverAPIs = api;
        // A zero result is what every test here expects from a successful load.
        Assert.Equal(0u, page.UpdateData(false));
    }

    NumericUpDown Port { get { return page.Get<NumericUpDown>("udDestPortNo"); } }
    NumericUpDown Plc { get { return page.Get<NumericUpDown>("udPlcNo"); } }

    /// <summary>
    /// The store persists across calls within one test, so each save starts from the value kept by
    /// the previous one.
    /// </summary>
    string SaveWith(NumericUpDown spin, string text, string key)
    {
        spin.Type(text);
        page.UpdateData(true);
        return (string)api[key];
    }

    [Fact]
    public void LoadsAndSaves()
    {
        Assert.Equal("192.168.003.039", page.Get<IPControl>("ipControl").Text);
        Assert.Equal(5000, Port.Value);
        Assert.Equal(255, Plc.Value);
        page.Get<IPControl>("ipControl").Text = "172.16.0.2";
        Port.Type("65535");
        Plc.Type("7");
        page.UpdateData(true);
        Assert.Equal(new object[] { "172.016.000.002", "65535", "7" }, new[] { api["[node],ipaddress"], api["[node],portno"], api["[node],pcno"] });
    }

    [Fact]
    public void SavePutsBackAnInvalidPort()
    {
        // 80 is below 1024, so the stored 5000 stays; once 1024 is saved, 123456 and "x" both
        // leave 1024.
        Assert.Equal("5000", SaveWith(Port, "80", "[node],portno"));
        Assert.Equal("1024", SaveWith(Port, "1024", "[node],portno"));
        Assert.Equal("1024", SaveWith(Port, "123456", "[node],portno"));
        Assert.Equal("1024", SaveWith(Port, "x", "[node],portno"));
    }

    [Fact]
    public void SaveKeepsOnlyPlcNumbersUpTo64Or255()
    {
        Assert.Equal("64", SaveWith(Plc, "64", "[node],pcno"));
        // 65 falls in the gap between 64 and 255, so the previous 64 is kept; "z" later keeps 0.
        Assert.Equal("64", SaveWith(Plc, "65", "[node],pcno"));
        Assert.Equal("0", SaveWith(Plc, "0", "[node],pcno"));
        Assert.Equal("0", SaveWith(Plc, "z", "[node],pcno"));
        Assert.Equal("255", SaveWith(Plc, "255", "[node],pcno"));
    }

    [Fact]
    public void PlcSpinJumpsOverTheGap()
    {
        Plc.Value = 64;
        // Up from 64 skips 65–254 and lands on 255; down from 255 returns to 64.
        Plc.UpButton();
        Assert.Equal(255, Plc.Value);
        Plc.DownButton();
        Assert.Equal(64, Plc.Value);
    }

    [Fact]
    public void LeavingASpinOutOfRangeReportsTheRange()
    {
        Dialogs.Shown(page, () =>
        {
            Plc.Focus();
            Plc.Type("100");
            // Moving focus away is what triggers the check, and Answer collects the messages
            // shown.
            var said = Dialogs.Answer(() => { Port.Focus(); Application.DoEvents(); });
            Assert.Equal(new[] { "Input error: The value is out of range.\nEnter a value in the range 0 - 64, 255." }, said);
            // The spin reverts to the loaded 255, not to the nearest allowed value.
            Assert.Equal("255", Plc.Text);

            Port.Type("80");
            said = Dialogs.Answer(() => { Plc.Focus(); Application.DoEvents(); });
            Assert.Equal(new[] { "Input error: The value is out of range.\nEnter a value in the range 1024 - 65535." }, said);
            Assert.Equal("5000", Port.Text);
        });
    }

    [Fact]
    public void DefaultWritesTheGroupAndShowsIt()
    {
        // The click writes the group straight into the store, with no UpdateData(true) call.
        page.Get<Button>("bnDefault").PerformClick();
        Assert.Equal(new object[] { "10.0.0.1", "1025", "0" }, new[] { api["[node],ipaddress"], api["[node],portno"], api["[node],pcno"] });
        Assert.Equal("010.000.000.001", page.Get<IPControl>("ipControl").Text);
        Assert.Equal(1025, Port.Value);
        Assert.Equal(0, Plc.Value);
    }

    [Fact]
    public void Summary()
    {
        // The IP address appears zero-padded, and entries are joined by commas without spaces.
        Assert.Equal("Destination IP address 192.168.003.039,Destination port no. 5000,PLC no. 255", page.GetSummaryInControl());
    }
}
