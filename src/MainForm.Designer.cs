namespace DbSearch
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBoxClassifier = new System.Windows.Forms.ComboBox();
            this.textBoxSearch = new System.Windows.Forms.TextBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.textBoxUserCode = new System.Windows.Forms.TextBox();
            this.buttonSaveCode = new System.Windows.Forms.Button();
            this.buttonDeleteCode = new System.Windows.Forms.Button();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.viewOnlyRichTextBox = new DbSearch.ViewOnlyRichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxClassifier
            // 
            this.comboBoxClassifier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxClassifier.Items.AddRange(new object[] {
            "UKTZED",
            "DKPP",
            "KVED",
            "Professions"});
            this.comboBoxClassifier.Location = new System.Drawing.Point(12, 12);
            this.comboBoxClassifier.Name = "comboBoxClassifier";
            this.comboBoxClassifier.Size = new System.Drawing.Size(150, 21);
            this.comboBoxClassifier.TabIndex = 0;
            this.comboBoxClassifier.SelectedIndexChanged += new System.EventHandler(this.comboBoxClassifier_SelectedIndexChanged);
            // 
            // textBoxSearch
            // 
            this.textBoxSearch.Location = new System.Drawing.Point(172, 12);
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.Size = new System.Drawing.Size(220, 20);
            this.textBoxSearch.TabIndex = 1;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(398, 11);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonSearch.TabIndex = 2;
            this.buttonSearch.Text = "Search";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // textBoxUserCode
            // 
            this.textBoxUserCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUserCode.Location = new System.Drawing.Point(490, 12);
            this.textBoxUserCode.Name = "textBoxUserCode";
            this.textBoxUserCode.Size = new System.Drawing.Size(120, 20);
            this.textBoxUserCode.TabIndex = 3;
            // 
            // buttonSaveCode
            // 
            this.buttonSaveCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveCode.Location = new System.Drawing.Point(616, 11);
            this.buttonSaveCode.Name = "buttonSaveCode";
            this.buttonSaveCode.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveCode.TabIndex = 4;
            this.buttonSaveCode.Text = "Save code";
            this.buttonSaveCode.Click += new System.EventHandler(this.buttonSaveCode_Click);
            // 
            // buttonDeleteCode
            // 
            this.buttonDeleteCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDeleteCode.Location = new System.Drawing.Point(697, 11);
            this.buttonDeleteCode.Name = "buttonDeleteCode";
            this.buttonDeleteCode.Size = new System.Drawing.Size(75, 23);
            this.buttonDeleteCode.TabIndex = 5;
            this.buttonDeleteCode.Text = "Delete code";
            this.buttonDeleteCode.Click += new System.EventHandler(this.buttonDeleteCode_Click);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Location = new System.Drawing.Point(12, 45);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.Size = new System.Drawing.Size(760, 420);
            this.dataGridView.TabIndex = 6;
            this.dataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView_DataBindingComplete);
            // 
            // viewOnlyRichTextBox
            // 
            this.viewOnlyRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.viewOnlyRichTextBox.Location = new System.Drawing.Point(12, 475);
            this.viewOnlyRichTextBox.Name = "viewOnlyRichTextBox";
            this.viewOnlyRichTextBox.ReadOnly = true;
            this.viewOnlyRichTextBox.Size = new System.Drawing.Size(760, 75);
            this.viewOnlyRichTextBox.TabIndex = 7;
            this.viewOnlyRichTextBox.Text = "";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.comboBoxClassifier);
            this.Controls.Add(this.textBoxSearch);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.textBoxUserCode);
            this.Controls.Add(this.buttonSaveCode);
            this.Controls.Add(this.buttonDeleteCode);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.viewOnlyRichTextBox);
            this.Name = "MainForm";
            this.Text = "DbSearch";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxClassifier;
        private System.Windows.Forms.TextBox textBoxSearch;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.TextBox textBoxUserCode;
        private System.Windows.Forms.Button buttonSaveCode;
        private System.Windows.Forms.Button buttonDeleteCode;
        private System.Windows.Forms.DataGridView dataGridView;
        private DbSearch.ViewOnlyRichTextBox viewOnlyRichTextBox;
    }
}
