/*
 * Stores tag-file bytes as model 3's extension file in a text-backed driver API, then loads them
 * with IOIFile.Initialize and checks the results. Each check also compares the message headings
 * returned by Dialogs.Answer for the call, so a change in what a load or edit reports breaks a
 * test as surely as a change in the data. Edits made through AddDataType and SaveIOIFile write
 * back into the same API, so a later Load reads what the earlier steps saved.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BradeVel.Drivers.ROC_ETIP;
using DriverHost;
using Xunit;

public class IOIFileTests
{
    const ushort Model = 3;
    /// <summary>
    /// xUnit builds a new instance for every test, so each test starts with an API that holds no
    /// settings and no extension files.
    /// </summary>
    readonly TextDriverAPIs api = new TextDriverAPIs(new string[0]);

    /// <summary>
    /// SetExtFileData copies the bytes and replaces any earlier file of the same model, which is
    /// the data Initialize reads next.
    /// </summary>
    void Put(byte[] data)
    {
        ulong size = (ulong)data.Length;
        api.SetExtFileData(Model, ref size, data);
    }

    byte[] Created()
    {
        byte[] data;
        Assert.True(new IOIFile().CreateIOIFile(Model, "PLC1", 1, out data));
        return data;
    }

    /// <summary>
    /// Each returned message is cut at its first ':', so only headings are compared, in order;
    /// calling Load() with no arguments asserts that the load showed no message at all.
    /// </summary>
    IOIFile Load(params string[] expectedMessages)
    {
        var ioi = new IOIFile();
        bool ok = false;
        Assert.Equal(expectedMessages, Dialogs.Answer(() => ok = ioi.Initialize(api, Model)).Select(m => m.Split(':')[0]));
        Assert.True(ok);
        return ioi;
    }

    /// <summary>
    /// GetDataType returns false for an index past the last type, as the last test checks with
    /// index 11 when there are 11 types.
    /// </summary>
    static string TypeName(IOIFile ioi, int index)
    {
        string name;
        Assert.True(ioi.GetDataType(index, out name));
        return name;
    }

    [Fact]
    public void CreatedFileHoldsTheStandardTypesAndNoTags()
    {
        Put(Created());
        IOIFile ioi = Load("No tags");

        // A new file holds exactly these nine types in this order, so the first user type always
        // gets index 9.
        Assert.Equal(new[] { "INT", "REAL", "DINT", "SINT", "BOOL", "TIMER", "COUNTER", "STRING", "CONTROL" },
                     Enumerable.Range(0, ioi.m_DataTypeCount).Select(i => TypeName(ioi, i)));
        Assert.Equal(0, ioi.m_IOIEntryCount);
        // TIMER has nine members; these are what a TIMER member expands to in the later tests.
        Assert.Equal(9, ioi.m_stDataTypeList[5].m_usThisNoOfSubItems);
        IOISubItem data = ioi.m_stDataTypeList[7].m_stSubItems[1];
        Assert.Equal("DATA", data.m_strName);
        Assert.Equal(IOIFile.IOI_DATA_TYPE_SINT, data.m_usDataType);
        Assert.Equal(82u, data.m_ulDimension0);
    }

    [Fact]
    public void LoadRefusesBrokenFiles()
    {
        var ioi = new IOIFile();
        // A file of 72 zero bytes is refused, as is a valid file whose two bytes at offset 72 are
        // overwritten with 500.
        Put(new byte[72]);
        Assert.Equal(new[] { "No tag file" }, Dialogs.Answer(() => Assert.False(ioi.Initialize(api, Model))).Select(m => m.Split(':')[0]));

        byte[] data = Created();
        BitConverter.GetBytes((ushort)500).CopyTo(data, 72);
        Put(data);
        Assert.Equal(new[] { "No tag file" }, Dialogs.Answer(() => Assert.False(new IOIFile().Initialize(api, Model))).Select(m => m.Split(':')[0]));

        Put(Created());
        ioi = Load("No tags");
        bool modified;
        int index;
        Assert.True(ioi.AddDataType(new[] { "A", "x", "INT" }, out modified, out index));
        Assert.True(ioi.AddDataType(new[] { "B", "a", "A" }, out modified, out index));
        // Points A's only member at type 10, which is B, while B already holds A; the file saves,
        // but loading it reports "No tags" and then "No tag file" and fails.
        ioi.m_stDataTypeList[9].m_stSubItems[0].m_usDataType = 10;
        ioi.SaveIOIFile(new IOIEntry[0]);
        Assert.Equal(new[] { "No tags", "No tag file" }, Dialogs.Answer(() => Assert.False(new IOIFile().Initialize(api, Model))).Select(m => m.Split(':')[0]));
    }

    [Fact]
    public void AddDataTypeChecksItsStrings()
    {
        Put(Created());
        IOIFile ioi = Load("No tags");
        bool modified = true;
        int index = 0;

        // The list is a type name followed by member name and type pairs; "DINT[4,2]" gives
        // dimensions 4, 2 and 0, and the new type counts its 2 members plus TIMER's 9.
        Assert.True(ioi.AddDataType(new[] { "MOTOR", "speed", "DINT[4,2]", "t_1", "TIMER" }, out modified, out index));
        Assert.False(modified);
        Assert.Equal(9, index);
        IOIDataType motor = ioi.m_stDataTypeList[9];
        Assert.Equal(new uint[] { 4, 2, 0 }, new[] { motor.m_stSubItems[0].m_ulDimension0, motor.m_stSubItems[0].m_ulDimension1, motor.m_stSubItems[0].m_ulDimension2 });
        Assert.Equal(2 + 9, motor.m_usTotalNoOfSubItems);

        // The bad lists are a missing member type, a '-' in a member name, the unknown type FOO
        // and a non-numeric dimension; each one shows a single "Structure error" and adds no type.
        foreach (var bad in new[] { new[] { "S", "x" }, new[] { "S", "a-b", "INT" }, new[] { "S", "x", "FOO" }, new[] { "S", "x", "SINT[x]" } })
        {
            var said = Dialogs.Answer(() => Assert.False(ioi.AddDataType(bad, out modified, out index)));
            Assert.Single(said);
            Assert.StartsWith("Structure error", said[0]);
        }
        Assert.Equal(10, ioi.m_DataTypeCount);

        // Redefining an existing name asks first: answering No gives false, while Yes replaces
        // type 9 in place, sets modified and leaves the type count at 10.
        Assert.Single(Dialogs.Answer(() => Assert.False(ioi.AddDataType(new[] { "MOTOR", "x", "INT" }, out modified, out index)), DialogResult.No));
        Assert.Single(Dialogs.Answer(() => Assert.True(ioi.AddDataType(new[] { "MOTOR", "x", "INT" }, out modified, out index)), DialogResult.Yes));
        Assert.True(modified);
        Assert.Equal(9, index);
        Assert.Equal(10, ioi.m_DataTypeCount);
        Assert.Equal("x", ioi.m_stDataTypeList[9].m_stSubItems.Single().m_strName);

        Assert.True(ioi.AddDataType(new[] { "AXIS", "m", "MOTOR" }, out modified, out index));
        Assert.Equal("AXIS", TypeName(ioi, 10));
        // Once AXIS holds MOTOR, MOTOR may hold neither itself nor AXIS; each attempt shows the
        // redefine question and then a "Structure error".
        foreach (var holdsItself in new[] { new[] { "MOTOR", "me", "MOTOR" }, new[] { "MOTOR", "a", "AXIS" } })
        {
            var said = Dialogs.Answer(() => Assert.False(ioi.AddDataType(holdsItself, out modified, out index)), DialogResult.Yes);
            Assert.Equal(2, said.Count);
            Assert.StartsWith("Structure error", said[1]);
        }

        // A type that holds a redefined one grows with it, so its members still fit when expanded and saved.
        Assert.Single(Dialogs.Answer(() => Assert.True(ioi.AddDataType(new[] { "MOTOR", "x", "INT", "t", "TIMER" }, out modified, out index)), DialogResult.Yes));
        // AXIS expands to m (1 entry), plus MOTOR's x and t (2), plus t's nine TIMER members,
        // giving 12.
        Assert.Equal(1 + 2 + 9, ioi.GetSubItemEntryList(new IOIEntry { m_usDataType = 10 }).Length);
        ioi.SaveIOIFile(new IOIEntry[0]);
        Load("No tags");
    }

    [Fact]
    public void SaveAndLoadKeepTypesAndTags()
    {
        Put(Created());
        IOIFile ioi = Load("No tags");
        bool modified;
        int index;
        string longName = new string('N', IOIFile.IOI_DATA_TYPE_NAME_MAX);
        Assert.True(ioi.AddDataType(new[] { "MOTOR", "speed", "DINT", "t", "TIMER" }, out modified, out index));
        Assert.True(ioi.AddDataType(new[] { longName, "v", "INT" }, out modified, out index));

        // Setting the device code to IOI_ENTRY_MAX marks a structure tag; its expansion is
        // depth-first, so t's TIMER members follow t directly at layer 2.
        var header = new IOIEntry { m_strTagName = "M1", m_usDataType = 9, m_usDeviceCode = IOIFile.IOI_ENTRY_MAX };
        IOIEntry[] members = ioi.GetSubItemEntryList(header);
        Assert.Equal(new[] { "speed", "t", "PRE", "ACC", "EN", "TT", "DN", "FS", "LS", "OV", "ER" }, members.Select(m => m.m_strTagName));
        Assert.Equal(IOIFile.IOI_ENTRY_MAX, members[1].m_usDeviceCode);
        Assert.Equal(new ushort[] { 1, 1, 2 }, members.Take(3).Select(m => m.m_usLayer));

        // The two 33000-character names push the total name text past 65535 characters; LAST's
        // offset must be 33000 + 33000 + 2 + 26 = 66028.
        var big = new IOIEntry { m_strTagName = new string('A', 33000), m_usDataType = 2 };
        var big2 = new IOIEntry { m_strTagName = new string('B', 33000), m_usDataType = 2 };
        var last = new IOIEntry { m_strTagName = "LAST", m_usDataType = 0, m_ulDimension0 = 5 };
        IOIEntry[] tags = new[] { big, big2, header }.Concat(members).Concat(new[] { last }).ToArray();
        Assert.True(ioi.SaveIOIFile(tags));

        IOIFile back = Load();
        Assert.Equal(tags.Length, back.m_IOIEntryCount);
        Assert.Equal(tags.Select(t => t.m_strTagName), back.m_IOIEntryList.Select(t => t.m_strTagName));
        Assert.Equal((uint)tags.Take(tags.Length - 1).Sum(t => t.m_strTagName.Length), back.m_IOIEntryList.Last().m_ulTagNameOffset);
        Assert.Equal(5u, back.m_IOIEntryList.Last().m_ulDimension0);
        // After loading, the header and t read 65535, while the other entries are numbered 0, 1,
        // 2, 3, 4 in file order.
        Assert.Equal(new ushort[] { 0, 1, 65535, 2, 65535, 3, 4 }, back.m_IOIEntryList.Take(7).Select(t => t.m_usDeviceCode));
        Assert.Equal(longName, TypeName(back, 10));
        Assert.Equal("MOTOR", TypeName(back, 9));

        IOIEntry entry;
        Assert.True(back.GetIOIEntry(tags.Length - 1, out entry));
        Assert.Equal("LAST", entry.m_strTagName);
        // GetIOIEntry returns false for both the count itself and -1.
        Assert.False(back.GetIOIEntry(tags.Length, out entry));
        Assert.False(back.GetIOIEntry(-1, out entry));
        string name;
        Assert.False(back.GetDataType(11, out name));
    }
}
