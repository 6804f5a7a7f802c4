/*
 * Docking window for editing bills of materials: the user picks a BOM type and a part number, and
 * the grid lists that BOM's detail rows, fetched through BOMDefineApp and filtered by the
 * Enable/Disable/All status box. The full constructor wires the handlers, stores the proxy and app
 * object, applies the permission bits and then loads the combo data, and InitContent relies on
 * _app already being set. A change in either combo ends in RefreshData through a simulated Enter
 * key. Toolbar and context-menu actions check that the BOM exists with GetBOMID, act on the one
 * selected row, and reload the grid.
 */
namespace Garravik.MES.Forms
{
    #region

    using System;
    using System.Collections;
    using System.Data;
    using System.Windows.Forms;
    using ApServerProvider;
    using Com.Garravik.MES.App;
    using WeifenLuo.WinFormsUI.Docking;

    #endregion

    public partial class BOMDefine : DockContent
    {
        #region Fields

        /// <summary>
        /// Shared by the grid and the navigator, so the navigator's position and count follow the
        /// grid; RefreshData replaces its DataSource on every reload.
        /// </summary>
        private readonly BindingSource bs_master = new BindingSource();
        /// <summary>
        /// Set from bnStatus by casting its index, so the item order Enable, Disable, All must
        /// match the enum's numeric values.
        /// </summary>
        private RemotingProxy.RecordStatus _recordStatus = RemotingProxy.RecordStatus.Enable;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Calls this() first so InitializeComponent has created the controls before any handler is
        /// attached.
        /// </summary>
        public BOMDefine(RemotingProxy remotingProxy, int userID, string authSeq, string parameters)
            : this()
        {
            this.bnAddNew.Click += this.bnAddNew_Click;
            this.bnModify.Click += this.bnModify_Click;
            this.bnAddBOM.Click += this.bnAddBOM_Click;
            this.bnDeleteBOM.Click += this.bnDeleteBOM_Click;
            this.bnChangeStatus.Click += this.bnChangeStatus_Click;
            this.bnDelete.Click += this.bnDelete_Click;
            this.bnStatus.SelectedIndexChanged += this.bnStatus_SelectedIndexChanged;
            this.dgvData.CellDoubleClick += this.dgvData_CellDoubleClick;
            this.tsmAdd.Click += this.tsmAdd_Click;
            this.tsmDelete.Click += this.tsmDelete_Click;
            this.tsmModify.Click += this.tsmModify_Click;
            _remotingProxy = remotingProxy;
            _userID = userID;
            _authSeq = authSeq;
            _parameters = parameters;
            _app = new BOMDefineApp(_remotingProxy);
            // Fires bnStatus_SelectedIndexChanged, which sets _recordStatus and calls RefreshData;
            // with no part number chosen yet that call returns early.
            this.bnStatus.SelectedIndex = 0;
            // Must come after the CellDoubleClick hookup, because a missing modify bit removes
            // that handler again.
            this.InitAuthSeq(authSeq);
            this.dgvData.ContextMenuStrip = this.cMenu;
            // Runs last because it needs _app and _remotingProxy.
            this.InitContent();
        }

        #endregion

        #region Methods

        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Passes null event args; bnModify_Click does not read them.
            this.bnModify_Click(sender, null);
        }

        private void bnStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 gives All, which disables bnChangeStatus because that handler picks the new
            // status from the current filter, and All has no single direction.
            this._recordStatus = (RemotingProxy.RecordStatus)this.bnStatus.SelectedIndex;
            if (this._recordStatus == RemotingProxy.RecordStatus.Enable)
            {
                this.bnChangeStatus.Enabled = true;
            }
            else if (this._recordStatus == RemotingProxy.RecordStatus.Disable)
            {
                this.bnChangeStatus.Enabled = true;
            }
            else if (this._recordStatus == RemotingProxy.RecordStatus.All)
            {
                this.bnChangeStatus.Enabled = false;
            }

