/*
 * Dialog for one BOM line, opened either for a new line of a given BOM or on an existing line row.
 * Clicking 确定 checks the item part and the quantity, then inserts or updates the line through
 * BOMDefineApp. A successful save closes the dialog with OK, while any failure shows a message and
 * leaves it open.
 */
namespace Garravik.MES.Forms
{
    #region

    using System;
    using System.Collections;
    using System.Data;
    using System.Windows.Forms;
    using Com.Garravik.MES.App;

    #endregion

    public partial class FrmDetail : Form
    {
        #region Fields

        private readonly BOMDefineApp _app;
        private readonly int _bomDetailId;
        /// <summary>
        /// _bomId and _isNew are set only by the new-line constructor; the row constructor leaves
        /// _isNew false, so its 确定 updates the line.
        /// </summary>
        private readonly int _bomId;
        private readonly bool _isNew;

        #endregion

        #region Constructors and Destructors

        public FrmDetail(bool isNew, BOMDefineApp app, int bomId, string partNo)
            : this(app)
        {
            this._isNew = isNew;
            this._bomId = bomId;
            this.txtPartNo.Text = partNo;
        }

        /// <summary>
        /// Reads the columns that BOMDefineApp.GetAll returns; only a vitual_part of exactly Y
        /// checks the phantom box.
        /// </summary>
        public FrmDetail(DataRow dr, BOMDefineApp app)
            : this(app)
        {
            this._bomDetailId = Convert.ToInt32(dr["bom_detail_id"]);
            this.txtPartNo.Text = dr["part_no"].ToString();
            this.txtItemPartNo.Text = dr["item_part_no"].ToString();
            this.txtItemCount.Text = dr["item_count"].ToString();
            this.txtItemGroup.Text = dr["item_group"].ToString();
            this.txtProcessName.Text = dr["process_name"].ToString();
            this.txtLocation.Text = dr["location"].ToString();
            this.chkVirtualPart.Checked = dr["vitual_part"].ToString() == "Y";
        }

        /// <summary>
        /// Runs before either public constructor's body, so the designer controls exist when those
        /// bodies fill them.
        /// </summary>
        private FrmDetail(BOMDefineApp app)
        {
            this.InitializeComponent();
            this._app = app;
            this.btnOK.Click += this.btnOK_Click;
        }

        #endregion

        #region Methods

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An unknown part number gives 0 here and stops the save.
            int itemPartId = this._app.GetPartID(this.txtItemPartNo.Text);
            if (itemPartId == 0)
            {
                MessageBox.Show("零件号不存在！");
                this.txtItemPartNo.Focus();
                this.txtItemPartNo.SelectAll();
                return;
            }

            decimal itemCount;
            // The quantity is parsed in the current culture.
            if (!decimal.TryParse(this.txtItemCount.Text, out itemCount))
            {
                MessageBox.Show("用量必须是数字！");
                this.txtItemCount.Focus();
                this.txtItemCount.SelectAll();
                return;
            }

            // Keys match the placeholders of InsertBOMDetail and UpdateBOMDetail; the checkbox is
            // stored as Y or N.
            Hashtable htTable = new Hashtable();
            htTable.Add("item_part_id", itemPartId);
            htTable.Add("item_count", itemCount);
            htTable.Add("item_group", this.txtItemGroup.Text);
            htTable.Add("process_name", this.txtProcessName.Text);
            htTable.Add("location", this.txtLocation.Text);
            htTable.Add("vitual_part", this.chkVirtualPart.Checked ? "Y" : "N");
            bool saved;
            if (this._isNew)
            {
                htTable.Add("bom_id", this._bomId);
                saved = this._app.InsertBOMDetail(htTable);
            }
            else
            {
                htTable.Add("bom_detail_id", this._bomDetailId);
                saved = this._app.UpdateBOMDetail(htTable);
            }

            if (saved)
            {
                // btnOK sets no DialogResult of its own, so only a successful save closes the
                // dialog.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("保存失败！");
            }
        }

        #endregion
    }
}
