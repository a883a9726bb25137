namespace SCCM2012TSNS0
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblOrganisation = new System.Windows.Forms.Label();
            this.cmbOrganisation = new System.Windows.Forms.ComboBox();
            this.txtOrganisation = new System.Windows.Forms.TextBox();
            this.lblCampus = new System.Windows.Forms.Label();
            this.cmbCampus = new System.Windows.Forms.ComboBox();
            this.txtCampus = new System.Windows.Forms.TextBox();
            this.lblBuilding = new System.Windows.Forms.Label();
            this.cmbBuilding = new System.Windows.Forms.ComboBox();
            this.txtBuilding = new System.Windows.Forms.TextBox();
            this.lblFloor = new System.Windows.Forms.Label();
            this.cmbFloor = new System.Windows.Forms.ComboBox();
            this.txtFloor = new System.Windows.Forms.TextBox();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.cmbDepartment = new System.Windows.Forms.ComboBox();
            this.txtDepartment = new System.Windows.Forms.TextBox();
            this.lblDomain = new System.Windows.Forms.Label();
            this.cmbDomain = new System.Windows.Forms.ComboBox();
            this.txtDomain = new System.Windows.Forms.TextBox();
            this.lblUSMT = new System.Windows.Forms.Label();
            this.cmbUSMT = new System.Windows.Forms.ComboBox();
            this.txtUSMT = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblOrganisation
            // 
            this.lblOrganisation.AutoSize = true;
            this.lblOrganisation.Location = new System.Drawing.Point(12, 15);
            this.lblOrganisation.Name = "lblOrganisation";
            this.lblOrganisation.Size = new System.Drawing.Size(90, 13);
            this.lblOrganisation.TabIndex = 0;
            this.lblOrganisation.Text = "Organisation";
            // 
            // cmbOrganisation
            // 
            this.cmbOrganisation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrganisation.FormattingEnabled = true;
            this.cmbOrganisation.Location = new System.Drawing.Point(110, 12);
            this.cmbOrganisation.Name = "cmbOrganisation";
            this.cmbOrganisation.Size = new System.Drawing.Size(300, 21);
            this.cmbOrganisation.TabIndex = 1;
            this.cmbOrganisation.SelectedIndexChanged += new System.EventHandler(this.cmbOrganisation_SelectedIndexChanged);
            // 
            // txtOrganisation
            // 
            this.txtOrganisation.Location = new System.Drawing.Point(420, 12);
            this.txtOrganisation.Name = "txtOrganisation";
            this.txtOrganisation.Size = new System.Drawing.Size(120, 20);
            this.txtOrganisation.TabIndex = 2;
            this.txtOrganisation.Validated += new System.EventHandler(this.txtOrganisation_Validated);
            // 
            // lblCampus
            // 
            this.lblCampus.AutoSize = true;
            this.lblCampus.Location = new System.Drawing.Point(12, 45);
            this.lblCampus.Name = "lblCampus";
            this.lblCampus.Size = new System.Drawing.Size(90, 13);
            this.lblCampus.TabIndex = 3;
            this.lblCampus.Text = "Campus";
            // 
            // cmbCampus
            // 
            this.cmbCampus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCampus.FormattingEnabled = true;
            this.cmbCampus.Location = new System.Drawing.Point(110, 42);
            this.cmbCampus.Name = "cmbCampus";
            this.cmbCampus.Size = new System.Drawing.Size(300, 21);
            this.cmbCampus.TabIndex = 4;
            this.cmbCampus.SelectedIndexChanged += new System.EventHandler(this.cmbCampus_SelectedIndexChanged);
            // 
            // txtCampus
            // 
            this.txtCampus.Location = new System.Drawing.Point(420, 42);
            this.txtCampus.Name = "txtCampus";
            this.txtCampus.Size = new System.Drawing.Size(120, 20);
            this.txtCampus.TabIndex = 5;
            this.txtCampus.Validated += new System.EventHandler(this.txtCampus_Validated);
            // 
            // lblBuilding
            // 
            this.lblBuilding.AutoSize = true;
            this.lblBuilding.Location = new System.Drawing.Point(12, 75);
            this.lblBuilding.Name = "lblBuilding";
            this.lblBuilding.Size = new System.Drawing.Size(90, 13);
            this.lblBuilding.TabIndex = 6;
            this.lblBuilding.Text = "Building";
            // 
            // cmbBuilding
            // 
            this.cmbBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBuilding.FormattingEnabled = true;
            this.cmbBuilding.Location = new System.Drawing.Point(110, 72);
            this.cmbBuilding.Name = "cmbBuilding";
            this.cmbBuilding.Size = new System.Drawing.Size(300, 21);
            this.cmbBuilding.TabIndex = 7;
            this.cmbBuilding.SelectedIndexChanged += new System.EventHandler(this.cmbBuilding_SelectedIndexChanged);
            // 
            // txtBuilding
            // 
            this.txtBuilding.Location = new System.Drawing.Point(420, 72);
            this.txtBuilding.Name = "txtBuilding";
            this.txtBuilding.Size = new System.Drawing.Size(120, 20);
            this.txtBuilding.TabIndex = 8;
            this.txtBuilding.Validated += new System.EventHandler(this.txtBuilding_Validated);
            // 
            // lblFloor
            // 
            this.lblFloor.AutoSize = true;
            this.lblFloor.Location = new System.Drawing.Point(12, 105);
            this.lblFloor.Name = "lblFloor";
            this.lblFloor.Size = new System.Drawing.Size(90, 13);
            this.lblFloor.TabIndex = 9;
            this.lblFloor.Text = "Floor";
            // 
            // cmbFloor
            // 
            this.cmbFloor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFloor.FormattingEnabled = true;
            this.cmbFloor.Location = new System.Drawing.Point(110, 102);
            this.cmbFloor.Name = "cmbFloor";
            this.cmbFloor.Size = new System.Drawing.Size(300, 21);
            this.cmbFloor.TabIndex = 10;
            this.cmbFloor.SelectedIndexChanged += new System.EventHandler(this.cmbFloor_SelectedIndexChanged);
            // 
            // txtFloor
            // 
            this.txtFloor.Location = new System.Drawing.Point(420, 102);
            this.txtFloor.Name = "txtFloor";
            this.txtFloor.Size = new System.Drawing.Size(120, 20);
            this.txtFloor.TabIndex = 11;
            this.txtFloor.Validated += new System.EventHandler(this.txtFloor_Validated);
            // 
            // lblDepartment
            // 
            this.lblDepartment.AutoSize = true;
            this.lblDepartment.Location = new System.Drawing.Point(12, 135);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(90, 13);
            this.lblDepartment.TabIndex = 12;
            this.lblDepartment.Text = "Department";
            // 
            // cmbDepartment
            // 
            this.cmbDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepartment.FormattingEnabled = true;
            this.cmbDepartment.Location = new System.Drawing.Point(110, 132);
            this.cmbDepartment.Name = "cmbDepartment";
            this.cmbDepartment.Size = new System.Drawing.Size(300, 21);
            this.cmbDepartment.TabIndex = 13;
            this.cmbDepartment.SelectedIndexChanged += new System.EventHandler(this.cmbDepartment_SelectedIndexChanged);
            // 
            // txtDepartment
            // 
            this.txtDepartment.Location = new System.Drawing.Point(420, 132);
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.Size = new System.Drawing.Size(120, 20);
            this.txtDepartment.TabIndex = 14;
            this.txtDepartment.Validated += new System.EventHandler(this.txtDepartment_Validated);
            // 
            // lblDomain
            // 
            this.lblDomain.AutoSize = true;
            this.lblDomain.Location = new System.Drawing.Point(12, 165);
            this.lblDomain.Name = "lblDomain";
            this.lblDomain.Size = new System.Drawing.Size(90, 13);
            this.lblDomain.TabIndex = 15;
            this.lblDomain.Text = "Domain";
            // 
            // cmbDomain
            // 
            this.cmbDomain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDomain.FormattingEnabled = true;
            this.cmbDomain.Location = new System.Drawing.Point(110, 162);
            this.cmbDomain.Name = "cmbDomain";
            this.cmbDomain.Size = new System.Drawing.Size(300, 21);
            this.cmbDomain.TabIndex = 16;
            this.cmbDomain.SelectedIndexChanged += new System.EventHandler(this.cmbDomain_SelectedIndexChanged);
            // 
            // txtDomain
            // 
            this.txtDomain.Location = new System.Drawing.Point(420, 162);
            this.txtDomain.Name = "txtDomain";
            this.txtDomain.Size = new System.Drawing.Size(120, 20);
            this.txtDomain.TabIndex = 17;
            this.txtDomain.Validated += new System.EventHandler(this.txtDomain_Validated);
            // 
            // lblUSMT
            // 
            this.lblUSMT.AutoSize = true;
            this.lblUSMT.Location = new System.Drawing.Point(12, 195);
            this.lblUSMT.Name = "lblUSMT";
            this.lblUSMT.Size = new System.Drawing.Size(90, 13);
            this.lblUSMT.TabIndex = 18;
            this.lblUSMT.Text = "USMT path";
            // 
            // cmbUSMT
            // 
            this.cmbUSMT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUSMT.FormattingEnabled = true;
            this.cmbUSMT.Location = new System.Drawing.Point(110, 192);
            this.cmbUSMT.Name = "cmbUSMT";
            this.cmbUSMT.Size = new System.Drawing.Size(300, 21);
            this.cmbUSMT.TabIndex = 19;
            this.cmbUSMT.SelectedIndexChanged += new System.EventHandler(this.cmbUSMT_SelectedIndexChanged);
            // 
            // txtUSMT
            // 
            this.txtUSMT.Location = new System.Drawing.Point(420, 192);
            this.txtUSMT.Name = "txtUSMT";
            this.txtUSMT.Size = new System.Drawing.Size(120, 20);
            this.txtUSMT.TabIndex = 20;
            this.txtUSMT.Validated += new System.EventHandler(this.txtUSMT_Validated);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 222);
            this.Controls.Add(this.txtUSMT);
            this.Controls.Add(this.cmbUSMT);
            this.Controls.Add(this.lblUSMT);
            this.Controls.Add(this.txtDomain);
            this.Controls.Add(this.cmbDomain);
            this.Controls.Add(this.lblDomain);
            this.Controls.Add(this.txtDepartment);
            this.Controls.Add(this.cmbDepartment);
            this.Controls.Add(this.lblDepartment);
            this.Controls.Add(this.txtFloor);
            this.Controls.Add(this.cmbFloor);
            this.Controls.Add(this.lblFloor);
            this.Controls.Add(this.txtBuilding);
            this.Controls.Add(this.cmbBuilding);
            this.Controls.Add(this.lblBuilding);
            this.Controls.Add(this.txtCampus);
            this.Controls.Add(this.cmbCampus);
            this.Controls.Add(this.lblCampus);
            this.Controls.Add(this.txtOrganisation);
            this.Controls.Add(this.cmbOrganisation);
            this.Controls.Add(this.lblOrganisation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SCCM 2012 Task Sequence Assistant";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblOrganisation;
        private System.Windows.Forms.ComboBox cmbOrganisation;
        private System.Windows.Forms.TextBox txtOrganisation;
        private System.Windows.Forms.Label lblCampus;
        private System.Windows.Forms.ComboBox cmbCampus;
        private System.Windows.Forms.TextBox txtCampus;
        private System.Windows.Forms.Label lblBuilding;
        private System.Windows.Forms.ComboBox cmbBuilding;
        private System.Windows.Forms.TextBox txtBuilding;
        private System.Windows.Forms.Label lblFloor;
        private System.Windows.Forms.ComboBox cmbFloor;
        private System.Windows.Forms.TextBox txtFloor;
        private System.Windows.Forms.Label lblDepartment;
        private System.Windows.Forms.ComboBox cmbDepartment;
        private System.Windows.Forms.TextBox txtDepartment;
        private System.Windows.Forms.Label lblDomain;
        private System.Windows.Forms.ComboBox cmbDomain;
        private System.Windows.Forms.TextBox txtDomain;
        private System.Windows.Forms.Label lblUSMT;
        private System.Windows.Forms.ComboBox cmbUSMT;
        private System.Windows.Forms.TextBox txtUSMT;
    }
}
