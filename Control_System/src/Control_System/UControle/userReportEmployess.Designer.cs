using Green;
using Control_System.BL;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Control_System.UControle
{
   public class userReportEmployess : System.Windows.Forms.UserControl
    {
        private Green.GreenButton rpt_15;
        private Green.GreenButton rpt_13;
        private Green.GreenButton rpt2_15;
        private Green.GreenButton rpt_14;
        Users_CLS cls = new Users_CLS();

        private System.ComponentModel.IContainer components = null;

        public userReportEmployess()
        {
            InitializeComponent();
        }
        private void OpenForm(object sender, EventArgs e)
        {
            checkOpen(((Control)sender).Tag.ToString());
        }
        private void checkOpen(string FormName)
        {
            try
            {
                if (System.Windows.Forms.Application.OpenForms[FormName] != null)
                {
                    System.Windows.Forms.Application.OpenForms[FormName].WindowState = System.Windows.Forms.FormWindowState.Normal;
                }
                else
                {

                    Type frmType = System.Reflection.Assembly.GetExecutingAssembly().GetTypes()
           .FirstOrDefault(x => x.Name == FormName);
                    if (frmType == null)
                    {
                        return;
                    }

                    Form f = Activator.CreateInstance(frmType) as Form;
                    f.Owner = System.Windows.Forms.Application.OpenForms["frmMain"];
                    f.Show();
                    f.BringToFront();
                    this.Hide();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void userReportEmployess_Load(object sender, EventArgs e)
        {
            DataTable DtPer = cls.Details_UserPermissions(Info.UserId);
            if (DtPer.Rows.Count == 0)
                return;

            dynamic DrPer = DtPer.Rows[0];
            rpt2_15.Enabled = (bool)DrPer["rpt_15"];
            rpt_15.Enabled = (bool)DrPer["rpt_15"];
            rpt_13.Enabled = (bool)DrPer["rpt_13"];
            rpt_14.Enabled = (bool)DrPer["rpt_14"];
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rpt_15 = new Green.GreenButton();
            this.rpt_13 = new Green.GreenButton();
            this.rpt2_15 = new Green.GreenButton();
            this.rpt_14 = new Green.GreenButton();
            this.SuspendLayout();
            // 
            // rpt_15
            // 
            this.rpt_15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rpt_15.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.rpt_15.BackgroundColor = System.Drawing.Color.Empty;
            this.rpt_15.BorderColor = System.Drawing.Color.LightGray;
            this.rpt_15.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.rpt_15.BorderWidth = 0;
            this.rpt_15.CharSet = "f274";
            this.rpt_15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpt_15.Font = new System.Drawing.Font("Cairo", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpt_15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.rpt_15.IconAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rpt_15.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.rpt_15.IconColorIsActive = System.Drawing.Color.White;
            this.rpt_15.IconIsShow = true;
            this.rpt_15.IconSize = 12F;
            this.rpt_15.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.rpt_15.Location = new System.Drawing.Point(19, 149);
            this.rpt_15.Name = "rpt_15";
            this.rpt_15.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.rpt_15.PaddingText = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.rpt_15.Radius = 10;
            this.rpt_15.Shape = BaseControls.GreenShape.rounded;
            this.rpt_15.Side = 8;
            this.rpt_15.Size = new System.Drawing.Size(232, 37);
            this.rpt_15.TabIndex = 43;
            this.rpt_15.Tag = "RptEmployeeTrans_Salary_frm";
            this.rpt_15.Text = "تقرير كشف مرتبات";
            this.rpt_15.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.rpt_15.TextColorIsActive = System.Drawing.Color.White;
            this.rpt_15.Click += new System.EventHandler(this.OpenForm);
            // 
            // rpt_13
            // 
            this.rpt_13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rpt_13.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.rpt_13.BackgroundColor = System.Drawing.Color.Empty;
            this.rpt_13.BorderColor = System.Drawing.Color.LightGray;
            this.rpt_13.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.rpt_13.BorderWidth = 0;
            this.rpt_13.CharSet = "f4fd";
            this.rpt_13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpt_13.Font = new System.Drawing.Font("Cairo", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpt_13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.rpt_13.IconAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rpt_13.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.rpt_13.IconColorIsActive = System.Drawing.Color.White;
            this.rpt_13.IconIsShow = true;
            this.rpt_13.IconSize = 12F;
            this.rpt_13.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.rpt_13.Location = new System.Drawing.Point(19, 14);
            this.rpt_13.Name = "rpt_13";
            this.rpt_13.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.rpt_13.PaddingText = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.rpt_13.Radius = 10;
            this.rpt_13.Shape = BaseControls.GreenShape.rounded;
            this.rpt_13.Side = 8;
            this.rpt_13.Size = new System.Drawing.Size(232, 37);
            this.rpt_13.TabIndex = 44;
            this.rpt_13.Tag = "RPTEmployeeAttendance_frm";
            this.rpt_13.Text = "تقرير حضور وانصراف الموظفين";
            this.rpt_13.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.rpt_13.TextColorIsActive = System.Drawing.Color.White;
            this.rpt_13.Click += new System.EventHandler(this.OpenForm);
            // 
            // rpt2_15
            // 
            this.rpt2_15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rpt2_15.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.rpt2_15.BackgroundColor = System.Drawing.Color.Empty;
            this.rpt2_15.BorderColor = System.Drawing.Color.LightGray;
            this.rpt2_15.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.rpt2_15.BorderWidth = 0;
            this.rpt2_15.CharSet = "f873";
            this.rpt2_15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpt2_15.Font = new System.Drawing.Font("Cairo", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpt2_15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.rpt2_15.IconAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rpt2_15.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.rpt2_15.IconColorIsActive = System.Drawing.Color.White;
            this.rpt2_15.IconIsShow = true;
            this.rpt2_15.IconSize = 12F;
            this.rpt2_15.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.rpt2_15.Location = new System.Drawing.Point(19, 104);
            this.rpt2_15.Name = "rpt2_15";
            this.rpt2_15.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.rpt2_15.PaddingText = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.rpt2_15.Radius = 10;
            this.rpt2_15.Shape = BaseControls.GreenShape.rounded;
            this.rpt2_15.Side = 8;
            this.rpt2_15.Size = new System.Drawing.Size(232, 37);
            this.rpt2_15.TabIndex = 42;
            this.rpt2_15.Tag = "RptEmployee_Salary_frm";
            this.rpt2_15.Text = "كشف حساب تفصيلي للرواتب";
            this.rpt2_15.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.rpt2_15.TextColorIsActive = System.Drawing.Color.White;
            this.rpt2_15.Click += new System.EventHandler(this.OpenForm);
            // 
            // rpt_14
            // 
            this.rpt_14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rpt_14.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.rpt_14.BackgroundColor = System.Drawing.Color.Empty;
            this.rpt_14.BorderColor = System.Drawing.Color.LightGray;
            this.rpt_14.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.rpt_14.BorderWidth = 0;
            this.rpt_14.CharSet = "f073";
            this.rpt_14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpt_14.Font = new System.Drawing.Font("Cairo", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpt_14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.rpt_14.IconAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rpt_14.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.rpt_14.IconColorIsActive = System.Drawing.Color.White;
            this.rpt_14.IconIsShow = true;
            this.rpt_14.IconSize = 12F;
            this.rpt_14.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.rpt_14.Location = new System.Drawing.Point(19, 59);
            this.rpt_14.Name = "rpt_14";
            this.rpt_14.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.rpt_14.PaddingText = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.rpt_14.Radius = 10;
            this.rpt_14.Shape = BaseControls.GreenShape.rounded;
            this.rpt_14.Side = 8;
            this.rpt_14.Size = new System.Drawing.Size(232, 37);
            this.rpt_14.TabIndex = 44;
            this.rpt_14.Tag = "RPTEmployee_Total_Attendance_frm";
            this.rpt_14.Text = "تقرير مجمع للحضور والانصراف";
            this.rpt_14.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.rpt_14.TextColorIsActive = System.Drawing.Color.White;
            this.rpt_14.Click += new System.EventHandler(this.OpenForm);
            // 
            // userReportEmployess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.rpt_15);
            this.Controls.Add(this.rpt_14);
            this.Controls.Add(this.rpt_13);
            this.Controls.Add(this.rpt2_15);
            this.Name = "userReportEmployess";
            this.Size = new System.Drawing.Size(271, 194);
            this.Load += new System.EventHandler(this.userReportEmployess_Load);
            this.ResumeLayout(false);

        }

        #endregion


    }
}
