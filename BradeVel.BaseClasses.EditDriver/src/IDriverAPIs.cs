/*
 * Declares the contract for one driver's own API set: keyed property access, creation and release
 * of the driver, enumeration of properties and connection types, and conversion between device
 * address strings and byte-array device items. Most methods return a uint status and give their
 * results through out parameters. The enumeration calls come in pairs: a count call, then an
 * indexed call. The address methods take a ushort Model, and most of them also take a byte
 * AccessSize, so the same item can be read under different models and access widths.
 */
using System;
using System.Reflection.Emit;

namespace BradeVel.BaseClasses.EditDriver
{
    /// <summary>
    /// Implementations are returned by IDriverProperty.DriverAPIs for a given driver ID.
    /// </summary>
    public interface IDriverAPIs
    {
        //
        // 追加メソッド
        //

        object this[string strKey, uint ulLen]  { get;                  }

        /// <summary>
        /// Unlike the read-only two-argument indexer, this one can also be assigned.
        /// </summary>
        object this[string strKey]              { get; set;             }

        /// <summary>
        /// The caller passes in a System.Reflection.Emit ModuleBuilder.
        /// </summary>
        uint CreateDriver(ModuleBuilder module);
        uint ReleaseDriver();

        //
        // Property 情報取得系 APIs
        //

        ///////////////////////////////////////////////////////
        // サポートドライバー情報取得                        //
        ///////////////////////////////////////////////////////

        uint EnumPropertyCount(string Group, out uint EnumCount);
        /// <summary>
        /// Pairs with EnumPropertyCount on the same Group, which gives the number of entries to
        /// step through.
        /// </summary>
        uint EnumProperty(string Group, uint Index, out string Key);

        ///////////////////////////////////////////////////////
        // デフォルト項目取得                                //
        ///////////////////////////////////////////////////////

        uint GetDefaultProperty(string Key, out string Val);
        uint GetDefaultAddress(ushort Model, byte Type, out byte[] DeviceItem); // 特殊デバイスに関するその他取得 API's

        ///////////////////////////////////////////////////////
        // ターゲット接続タイプ　取得                        //
        ///////////////////////////////////////////////////////

        uint EnumConnectTypeCount(out uint EnumCount);
        /// <summary>
        /// Pairs with EnumConnectTypeCount and also returns ConnectMax for each type.
        /// </summary>
        uint EnumConnectType(uint Index, out string Key, out uint ConnectMax);

        //
        // アドレス情報取得系 API's
        //

        ///////////////////////////////////////////////////////
        // デバイスアドレス変換系API's                         //
        ///////////////////////////////////////////////////////

        uint    StringToDeviceItem(ushort Model, string DeviceAddr, out byte[] DeviceItem, bool IsBit);
        /// <summary>
        /// Returns bool rather than a status, like IsSameDeviceType.
        /// </summary>
        bool    IsSystemDeviceItem(byte[] DeviceItem);

        uint    DeviceItemToString(ushort Model, byte[] DeviceItem, out string DeviceAddr, bool IsBit);
        /// <summary>
        /// lOffset is a signed int, so the target item can lie on either side of the source.
        /// </summary>
        uint    GetDeviceItemFromOffset(ushort Model, byte[] DeviceItemSrc, int lOffset, out byte[] DeviceItemDst, byte AccessSize);
        uint    GetFirstAddress(ushort Model, byte[] DeviceItem1, out byte[] DeviceItem2, byte AccessSize);
        uint    GetLastAddress(ushort Model, byte[] DeviceItem1, out byte[] DeviceItem2, byte AccessSize);
        bool    IsSameDeviceType(byte[] DeviceItem1, byte[] DeviceItem2);
        /// <summary>
        /// The difference between the two items comes back as a signed long in Offset.
        /// </summary>
        uint    CompareDeviceItem(ushort Model, byte[] DeviceItem1, byte[] DeviceItem2, out long Offset, byte AccessSize);
        uint    GetDeviceItemArray(ushort Model, byte[] DeviceItem, uint ItemCount, out byte[] DeviceItems, ushort Interval, byte AccessSize);
        uint    GetDeviceMapHeader(ushort Model, byte[] DeviceItemType, out string DeviceAddress, out string[] Column, out uint Row, byte AccessSize);
        uint    GetDeviceBitMap(ushort Model, byte[] DeviceItemType, uint StartLen, uint LineLen, out ulong[] LineBitMap, out string[] Row, byte AccessSize);
        uint    DeviceMapToDeviceItem(ushort Model, byte[] DeviceItemType, uint Column, uint Row, out byte[] DeviceItem, byte AccessSize);
        uint    DeviceItemToDeviceMap(ushort Model, byte[] DeviceItem, out uint Column, out uint Row, byte AccessSize);

        ///////////////////////////////////////////////////////
        // 拡張ファイル (タグファイル) 取得・設定            //
        ///////////////////////////////////////////////////////

        uint GetExtFileData(ushort usModel, ref ulong ulSize, ref byte[] byData);
        /// <summary>
        /// Only ulSize is passed by ref here, while GetExtFileData takes byData by ref as well, so
        /// the getter can hand back a different array.
        /// </summary>
        uint SetExtFileData(ushort usModel, ref ulong ulSize, byte[] byData);

        uint InQuiry(string Key);
    }
}
