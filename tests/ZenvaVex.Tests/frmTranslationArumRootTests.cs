using System.Drawing;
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
    }
}
