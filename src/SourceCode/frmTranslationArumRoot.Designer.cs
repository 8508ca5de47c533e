namespace ZenvaVex {
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenvaVex.CustomControl;
    using System.Runtime.CompilerServices;
    
    [DesignerGenerated()]
    public partial class frmTranslationArumRoot : Form
    {
        // Form は Dispose をオーバーライドして、コンポーネント一覧を消去する。コードは変更しちゃ駄目。
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (components != null)))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private System.ComponentModel.IContainer components;
        
        // 必ず実行するコード
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTranslationArumRoot));
            Label1 = new System.Windows.Forms.Label();
            txtTranslationWord = new ZenvaVex.CustomControl.cctTextBox();
            Label2 = new System.Windows.Forms.Label();
            txtTermWord = new ZenvaVex.CustomControl.cctTextBox();
            cmdTranslation = new System.Windows.Forms.Button();
            cmdQuit = new System.Windows.Forms.Button();
            WebBrowser1 = new System.Windows.Forms.WebBrowser();
            Timer1 = new System.Windows.Forms.Timer(components);
            Label3 = new System.Windows.Forms.Label();
            optToJapanese = new System.Windows.Forms.RadioButton();
            optToEnglish = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Label1.Location = new System.Drawing.Point(7, 11);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(31, 12);
            Label1.TabIndex = 0;
            Label1.Text = "語句";
            // 
            // txtTranslationWord
            // 
            txtTranslationWord.BlackList = "";
            txtTranslationWord.clrError = System.Drawing.Color.Pink;
            txtTranslationWord.clrGotFocus = System.Drawing.Color.Yellow;
            txtTranslationWord.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f);
            txtTranslationWord.FormatString = "";
            txtTranslationWord.Location = new System.Drawing.Point(44, 7);
            txtTranslationWord.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            txtTranslationWord.MaxFigure = 7;
            txtTranslationWord.MaxLength = 60;
            txtTranslationWord.MaxTime = new System.DateTime(1, 1, 1, 23, 59, 59, 0);
            txtTranslationWord.MaxValue = new decimal(new int[] {
                        2147483647,
                        0,
                        0,
                        0});
            txtTranslationWord.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            txtTranslationWord.MinTime = new System.DateTime(((long)(0)));
            txtTranslationWord.MinValue = new decimal(new int[] {
                        -2147483648,
                        0,
                        0,
                        -2147483648});
            txtTranslationWord.Name = "txtTranslationWord";
            txtTranslationWord.Size = new System.Drawing.Size(399, 20);
            txtTranslationWord.StyleMode = ZenvaVex.CustomControl.cctTextBox.genm_StyleMode.smTextLeft;
            txtTranslationWord.TabIndex = 1;
            txtTranslationWord.Value = "";
            txtTranslationWord.WhiteList = "";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Label2.Location = new System.Drawing.Point(7, 38);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(31, 12);
            Label2.TabIndex = 2;
            Label2.Text = "訳語";
            // 
            // txtTermWord
            // 
            txtTermWord.BlackList = "";
            txtTermWord.clrError = System.Drawing.Color.Pink;
            txtTermWord.clrGotFocus = System.Drawing.Color.Yellow;
            txtTermWord.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f);
            txtTermWord.FormatString = "";
            txtTermWord.Location = new System.Drawing.Point(44, 34);
            txtTermWord.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            txtTermWord.MaxFigure = 7;
            txtTermWord.MaxLength = 60;
            txtTermWord.MaxTime = new System.DateTime(1, 1, 1, 23, 59, 59, 0);
            txtTermWord.MaxValue = new decimal(new int[] {
                        2147483647,
                        0,
                        0,
                        0});
            txtTermWord.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            txtTermWord.MinTime = new System.DateTime(((long)(0)));
            txtTermWord.MinValue = new decimal(new int[] {
                        -2147483648,
                        0,
                        0,
                        -2147483648});
            txtTermWord.Multiline = true;
            txtTermWord.Name = "txtTermWord";
            txtTermWord.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtTermWord.Size = new System.Drawing.Size(399, 161);
            txtTermWord.StyleMode = ZenvaVex.CustomControl.cctTextBox.genm_StyleMode.smTextLeft;
            txtTermWord.TabIndex = 3;
            txtTermWord.TabStop = false;
            txtTermWord.Value = "";
            txtTermWord.WhiteList = "";
            // 
            // cmdTranslation
            // 
            cmdTranslation.Location = new System.Drawing.Point(9, 232);
            cmdTranslation.Name = "cmdTranslation";
            cmdTranslation.Size = new System.Drawing.Size(75, 23);
            cmdTranslation.TabIndex = 4;
            cmdTranslation.Text = "翻訳";
            cmdTranslation.UseVisualStyleBackColor = true;
            // 
            // cmdQuit
            // 
            cmdQuit.Location = new System.Drawing.Point(368, 232);
            cmdQuit.Name = "cmdQuit";
            cmdQuit.Size = new System.Drawing.Size(75, 23);
            cmdQuit.TabIndex = 5;
            cmdQuit.Text = "終了";
            cmdQuit.UseVisualStyleBackColor = true;
            // 
            // WebBrowser1
            // 
            WebBrowser1.Location = new System.Drawing.Point(12, 281);
            WebBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            WebBrowser1.Name = "WebBrowser1";
            WebBrowser1.Size = new System.Drawing.Size(380, 72);
            WebBrowser1.TabIndex = 6;
            WebBrowser1.Url = new System.Uri("http://www.excite.co.jp/world/english/", System.UriKind.Absolute);
            // 
            // Timer1
            // 
            Timer1.Interval = 1000;
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Label3.Location = new System.Drawing.Point(7, 207);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(31, 12);
            Label3.TabIndex = 7;
            Label3.Text = "翻訳";
            // 
            // optToJapanese
            // 
            optToJapanese.AutoSize = true;
            optToJapanese.Location = new System.Drawing.Point(44, 205);
            optToJapanese.Name = "optToJapanese";
            optToJapanese.Size = new System.Drawing.Size(103, 16);
            optToJapanese.TabIndex = 8;
            optToJapanese.Text = "英語 → 日本語";
            optToJapanese.UseVisualStyleBackColor = true;
            // 
            // optToEnglish
            // 
            optToEnglish.AutoSize = true;
            optToEnglish.Checked = true;
            optToEnglish.Location = new System.Drawing.Point(153, 205);
            optToEnglish.Name = "optToEnglish";
            optToEnglish.Size = new System.Drawing.Size(103, 16);
            optToEnglish.TabIndex = 9;
            optToEnglish.TabStop = true;
            optToEnglish.Text = "日本語 → 英語";
            optToEnglish.UseVisualStyleBackColor = true;
            // 
            // frmTranslationArumRoot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 262);
            this.Controls.Add(optToEnglish);
            this.Controls.Add(optToJapanese);
            this.Controls.Add(Label3);
            this.Controls.Add(cmdQuit);
            this.Controls.Add(cmdTranslation);
            this.Controls.Add(txtTermWord);
            this.Controls.Add(Label2);
            this.Controls.Add(txtTranslationWord);
            this.Controls.Add(Label1);
            this.Controls.Add(WebBrowser1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTranslationArumRoot";
            this.Text = "翻訳こんにゃく";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        // メモ : 以下のプロシージャは Windows Form デザイナで必要です。
        // コード変更には Windows Form デザイナを使用してください。
        // コード エディタを使うと変更できません。
        private Label _Label1;
        internal virtual Label Label1 {
            get {
                return _Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label1 = value;
            }
        }
        private cctTextBox _txtTranslationWord;
        internal virtual cctTextBox txtTranslationWord {
            get {
                return _txtTranslationWord;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _txtTranslationWord = value;
            }
        }
        private Label _Label2;
        internal virtual Label Label2 {
            get {
                return _Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label2 = value;
            }
        }
        private cctTextBox _txtTermWord;
        internal virtual cctTextBox txtTermWord {
            get {
                return _txtTermWord;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _txtTermWord = value;
            }
        }
        private Button _cmdTranslation;
        internal virtual Button cmdTranslation {
            get {
                return _cmdTranslation;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler handler = new EventHandler(cmdTranslation_Click);
                if ((_cmdTranslation != null)) {
                    _cmdTranslation.Click -= handler;
                }
                _cmdTranslation = value;
                if ((_cmdTranslation != null)) {
                    _cmdTranslation.Click += handler;
                }
            }
        }
        private Button _cmdQuit;
        internal virtual Button cmdQuit {
            get {
                return _cmdQuit;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler handler = new EventHandler(cmdQuit_Click);
                if ((_cmdQuit != null)) {
                    _cmdQuit.Click -= handler;
                }
                _cmdQuit = value;
                if ((_cmdQuit != null)) {
                    _cmdQuit.Click += handler;
                }
            }
        }
        private WebBrowser _WebBrowser1;
        internal virtual WebBrowser WebBrowser1 {
            get {
                return _WebBrowser1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _WebBrowser1 = value;
            }
        }
        private Timer _Timer1;
        internal virtual Timer Timer1 {
            get {
                return _Timer1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler handler = new EventHandler(Timer1_Tick);
                if ((_Timer1 != null)) {
                    _Timer1.Tick -= handler;
                }
                _Timer1 = value;
                if ((_Timer1 != null)) {
                    _Timer1.Tick += handler;
                }
            }
        }
        private Label _Label3;
        internal virtual Label Label3 {
            get {
                return _Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label3 = value;
            }
        }
        private RadioButton _optToJapanese;
        internal virtual RadioButton optToJapanese {
            get {
                return _optToJapanese;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _optToJapanese = value;
            }
        }
        private RadioButton _optToEnglish;
        internal virtual RadioButton optToEnglish {
            get {
                return _optToEnglish;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _optToEnglish = value;
            }
        }
    }
}
