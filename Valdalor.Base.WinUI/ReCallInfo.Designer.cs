namespace Valdalor.Base.WinUI
{
    partial class ReCallInfo
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton esButton1;
        private DevExpress.XtraGrid.GridControl esGrid1;
        private DevExpress.XtraGrid.Views.Grid.GridView esGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn esGridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn esGridColumn2;
        private DevExpress.XtraEditors.SimpleButton esButton2;
        private DevExpress.XtraEditors.SimpleButton esButton3;
        private DevExpress.XtraEditors.LabelControl esLable1;
        private DevExpress.XtraEditors.SimpleButton esButton4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReCallInfo));
            this.esGrid1 = new DevExpress.XtraGrid.GridControl();
            this.esGridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.esGridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.esGridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.esButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.esButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.esButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.esLable1 = new DevExpress.XtraEditors.LabelControl();
            this.esButton4 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.esGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // esGrid1
            // 
            this.esGrid1.Dock = System.Windows.Forms.DockStyle.Top;
            this.esGrid1.Location = new System.Drawing.Point(0, 0);
            this.esGrid1.MainView = this.esGridView1;
            this.esGrid1.Name = "esGrid1";
            this.esGrid1.Size = new System.Drawing.Size(352, 303);
            this.esGrid1.TabIndex = 9;
            this.esGrid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.esGridView1});
            // 
            // esGridView1
            // 
            this.esGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.esGridColumn1,
            this.esGridColumn2});
            this.esGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.esGridView1.GridControl = this.esGrid1;
            this.esGridView1.Name = "esGridView1";
            this.esGridView1.OptionsView.ShowGroupPanel = false;
            this.esGridView1.PaintStyleName = "Skin";
            // 
            // esGridColumn1
            // 
            this.esGridColumn1.Caption = "通道";
            this.esGridColumn1.FieldName = "channel";
            this.esGridColumn1.Name = "esGridColumn1";
            this.esGridColumn1.OptionsColumn.AllowEdit = false;
            this.esGridColumn1.OptionsColumn.AllowFocus = false;
            this.esGridColumn1.OptionsColumn.ReadOnly = true;
            this.esGridColumn1.Visible = true;
            this.esGridColumn1.VisibleIndex = 0;
            // 
            // esGridColumn2
            // 
            this.esGridColumn2.Caption = "姓名";
            this.esGridColumn2.FieldName = "name";
            this.esGridColumn2.Name = "esGridColumn2";
            this.esGridColumn2.OptionsColumn.AllowEdit = false;
            this.esGridColumn2.OptionsColumn.AllowFocus = false;
            this.esGridColumn2.OptionsColumn.ReadOnly = true;
            this.esGridColumn2.Visible = true;
            this.esGridColumn2.VisibleIndex = 1;
            // 
            // esButton1
            // 
            this.esButton1.AllowFocus = false;
            this.esButton1.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.esButton1.Appearance.Options.UseFont = true;
            this.esButton1.Location = new System.Drawing.Point(41, 311);
            this.esButton1.Name = "esButton1";
            this.esButton1.Size = new System.Drawing.Size(75, 27);
            this.esButton1.TabIndex = 8;
            this.esButton1.Text = "转接";
            this.esButton1.Click += new System.EventHandler(this.esButton1_Click);
            // 
            // esButton2
            // 
            this.esButton2.AllowFocus = false;
            this.esButton2.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.esButton2.Appearance.Options.UseFont = true;
            this.esButton2.Image = ((System.Drawing.Image)(resources.GetObject("esButton2.Image")));
            this.esButton2.Location = new System.Drawing.Point(238, 311);
            this.esButton2.Name = "esButton2";
            this.esButton2.Size = new System.Drawing.Size(75, 27);
            this.esButton2.TabIndex = 10;
            this.esButton2.Text = "关闭";
            this.esButton2.Click += new System.EventHandler(this.esButton2_Click);
            // 
            // esButton3
            // 
            this.esButton3.AllowFocus = false;
            this.esButton3.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.esButton3.Appearance.Options.UseFont = true;
            this.esButton3.Location = new System.Drawing.Point(51, 311);
            this.esButton3.Name = "esButton3";
            this.esButton3.Size = new System.Drawing.Size(75, 27);
            this.esButton3.TabIndex = 11;
            this.esButton3.Text = "呼叫";
            this.esButton3.Click += new System.EventHandler(this.esButton3_Click);
            // 
            // esLable1
            // 
            this.esLable1.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.esLable1.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.esLable1.Appearance.Options.UseFont = true;
            this.esLable1.Appearance.Options.UseForeColor = true;
            this.esLable1.Appearance.Options.UseTextOptions = true;
            this.esLable1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.esLable1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.esLable1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.esLable1.Location = new System.Drawing.Point(98, 114);
            this.esLable1.Name = "esLable1";
            this.esLable1.Size = new System.Drawing.Size(187, 77);
            this.esLable1.TabIndex = 12;
            this.esLable1.Text = "正在转接中...";
            this.esLable1.Visible = false;
            // 
            // esButton4
            // 
            this.esButton4.AllowFocus = false;
            this.esButton4.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.esButton4.Appearance.Options.UseFont = true;
            this.esButton4.Image = ((System.Drawing.Image)(resources.GetObject("esButton4.Image")));
            this.esButton4.Location = new System.Drawing.Point(143, 311);
            this.esButton4.Name = "esButton4";
            this.esButton4.Size = new System.Drawing.Size(75, 27);
            this.esButton4.TabIndex = 13;
            this.esButton4.Text = "刷新列表";
            this.esButton4.Click += new System.EventHandler(this.esButton4_Click);
            // 
            // ReCallInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 347);
            this.Controls.Add(this.esButton1);
            this.Controls.Add(this.esGrid1);
            this.Controls.Add(this.esButton2);
            this.Controls.Add(this.esButton3);
            this.Controls.Add(this.esLable1);
            this.Controls.Add(this.esButton4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReCallInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "空闲坐席列表";
            this.Load += new System.EventHandler(this.ReCallInfo_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReCallInfo_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.esGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
