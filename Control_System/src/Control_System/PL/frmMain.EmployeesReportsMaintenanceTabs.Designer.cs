using Green;
using System.Drawing;

namespace Control_System.PL
{
    partial class frmMain
    {

        private void InitializeEmployeesReportsMaintenanceTabs()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.btnCustomerFromExel.IconColor = Color.FromArgb(39, 152, 212);
            this.btnCustomerFromExel.IconColorIsActive = System.Drawing.Color.White;
            this.btnCustomerFromExel.IconIsShow = true;
            this.btnCustomerFromExel.IconSize = 15F;
            this.btnCustomerFromExel.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.btnCustomerFromExel.Name = "btnCustomerFromExel";
            this.btnCustomerFromExel.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnCustomerFromExel.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnCustomerFromExel.Radius = 10;
            this.btnCustomerFromExel.Shape = BaseControls.GreenShape.Thumbile;
            this.btnCustomerFromExel.Side = 8;
            this.btnCustomerFromExel.Tag = "CustomerExecl_frm";
            this.btnCustomerFromExel.TextColorIsActive = System.Drawing.Color.White;
            this.btnCustomerFromExel.Click += new System.EventHandler(this.greenButton9_Click);
            // 
            // btnSupplierFromExel
            // 
            resources.ApplyResources(this.btnSupplierFromExel, "btnSupplierFromExel");
            this.btnSupplierFromExel.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.btnSupplierFromExel.BackgroundColor = System.Drawing.Color.Empty;
            this.btnSupplierFromExel.BorderColor = System.Drawing.Color.Transparent;
            this.btnSupplierFromExel.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnSupplierFromExel.BorderWidth = 0;
            this.btnSupplierFromExel.CharSet = "f1c3";
            this.btnSupplierFromExel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSupplierFromExel.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnSupplierFromExel.IconColor = Color.FromArgb(39, 152, 212);
            this.btnSupplierFromExel.IconColorIsActive = System.Drawing.Color.White;
            this.btnSupplierFromExel.IconIsShow = true;
            this.btnSupplierFromExel.IconSize = 15F;
            this.btnSupplierFromExel.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.btnSupplierFromExel.Name = "btnSupplierFromExel";
            this.btnSupplierFromExel.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnSupplierFromExel.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnSupplierFromExel.Radius = 10;
            this.btnSupplierFromExel.Shape = BaseControls.GreenShape.Thumbile;
            this.btnSupplierFromExel.Side = 8;
            this.btnSupplierFromExel.Tag = "SupplierExecl_frm";
            this.btnSupplierFromExel.TextColorIsActive = System.Drawing.Color.White;
            this.btnSupplierFromExel.Click += new System.EventHandler(this.greenButton10_Click);
            // 
            // tabEmployess
            // 
            this.tabEmployess.CharSet = "f508";
            this.tabEmployess.Controls.Add(this.flowLayoutPanel7);
            this.tabEmployess.IconSize = 15F;
            this.tabEmployess.IconStyle = Green.TabListPage.FontAwesomeStyle.Normal;
            this.tabEmployess.Name = "tabEmployess";
            resources.ApplyResources(this.tabEmployess, "tabEmployess");
            this.tabEmployess.TabVisible = true;
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this.btnEmplotyees);
            this.flowLayoutPanel7.Controls.Add(this.greenButton3);
            this.flowLayoutPanel7.Controls.Add(this.btnTypeEmployess);
            this.flowLayoutPanel7.Controls.Add(this.btnDepartments);
            this.flowLayoutPanel7.Controls.Add(this.btnEmployee_AdditionsType);
            this.flowLayoutPanel7.Controls.Add(this.btnEmployee_DeductionType);
            this.flowLayoutPanel7.Controls.Add(this.btnTypeVacation);
            this.flowLayoutPanel7.Controls.Add(this.btnEmployee_Additions);
            this.flowLayoutPanel7.Controls.Add(this.btnEmployee_Deduction);
            this.flowLayoutPanel7.Controls.Add(this.btnRptEmployee_Salary);
            this.flowLayoutPanel7.Controls.Add(this.btnRptEmployee_DetailsSalary);
            this.flowLayoutPanel7.Controls.Add(this.btnEmployee_Holiday);
            this.flowLayoutPanel7.Controls.Add(this.btnEmployeeAttendance);
            this.flowLayoutPanel7.Controls.Add(this.btnEmployee_GOAttendance);
            this.flowLayoutPanel7.Controls.Add(this.btnRptEmployeeTrans_Salary);
            this.flowLayoutPanel7.Controls.Add(this.btnEmpPayRoll);
            this.flowLayoutPanel7.Controls.Add(this.btnStartWork);
            this.flowLayoutPanel7.Controls.Add(this.btnOverTime);
            resources.ApplyResources(this.flowLayoutPanel7, "flowLayoutPanel7");
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            // 
            // btnEmplotyees
            // 
            resources.ApplyResources(this.btnEmplotyees, "btnEmplotyees");
            this.btnEmplotyees.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.btnEmplotyees.BackgroundColor = System.Drawing.Color.Empty;
            this.btnEmplotyees.BorderColor = System.Drawing.Color.Transparent;
            this.btnEmplotyees.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnEmplotyees.BorderWidth = 0;
            this.btnEmplotyees.CharSet = "f508";
            this.btnEmplotyees.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmplotyees.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnEmplotyees.IconColor = Color.FromArgb(39, 152, 212);
            this.btnEmplotyees.IconColorIsActive = System.Drawing.Color.White;
            this.btnEmplotyees.IconIsShow = true;
            this.btnEmplotyees.IconSize = 15F;
            this.btnEmplotyees.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.btnEmplotyees.Name = "btnEmplotyees";
            this.btnEmplotyees.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnEmplotyees.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnEmplotyees.Radius = 10;
            this.btnEmplotyees.Shape = BaseControls.GreenShape.Thumbile;
            this.btnEmplotyees.Side = 8;
            this.btnEmplotyees.Tag = "Employee_frm";
            this.btnEmplotyees.TextColorIsActive = System.Drawing.Color.White;
            this.btnEmplotyees.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnTypeEmployess
            // 
            resources.ApplyResources(this.btnTypeEmployess, "btnTypeEmployess");
            this.btnTypeEmployess.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.btnTypeEmployess.BackgroundColor = System.Drawing.Color.Empty;
            this.btnTypeEmployess.BorderColor = System.Drawing.Color.Transparent;
            this.btnTypeEmployess.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnTypeEmployess.BorderWidth = 0;
            this.btnTypeEmployess.CharSet = "f0f0";
            this.btnTypeEmployess.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTypeEmployess.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnTypeEmployess.IconColor = Color.FromArgb(39, 152, 212);
            this.btnTypeEmployess.IconColorIsActive = System.Drawing.Color.White;
            this.btnTypeEmployess.IconIsShow = true;
            this.btnTypeEmployess.IconSize = 15F;
            this.btnTypeEmployess.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.btnTypeEmployess.Name = "btnTypeEmployess";
            this.btnTypeEmployess.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnTypeEmployess.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnTypeEmployess.Radius = 10;
            this.btnTypeEmployess.Shape = BaseControls.GreenShape.Thumbile;
            this.btnTypeEmployess.Side = 8;
            this.btnTypeEmployess.Tag = "WorkPartCompany_frm";
            this.btnTypeEmployess.TextColorIsActive = System.Drawing.Color.White;
            this.btnTypeEmployess.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnDepartments
            // 
            resources.ApplyResources(this.btnDepartments, "btnDepartments");
            this.btnDepartments.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.btnDepartments.BackgroundColor = System.Drawing.Color.Empty;
            this.btnDepartments.BorderColor = System.Drawing.Color.Transparent;
            this.btnDepartments.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnDepartments.BorderWidth = 0;
            this.btnDepartments.CharSet = "f5ff";
            this.btnDepartments.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDepartments.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnDepartments.IconColor = Color.FromArgb(39, 152, 212);
            this.btnDepartments.IconColorIsActive = System.Drawing.Color.White;
            this.btnDepartments.IconIsShow = true;
            this.btnDepartments.IconSize = 15F;
            this.btnDepartments.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.btnDepartments.Name = "btnDepartments";
            this.btnDepartments.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnDepartments.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnDepartments.Radius = 10;
            this.btnDepartments.Shape = BaseControls.GreenShape.Thumbile;
            this.btnDepartments.Side = 8;
            this.btnDepartments.Tag = "PartCompany_frm";
            this.btnDepartments.TextColorIsActive = System.Drawing.Color.White;
            this.btnDepartments.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnEmployee_AdditionsType
            // 
            resources.ApplyResources(this.btnEmployee_AdditionsType, "btnEmployee_AdditionsType");
            this.btnEmployee_AdditionsType.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.btnEmployee_AdditionsType.BackgroundColor = System.Drawing.Color.Empty;
            this.btnEmployee_AdditionsType.BorderColor = System.Drawing.Color.Transparent;
            this.btnEmployee_AdditionsType.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnEmployee_AdditionsType.BorderWidth = 0;
            this.btnEmployee_AdditionsType.CharSet = "f234";
            this.btnEmployee_AdditionsType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmployee_AdditionsType.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnEmployee_AdditionsType.IconColor = Color.FromArgb(39, 152, 212);
            this.btnEmployee_AdditionsType.IconColorIsActive = System.Drawing.Color.White;
            this.btnEmployee_AdditionsType.IconIsShow = true;
            this.btnEmployee_AdditionsType.IconSize = 15F;
            this.btnEmployee_AdditionsType.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.btnEmployee_AdditionsType.Name = "btnEmployee_AdditionsType";
            this.btnEmployee_AdditionsType.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnEmployee_AdditionsType.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnEmployee_AdditionsType.Radius = 10;
            this.btnEmployee_AdditionsType.Shape = BaseControls.GreenShape.Thumbile;
            this.btnEmployee_AdditionsType.Side = 8;
            this.btnEmployee_AdditionsType.Tag = "Employee_AdditionsType_frm";
            this.btnEmployee_AdditionsType.TextColorIsActive = System.Drawing.Color.White;
            this.btnEmployee_AdditionsType.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnEmployee_DeductionType
            // 
            resources.ApplyResources(this.btnEmployee_DeductionType, "btnEmployee_DeductionType");
            this.btnEmployee_DeductionType.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.btnEmployee_DeductionType.BackgroundColor = System.Drawing.Color.Empty;
            this.btnEmployee_DeductionType.BorderColor = System.Drawing.Color.Transparent;
            this.btnEmployee_DeductionType.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnEmployee_DeductionType.BorderWidth = 0;
            this.btnEmployee_DeductionType.CharSet = "f503";
            this.btnEmployee_DeductionType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmployee_DeductionType.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnEmployee_DeductionType.IconColor = Color.FromArgb(39, 152, 212);
            this.btnEmployee_DeductionType.IconColorIsActive = System.Drawing.Color.White;
            this.btnEmployee_DeductionType.IconIsShow = true;
            this.btnEmployee_DeductionType.IconSize = 15F;
            this.btnEmployee_DeductionType.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.btnEmployee_DeductionType.Name = "btnEmployee_DeductionType";
            this.btnEmployee_DeductionType.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnEmployee_DeductionType.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnEmployee_DeductionType.Radius = 10;
            this.btnEmployee_DeductionType.Shape = BaseControls.GreenShape.Thumbile;
            this.btnEmployee_DeductionType.Side = 8;
            this.btnEmployee_DeductionType.Tag = "Employee_DeductionType_frm";
            this.btnEmployee_DeductionType.TextColorIsActive = System.Drawing.Color.White;
            this.btnEmployee_DeductionType.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnTypeVacation
            // 
            resources.ApplyResources(this.btnTypeVacation, "btnTypeVacation");
            this.btnTypeVacation.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.btnTypeVacation.BackgroundColor = System.Drawing.Color.Empty;
            this.btnTypeVacation.BorderColor = System.Drawing.Color.Transparent;
            this.btnTypeVacation.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnTypeVacation.BorderWidth = 0;
            this.btnTypeVacation.CharSet = "f788";
            this.btnTypeVacation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTypeVacation.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnTypeVacation.IconColor = Color.FromArgb(39, 152, 212);
            this.btnTypeVacation.IconColorIsActive = System.Drawing.Color.White;
            this.btnTypeVacation.IconIsShow = true;
            this.btnTypeVacation.IconSize = 15F;
            this.btnTypeVacation.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.btnTypeVacation.Name = "btnTypeVacation";
            this.btnTypeVacation.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnTypeVacation.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnTypeVacation.Radius = 10;
            this.btnTypeVacation.Shape = BaseControls.GreenShape.Thumbile;
            this.btnTypeVacation.Side = 8;
            this.btnTypeVacation.Tag = "Holiday_frm";
            this.btnTypeVacation.TextColorIsActive = System.Drawing.Color.White;
            this.btnTypeVacation.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnEmployee_Additions
            // 
            resources.ApplyResources(this.btnEmployee_Additions, "btnEmployee_Additions");
            this.btnEmployee_Additions.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.btnEmployee_Additions.BackgroundColor = System.Drawing.Color.Empty;
            this.btnEmployee_Additions.BorderColor = System.Drawing.Color.Transparent;
            this.btnEmployee_Additions.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnEmployee_Additions.BorderWidth = 0;
            this.btnEmployee_Additions.CharSet = "f234";
            this.btnEmployee_Additions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmployee_Additions.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnEmployee_Additions.IconColor = Color.FromArgb(39, 152, 212);
            this.btnEmployee_Additions.IconColorIsActive = System.Drawing.Color.White;
            this.btnEmployee_Additions.IconIsShow = true;
            this.btnEmployee_Additions.IconSize = 15F;
            this.btnEmployee_Additions.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.btnEmployee_Additions.Name = "btnEmployee_Additions";
            this.btnEmployee_Additions.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnEmployee_Additions.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnEmployee_Additions.Radius = 10;
            this.btnEmployee_Additions.Shape = BaseControls.GreenShape.Thumbile;
            this.btnEmployee_Additions.Side = 8;
            this.btnEmployee_Additions.Tag = "Employee_Additions_frm";
            this.btnEmployee_Additions.TextColorIsActive = System.Drawing.Color.White;
            this.btnEmployee_Additions.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnEmployee_Deduction
            // 
            resources.ApplyResources(this.btnEmployee_Deduction, "btnEmployee_Deduction");
            this.btnEmployee_Deduction.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.btnEmployee_Deduction.BackgroundColor = System.Drawing.Color.Empty;
            this.btnEmployee_Deduction.BorderColor = System.Drawing.Color.Transparent;
            this.btnEmployee_Deduction.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnEmployee_Deduction.BorderWidth = 0;
            this.btnEmployee_Deduction.CharSet = "f503";
            this.btnEmployee_Deduction.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmployee_Deduction.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnEmployee_Deduction.IconColor = Color.FromArgb(39, 152, 212);
            this.btnEmployee_Deduction.IconColorIsActive = System.Drawing.Color.White;
            this.btnEmployee_Deduction.IconIsShow = true;
            this.btnEmployee_Deduction.IconSize = 15F;
            this.btnEmployee_Deduction.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.btnEmployee_Deduction.Name = "btnEmployee_Deduction";
            this.btnEmployee_Deduction.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnEmployee_Deduction.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnEmployee_Deduction.Radius = 10;
            this.btnEmployee_Deduction.Shape = BaseControls.GreenShape.Thumbile;
            this.btnEmployee_Deduction.Side = 8;
            this.btnEmployee_Deduction.Tag = "Employee_Deduction_frm";
            this.btnEmployee_Deduction.TextColorIsActive = System.Drawing.Color.White;
            this.btnEmployee_Deduction.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnRptEmployee_Salary
            // 
            resources.ApplyResources(this.btnRptEmployee_Salary, "btnRptEmployee_Salary");
            this.btnRptEmployee_Salary.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.btnRptEmployee_Salary.BackgroundColor = System.Drawing.Color.Empty;
            this.btnRptEmployee_Salary.BorderColor = System.Drawing.Color.Transparent;
            this.btnRptEmployee_Salary.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnRptEmployee_Salary.BorderWidth = 0;
            this.btnRptEmployee_Salary.CharSet = "f53d";
            this.btnRptEmployee_Salary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRptEmployee_Salary.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnRptEmployee_Salary.IconColor = Color.FromArgb(39, 152, 212);
            this.btnRptEmployee_Salary.IconColorIsActive = System.Drawing.Color.White;
            this.btnRptEmployee_Salary.IconIsShow = true;
            this.btnRptEmployee_Salary.IconSize = 15F;
            this.btnRptEmployee_Salary.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.btnRptEmployee_Salary.Name = "btnRptEmployee_Salary";
            this.btnRptEmployee_Salary.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnRptEmployee_Salary.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnRptEmployee_Salary.Radius = 10;
            this.btnRptEmployee_Salary.Shape = BaseControls.GreenShape.Thumbile;
            this.btnRptEmployee_Salary.Side = 8;
            this.btnRptEmployee_Salary.Tag = "RptEmployee_Salary_frm";
            this.btnRptEmployee_Salary.TextColorIsActive = System.Drawing.Color.White;
            this.btnRptEmployee_Salary.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnRptEmployee_DetailsSalary
            // 
            resources.ApplyResources(this.btnRptEmployee_DetailsSalary, "btnRptEmployee_DetailsSalary");
            this.btnRptEmployee_DetailsSalary.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.btnRptEmployee_DetailsSalary.BackgroundColor = System.Drawing.Color.Empty;
            this.btnRptEmployee_DetailsSalary.BorderColor = System.Drawing.Color.Transparent;
            this.btnRptEmployee_DetailsSalary.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnRptEmployee_DetailsSalary.BorderWidth = 0;
            this.btnRptEmployee_DetailsSalary.CharSet = "f2e9";
            this.btnRptEmployee_DetailsSalary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRptEmployee_DetailsSalary.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnRptEmployee_DetailsSalary.IconColor = Color.FromArgb(39, 152, 212);
            this.btnRptEmployee_DetailsSalary.IconColorIsActive = System.Drawing.Color.White;
            this.btnRptEmployee_DetailsSalary.IconIsShow = true;
            this.btnRptEmployee_DetailsSalary.IconSize = 15F;
            this.btnRptEmployee_DetailsSalary.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.btnRptEmployee_DetailsSalary.Name = "btnRptEmployee_DetailsSalary";
            this.btnRptEmployee_DetailsSalary.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnRptEmployee_DetailsSalary.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnRptEmployee_DetailsSalary.Radius = 10;
            this.btnRptEmployee_DetailsSalary.Shape = BaseControls.GreenShape.Thumbile;
            this.btnRptEmployee_DetailsSalary.Side = 8;
            this.btnRptEmployee_DetailsSalary.Tag = "RptEmployee_DetailsSalary_frm";
            this.btnRptEmployee_DetailsSalary.TextColorIsActive = System.Drawing.Color.White;
            this.btnRptEmployee_DetailsSalary.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnEmployee_Holiday
            // 
            resources.ApplyResources(this.btnEmployee_Holiday, "btnEmployee_Holiday");
            this.btnEmployee_Holiday.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.btnEmployee_Holiday.BackgroundColor = System.Drawing.Color.Empty;
            this.btnEmployee_Holiday.BorderColor = System.Drawing.Color.Transparent;
            this.btnEmployee_Holiday.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnEmployee_Holiday.BorderWidth = 0;
            this.btnEmployee_Holiday.CharSet = "f788";
            this.btnEmployee_Holiday.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmployee_Holiday.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnEmployee_Holiday.IconColor = Color.FromArgb(39, 152, 212);
            this.btnEmployee_Holiday.IconColorIsActive = System.Drawing.Color.White;
            this.btnEmployee_Holiday.IconIsShow = true;
            this.btnEmployee_Holiday.IconSize = 15F;
            this.btnEmployee_Holiday.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.btnEmployee_Holiday.Name = "btnEmployee_Holiday";
            this.btnEmployee_Holiday.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnEmployee_Holiday.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnEmployee_Holiday.Radius = 10;
            this.btnEmployee_Holiday.Shape = BaseControls.GreenShape.Thumbile;
            this.btnEmployee_Holiday.Side = 8;
            this.btnEmployee_Holiday.Tag = "Employee_Holiday_frm";
            this.btnEmployee_Holiday.TextColorIsActive = System.Drawing.Color.White;
            this.btnEmployee_Holiday.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnEmployeeAttendance
            // 
            resources.ApplyResources(this.btnEmployeeAttendance, "btnEmployeeAttendance");
            this.btnEmployeeAttendance.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.btnEmployeeAttendance.BackgroundColor = System.Drawing.Color.Empty;
            this.btnEmployeeAttendance.BorderColor = System.Drawing.Color.Transparent;
            this.btnEmployeeAttendance.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnEmployeeAttendance.BorderWidth = 0;
            this.btnEmployeeAttendance.CharSet = "f4fd";
            this.btnEmployeeAttendance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmployeeAttendance.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnEmployeeAttendance.IconColor = Color.FromArgb(39, 152, 212);
            this.btnEmployeeAttendance.IconColorIsActive = System.Drawing.Color.White;
            this.btnEmployeeAttendance.IconIsShow = true;
            this.btnEmployeeAttendance.IconSize = 15F;
            this.btnEmployeeAttendance.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.btnEmployeeAttendance.Name = "btnEmployeeAttendance";
            this.btnEmployeeAttendance.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnEmployeeAttendance.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnEmployeeAttendance.Radius = 10;
            this.btnEmployeeAttendance.Shape = BaseControls.GreenShape.Thumbile;
            this.btnEmployeeAttendance.Side = 8;
            this.btnEmployeeAttendance.Tag = "EmployeeAttendance_frm";
            this.btnEmployeeAttendance.TextColorIsActive = System.Drawing.Color.White;
            this.btnEmployeeAttendance.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnEmployee_GOAttendance
            // 
            resources.ApplyResources(this.btnEmployee_GOAttendance, "btnEmployee_GOAttendance");
            this.btnEmployee_GOAttendance.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.btnEmployee_GOAttendance.BackgroundColor = System.Drawing.Color.Empty;
            this.btnEmployee_GOAttendance.BorderColor = System.Drawing.Color.Transparent;
            this.btnEmployee_GOAttendance.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnEmployee_GOAttendance.BorderWidth = 0;
            this.btnEmployee_GOAttendance.CharSet = "f64a";
            this.btnEmployee_GOAttendance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmployee_GOAttendance.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnEmployee_GOAttendance.IconColor = Color.FromArgb(39, 152, 212);
            this.btnEmployee_GOAttendance.IconColorIsActive = System.Drawing.Color.White;
            this.btnEmployee_GOAttendance.IconIsShow = true;
            this.btnEmployee_GOAttendance.IconSize = 15F;
            this.btnEmployee_GOAttendance.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.btnEmployee_GOAttendance.Name = "btnEmployee_GOAttendance";
            this.btnEmployee_GOAttendance.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnEmployee_GOAttendance.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnEmployee_GOAttendance.Radius = 10;
            this.btnEmployee_GOAttendance.Shape = BaseControls.GreenShape.Thumbile;
            this.btnEmployee_GOAttendance.Side = 8;
            this.btnEmployee_GOAttendance.Tag = "Employee_GOAttendance_frm";
            this.btnEmployee_GOAttendance.TextColorIsActive = System.Drawing.Color.White;
            this.btnEmployee_GOAttendance.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnRptEmployeeTrans_Salary
            // 
            resources.ApplyResources(this.btnRptEmployeeTrans_Salary, "btnRptEmployeeTrans_Salary");
            this.btnRptEmployeeTrans_Salary.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.btnRptEmployeeTrans_Salary.BackgroundColor = System.Drawing.Color.Empty;
            this.btnRptEmployeeTrans_Salary.BorderColor = System.Drawing.Color.Transparent;
            this.btnRptEmployeeTrans_Salary.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnRptEmployeeTrans_Salary.BorderWidth = 0;
            this.btnRptEmployeeTrans_Salary.CharSet = "f389";
            this.btnRptEmployeeTrans_Salary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRptEmployeeTrans_Salary.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnRptEmployeeTrans_Salary.IconColor = Color.FromArgb(39, 152, 212);
            this.btnRptEmployeeTrans_Salary.IconColorIsActive = System.Drawing.Color.White;
            this.btnRptEmployeeTrans_Salary.IconIsShow = true;
            this.btnRptEmployeeTrans_Salary.IconSize = 15F;
            this.btnRptEmployeeTrans_Salary.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.btnRptEmployeeTrans_Salary.Name = "btnRptEmployeeTrans_Salary";
            this.btnRptEmployeeTrans_Salary.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnRptEmployeeTrans_Salary.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnRptEmployeeTrans_Salary.Radius = 10;
            this.btnRptEmployeeTrans_Salary.Shape = BaseControls.GreenShape.Thumbile;
            this.btnRptEmployeeTrans_Salary.Side = 8;
            this.btnRptEmployeeTrans_Salary.Tag = "RptEmployeeTrans_Salary_frm";
            this.btnRptEmployeeTrans_Salary.TextColorIsActive = System.Drawing.Color.White;
            this.btnRptEmployeeTrans_Salary.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnEmpPayRoll
            // 
            resources.ApplyResources(this.btnEmpPayRoll, "btnEmpPayRoll");
            this.btnEmpPayRoll.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.btnEmpPayRoll.BackgroundColor = System.Drawing.Color.Empty;
            this.btnEmpPayRoll.BorderColor = System.Drawing.Color.Transparent;
            this.btnEmpPayRoll.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnEmpPayRoll.BorderWidth = 0;
            this.btnEmpPayRoll.CharSet = "f873";
            this.btnEmpPayRoll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmpPayRoll.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnEmpPayRoll.IconColor = Color.FromArgb(39, 152, 212);
            this.btnEmpPayRoll.IconColorIsActive = System.Drawing.Color.White;
            this.btnEmpPayRoll.IconIsShow = true;
            this.btnEmpPayRoll.IconSize = 15F;
            this.btnEmpPayRoll.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.btnEmpPayRoll.Name = "btnEmpPayRoll";
            this.btnEmpPayRoll.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnEmpPayRoll.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnEmpPayRoll.Radius = 10;
            this.btnEmpPayRoll.Shape = BaseControls.GreenShape.Thumbile;
            this.btnEmpPayRoll.Side = 8;
            this.btnEmpPayRoll.Tag = "frmEmpPayRoll";
            this.btnEmpPayRoll.TextColorIsActive = System.Drawing.Color.White;
            this.btnEmpPayRoll.Click += new System.EventHandler(this.greenButton17_Click);
            // 
            // btnStartWork
            // 
            resources.ApplyResources(this.btnStartWork, "btnStartWork");
            this.btnStartWork.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.btnStartWork.BackgroundColor = System.Drawing.Color.Empty;
            this.btnStartWork.BorderColor = System.Drawing.Color.Transparent;
            this.btnStartWork.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnStartWork.BorderWidth = 0;
            this.btnStartWork.CharSet = "f649";
            this.btnStartWork.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStartWork.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnStartWork.IconColor = Color.FromArgb(39, 152, 212);
            this.btnStartWork.IconColorIsActive = System.Drawing.Color.White;
            this.btnStartWork.IconIsShow = true;
            this.btnStartWork.IconSize = 15F;
            this.btnStartWork.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.btnStartWork.Name = "btnStartWork";
            this.btnStartWork.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnStartWork.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnStartWork.Radius = 10;
            this.btnStartWork.Shape = BaseControls.GreenShape.Thumbile;
            this.btnStartWork.Side = 8;
            this.btnStartWork.Tag = "frmStartWork";
            this.btnStartWork.TextColorIsActive = System.Drawing.Color.White;
            this.btnStartWork.Click += new System.EventHandler(this.greenButton18_Click);
            // 
            // btnOverTime
            // 
            resources.ApplyResources(this.btnOverTime, "btnOverTime");
            this.btnOverTime.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.btnOverTime.BackgroundColor = System.Drawing.Color.Empty;
            this.btnOverTime.BorderColor = System.Drawing.Color.Transparent;
            this.btnOverTime.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnOverTime.BorderWidth = 0;
            this.btnOverTime.CharSet = "f64a";
            this.btnOverTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOverTime.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnOverTime.IconColor = Color.FromArgb(39, 152, 212);
            this.btnOverTime.IconColorIsActive = System.Drawing.Color.White;
            this.btnOverTime.IconIsShow = true;
            this.btnOverTime.IconSize = 15F;
            this.btnOverTime.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.btnOverTime.Name = "btnOverTime";
            this.btnOverTime.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnOverTime.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnOverTime.Radius = 10;
            this.btnOverTime.Shape = BaseControls.GreenShape.Thumbile;
            this.btnOverTime.Side = 8;
            this.btnOverTime.Tag = "OverTimeFrm";
            this.btnOverTime.TextColorIsActive = System.Drawing.Color.White;
            this.btnOverTime.Click += new System.EventHandler(this.greenButton19_Click);
            // 
            // tabReport
            // 
            this.tabReport.CharSet = "f201";
            this.tabReport.Controls.Add(this.flowLayoutPanel6);
            this.tabReport.IconSize = 15F;
            this.tabReport.IconStyle = Green.TabListPage.FontAwesomeStyle.Normal;
            this.tabReport.Name = "tabReport";
            resources.ApplyResources(this.tabReport, "tabReport");
            this.tabReport.TabVisible = true;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.btnReportAccount);
            this.flowLayoutPanel6.Controls.Add(this.btnReportStock);
            this.flowLayoutPanel6.Controls.Add(this.btnVatReport);
            this.flowLayoutPanel6.Controls.Add(this.rpt_16);
            this.flowLayoutPanel6.Controls.Add(this.btnReportEmployess);
            this.flowLayoutPanel6.Controls.Add(this.rpt_18);
            this.flowLayoutPanel6.Controls.Add(this.rpt_19);
            this.flowLayoutPanel6.Controls.Add(this.rpt_20);

            resources.ApplyResources(this.flowLayoutPanel6, "flowLayoutPanel6");
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            // 
            // btnReportAccount
            // 
            resources.ApplyResources(this.btnReportAccount, "btnReportAccount");
            this.btnReportAccount.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.btnReportAccount.BackgroundColor = System.Drawing.Color.Empty;
            this.btnReportAccount.BorderColor = System.Drawing.Color.LightGray;
            this.btnReportAccount.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnReportAccount.BorderWidth = 0;
            this.btnReportAccount.CharSet = "f078";
            this.btnReportAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReportAccount.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnReportAccount.IconColor = Color.FromArgb(39, 152, 212);
            this.btnReportAccount.IconColorIsActive = System.Drawing.Color.White;
            this.btnReportAccount.IconIsShow = true;
            this.btnReportAccount.IconSize = 15F;
            this.btnReportAccount.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.btnReportAccount.Name = "btnReportAccount";
            this.btnReportAccount.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnReportAccount.PaddingText = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.btnReportAccount.Radius = 10;
            this.btnReportAccount.Shape = BaseControls.GreenShape.Thumbile;
            this.btnReportAccount.Side = 8;
            this.btnReportAccount.TextColorIsActive = System.Drawing.Color.White;
            this.btnReportAccount.Click += new System.EventHandler(this.btnReportAccount_Click);
            // 
            // btnReportStock
            // 
            resources.ApplyResources(this.btnReportStock, "btnReportStock");
            this.btnReportStock.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.btnReportStock.BackgroundColor = System.Drawing.Color.Empty;
            this.btnReportStock.BorderColor = System.Drawing.Color.LightGray;
            this.btnReportStock.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnReportStock.BorderWidth = 0;
            this.btnReportStock.CharSet = "f078";
            this.btnReportStock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReportStock.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnReportStock.IconColor = Color.FromArgb(39, 152, 212);
            this.btnReportStock.IconColorIsActive = System.Drawing.Color.White;
            this.btnReportStock.IconIsShow = true;
            this.btnReportStock.IconSize = 15F;
            this.btnReportStock.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.btnReportStock.Name = "btnReportStock";
            this.btnReportStock.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnReportStock.PaddingText = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.btnReportStock.Radius = 10;
            this.btnReportStock.Shape = BaseControls.GreenShape.Thumbile;
            this.btnReportStock.Side = 8;
            this.btnReportStock.TextColorIsActive = System.Drawing.Color.White;
            this.btnReportStock.Click += new System.EventHandler(this.btnReportStock_Click);
            // 
            // btnVatReport
            // 
            resources.ApplyResources(this.btnVatReport, "btnVatReport");
            this.btnVatReport.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.btnVatReport.BackgroundColor = System.Drawing.Color.Empty;
            this.btnVatReport.BorderColor = System.Drawing.Color.LightGray;
            this.btnVatReport.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnVatReport.BorderWidth = 0;
            this.btnVatReport.CharSet = "f7e8";
            this.btnVatReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVatReport.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnVatReport.IconColor = Color.FromArgb(39, 152, 212);
            this.btnVatReport.IconColorIsActive = System.Drawing.Color.White;
            this.btnVatReport.IconIsShow = true;
            this.btnVatReport.IconSize = 15F;
            this.btnVatReport.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.btnVatReport.Name = "btnVatReport";
            this.btnVatReport.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnVatReport.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnVatReport.Radius = 10;
            this.btnVatReport.Shape = BaseControls.GreenShape.Thumbile;
            this.btnVatReport.Side = 8;
            this.btnVatReport.Tag = "VatReport_frm";
            this.btnVatReport.TextColorIsActive = System.Drawing.Color.White;
            this.btnVatReport.Click += new System.EventHandler(this.OpenForm);
            // 
            // rpt_16
            // 
            resources.ApplyResources(this.rpt_16, "rpt_16");
            this.rpt_16.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.rpt_16.BackgroundColor = System.Drawing.Color.Empty;
            this.rpt_16.BorderColor = System.Drawing.Color.LightGray;
            this.rpt_16.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.rpt_16.BorderWidth = 0;
            this.rpt_16.CharSet = "f463";
            this.rpt_16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpt_16.ForeColor = Color.FromArgb(39, 152, 212);
            this.rpt_16.IconColor = Color.FromArgb(39, 152, 212);
            this.rpt_16.IconColorIsActive = System.Drawing.Color.White;
            this.rpt_16.IconIsShow = true;
            this.rpt_16.IconSize = 15F;
            this.rpt_16.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.rpt_16.Name = "rpt_16";
            this.rpt_16.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.rpt_16.PaddingText = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.rpt_16.Radius = 10;
            this.rpt_16.Shape = BaseControls.GreenShape.Thumbile;
            this.rpt_16.Side = 8;
            this.rpt_16.Tag = "BarcodePrint_frm";
            this.rpt_16.TextColorIsActive = System.Drawing.Color.White;
            this.rpt_16.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnReportEmployess
            // 
            resources.ApplyResources(this.btnReportEmployess, "btnReportEmployess");
            this.btnReportEmployess.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.btnReportEmployess.BackgroundColor = System.Drawing.Color.Empty;
            this.btnReportEmployess.BorderColor = System.Drawing.Color.LightGray;
            this.btnReportEmployess.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnReportEmployess.BorderWidth = 0;
            this.btnReportEmployess.CharSet = "f078";
            this.btnReportEmployess.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReportEmployess.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnReportEmployess.IconColor = Color.FromArgb(39, 152, 212);
            this.btnReportEmployess.IconColorIsActive = System.Drawing.Color.White;
            this.btnReportEmployess.IconIsShow = true;
            this.btnReportEmployess.IconSize = 15F;
            this.btnReportEmployess.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.btnReportEmployess.Name = "btnReportEmployess";
            this.btnReportEmployess.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnReportEmployess.PaddingText = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.btnReportEmployess.Radius = 10;
            this.btnReportEmployess.Shape = BaseControls.GreenShape.Thumbile;
            this.btnReportEmployess.Side = 8;
            this.btnReportEmployess.TextColorIsActive = System.Drawing.Color.White;
            this.btnReportEmployess.Click += new System.EventHandler(this.btnReportEmployess_Click);
            // 
            // rpt_18
            // 
            resources.ApplyResources(this.rpt_18, "rpt_18");
            this.rpt_18.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.rpt_18.BackgroundColor = System.Drawing.Color.Empty;
            this.rpt_18.BorderColor = System.Drawing.Color.LightGray;
            this.rpt_18.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.rpt_18.BorderWidth = 0;
            this.rpt_18.CharSet = "f65a";
            this.rpt_18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpt_18.ForeColor = Color.FromArgb(39, 152, 212);
            this.rpt_18.IconColor = Color.FromArgb(39, 152, 212);
            this.rpt_18.IconColorIsActive = System.Drawing.Color.White;
            this.rpt_18.IconIsShow = true;
            this.rpt_18.IconSize = 15F;
            this.rpt_18.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.rpt_18.Name = "rpt_18";
            this.rpt_18.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.rpt_18.PaddingText = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.rpt_18.Radius = 10;
            this.rpt_18.Shape = BaseControls.GreenShape.Thumbile;
            this.rpt_18.Side = 8;
            this.rpt_18.Tag = "VatSales_Report_frm";
            this.rpt_18.TextColorIsActive = System.Drawing.Color.White;
            this.rpt_18.Click += new System.EventHandler(this.OpenForm);
            // 
            // rpt_19
            // 
            resources.ApplyResources(this.rpt_19, "rpt_19");
            this.rpt_19.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.rpt_19.BackgroundColor = System.Drawing.Color.Empty;
            this.rpt_19.BorderColor = System.Drawing.Color.LightGray;
            this.rpt_19.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.rpt_19.BorderWidth = 0;
            this.rpt_19.CharSet = "f080";
            this.rpt_19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpt_19.ForeColor = Color.FromArgb(39, 152, 212);
            this.rpt_19.IconColor = Color.FromArgb(39, 152, 212);
            this.rpt_19.IconColorIsActive = System.Drawing.Color.White;
            this.rpt_19.IconIsShow = true;
            this.rpt_19.IconSize = 15F;
            this.rpt_19.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.rpt_19.Name = "rpt_19";
            this.rpt_19.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.rpt_19.PaddingText = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.rpt_19.Radius = 10;
            this.rpt_19.Shape = BaseControls.GreenShape.Thumbile;
            this.rpt_19.Side = 8;
            this.rpt_19.Tag = "VatBay_Report_frm";
            this.rpt_19.TextColorIsActive = System.Drawing.Color.White;
            this.rpt_19.Click += new System.EventHandler(this.OpenForm);
            // 
            // rpt_20
            // 
            resources.ApplyResources(this.rpt_20, "rpt_20");
            this.rpt_20.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.rpt_20.BackgroundColor = System.Drawing.Color.Empty;
            this.rpt_20.BorderColor = System.Drawing.Color.LightGray;
            this.rpt_20.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.rpt_20.BorderWidth = 0;
            this.rpt_20.CharSet = "f6a3";
            this.rpt_20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpt_20.ForeColor = Color.FromArgb(39, 152, 212);
            this.rpt_20.IconColor = Color.FromArgb(39, 152, 212);
            this.rpt_20.IconColorIsActive = System.Drawing.Color.White;
            this.rpt_20.IconIsShow = true;
            this.rpt_20.IconSize = 15F;
            this.rpt_20.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.rpt_20.Name = "rpt_20";
            this.rpt_20.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.rpt_20.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.rpt_20.Radius = 10;
            this.rpt_20.Shape = BaseControls.GreenShape.Thumbile;
            this.rpt_20.Side = 8;
            this.rpt_20.Tag = "RptCostEenter_frm";
            this.rpt_20.TextColorIsActive = System.Drawing.Color.White;
            this.rpt_20.Click += new System.EventHandler(this.OpenForm);
            // 
            // tabMaintenance
            // 
            this.tabMaintenance.CharSet = "f7d9";
            this.tabMaintenance.Controls.Add(this.flowLayoutPanel5);
            this.tabMaintenance.IconSize = 15F;
            this.tabMaintenance.IconStyle = Green.TabListPage.FontAwesomeStyle.Normal;
            this.tabMaintenance.Name = "tabMaintenance";
            resources.ApplyResources(this.tabMaintenance, "tabMaintenance");
            this.tabMaintenance.TabVisible = true;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.btnMaintenanceRecived);
            this.flowLayoutPanel5.Controls.Add(this.btnBillMaintenance);
            this.flowLayoutPanel5.Controls.Add(this.btnMaintenanceRecivedFinash);
            this.flowLayoutPanel5.Controls.Add(this.btnDeviceType);
            this.flowLayoutPanel5.Controls.Add(this.btnMoneyMaintenance);
            this.flowLayoutPanel5.Controls.Add(this.btnDamagedType);
            this.flowLayoutPanel5.Controls.Add(this.btnMaintenanceCompeny);
            this.flowLayoutPanel5.Controls.Add(this.GreenButton76);
            resources.ApplyResources(this.flowLayoutPanel5, "flowLayoutPanel5");
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            // 
            // btnMaintenanceRecived
            // 
            resources.ApplyResources(this.btnMaintenanceRecived, "btnMaintenanceRecived");
            this.btnMaintenanceRecived.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.btnMaintenanceRecived.BackgroundColor = System.Drawing.Color.Empty;
            this.btnMaintenanceRecived.BorderColor = System.Drawing.Color.Transparent;
            this.btnMaintenanceRecived.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnMaintenanceRecived.BorderWidth = 0;
            this.btnMaintenanceRecived.CharSet = "f570";
            this.btnMaintenanceRecived.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMaintenanceRecived.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnMaintenanceRecived.IconColor = Color.FromArgb(39, 152, 212);
            this.btnMaintenanceRecived.IconColorIsActive = System.Drawing.Color.White;
            this.btnMaintenanceRecived.IconIsShow = true;
            this.btnMaintenanceRecived.IconSize = 15F;
            this.btnMaintenanceRecived.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.btnMaintenanceRecived.Name = "btnMaintenanceRecived";
            this.btnMaintenanceRecived.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnMaintenanceRecived.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnMaintenanceRecived.Radius = 10;
            this.btnMaintenanceRecived.Shape = BaseControls.GreenShape.Thumbile;
            this.btnMaintenanceRecived.Side = 8;
            this.btnMaintenanceRecived.Tag = "MaintenanceRecived_frm";
            this.btnMaintenanceRecived.TextColorIsActive = System.Drawing.Color.White;
            this.btnMaintenanceRecived.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnBillMaintenance
            // 
            resources.ApplyResources(this.btnBillMaintenance, "btnBillMaintenance");
            this.btnBillMaintenance.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.btnBillMaintenance.BackgroundColor = System.Drawing.Color.Empty;
            this.btnBillMaintenance.BorderColor = System.Drawing.Color.Transparent;
            this.btnBillMaintenance.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnBillMaintenance.BorderWidth = 0;
            this.btnBillMaintenance.CharSet = "f571";
            this.btnBillMaintenance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBillMaintenance.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnBillMaintenance.IconColor = Color.FromArgb(39, 152, 212);
            this.btnBillMaintenance.IconColorIsActive = System.Drawing.Color.White;
            this.btnBillMaintenance.IconIsShow = true;
            this.btnBillMaintenance.IconSize = 15F;
            this.btnBillMaintenance.IconStyle = Green.BaseIcon.FontAwesomeStyle.Normal;
            this.btnBillMaintenance.Name = "btnBillMaintenance";
            this.btnBillMaintenance.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
        }
    }
}
