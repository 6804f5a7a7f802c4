namespace Garravik.MES.Forms
{
    partial class BOMDefine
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BOMDefine));
            this.cMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmModify = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.bnTool = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bnFirst = new System.Windows.Forms.ToolStripButton();
            this.bnPrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bnAddBOM = new System.Windows.Forms.ToolStripButton();
            this.bnChangeStatus = new System.Windows.Forms.ToolStripButton();
            this.bnDeleteBOM = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bnStatus = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bnAddNew = new System.Windows.Forms.ToolStripButton();
            this.bnModify = new System.Windows.Forms.ToolStripButton();
            this.bnDelete = new System.Windows.Forms.ToolStripButton();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.part_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_part_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_group = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.process_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vitual_part = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbBOMType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbPartNo = new System.Windows.Forms.ComboBox();
            this.cMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bnTool)).BeginInit();
            this.bnTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // cMenu
            // 
            this.cMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAdd,
            this.tsmModify,
            this.tsmDelete});
            this.cMenu.Name = "cMenu";
            this.cMenu.Size = new System.Drawing.Size(118, 70);
            // 
            // tsmAdd
            // 
            this.tsmAdd.Image = global::Garravik.MES.Forms.Properties.Resources.add;
            this.tsmAdd.Name = "tsmAdd";
            this.tsmAdd.Size = new System.Drawing.Size(117, 22);
            this.tsmAdd.Text = "Add";
            // 
            // tsmModify
            // 
            this.tsmModify.Image = global::Garravik.MES.Forms.Properties.Resources.Modify2;
            this.tsmModify.Name = "tsmModify";
            this.tsmModify.Size = new System.Drawing.Size(117, 22);
            this.tsmModify.Text = "Modify";
            // 
            // tsmDelete
            // 
            this.tsmDelete.Image = global::Garravik.MES.Forms.Properties.Resources.delete;
            this.tsmDelete.Name = "tsmDelete";
            this.tsmDelete.Size = new System.Drawing.Size(117, 22);
            this.tsmDelete.Text = "Delete";
            // 
            // bnTool
            // 
            this.bnTool.AddNewItem = null;
            this.bnTool.CountItem = this.bindingNavigatorCountItem;
            this.bnTool.DeleteItem = null;
            this.bnTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bnFirst,
            this.bnPrevious,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bnAddBOM,
            this.bnChangeStatus,
            this.bnDeleteBOM,
            this.toolStripSeparator2,
            this.bnStatus,
            this.toolStripSeparator1,
            this.bnAddNew,
            this.bnModify,
            this.bnDelete});
            this.bnTool.Location = new System.Drawing.Point(0, 0);
            this.bnTool.MoveFirstItem = this.bnFirst;
            this.bnTool.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bnTool.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bnTool.MovePreviousItem = this.bnPrevious;
            this.bnTool.Name = "bnTool";
            this.bnTool.PositionItem = this.bindingNavigatorPositionItem;
            this.bnTool.Size = new System.Drawing.Size(753, 25);
            this.bnTool.TabIndex = 4;
            this.bnTool.Text = "bindingNavigator1";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(32, 22);
            this.bindingNavigatorCountItem.Text = "/ {0}";
            this.bindingNavigatorCountItem.ToolTipText = "总项数";
            // 
            // bnFirst
            // 
            this.bnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bnFirst.Image = ((System.Drawing.Image)(resources.GetObject("bnFirst.Image")));
            this.bnFirst.Name = "bnFirst";
            this.bnFirst.RightToLeftAutoMirrorImage = true;
            this.bnFirst.Size = new System.Drawing.Size(23, 22);
            this.bnFirst.Text = "移到第一条记录";
            // 
            // bnPrevious
            // 
            this.bnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bnPrevious.Image = ((System.Drawing.Image)(resources.GetObject("bnPrevious.Image")));
            this.bnPrevious.Name = "bnPrevious";
            this.bnPrevious.RightToLeftAutoMirrorImage = true;
            this.bnPrevious.Size = new System.Drawing.Size(23, 22);
            this.bnPrevious.Text = "移到上一条记录";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "位置";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "当前位置";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "移到下一条记录";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "移到最后一条记录";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // bnAddBOM
            // 
            this.bnAddBOM.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bnAddBOM.Image = ((System.Drawing.Image)(resources.GetObject("bnAddBOM.Image")));
            this.bnAddBOM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnAddBOM.Name = "bnAddBOM";
            this.bnAddBOM.Size = new System.Drawing.Size(23, 22);
            this.bnAddBOM.Text = "新添BOM";
            // 
            // bnChangeStatus
            // 
            this.bnChangeStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bnChangeStatus.Image = ((System.Drawing.Image)(resources.GetObject("bnChangeStatus.Image")));
            this.bnChangeStatus.Name = "bnChangeStatus";
            this.bnChangeStatus.RightToLeftAutoMirrorImage = true;
            this.bnChangeStatus.Size = new System.Drawing.Size(23, 22);
            this.bnChangeStatus.Text = "变更状态";
            this.bnChangeStatus.ToolTipText = "变更状态";
            // 
            // bnDeleteBOM
            // 
            this.bnDeleteBOM.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bnDeleteBOM.Image = ((System.Drawing.Image)(resources.GetObject("bnDeleteBOM.Image")));
            this.bnDeleteBOM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnDeleteBOM.Name = "bnDeleteBOM";
            this.bnDeleteBOM.Size = new System.Drawing.Size(23, 22);
            this.bnDeleteBOM.Text = "删除BOM";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // bnStatus
            // 
            this.bnStatus.AutoCompleteCustomSource.AddRange(new string[] {
            "Enable",
            "Disable",
            "All"});
            this.bnStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bnStatus.Items.AddRange(new object[] {
            "Enable",
            "Disable",
            "All"});
            this.bnStatus.Name = "bnStatus";
            this.bnStatus.Size = new System.Drawing.Size(75, 25);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bnAddNew
            // 
            this.bnAddNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bnAddNew.Image = ((System.Drawing.Image)(resources.GetObject("bnAddNew.Image")));
            this.bnAddNew.Name = "bnAddNew";
            this.bnAddNew.RightToLeftAutoMirrorImage = true;
            this.bnAddNew.Size = new System.Drawing.Size(23, 22);
            this.bnAddNew.Text = "新添";
            // 
            // bnModify
            // 
            this.bnModify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bnModify.Image = ((System.Drawing.Image)(resources.GetObject("bnModify.Image")));
            this.bnModify.Name = "bnModify";
            this.bnModify.RightToLeftAutoMirrorImage = true;
            this.bnModify.Size = new System.Drawing.Size(23, 22);
            this.bnModify.Text = "修改";
            this.bnModify.ToolTipText = "修改";
            // 
            // bnDelete
            // 
            this.bnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bnDelete.Image = ((System.Drawing.Image)(resources.GetObject("bnDelete.Image")));
            this.bnDelete.Name = "bnDelete";
            this.bnDelete.RightToLeftAutoMirrorImage = true;
            this.bnDelete.Size = new System.Drawing.Size(23, 22);
            this.bnDelete.Text = "删除";
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.part_no,
            this.item_part_no,
            this.item_count,
            this.item_group,
            this.process_name,
            this.location,
            this.vitual_part});
            this.dgvData.Location = new System.Drawing.Point(12, 77);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(729, 335);
            this.dgvData.TabIndex = 73;
            // 
            // part_no
            // 
            this.part_no.DataPropertyName = "part_no";
            this.part_no.HeaderText = "父阶零件号";
            this.part_no.Name = "part_no";
            this.part_no.ReadOnly = true;
            this.part_no.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // item_part_no
            // 
            this.item_part_no.DataPropertyName = "item_part_no";
            this.item_part_no.HeaderText = "子阶零件号";
            this.item_part_no.Name = "item_part_no";
            this.item_part_no.ReadOnly = true;
            this.item_part_no.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // item_count
            // 
            this.item_count.DataPropertyName = "item_count";
            this.item_count.HeaderText = "用量";
            this.item_count.Name = "item_count";
            this.item_count.ReadOnly = true;
            this.item_count.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.item_count.Width = 80;
            // 
            // item_group
            // 
            this.item_group.DataPropertyName = "item_group";
            this.item_group.HeaderText = "分组";
            this.item_group.Name = "item_group";
            this.item_group.ReadOnly = true;
            this.item_group.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // process_name
            // 
            this.process_name.DataPropertyName = "process_name";
            this.process_name.HeaderText = "工站";
            this.process_name.Name = "process_name";
            this.process_name.ReadOnly = true;
            this.process_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // location
            // 
            this.location.DataPropertyName = "location";
            this.location.HeaderText = "位置";
            this.location.Name = "location";
            this.location.ReadOnly = true;
            // 
            // vitual_part
            // 
            this.vitual_part.DataPropertyName = "vitual_part";
            this.vitual_part.HeaderText = "虚阶";
            this.vitual_part.Name = "vitual_part";
            this.vitual_part.ReadOnly = true;
            // 
            // cbBOMType
            // 
            this.cbBOMType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cbBOMType.DisplayMember = "enum_value";
            this.cbBOMType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBOMType.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbBOMType.ForeColor = System.Drawing.Color.Navy;
            this.cbBOMType.FormattingEnabled = true;
            this.cbBOMType.Location = new System.Drawing.Point(415, 41);
            this.cbBOMType.Name = "cbBOMType";
            this.cbBOMType.Size = new System.Drawing.Size(175, 28);
            this.cbBOMType.TabIndex = 79;
            this.cbBOMType.ValueMember = "enum_value";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(355, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 27);
            this.label2.TabIndex = 78;
            this.label2.Text = "类型";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(9, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 27);
            this.label1.TabIndex = 77;
            this.label1.Text = "零件号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbPartNo
            // 
            this.cbPartNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPartNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPartNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cbPartNo.DisplayMember = "part_no";
            this.cbPartNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbPartNo.ForeColor = System.Drawing.Color.Navy;
            this.cbPartNo.FormattingEnabled = true;
            this.cbPartNo.Location = new System.Drawing.Point(71, 41);
            this.cbPartNo.Name = "cbPartNo";
            this.cbPartNo.Size = new System.Drawing.Size(259, 28);
            this.cbPartNo.TabIndex = 80;
            this.cbPartNo.ValueMember = "part_no";
            // 
            // BOMDefine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(753, 424);
            this.Controls.Add(this.cbPartNo);
            this.Controls.Add(this.cbBOMType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.bnTool);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BOMDefine";
            this.Text = "BOMDefine";
            this.cMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bnTool)).EndInit();
            this.bnTool.ResumeLayout(false);
            this.bnTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingNavigator bnTool;
        private System.Windows.Forms.ToolStripButton bnAddNew;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bnModify;
        private System.Windows.Forms.ToolStripButton bnFirst;
        private System.Windows.Forms.ToolStripButton bnPrevious;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bnChangeStatus;
        private System.Windows.Forms.ToolStripButton bnDelete;
        private System.Windows.Forms.ToolStripComboBox bnStatus;
        private System.Windows.Forms.ContextMenuStrip cMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmDelete;
        private System.Windows.Forms.ToolStripMenuItem tsmModify;
        private System.Windows.Forms.ToolStripMenuItem tsmAdd;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.ComboBox cbBOMType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn part_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_part_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_count;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_group;
        private System.Windows.Forms.DataGridViewTextBoxColumn process_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn location;
        private System.Windows.Forms.DataGridViewTextBoxColumn vitual_part;
        private System.Windows.Forms.ToolStripButton bnAddBOM;
        private System.Windows.Forms.ToolStripButton bnDeleteBOM;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ComboBox cbPartNo;
        
    }
}
