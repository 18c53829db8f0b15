using System.Windows.Forms;

namespace TalviLio
{
    partial class SpecificPayFrm : Form
    {
        public int specificPayIndex = 0;
        public string[] specificPayDate = new string[0];
        public string[] specificPayValue = new string[0];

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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ColumnDate = new DataGridViewTextBoxColumn();
            this.ColumnPay = new DataGridViewTextBoxColumn();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.ColumnDate,
            this.ColumnPay});
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 50;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(416, 300);
            this.dataGridView1.TabIndex = 0;
            // 
            // ColumnDate
            // 
            // 상환일자
            this.ColumnDate.HeaderText = "상환일자(yyyyMMdd)";
            this.ColumnDate.Name = "ColumnDate";
            this.ColumnDate.Width = 170;
            // 
            // ColumnPay
            // 
            // 상환금액
            this.ColumnPay.HeaderText = "상환금액(원)";
            this.ColumnPay.Name = "ColumnPay";
            this.ColumnPay.Width = 170;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(228, 325);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(95, 32);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "확인";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(333, 325);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(95, 32);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "취소";
            // 
            // SpecificPayFrm
            // 
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(440, 370);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SpecificPayFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "대출특정상환일자입력";
            this.Load += new System.EventHandler(this.SpecificPayFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnDate;
        private DataGridViewTextBoxColumn ColumnPay;
        private Button buttonOk;
        private Button buttonCancel;
    }
}
