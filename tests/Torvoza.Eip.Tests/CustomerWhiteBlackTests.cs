/*
 * Integration tests for the customer black/white list form and its Excel import and export, run
 * against the PostgreSQL database that Generic.Open connects to. Before each test, the constructor
 * resets the Customer table and both list tables to three shops: S1 and S2 on the black list and
 * S3 on the white list. Parallel runs are disabled for the assembly because every test shares
 * these tables and AccessRight. The tests open the real form, read its private fields by
 * reflection, click toolbar items with PerformClick and answer modal dialogs from a timer.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Npgsql;
using Torvoza.Controls;
using Torvoza.Eip.Excel;
using Torvoza.Fgs.Agent;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Torvoza.Eip.Tests
{
    public class CustomerWhiteBlackTests
    {
        public CustomerWhiteBlackTests()
        {
            // xUnit creates a new instance for each test, so this reset runs before every test.
            // The list tables are cleared before Customer.
            Exec("DELETE FROM CustomerBlackList; DELETE FROM CustomerWhiteList; DELETE FROM Customer;"
                + "INSERT INTO Customer VALUES ('S1', '一店', '第一分店'), ('S2', '二店', '第二分店'), ('S3', '三店', '第三分店');"
                + "INSERT INTO CustomerBlackList VALUES ('S1'), ('S2'); INSERT INTO CustomerWhiteList VALUES ('S3')");
        }

        [Fact]
        public void StartBuildsTheToolbarWithBothDropDownsAndExitCloses()
        {
            CustomerWhiteBlackForm form = Open();
            ToolbarManager bar = Field<ToolbarManager>(form, "_BarManager");
            Assert.Equal("查询(&F)", bar.GetBarItem(ToolbarItems.Find).Caption);
            // The popup captions are compared in order, black list first and then white list.
            Assert.Equal(new[] { "导入黑名单", "导入白名单" }, Popup(bar, ToolbarItems.Import));
            Assert.Equal(new[] { "导出黑名单", "导出白名单" }, Popup(bar, ToolbarItems.Export));
            Assert.True(bar.GetBarItem(ToolbarItems.Export).Enabled);
            Assert.False(form.StatusBarVisible);
            // Clicking Exit on a form opened with Show closes it, and closing a modeless form
            // disposes it.
            bar.GetBarItem(ToolbarItems.Exit).PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void FindShowsEachListInItsGridAndReloads()
        {
            using (CustomerWhiteBlackForm form = Open())
            {
                GridControl dgBlack = Field<GridControl>(form, "dgBlack");
                Assert.Equal(new[] { "S1", "S2" }, Ids((DataTable)dgBlack.DataSource));
                Assert.Equal(new[] { "S3" }, Ids((DataTable)Field<GridControl>(form, "dgWhite").DataSource));
                // Column 2 is bound to Customer_Na, as the export test shows, and its header gets
                // the shop-name caption.
                Assert.Equal("店铺名称", dgBlack.Columns[2].HeaderText);

                Exec("DELETE FROM CustomerBlackList WHERE Customer_ID = 'S1'");
                Field<ToolbarManager>(form, "_BarManager").GetBarItem(ToolbarItems.Find).PerformClick();
                // Find reloads from the database, so after deleting S1 only S2 is left.
                Assert.Equal(new[] { "S2" }, Ids((DataTable)dgBlack.DataSource));
            }
        }

        [Fact]
        public void AccessRightDisablesWhatIsNotGranted()
        {
            // Removes the Export grant for all users. Export then becomes disabled, while Find,
            // which is still granted, and Exit, which is exempt, stay enabled.
            Exec("DELETE FROM AccessRight WHERE Item = 'Export'");
            try
            {
                using (CustomerWhiteBlackForm form = Open())
                {
                    ToolbarManager bar = Field<ToolbarManager>(form, "_BarManager");
                    Assert.False(bar.GetBarItem(ToolbarItems.Export).Enabled);
                    Assert.True(bar.GetBarItem(ToolbarItems.Find).Enabled);
                    Assert.True(bar.GetBarItem(ToolbarItems.Exit).Enabled);
                }
            }
            finally
            {
                // Restores the grant in finally, so later tests still see Export enabled even if
                // an assertion fails.
                Exec("INSERT INTO AccessRight VALUES ('admin', 'CustomerWhiteBlack', 'Export')");
            }
        }

        [Fact]
        public void ImportReplacesOnlyItsOwnListEvenWhileTheWorkbookIsOpenElsewhere()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Customer_ID");
            dt.Rows.Add("S1");
            string fileName = Path.GetTempFileName() + ".xls";
            ExcelHelper.Write(dt, fileName);
            // One answer for each expected dialog, in order: the file path, the sheet name, and an
            // empty answer for the completion notice.
            Queue<string> answers = new Queue<string>(new[] { fileName, "Sheet1", "" });
            // Holds the workbook open with FileShare.Read for the whole import, so the import must
            // read the file while another handle has it open.
            using (new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.Read))
            using (Timer timer = new Timer { Interval = 200, Enabled = true })
            {
                //依次回答文件对话框、工作表名称和“导入完成”
                timer.Tick += (s, e) =>
                {
                    // A WinForms Timer ticks on the UI thread, and the modal dialogs shown inside
                    // Import pump messages, so this runs while each dialog waits. Ticks that find
                    // no modal form do nothing.
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    if (dialog == null) return;
                    // The first empty text box or combo box gets the answer. A tick that finds a
                    // dialog always dequeues an answer, even when there is no such input.
                    Control input = dialog.Controls.Cast<Control>().FirstOrDefault(c => (c is TextBox || c is ComboBox) && c.Text == "");
                    string answer = answers.Dequeue();
                    if (input != null) input.Text = answer;
                    dialog.AcceptButton.PerformClick();
                };
                Assert.True(ImportHelper.Import(1));
            }
            // An empty queue shows that exactly three dialogs were accepted.
            Assert.Empty(answers);
            DataSet ds = CustomerWhiteBlack.Find();
            // The black list keeps S1 and S2. The white list is replaced, so S3 is gone and S1 is
            // now on both lists.
            Assert.Equal(new[] { "S1", "S2" }, Ids(ds.Tables["CustomerBlackList"]));
            Assert.Equal(new[] { "S1" }, Ids(ds.Tables["CustomerWhiteList"]));
        }

        [Theory]
        [InlineData(".xls")]
        [InlineData(".xlsx")]
        public void ExportWritesHeaderAndRowsThatTheImportReads(string extension)
        {
            // GetTempFileName creates an empty file, and appending the extension gives a new path,
            // so Write creates that file fresh.
            string fileName = Path.GetTempFileName() + extension;
            ExcelHelper.Write(CustomerWhiteBlack.Find().Tables["CustomerBlackList"], fileName);
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                ISheet sheet = ImportHelper.GetWorkbookInstanceByVersion(fs, fileName).GetSheet("Sheet1");
                // LastRowNum is zero-based: the header is row 0 and the black list rows S1 and S2
                // are rows 1 and 2, giving 2.
                Assert.Equal(2, sheet.LastRowNum);
                Assert.Equal("Customer_Na", sheet.GetRow(0).GetCell(2).StringCellValue);
                Assert.Equal("第二分店", sheet.GetRow(2).GetCell(2).StringCellValue);
            }
        }

        [Fact]
        public void SheetReadingSkipsBlanksDropsRepeatsAndListsUnknownIds()
        {
            ISheet sheet = new HSSFWorkbook().CreateSheet("Sheet1");
            // The rows are: 0 the header, 1 S1, 2 a blank, 3 S2, 4 no row at all, 5 a repeat of
            // S1, and 6 the unknown shop S9.
            string[] cells = { "店铺编号", "S1", " ", "S2", null, "S1", "S9" };
            for (int i = 0; i < cells.Length; i++)
            {
                if (cells[i] != null) sheet.CreateRow(i).CreateCell(0).SetCellValue(cells[i]);
            }
            // GetSheetData is private and static and fills two out parameters, which reflection
            // writes back into args[1] and args[2].
            object[] args = { sheet, null, null };
            typeof(ImportHelper).GetMethod("GetSheetData", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
            // The blank, the missing row and the repeated S1 are dropped, and the header row is
            // not taken as data.
            Assert.Equal(new[] { "S1", "S2" }, Ids((DataTable)args[1]));
            Assert.Equal(new[] { "S9" }, Ids((DataTable)args[2]));
        }

        private static CustomerWhiteBlackForm Open()
        {
            CustomerWhiteBlackForm form = new CustomerWhiteBlackForm();
            form.Show();
            // DoEvents lets the form's show-time work run, so the grids and toolbar are ready
            // before assertions.
            Application.DoEvents();
            return form;
        }

        private static string[] Popup(ToolbarManager bar, ToolbarItems item)
        {
            return ((BarButtonItem)bar.GetBarItem(item)).DropDownControl.ItemLinks.Select(l => l.Item.Caption).ToArray();
        }

        private static string[] Ids(DataTable dt)
        {
            return dt.AsEnumerable().Select(r => r.Field<string>("Customer_ID")).ToArray();
        }

        private static T Field<T>(object o, string name)
        {
            // Reads a private instance field by name; a misspelt name makes GetField return null
            // and the call throw.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static void Exec(string sql)
        {
            using (NpgsqlConnection conn = Generic.Open())
            {
                new NpgsqlCommand(sql, conn).ExecuteNonQuery();
            }
        }
    }
}
