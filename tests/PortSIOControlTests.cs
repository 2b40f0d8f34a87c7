/*
 * Tests the shared PortSIOControl serial page, whose settings are stored under "[sio]," keys.
 * Lines beginning "@bool@" act as capability flags. They disable interface radio buttons or the Er
 * flow choice, and decide whether a VCC panel is created at all. When a flag rules out the stored
 * choice, loading picks an allowed one and, for flow, writes it straight back to the store. The
 * tests also cover a full load and save of every key, the "guiportsio" default group, the summary
 * text, and the out-of-range message on leaving a spin.
 */
using System.Linq;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;
using DriverHost;
using Xunit;

public class PortSIOControlTests
{
    /// <summary>
    /// The order matches the expected values asserted at the end of LoadsAndSavesEveryKey.
    /// </summary>
    static readonly string[] Keys = { "speed", "siotype", "length", "parity", "stop", "flow", "timeout", "retry", "txwait", "station" };

    static PortSIOControl Open(TextDriverAPIs api)
    {
        var page = new PortSIOControl();
        page.DriverAPIs = api;
        Assert.Equal(0u, page.UpdateData(false));
        return page;
    }

    static TextDriverAPIs Api(params string[] lines) { return new TextDriverAPIs(lines); }

    [Fact]
    public void LoadsAndSavesEveryKey()
    {
        // Speed is stored as four digits in hundreds of bps: "0192" shows as 19200 bps, and index
        // 6 later saves "1152", which is 115200.
        var api = Api("[sio],speed\t0192", "[sio],siotype\t4", "[sio],length\t1", "[sio],parity\t2", "[sio],stop\t2",
                      "[sio],flow\t2", "[sio],timeout\t10", "[sio],retry\t3", "[sio],txwait\t20", "[sio],station\t5");
        var page = Open(api);
        Assert.Equal("19200 bps", page.Get<ComboBox>("cbSpeed").Text);
        // Stored codes map to controls: siotype 4 to 4-wire RS-422, length 1 to 7 bits, parity 2
        // to even, stop 2 to two bits, flow 2 to XON/XOFF.
        Assert.All(new[] { "rdRS422_4", "rdLength7", "rdParityEven", "rdStop2", "rdFlowXONXOFF" }, n => Assert.True(page.Checked(n)));
        Assert.Equal(new decimal[] { 10, 3, 20, 5 }, new[] { "udTimeout", "udRetry", "udTxWait", "udStation" }.Select(n => page.Get<NumericUpDown>(n).Value));

        page.Get<ComboBox>("cbSpeed").SelectedIndex = 6;
        foreach (var n in new[] { "rdRS232c", "rdLength8", "rdParityOdd", "rdStop1", "rdFlowEr" }) page.Get<RadioButton>(n).Checked = true;
        // The values sit at the range ends; the timeout's upper bound of 127 matches the range
        // message in the last test.
        page.Get<NumericUpDown>("udTimeout").Value = 127;
        page.Get<NumericUpDown>("udRetry").Value = 0;
        page.Get<NumericUpDown>("udTxWait").Value = 255;
        page.Get<NumericUpDown>("udStation").Value = 31;
        Assert.Equal(0u, page.UpdateData(true));
        // The reverse mapping is shown here: RS-232C saves 1, 8 bits saves 2, odd parity 4, one
        // stop bit 1, Er flow 4.
        Assert.Equal(new[] { "1152", "1", "2", "4", "1", "4", "127", "0", "255", "31" }, Keys.Select(k => api["[sio]," + k]));
    }

    [Fact]
    public void CapabilityFlagsDisableInterfacesAndErFlow()
    {
        // With RS-232C disabled, a stored siotype of 1 cannot stand, so the page checks 2-wire
        // RS-422 instead.
        var page = Open(Api("@bool@enablers232c\tFALSE", "[sio],siotype\t1"));
        Assert.False(page.Get<RadioButton>("rdRS232c").Enabled);
        Assert.True(page.Checked("rdRS422_2"));

        page = Open(Api("@bool@enablers422\tfalse", "[sio],siotype\t4"));
        Assert.False(page.Get<RadioButton>("rdRS422_2").Enabled || page.Get<RadioButton>("rdRS422_4").Enabled);
        Assert.True(page.Checked("rdRS232c"));

        // With DTR off on RS-232C, a stored Er flow falls back to None, and the load alone writes
        // "1" back to the store.
        var api = Api("@bool@enablers232cdtr\tFALSE", "[sio],siotype\t1", "[sio],flow\t4");
        page = Open(api);
        Assert.False(page.Get<RadioButton>("rdFlowEr").Enabled);
        Assert.True(page.Checked("rdFlowNone"));
        Assert.Equal("1", api["[sio],flow"]);

        // The same fallback applies to 2-wire RS-422 when its CTS flag is off.
        api = Api("@bool@enablers422cts\tFALSE", "[sio],siotype\t2", "[sio],flow\t4");
        page = Open(api);
        Assert.False(page.Get<RadioButton>("rdFlowEr").Enabled);
        Assert.Equal("1", api["[sio],flow"]);

        // The RS-422 DTR flag leaves Er available on RS-232C and only takes effect once 4-wire
        // RS-422 is chosen.
        api = Api("@bool@enablers422dtr\tFALSE", "[sio],siotype\t1", "[sio],flow\t4");
        page = Open(api);
        Assert.True(page.Get<RadioButton>("rdFlowEr").Enabled);
        Assert.True(page.Checked("rdFlowEr"));
        page.UpdateData(true);
        Assert.Equal("4", api["[sio],flow"]);
        page.Get<RadioButton>("rdRS422_4").Checked = true;
        Assert.False(page.Get<RadioButton>("rdFlowEr").Enabled);
    }

