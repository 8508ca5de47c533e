/*
 * A TextBox that switches its background to clrGotFocus while it holds focus and puts back the
 * earlier color when focus leaves, with Value read and written straight through Text. Setting
 * StyleMode to smTextLeft left-aligns the text. The list, format, date, figure and value
 * properties only keep what is assigned to them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace ZenvaVex.CustomControl {
    // 入力用テキストボックス
    public class cctTextBox : TextBox
    {
        // 表示形式
        public enum genm_StyleMode
        {
            smTextLeft
        }

        private Color m_clrBackColor;
        private genm_StyleMode m_enmStyleMode;

        public string BlackList { get; set; }
        public string WhiteList { get; set; }
        public string FormatString { get; set; }
        public Color clrError { get; set; }
        public Color clrGotFocus { get; set; }
        public DateTime MaxDate { get; set; }
        public DateTime MinDate { get; set; }
        public DateTime MaxTime { get; set; }
        public DateTime MinTime { get; set; }
        public int MaxFigure { get; set; }
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }

        // 表示形式（smTextLeft は左寄せ）
        public genm_StyleMode StyleMode
        {
            get { return m_enmStyleMode; }
            set
            {
                m_enmStyleMode = value;
                if (value == genm_StyleMode.smTextLeft)
                {
                    TextAlign = HorizontalAlignment.Left;
                }
            }
        }

        // 値（入力文字列）
        public string Value
        {
            get { return Text; }
            set { Text = value; }
        }

        // フォーカス取得時は背景色を変える
        protected override void OnGotFocus(EventArgs e)
        {
            // This must run before BackColor is changed, since it captures the color OnLostFocus
            // restores. For example, a Window-colored box turns clrGotFocus on entry and returns
            // to Window on exit.
            m_clrBackColor = BackColor;
            BackColor = clrGotFocus;
            base.OnGotFocus(e);
        }

        // フォーカス喪失時は背景色を戻す
        protected override void OnLostFocus(EventArgs e)
        {
            BackColor = m_clrBackColor;
            base.OnLostFocus(e);
        }
    }
}
