/*
 * Drives a translation web page hosted in WebBrowser1. The translate button sets the page's
 * direction selector, fills its source textarea, clicks its submit input and then starts Timer1.
 * Later ticks copy the page's result textarea into txtTermWord. The field m_intWait is shared
 * across ticks so that the first tick after a submit is skipped. Load pumps messages until the
 * initial page has finished loading.
 */
using System;
using System.Windows.Forms;


namespace ZenvaVex {
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    
    public partial class frmTranslationArumRoot : Form
    {
        /// <summary>
        /// Counts Timer1 ticks since the last read attempt and goes back to 0 after each attempt.
        /// </summary>
        private int m_intWait;

        #region フォーム処理

        // ****************************************
        // ****************************************
        // フォーム

        // 翻訳クリック
        private void cmdTranslation_Click(object sender, EventArgs e)
        {
            txtTermWord.Text = "翻訳中";
            if (mfnc_blnTranslation())
            {
                // The timer starts only when filling and submitting raised no exception; otherwise
                // txtTermWord keeps the placeholder text.
                Timer1.Enabled = true;
            }
        }

        // 翻訳実行
        private bool mfnc_blnTranslation()
        {

            // 戻り値
            bool functionReturnValue = false;


            // Any exception during the page work is swallowed, and the method returns false.
            try
            {
                // ブラウザの処理がすべて完了するまで待つ
                while (WebBrowser1.IsBusy || WebBrowser1.ReadyState != WebBrowserReadyState.Complete)
                    Application.DoEvents();

                // 翻訳方向
                foreach (HtmlElement hlmElement in WebBrowser1.Document.GetElementsByTagName("select"))
                {
                    if (hlmElement.GetAttribute("name") == "wb_lp")
                    {
                        if (optToJapanese.Checked)
                        {
                            // Index 0 is chosen when optToJapanese is checked and 1 otherwise;
                            // what each index means depends on the option order of the page's
                            // select.
                            hlmElement.SetAttribute("selectedIndex", "0");
                        }
                        else
                        {
                            hlmElement.SetAttribute("selectedIndex", "1");
                        }

                        break;
                    }
                }


                // textareaエレメントのname属性「before」に語句を入力
                foreach (HtmlElement hlmElement in WebBrowser1.Document.GetElementsByTagName("textarea"))
                {
                    if (hlmElement.GetAttribute("name") == "before")
                    {
                        hlmElement.InnerText = txtTranslationWord.Text;
                        break;
                    }
                }


                // 翻訳
                foreach (HtmlElement hlmElement in WebBrowser1.Document.GetElementsByTagName("input"))
                {
                    if (hlmElement.GetAttribute("id") == "t-submit")
                    {
                        // Clicking starts a page load, so the result is not read here; Timer1_Tick
                        // picks it up later.
                        hlmElement.InvokeMember("click");
                        break;
                    }
                }

                functionReturnValue = true;
            }
            catch (Exception)
            {
            }

            return functionReturnValue;
        }


        // 翻訳結果取出し
        private bool mfnc_blnReturnValue()
        {

            // Webブラウザ疑似処理終了まで指定時間分待つ
            DateTime wait = DateAndTime.DateAdd(DateInterval.Second, 1d, DateAndTime.Now);
            // 戻り値
            bool functionReturnValue = false;


            try
            {
                Application.DoEvents();

                // Spins for up to about one second without pumping messages; if the page is still
                // loading at the deadline, returns false so that the caller re-enables the timer.
                while (WebBrowser1.IsBusy || WebBrowser1.ReadyState != WebBrowserReadyState.Complete)
                {
                    if (DateTime.Compare(wait, DateAndTime.Now) < 0)
                    {
                        return functionReturnValue;
                    }
                }

                foreach (HtmlElement hlmElement in WebBrowser1.Document.GetElementsByTagName("textarea"))
                {
                    if (hlmElement.GetAttribute("name") == "after")
                    {
                        // There is no break, so if several textareas are named "after", the last
                        // one's text wins.
                        txtTermWord.Text = hlmElement.InnerText;

                    }
                }

                functionReturnValue = true;
            }
            catch (Exception)
            {
            }

            return functionReturnValue;
        }

        // 終了
        private void cmdQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void Timer1_Tick(object sender, EventArgs e)
        {

            m_intWait += 1;
            // With Interval 1000, tick 1 sets m_intWait to 1 and skips; tick 2 sets it to 2,
            // pauses the timer and attempts the read, about 2 s after the click; the timer is
            // re-enabled only on failure.
            if (m_intWait > 1)
            {
                Timer1.Enabled = false;
                if (mfnc_blnReturnValue() == false)
                {
                    Timer1.Enabled = true;
                }

                m_intWait = 0;
            }
        }
        #endregion

        private void frmTranslationArumRoot_Load(object sender, EventArgs e)
        {
            Timer1.Enabled = false;

            // Blocks Load until the first page is ready, so the translate button works against a
            // loaded document.
            while (WebBrowser1.IsBusy || WebBrowser1.ReadyState != WebBrowserReadyState.Complete)
                Application.DoEvents();
        }

        public frmTranslationArumRoot()
        {
            // Load is hooked up here rather than in InitializeComponent.
            Load += frmTranslationArumRoot_Load;
            m_intWait = 0;
            InitializeComponent();
        }
    }
}
