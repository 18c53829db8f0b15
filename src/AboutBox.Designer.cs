using System.Windows.Forms;

namespace TalviLio
{
    partial class AboutBox : Form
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
            this.labelRentMoney = new System.Windows.Forms.Label();
            this.labelRentRate = new System.Windows.Forms.Label();
            this.labelRentPeriod = new System.Windows.Forms.Label();
            this.labelContractDate = new System.Windows.Forms.Label();
            this.textBoxRentMoney = new System.Windows.Forms.TextBox();
            this.textBoxRentRate = new System.Windows.Forms.TextBox();
            this.textBoxRentPeriod = new System.Windows.Forms.TextBox();
            this.textBoxContractDate = new System.Windows.Forms.TextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelRentMoney
            // 
            this.labelRentMoney.AutoSize = true;
            this.labelRentMoney.Location = new System.Drawing.Point(20, 23);
            this.labelRentMoney.Name = "labelRentMoney";
            this.labelRentMoney.Text = "대출금액(원)";
            // 
            // labelRentRate
            // 
            this.labelRentRate.AutoSize = true;
            this.labelRentRate.Location = new System.Drawing.Point(20, 63);
            this.labelRentRate.Name = "labelRentRate";
            this.labelRentRate.Text = "연이율(%)";
            // 
            // labelRentPeriod
            // 
            this.labelRentPeriod.AutoSize = true;
            this.labelRentPeriod.Location = new System.Drawing.Point(20, 103);
            this.labelRentPeriod.Name = "labelRentPeriod";
            this.labelRentPeriod.Text = "대출기간(년)";
            // 
            // labelContractDate
            // 
            this.labelContractDate.AutoSize = true;
            this.labelContractDate.Location = new System.Drawing.Point(20, 143);
            this.labelContractDate.Name = "labelContractDate";
            this.labelContractDate.Text = "약정일자(yyyyMMdd)";
            // 
            // textBoxRentMoney
            // 
            this.textBoxRentMoney.Location = new System.Drawing.Point(200, 20);
            this.textBoxRentMoney.Name = "textBoxRentMoney";
            this.textBoxRentMoney.Size = new System.Drawing.Size(200, 25);
            this.textBoxRentMoney.TabIndex = 0;
            // 
            // textBoxRentRate
            // 
            this.textBoxRentRate.Location = new System.Drawing.Point(200, 60);
            this.textBoxRentRate.Name = "textBoxRentRate";
            this.textBoxRentRate.Size = new System.Drawing.Size(200, 25);
            this.textBoxRentRate.TabIndex = 1;
            // 
            // textBoxRentPeriod
            // 
            this.textBoxRentPeriod.Location = new System.Drawing.Point(200, 100);
            this.textBoxRentPeriod.Name = "textBoxRentPeriod";
            this.textBoxRentPeriod.Size = new System.Drawing.Size(200, 25);
            this.textBoxRentPeriod.TabIndex = 2;
            // 
            // textBoxContractDate
            // 
            this.textBoxContractDate.Location = new System.Drawing.Point(200, 140);
            this.textBoxContractDate.Name = "textBoxContractDate";
            this.textBoxContractDate.Size = new System.Drawing.Size(200, 25);
            this.textBoxContractDate.TabIndex = 3;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(200, 190);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(95, 32);
            this.buttonOk.TabIndex = 4;
            this.buttonOk.Text = "확인";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(305, 190);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(95, 32);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "취소";
            // 
            // AboutBox
            // 
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(430, 240);
            this.Controls.Add(this.labelRentMoney);
            this.Controls.Add(this.labelRentRate);
            this.Controls.Add(this.labelRentPeriod);
            this.Controls.Add(this.labelContractDate);
            this.Controls.Add(this.textBoxRentMoney);
            this.Controls.Add(this.textBoxRentRate);
            this.Controls.Add(this.textBoxRentPeriod);
            this.Controls.Add(this.textBoxContractDate);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "대출기초정보입력";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private Label labelRentMoney;
        private Label labelRentRate;
        private Label labelRentPeriod;
        private Label labelContractDate;
        private TextBox textBoxRentMoney;
        private TextBox textBoxRentRate;
        private TextBox textBoxRentPeriod;
        private TextBox textBoxContractDate;
        private Button buttonOk;
        private Button buttonCancel;
    }
}
