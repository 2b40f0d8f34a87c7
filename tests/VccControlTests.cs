using BradeVel.BaseClasses.EditDriver;
using DriverHost;
using Xunit;

public class VccControlTests
{
    [Fact]
    public void LoadsAndSavesVcc()
    {
        var api = new TextDriverAPIs(new[] { "[sio],vcc\t1" });
        var page = new VccControl();
        page.DriverAPIs = api;
        Assert.Equal(0u, page.UpdateData(false));
        Assert.True(((System.Windows.Forms.RadioButton)page.ControlGet("rdVcc")).Checked);
        ((System.Windows.Forms.RadioButton)page.ControlGet("rdRi")).Checked = true;
        page.UpdateData(true);
        Assert.Equal("0", api["[sio],vcc"]);
        Assert.Equal("Power supply RI", page.GetSummaryInControl());
    }
}
