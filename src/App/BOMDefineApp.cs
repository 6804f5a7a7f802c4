/*
 * Runs the BOM screen's SQL through the remoting proxy. It lists parts with a BOM of a given type,
 * reads and edits a BOM's lines, creates and deletes whole BOMs, and rebuilds bom_match from a
 * BOM's enabled lines. Each method fills a Hashtable keyed by the names of the @-placeholders in
 * its SQL. Editing lines leaves bom_match as it was; only the two Build methods rewrite it.
 */
namespace Com.Garravik.MES.App
{
    #region

    using System;
    using System.Collections;
    using System.Data;
    using ApServerProvider;

    #endregion

    public class BOMDefineApp
    {
        #region Constants

        /// <summary>
        /// Ends in a semicolon so more statements can follow in the same command. Delete and both
        /// Build methods begin with it, so the BOM's match is cleared first.
        /// </summary>
        private const string MatchDelete = "delete from bom_match where bom_id = @bom_id;";

        /// <summary>
        /// Has no closing semicolon, so a caller can append conditions: BuildBOMMatch adds a
        /// phantom filter, and BuildBOMMatchForTransBind sends it unchanged.
        /// </summary>
        private const string MatchEnabledLines =
            "insert into bom_match(bom_id, item_part_id, item_count, item_group, process_name, location) "
            + "select bom_id, item_part_id, item_count, item_group, process_name, location from bom_detail "
            + "where bom_id = @bom_id and enabled = 1";

        #endregion

        #region Fields

        private readonly RemotingProxy _remotingProxy;

        #endregion

        #region Constructors and Destructors

