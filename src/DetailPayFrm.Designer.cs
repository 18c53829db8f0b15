using System.Windows.Forms;

namespace TalviLio
{
    partial class DetailPayFrm : Form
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
            this.labelRate = new System.Windows.Forms.Label();
            this.textBoxRate = new System.Windows.Forms.TextBox();
            this.labelDate = new System.Windows.Forms.Label();
            this.textBoxDate = new System.Windows.Forms.TextBox();
            this.labelMonth = new System.Windows.Forms.Label();
            this.textBoxMonth = new System.Windows.Forms.TextBox();
            this.labelOriginPay = new System.Windows.Forms.Label();
            this.textBoxOriginPay = new System.Windows.Forms.TextBox();
            this.labelRateRealToBank = new System.Windows.Forms.Label();
            this.textBoxRateRealToBank = new System.Windows.Forms.TextBox();
            this.labelRepayRealToBank = new System.Windows.Forms.Label();
            this.textBoxRepayRealToBank = new System.Windows.Forms.TextBox();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelRate
            // 
            this.labelRate.AutoSize = true;
            this.labelRate.Location = new System.Drawing.Point(20, 23);
            this.labelRate.Name = "labelRate";
            this.labelRate.Text = "약정금리";
            // 
            // textBoxRate
            // 
            this.textBoxRate.Location = new System.Drawing.Point(160, 20);
            this.textBoxRate.Name = "textBoxRate";
            this.textBoxRate.ReadOnly = true;
            this.textBoxRate.Size = new System.Drawing.Size(200, 25);
            this.textBoxRate.TabIndex = 1;
            // 
            // labelDate
            // 
            this.labelDate.AutoSize = true;
            this.labelDate.Location = new System.Drawing.Point(20, 63);
            this.labelDate.Name = "labelDate";
            this.labelDate.Text = "일자";
            // 
            // textBoxDate
            // 
            this.textBoxDate.Location = new System.Drawing.Point(160, 60);
            this.textBoxDate.Name = "textBoxDate";
            this.textBoxDate.ReadOnly = true;
            this.textBoxDate.Size = new System.Drawing.Size(200, 25);
            this.textBoxDate.TabIndex = 2;
            // 
            // labelMonth
            // 
            this.labelMonth.AutoSize = true;
            this.labelMonth.Location = new System.Drawing.Point(20, 103);
            this.labelMonth.Name = "labelMonth";
            this.labelMonth.Text = "약정개월수";
            // 
            // textBoxMonth
            // 
            this.textBoxMonth.Location = new System.Drawing.Point(160, 100);
            this.textBoxMonth.Name = "textBoxMonth";
            this.textBoxMonth.ReadOnly = true;
            this.textBoxMonth.Size = new System.Drawing.Size(200, 25);
            this.textBoxMonth.TabIndex = 3;
            // 
            // labelOriginPay
            // 
            this.labelOriginPay.AutoSize = true;
            this.labelOriginPay.Location = new System.Drawing.Point(20, 143);
            this.labelOriginPay.Name = "labelOriginPay";
            this.labelOriginPay.Text = "약정원금";
            // 
            // textBoxOriginPay
            // 
            this.textBoxOriginPay.Location = new System.Drawing.Point(160, 140);
            this.textBoxOriginPay.Name = "textBoxOriginPay";
            this.textBoxOriginPay.ReadOnly = true;
            this.textBoxOriginPay.Size = new System.Drawing.Size(200, 25);
            this.textBoxOriginPay.TabIndex = 4;
            // 
            // labelRateRealToBank
            // 
            this.labelRateRealToBank.AutoSize = true;
            this.labelRateRealToBank.Location = new System.Drawing.Point(20, 183);
            this.labelRateRealToBank.Name = "labelRateRealToBank";
            this.labelRateRealToBank.Text = "원리금균등이자";
            // 
            // textBoxRateRealToBank
            // 
            this.textBoxRateRealToBank.Location = new System.Drawing.Point(160, 180);
            this.textBoxRateRealToBank.Name = "textBoxRateRealToBank";
            this.textBoxRateRealToBank.ReadOnly = true;
            this.textBoxRateRealToBank.Size = new System.Drawing.Size(200, 25);
            this.textBoxRateRealToBank.TabIndex = 5;
            // 
            // labelRepayRealToBank
            // 
            this.labelRepayRealToBank.AutoSize = true;
            this.labelRepayRealToBank.Location = new System.Drawing.Point(20, 223);
            this.labelRepayRealToBank.Name = "labelRepayRealToBank";
            this.labelRepayRealToBank.Text = "원리금균등원금";
            // 
            // textBoxRepayRealToBank
            // 
            this.textBoxRepayRealToBank.Location = new System.Drawing.Point(160, 220);
            this.textBoxRepayRealToBank.Name = "textBoxRepayRealToBank";
            this.textBoxRepayRealToBank.ReadOnly = true;
            this.textBoxRepayRealToBank.Size = new System.Drawing.Size(200, 25);
            this.textBoxRepayRealToBank.TabIndex = 6;
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.Location = new System.Drawing.Point(265, 265);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(95, 32);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "닫기";
            // 
            // DetailPayFrm
            // 
            this.AcceptButton = this.buttonClose;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(380, 310);
            this.Controls.Add(this.labelRate);
            this.Controls.Add(this.textBoxRate);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.textBoxDate);
            this.Controls.Add(this.labelMonth);
            this.Controls.Add(this.textBoxMonth);
            this.Controls.Add(this.labelOriginPay);
            this.Controls.Add(this.textBoxOriginPay);
            this.Controls.Add(this.labelRateRealToBank);
            this.Controls.Add(this.textBoxRateRealToBank);
            this.Controls.Add(this.labelRepayRealToBank);
            this.Controls.Add(this.textBoxRepayRealToBank);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DetailPayFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "상환상세정보";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private Label labelRate;
        private TextBox textBoxRate;
        private Label labelDate;
        private TextBox textBoxDate;
        private Label labelMonth;
        private TextBox textBoxMonth;
        private Label labelOriginPay;
        private TextBox textBoxOriginPay;
        private Label labelRateRealToBank;
        private TextBox textBoxRateRealToBank;
        private Label labelRepayRealToBank;
        private TextBox textBoxRepayRealToBank;
        private Button buttonClose;
    }
}
