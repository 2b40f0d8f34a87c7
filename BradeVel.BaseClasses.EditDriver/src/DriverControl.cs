/*
 * Base settings page that moves values between Windows Forms controls and the driver's keyed
 * properties through the m_api indexer. A derived page overrides DoDataExchange to call the DDX_
 * methods, one per control. UpdateData(false) then loads every control and UpdateData(true) saves
 * it. Each DDX_ call also records its key and control in m_Keys and m_KeyControls, and
 * GetSummaryInControl reads those records back. DriverAPIs must be set before any exchange,
 * because every DDX_ method only registers the control while m_api is null. SetDefaultValue writes
 * the driver defaults for the keys in Group and can reload the page afterwards.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
    /// <summary>
    /// ドライバーが持つ UI コンポーネント (設定ページ) の基底クラスです。
    /// </summary>
    public class DriverControl : UserControl, IDriverControl
    {
        /// <summary>
        /// ドライバー固有の API's
        /// </summary>
        protected IDriverAPIs m_api = null;
        /// <summary>
        /// キー → 項目名
        /// </summary>
        protected Hashtable m_TitleTbl = new Hashtable();
        /// <summary>
        /// キー → 単位
        /// </summary>
        protected Hashtable m_FooterTbl = new Hashtable();
        /// <summary>
        /// スピンコントロール → キー
        /// </summary>
        protected Hashtable m_Event = new Hashtable();

        // 交換した順のキーと、キー → 交換したコントロール
        private ArrayList m_Keys = new ArrayList();
        /// <summary>
        /// Holds an ArrayList of distinct controls for each key. m_Keys keeps the order in which
        /// keys were first exchanged, since a Hashtable has none, so summary items follow that
        /// first-exchange order.
        /// </summary>
        private Hashtable m_KeyControls = new Hashtable();

        /// <summary>
        /// ページのプロパティグループ
        /// </summary>
        public string Group { get; set; }

        /// <summary>
        /// ドライバー固有の API's。設定すると EventSetDriverAPI が呼ばれます。
        /// </summary>
        public IDriverAPIs DriverAPIs
        {
            get { return m_api; }
            set
            {
                // The field is assigned before the hook runs, so an override of EventSetDriverAPI
                // already sees the new API, including a null one.
                m_api = value;
                EventSetDriverAPI();
            }
        }

        /// <summary>
        /// データを交換します。
        /// </summary>
        /// <param name="bSave">true=保存 false=読み込み</param>
        /// <returns>0:成功、以外:失敗</returns>
        public virtual uint UpdateData(bool bSave)
        {
            // Stops at the first nonzero code, so DoDataBaseExchange never runs when
            // DoDataExchange fails.
            uint ret = DoDataExchange(bSave);
            if (ret != 0) return ret;

            return DoDataBaseExchange(bSave);
        }

        public virtual uint DoDataExchange(bool bSave)
        {
            // The base page exchanges nothing and reports success; a derived page overrides this
            // to call the DDX_ methods.
            return 0;
        }

        public virtual uint DoDataBaseExchange(bool bSave)
        {
            return 0;
        }

        public virtual void ControlInitialize()
        {
        }

        public virtual void EventSetDriverAPI()
        {
        }

        /// <summary>
        /// 交換したキーとコントロールを記録します (サマリ用)。
        /// </summary>
        private void AddKeyControl(string key, Control ctrl)
        {
            // Repeating a key and control pair adds nothing, and only a key's first call appends
            // it to m_Keys.
            ArrayList list = (ArrayList)m_KeyControls[key];
            if (list == null)
            {
                list = new ArrayList();
                m_KeyControls[key] = list;
                m_Keys.Add(key);
            }
            if (!list.Contains(ctrl)) list.Add(ctrl);
        }

        /// <summary>
        /// コントロールのテキストとキーの値を交換します。
        /// </summary>
        public void DDX_Text(bool bSave, Control ctrl, string key)
        {
            AddKeyControl(key, ctrl);

            NumericUpDown ud = ctrl as NumericUpDown;
            // m_Event is checked so each spin gets exactly one Leave handler however often the
            // data is exchanged, and it keeps the key that EventLeaveSpin needs to reload the
            // value.
            if (ud != null && !m_Event.ContainsKey(ud))
            {
                m_Event[ud] = key;
                ud.Leave += new EventHandler(Spin_Leave);
            }

            // With no API the call only registers the control, so the summary and spin validation
            // still know about it.
            if (m_api == null) return;
            if (bSave)
            {
                // Saving writes the raw Text string, not the spin's decimal Value.
                m_api[key] = ctrl.Text;
            }
            else
            {
                // A missing value leaves the control as it is and also skips the spin sync below.
                if (m_api[key] == null) return;
                ctrl.Text = m_api[key].ToString();
            }

            // スピンの値をテキストに合わせる
            decimal dec;
            if (ud != null && decimal.TryParse(ud.Text, out dec))
            {
                // The parsed text is clamped into the spin's range. For example, text "150" with
                // Minimum 0 and Maximum 100 gives Value 100.
                ud.Value = Math.Max(ud.Minimum, Math.Min(ud.Maximum, dec));
            }
        }

        /// <summary>
        /// ラジオボタンとキーの値を交換します。
        /// </summary>
        public void DDX_Radio(bool bSave, RadioButton rd, string key, string value)
        {
            AddKeyControl(key, rd);
            if (m_api == null) return;

            if (bSave)
            {
                // Radios that share one key each pass their own value, and only the checked one
                // writes, so an unchecked radio never clears the key.
                if (rd.Checked) m_api[key] = value;
            }
            else if (m_api[key] != null && m_api[key].ToString() == value)
            {
                rd.Checked = true;
            }
        }

        /// <summary>
        /// コンボボックスの項目 i とキーの値 values[i] を交換します。
        /// </summary>
        public void DDX_Combo(bool bSave, ComboBox cb, string key, params string[] values)
        {
            AddKeyControl(key, cb);
            if (m_api == null) return;

            if (bSave)
            {
                // No selection (-1) or an index past values writes nothing.
                if (0 <= cb.SelectedIndex && cb.SelectedIndex < values.Length) m_api[key] = values[cb.SelectedIndex];
                return;
            }

            if (m_api[key] == null) return;
            // The stored string's position in values picks the item. With values {"A","B"} and "B"
            // stored, index 1 is selected; a value that is not found leaves the selection as it
            // is.
            int i = Array.IndexOf(values, m_api[key].ToString());
            if (0 <= i && i < cb.Items.Count) cb.SelectedIndex = i;
        }

        /// <summary>
        /// グループの各キーにドライバーの既定値を設定します。
        /// </summary>
        /// <param name="bUpdate">true なら設定後に画面へ読み込む</param>
        /// <returns>0:成功、以外:失敗</returns>
        public virtual uint SetDefaultValue(bool bUpdate)
        {
            // 1 is the failure code when there is no API.
            if (m_api == null) return 1;

            uint count;
            uint ret = m_api.EnumPropertyCount(Group, out count);
            // The loop ends at the first nonzero code from any call, and keys written before that
            // keep their defaults. A count of 0 writes nothing.
            for (uint i = 0; ret == 0 && i < count; i++)
            {
                string key, val = null;
                ret = m_api.EnumProperty(Group, i, out key);
                if (ret == 0) ret = m_api.GetDefaultProperty(key, out val);
                if (ret == 0) m_api[key] = val;
            }
            if (ret != 0) return ret;

            return bUpdate ? UpdateData(false) : 0;
        }

        /// <summary>
        /// 既定値のボタンを押下されたときの動作
        /// </summary>
        public virtual uint EventDefault()
        {
            return SetDefaultValue(true);
        }

        /// <summary>
        /// コントロールの収納されている情報をつくります (項目名 値 単位 を "," で連結)。
        /// </summary>
        public virtual string GetSummaryInControl()
        {
            // Each key with a title gives "title value footer"; for example "Speed", "10" and "ms"
            // give "Speed 10 ms", and items are joined by ",". If a key has several controls, the
            // last non-radio or checked radio supplies the text, and with no radio checked the
            // value is "".
            string str = "";

            foreach (string key in m_Keys)
            {
                if (m_TitleTbl[key] == null) continue;

                string val = "";
                foreach (Control ctrl in (ArrayList)m_KeyControls[key])
                {
                    RadioButton rd = ctrl as RadioButton;
                    if (rd == null || rd.Checked) val = ctrl.Text;
                }

                string item = m_TitleTbl[key] + " " + val;
                if (m_FooterTbl[key] != null) item += " " + m_FooterTbl[key];

                str += (str.Length == 0 ? "" : ",") + item;
            }

            return str;
        }

        private void Spin_Leave(object sender, EventArgs e)
        {
            EventLeaveSpin(sender);
        }

        /// <summary>
        /// スピンの範囲違反をチェックします。違反したら範囲を表示し、保存値に戻します。
        /// </summary>
        /// <returns>true:範囲内 false:違反した</returns>
        public virtual bool EventLeaveSpin(object sender)
        {
            NumericUpDown ud = sender as NumericUpDown;
            // Spins not registered through DDX_Text always pass.
            if (ud == null || m_Event[sender] == null) return true;

            decimal val;
            if (decimal.TryParse(ud.Text, out val) && ud.Minimum <= val && val <= ud.Maximum)
            {
                return true;
            }

            // An unparsable or out-of-range text shows the range and then reloads the stored value
            // through DDX_Text, which also re-clamps Value. With no API the reload changes
            // nothing.
            ShowRangeError(String.Format(GetRangeFormat(), ud.Minimum, ud.Maximum));
            DDX_Text(false, ud, m_Event[sender].ToString());
            return false;
        }

        private static ResourceManager Strings
        {
            // A new ResourceManager is created on every access.
            get { return new ResourceManager("BradeVel.BaseClasses.EditDriver.Strings", Assembly.GetExecutingAssembly()); }
        }

        /// <summary>
        /// 範囲の書式 ("{0}" 下限、"{1}" 上限)
        /// </summary>
        public string GetRangeFormat()
        {
            return Strings.GetString("RangeFormat");
        }

        /// <summary>
        /// 範囲違反のメッセージを表示します。
        /// </summary>
        public void ShowRangeError(string range)
        {
            ResourceManager resources = Strings;
            // The message is MsgRange1, a newline, then MsgRange2 with the range string put in,
            // under the TitleRange caption.
            MessageBox.Show(this, resources.GetString("MsgRange1") + "\n" + String.Format(resources.GetString("MsgRange2"), range),
                            resources.GetString("TitleRange"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// 名前でコントロールを取得します (子コントロールの中も探します)。
        /// </summary>
        public Control ControlGet(string name)
        {
            Control[] found = Controls.Find(name, true);
            // Find searches nested children too, and only the first match is returned.
            return found.Length == 0 ? null : found[0];
        }

        public void ControlEnable(string name, bool bEnable)
        {
            // An unknown name makes ControlGet return null, so this throws NullReferenceException;
            // ControlShow behaves the same.
            ControlGet(name).Enabled = bEnable;
        }

        public void ControlShow(string name, bool bShow)
        {
            ControlGet(name).Visible = bShow;
        }
    }
}
