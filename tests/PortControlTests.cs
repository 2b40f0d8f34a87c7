/*
 * Checks the PortControl page of the MIT_ACPU driver, which narrows a shared serial port page. On
 * a fresh page only the RS-232C and 4-wire RS-422 choices are enabled, and the speed box and
 * several panels are disabled. The station spin is hidden, the adapter label and combo take its
 * place, and the Default button sits at the bottom-right corner. Loading maps the stored adapter
 * to a combo index and the SIO type to a radio button. Saving also writes back keys the page has
 * no control for. When RS-232C VCC is enabled, the page hosts a driver-specific VCC panel whose
 * own note replaces the base note.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;
using BradeVel.Drivers.MIT_ACPU;
using DriverHost;
using Xunit;

public class PortControlTests
{
    /// <summary>
    /// Attaches the store and loads it, failing the test unless the load returns zero.
    /// </summary>
    static PortControl Open(TextDriverAPIs api)
    {
        var page = new PortControl();
        page.DriverAPIs = api;
        Assert.Equal(0u, page.UpdateData(false));
        return page;
    }

    [Fact]
    public void ShowsOnlyWhatThisDriverSets()
    {
        var page = new PortControl();
        Assert.All(new[] { "rdRS422_2", "cbSpeed", "panel2", "panel3", "panel4", "panel5" }, n => Assert.False(page.ControlGet(n).Enabled));
        Assert.True(page.ControlGet("rdRS232c").Enabled && page.ControlGet("rdRS422_4").Enabled);
        Assert.False(page.ControlGet("udStation").Visible);
        // The adapter label takes the station label's position, and the combo keeps the same
        // vertical offset from its label that the station spin had.
        Assert.Equal(page.ControlGet("lbStation").Location, page.ControlGet("lblAdapter").Location);
        Assert.Equal(page.ControlGet("lblAdapter").Top - page.ControlGet("lbStation").Top, page.ControlGet("cmbAdapter").Top - page.ControlGet("udStation").Top);
        Button bnDefault = page.Get<Button>("bnDefault");
        // The page size equals the button's right and bottom edges, so the button sits flush in
        // the corner.
        Assert.Equal(new Point(page.Width, page.Height), new Point(bnDefault.Right, bnDefault.Bottom));
    }

    [Fact]
    public void LoadsAndSavesTheAdapter()
    {
        // The timeout has no visible control here, yet the save must write back its 9 unchanged.
        var api = new TextDriverAPIs(new[] { "[sio],Adapter\t1", "[sio],siotype\t4", "[sio],timeout\t9" });
        var page = Open(api);
        Assert.Equal(1, page.Get<ComboBox>("cmbAdapter").SelectedIndex);
        Assert.True(page.Checked("rdRS422_4"));
        page.Get<ComboBox>("cmbAdapter").SelectedIndex = 0;
        page.Get<RadioButton>("rdRS232c").Checked = true;
        page.UpdateData(true);
        Assert.Equal(new object[] { "0", "1", "9" }, new[] { api["[sio],Adapter"], api["[sio],siotype"], api["[sio],timeout"] });
    }

    [Fact]
    public void VccPanelIsThisDriversWithItsNote()
    {
        var api = new TextDriverAPIs(new[] { "@bool@enablers232cvcc\tTRUE", "[sio],siotype\t1", "[sio],vcc\t0", "[sio],Adapter\t0" });
        var page = Open(api);
        // The VCC control is reached as the parent of its group box.
        var vcc = (MIT_ACPU_VccControl)page.ControlGet("gpVccSet").Parent;
        Label note = vcc.Get<Label>("lbComment"), baseNote = vcc.Get<Label>("lbVccComment");
        Assert.False(baseNote.Visible);
        Assert.Equal(baseNote.Location, note.Location);
        // The group grows, compared with a fresh VccControl, by exactly how much taller the
        // driver's note is than the base note.
        Assert.Equal(new VccControl().Height + note.Height - baseNote.Height, vcc.ControlGet("gpVccSet").Height);
        // A stored vcc of 0 checks rdRi; choosing rdVcc saves 1.
        Assert.True(page.Checked("rdRi"));
        page.Get<RadioButton>("rdVcc").Checked = true;
        page.UpdateData(true);
        Assert.Equal("1", api["[sio],vcc"]);
        // The summary ends with the connection and power supply entries.
        Assert.EndsWith(",Connection Direct connection,Power supply VCC", page.GetSummaryInControl());
    }
}
