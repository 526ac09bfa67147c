namespace DbSearch.Tests
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using DbSearch.Database;
    using Xunit;

    /// <summary>
    /// The main window as the program makes it, on the sample data of Database.sql.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        public void Dispose()
        {
            Program.IsAuthorised = false;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls[name];
        }

        [Fact]
        public void StartListsTenUktzedRowsUnderHeadersWithPreviewMessage()
        {
            Program.CheckUserCode();

            using (var form = new MainForm())
            {
                var grid = Find<DataGridView>(form, "dataGridView");

                Assert.Equal(10, grid.Rows.Count);
                Assert.Equal(new[] { "Code", "Product name", "Group name", "Section" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Contains("preview of the first 10 rows", Find<ViewOnlyRichTextBox>(form, "viewOnlyRichTextBox").Text);
            }
        }

        [Fact]
        public void AuthorisedDkppListsAllRowsWithoutNbsp()
        {
            Program.IsAuthorised = true;

            using (var form = new MainForm())
            {
                Find<ComboBox>(form, "comboBoxClassifier").SelectedIndex = 1;
                var grid = Find<DataGridView>(form, "dataGridView");

                Assert.Equal(12, grid.Rows.Count);
                Assert.Equal("UKTZED Code", grid.Columns[ModelTable_dkpp.Column_uktzed_code_Name].HeaderText);
                Assert.Equal("1001 11 00 00,1001 19 00 00", grid.Rows[0].Cells[ModelTable_dkpp.Column_uktzed_code_Name].Value);
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells[2].Value.ToString().Contains("&nbsp;"));
            }
        }

        [Fact]
        public void SelectReturnsNullWhileNotAuthorised()
        {
            Program.IsAuthorised = false;

            Assert.Null(DbManager.Select_uktzed_fixed(string.Empty));
            Assert.Null(DbManager.Select_dkpp(string.Empty));
            Assert.Null(DbManager.Select_kved(string.Empty));
            Assert.Null(DbManager.Select_professions(string.Empty));
        }
    }
}
