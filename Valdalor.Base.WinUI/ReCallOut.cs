/*
 * A dialog that forwards a call to an outside phone number. On load it closes at once unless
 * VoiceService.KeyGuid is set; otherwise it stores itself in VoiceClientSetup.SreCallOut. The
 * confirm button validates the typed number and sends a TRANSFER request carrying the number and
 * the stored Guid, leaving the form open. On closing, the public IsOk flag decides whether the
 * caller sees OK or Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Valdalor.Base.WinUI
{
    /// <summary>
    /// 转接到外线电话
    /// </summary>
    public class ReCallOut : Form
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton esButton2;
        private DevExpress.XtraEditors.SimpleButton esButton1;
        private DevExpress.XtraEditors.LabelControl esLable1;
        private DevExpress.XtraEditors.TextEdit esTextEdit1;

        //用来传递参数的，向那个联系人转接电话
        //也用来传递，是哪个录音转接的
        private Guid fldGuid;
        
        /// <summary>
        /// 是否转接成功
        /// </summary>
        public bool IsOk;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReCallOut));
            this.esButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.esButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.esLable1 = new DevExpress.XtraEditors.LabelControl();
            this.esTextEdit1 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.esTextEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // esButton1
            // 
            this.esButton1.AllowFocus = false;
            this.esButton1.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.esButton1.Appearance.Options.UseFont = true;
            this.esButton1.Image = ((System.Drawing.Image)(resources.GetObject("esButton1.Image")));
            this.esButton1.Location = new System.Drawing.Point(72, 159);
            this.esButton1.Name = "esButton1";
            this.esButton1.Size = new System.Drawing.Size(75, 23);
            this.esButton1.TabIndex = 0;
            this.esButton1.Text = "确 定";
            this.esButton1.Click += new System.EventHandler(this.esButton1_Click);
            // 
            // esButton2
            // 
            this.esButton2.AllowFocus = false;
            this.esButton2.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.esButton2.Appearance.Options.UseFont = true;
            this.esButton2.Image = ((System.Drawing.Image)(resources.GetObject("esButton2.Image")));
            this.esButton2.Location = new System.Drawing.Point(204, 159);
            this.esButton2.Name = "esButton2";
            this.esButton2.Size = new System.Drawing.Size(75, 23);
            this.esButton2.TabIndex = 1;
            this.esButton2.Text = "取 消";
            this.esButton2.Click += new System.EventHandler(this.esButton2_Click);
            // 
            // esLable1
            // 
            this.esLable1.AutoSize = true;
            this.esLable1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.esLable1.Location = new System.Drawing.Point(56, 74);
            this.esLable1.Name = "esLable1";
            this.esLable1.Size = new System.Drawing.Size(67, 13);
            this.esLable1.TabIndex = 3;
            this.esLable1.Text = "外线电话：";
            // 
            // esTextEdit1
            // 
            this.esTextEdit1.EnterMoveNextControl = true;
            this.esTextEdit1.Location = new System.Drawing.Point(129, 71);
            this.esTextEdit1.Name = "esTextEdit1";
            this.esTextEdit1.Size = new System.Drawing.Size(165, 21);
            this.esTextEdit1.TabIndex = 4;
            // 
            // ReCallOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 224);
            this.Controls.Add(this.esButton2);
            this.Controls.Add(this.esButton1);
            this.Controls.Add(this.esLable1);
            this.Controls.Add(this.esTextEdit1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReCallOut";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "转接到外线电话";
            this.Load += new System.EventHandler(this.ReCallOut_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReCallOut_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.esTextEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public ReCallOut()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Guid given here is sent after the phone number in every transfer request, so the
        /// parameterless constructor sends Guid.Empty.
        /// </summary>
        public ReCallOut(System.Guid fguid)
            : this()
        {
            this.fldGuid = fguid;
        }

        private void esButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

         #region  初始化方法

        private void ReCallOut_Load(object sender, EventArgs e)
        {
            // This check runs before the form stores itself, so a form that closes here is never
            // placed in VoiceClientSetup.SreCallOut.
            if (VoiceService.KeyGuid == Guid.Empty)
            {
                MessageBox.Show("座席没有登录,不能进行外部转接！");
                this.Close();
                return;
            }
            VoiceClientSetup.SreCallOut = this;
        }
        #endregion
        #region 转接工作：发向服务器
        private void esButton1_Click(object sender, EventArgs e)
        {
            if (this.esTextEdit1.Text == "")
            {
                MessageBox.Show("请输入外接联系人的电话号码！");
                this.esTextEdit1.Focus();
                return;
            }
            // Accepts 11 digits starting with 13, 15 or 18, e.g. 13812345678.
            string mobilePattern = "^1[358]\\d{9}$";//手机
            // Accepts an 8-digit number with an optional 0 plus two digits (01012345678), or a
            // 7-digit number with an optional 0 plus three digits (07551234567).
            string landlinePattern = @"(^(0\d{2})?\d{8}$)|(^(0\d{3})?\d{7}$)";//固定语音
            if (!Regex.IsMatch(this.esTextEdit1.Text, mobilePattern) && !Regex.IsMatch(this.esTextEdit1.Text, landlinePattern))
            {
                MessageBox.Show("请正确输入电话号码！");
                this.esTextEdit1.Focus();
                return;
            }
            // The payload is number, a pipe, then the Guid's text, e.g. "13812345678|" followed by
            // the Guid.
            VoiceService.SendToServer("TRANSFER", esTextEdit1.Text + "|" + this.fldGuid);
        }
        #endregion

        #region 退出工作
        private void esButton4_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //退出前交互数据
        private void ReCallOut_FormClosing(object sender, FormClosingEventArgs e)
        {
            // IsOk, set from outside, decides the result the caller sees, whichever way the form was
            // closed.
            if (this.IsOk)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
        #endregion 
    }
}
