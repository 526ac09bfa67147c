namespace DbSearch
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using DbSearch.Database;

    /// <summary>
    /// Main window: lists and searches the chosen classifier in the grid, and keeps the user code.
    /// </summary>
    public partial class MainForm : Form
    {
        #region Constructor

        /// <summary>
        /// Sets the column headers, shows the stored user code and lists UKTZED.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            textBoxUserCode.Text = DbManager.GetUserCode();

            ModelTable_uktzed_fixed.Header_code = "Code";
            ModelTable_uktzed_fixed.Header_product_name = "Product name";
            ModelTable_uktzed_fixed.Header_group_name = "Group name";
            ModelTable_uktzed_fixed.Header_section = "Section";

            ModelTable_dkpp.Header_code = "Code";
            ModelTable_dkpp.Header_name = "Name";
            ModelTable_dkpp.Header_uktzed_code = "UKTZED Code";

            // Choosing UKTZED lists it through comboBoxClassifier_SelectedIndexChanged.
            comboBoxClassifier.SelectedIndex = 0;
        }

        #endregion
        #region Private methods

        /// <summary>
        /// Lists the chosen classifier: all of it when authorised, else a preview of its first 10 rows.
        /// </summary>
        private void ListClassifier()
        {
            bool all = Program.IsAuthorised;

            switch (comboBoxClassifier.SelectedIndex)
            {
                case 0:
                    ShowRows(all ? DbManager.SelectAll_uktzed_fixed() : DbManager.Select10Rows_uktzed_fixed());
                    break;
                case 1:
                    ShowRows(all ? DbManager.SelectAll_dkpp() : DbManager.Select10Rows_dkpp());
                    break;
                case 2:
                    ShowRows(all ? DbManager.SelectAll_kved() : DbManager.Select10Rows_kved());
                    break;
                case 3:
                    ShowRows(all ? DbManager.SelectAll_professions() : DbManager.Select10Rows_professions());
                    break;
            }

            WriteMessage(all ? string.Empty : "This is a preview of the first 10 rows. An accepted user code shows the whole classifier.");
        }

        /// <summary>
        /// Shows the rows in the grid.
        /// </summary>
        /// <param name="ds">Data set whose first table is shown.</param>
        private void ShowRows(DataSet ds)
        {
            dataGridView.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Sets the header texts of UKTZED and DKPP, each time the grid has made its columns.
        /// </summary>
        private void SetHeaders()
        {
            switch (((DataTable)dataGridView.DataSource).TableName)
            {
                case ModelTable_uktzed_fixed.TableName:
                    SetHeader(ModelTable_uktzed_fixed.Column_code_Name, ModelTable_uktzed_fixed.Header_code);
                    SetHeader(ModelTable_uktzed_fixed.Column_product_name_Name, ModelTable_uktzed_fixed.Header_product_name);
                    SetHeader(ModelTable_uktzed_fixed.Column_group_name_Name, ModelTable_uktzed_fixed.Header_group_name);
                    SetHeader(ModelTable_uktzed_fixed.Column_section_Name, ModelTable_uktzed_fixed.Header_section);
                    break;
                case ModelTable_dkpp.TableName:
                    SetHeader(ModelTable_dkpp.Column_code_Name, ModelTable_dkpp.Header_code);
                    SetHeader(ModelTable_dkpp.Column_name_Name, ModelTable_dkpp.Header_name);
                    SetHeader(ModelTable_dkpp.Column_uktzed_code_Name, ModelTable_dkpp.Header_uktzed_code);
                    break;
            }
        }

        /// <summary>
        /// Sets the header text of a grid column.
        /// </summary>
        /// <param name="columnName">Column name.</param>
        /// <param name="header">Header text.</param>
        private void SetHeader(string columnName, string header)
        {
            dataGridView.Columns[columnName].HeaderText = header;
        }

        /// <summary>
        /// Writes a message to the user.
        /// </summary>
        /// <param name="message">Message text.</param>
        private void WriteMessage(string message)
        {
            viewOnlyRichTextBox.Text = message;
        }

        #endregion
        #region Event handlers

        private void comboBoxClassifier_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListClassifier();
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            DataSet ds = null;

            switch (comboBoxClassifier.SelectedIndex)
            {
                case 0:
                    ds = DbManager.Select_uktzed_fixed(textBoxSearch.Text);
                    break;
                case 1:
                    ds = DbManager.Select_dkpp(textBoxSearch.Text);
                    break;
                case 2:
                    ds = DbManager.Select_kved(textBoxSearch.Text);
                    break;
                case 3:
                    ds = DbManager.Select_professions(textBoxSearch.Text);
                    break;
            }

            // Select_* returns null while not authorised; the grid then keeps what it shows.
            if (ds == null)
            {
                WriteMessage("Search needs an accepted user code.");
                return;
            }

            ShowRows(ds);
        }

        private void buttonSaveCode_Click(object sender, EventArgs e)
        {
            // A stored empty code would send the next save down the INSERT path, which then fails.
            if (string.IsNullOrWhiteSpace(textBoxUserCode.Text))
            {
                WriteMessage("Enter a user code");
                return;
            }

            if (!DbManager.SetUserCode(textBoxUserCode.Text))
            {
                WriteMessage("The user code could not be saved.");
                return;
            }

            Program.CheckUserCode();
            ListClassifier();
            WriteMessage(Program.IsAuthorised
                ? "The user code was accepted."
                : "The user code was not accepted: only the first 10 rows of each classifier are shown.");
        }

        private void buttonDeleteCode_Click(object sender, EventArgs e)
        {
            DbManager.DeleteUserCode();
            Program.IsAuthorised = false;
            textBoxUserCode.Clear();
            ListClassifier();
            WriteMessage("The user code was deleted: only the first 10 rows of each classifier are shown.");
        }

        private void dataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            SetHeaders();
        }

        #endregion
    }
}
