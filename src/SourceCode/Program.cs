/*
 * Starts the program by running the translation form as its main window.
 */
using System;
using System.Windows.Forms;


namespace ZenvaVex {
    static class Program
    {
        // 起動
        [STAThread]
        static void Main()
        {
            Application.Run(new frmTranslationArumRoot());
        }
    }
}
