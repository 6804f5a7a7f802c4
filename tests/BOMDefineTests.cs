/*
 * Exercises the BOM screen end to end. Each test gets a new database seeded with seven parts,
 * three BOMs and six lines, then opens the window with an authority code. It works the controls
 * through their private fields and checks both the grid and the tables. Clicks that open modal
 * dialogs go through Run, which answers each dialog from a queue while the click is still running.
 */
namespace Garravik.MES.Forms.Tests
{
    #region

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using ApServerProvider;
    using NUnit.Framework;

    #endregion

    /// <summary>
    /// Drives BOMDefine as Program starts it, on a fresh SQLite file made from mes.sql.
    /// Modal dialogs are answered in turn by a Timer; each one's message (or form name) is kept in _shown.
    /// </summary>
    [TestFixture]
    public class BOMDefineTests
    {
        #region Fields

        /// <summary>
        /// Holds the texts of message boxes and the names of other dialogs, in the order they were
        /// answered.
        /// </summary>
        private readonly List<string> _shown = new List<string>();
        private string _dbFile;
        private BOMDefine _form;
        private RemotingProxy _proxy;

        #endregion

        #region Setup

        [SetUp]
        public void SetUp()
        {
            this._shown.Clear();
            // GetTempFileName creates an empty file, which SQLite opens as an empty database;
            // mes.sql, read from beside the test assembly, then creates the tables.
            this._dbFile = Path.GetTempFileName();
            this._proxy = new RemotingProxy(this._dbFile);
            string dir = Path.GetDirectoryName(typeof(BOMDefineTests).Assembly.Location);
            this.Execute(File.ReadAllText(Path.Combine(dir, "mes.sql")));
            this.Execute(
                "insert into part(part_no) values('A100'),('B200'),('C300'),('V900'),('D400'),('E500'),('F600');"
                + "insert into bom(part_id, bom_type) values(1, '物料'), (4, '物料'), (7, '特征');"
                + "insert into bom_detail(bom_id, item_part_id, item_count, item_group, process_name, location, vitual_part, enabled) values"
                + "(1, 2, 2, 'G1', 'P1', 'L2', 'N', 1), (1, 4, 3, 'G1', 'P1', 'L1', 'Y', 1), (1, 5, 1, 'G1', 'P1', 'L3', 'N', 0),"
                + "(2, 3, 5, 'G2', 'P2', 'L4', 'N', 1), (3, 2, 1, 'G3', 'P3', 'L5', 'N', 1), (3, 3, 4, 'G3', 'P3', 'L6', 'N', 1);");
            this._form = this.Open("31");
        }

        [TearDown]
        public void TearDown()
        {
            this._form.Dispose();
            File.Delete(this._dbFile);
        }

        #endregion

        #region Tests

        [Test]
        public void OpeningListsTypesPartsWithBOMAndTheirEnabledLines()
        {
            // Only A100 and V900 have a 物料 BOM, and A100's grid leaves out its disabled D400 line.
            CollectionAssert.AreEqual(new[] { "物料", "特征" }, this.Column(this.Control<ComboBox>("cbBOMType").DataSource, "enum_value"));
            CollectionAssert.AreEqual(new[] { "A100", "V900" }, this.Column(this.Control<ComboBox>("cbPartNo").DataSource, "part_no"));
            CollectionAssert.AreEqual(new[] { "B200", "V900" }, this.GridItems());

            this.Control<ComboBox>("cbBOMType").SelectedIndex = 1;
            CollectionAssert.AreEqual(new[] { "F600" }, this.Column(this.Control<ComboBox>("cbPartNo").DataSource, "part_no"));
            CollectionAssert.AreEqual(new[] { "B200", "C300" }, this.GridItems());
        }

        [Test]
        public void ListingFollowsTheStatus()
        {
            // Index 1 is expected to list only disabled lines and index 2 all of them, in
            // bom_detail_id order.
            this.Control<ToolStripComboBox>("bnStatus").SelectedIndex = 1;
            CollectionAssert.AreEqual(new[] { "D400" }, this.GridItems());
            this.Control<ToolStripComboBox>("bnStatus").SelectedIndex = 2;
            CollectionAssert.AreEqual(new[] { "B200", "V900", "D400" }, this.GridItems());
        }

