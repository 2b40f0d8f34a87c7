// Stand-in: this class stands in for the driver API (IDriverAPIs) that the editor program hands
// to a driver's pages. It is not the real driver: it keeps settings, group defaults and each
// model's extension file, and answers every other call with an error.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection.Emit;
using BradeVel.BaseClasses.EditDriver;

namespace DriverHost
{
    /// <summary>
    /// Driver API over lines of plain text, fields split by tabs:
    /// "key TAB value" is a setting, "group TAB key TAB default" is a default of a group; lines
    /// starting with '#' are comments, written back at the top.
    /// </summary>
    public class TextDriverAPIs : IDriverAPIs
    {
        public const uint ERR_NOT_SUPPORTED = 1;
        public const uint ERR_NOT_FOUND = 2;

        private readonly List<string> m_Comments = new List<string>();
        private readonly List<string> m_Keys = new List<string>();
        private readonly Dictionary<string, string> m_Values = new Dictionary<string, string>();
        private readonly List<string[]> m_DefaultLines = new List<string[]>();
        private readonly Dictionary<ushort, byte[]> m_ExtFiles = new Dictionary<ushort, byte[]>();

        public TextDriverAPIs(IEnumerable<string> lines)
        {
            foreach (string line in lines)
            {
                string[] f = line.Split('\t');
                if (line.Length == 0) continue;
                if (line.StartsWith("#")) m_Comments.Add(line);
                else if (f.Length == 2) this[f[0]] = f[1];
                else if (f.Length == 3) m_DefaultLines.Add(f);
                else throw new FormatException("Not a setting or a default: " + line);
            }
        }

        public static TextDriverAPIs Load(string path)
        {
            return new TextDriverAPIs(File.ReadAllLines(path));
        }

        public IEnumerable<string> Lines()
        {
            foreach (string line in m_Comments) yield return line;
            foreach (string key in m_Keys) yield return key + "\t" + m_Values[key];
            foreach (string[] f in m_DefaultLines) yield return string.Join("\t", f);
        }

        public void Save(string path)
        {
            File.WriteAllLines(path, Lines());
        }

        public object this[string strKey]
        {
            get
            {
                string val;
                return m_Values.TryGetValue(strKey, out val) ? val : null;
            }
            set
            {
                if (!m_Values.ContainsKey(strKey)) m_Keys.Add(strKey);
                m_Values[strKey] = value == null ? "" : value.ToString();
            }
        }

        public uint EnumPropertyCount(string Group, out uint EnumCount)
        {
            EnumCount = (uint)m_DefaultLines.FindAll(f => f[0] == Group).Count;
            return 0;
        }

        public uint EnumProperty(string Group, uint Index, out string Key)
        {
            List<string[]> lines = m_DefaultLines.FindAll(f => f[0] == Group);
            Key = Index < lines.Count ? lines[(int)Index][1] : null;
            return Key == null ? ERR_NOT_FOUND : 0;
        }

        public uint GetDefaultProperty(string Key, out string Val)
        {
            string[] line = m_DefaultLines.Find(f => f[1] == Key);
            Val = line == null ? null : line[2];
            return line == null ? ERR_NOT_FOUND : 0;
        }

        public uint GetExtFileData(ushort usModel, ref ulong ulSize, ref byte[] byData)
        {
            byte[] data;
            if (!m_ExtFiles.TryGetValue(usModel, out data))
            {
                ulSize = 0;
                return ERR_NOT_FOUND;
            }
            byData = (byte[])data.Clone();
            ulSize = (ulong)data.LongLength;
            return 0;
        }

        public uint SetExtFileData(ushort usModel, ref ulong ulSize, byte[] byData)
        {
            byte[] data = new byte[ulSize];
            Array.Copy(byData, data, (long)ulSize);
            m_ExtFiles[usModel] = data;
            return 0;
        }

        // No job calls the members below: they do nothing and answer with an error.

        public object this[string strKey, uint ulLen] { get { return null; } }

        public uint CreateDriver(ModuleBuilder module) { return ERR_NOT_SUPPORTED; }
        public uint ReleaseDriver() { return ERR_NOT_SUPPORTED; }

        public uint GetDefaultAddress(ushort Model, byte Type, out byte[] DeviceItem)
        {
            DeviceItem = null;
            return ERR_NOT_SUPPORTED;
        }

        public uint EnumConnectTypeCount(out uint EnumCount)
        {
            EnumCount = 0;
            return ERR_NOT_SUPPORTED;
        }

        public uint EnumConnectType(uint Index, out string Key, out uint ConnectMax)
        {
            Key = null;
            ConnectMax = 0;
            return ERR_NOT_SUPPORTED;
        }

        public uint StringToDeviceItem(ushort Model, string DeviceAddr, out byte[] DeviceItem, bool IsBit)
        {
            DeviceItem = null;
            return ERR_NOT_SUPPORTED;
        }

        public bool IsSystemDeviceItem(byte[] DeviceItem) { return false; }

        public uint DeviceItemToString(ushort Model, byte[] DeviceItem, out string DeviceAddr, bool IsBit)
        {
            DeviceAddr = null;
            return ERR_NOT_SUPPORTED;
        }

        public uint GetDeviceItemFromOffset(ushort Model, byte[] DeviceItemSrc, int lOffset, out byte[] DeviceItemDst, byte AccessSize)
        {
            DeviceItemDst = null;
            return ERR_NOT_SUPPORTED;
        }

        public uint GetFirstAddress(ushort Model, byte[] DeviceItem1, out byte[] DeviceItem2, byte AccessSize)
        {
            DeviceItem2 = null;
            return ERR_NOT_SUPPORTED;
        }

        public uint GetLastAddress(ushort Model, byte[] DeviceItem1, out byte[] DeviceItem2, byte AccessSize)
        {
            DeviceItem2 = null;
            return ERR_NOT_SUPPORTED;
        }

        public bool IsSameDeviceType(byte[] DeviceItem1, byte[] DeviceItem2) { return false; }

        public uint CompareDeviceItem(ushort Model, byte[] DeviceItem1, byte[] DeviceItem2, out long Offset, byte AccessSize)
        {
            Offset = 0;
            return ERR_NOT_SUPPORTED;
        }

        public uint GetDeviceItemArray(ushort Model, byte[] DeviceItem, uint ItemCount, out byte[] DeviceItems, ushort Interval, byte AccessSize)
        {
            DeviceItems = null;
            return ERR_NOT_SUPPORTED;
        }

        public uint GetDeviceMapHeader(ushort Model, byte[] DeviceItemType, out string DeviceAddress, out string[] Column, out uint Row, byte AccessSize)
        {
            DeviceAddress = null;
            Column = null;
            Row = 0;
            return ERR_NOT_SUPPORTED;
        }

        public uint GetDeviceBitMap(ushort Model, byte[] DeviceItemType, uint StartLen, uint LineLen, out ulong[] LineBitMap, out string[] Row, byte AccessSize)
        {
            LineBitMap = null;
            Row = null;
            return ERR_NOT_SUPPORTED;
        }

        public uint DeviceMapToDeviceItem(ushort Model, byte[] DeviceItemType, uint Column, uint Row, out byte[] DeviceItem, byte AccessSize)
        {
            DeviceItem = null;
            return ERR_NOT_SUPPORTED;
        }

        public uint DeviceItemToDeviceMap(ushort Model, byte[] DeviceItem, out uint Column, out uint Row, byte AccessSize)
        {
            Column = 0;
            Row = 0;
            return ERR_NOT_SUPPORTED;
        }

        public uint InQuiry(string Key) { return ERR_NOT_SUPPORTED; }
    }
}