        public BOMDefineApp(RemotingProxy remotingProxy)
        {
            this._remotingProxy = remotingProxy;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns a single part_no column, one row per part that has a BOM of the given type,
        /// sorted by part number.
        /// </summary>
        public DataTable GetBOMList(string bomType)
        {
            Hashtable htParams = new Hashtable();
            htParams.Add("bom_type", bomType);
            return this._remotingProxy.ExecuteQuery(
                "select p.part_no from bom b join part p on p.part_id = b.part_id where b.bom_type = @bom_type order by p.part_no",
                htParams);
        }

        public DataTable GetAll(string partNo, string bomType, RemotingProxy.RecordStatus recordStatus)
        {
            Hashtable htParams = new Hashtable();
            htParams.Add("part_no", partNo);
            htParams.Add("bom_type", bomType);
            htParams.Add("all", recordStatus == RemotingProxy.RecordStatus.All ? 1 : 0);
            htParams.Add("enabled", recordStatus == RemotingProxy.RecordStatus.Enable ? 1 : 0);
            return this._remotingProxy.ExecuteQuery(
                "select p.part_no, ip.part_no as item_part_no, d.item_count, d.item_group, d.process_name, d.location, "
                + "d.vitual_part, d.bom_id, d.bom_detail_id from bom_detail d join bom b on b.bom_id = d.bom_id "
                + "join part p on p.part_id = b.part_id join part ip on ip.part_id = d.item_part_id "
                + "where p.part_no = @part_no and b.bom_type = @bom_type and (@all = 1 or d.enabled = @enabled) "
                + "order by d.bom_detail_id",
                htParams);
        }

        /// <summary>
        /// Gives 0 for an unknown part number or for a part with no BOM of that type.
        /// </summary>
        public int GetBOMID(string partNo, string bomType)
        {
            Hashtable htParams = new Hashtable();
            htParams.Add("part_no", partNo);
            htParams.Add("bom_type", bomType);
            return this.GetID(
                "select b.bom_id from bom b join part p on p.part_id = b.part_id where p.part_no = @part_no and b.bom_type = @bom_type",
                htParams);
        }

        public int GetPartID(string partNo)
        {
            Hashtable htParams = new Hashtable();
            htParams.Add("part_no", partNo);
            return this.GetID("select part_id from part where part_no = @part_no", htParams);
        }

        public bool Insert(Hashtable htParams)
        {
            return this._remotingProxy.ExecuteNonQuery(
                "insert into bom(part_id, bom_type) values(@part_id, @bom_type)", htParams) == 1;
        }

        /// <summary>
        /// Deletes the match, then the lines, then the BOM row itself, all keyed by the row's
        /// bom_id.
        /// </summary>
        public void Delete(DataRow dr)
        {
            this._remotingProxy.ExecuteNonQuery(
                MatchDelete + "delete from bom_detail where bom_id = @bom_id; delete from bom where bom_id = @bom_id;",
                this.RowParams(dr, "bom_id"));
        }

        public void DeleteBOMDetail(DataRow dr)
        {
            this._remotingProxy.ExecuteNonQuery(
                "delete from bom_detail where bom_detail_id = @bom_detail_id", this.RowParams(dr, "bom_detail_id"));
        }

        public void ChangeStatus(bool enable, DataRow dr)
        {
            Hashtable htParams = this.RowParams(dr, "bom_detail_id");
            htParams.Add("enabled", enable ? 1 : 0);
            this._remotingProxy.ExecuteNonQuery(
                "update bom_detail set enabled = @enabled where bom_detail_id = @bom_detail_id", htParams);
        }

        /// <summary>
        /// 物料 BOM：虚阶的行由它自己的物料 BOM 的启用行代替，用量相乘
        /// </summary>
        public void BuildBOMMatch(int bomId)
        {
            Hashtable htParams = new Hashtable();
            htParams.Add("bom_id", bomId);
            // Three statements run in order: clear the match, copy the enabled non-phantom lines,
            // then add the expanded phantoms. With the test data, BOM 1 has B200 x2 and phantom
            // V900 x3, and V900's 物料 BOM holds C300 x5, so the match is B200 x2 and C300 x15.
            // Expansion goes one level deep, and a phantom whose part has no 物料 BOM adds nothing.
            this._remotingProxy.ExecuteNonQuery(
                MatchDelete + MatchEnabledLines + " and vitual_part <> 'Y';"
                + "insert into bom_match(bom_id, item_part_id, item_count, item_group, process_name, location) "
                + "select v.bom_id, c.item_part_id, c.item_count * v.item_count, c.item_group, c.process_name, c.location "
                + "from bom_detail v join bom cb on cb.part_id = v.item_part_id and cb.bom_type = '物料' "
                + "join bom_detail c on c.bom_id = cb.bom_id and c.enabled = 1 "
                + "where v.bom_id = @bom_id and v.enabled = 1 and v.vitual_part = 'Y';",
                htParams);
        }

        /// <summary>
        /// Copies the enabled lines as they are: phantom lines stay, and no count is multiplied.
        /// </summary>
        public void BuildBOMMatchForTransBind(int bomId)
        {
            Hashtable htParams = new Hashtable();
            htParams.Add("bom_id", bomId);
            this._remotingProxy.ExecuteNonQuery(MatchDelete + MatchEnabledLines, htParams);
        }

        /// <summary>
        /// New lines always start enabled; returns true only when one row was inserted.
        /// </summary>
        public bool InsertBOMDetail(Hashtable htParams)
        {
            return this._remotingProxy.ExecuteNonQuery(
                "insert into bom_detail(bom_id, item_part_id, item_count, item_group, process_name, location, vitual_part, enabled) "
                + "values(@bom_id, @item_part_id, @item_count, @item_group, @process_name, @location, @vitual_part, 1)",
                htParams) == 1;
        }

        /// <summary>
        /// Leaves bom_id and enabled unchanged; returns false when no line has the given
        /// bom_detail_id.
        /// </summary>
        public bool UpdateBOMDetail(Hashtable htParams)
        {
            return this._remotingProxy.ExecuteNonQuery(
                "update bom_detail set item_part_id = @item_part_id, item_count = @item_count, item_group = @item_group, "
                + "process_name = @process_name, location = @location, vitual_part = @vitual_part "
                + "where bom_detail_id = @bom_detail_id",
                htParams) == 1;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Takes the first column of the first row, or 0 when there is no row; callers read 0 as
        /// not found.
        /// </summary>
        private int GetID(string sql, Hashtable htParams)
        {
            DataTable dt = this._remotingProxy.ExecuteQuery(sql, htParams);
            return dt.Rows.Count == 0 ? 0 : Convert.ToInt32(dt.Rows[0][0]);
        }

        /// <summary>
        /// Builds one entry keyed by the column name, which is also the placeholder name; the value
        /// must convert to int.
        /// </summary>
        private Hashtable RowParams(DataRow dr, string column)
        {
            Hashtable htParams = new Hashtable();
            htParams.Add(column, Convert.ToInt32(dr[column]));
            return htParams;
        }

        #endregion
    }
}
