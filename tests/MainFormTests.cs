/*
 * Each test builds the main window with Show, reaches its controls by designer name through Find,
 * and drives them as a user would while asserting on the grid, its headers, the message box and
 * the stored user code. Program.IsAuthorised is static and is read when the form lists a
 * classifier, so a test must set it before calling Show. xUnit makes a new instance of the class
 * for each test and disposes it afterwards, so Dispose clears the shared state between tests.
 */
namespace DbSearch.Tests
{
    using System;
    using System.Data.SQLite;
    using System.Linq;
    using System.Windows.Forms;
    using DbSearch.Database;
    using Xunit;

    /// <summary>
    /// The main window as the program makes it, on the sample data of Database.sql.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// Leaves the database without a user code, as the build makes it.
        /// </summary>
        public void Dispose()
        {
            // The flag is static, so without this reset an authorised test would carry over into
            // the next one.
            Program.IsAuthorised = false;
            DbManager.DeleteUserCode();
        }

        /// <summary>
        /// Makes and shows the main window, so that its buttons can be clicked.
        /// </summary>
        private static MainForm Show()
        {
            var form = new MainForm();
            form.Show();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Controls[name] searches only the form's direct children, which is where the designer
            // adds every control; an unknown name gives null, so a misspelling surfaces later as a
            // NullReferenceException.
            return (T)form.Controls[name];
        }

        [Fact]
        public void StartListsTenUktzedRowsUnderHeadersWithPreviewMessage()
        {
            // LicenceServer.IsAccepted returns false for any code, so this leaves IsAuthorised
            // false and the constructor lists the 10-row preview.
            Program.CheckUserCode();

            using (var form = Show())
            {
                var grid = Find<DataGridView>(form, "dataGridView");

                // AllowUserToAddRows is false, so Rows.Count counts only data rows and has no
                // empty new-row line.
                Assert.Equal(10, grid.Rows.Count);
                // These texts are set in the MainForm constructor and applied by SetHeaders once
                // DataBindingComplete fires.
                Assert.Equal(new[] { "Code", "Product name", "Group name", "Section" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Contains("preview of the first 10 rows", Find<ViewOnlyRichTextBox>(form, "viewOnlyRichTextBox").Text);
            }
        }

        [Fact]
        public void AuthorisedDkppListsAllRowsWithoutNbsp()
        {
            // This must come before Show, because the constructor's SelectedIndex = 0 already
            // calls ListClassifier, which reads this flag.
            Program.IsAuthorised = true;

            using (var form = Show())
            {
                // Setting the index raises SelectedIndexChanged, which lists DKPP in full because
                // the flag is true.
                Find<ComboBox>(form, "comboBoxClassifier").SelectedIndex = 1;
                var grid = Find<DataGridView>(form, "dataGridView");

                Assert.Equal(12, grid.Rows.Count);
                Assert.Equal("UKTZED Code", grid.Columns[ModelTable_dkpp.Column_uktzed_code_Name].HeaderText);
                Assert.Equal("1001 11 00 00,1001 19 00 00", grid.Rows[0].Cells[ModelTable_dkpp.Column_uktzed_code_Name].Value);
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells[2].Value.ToString().Contains("&nbsp;"));
            }
        }

        [Fact]
        public void AuthorisedSearchMatchesCodeNameAndUktzedCode()
        {
            Program.IsAuthorised = true;

            using (var form = Show())
            {
                var grid = Find<DataGridView>(form, "dataGridView");
                var classifier = Find<ComboBox>(form, "comboBoxClassifier");
                var text = Find<TextBox>(form, "textBoxSearch");
                var search = Find<Button>(form, "buttonSearch");

                // No classifier is chosen here, so the search runs against UKTZED, the
                // constructor's selection.
                text.Text = "0101";
                search.PerformClick();
                Assert.Equal(5, grid.Rows.Count);

                classifier.SelectedIndex = 2;
                text.Text = "рису";
                search.PerformClick();
                Assert.Equal(2, grid.Rows.Count);

                classifier.SelectedIndex = 1;
                text.Text = "1008";
                search.PerformClick();
                // The rows are compared in order, so this also depends on the order in which the
                // query returns them.
                Assert.Equal(new[] { "01.11.42", "01.11.43", "01.11.49" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                // The headers survive a search because every new DataSource raises
                // DataBindingComplete again.
                Assert.Equal("UKTZED Code", grid.Columns[ModelTable_dkpp.Column_uktzed_code_Name].HeaderText);
            }
        }

        [Fact]
        public void SearchWhileNotAuthorisedKeepsGridAndSaysSo()
        {
            Program.CheckUserCode();

            using (var form = Show())
            {
                var grid = Find<DataGridView>(form, "dataGridView");
                var before = grid.DataSource;

                Find<TextBox>(form, "textBoxSearch").Text = "0101";
                Find<Button>(form, "buttonSearch").PerformClick();

                // This checks the reference itself, which proves ShowRows was never called.
                Assert.Same(before, grid.DataSource);
                Assert.Equal(10, grid.Rows.Count);
                Assert.Contains("Search needs an accepted user code", Find<ViewOnlyRichTextBox>(form, "viewOnlyRichTextBox").Text);
            }
        }

        [Fact]
        public void SaveUpdateAndDeleteUserCode()
        {
            using (var form = Show())
            {
                var code = Find<TextBox>(form, "textBoxUserCode");

                code.Text = "first";
                Find<Button>(form, "buttonSaveCode").PerformClick();
                Assert.Equal("first", DbManager.GetUserCode());
                // Saving succeeds, but CheckUserCode still rejects the code, so the handler shows
                // the "not accepted" message.
                Assert.False(Program.IsAuthorised);
                Assert.Contains("not accepted", Find<ViewOnlyRichTextBox>(form, "viewOnlyRichTextBox").Text);

                code.Text = "second";
                Find<Button>(form, "buttonSaveCode").PerformClick();
                Assert.Equal("second", DbManager.GetUserCode());
                // Equal counts mean every connection opened by the two saves was closed again.
                Assert.Equal(SQLiteConnection.OpenCount, SQLiteConnection.CloseCount);

                Find<Button>(form, "buttonDeleteCode").PerformClick();
                Assert.Null(DbManager.GetUserCode());
                Assert.Equal(string.Empty, code.Text);
            }
        }

        [Fact]
        public void SaveWithBlankCodeStoresNothing()
        {
            using (var form = Show())
            {
                // A code of spaces is stopped by IsNullOrWhiteSpace before DbManager.SetUserCode
                // runs.
                Find<TextBox>(form, "textBoxUserCode").Text = "  ";
                Find<Button>(form, "buttonSaveCode").PerformClick();

                Assert.Null(DbManager.GetUserCode());
                Assert.Equal("Enter a user code", Find<ViewOnlyRichTextBox>(form, "viewOnlyRichTextBox").Text);
            }
        }

        [Fact]
        public void SelectReturnsNullWhileNotAuthorised()
        {
            // The Select_* methods are called without a form here, so only the flag decides
            // whether they return null.
            Program.IsAuthorised = false;

            Assert.Null(DbManager.Select_uktzed_fixed(string.Empty));
            Assert.Null(DbManager.Select_dkpp(string.Empty));
            Assert.Null(DbManager.Select_kved(string.Empty));
            Assert.Null(DbManager.Select_professions(string.Empty));
        }
    }
}