    [Fact]
    public void VccPanelShowsOnlyWhenRs232cHasIt()
    {
        // Without the VCC flag there is no panel, and the flag alone is not enough when RS-232C
        // itself is disabled.
        Assert.Null(Open(Api("[sio],siotype\t1")).ControlGet("gpVccSet"));
        Assert.Null(Open(Api("@bool@enablers232cvcc\tTRUE", "@bool@enablers232c\tFALSE")).ControlGet("gpVccSet"));

        var api = Api("@bool@enablers232cvcc\tTRUE", "[sio],siotype\t1", "[sio],vcc\t1");
        var page = Open(api);
        var vcc = (VccControl)page.ControlGet("gpVccSet").Parent;
        Assert.True(vcc.Enabled);
        // The panel is placed below the station spin.
        Assert.True(vcc.Top >= page.Get<NumericUpDown>("udStation").Bottom);
        Assert.True(page.Checked("rdVcc"));
        page.Get<RadioButton>("rdRi").Checked = true;
        page.UpdateData(true);
        Assert.Equal("0", api["[sio],vcc"]);

        // Leaving RS-232C disables the panel but keeps it on the page.
        page.Get<RadioButton>("rdRS422_4").Checked = true;
        Assert.False(vcc.Enabled);
    }

    [Fact]
    public void DefaultWritesTheGroupAndRechecksTheSioType()
    {
        // Only the "guiportsio" group is applied, so the "guiportusb" timeout of 99 must not
        // appear.
        var api = Api("@bool@enablers232cdtr\tFALSE", "[sio],speed\t0024", "[sio],flow\t2",
                      "guiportsio\t[sio],speed\t0096", "guiportsio\t[sio],siotype\t1", "guiportsio\t[sio],flow\t4",
                      "guiportusb\t[sio],timeout\t99");
        var page = Open(api);
        page.Get<Button>("bnDefault").PerformClick();
        Assert.Equal("9600 bps", page.Get<ComboBox>("cbSpeed").Text);
        // The default Er flow is refused because DTR is off, so None is checked and 1 is stored.
        Assert.True(page.Checked("rdFlowNone"));
        Assert.Equal("1", api["[sio],flow"]);
        Assert.NotEqual("99", api["[sio],timeout"]);
    }

    [Fact]
    public void SummaryJoinsCaptionsValuesUnitsAndVcc()
    {
        var page = Open(Api("@bool@enablers232cvcc\tTRUE", "[sio],speed\t0096", "[sio],siotype\t1", "[sio],length\t2", "[sio],parity\t1",
                            "[sio],stop\t1", "[sio],flow\t1", "[sio],timeout\t3", "[sio],retry\t2", "[sio],txwait\t0", "[sio],station\t0", "[sio],vcc\t1"));
        // Units follow the values, and the VCC entry comes last.
        Assert.Equal("Baud rate 9600 bps,SIO type RS-232C,Data length 8 bits,Parity None,Stop bits 1 bit,Flow control None," +
                     "Timeout 3 sec,Retry 2,Send wait 0 ms,Station no. 0,Power supply VCC", page.GetSummaryInControl());
    }

    [Fact]
    public void SpinLeftOutOfRangeReportsTheRangeAndReloads()
    {
        var page = Open(Api("[sio],timeout\t5"));
        Dialogs.Shown(page, () =>
        {
            var timeout = page.Get<NumericUpDown>("udTimeout");
            timeout.Focus();
            timeout.Type("200");
            // 200 exceeds the 1–127 range, so one message appears and the spin reloads the stored
            // 5.
            var said = Dialogs.Answer(() => { page.Get<NumericUpDown>("udRetry").Focus(); Application.DoEvents(); });
            Assert.Equal(new[] { "Input error: The value is out of range.\nEnter a value in the range 1 - 127." }, said);
            Assert.Equal("5", timeout.Text);
        });
    }
}
