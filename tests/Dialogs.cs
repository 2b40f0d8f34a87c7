using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Closes the message boxes that an action opens, answering each with the given result, and
/// gives back what each one said ("caption: text").
/// </summary>
static class Dialogs
{
    public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK)
    {
        var said = new List<string>();
        var before = Application.OpenForms.Cast<Form>().ToList();
        using (var timer = new Timer { Interval = 20 })
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.Modal).ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    said.Add(f.Text + ": " + (text == null ? "" : text.GetValue(f)));
                    f.DialogResult = answer;
                }
            };
            timer.Start();
            action();
        }
        return said;
    }

    /// <summary>Shows the control in a window so that focus and keys work, runs the action, closes the window.</summary>
    public static void Shown(Control ctl, Action action)
    {
        using (var form = new Form())
        {
            form.Controls.Add(ctl);
            form.Show();
            Application.DoEvents();
            action();
        }
    }
}

static class Pages
{
    public static T Get<T>(this BradeVel.BaseClasses.EditDriver.DriverControl page, string name) where T : Control
    {
        return (T)page.ControlGet(name);
    }

    /// <summary>Text typed into a spin's edit box.</summary>
    public static void Type(this NumericUpDown spin, string text)
    {
        spin.Controls.OfType<TextBox>().Single().Text = text;
    }

    public static bool Checked(this BradeVel.BaseClasses.EditDriver.DriverControl page, string name)
    {
        return page.Get<RadioButton>(name).Checked;
    }
}
