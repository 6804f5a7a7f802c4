namespace Garravik.MES.Forms
{
    partial class FrmDetail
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
            this.lblPartNo = new System.Windows.Forms.Label();
            this.txtPartNo = new System.Windows.Forms.TextBox();
            this.lblItemPartNo = new System.Windows.Forms.Label();
            this.txtItemPartNo = new System.Windows.Forms.TextBox();
            this.lblItemCount = new System.Windows.Forms.Label();
            this.txtItemCount = new System.Windows.Forms.TextBox();
            this.lblItemGroup = new System.Windows.Forms.Label();
            this.txtItemGroup = new System.Windows.Forms.TextBox();
            this.lblProcessName = new System.Windows.Forms.Label();
            this.txtProcessName = new System.Windows.Forms.TextBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.chkVirtualPart = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPartNo
            // 
            this.lblPartNo.Location = new System.Drawing.Point(12, 15);
            this.lblPartNo.Name = "lblPartNo";
            this.lblPartNo.Size = new System.Drawing.Size(80, 21);
            this.lblPartNo.Text = "父阶零件号";
            this.lblPartNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPartNo
            // 
            this.txtPartNo.Location = new System.Drawing.Point(98, 15);
            this.txtPartNo.Name = "txtPartNo";
            this.txtPartNo.ReadOnly = true;
            this.txtPartNo.TabStop = false;
            this.txtPartNo.Size = new System.Drawing.Size(200, 21);
            this.txtPartNo.TabIndex = 0;
            // 
            // lblItemPartNo
            // 
            this.lblItemPartNo.Location = new System.Drawing.Point(12, 45);
            this.lblItemPartNo.Name = "lblItemPartNo";
            this.lblItemPartNo.Size = new System.Drawing.Size(80, 21);
            this.lblItemPartNo.Text = "子阶零件号";
            this.lblItemPartNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtItemPartNo
            // 
            this.txtItemPartNo.Location = new System.Drawing.Point(98, 45);
            this.txtItemPartNo.Name = "txtItemPartNo";
            this.txtItemPartNo.Size = new System.Drawing.Size(200, 21);
            this.txtItemPartNo.TabIndex = 1;
            // 
            // lblItemCount
            // 
            this.lblItemCount.Location = new System.Drawing.Point(12, 75);
            this.lblItemCount.Name = "lblItemCount";
            this.lblItemCount.Size = new System.Drawing.Size(80, 21);
            this.lblItemCount.Text = "用量";
            this.lblItemCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtItemCount
            // 
            this.txtItemCount.Location = new System.Drawing.Point(98, 75);
            this.txtItemCount.Name = "txtItemCount";
            this.txtItemCount.Size = new System.Drawing.Size(200, 21);
            this.txtItemCount.TabIndex = 2;
            // 
            // lblItemGroup
            // 
            this.lblItemGroup.Location = new System.Drawing.Point(12, 105);
            this.lblItemGroup.Name = "lblItemGroup";
            this.lblItemGroup.Size = new System.Drawing.Size(80, 21);
            this.lblItemGroup.Text = "分组";
            this.lblItemGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtItemGroup
            // 
            this.txtItemGroup.Location = new System.Drawing.Point(98, 105);
            this.txtItemGroup.Name = "txtItemGroup";
            this.txtItemGroup.Size = new System.Drawing.Size(200, 21);
            this.txtItemGroup.TabIndex = 3;
            // 
            // lblProcessName
            // 
            this.lblProcessName.Location = new System.Drawing.Point(12, 135);
            this.lblProcessName.Name = "lblProcessName";
            this.lblProcessName.Size = new System.Drawing.Size(80, 21);
            this.lblProcessName.Text = "工站";
            this.lblProcessName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtProcessName
            // 
            this.txtProcessName.Location = new System.Drawing.Point(98, 135);
            this.txtProcessName.Name = "txtProcessName";
            this.txtProcessName.Size = new System.Drawing.Size(200, 21);
            this.txtProcessName.TabIndex = 4;
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(12, 165);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(80, 21);
            this.lblLocation.Text = "位置";
            this.lblLocation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(98, 165);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(200, 21);
            this.txtLocation.TabIndex = 5;
            // 
            // chkVirtualPart
            // 
            this.chkVirtualPart.Location = new System.Drawing.Point(98, 195);
            this.chkVirtualPart.Name = "chkVirtualPart";
            this.chkVirtualPart.Size = new System.Drawing.Size(200, 21);
            this.chkVirtualPart.TabIndex = 6;
            this.chkVirtualPart.Text = "虚阶";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(98, 230);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(223, 230);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消";
            // 
            // FrmDetail
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(316, 270);
            this.Controls.Add(this.lblPartNo);
            this.Controls.Add(this.txtPartNo);
            this.Controls.Add(this.lblItemPartNo);
            this.Controls.Add(this.txtItemPartNo);
            this.Controls.Add(this.lblItemCount);
            this.Controls.Add(this.txtItemCount);
            this.Controls.Add(this.lblItemGroup);
            this.Controls.Add(this.txtItemGroup);
            this.Controls.Add(this.lblProcessName);
            this.Controls.Add(this.txtProcessName);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.txtLocation);
            this.Controls.Add(this.chkVirtualPart);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BOM明细";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPartNo;
        private System.Windows.Forms.TextBox txtPartNo;
        private System.Windows.Forms.Label lblItemPartNo;
        private System.Windows.Forms.TextBox txtItemPartNo;
        private System.Windows.Forms.Label lblItemCount;
        private System.Windows.Forms.TextBox txtItemCount;
        private System.Windows.Forms.Label lblItemGroup;
        private System.Windows.Forms.TextBox txtItemGroup;
        private System.Windows.Forms.Label lblProcessName;
        private System.Windows.Forms.TextBox txtProcessName;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.CheckBox chkVirtualPart;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