            this.RefreshData();
        }

        private void bnAddNew_Click(object sender, EventArgs e)
        {
            // A result of 0 is treated as "no BOM for this part and type", so details cannot be
            // added before the BOM header exists.
            int bomId = _app.GetBOMID(cbPartNo.Text, cbBOMType.Text);
            if (bomId == 0) 
            {
                MessageBox.Show("零件号不存在！");
                cbPartNo.Focus();
                cbPartNo.SelectAll();
                return;
            }
            // Each pass opens a fresh add-mode detail dialog; Cancel returns at once without
            // reloading, and a No answer leaves the loop and reloads the grid.
            while (true)
            {
                FrmDetail frm = new FrmDetail(true, _app,bomId,cbPartNo.Text);
                if (frm.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }

                if (MessageBox.Show("继续添加下一笔 ?", "Sure", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                     break;
                }
            }
            RefreshData();
        }

        private void RefreshData()
        {
            // With no part number the query is skipped and the grid keeps whatever it showed
            // before.
            if (string.IsNullOrEmpty(this.cbPartNo.Text)) return;
            this.bs_master.DataSource = this._app.GetAll(this.cbPartNo.Text, this.cbBOMType.Text, this._recordStatus);
            // Only the designer columns appear, each matched to a data column by DataPropertyName.
            this.dgvData.AutoGenerateColumns = false;
            this.dgvData.DataSource = this.bs_master;
            this.bnTool.BindingSource = this.bs_master;
            this.ExtRefreshData();
        }

        /// <summary>
        /// Returns null after showing a prompt when no row is selected, so every caller checks for
        /// null. The grid allows a single full-row selection, and the cast expects rows bound
        /// through a DataView.
        /// </summary>
        private DataRow GetSelectRow()
        {
            if (this.dgvData.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择数据行");
                return null;
            }

            return ((DataRowView)this.dgvData.SelectedRows[0].DataBoundItem).Row;
        }

        private void bnModify_Click(object sender, EventArgs e)
        {
            // The id is used only as an existence check; the dialog edits the selected row itself.
            int bomId = _app.GetBOMID(cbPartNo.Text, cbBOMType.Text);
            if (bomId == 0)
            {
                MessageBox.Show("零件号不存在！");
                cbPartNo.Focus();
                cbPartNo.SelectAll();
                return;

            }
            DataRow drModify = GetSelectRow();      
            if (drModify == null) return;
            FrmDetail dialog = new FrmDetail(drModify,_app);            
            dialog.ShowDialog();
            RefreshData();
        }

        private void bnChangeStatus_Click(object sender, EventArgs e)
        {
            DataRow dr = this.GetSelectRow();
            if (dr == null)
            {
                return;
            }

            // Inverts the current filter: under Enable the row is disabled (false), under Disable
            // it is enabled (true).
            bool enable = this._recordStatus == RemotingProxy.RecordStatus.Enable ? false : true;
            this._app.ChangeStatus(enable, dr);
            this.RefreshData();
        }

        private void bnDelete_Click(object sender, EventArgs e)
        {
            DataRow dr = this.GetSelectRow();
            if (dr == null)
            {
                return;
            }

            if (MessageBox.Show("确定要删除这笔数据吗 ?", "Sure", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this._app.DeleteBOMDetail(dr);
                // After a detail is removed, match data is rebuilt for the row's bom_id, but only
                // for the types "物料" and "特征"; other types skip the rebuild.
                if (cbBOMType.Text == "物料")
                {
                    _app.BuildBOMMatch(Convert.ToInt32(dr["bom_id"].ToString()));
                }
                else if (cbBOMType.Text == "特征")
                {
                    _app.BuildBOMMatchForTransBind(Convert.ToInt32(dr["bom_id"].ToString()));
                }
            }

            // Runs whether or not the user confirmed.
            this.RefreshData();
        }

        private void bnDeleteBOM_Click(object sender, EventArgs e)
        {
            DataRow dr = this.GetSelectRow();
            if (dr == null)
            {
                return;
            }

            if (MessageBox.Show("确定要删除这笔数据吗 ?", "Sure", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.Yes)
            {
                // Unlike bnDelete_Click, this passes the row to Delete rather than DeleteBOMDetail
                // and does no match rebuild.
                this._app.Delete(dr);
            }

            this.RefreshData();
        }

        private void bnAddBOM_Click(object sender, EventArgs e)
        {
            int bomId = _app.GetBOMID(cbPartNo.Text,cbBOMType.Text);
            // The reverse of the add-detail check: a nonzero id means the BOM header already
            // exists.
            if (bomId !=0) 
            {
                MessageBox.Show("BOM 已经存在！");
                cbPartNo.Focus();
                cbPartNo.SelectAll();
                return;
            }
            int partId = this._app.GetPartID(this.cbPartNo.Text);
            if (partId == 0)
            {
                MessageBox.Show("零件号不存在！");
                cbPartNo.Focus();
                cbPartNo.SelectAll();
                return;
            }

            // Insert receives the part id and the type text under these keys; the grid is not
            // reloaded afterwards.
            Hashtable htTable = new Hashtable();
            htTable.Add("part_id", partId);
            htTable.Add("bom_type", cbBOMType.Text);
            if (this._app.Insert(htTable))
            {
                MessageBox.Show("新增成功");
            }
            else
            {
                MessageBox.Show("新增失败！");
            }
        }

        /// <summary>
        /// Tests one bit: Target 22 (binary 10110), Position 2 gives 22 &gt;&gt; 2 = 5, and 5 &amp;
        /// 1 = 1, so true.
        /// </summary>
        public Boolean GetBit(ushort Target, ushort Position)
        {
            return ((Target >> Position) & 1) == 1;
        }

        private void InitAuthSeq(string authSeq)
        {
            // Convert.ToUInt16 throws on text that is not numeric or is above 65535. Bits 0 to 4
            // mean query, change status, add, modify and delete; for example "13" (01101) keeps
            // query, add and modify and hides change status and delete.
            ushort seq = Convert.ToUInt16(authSeq);
            bool bquery, bchangeSta, badd, bmodify, bdelete;
            bquery = GetBit(seq, 0);
            bchangeSta = GetBit(seq, 1);
            badd = GetBit(seq, 2);
            bmodify = GetBit(seq, 3);
            bdelete = GetBit(seq, 4);
            if (!bquery)
            {
                dgvData.Visible = false;
            }

            if (!bchangeSta)
            {
                bnChangeStatus.Visible = false;
            }

            if (!badd)
            {
                bnAddNew.Visible = false;
                tsmAdd.Visible = false;
                bnAddBOM.Visible = false;
            }

            if (!bmodify)
            {
                bnModify.Visible = false;
                tsmModify.Visible = false;
                // Detached so a double-click cannot open the modify dialog when modify is not
                // allowed.
                dgvData.CellDoubleClick -= dgvData_CellDoubleClick;
            }

            if (!bdelete)
            {
                bnDelete.Visible = false;
                tsmDelete.Visible = false;
                bnDeleteBOM.Visible = false;
            }
            ExtInitAuthSeq(seq);
        }

        private void tsmModify_Click(object sender, EventArgs e)
        {
            this.bnModify_Click(sender, e);
        }

        private void tsmEnable_Click(object sender, EventArgs e)
        {
            this.bnChangeStatus_Click(sender, e);
        }

        private void tsmDisable_Click(object sender, EventArgs e)
        {
            this.bnChangeStatus_Click(sender, e);
        }

        private void tsmDelete_Click(object sender, EventArgs e)
        {
            this.bnDelete_Click(sender, e);
        }

        private void tsmAdd_Click(object sender, EventArgs e)
        {
            this.bnAddNew_Click(sender, e);
        }

        #endregion
        //选择某一个父阶零件号会看到相对应的子阶零件号
        public BOMDefine()
        {
            // Also reached by the full constructor through this(); it attaches only the combo
            // handlers.
            InitializeComponent();
            this.cbPartNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbPartNo_KeyDown);
            cbPartNo.SelectedIndexChanged += new EventHandler(cbPartNo_SelectedIndexChanged);
            cbBOMType.SelectedIndexChanged += new EventHandler(cbBOMType_SelectedIndexChanged);
        }

        void cbPartNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Treats a new selection like pressing Enter, so the grid reloads for the chosen part.
            this.cbPartNo_KeyDown(sender, new KeyEventArgs(Keys.Enter));
        }

        private void InitContent()
        {
            CommonListData commonListData = new CommonListData(_remotingProxy);
            // DisplayMember and ValueMember are both enum_value, so the type's text is what
            // GetBOMList, GetBOMID and GetAll receive.
            this.cbBOMType.DataSource = commonListData.GetSysEnumData("sys_bom_type"); 
            this.cbPartNo.DataSource = this._app.GetBOMList(this.cbBOMType.Text);           
        }
        void cbBOMType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The part list depends on the type, so it is reloaded before the grid is refreshed.
            this.cbPartNo.DataSource = this._app.GetBOMList(this.cbBOMType.Text);
            this.cbPartNo_KeyDown(sender, new KeyEventArgs(Keys.Enter));
        }

        private void cbPartNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.RefreshData();                
            }
        }
        #region 备用
        /// <summary>
        /// Empty hooks, called at the end of InitAuthSeq and RefreshData.
        /// </summary>
        private void ExtInitAuthSeq(UInt16 seq)
        { }
        private void ExtRefreshData() { }
        #endregion

        #region Fields

        /// <summary>
        /// Set only by the full constructor; the parameterless constructor leaves them unset.
        /// </summary>
        private BOMDefineApp _app;
        private string _authSeq;
        private string _parameters;
        private RemotingProxy _remotingProxy;
        private int _userID;

        #endregion
    }
}
