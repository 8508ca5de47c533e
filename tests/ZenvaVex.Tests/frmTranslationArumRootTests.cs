/*
 * Exercises the translation form with xUnit the way the program starts it: closing it, coloring
 * the input box on focus, and a round trip through the translation page. After every show, focus
 * change or click, Application.DoEvents is pumped so the queued window messages run before the
 * asserts. The translation test serves the stub page locally and routes web requests to it through
 * the default proxy.
 */
using System;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;


namespace ZenvaVex.Tests {
    public class frmTranslationArumRootTests
    {
        // Main と同じくフォームを作って表示する
        private static frmTranslationArumRoot mfnc_frmShow()
        {
            frmTranslationArumRoot frmForm = new frmTranslationArumRoot();
            frmForm.Show();
            Application.DoEvents();
            return frmForm;
        }

        [Fact]
        public void cmdQuit_ClosesTheWindow()
        {
            frmTranslationArumRoot frmForm = mfnc_frmShow();
            Assert.True(frmForm.Visible);

            frmForm.cmdQuit.PerformClick();
            Application.DoEvents();

            Assert.True(frmForm.IsDisposed);
        }

        [Fact]
        public void txtTranslationWord_IsYellowOnlyWhileFocused()
        {
            frmTranslationArumRoot frmForm = mfnc_frmShow();

            frmForm.cmdTranslation.Focus();
            Application.DoEvents();
            Assert.Equal(SystemColors.Window, frmForm.txtTranslationWord.BackColor);

            frmForm.txtTranslationWord.Focus();
            Application.DoEvents();
            Assert.Equal(Color.Yellow, frmForm.txtTranslationWord.BackColor);

            frmForm.cmdTranslation.Focus();
            Application.DoEvents();
            Assert.Equal(SystemColors.Window, frmForm.txtTranslationWord.BackColor);
            frmForm.Close();
        }

        [Fact]
        public void cmdTranslation_ShowsTheAnswerOfTheTranslationPage()
        {
            // 翻訳ページの代わりを起こし、プロキシをそこに向ける
            TcpListener tcpListener = new TcpListener(IPAddress.Loopback, 0);
            tcpListener.Start();
            string strPort = ((IPEndPoint)tcpListener.LocalEndpoint).Port.ToString();
            tcpListener.Stop();
            // Runs the stub's Main in this process with the port as its first argument. It uses a
            // background thread so its endless accept loop does not keep the test process alive.
            new Thread(() => System.Reflection.Assembly.Load("ExcitePage").EntryPoint.Invoke(null, new object[] { new[] { strPort } })) { IsBackground = true }.Start();
            for (int intTry = 0; ; intTry++)
            {
                try
                {
                    new TcpClient("127.0.0.1", int.Parse(strPort)).Close();
                    break;
                }
                catch (SocketException) when (intTry < 50)
                {
                    Thread.Sleep(100);
                }
            }
            // WebClient uses this default proxy, so the page the form requests is answered by the
            // stub.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + strPort);

            frmTranslationArumRoot frmForm = mfnc_frmShow();
            Assert.Equal("良い 朝", mfnc_strTranslate(frmForm, "good morning", frmForm.optToJapanese));
            // The stub matches the longest known entry at each position: 日本語 and 本 are replaced,
            // the unknown の stays as it is, and the pieces are joined by spaces.
            Assert.Equal("Japanese の book", mfnc_strTranslate(frmForm, "日本語の本", frmForm.optToEnglish));
            frmForm.Close();
        }

        // 語句と方向を入れて翻訳を押し、訳語が出るまで（数秒まで）待つ
        private static string mfnc_strTranslate(frmTranslationArumRoot frmForm, string strWord, RadioButton optDirection)
        {
            frmForm.txtTranslationWord.Text = strWord;
            optDirection.Checked = true;
            frmForm.cmdTranslation.PerformClick();
            Assert.Equal("翻訳中", frmForm.txtTermWord.Text);

            DateTime dtmLimit = DateTime.Now.AddSeconds(5);
            while (frmForm.txtTermWord.Text == "翻訳中" && DateTime.Now < dtmLimit)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return frmForm.txtTermWord.Text;
        }
    }
}
