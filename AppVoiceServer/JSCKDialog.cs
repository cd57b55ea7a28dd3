using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AppVoiceServer {
    /// <summary>
    /// A read-only log area filled through ShowText, with a single-line scan input docked beneath
    /// it.
    /// </summary>
    public class JSCKDialog : Form {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.MemoEdit jsck;
        private TextBox textBox1;

        public JSCKDialog() {
            InitializeComponent();
            // Masked from the start, so IsCheck set before the dialog shows still holds.
            textBox1.PasswordChar = '*';
        }

        private void JSCKDialog_Load(object sender, EventArgs e) {
            textBox1.Focus();
        }

        /// <summary>
        /// 扫描确定事件
        /// </summary>
        public event EventHandler ScanOk;

        private void textBox1_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode != Keys.Enter) {
                return;
            }

            // The trimmed text is written back, so ScanText read in a ScanOk handler has no
            // surrounding spaces.
            textBox1.Text = textBox1.Text.Trim();
            if (textBox1.Text.Length < 1) {
                return;
            }

            // Raised only on Enter with non-blank text; the sender is the text box and e is the
            // KeyEventArgs.
            if (ScanOk != null) {
                ScanOk(sender, e);
            }
        }

        /// <summary>
        /// 显示消息
        /// </summary>
        public string ShowText {
            get {
                return jsck.Text;
            }
            set {
                jsck.Text = value;
                // Puts the caret at the end and scrolls, so the latest appended text stays
                // visible.
                jsck.SelectionStart = jsck.Text.Length;
                jsck.ScrollToCaret();
            }
        }

        /// <summary>
        /// 扫描输入文本
        /// </summary>
        public string ScanText {
            get {
                return textBox1.Text;
            }
            set {
                textBox1.Text = value;
            }
        }

        /// <summary>
        /// 密码可见性
        /// </summary>
        public bool IsCheck {
            get {
                return textBox1.PasswordChar != '*';
            }
            set {
                // '\0' turns masking off, so IsCheck true shows the text plainly.
                textBox1.PasswordChar = value ? '\0' : '*';
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JSCKDialog));
            jsck = new DevExpress.XtraEditors.MemoEdit();
            textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(jsck.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // jsck
            // 
            jsck.Dock = System.Windows.Forms.DockStyle.Fill;
            jsck.Location = new System.Drawing.Point(0, 0);
            jsck.Name = "jsck";
            jsck.Properties.ReadOnly = true;
            jsck.Size = new System.Drawing.Size(643, 376);
            jsck.TabIndex = 11;
            // 
            // textBox1
            // 
            textBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            textBox1.Location = new System.Drawing.Point(0, 376);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(643, 21);
            textBox1.TabIndex = 1;
            textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox1_KeyDown);
            // 
            // JSCKDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 397);
            this.Controls.Add(jsck);
            this.Controls.Add(textBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "JSCKDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "即时窗口";
            this.Load += new System.EventHandler(JSCKDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(jsck.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
