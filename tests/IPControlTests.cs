/*
 * Exercises an IPControl through its Text property and through simulated keystrokes into its four
 * TextBox fields. Assigning Text accepts a dotted address with four octets of 0–255, shows each
 * octet zero-padded to three digits, and leaves the current address unchanged on malformed input.
 * The control keeps its size when resized. Typing a third digit moves focus forward, a value over
 * 255 is clamped with one message, '.' jumps ahead, and backspace at the start of a field steps
 * back.
 */
using System.Reflection;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;
using Xunit;

public class IPControlTests
{
    /// <summary>
    /// The cast throws if no child named "textIp" plus the letter exists or if it is not a TextBox.
    /// </summary>
    static TextBox Field(IPControl ip, char which) { return (TextBox)ip.Controls["textIp" + which]; }

    /// <summary>A key typed into a field: its KeyPress handlers first, then the TextBox's own insertion.</summary>
    static void Type(TextBox tb, char ch)
    {
        var e = new KeyPressEventArgs(ch);
        // OnKeyPress is protected, so reflection raises the control's KeyPress handlers without a
        // real keyboard message.
        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tb, new object[] { e });
        // Only an unhandled key is inserted over the current selection, as a TextBox would do by
        // default.
        if (!e.Handled) tb.SelectedText = ch.ToString();
        // Lets focus changes made by the handlers take effect before the caller asserts.
        Application.DoEvents();
    }

    [Fact]
    public void TextSetsAndReadsTheAddress()
    {
        var ip = new IPControl();
        ip.Text = "192.168.0.10";
        Assert.Equal("192.168.000.010", ip.Text);
        foreach (var bad in new[] { "1.2.3", "1.2.3.4.5", "300.1.1.1", "1.2.3.256", "a.b.c.d" })
        {
            ip.Text = bad;
            Assert.Equal("192.168.000.010", ip.Text);
        }
    }

    [Fact]
    public void KeepsItsSize()
    {
        var ip = new IPControl();
        var size = ip.Size;
        Assert.NotEqual(0, size.Width * size.Height);
        ip.Size = new System.Drawing.Size(300, 90);
        Assert.Equal(size, ip.Size);
    }

    [Fact]
    public void TypingMovesBetweenFieldsAndClampsTo255()
    {
        var ip = new IPControl();
        ip.Text = "1.2.3.4";
        Dialogs.Shown(ip, () =>
        {
            TextBox a = Field(ip, 'A'), b = Field(ip, 'B'), c = Field(ip, 'C');
            a.Focus();
            a.SelectAll();
            Type(a, '1');
            Type(a, '0');
            Assert.True(a.Focused);
            Type(a, '0');
            Assert.True(b.Focused);
            Assert.Equal(b.Text.Length, b.SelectionLength);

            // "300" in B is clamped to 255 with a single message, and A still holds the 100 typed
            // above.
            var said = Dialogs.Answer(() => { Type(b, '3'); Type(b, '0'); Type(b, '0'); });
            Assert.Equal(new[] { "IP address: The value is out of range.\nEnter a value in the range 0 - 255." }, said);
            Assert.Equal("100.255.003.004", ip.Text);

            Type(b, '.');
            Assert.True(c.Focused);
            // With the caret at the start of C, backspace returns to B and removes its last digit,
            // so 255 becomes 025 in the address.
            c.SelectionStart = 0;
            Type(c, '\b');
            Assert.True(b.Focused);
            Assert.Equal("100.025.003.004", ip.Text);
        });
    }
}
