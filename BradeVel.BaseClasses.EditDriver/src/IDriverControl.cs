namespace BradeVel.BaseClasses.EditDriver
{
    /// <summary>
    /// ホストが各設定ページ (DriverControl) に対して呼び出すインターフェイスです。
    /// </summary>
    public interface IDriverControl
    {
        // ドライバー固有の API's
        IDriverAPIs DriverAPIs { get; set; }

        // true=画面の値を保存 false=保存値を画面に読み込み
        uint UpdateData(bool bSave);

        // ページの設定内容の一行表示
        string GetSummaryInControl();
    }
}
