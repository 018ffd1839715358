/*
 * Drives SPMForm through its real controls. Each test gets a new shown form, opens the farm tree
 * from the menu, walks named nodes and opens the task list into the grid; it then clicks buttons
 * or works the field-change dialog before checking the grid, tree or menu. All tests share one
 * in-memory farm and change it by adding and editing items, so parallel runs are turned off for
 * the assembly and the assertions allow for items that other tests left behind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.SharePoint;
using SPMonster2010;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SPMonster2010.Tests
{
    /// <summary>
    /// Drives the real SPMForm under Xvfb on stubs/farm.xml, which the build copies beside the tests.
    /// The farm is read once per process, so each test reads the list as it finds it.
    /// </summary>
    public class SPMFormTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance per test, so every test starts from a fresh form, which
        /// Dispose throws away afterwards.
        /// </summary>
        private readonly SPMForm form = new SPMForm();

        /// <summary>
        /// Showing the form matters because Button.PerformClick raises Click only for a button that
        /// can be selected, and a hidden form's buttons cannot be.
        /// </summary>
        public SPMFormTests() { form.Show(); }

        public void Dispose() { form.Dispose(); }

        /// <summary>
        /// Searches all nested controls by Name. Single throws when the name is missing or used
        /// twice, so a renamed control fails the test at once.
        /// </summary>
        private T Find<T>(string name) where T : Control { return (T)form.Controls.Find(name, true).Single(); }

        private ToolStripMenuItem Menu(string name) { return MenuItems(Find<MenuStrip>("menuStrip1").Items).Single(m => m.Name == name); }

        private static IEnumerable<ToolStripMenuItem> MenuItems(ToolStripItemCollection items)
        {
            // Flattens the menu depth first, each item before its drop-down items, so Menu can
            // find a nested item by name at any depth.
            return items.OfType<ToolStripMenuItem>().SelectMany(m => new[] { m }.Concat(MenuItems(m.DropDownItems)));
        }

        private TreeView Tree { get { return Find<TreeView>("SPMtreeView"); } }

        private DataGridView Grid { get { return Find<DataGridView>("dataGridView_SPListItem"); } }

        private static TreeNode Child(TreeNode node, string text) { return node.Nodes.Cast<TreeNode>().Single(n => n.Text == text); }

        // 시작 > 트리메뉴 기동, then expands each named node below the last.
        private TreeNode Walk(params string[] texts)
        {
            Menu("ToolStripMenuItem1_1").PerformClick();
            TreeNode node = Tree.Nodes[0];
            foreach (string text in texts)
            {
                // Child throws unless exactly one child carries the text. Each node is expanded
                // before the next name is looked up among its children.
                node = Child(node, text);
                node.Expand();
            }
            return node;
        }

        private TreeNode WalkToLists()
        {
            return Walk("SPWebServices", "Microsoft SharePoint Foundation Web Application", "SharePoint - 80", "http://sp2010", "팀 사이트", "Lists");
        }

        // Double-clicks the custom list and gets its items with the panel's default settings.
        private TreeNode OpenTaskList()
        {
            TreeNode list = Child(WalkToLists(), "작업 목록");
            Tree.SelectedNode = list;
            // OnNodeMouseDoubleClick is protected, so it is called by reflection to raise
            // NodeMouseDoubleClick as a left double-click on the list node would.
            typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Tree, new object[] { new TreeNodeMouseClickEventArgs(list, MouseButtons.Left, 2, 0, 0) });
            GetItems();
            return list;
        }

        private void GetItems() { Find<Button>("SPList_GetItem").PerformClick(); }

        /// <summary>
        /// Convert.ToString turns null and DBNull cells into empty strings, so a blank cell reads
        /// as "".
        /// </summary>
        private List<string> Column(string name) { return Grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[name].Value)).ToList(); }

        private List<bool> Checks() { return Grid.Rows.Cast<DataGridViewRow>().Select(r => true.Equals(r.Cells["Column_Check_1"].Value)).ToList(); }

        /// <summary>
        /// Rows are matched by the text of their ID cell; IDs that are not in the grid are ignored.
        /// </summary>
        private void Check(params string[] ids)
        {
            foreach (DataGridViewRow row in Grid.Rows)
                if (ids.Contains(Convert.ToString(row.Cells["ID"].Value))) row.Cells["Column_Check_1"].Value = true;
        }

        // Clicks 필드값 변경 and runs act on the dialog from inside its modal loop.
        private void WithChangeDialog(Action<Form> act)
        {
            Exception failure = null;
            bool shown = false;
            // This WinForms timer ticks on the UI thread, so its ticks run inside the dialog's
            // modal loop while the PerformClick below has not yet returned. It polls every 50 ms
            // until the dialog is open.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.OfType<Form_SPList_ChangeFieldValue>().FirstOrDefault();
                if (dialog == null) return;
                // Stopped before act, so act runs only once.
                timer.Stop();
                shown = true;
                // A failing act closes the dialog so that the click returns; the exception is then
                // rethrown after it.
                try { act(dialog); }
                catch (Exception ex) { failure = ex; dialog.Close(); }
            };
            timer.Start();
            Find<Button>("SPList_ChangeFieldValue").PerformClick();
            // Disposing the timer also stops it if the dialog never appeared, so it cannot fire
            // during a later test.
            timer.Dispose();
            Assert.True(shown, "the dialog did not open");
            if (failure != null) throw failure;
        }

        private static T Find<T>(Form dialog, string name) where T : Control { return (T)dialog.Controls.Find(name, true).Single(); }

        [Fact]
        public void StartTree_ExpandsFarmDownToTheVisibleLists()
        {
            Assert.Equal(new[] { "SPWebServices", "SPServices", "Servers" }, Walk().Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(2, Walk("SPServices").Nodes.Count);
            Assert.Equal(new[] { "SP2010-WFE01", "SP2010-SQL01" }, Walk("Servers").Nodes.Cast<TreeNode>().Select(n => n.Text));

            TreeNode web = Walk("SPWebServices", "Microsoft SharePoint Foundation Web Application", "SharePoint - 80", "http://sp2010", "팀 사이트");
            Assert.Equal(new[] { "Lists", "Sites" }, web.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Child(web, "Sites").Expand();
            Assert.Equal("프로젝트 사이트", Child(web, "Sites").Nodes[0].Text);

            // Hidden List 숨김 is checked at start: the hidden list 분류 is left out.
            TreeNode lists = Child(web, "Lists");
            lists.Expand();
            Assert.Equal(new[] { "작업 목록", "공유 문서" }, lists.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.StartsWith("SPList^", Child(lists, "작업 목록").Tag.ToString());
            Assert.StartsWith("SPDocLib^", Child(lists, "공유 문서").Tag.ToString());
        }

        [Fact]
        public void ResetTree_EmptiesIt()
        {
            Walk("SPWebServices");
            Menu("ToolStripMenuItem1_2").PerformClick();
            Assert.Empty(Tree.Nodes);
        }

        [Fact]
        public void GetItems_ShowsAllThenFilteredThenRowLimited()
        {
            TreeNode node = OpenTaskList();
            Assert.True(Find<TabControl>("tabControl_SPList").Visible);
            // Assert.Subset takes the superset first, so IDs 1 to 5 must all be in the grid, which
            // may also hold items that other tests added.
            Assert.Subset(new HashSet<string>(Column("ID")), new HashSet<string> { "1", "2", "3", "4", "5" });
            // The panel keeps to the opened list when another node is selected.
            Tree.SelectedNode = Tree.Nodes[0];

            // One Eq filter on a column the grid offers after a load.
            Find<ComboBox>("comboBox_SPList_2").SelectedItem = "Title";
            Find<TextBox>("textBox_SPList_1").Text = "패치 적용";
            GetItems();
            Assert.Equal(new[] { "3" }, Column("ID"));

            // A blank operator leaves the filter out.
            Find<ComboBox>("comboBox_SPList_2").SelectedItem = "Title";
            Find<ComboBox>("comboBox_SPList_3").SelectedItem = null;
            GetItems();
            Assert.Contains("1", Column("ID"));

            // More items than a typed limit: the grid shows 12.
            string[] tag = node.Tag.ToString().Split('^');
            // Reaches the same in-memory list that the form shows by passing parts 1 to 3 of the
            // node's tag to SPMData_ItemCollection.
            SPList list = new SPMData_ItemCollection(tag[1], tag[2], tag[3], new string[0]).list;
            // With at least the five items asserted above, eight more make 13 or more, so a limit
            // of 12 must cut the grid to exactly 12 rows.
            for (int i = 0; i < 8; i++) list.AddItem().Update();
            Find<ComboBox>("comboBox_SPList_1").Text = "12";
            GetItems();
            Assert.Equal(12, Grid.Rows.Count);
        }

        [Fact]
        public void ChangeFieldValue_SetsTheValueOnCheckedItems()
        {
            OpenTaskList();
            Tree.SelectedNode = Tree.Nodes[0];
            Check("4", "5");
            WithChangeDialog(dialog =>
            {
                Find<ComboBox>(dialog, "comboBox_ChangeField_1").SelectedItem = "Quantity";
                Find<TextBox>(dialog, "textBox_ChangeField_1").Text = "7";
                Find<Button>(dialog, "ChangeField_OK").PerformClick();
            });
            // After saving, the form is expected to clear the grid's data source, so GetItems must
            // run again before values can be read.
            Assert.Null(Grid.DataSource);

            GetItems();
            Dictionary<string, string> quantity = Column("ID").Zip(Column("Quantity"), (id, q) => new { id, q }).ToDictionary(p => p.id, p => p.q);
            Assert.Equal("7", quantity["4"]);
            Assert.Equal("7", quantity["5"]);
            Assert.Equal("5", quantity["3"]);
        }

        [Fact]
        public void ChangeFieldValue_OffersHiddenFieldsOnlyWhenNotHidden()
        {
            OpenTaskList();
            Check("1");
            List<string> offered = null;
            Action<Form> readFields = dialog =>
            {
                offered = Find<ComboBox>(dialog, "comboBox_ChangeField_1").Items.Cast<string>().ToList();
                Find<Button>(dialog, "ChangeField_Cancel").PerformClick();
            };

            WithChangeDialog(readFields);
            // Hidden fields are left out at start. Memo, the hidden one, appears only after the
            // menu toggle, and the names keep the list's field order.
            Assert.Equal(new[] { "Title", "Quantity", "Category" }, offered);

            Menu("ToolStripMenuItem2_1_2").PerformClick();
            Assert.False(Menu("ToolStripMenuItem2_1_2").Checked);
            WithChangeDialog(readFields);
            Assert.Equal(new[] { "Title", "Quantity", "Category", "Memo" }, offered);
        }

        [Fact]
        public void SelectAll_ChecksEveryRow()
        {
            OpenTaskList();
            Find<Button>("SPList_selectAll").PerformClick();
            Assert.All(Checks(), Assert.True);
        }

        [Fact]
        public void SelectReverse_InvertsAMixedSelection()
        {
            OpenTaskList();
            Check("1");
            Find<Button>("SPList_selectReverse").PerformClick();
            // Reverse is expected to check every row except item 1, the only one checked before.
            Assert.Equal(Column("ID").Select(id => id != "1"), Checks());
        }

        [Fact]
        public void CopyItem_AddsCheckedItemsWithTheirValues()
        {
            OpenTaskList();
            int before = Grid.Rows.Count;
            Tree.SelectedNode = Tree.Nodes[0];
            Check("1", "2");
            Find<Button>("SPList_CopyItem").PerformClick();
            Assert.Null(Grid.DataSource);

            GetItems();
            Assert.Equal(before + 2, Grid.Rows.Count);
            DataTable table = (DataTable)Grid.DataSource;
            DataRow source = table.Rows[0];
            // Copies are expected after the existing rows, in the order checked, so the first copy
            // sits at index before and matches row 0.
            DataRow copy = table.Rows[before];
            Assert.NotEqual(source["ID"], copy["ID"]);
            foreach (string field in new[] { "Title", "Quantity", "Category", "Memo" })
                Assert.Equal(source[field], copy[field]);
        }
    }
}