        [Test]
        public void AddBOMCreatesOnlyANewPartsBOM()
        {
            // E500 has no BOM yet, A100 already has a 物料 BOM and Z999 is no part, so only the
            // first click adds a row.
            this.Control<ComboBox>("cbPartNo").Text = "E500";
            this.Click("bnAddBOM", Ok);
            this.Control<ComboBox>("cbPartNo").Text = "A100";
            this.Click("bnAddBOM", Ok);
            this.Control<ComboBox>("cbPartNo").Text = "Z999";
            this.Click("bnAddBOM", Ok);

            CollectionAssert.AreEqual(new[] { "新增成功", "BOM 已经存在！", "零件号不存在！" }, this._shown);
            Assert.AreEqual(4, this.Count("select count(*) from bom"));
            Assert.AreEqual(1, this.Count("select count(*) from bom where part_id = 6 and bom_type = '物料'"));
        }

        [Test]
        public void DeleteBOMRemovesItsLinesAndMatch()
        {
            // A hand-made bom_match row for BOM 1 shows that deleting the BOM clears its match
            // too.
            this.Execute("insert into bom_match(bom_id, item_part_id, item_count) values(1, 2, 2)");
            this.Select(0);
            this.Click("bnDeleteBOM", Yes);

            Assert.AreEqual(0, this.Count("select count(*) from bom where bom_id = 1"));
            Assert.AreEqual(0, this.Count("select count(*) from bom_detail where bom_id = 1"));
            Assert.AreEqual(0, this.Count("select count(*) from bom_match"));
            Assert.AreEqual(3, this.Count("select count(*) from bom_detail"));
        }

        [Test]
        public void ChangeStatusDisablesAnEnabledLineAndEnablesADisabledOne()
        {
            this.Select(0);
            this.Click("bnChangeStatus");
            CollectionAssert.AreEqual(new[] { "V900" }, this.GridItems());

            this.Control<ToolStripComboBox>("bnStatus").SelectedIndex = 1;
            this.Select(1);
            this.Click("bnChangeStatus");
            CollectionAssert.AreEqual(new[] { "B200" }, this.GridItems());
            Assert.AreEqual(0, this.Count("select enabled from bom_detail where bom_detail_id = 1"));
            Assert.AreEqual(1, this.Count("select enabled from bom_detail where bom_detail_id = 3"));
        }

        [Test]
        public void DeleteLineRebuildsTheMatchExplodingPhantomsForMaterial()
        {
            // Once B200 goes, BOM 1's match holds only the expanded phantom: C300 (part 3) at 5 x
            // 3 = 15.
            this.Select(0);
            this.Click("bnDelete", Yes);
            CollectionAssert.AreEqual(new[] { "V900" }, this.GridItems());
            CollectionAssert.AreEqual(new[] { "3:15" }, this.Match(1));

            // Deleting BOM 3's B200 line leaves C300 at its own count of 4 in that BOM's match.
            this.Control<ComboBox>("cbBOMType").SelectedIndex = 1;
            this.Select(0);
            this.Click("bnDelete", Yes);
            CollectionAssert.AreEqual(new[] { "3:4" }, this.Match(3));
        }

        [Test]
        public void DeleteActsOnTheLineShownAfterSortingByLocation()
        {
            DataGridView grid = this.Control<DataGridView>("dgvData");
            // Sorted by location, V900 (L1) comes before B200 (L2), so displayed row 0 is not the
            // table's first line, and the delete must hit V900.
            grid.Sort(grid.Columns["location"], ListSortDirection.Ascending);
            this.Select(0);
            Assert.AreEqual("V900", grid.Rows[0].Cells["item_part_no"].Value);
            this.Click("bnDelete", Yes);

            CollectionAssert.AreEqual(new[] { "B200" }, this.GridItems());
        }

        [Test]
        public void ActionsWithNoRowSelectedAreRefused()
        {
            // With no row selected, each button must refuse with a message and change nothing: six
            // lines remain, five of them enabled.
            this.Control<DataGridView>("dgvData").ClearSelection();
            this.Click("bnDelete", Ok);
            this.Click("bnChangeStatus", Ok);
            this.Click("bnModify", Ok);

            CollectionAssert.AreEqual(new[] { "请选择数据行", "请选择数据行", "请选择数据行" }, this._shown);
            Assert.AreEqual(6, this.Count("select count(*) from bom_detail"));
            Assert.AreEqual(5, this.Count("select count(*) from bom_detail where enabled = 1"));
        }

