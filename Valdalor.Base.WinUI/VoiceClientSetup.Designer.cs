namespace Valdalor.Base.WinUI
{
    partial class VoiceClientSetup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VoiceClientSetup));
            this.esLable1 = new DevExpress.XtraEditors.LabelControl();
            this.textServerIP = new DevExpress.XtraEditors.TextEdit();
            this.textChannelCode = new DevExpress.XtraEditors.TextEdit();
            this.esLable2 = new DevExpress.XtraEditors.LabelControl();
            this.esButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.esButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.esButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.textCusName = new DevExpress.XtraEditors.TextEdit();
            this.esLable7 = new DevExpress.XtraEditors.LabelControl();
            this.textCusNum = new DevExpress.XtraEditors.TextEdit();
            this.esLable6 = new DevExpress.XtraEditors.LabelControl();
            this.esLable4 = new DevExpress.XtraEditors.LabelControl();
            this.esGrid1 = new DevExpress.XtraGrid.GridControl();
            this.esGridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.esGridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.esGridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.esButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.esLable3 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit8 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.esButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.esLable5 = new DevExpress.XtraEditors.LabelControl();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.J = new System.Windows.Forms.Button();
            this.I = new System.Windows.Forms.Button();
            this.H = new System.Windows.Forms.Button();
            this.G = new System.Windows.Forms.Button();
            this.F = new System.Windows.Forms.Button();
            this.E = new System.Windows.Forms.Button();
            this.D = new System.Windows.Forms.Button();
            this.C = new System.Windows.Forms.Button();
            this.B = new System.Windows.Forms.Button();
            this.A = new System.Windows.Forms.Button();
            this.esButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.dsVoiceClient = new AppVoiceClient.VoiceClientDS();
            ((System.ComponentModel.ISupportInitialize)(this.textServerIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textChannelCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCusName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCusNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVoiceClient)).BeginInit();
            this.SuspendLayout();
            // 
            // esLable1
            // 
            this.esLable1.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.esLable1.Appearance.Options.UseFont = true;
            this.esLable1.Location = new System.Drawing.Point(11, 47);
            this.esLable1.Name = "esLable1";
            this.esLable1.Size = new System.Drawing.Size(88, 13);
            this.esLable1.TabIndex = 0;
            this.esLable1.Text = "语音服务器地址:";
            // 
            // textServerIP
            // 
            this.textServerIP.EnterMoveNextControl = true;
            this.textServerIP.Location = new System.Drawing.Point(106, 43);
            this.textServerIP.Name = "textServerIP";
            this.textServerIP.Size = new System.Drawing.Size(118, 21);
            this.textServerIP.TabIndex = 1;
            // 
            // textChannelCode
            // 
            this.textChannelCode.EnterMoveNextControl = true;
            this.textChannelCode.Location = new System.Drawing.Point(375, 43);
            this.textChannelCode.Name = "textChannelCode";
            this.textChannelCode.Size = new System.Drawing.Size(73, 21);
            this.textChannelCode.TabIndex = 3;
            // 
            // esLable2
            // 
            this.esLable2.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.esLable2.Appearance.Options.UseFont = true;
            this.esLable2.Location = new System.Drawing.Point(311, 47);
            this.esLable2.Name = "esLable2";
            this.esLable2.Size = new System.Drawing.Size(60, 13);
            this.esLable2.TabIndex = 2;
            this.esLable2.Text = "通道编号：";
            // 
            // esButton1
            // 
            this.esButton1.AllowFocus = false;
            this.esButton1.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.esButton1.Appearance.Options.UseFont = true;
            this.esButton1.Image = ((System.Drawing.Image)(resources.GetObject("esButton1.Image")));
            this.esButton1.Location = new System.Drawing.Point(555, 208);
            this.esButton1.Name = "esButton1";
            this.esButton1.Size = new System.Drawing.Size(77, 30);
            this.esButton1.TabIndex = 4;
            this.esButton1.Text = "开始服务";
            this.esButton1.Click += new System.EventHandler(this.esButton1_Click);
            // 
            // esButton2
            // 
            this.esButton2.AllowFocus = false;
            this.esButton2.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.esButton2.Appearance.Options.UseFont = true;
            this.esButton2.Enabled = false;
            this.esButton2.Location = new System.Drawing.Point(555, 290);
            this.esButton2.Name = "esButton2";
            this.esButton2.Size = new System.Drawing.Size(77, 30);
            this.esButton2.TabIndex = 5;
            this.esButton2.Text = "暂停服务";
            this.esButton2.Click += new System.EventHandler(this.esButton2_Click);
            // 
            // esButton3
            // 
            this.esButton3.AllowFocus = false;
            this.esButton3.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.esButton3.Appearance.Options.UseFont = true;
            this.esButton3.Enabled = false;
            this.esButton3.Image = ((System.Drawing.Image)(resources.GetObject("esButton3.Image")));
            this.esButton3.Location = new System.Drawing.Point(555, 372);
            this.esButton3.Name = "esButton3";
            this.esButton3.Size = new System.Drawing.Size(77, 30);
            this.esButton3.TabIndex = 6;
            this.esButton3.Text = "停止服务";
            this.esButton3.Click += new System.EventHandler(this.esButton3_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Controls.Add(this.textCusName);
            this.groupControl1.Controls.Add(this.esLable7);
            this.groupControl1.Controls.Add(this.textCusNum);
            this.groupControl1.Controls.Add(this.textChannelCode);
            this.groupControl1.Controls.Add(this.esLable6);
            this.groupControl1.Controls.Add(this.esLable4);
            this.groupControl1.Controls.Add(this.esLable1);
            this.groupControl1.Controls.Add(this.textServerIP);
            this.groupControl1.Controls.Add(this.esLable2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(664, 91);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "服务器信息";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(226, 42);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(70, 23);
            this.simpleButton1.TabIndex = 19;
            this.simpleButton1.Text = "获取本机IP";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // textCusName
            // 
            this.textCusName.EnterMoveNextControl = true;
            this.textCusName.Location = new System.Drawing.Point(555, 59);
            this.textCusName.Name = "textCusName";
            this.textCusName.Size = new System.Drawing.Size(73, 21);
            this.textCusName.TabIndex = 18;
            // 
            // esLable7
            // 
            this.esLable7.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.esLable7.Appearance.Options.UseFont = true;
            this.esLable7.Location = new System.Drawing.Point(490, 63);
            this.esLable7.Name = "esLable7";
            this.esLable7.Size = new System.Drawing.Size(60, 13);
            this.esLable7.TabIndex = 17;
            this.esLable7.Text = "客服姓名：";
            // 
            // textCusNum
            // 
            this.textCusNum.EnterMoveNextControl = true;
            this.textCusNum.Location = new System.Drawing.Point(555, 32);
            this.textCusNum.Name = "textCusNum";
            this.textCusNum.Size = new System.Drawing.Size(73, 21);
            this.textCusNum.TabIndex = 16;
            // 
            // esLable6
            // 
            this.esLable6.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.esLable6.Appearance.Options.UseFont = true;
            this.esLable6.Location = new System.Drawing.Point(490, 36);
            this.esLable6.Name = "esLable6";
            this.esLable6.Size = new System.Drawing.Size(60, 13);
            this.esLable6.TabIndex = 15;
            this.esLable6.Text = "客服工号：";
            // 
            // esLable4
            // 
            this.esLable4.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.esLable4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.esLable4.Appearance.Options.UseFont = true;
            this.esLable4.Appearance.Options.UseForeColor = true;
            this.esLable4.Appearance.Options.UseTextOptions = true;
            this.esLable4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.esLable4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.esLable4.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.esLable4.Location = new System.Drawing.Point(92, 1);
            this.esLable4.Name = "esLable4";
            this.esLable4.Size = new System.Drawing.Size(560, 18);
            this.esLable4.TabIndex = 4;
            // 
            // esGrid1
            // 
            this.esGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.esGrid1.Location = new System.Drawing.Point(0, 0);
            this.esGrid1.MainView = this.esGridView1;
            this.esGrid1.Name = "esGrid1";
            this.esGrid1.Size = new System.Drawing.Size(528, 386);
            this.esGrid1.TabIndex = 11;
            this.esGrid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.esGridView1});
            // 
            // esGridView1
            // 
            this.esGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.esGridColumn1,
            this.esGridColumn2});
            this.esGridView1.GridControl = this.esGrid1;
            this.esGridView1.Name = "esGridView1";
            this.esGridView1.OptionsView.ShowGroupPanel = false;
            this.esGridView1.PaintStyleName = "Skin";
            // 
            // esGridColumn1
            // 
            this.esGridColumn1.Caption = "来电号码";
            this.esGridColumn1.FieldName = "phone";
            this.esGridColumn1.Name = "esGridColumn1";
            this.esGridColumn1.OptionsColumn.AllowEdit = false;
            this.esGridColumn1.OptionsColumn.AllowFocus = false;
            this.esGridColumn1.OptionsColumn.ReadOnly = true;
            this.esGridColumn1.Visible = true;
            this.esGridColumn1.VisibleIndex = 0;
            this.esGridColumn1.Width = 188;
            // 
            // esGridColumn2
            // 
            this.esGridColumn2.Caption = "来电时间";
            this.esGridColumn2.DisplayFormat.FormatString = "HH:mm";
            this.esGridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.esGridColumn2.FieldName = "time";
            this.esGridColumn2.Name = "esGridColumn2";
            this.esGridColumn2.OptionsColumn.AllowEdit = false;
            this.esGridColumn2.OptionsColumn.AllowFocus = false;
            this.esGridColumn2.OptionsColumn.ReadOnly = true;
            this.esGridColumn2.Visible = true;
            this.esGridColumn2.VisibleIndex = 1;
            this.esGridColumn2.Width = 194;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.xtraTabControl1.Enabled = false;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 91);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(535, 416);
            this.xtraTabControl1.TabIndex = 12;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.esGrid1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(528, 386);
            this.xtraTabPage1.Text = " 来电记录 ";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.esButton9);
            this.xtraTabPage3.Controls.Add(this.panelControl1);
            this.xtraTabPage3.Controls.Add(this.esButton6);
            this.xtraTabPage3.Controls.Add(this.esLable5);
            this.xtraTabPage3.Controls.Add(this.button2);
            this.xtraTabPage3.Controls.Add(this.button1);
            this.xtraTabPage3.Controls.Add(this.J);
            this.xtraTabPage3.Controls.Add(this.I);
            this.xtraTabPage3.Controls.Add(this.H);
            this.xtraTabPage3.Controls.Add(this.G);
            this.xtraTabPage3.Controls.Add(this.F);
            this.xtraTabPage3.Controls.Add(this.E);
            this.xtraTabPage3.Controls.Add(this.D);
            this.xtraTabPage3.Controls.Add(this.C);
            this.xtraTabPage3.Controls.Add(this.B);
            this.xtraTabPage3.Controls.Add(this.A);
            this.xtraTabPage3.Controls.Add(this.esButton5);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(528, 386);
            this.xtraTabPage3.Text = " 外呼操作 ";
            // 
            // esButton9
            // 
            this.esButton9.AllowFocus = false;
            this.esButton9.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.esButton9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.esButton9.Appearance.Options.UseFont = true;
            this.esButton9.Appearance.Options.UseForeColor = true;
            this.esButton9.Location = new System.Drawing.Point(431, 250);
            this.esButton9.Name = "esButton9";
            this.esButton9.Size = new System.Drawing.Size(77, 30);
            this.esButton9.TabIndex = 45;
            this.esButton9.Text = "内线呼叫";
            this.esButton9.Click += new System.EventHandler(this.esButton9_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.esLable3);
            this.panelControl1.Controls.Add(this.comboBoxEdit8);
            this.panelControl1.Location = new System.Drawing.Point(60, 59);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(288, 23);
            this.panelControl1.TabIndex = 43;
            // 
            // esLable3
            // 
            this.esLable3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.esLable3.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.esLable3.Appearance.Options.UseFont = true;
            this.esLable3.Appearance.Options.UseForeColor = true;
            this.esLable3.Location = new System.Drawing.Point(33, 4);
            this.esLable3.Name = "esLable3";
            this.esLable3.Size = new System.Drawing.Size(55, 13);
            this.esLable3.TabIndex = 2;
            this.esLable3.Text = "外呼号码:";
            // 
            // comboBoxEdit8
            // 
            this.comboBoxEdit8.Dock = System.Windows.Forms.DockStyle.Right;
            this.comboBoxEdit8.EditValue = "";
            this.comboBoxEdit8.Location = new System.Drawing.Point(101, 0);
            this.comboBoxEdit8.Name = "comboBoxEdit8";
            this.comboBoxEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit8.Properties.DisplayFormat.FormatString = "d";
            this.comboBoxEdit8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.comboBoxEdit8.Properties.EditFormat.FormatString = "d";
            this.comboBoxEdit8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.comboBoxEdit8.Size = new System.Drawing.Size(187, 21);
            this.comboBoxEdit8.TabIndex = 42;
            this.comboBoxEdit8.TabStop = false;
            // 
            // esButton6
            // 
            this.esButton6.AllowFocus = false;
            this.esButton6.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.esButton6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.esButton6.Appearance.Options.UseFont = true;
            this.esButton6.Appearance.Options.UseForeColor = true;
            this.esButton6.Location = new System.Drawing.Point(431, 178);
            this.esButton6.Name = "esButton6";
            this.esButton6.Size = new System.Drawing.Size(77, 30);
            this.esButton6.TabIndex = 40;
            this.esButton6.Text = "清除";
            this.esButton6.Click += new System.EventHandler(this.esButton6_Click);
            // 
            // esLable5
            // 
            this.esLable5.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.esLable5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.esLable5.Appearance.Options.UseFont = true;
            this.esLable5.Appearance.Options.UseForeColor = true;
            this.esLable5.Location = new System.Drawing.Point(28, 17);
            this.esLable5.Name = "esLable5";
            this.esLable5.Size = new System.Drawing.Size(392, 13);
            this.esLable5.TabIndex = 39;
            this.esLable5.Text = "提示：请摘机后点击外呼,也可直接在电话上外呼，拨号完成后请按“#”号键";
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Arial Black", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.button2.Location = new System.Drawing.Point(91, 291);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 55);
            this.button2.TabIndex = 38;
            this.button2.Text = "*";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.Keypad_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Arial Black", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.button1.Location = new System.Drawing.Point(277, 291);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 55);
            this.button1.TabIndex = 37;
            this.button1.Text = "#";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Keypad_Click);
            // 
            // J
            // 
            this.J.Font = new System.Drawing.Font("Arial Black", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.J.ForeColor = System.Drawing.Color.RoyalBlue;
            this.J.Location = new System.Drawing.Point(184, 291);
            this.J.Name = "J";
            this.J.Size = new System.Drawing.Size(75, 55);
            this.J.TabIndex = 36;
            this.J.Text = "0";
            this.J.UseVisualStyleBackColor = true;
            this.J.Click += new System.EventHandler(this.Keypad_Click);
            // 
            // I
            // 
            this.I.Font = new System.Drawing.Font("Arial Black", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.I.ForeColor = System.Drawing.Color.RoyalBlue;
            this.I.Location = new System.Drawing.Point(277, 225);
            this.I.Name = "I";
            this.I.Size = new System.Drawing.Size(75, 55);
            this.I.TabIndex = 35;
            this.I.Text = "9";
            this.I.UseVisualStyleBackColor = true;
            this.I.Click += new System.EventHandler(this.Keypad_Click);
            // 
            // H
            // 
            this.H.Font = new System.Drawing.Font("Arial Black", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.H.ForeColor = System.Drawing.Color.RoyalBlue;
            this.H.Location = new System.Drawing.Point(184, 225);
            this.H.Name = "H";
            this.H.Size = new System.Drawing.Size(75, 55);
            this.H.TabIndex = 34;
            this.H.Text = "8";
            this.H.UseVisualStyleBackColor = true;
            this.H.Click += new System.EventHandler(this.Keypad_Click);
            // 
            // G
            // 
            this.G.Font = new System.Drawing.Font("Arial Black", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.G.ForeColor = System.Drawing.Color.RoyalBlue;
            this.G.Location = new System.Drawing.Point(91, 225);
            this.G.Name = "G";
            this.G.Size = new System.Drawing.Size(75, 55);
            this.G.TabIndex = 33;
            this.G.Text = "7";
            this.G.UseVisualStyleBackColor = true;
            this.G.Click += new System.EventHandler(this.Keypad_Click);
            // 
            // F
            // 
            this.F.Font = new System.Drawing.Font("Arial Black", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.F.ForeColor = System.Drawing.Color.RoyalBlue;
            this.F.Location = new System.Drawing.Point(277, 159);
            this.F.Name = "F";
            this.F.Size = new System.Drawing.Size(75, 55);
            this.F.TabIndex = 32;
            this.F.Text = "6";
            this.F.UseVisualStyleBackColor = true;
            this.F.Click += new System.EventHandler(this.Keypad_Click);
            // 
            // E
            // 
            this.E.Font = new System.Drawing.Font("Arial Black", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.E.ForeColor = System.Drawing.Color.RoyalBlue;
            this.E.Location = new System.Drawing.Point(184, 159);
            this.E.Name = "E";
            this.E.Size = new System.Drawing.Size(75, 55);
            this.E.TabIndex = 31;
            this.E.Text = "5";
            this.E.UseVisualStyleBackColor = true;
            this.E.Click += new System.EventHandler(this.Keypad_Click);
            // 
            // D
            // 
            this.D.Font = new System.Drawing.Font("Arial Black", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.D.ForeColor = System.Drawing.Color.RoyalBlue;
            this.D.Location = new System.Drawing.Point(91, 159);
            this.D.Name = "D";
            this.D.Size = new System.Drawing.Size(75, 55);
            this.D.TabIndex = 30;
            this.D.Text = "4";
            this.D.UseVisualStyleBackColor = true;
            this.D.Click += new System.EventHandler(this.Keypad_Click);
            // 
            // C
            // 
            this.C.Font = new System.Drawing.Font("Arial Black", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C.ForeColor = System.Drawing.Color.RoyalBlue;
            this.C.Location = new System.Drawing.Point(277, 93);
            this.C.Name = "C";
            this.C.Size = new System.Drawing.Size(75, 55);
            this.C.TabIndex = 29;
            this.C.Text = "3";
            this.C.UseVisualStyleBackColor = true;
            this.C.Click += new System.EventHandler(this.Keypad_Click);
            // 
            // B
            // 
            this.B.Font = new System.Drawing.Font("Arial Black", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B.ForeColor = System.Drawing.Color.RoyalBlue;
            this.B.Location = new System.Drawing.Point(184, 93);
            this.B.Name = "B";
            this.B.Size = new System.Drawing.Size(75, 55);
            this.B.TabIndex = 28;
            this.B.Text = "2";
            this.B.UseVisualStyleBackColor = true;
            this.B.Click += new System.EventHandler(this.Keypad_Click);
            // 
            // A
            // 
            this.A.Font = new System.Drawing.Font("Arial Black", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A.ForeColor = System.Drawing.Color.RoyalBlue;
            this.A.Location = new System.Drawing.Point(91, 93);
            this.A.Name = "A";
            this.A.Size = new System.Drawing.Size(75, 55);
            this.A.TabIndex = 27;
            this.A.Text = "1";
            this.A.UseVisualStyleBackColor = true;
            this.A.Click += new System.EventHandler(this.Keypad_Click);
            // 
            // esButton5
            // 
            this.esButton5.AllowFocus = false;
            this.esButton5.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.esButton5.Appearance.ForeColor = System.Drawing.Color.LimeGreen;
            this.esButton5.Appearance.Options.UseFont = true;
            this.esButton5.Appearance.Options.UseForeColor = true;
            this.esButton5.Location = new System.Drawing.Point(431, 106);
            this.esButton5.Name = "esButton5";
            this.esButton5.Size = new System.Drawing.Size(77, 30);
            this.esButton5.TabIndex = 5;
            this.esButton5.Text = "呼叫";
            this.esButton5.Click += new System.EventHandler(this.esButton5_Click);
            // 
            // dsVoiceClient
            // 
            this.dsVoiceClient.DataSetName = "VoiceClientDS";
            this.dsVoiceClient.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // VoiceClientSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 507);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.esButton1);
            this.Controls.Add(this.esButton2);
            this.Controls.Add(this.esButton3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "VoiceClientSetup";
            this.Text = "语音接听设置";
            this.Load += new System.EventHandler(this.VoiceClientSetup_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VoiceClientSetup_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.textServerIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textChannelCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCusName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCusNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVoiceClient)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.LabelControl esLable1;
        private DevExpress.XtraEditors.SimpleButton esButton3;
        private DevExpress.XtraEditors.SimpleButton esButton2;
        private DevExpress.XtraEditors.SimpleButton esButton1;
        private DevExpress.XtraEditors.TextEdit textChannelCode;
        private DevExpress.XtraEditors.LabelControl esLable2;
        private DevExpress.XtraEditors.TextEdit textServerIP;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl esGrid1;
        private DevExpress.XtraGrid.Views.Grid.GridView esGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn esGridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn esGridColumn2;
        private DevExpress.XtraEditors.LabelControl esLable4;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.SimpleButton esButton5;
        private DevExpress.XtraEditors.LabelControl esLable3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button J;
        private System.Windows.Forms.Button I;
        private System.Windows.Forms.Button H;
        private System.Windows.Forms.Button G;
        private System.Windows.Forms.Button F;
        private System.Windows.Forms.Button E;
        private System.Windows.Forms.Button D;
        private System.Windows.Forms.Button C;
        private System.Windows.Forms.Button B;
        private System.Windows.Forms.Button A;
        private DevExpress.XtraEditors.LabelControl esLable5;
        private DevExpress.XtraEditors.SimpleButton esButton6;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit8;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton esButton9;
        private DevExpress.XtraEditors.LabelControl esLable6;
        private DevExpress.XtraEditors.TextEdit textCusNum;
        private DevExpress.XtraEditors.LabelControl esLable7;
        private DevExpress.XtraEditors.TextEdit textCusName;
        private AppVoiceClient.VoiceClientDS dsVoiceClient;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
