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
            this.comboBoxClassifier.Size = new System.Drawing.Size(200, 21);
            this.comboBoxClassifier.TabIndex = 0;
            this.comboBoxClassifier.SelectedIndexChanged += new System.EventHandler(this.comboBoxClassifier_SelectedIndexChanged);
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
            this.dataGridView.TabIndex = 1;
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
            this.viewOnlyRichTextBox.TabIndex = 2;
            this.viewOnlyRichTextBox.Text = "";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.comboBoxClassifier);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.viewOnlyRichTextBox);
            this.Name = "MainForm";
            this.Text = "DbSearch";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxClassifier;
        private System.Windows.Forms.DataGridView dataGridView;
        private DbSearch.ViewOnlyRichTextBox viewOnlyRichTextBox;
    }
}
