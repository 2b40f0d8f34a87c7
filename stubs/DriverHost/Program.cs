// Stand-in: this program stands in for the editor program that hosts the driver pages and the
// tag editor. It does the host's part and no more: it creates a page, hands it the driver API,
// loads, shows and saves it; or it works on a model's tag file through IOIFile.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;
using BradeVel.Drivers.MIT_ACPU;
using BradeVel.Drivers.MIT_AETH;
using BradeVel.Drivers.ROC_ETIP;

namespace DriverHost
{
    public static class Program
    {
        const string Usage = "usage: DriverHost <settings file> <page>\n" +
                             "       DriverHost <settings file> ioi <model> [NAME,member,TYPE,... ...] [NAME:TYPE ...]\n" +
                             "pages: PortSIOControl, PortUSBControl, VccControl, MachineLANControl, PortControl";

        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length >= 3 && args[1] == "ioi") return EditTags(args[0], ushort.Parse(args[2]), args.Skip(3).ToArray());
            if (args.Length == 2) return ShowPage(args[0], args[1]);
            Console.Error.WriteLine(Usage);
            return 2;
        }

        static int ShowPage(string settings, string pageName)
        {
            Type type = new[] { typeof(DriverControl), typeof(MachineLANControl), typeof(PortControl) }
                .SelectMany(t => t.Assembly.GetTypes())
                .FirstOrDefault(t => typeof(IDriverControl).IsAssignableFrom(t) && (t.Name == pageName || t.FullName == pageName));
            if (type == null)
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }

            TextDriverAPIs api = TextDriverAPIs.Load(settings);
            IDriverControl page = (IDriverControl)Activator.CreateInstance(type);
            page.DriverAPIs = api;
            page.UpdateData(false);

            Control control = (Control)page;
            using (Form form = new Form())
            {
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                control.Location = new Point(8, 8);
                cancel.Location = new Point(control.Right - cancel.Width, control.Bottom + 8);
                ok.Location = new Point(cancel.Left - ok.Width - 8, cancel.Top);
                form.Text = type.Name;
                form.Controls.AddRange(new[] { control, ok, cancel });
                form.ClientSize = new Size(control.Right + 8, cancel.Bottom + 8);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog() != DialogResult.OK) return 0;

                uint ret = page.UpdateData(true);
                if (ret != 0)
                {
                    Console.Error.WriteLine("UpdateData(true) failed: " + ret);
                    return 1;
                }
            }
            api.Save(settings);
            Console.WriteLine(page.GetSummaryInControl());
            return 0;
        }

        static int EditTags(string settings, ushort model, string[] items)
        {
            TextDriverAPIs api = TextDriverAPIs.Load(settings);
            string tagFile = settings + "." + model + ".ioi";
            byte[] data;
            if (File.Exists(tagFile)) data = File.ReadAllBytes(tagFile);
            else new IOIFile().CreateIOIFile(model, "Model" + model, 0, out data);
            ulong size = (ulong)data.Length;
            api.SetExtFileData(model, ref size, data);

            IOIFile ioi = new IOIFile();
            if (!ioi.Initialize(api, model)) return 1;

            var tags = (ioi.m_IOIEntryList ?? new IOIEntry[0]).ToList();
            foreach (string item in items)
            {
                bool modified;
                int index;
                if (item.Contains(","))
                {
                    if (!ioi.AddDataType(item.Split(','), out modified, out index)) return 1;
                    continue;
                }

                string[] tag = item.Split(':');
                int type = -1;
                for (int i = 0; i < ioi.m_DataTypeCount && type < 0; i++)
                {
                    if (ioi.m_stDataTypeList[i].m_strName == tag.Last()) type = i;
                }
                if (tag.Length != 2 || type < 0)
                {
                    Console.Error.WriteLine("unknown tag or type: " + item);
                    return 1;
                }
                var entry = new IOIEntry { m_strTagName = tag[0], m_usDataType = (ushort)type };
                if (ioi.m_stDataTypeList[type].m_usThisNoOfSubItems != 0) entry.m_usDeviceCode = IOIFile.IOI_ENTRY_MAX;
                tags.Add(entry);
                if (entry.m_usDeviceCode == IOIFile.IOI_ENTRY_MAX) tags.AddRange(ioi.GetSubItemEntryList(entry));
            }
            ioi.SaveIOIFile(tags.ToArray());
            api.GetExtFileData(model, ref size, ref data);
            File.WriteAllBytes(tagFile, data);

            IOIFile saved = new IOIFile();
            if (!saved.Initialize(api, model)) return 1;
            for (int i = 0; i < saved.m_IOIEntryCount; i++)
            {
                IOIEntry entry;
                string typeName;
                saved.GetIOIEntry(i, out entry);
                saved.GetDataType(entry.m_usDataType, out typeName);
                Console.WriteLine("{0}\t{1}\tlayer {2}\tno {3}", entry.m_strTagName, typeName, entry.m_usLayer, entry.m_usDeviceCode);
            }
            return 0;
        }
    }
}