        [Test]
        public void AuthSeqBitsHideTheirControls()
        {
            // In binary 25 is 11001 and 6 is 00110, which together make 31, so every control
            // visible under one is expected to be hidden under the other.
            this._form.Dispose();
            this._form = this.Open("25");
            Assert.IsTrue(this.Control<DataGridView>("dgvData").Visible);
            Assert.IsFalse(this.Control<ToolStripButton>("bnChangeStatus").Visible);
            Assert.IsFalse(this.Control<ToolStripButton>("bnAddNew").Visible);
            Assert.IsTrue(this.Control<ToolStripButton>("bnModify").Visible);
            Assert.IsTrue(this.Control<ToolStripButton>("bnDelete").Visible);
            Assert.IsFalse(this.Control<ToolStripButton>("bnAddBOM").Visible);
            Assert.IsTrue(this.Control<ToolStripButton>("bnDeleteBOM").Visible);

            this._form.Dispose();
            this._form = this.Open("6");
            Assert.IsFalse(this.Control<DataGridView>("dgvData").Visible);
            Assert.IsTrue(this.Control<ToolStripButton>("bnChangeStatus").Visible);
            Assert.IsTrue(this.Control<ToolStripButton>("bnAddNew").Visible);
            Assert.IsFalse(this.Control<ToolStripButton>("bnModify").Visible);
            Assert.IsFalse(this.Control<ToolStripButton>("bnDelete").Visible);
            Assert.IsTrue(this.Control<ToolStripButton>("bnAddBOM").Visible);
            Assert.IsFalse(this.Control<ToolStripButton>("bnDeleteBOM").Visible);

            this._form.Dispose();
            // 23 differs from 31 only in the 8 bit; under it, a double-click on a cell must open
            // no dialog.
            this._form = this.Open("23");
            DataGridView grid = this.Control<DataGridView>("dgvData");
            // OnCellDoubleClick is protected, so reflection raises the double-click on cell (0,
            // 0); a dialog opened anyway would be recorded in _shown and closed by Cancel.
            this.Run(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, 0) }), Cancel);
            CollectionAssert.IsEmpty(this._shown);
        }

        [Test]
        public void AddNewAddsLinesWhileTheUserGoesOn()
        {
            // The answers alternate: fill and save a line, accept the continue prompt, fill and
            // save a second line, then decline.
            this.Click("bnAddNew", Detail("E500", "7", true), Yes, Detail("C300", "1.5", false), No);

            CollectionAssert.AreEqual(new[] { "FrmDetail", "继续添加下一笔 ?", "FrmDetail", "继续添加下一笔 ?" }, this._shown);
            CollectionAssert.AreEqual(new[] { "B200", "V900", "E500", "C300" }, this.GridItems());
            // The grid is in line id order, so the new lines come last; row 2 is the E500 line,
            // saved with location LOC.
            DataGridViewRow row = this.Control<DataGridView>("dgvData").Rows[2];
            Assert.AreEqual("7", row.Cells["item_count"].Value.ToString());
            Assert.AreEqual("Y", row.Cells["vitual_part"].Value);
            Assert.AreEqual("LOC", row.Cells["location"].Value);
        }

        [Test]
        public void ModifyChangesTheSelectedLine()
        {
            this.Select(1);
            this.Click("bnModify", Detail("E500", "8", false));

            DataGridViewRow row = this.Control<DataGridView>("dgvData").Rows[1];
            Assert.AreEqual("E500", row.Cells["item_part_no"].Value);
            Assert.AreEqual("8", row.Cells["item_count"].Value.ToString());
            Assert.AreEqual("N", row.Cells["vitual_part"].Value);
            Assert.AreEqual(6, this.Count("select count(*) from bom_detail"));
        }

        [Test]
        public void DetailRefusesAnUnknownItemOrACountThatIsNoNumber()
        {
            // One answer drives the whole dialog. Each failed 确定 opens a message box inside that
            // click, and the timer answers it with the next Ok before the answer goes on. Cancel
            // then closes the dialog unsaved.
            this.Click("bnAddNew", f => { Detail("Z999", "1", false)(f); Detail("C300", "x", false)(f); Cancel(f); }, Ok, Ok);

            CollectionAssert.AreEqual(new[] { "FrmDetail", "零件号不存在！", "用量必须是数字！" }, this._shown);
            Assert.AreEqual(6, this.Count("select count(*) from bom_detail"));
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Setting DialogResult on a modal form closes it and makes its ShowDialog return that
        /// value; these four helpers answer dialogs that way.
        /// </summary>
        private static void Ok(Form f)
        {
            f.DialogResult = DialogResult.OK;
        }

        private static void Yes(Form f)
        {
            f.DialogResult = DialogResult.Yes;
        }

        private static void No(Form f)
        {
            f.DialogResult = DialogResult.No;
        }

        private static void Cancel(Form f)
        {
            f.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Fills FrmDetail's line and clicks 确定.
        /// </summary>
        private static Action<Form> Detail(string itemPartNo, string count, bool phantom)
        {
            // Item group and process name are left as they are. The click runs FrmDetail's checks
            // and save, and it closes the dialog only when the save succeeds.
            return f =>
                {
                    Field<TextBox>(f, "txtItemPartNo").Text = itemPartNo;
                    Field<TextBox>(f, "txtItemCount").Text = count;
                    Field<TextBox>(f, "txtLocation").Text = "LOC";
                    Field<CheckBox>(f, "chkVirtualPart").Checked = phantom;
                    Field<Button>(f, "btnOK").PerformClick();
                };
        }

        /// <summary>
        /// Reads a private instance field, where the designer keeps each control; a wrong name
        /// makes GetField return null, and GetValue then throws.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Uses Show rather than ShowDialog, so the test keeps running with the window open; the
        /// arguments follow Program's call except for the authority code.
        /// </summary>
        private BOMDefine Open(string authSeq)
        {
            BOMDefine form = new BOMDefine(this._proxy, 1, authSeq, "");
            form.Show();
            return form;
        }

        private T Control<T>(string name)
        {
            return Field<T>(this._form, name);
        }

        /// <summary>
        /// Clicks a toolbar button, answering each modal dialog it opens with the next answer.
        /// </summary>
        private void Click(string button, params Action<Form>[] answers)
        {
            // Fails when an answer is left over, which means fewer dialogs opened than expected.
            Assert.AreEqual(0, this.Run(this.Control<ToolStripButton>(button).PerformClick, answers), "dialogs left unanswered");
        }

        /// <summary>
        /// Runs an action, answering each modal dialog it opens with the next answer; returns how many answers are left.
        /// </summary>
        private int Run(Action action, params Action<Form>[] answers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            List<Form> handled = new List<Form>();
            // A Windows Forms timer ticks on the UI thread, also while a modal dialog runs its own
            // message loop, so it can answer dialogs while the action is blocked.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
                {
                    // The open forms are copied before the loop. A form is answered once and only
                    // after it is visible; the main window is never answered, and nothing is
                    // answered once the queue is empty.
                    foreach (Form f in new ArrayList(Application.OpenForms))
                    {
                        if (f != this._form && f.Visible && !handled.Contains(f) && queue.Count > 0)
                        {
                            handled.Add(f);
                            // A form with a private msgbox_text field is taken for a message box
                            // and recorded by its text; any other form is recorded by its Name.
                            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            this._shown.Add(text == null ? f.Name : (string)text.GetValue(f));
                            Action<Form> answer = queue.Dequeue();
                            // BeginInvoke posts the answer to run after this tick returns, not
                            // inside it.
                            f.BeginInvoke(new MethodInvoker(() => answer(f)));
                        }
                    }
                };
            timer.Start();
            action();
            timer.Dispose();
            return queue.Count;
        }

        private void Select(int index)
        {
            DataGridView grid = this.Control<DataGridView>("dgvData");
            // Clearing first leaves exactly one row selected; the index counts displayed rows, so
            // it follows any sort.
            grid.ClearSelection();
            grid.Rows[index].Selected = true;
        }

        private List<string> GridItems()
        {
            List<string> items = new List<string>();
            foreach (DataGridViewRow row in this.Control<DataGridView>("dgvData").Rows)
            {
                items.Add(row.Cells["item_part_no"].Value.ToString());
            }

            return items;
        }

        private List<string> Column(object table, string column)
        {
            List<string> values = new List<string>();
            foreach (DataRow row in ((DataTable)table).Rows)
            {
                values.Add(row[column].ToString());
            }

            return values;
        }

        private List<string> Match(int bomId)
        {
            // Each match row becomes its part id and count joined by a colon, ordered by part id,
            // as in 3:15.
            DataTable dt = this._proxy.ExecuteQuery(
                "select item_part_id || ':' || item_count as m from bom_match where bom_id = " + bomId + " order by item_part_id", new Hashtable());
            return this.Column(dt, "m");
        }

        private int Count(string sql)
        {
            return Convert.ToInt32(this._proxy.ExecuteQuery(sql, new Hashtable()).Rows[0][0]);
        }

        private void Execute(string sql)
        {
            this._proxy.ExecuteNonQuery(sql, new Hashtable());
        }

        #endregion
    }
}
