namespace Agilent.SoldaTor.Util.ClusterTccPlugin
{
    partial class TccSetupCluster2UserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TccSetupCluster2UserControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PostColumnCoolerGroupBox = new System.Windows.Forms.GroupBox();
            this.TccNumberComboBox = new System.Windows.Forms.ComboBox();
            this.RightRadioButton = new System.Windows.Forms.RadioButton();
            this.LeftRadioButton = new System.Windows.Forms.RadioButton();
            this.UsePostColumnCoolerCheckBox = new System.Windows.Forms.CheckBox();
            this.ClusteredColumnThermGroupBox = new System.Windows.Forms.GroupBox();
            this.TccIdentifyButton3 = new System.Windows.Forms.Button();
            this.clusterVisualizerUserControl1 = new ClusterVisualizerUserControl();
            this.TccIdentifyButton2 = new System.Windows.Forms.Button();
            this.TccIdentifyButton1 = new System.Windows.Forms.Button();
            this.TccPictureBox2 = new System.Windows.Forms.PictureBox();
            this.TccContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.IdentifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PlaceColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PlacePostColumnCoolerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddBypassToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddWasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TccPictureBox1 = new System.Windows.Forms.PictureBox();
            this.TccLabel2 = new System.Windows.Forms.Label();
            this.TccLabel3 = new System.Windows.Forms.Label();
            this.TccPictureBox3 = new System.Windows.Forms.PictureBox();
            this.TccLabel1 = new System.Windows.Forms.Label();
            this.ColumnConfigGroupBox = new System.Windows.Forms.GroupBox();
            this.ColumnConfigDataGridView = new System.Windows.Forms.DataGridView();
            this.ValvePosColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColorCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsageColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.TccNoColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.LocationColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Page2HelpProvider = new System.Windows.Forms.HelpProvider();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewComboBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewComboBoxColumn3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.PostColumnCoolerGroupBox.SuspendLayout();
            this.ClusteredColumnThermGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TccPictureBox2)).BeginInit();
            this.TccContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TccPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TccPictureBox3)).BeginInit();
            this.ColumnConfigGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnConfigDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // PostColumnCoolerGroupBox
            // 
            this.PostColumnCoolerGroupBox.Controls.Add(this.TccNumberComboBox);
            this.PostColumnCoolerGroupBox.Controls.Add(this.RightRadioButton);
            this.PostColumnCoolerGroupBox.Controls.Add(this.LeftRadioButton);
            this.PostColumnCoolerGroupBox.Controls.Add(this.UsePostColumnCoolerCheckBox);
            resources.ApplyResources(this.PostColumnCoolerGroupBox, "PostColumnCoolerGroupBox");
            this.PostColumnCoolerGroupBox.Name = "PostColumnCoolerGroupBox";
            this.PostColumnCoolerGroupBox.TabStop = false;
            // 
            // TccNumberComboBox
            // 
            this.TccNumberComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TccNumberComboBox.FormattingEnabled = true;
            this.TccNumberComboBox.Items.AddRange(new object[] {
            resources.GetString("TccNumberComboBox.Items"),
            resources.GetString("TccNumberComboBox.Items1"),
            resources.GetString("TccNumberComboBox.Items2")});
            resources.ApplyResources(this.TccNumberComboBox, "TccNumberComboBox");
            this.TccNumberComboBox.Name = "TccNumberComboBox";
            this.TccNumberComboBox.SelectedIndexChanged += new System.EventHandler(this.TccNumberComboBox_SelectedIndexChanged);
            // 
            // RightRadioButton
            // 
            resources.ApplyResources(this.RightRadioButton, "RightRadioButton");
            this.RightRadioButton.Checked = true;
            this.RightRadioButton.Name = "RightRadioButton";
            this.RightRadioButton.TabStop = true;
            this.RightRadioButton.UseVisualStyleBackColor = true;
            // 
            // LeftRadioButton
            // 
            resources.ApplyResources(this.LeftRadioButton, "LeftRadioButton");
            this.LeftRadioButton.Name = "LeftRadioButton";
            this.LeftRadioButton.UseVisualStyleBackColor = true;
            this.LeftRadioButton.CheckedChanged += new System.EventHandler(this.LeftRadioButton_CheckedChanged);
            // 
            // UsePostColumnCoolerCheckBox
            // 
            resources.ApplyResources(this.UsePostColumnCoolerCheckBox, "UsePostColumnCoolerCheckBox");
            this.UsePostColumnCoolerCheckBox.Name = "UsePostColumnCoolerCheckBox";
            this.UsePostColumnCoolerCheckBox.UseVisualStyleBackColor = true;
            this.UsePostColumnCoolerCheckBox.CheckedChanged += new System.EventHandler(this.UsePostColumnCoolerCheckBox_CheckedChanged);
            // 
            // ClusteredColumnThermGroupBox
            // 
            this.ClusteredColumnThermGroupBox.BackColor = System.Drawing.SystemColors.Control;
            this.ClusteredColumnThermGroupBox.Controls.Add(this.TccIdentifyButton3);
            this.ClusteredColumnThermGroupBox.Controls.Add(this.clusterVisualizerUserControl1);
            this.ClusteredColumnThermGroupBox.Controls.Add(this.TccIdentifyButton2);
            this.ClusteredColumnThermGroupBox.Controls.Add(this.TccIdentifyButton1);
            resources.ApplyResources(this.ClusteredColumnThermGroupBox, "ClusteredColumnThermGroupBox");
            this.ClusteredColumnThermGroupBox.Name = "ClusteredColumnThermGroupBox";
            this.ClusteredColumnThermGroupBox.TabStop = false;
            // 
            // TccIdentifyButton3
            // 
            resources.ApplyResources(this.TccIdentifyButton3, "TccIdentifyButton3");
            this.TccIdentifyButton3.Name = "TccIdentifyButton3";
            this.TccIdentifyButton3.UseVisualStyleBackColor = true;
            this.TccIdentifyButton3.Click += new System.EventHandler(this.TccIdentifyButton3_Click);
            // 
            // clusterVisualizerUserControl1
            // 
            this.clusterVisualizerUserControl1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.clusterVisualizerUserControl1, "clusterVisualizerUserControl1");
            this.clusterVisualizerUserControl1.Name = "clusterVisualizerUserControl1";
            // 
            // TccIdentifyButton2
            // 
            resources.ApplyResources(this.TccIdentifyButton2, "TccIdentifyButton2");
            this.TccIdentifyButton2.Name = "TccIdentifyButton2";
            this.TccIdentifyButton2.UseVisualStyleBackColor = true;
            this.TccIdentifyButton2.Click += new System.EventHandler(this.TccIdentifyButton2_Click);
            // 
            // TccIdentifyButton1
            // 
            resources.ApplyResources(this.TccIdentifyButton1, "TccIdentifyButton1");
            this.TccIdentifyButton1.Name = "TccIdentifyButton1";
            this.TccIdentifyButton1.UseVisualStyleBackColor = true;
            this.TccIdentifyButton1.Click += new System.EventHandler(this.TccIdentifyButton1_Click);
            // 
            // TccPictureBox2
            // 
            this.TccPictureBox2.ContextMenuStrip = this.TccContextMenuStrip;
            resources.ApplyResources(this.TccPictureBox2, "TccPictureBox2");
            this.TccPictureBox2.Name = "TccPictureBox2";
            this.TccPictureBox2.TabStop = false;
            // 
            // TccContextMenuStrip
            // 
            this.TccContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IdentifyToolStripMenuItem,
            this.PlaceColumnToolStripMenuItem,
            this.PlacePostColumnCoolerToolStripMenuItem,
            this.AddBypassToolStripMenuItem,
            this.AddWasteToolStripMenuItem});
            this.TccContextMenuStrip.Name = "TccContextMenuStrip";
            resources.ApplyResources(this.TccContextMenuStrip, "TccContextMenuStrip");
            this.TccContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.TccContextMenuStrip_Opening);
            // 
            // IdentifyToolStripMenuItem
            // 
            this.IdentifyToolStripMenuItem.Name = "IdentifyToolStripMenuItem";
            resources.ApplyResources(this.IdentifyToolStripMenuItem, "IdentifyToolStripMenuItem");
            this.IdentifyToolStripMenuItem.Click += new System.EventHandler(this.IdentifyToolStripMenuItem_Click);
            // 
            // PlaceColumnToolStripMenuItem
            // 
            this.PlaceColumnToolStripMenuItem.Name = "PlaceColumnToolStripMenuItem";
            resources.ApplyResources(this.PlaceColumnToolStripMenuItem, "PlaceColumnToolStripMenuItem");
            this.PlaceColumnToolStripMenuItem.Click += new System.EventHandler(this.PlaceColumnToolStripMenuItem_Click);
            // 
            // PlacePostColumnCoolerToolStripMenuItem
            // 
            this.PlacePostColumnCoolerToolStripMenuItem.Name = "PlacePostColumnCoolerToolStripMenuItem";
            resources.ApplyResources(this.PlacePostColumnCoolerToolStripMenuItem, "PlacePostColumnCoolerToolStripMenuItem");
            this.PlacePostColumnCoolerToolStripMenuItem.Click += new System.EventHandler(this.PlacePostColumnCoolerToolStripMenuItem_Click);
            // 
            // AddBypassToolStripMenuItem
            // 
            this.AddBypassToolStripMenuItem.Name = "AddBypassToolStripMenuItem";
            resources.ApplyResources(this.AddBypassToolStripMenuItem, "AddBypassToolStripMenuItem");
            this.AddBypassToolStripMenuItem.Click += new System.EventHandler(this.AddBypassToolStripMenuItem_Click);
            // 
            // AddWasteToolStripMenuItem
            // 
            this.AddWasteToolStripMenuItem.Name = "AddWasteToolStripMenuItem";
            resources.ApplyResources(this.AddWasteToolStripMenuItem, "AddWasteToolStripMenuItem");
            this.AddWasteToolStripMenuItem.Click += new System.EventHandler(this.AddWasteToolStripMenuItem_Click);
            // 
            // TccPictureBox1
            // 
            this.TccPictureBox1.ContextMenuStrip = this.TccContextMenuStrip;
            resources.ApplyResources(this.TccPictureBox1, "TccPictureBox1");
            this.TccPictureBox1.Name = "TccPictureBox1";
            this.TccPictureBox1.TabStop = false;
            // 
            // TccLabel2
            // 
            resources.ApplyResources(this.TccLabel2, "TccLabel2");
            this.TccLabel2.Name = "TccLabel2";
            // 
            // TccLabel3
            // 
            resources.ApplyResources(this.TccLabel3, "TccLabel3");
            this.TccLabel3.Name = "TccLabel3";
            // 
            // TccPictureBox3
            // 
            this.TccPictureBox3.ContextMenuStrip = this.TccContextMenuStrip;
            resources.ApplyResources(this.TccPictureBox3, "TccPictureBox3");
            this.TccPictureBox3.Name = "TccPictureBox3";
            this.TccPictureBox3.TabStop = false;
            // 
            // TccLabel1
            // 
            resources.ApplyResources(this.TccLabel1, "TccLabel1");
            this.TccLabel1.Name = "TccLabel1";
            // 
            // ColumnConfigGroupBox
            // 
            this.ColumnConfigGroupBox.Controls.Add(this.ColumnConfigDataGridView);
            resources.ApplyResources(this.ColumnConfigGroupBox, "ColumnConfigGroupBox");
            this.ColumnConfigGroupBox.Name = "ColumnConfigGroupBox";
            this.ColumnConfigGroupBox.TabStop = false;
            // 
            // ColumnConfigDataGridView
            // 
            this.ColumnConfigDataGridView.AllowUserToAddRows = false;
            this.ColumnConfigDataGridView.AllowUserToDeleteRows = false;
            this.ColumnConfigDataGridView.AllowUserToResizeColumns = false;
            this.ColumnConfigDataGridView.AllowUserToResizeRows = false;
            this.ColumnConfigDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.ColumnConfigDataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            this.ColumnConfigDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ColumnConfigDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnConfigDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnConfigDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ColumnConfigDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ValvePosColumn,
            this.ColorCodeColumn,
            this.UsageColumn,
            this.TccNoColumn,
            this.LocationColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnConfigDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColumnConfigDataGridView.EnableHeadersVisualStyles = false;
            this.ColumnConfigDataGridView.GridColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.ColumnConfigDataGridView, "ColumnConfigDataGridView");
            this.ColumnConfigDataGridView.Name = "ColumnConfigDataGridView";
            this.ColumnConfigDataGridView.RowHeadersVisible = false;
            this.ColumnConfigDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.ColumnConfigDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.ColumnConfigDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ColumnConfigDataGridView_CellClick);
            this.ColumnConfigDataGridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.ColumnConfigDataGridView_CurrentCellDirtyStateChanged);
            this.ColumnConfigDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ColumnConfigDataGridView_CellValueChanged);
            this.ColumnConfigDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.ColumnConfigDataGridView_DataError);
            // 
            // ValvePosColumn
            // 
            this.ValvePosColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ValvePosColumn.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.ValvePosColumn, "ValvePosColumn");
            this.ValvePosColumn.Name = "ValvePosColumn";
            this.ValvePosColumn.ReadOnly = true;
            this.ValvePosColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ValvePosColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColorCodeColumn
            // 
            this.ColorCodeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.ColorCodeColumn, "ColorCodeColumn");
            this.ColorCodeColumn.Name = "ColorCodeColumn";
            this.ColorCodeColumn.ReadOnly = true;
            this.ColorCodeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColorCodeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // UsageColumn
            // 
            this.UsageColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.UsageColumn.DisplayStyleForCurrentCellOnly = true;
            resources.ApplyResources(this.UsageColumn, "UsageColumn");
            this.UsageColumn.Items.AddRange(new object[] {
            "Column",
            "Bypass",
            "Waste",
            " "});
            this.UsageColumn.Name = "UsageColumn";
            this.UsageColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // TccNoColumn
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.TccNoColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.TccNoColumn.DisplayStyleForCurrentCellOnly = true;
            resources.ApplyResources(this.TccNoColumn, "TccNoColumn");
            this.TccNoColumn.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "3"});
            this.TccNoColumn.Name = "TccNoColumn";
            this.TccNoColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // LocationColumn
            // 
            this.LocationColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.LocationColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.LocationColumn.DisplayStyleForCurrentCellOnly = true;
            resources.ApplyResources(this.LocationColumn, "LocationColumn");
            this.LocationColumn.Items.AddRange(new object[] {
            "upper left",
            "upper right",
            "upper left + right",
            "middle left",
            "middle right",
            "middle left + right",
            "lower left",
            "lower right",
            "lower left + right",
            "none"});
            this.LocationColumn.Name = "LocationColumn";
            this.LocationColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Page2HelpProvider
            // 
            resources.ApplyResources(this.Page2HelpProvider, "Page2HelpProvider");
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewComboBoxColumn1.DisplayStyleForCurrentCellOnly = true;
            resources.ApplyResources(this.dataGridViewComboBoxColumn1, "dataGridViewComboBoxColumn1");
            this.dataGridViewComboBoxColumn1.Items.AddRange(new object[] {
            "Column",
            "Bypass",
            "Waste",
            " "});
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewComboBoxColumn2
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewComboBoxColumn2.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewComboBoxColumn2.DisplayStyleForCurrentCellOnly = true;
            resources.ApplyResources(this.dataGridViewComboBoxColumn2, "dataGridViewComboBoxColumn2");
            this.dataGridViewComboBoxColumn2.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "3"});
            this.dataGridViewComboBoxColumn2.Name = "dataGridViewComboBoxColumn2";
            this.dataGridViewComboBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewComboBoxColumn3
            // 
            this.dataGridViewComboBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewComboBoxColumn3.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewComboBoxColumn3.DisplayStyleForCurrentCellOnly = true;
            resources.ApplyResources(this.dataGridViewComboBoxColumn3, "dataGridViewComboBoxColumn3");
            this.dataGridViewComboBoxColumn3.Items.AddRange(new object[] {
            "upper left",
            "upper right",
            "upper left + right",
            "middle left",
            "middle right",
            "middle left + right",
            "lower left",
            "lower right",
            "lower left + right",
            "none"});
            this.dataGridViewComboBoxColumn3.Name = "dataGridViewComboBoxColumn3";
            this.dataGridViewComboBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // TccSetupCluster2UserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PostColumnCoolerGroupBox);
            this.Controls.Add(this.ClusteredColumnThermGroupBox);
            this.Controls.Add(this.ColumnConfigGroupBox);
            this.Controls.Add(this.TccLabel1);
            this.Controls.Add(this.TccPictureBox2);
            this.Controls.Add(this.TccPictureBox3);
            this.Controls.Add(this.TccLabel3);
            this.Controls.Add(this.TccPictureBox1);
            this.Controls.Add(this.TccLabel2);
            this.Page2HelpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.Page2HelpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "TccSetupCluster2UserControl";
            this.Page2HelpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.TccSetupCluster2UserControl_Load);
            this.PostColumnCoolerGroupBox.ResumeLayout(false);
            this.PostColumnCoolerGroupBox.PerformLayout();
            this.ClusteredColumnThermGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TccPictureBox2)).EndInit();
            this.TccContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TccPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TccPictureBox3)).EndInit();
            this.ColumnConfigGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ColumnConfigDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox PostColumnCoolerGroupBox;
        private System.Windows.Forms.RadioButton RightRadioButton;
        private System.Windows.Forms.RadioButton LeftRadioButton;
        private System.Windows.Forms.CheckBox UsePostColumnCoolerCheckBox;
        private System.Windows.Forms.GroupBox ClusteredColumnThermGroupBox;
        private System.Windows.Forms.Button TccIdentifyButton3;
        private System.Windows.Forms.Button TccIdentifyButton2;
        private System.Windows.Forms.Button TccIdentifyButton1;
        private System.Windows.Forms.PictureBox TccPictureBox2;
        private System.Windows.Forms.PictureBox TccPictureBox1;
        private System.Windows.Forms.Label TccLabel2;
        private System.Windows.Forms.Label TccLabel3;
        private System.Windows.Forms.PictureBox TccPictureBox3;
        private System.Windows.Forms.Label TccLabel1;
        private System.Windows.Forms.GroupBox ColumnConfigGroupBox;
        private System.Windows.Forms.DataGridView ColumnConfigDataGridView;
        private System.Windows.Forms.ContextMenuStrip TccContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem IdentifyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PlaceColumnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PlacePostColumnCoolerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddBypassToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddWasteToolStripMenuItem;
        private System.Windows.Forms.ComboBox TccNumberComboBox;
        private ClusterVisualizerUserControl clusterVisualizerUserControl1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn2;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValvePosColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColorCodeColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn UsageColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn TccNoColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn LocationColumn;
        private System.Windows.Forms.HelpProvider Page2HelpProvider;
    }
}
