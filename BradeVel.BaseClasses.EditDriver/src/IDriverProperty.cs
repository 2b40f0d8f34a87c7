// Glossary
// DriverControl    - ドライバーが持つ UI コンポーネント
// DriverAPIs       - ドライバー固有の API's
// DriverProperty   - ドライバー使用環境および DriverControl を管理する API's

namespace BradeVel.BaseClasses.EditDriver
{
    /// <summary>
    /// IDriverProperty の概要の説明です。
    /// </summary>
    public interface IDriverProperty
    {
        // ドライバーとの窓口

        object this[uint uiDeviceID, string strKey]
        {
            // Values are addressed by device ID and key together, so one key can hold a different
            // value per device.
            get;
            set;
        }

        uint CreateDriver  (uint DriverID, string DriverName);
        uint ReleaseDriver (uint DriverID);

        IDriverAPIs DriverAPIs(uint DriverID);
        bool IsDriverAPIs(uint DriverID);

        // GUI 構築
        IDriverControl NewGUI(uint DriverID, string Group);

        uint InQuiry(uint DriverID, string Key);
    }
}
