/*
 * Shows the idle agent channels in a grid and lets the user act on one. Built with a call GUID,
 * the form shows the transfer button; built without one, it shows the call button. fGetNullChannel
 * asks the voice server for idle channels and waits for the shared static VoiceService.NullChannel
 * to become non-empty. fShowNullChannel then parses that string into dt, which is bound to the
 * grid. Each action button fetches the list again and sends its command only if the chosen channel
 * is still listed. On closing, the form maps IsOk to its DialogResult.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DataProcessing;
using DevExpress.XtraTab.ViewInfo;
using Valdalor.Base;
using System.Threading;

namespace Valdalor.Base.WinUI
{
    public partial class ReCallInfo : Form
    {
        #region Definition
       
        /// <summary>
        /// 当前处理的电话记录GUID
        /// </summary>
        private Guid fldGuid = new Guid();
        /// <summary>
        /// 是否转接成功
        /// </summary>
        public bool IsOk = false; 
        /// <summary>
        /// Gets its two columns in ReCallInfo_Load, so rows can only be added after the form has
        /// loaded.
        /// </summary>
        private DataTable dt = new DataTable();
        
        #endregion
 
        #region Constructor

        /// <summary>
        /// 初始化
        /// </summary>
        public ReCallInfo()
        {
            InitializeComponent();
            esButton1.Visible = false;
            esButton3.Visible = true;
        }

        /// <summary>
        /// 坐席转接
        /// </summary>
        /// <param name="fGuid">当前转接GUID</param>
        public ReCallInfo(Guid fGuid)
            : this()
        {
            // The GUID is sent later as the second part of the CHANGECHANNEL payload.
            fldGuid = fGuid;
            esButton1.Visible = true;
            esButton3.Visible = false;
        }

        #endregion
 
        private void ReCallInfo_Load(object sender, EventArgs e)
        {
            dt.Columns.Add("channel", Type.GetType("System.Int32"));
            dt.Columns.Add("name", Type.GetType("System.String"));
            esGrid1.DataSource = dt;
            fGetNullChannel();
            fShowNullChannel();
        }


        private void esButton4_Click(object sender, EventArgs e)
        {
            fGetNullChannel();
            fShowNullChannel();
        }

        /// <summary>
        /// 获取空闲通道
        /// </summary>
        private void fGetNullChannel()
        {
            // Clearing the value first means the loop below waits for a new reply instead of
            // reading an old one.
            VoiceService.NullChannel = "";
            VoiceService.SendToServer("NULLCHANNEL", "");
            // Waits 600 ms, then polls up to 21 times at 300 ms each. The request is sent again at
            // the 11th poll, about 3.9 s in, and the wait gives up after about 6.9 s. The calling
            // thread is blocked the whole time.
            Thread.Sleep(600);
            int n = 0;
            while (VoiceService.NullChannel.Equals("") && n < 21)
            {
                n += 1;
                Thread.Sleep(300);
                if (n == 11)
                {
                    VoiceService.SendToServer("NULLCHANNEL", "");
                }
            }
        }

        /// <summary>
        /// 显示空闲通道
        /// </summary>
        private void fShowNullChannel()
        {
            // Clearing before the empty check leaves the grid empty when no reply arrived.
            dt.Rows.Clear();
            if (VoiceService.NullChannel.Equals(""))
            {
                return;
            }
            // The reply looks like "head|3,Li|5,Wang". Entry 0 is skipped. Each later entry must
            // be "number,name", or the conversion and fields[1] throw.
            string[] entries = VoiceService.NullChannel.Split(new char[] { '|' });
            for (int i = 1; i < entries.Length; i++)
            {
                string[] fields = entries[i].Split(new char[] { ',' });
                DataRow dr = dt.NewRow();
                dr["channel"] = Convert.ToInt32(fields[0].Trim());
                dr["name"] = fields[1];
                dt.Rows.Add(dr);
            }
        }

        private void esButton1_Click(object sender, EventArgs e)
        {
            // FocusedRowHandle gives no row when nothing is focused, and then nothing happens.
            DataRow dr = esGridView1.GetDataRow(esGridView1.FocusedRowHandle);
            if (dr == null)
            {   
                return;
            }
            string channel = Convert.ToString(dr["channel"]);
            
            // The list is fetched again because the channel may have become busy since the grid
            // was filled.
            fGetNullChannel();
            if (VoiceService.NullChannel.Equals(""))
            {
                System.Windows.Forms.MessageBox.Show("当前没有空闲坐席通道", "提示");
                fShowNullChannel();
                return;
            }
            // The leading pipe and trailing comma match whole entries. Channel 3 matches "|3,Li"
            // but not "|13,Wang".
            if (!VoiceService.NullChannel.Contains("|"+ channel + ","))
            {
                System.Windows.Forms.MessageBox.Show("通道 "+ channel +" 已经占用，请重新选择通道", "提示");
                fShowNullChannel();
                return;
            }

            // The payload is the channel and the call GUID joined by a pipe, for example "5|"
            // followed by the GUID text.
            VoiceService.SendToServer("CHANGECHANNEL", channel + "|" + fldGuid.ToString());

            esLable1.Visible = true;
            esLable1.Text = "正在转接到[" + channel + "]号座席" + dr["name"].ToString() + "接听...";

             

            // Sets VoiceClientSetup.SreCallInfo to this form after the command is sent, so this
            // form can be reached through that static field.
            VoiceClientSetup.SreCallInfo = this;
        }

        

        private void esButton3_Click(object sender, EventArgs e)
        {
            DataRow dr = esGridView1.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            string channel = Convert.ToString(dr["channel"]);

            fGetNullChannel();
            if (VoiceService.NullChannel.Equals(""))
            {
                System.Windows.Forms.MessageBox.Show("当前没有空闲坐席通道", "提示");
                fShowNullChannel();
                return;
            }
            if (!VoiceService.NullChannel.Contains("|" + channel + ","))
            {
                System.Windows.Forms.MessageBox.Show("通道 " + channel + " 已经占用，请重新选择通道", "提示");
                fShowNullChannel();
                return;
            }
            // Unlike the transfer, this sends only the channel number and uses no GUID.
            VoiceService.SendToServer("AUTOINNER", Convert.ToString(dr["channel"]));
        }

        private void esButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// IsOk is public and never set in this class, so the result is Cancel unless it is set on
        /// the form from outside.
        /// </summary>
        private void ReCallInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsOk)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            DialogResult = DialogResult.Cancel;
        }
   
        /// <summary>
        /// Exposes the transfer-progress label, which esButton1_Click shows.
        /// </summary>
        public bool LabelVisible
        {
            set
            { esLable1.Visible = value; }
            get
            {
                return esLable1.Visible;
            }
        }
    }
}
