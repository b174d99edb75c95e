namespace Agilent.SoldaTor.Util.ClusterTccPlugin
{
    partial class ConfigForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.TemperatureOfPostcolumnCoolerGroupBox = new System.Windows.Forms.GroupBox();
            this.TemperatureNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.TemperatureUnitLabel = new System.Windows.Forms.Label();
            this.SameAsDetectorCellRadioButton = new System.Windows.Forms.RadioButton();
            this.TemperatureRadioButton = new System.Windows.Forms.RadioButton();
            this.ColumnThermClusterGroupBox = new System.Windows.Forms.GroupBox();
            this.clusterVisualizerUserControl1 = new ClusterVisualizerUserControl();
            this.TccIdentifyButton3 = new System.Windows.Forms.Button();
            this.TccIdentifyButton2 = new System.Windows.Forms.Button();
            this.TccIdentifyButton1 = new System.Windows.Forms.Button();
            this.TccPictureBox2 = new System.Windows.Forms.PictureBox();
            this.ConfigContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.IdentifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TccPictureBox1 = new System.Windows.Forms.PictureBox();
            this.TccLabel2 = new System.Windows.Forms.Label();
            this.TccLabel3 = new System.Windows.Forms.Label();
            this.TccPictureBox3 = new System.Windows.Forms.PictureBox();
            this.TccLabel1 = new System.Windows.Forms.Label();
            this.InstalledColumnsGroupBox = new System.Windows.Forms.GroupBox();
            this.InstalledColumnsDataGridView = new System.Windows.Forms.DataGridView();
            this.ValvePosColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColorCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnIdColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column1 = new DataGridViewDisableCheckBoxColumn();
            this.StandByTempColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OKButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.HelpButton = new System.Windows.Forms.Button();
            this.ConfigHelpProvider = new System.Windows.Forms.HelpProvider();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewDisableCheckBoxColumn1 = new DataGridViewDisableCheckBoxColumn();
            this.TemperatureOfPostcolumnCoolerGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TemperatureNumericUpDown)).BeginInit();
            this.ColumnThermClusterGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TccPictureBox2)).BeginInit();
            this.ConfigContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TccPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TccPictureBox3)).BeginInit();
            this.InstalledColumnsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InstalledColumnsDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // TemperatureOfPostcolumnCoolerGroupBox
            // 
            this.TemperatureOfPostcolumnCoolerGroupBox.Controls.Add(this.TemperatureNumericUpDown);
            this.TemperatureOfPostcolumnCoolerGroupBox.Controls.Add(this.TemperatureUnitLabel);
            this.TemperatureOfPostcolumnCoolerGroupBox.Controls.Add(this.SameAsDetectorCellRadioButton);
            this.TemperatureOfPostcolumnCoolerGroupBox.Controls.Add(this.TemperatureRadioButton);
            resources.ApplyResources(this.TemperatureOfPostcolumnCoolerGroupBox, "TemperatureOfPostcolumnCoolerGroupBox");
            this.TemperatureOfPostcolumnCoolerGroupBox.Name = "TemperatureOfPostcolumnCoolerGroupBox";
            this.TemperatureOfPostcolumnCoolerGroupBox.TabStop = false;
            // 
            // TemperatureNumericUpDown
            // 
            this.TemperatureNumericUpDown.DecimalPlaces = 1;
            this.TemperatureNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.TemperatureNumericUpDown, "TemperatureNumericUpDown");
            this.TemperatureNumericUpDown.Name = "TemperatureNumericUpDown";
            this.TemperatureNumericUpDown.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // TemperatureUnitLabel
            // 
            resources.ApplyResources(this.TemperatureUnitLabel, "TemperatureUnitLabel");
            this.TemperatureUnitLabel.Name = "TemperatureUnitLabel";
            // 
            // SameAsDetectorCellRadioButton
            // 
            resources.ApplyResources(this.SameAsDetectorCellRadioButton, "SameAsDetectorCellRadioButton");
            this.SameAsDetectorCellRadioButton.Checked = true;
            this.SameAsDetectorCellRadioButton.Name = "SameAsDetectorCellRadioButton";
            this.SameAsDetectorCellRadioButton.TabStop = true;
            this.SameAsDetectorCellRadioButton.UseVisualStyleBackColor = true;
            // 
            // TemperatureRadioButton
            // 
            resources.ApplyResources(this.TemperatureRadioButton, "TemperatureRadioButton");
            this.TemperatureRadioButton.Name = "TemperatureRadioButton";
            this.TemperatureRadioButton.TabStop = true;
            this.TemperatureRadioButton.UseVisualStyleBackColor = true;
            this.TemperatureRadioButton.CheckedChanged += new System.EventHandler(this.TemperatureRadioButton_CheckedChanged);
            // 
            // ColumnThermClusterGroupBox
            // 
            this.ColumnThermClusterGroupBox.BackColor = System.Drawing.SystemColors.Control;
            this.ColumnThermClusterGroupBox.Controls.Add(this.clusterVisualizerUserControl1);
            this.ColumnThermClusterGroupBox.Controls.Add(this.TccIdentifyButton3);
            this.ColumnThermClusterGroupBox.Controls.Add(this.TccIdentifyButton2);
            this.ColumnThermClusterGroupBox.Controls.Add(this.TccIdentifyButton1);
            resources.ApplyResources(this.ColumnThermClusterGroupBox, "ColumnThermClusterGroupBox");
            this.ColumnThermClusterGroupBox.Name = "ColumnThermClusterGroupBox";
            this.ColumnThermClusterGroupBox.TabStop = false;
            // 
            // clusterVisualizerUserControl1
            // 
            this.clusterVisualizerUserControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.clusterVisualizerUserControl1, "clusterVisualizerUserControl1");
            this.clusterVisualizerUserControl1.Name = "clusterVisualizerUserControl1";
            this.clusterVisualizerUserControl1.Load += new System.EventHandler(this.clusterVisualizerUserControl1_Load);
            // 
            // TccIdentifyButton3
            // 
            resources.ApplyResources(this.TccIdentifyButton3, "TccIdentifyButton3");
            this.TccIdentifyButton3.Name = "TccIdentifyButton3";
            this.TccIdentifyButton3.UseVisualStyleBackColor = true;
            this.TccIdentifyButton3.Click += new System.EventHandler(this.TccIdentifyButton3_Click);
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
            this.TccPictureBox2.ContextMenuStrip = this.ConfigContextMenuStrip;
            resources.ApplyResources(this.TccPictureBox2, "TccPictureBox2");
            this.TccPictureBox2.Name = "TccPictureBox2";
            this.TccPictureBox2.TabStop = false;
            // 
            // ConfigContextMenuStrip
            // 
            this.ConfigContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IdentifyToolStripMenuItem});
            this.ConfigContextMenuStrip.Name = "ConfigContextMenuStrip";
            resources.ApplyResources(this.ConfigContextMenuStrip, "ConfigContextMenuStrip");
            // 
            // IdentifyToolStripMenuItem
            // 
            this.IdentifyToolStripMenuItem.Name = "IdentifyToolStripMenuItem";
            resources.ApplyResources(this.IdentifyToolStripMenuItem, "IdentifyToolStripMenuItem");
            this.IdentifyToolStripMenuItem.Click += new System.EventHandler(this.IdentifyToolStripMenuItem_Click);
            // 
            // TccPictureBox1
            // 
            this.TccPictureBox1.ContextMenuStrip = this.ConfigContextMenuStrip;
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
            this.TccPictureBox3.ContextMenuStrip = this.ConfigContextMenuStrip;
            resources.ApplyResources(this.TccPictureBox3, "TccPictureBox3");
            this.TccPictureBox3.Name = "TccPictureBox3";
            this.TccPictureBox3.TabStop = false;
            // 
            // TccLabel1
            // 
            resources.ApplyResources(this.TccLabel1, "TccLabel1");
            this.TccLabel1.Name = "TccLabel1";
            // 
            // InstalledColumnsGroupBox
            // 
            this.InstalledColumnsGroupBox.Controls.Add(this.InstalledColumnsDataGridView);
            resources.ApplyResources(this.InstalledColumnsGroupBox, "InstalledColumnsGroupBox");
            this.InstalledColumnsGroupBox.Name = "InstalledColumnsGroupBox";
            this.InstalledColumnsGroupBox.TabStop = false;
            // 
            // InstalledColumnsDataGridView
            // 
            this.InstalledColumnsDataGridView.AllowUserToAddRows = false;
            this.InstalledColumnsDataGridView.AllowUserToDeleteRows = false;
            this.InstalledColumnsDataGridView.AllowUserToResizeColumns = false;
            this.InstalledColumnsDataGridView.AllowUserToResizeRows = false;
            this.InstalledColumnsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.InstalledColumnsDataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            this.InstalledColumnsDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.InstalledColumnsDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.InstalledColumnsDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.InstalledColumnsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.InstalledColumnsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ValvePosColumn,
            this.ColorCodeColumn,
            this.ColumnIdColumn,
            this.Column1,
            this.StandByTempColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.InstalledColumnsDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.InstalledColumnsDataGridView.EnableHeadersVisualStyles = false;
            this.InstalledColumnsDataGridView.GridColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.InstalledColumnsDataGridView, "InstalledColumnsDataGridView");
            this.InstalledColumnsDataGridView.Name = "InstalledColumnsDataGridView";
            this.InstalledColumnsDataGridView.RowHeadersVisible = false;
            this.InstalledColumnsDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.InstalledColumnsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.InstalledColumnsDataGridView.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.InstalledColumnsDataGridView_CellLeave);
            this.InstalledColumnsDataGridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.InstalledColumnsDataGridView_CurrentCellDirtyStateChanged);
            this.InstalledColumnsDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.InstalledColumnsDataGridView_CellValueChanged);
            this.InstalledColumnsDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.InstalledColumnsDataGridView_DataError);
            this.InstalledColumnsDataGridView.SelectionChanged += new System.EventHandler(this.InstalledColumnsDataGridView_SelectionChanged);
            this.InstalledColumnsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.InstalledColumnsDataGridView_CellContentClick);
            // 
            // ValvePosColumn
            // 
            this.ValvePosColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ValvePosColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.ValvePosColumn.Frozen = true;
            resources.ApplyResources(this.ValvePosColumn, "ValvePosColumn");
            this.ValvePosColumn.Name = "ValvePosColumn";
            this.ValvePosColumn.ReadOnly = true;
            this.ValvePosColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ValvePosColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColorCodeColumn
            // 
            this.ColorCodeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColorCodeColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColorCodeColumn.Frozen = true;
            resources.ApplyResources(this.ColorCodeColumn, "ColorCodeColumn");
            this.ColorCodeColumn.Name = "ColorCodeColumn";
            this.ColorCodeColumn.ReadOnly = true;
            this.ColorCodeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColorCodeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnIdColumn
            // 
            this.ColumnIdColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColumnIdColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColumnIdColumn.DisplayStyleForCurrentCellOnly = true;
            this.ColumnIdColumn.Frozen = true;
            resources.ApplyResources(this.ColumnIdColumn, "ColumnIdColumn");
            this.ColumnIdColumn.Name = "ColumnIdColumn";
            this.ColumnIdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column1.Frozen = true;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // StandByTempColumn
            // 
            this.StandByTempColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "0.0";
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.StandByTempColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.StandByTempColumn.Frozen = true;
            resources.ApplyResources(this.StandByTempColumn, "StandByTempColumn");
            this.StandByTempColumn.Name = "StandByTempColumn";
            this.StandByTempColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.StandByTempColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OKButton
            // 
            resources.ApplyResources(this.OKButton, "OKButton");
            this.OKButton.Name = "OKButton";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.CancelButton, "CancelButton");
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // HelpButton
            // 
            resources.ApplyResources(this.HelpButton, "HelpButton");
            this.HelpButton.Name = "HelpButton";
            this.HelpButton.UseVisualStyleBackColor = true;
            this.HelpButton.Click += new System.EventHandler(this.HelpButton_Click);
            // 
            // ConfigHelpProvider
            // 
            resources.ApplyResources(this.ConfigHelpProvider, "ConfigHelpProvider");
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewComboBoxColumn1.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewComboBoxColumn1.DisplayStyleForCurrentCellOnly = true;
            this.dataGridViewComboBoxColumn1.Frozen = true;
            resources.ApplyResources(this.dataGridViewComboBoxColumn1, "dataGridViewComboBoxColumn1");
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewDisableCheckBoxColumn1
            // 
            this.dataGridViewDisableCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewDisableCheckBoxColumn1.Frozen = true;
            resources.ApplyResources(this.dataGridViewDisableCheckBoxColumn1, "dataGridViewDisableCheckBoxColumn1");
            this.dataGridViewDisableCheckBoxColumn1.Name = "dataGridViewDisableCheckBoxColumn1";
            this.dataGridViewDisableCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ConfigForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.HelpButton);
            this.Controls.Add(this.TccPictureBox2);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.TccPictureBox1);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.TemperatureOfPostcolumnCoolerGroupBox);
            this.Controls.Add(this.TccLabel2);
            this.Controls.Add(this.InstalledColumnsGroupBox);
            this.Controls.Add(this.TccLabel3);
            this.Controls.Add(this.TccPictureBox3);
            this.Controls.Add(this.ColumnThermClusterGroupBox);
            this.Controls.Add(this.TccLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.ConfigHelpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.ConfigHelpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "ConfigForm";
            this.ConfigHelpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ConfigForm_Load);
            this.TemperatureOfPostcolumnCoolerGroupBox.ResumeLayout(false);
            this.TemperatureOfPostcolumnCoolerGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TemperatureNumericUpDown)).EndInit();
            this.ColumnThermClusterGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TccPictureBox2)).EndInit();
            this.ConfigContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TccPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TccPictureBox3)).EndInit();
            this.InstalledColumnsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.InstalledColumnsDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox TemperatureOfPostcolumnCoolerGroupBox;
        private System.Windows.Forms.NumericUpDown TemperatureNumericUpDown;
        private System.Windows.Forms.Label TemperatureUnitLabel;
        private System.Windows.Forms.RadioButton SameAsDetectorCellRadioButton;
        private System.Windows.Forms.RadioButton TemperatureRadioButton;
        private System.Windows.Forms.GroupBox ColumnThermClusterGroupBox;
        private System.Windows.Forms.Button TccIdentifyButton3;
        private System.Windows.Forms.Button TccIdentifyButton2;
        private System.Windows.Forms.Button TccIdentifyButton1;
        private System.Windows.Forms.PictureBox TccPictureBox2;
        private System.Windows.Forms.PictureBox TccPictureBox1;
        private System.Windows.Forms.Label TccLabel2;
        private System.Windows.Forms.Label TccLabel3;
        private System.Windows.Forms.PictureBox TccPictureBox3;
        private System.Windows.Forms.Label TccLabel1;
        private System.Windows.Forms.GroupBox InstalledColumnsGroupBox;
        private System.Windows.Forms.DataGridView InstalledColumnsDataGridView;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Button HelpButton;
        private System.Windows.Forms.ContextMenuStrip ConfigContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem IdentifyToolStripMenuItem;
        private ClusterVisualizerUserControl clusterVisualizerUserControl1;
        private System.Windows.Forms.HelpProvider ConfigHelpProvider;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValvePosColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColorCodeColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnIdColumn;
        private DataGridViewDisableCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn StandByTempColumn;
    }
}
