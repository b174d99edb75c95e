/*
 * Runs a wizard page where the user builds a cluster of at most three thermostats by moving rows
 * between an "available" grid and a "clustered" grid. SetXMLSettings loads the saved configuration
 * into the clustered grid. SetOnlineThermostat then lists the online thermostats that are not
 * already clustered. ValidateSettings writes the clustered grid back into a Config through
 * GetClusteredThermostats. After each add, remove, reorder or checkbox change,
 * CheckHighPressureValve may force and lock the inlet and outlet checkboxes, and ActualizeButtons
 * with CheckEnableNextButtonConditions decide which wizard buttons are enabled.
 */
namespace Agilent.SoldaTor.Util.ClusterTccPlugin {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using System.Text;
    using System.Timers;

    using Agilent.SoldaTor.Util.Thermocontrol;

    /// <summary>
    /// User control for the first cluster page; it holds both grids and borrows the wizard's Next
    /// and Finish buttons from its host.
    /// </summary>
    public class TccSetupCluster1UserControl : System.Windows.Forms.UserControl {

        /// <summary>
        /// Container for designer-created components, disposed together with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code



        /// <summary>
        /// Group box that frames the grid of thermostats not yet in the cluster.
        /// </summary>
        private System.Windows.Forms.GroupBox AvailableColumnThermGroupBox;
        /// <summary>
        /// Rows here hold, by cell index, 0 = TCC number, 1 = "product (serial)" text and 2 = valve
        /// option; the add and remove handlers copy exactly these three cells between the grids.
        /// </summary>
        private System.Windows.Forms.DataGridView AvailableColumnThermDataGridView;

        private System.Windows.Forms.GroupBox ClusteredColumnThermGroupBox;
        /// <summary>
        /// Clustered grid; the code reads its cells by index: 0 number, 1 "product (serial)" text,
        /// 2 valve option, 3 inlet checkbox, 4 outlet checkbox, 5 identify button. Reordering the
        /// columns in InitializeComponent would break every index-based read.
        /// </summary>
        private System.Windows.Forms.DataGridView ClusteredColumnThermDataGridView;

        private System.Windows.Forms.Label HelpLabel;

        private System.Windows.Forms.Button RemoveCTButton;
        private System.Windows.Forms.Button AddCTButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn TccNoAvailableColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductSerialAvailableColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValvePosAvailableColumn;

        private System.Windows.Forms.DataGridViewTextBoxColumn TccNoClusterColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductSerialClusterColumn;

        private System.Windows.Forms.DataGridViewTextBoxColumn ValvePosClusterColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn InletClusterColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn OutletClusterColumn;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn1;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn2;

        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        /// <summary>
        /// Inlet checkbox column; its cells are cast to DataGridViewDisableCheckBoxCell so they can
        /// be greyed out and locked.
        /// </summary>
        private DataGridViewDisableCheckBoxColumn Column4;
        /// <summary>
        /// Outlet checkbox column, handled the same way as the inlet column.
        /// </summary>
        private DataGridViewDisableCheckBoxColumn Column5;
        /// <summary>
        /// Button column at index 5; CellContentClick reacts only to this index.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn IdentifyColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.Button UpButton;
        private System.Windows.Forms.Button DownButton;
        private System.Windows.Forms.HelpProvider Page1HelpProvider;


        /// <summary>
        /// List supplied by the host; its items are cast to OnlineThermostat when the available
        /// grid is filled.
        /// </summary>
        private System.Collections.ArrayList OnlineThermostats;

        /// <summary>
        /// Wizard Next button owned by the host; it may be null, which
        /// CheckEnableNextButtonConditions checks before use.
        /// </summary>
        private Button NextButton;
        /// <summary>
        /// Wizard Finish button owned by the host; it is enabled only while the clustered grid is
        /// empty.
        /// </summary>
        private Button FinishButton;

        /// <summary>
        /// Configuration that SetXMLSettings reads the saved cluster from.
        /// </summary>
        private Config m_Config;
        /// <summary>
        /// Plugin used to query the currently online thermostats and to run Identify.
        /// </summary>
        private ClusterTccPlugin m_ClusterPlugin;

        /// <summary>
        /// When true, and not offline, SetXMLSettings reconciles the saved rows with the
        /// thermostats that are online now.
        /// </summary>
        private bool m_ClusterError;

        /// <summary>
        /// In offline mode the serial is taken from the TCC number, and the high-pressure check and
        /// the reconciliation are skipped.
        /// </summary>
        private bool m_OfflineMode;



        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base class
        /// release the control.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Designer layout: builds both grids, their column order (which the index-based code
        /// relies on) and the event wiring for the buttons and the clustered grid.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TccSetupCluster1UserControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.AvailableColumnThermGroupBox = new System.Windows.Forms.GroupBox();
            this.AvailableColumnThermDataGridView = new System.Windows.Forms.DataGridView();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClusteredColumnThermGroupBox = new System.Windows.Forms.GroupBox();
            this.UpButton = new System.Windows.Forms.Button();
            this.DownButton = new System.Windows.Forms.Button();
            this.ClusteredColumnThermDataGridView = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new Agilent.SoldaTor.Util.ClusterTccPlugin.DataGridViewDisableCheckBoxColumn();
            this.Column5 = new Agilent.SoldaTor.Util.ClusterTccPlugin.DataGridViewDisableCheckBoxColumn();
            this.IdentifyColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.HelpLabel = new System.Windows.Forms.Label();
            this.RemoveCTButton = new System.Windows.Forms.Button();
            this.AddCTButton = new System.Windows.Forms.Button();
            this.dataGridViewDisableCheckBoxColumn1 = new Agilent.SoldaTor.Util.ClusterTccPlugin.DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableCheckBoxColumn2 = new Agilent.SoldaTor.Util.ClusterTccPlugin.DataGridViewDisableCheckBoxColumn();
            this.Page1HelpProvider = new System.Windows.Forms.HelpProvider();
            this.AvailableColumnThermGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AvailableColumnThermDataGridView)).BeginInit();
            this.ClusteredColumnThermGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClusteredColumnThermDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // AvailableColumnThermGroupBox
            // 
            this.AvailableColumnThermGroupBox.Controls.Add(this.AvailableColumnThermDataGridView);
            resources.ApplyResources(this.AvailableColumnThermGroupBox, "AvailableColumnThermGroupBox");
            this.AvailableColumnThermGroupBox.Name = "AvailableColumnThermGroupBox";
            this.AvailableColumnThermGroupBox.TabStop = false;
            // 
            // AvailableColumnThermDataGridView
            // 
            this.AvailableColumnThermDataGridView.AllowUserToAddRows = false;
            this.AvailableColumnThermDataGridView.AllowUserToDeleteRows = false;
            this.AvailableColumnThermDataGridView.AllowUserToResizeColumns = false;
            this.AvailableColumnThermDataGridView.AllowUserToResizeRows = false;
            this.AvailableColumnThermDataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            this.AvailableColumnThermDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AvailableColumnThermDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.AvailableColumnThermDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.AvailableColumnThermDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.AvailableColumnThermDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column6,
            this.Column7,
            this.Column8});
            this.AvailableColumnThermDataGridView.EnableHeadersVisualStyles = false;
            this.AvailableColumnThermDataGridView.GridColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.AvailableColumnThermDataGridView, "AvailableColumnThermDataGridView");
            this.AvailableColumnThermDataGridView.MultiSelect = false;
            this.AvailableColumnThermDataGridView.Name = "AvailableColumnThermDataGridView";
            this.AvailableColumnThermDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.AvailableColumnThermDataGridView.RowHeadersVisible = false;
            this.AvailableColumnThermDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // Column6
            // 
            this.Column6.Frozen = true;
            resources.ApplyResources(this.Column6, "Column6");
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column7
            // 
            this.Column7.Frozen = true;
            resources.ApplyResources(this.Column7, "Column7");
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column8
            // 
            this.Column8.Frozen = true;
            resources.ApplyResources(this.Column8, "Column8");
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // ClusteredColumnThermGroupBox
            // 
            this.ClusteredColumnThermGroupBox.Controls.Add(this.UpButton);
            this.ClusteredColumnThermGroupBox.Controls.Add(this.DownButton);
            this.ClusteredColumnThermGroupBox.Controls.Add(this.ClusteredColumnThermDataGridView);
            resources.ApplyResources(this.ClusteredColumnThermGroupBox, "ClusteredColumnThermGroupBox");
            this.ClusteredColumnThermGroupBox.Name = "ClusteredColumnThermGroupBox";
            this.ClusteredColumnThermGroupBox.TabStop = false;
            // 
            // UpButton
            // 
            resources.ApplyResources(this.UpButton, "UpButton");
            this.UpButton.Name = "UpButton";
            this.UpButton.UseVisualStyleBackColor = true;
            this.UpButton.Click += new System.EventHandler(this.UpButton_Click);
            // 
            // DownButton
            // 
            resources.ApplyResources(this.DownButton, "DownButton");
            this.DownButton.Name = "DownButton";
            this.DownButton.UseVisualStyleBackColor = true;
            this.DownButton.Click += new System.EventHandler(this.DownButton_Click);
            // 
            // ClusteredColumnThermDataGridView
            // 
            this.ClusteredColumnThermDataGridView.AllowUserToAddRows = false;
            this.ClusteredColumnThermDataGridView.AllowUserToDeleteRows = false;
            this.ClusteredColumnThermDataGridView.AllowUserToResizeColumns = false;
            this.ClusteredColumnThermDataGridView.AllowUserToResizeRows = false;
            this.ClusteredColumnThermDataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            this.ClusteredColumnThermDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ClusteredColumnThermDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ClusteredColumnThermDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.ClusteredColumnThermDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ClusteredColumnThermDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.IdentifyColumn});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ClusteredColumnThermDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.ClusteredColumnThermDataGridView.EnableHeadersVisualStyles = false;
            this.ClusteredColumnThermDataGridView.GridColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.ClusteredColumnThermDataGridView, "ClusteredColumnThermDataGridView");
            this.ClusteredColumnThermDataGridView.MultiSelect = false;
            this.ClusteredColumnThermDataGridView.Name = "ClusteredColumnThermDataGridView";
            this.ClusteredColumnThermDataGridView.RowHeadersVisible = false;
            this.ClusteredColumnThermDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.ClusteredColumnThermDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ClusteredColumnThermDataGridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.ClusteredColumnThermDataGridView_CurrentCellDirtyStateChanged);
            this.ClusteredColumnThermDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ClusteredColumnThermDataGridView_CellValueChanged);
            this.ClusteredColumnThermDataGridView.SelectionChanged += new System.EventHandler(this.ClusteredColumnThermDataGridView_SelectionChanged);
            this.ClusteredColumnThermDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ClusteredColumnThermDataGridView_CellContentClick);
            // 
            // Column1
            // 
            this.Column1.Frozen = true;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.Frozen = true;
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            this.Column3.Frozen = true;
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column4
            // 
            this.Column4.Frozen = true;
            resources.ApplyResources(this.Column4, "Column4");
            this.Column4.Name = "Column4";
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column5
            // 
            this.Column5.Frozen = true;
            resources.ApplyResources(this.Column5, "Column5");
            this.Column5.Name = "Column5";
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // IdentifyColumn
            // 
            this.IdentifyColumn.Frozen = true;
            resources.ApplyResources(this.IdentifyColumn, "IdentifyColumn");
            this.IdentifyColumn.Name = "IdentifyColumn";
            this.IdentifyColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.IdentifyColumn.Text = "Identify";
            this.IdentifyColumn.UseColumnTextForButtonValue = true;
            // 
            // HelpLabel
            // 
            resources.ApplyResources(this.HelpLabel, "HelpLabel");
            this.HelpLabel.Name = "HelpLabel";
            // 
            // RemoveCTButton
            // 
            resources.ApplyResources(this.RemoveCTButton, "RemoveCTButton");
            this.RemoveCTButton.Name = "RemoveCTButton";
            this.RemoveCTButton.UseVisualStyleBackColor = true;
            this.RemoveCTButton.Click += new System.EventHandler(this.RemoveCTButton_Click);
            // 
            // AddCTButton
            // 
            resources.ApplyResources(this.AddCTButton, "AddCTButton");
            this.AddCTButton.Name = "AddCTButton";
            this.AddCTButton.UseVisualStyleBackColor = true;
            this.AddCTButton.Click += new System.EventHandler(this.AddCTButton_Click);
            // 
            // dataGridViewDisableCheckBoxColumn1
            // 
            this.dataGridViewDisableCheckBoxColumn1.Frozen = true;
            resources.ApplyResources(this.dataGridViewDisableCheckBoxColumn1, "dataGridViewDisableCheckBoxColumn1");
            this.dataGridViewDisableCheckBoxColumn1.Name = "dataGridViewDisableCheckBoxColumn1";
            this.dataGridViewDisableCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewDisableCheckBoxColumn2
            // 
            this.dataGridViewDisableCheckBoxColumn2.Frozen = true;
            resources.ApplyResources(this.dataGridViewDisableCheckBoxColumn2, "dataGridViewDisableCheckBoxColumn2");
            this.dataGridViewDisableCheckBoxColumn2.Name = "dataGridViewDisableCheckBoxColumn2";
            this.dataGridViewDisableCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Page1HelpProvider
            // 
            resources.ApplyResources(this.Page1HelpProvider, "Page1HelpProvider");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ClusteredColumnThermGroupBox);
            this.Controls.Add(this.HelpLabel);
            this.Controls.Add(this.AvailableColumnThermGroupBox);
            this.Controls.Add(this.RemoveCTButton);
            this.Controls.Add(this.AddCTButton);
            this.Page1HelpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.Page1HelpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "TccSetupCluster1UserControl";
            this.Page1HelpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.AvailableColumnThermGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AvailableColumnThermDataGridView)).EndInit();
            this.ClusteredColumnThermGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ClusteredColumnThermDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Constructors
        /// <summary>
        /// Stores the host's buttons, data and flags before Init and ActualizeButtons run, because
        /// both read the grids and toggle those buttons. The grids are still empty at this point,
        /// so Finish starts enabled.
        /// </summary>
        public TccSetupCluster1UserControl( Button NextButton, Button FinishButton, ArrayList OnlineThermostats, Config m_Config, bool OfflineMode, ClusterTccPlugin ClusterPlugin, bool ClusterError, String HelpFile )
            {
            InitializeComponent();
            // Points the help provider at the host-supplied help file so the page's help keyword
            // resolves there.
            this.Page1HelpProvider.HelpNamespace = HelpFile;
            this.NextButton = NextButton;
            this.FinishButton = FinishButton;
            this.OnlineThermostats = OnlineThermostats;
            this.m_Config=m_Config;
            this.m_ClusterPlugin = ClusterPlugin;
            this.m_OfflineMode = OfflineMode;
            this.m_ClusterError = ClusterError;
            // Init and ActualizeButtons run here while no rows exist; callers are expected to fill
            // the grids later and rely on later events to refresh the buttons.
            Init();
            ActualizeButtons();
            }
        #endregion



        #region Methods



        /// <summary>
        /// Converts each clustered row into an OnlineThermostat, in grid order. The product is the
        /// first six characters of the cell 1 text. Online, for text longer than 10 characters, the
        /// serial is the ten characters from index 8. For "PPPPPP (SSSSSSSSSS)", index 8 is just
        /// after "PPPPPP (", so the result is "SSSSSSSSSS".
        /// </summary>
        public OnlineThermostat[] GetClusteredThermostats() {
            OnlineThermostat[] tempOnlineThermostats= new OnlineThermostat[ClusteredColumnThermDataGridView.Rows.Count];
            for (int i=0; i<tempOnlineThermostats.Length; i++) {
                tempOnlineThermostats[i].Tccnumber = Convert.ToInt32(ClusteredColumnThermDataGridView.Rows[i].Cells[0].Value);
                tempOnlineThermostats[i].Product = ClusteredColumnThermDataGridView.Rows[i].Cells[1].Value.ToString().Substring(0,6);
                // Offline, or for short text, the serial falls back to the TCC number as text;
                // SetOnlineThermostat's comparison then matches against that value.
                if(!m_OfflineMode && ClusteredColumnThermDataGridView.Rows[i].Cells[1].Value.ToString().Length > 10){
                    tempOnlineThermostats[i].Serial =ClusteredColumnThermDataGridView.Rows[i].Cells[1].Value.ToString().Substring(8,10);
                    }
                else {
                    tempOnlineThermostats[i].Serial = tempOnlineThermostats[i].Tccnumber.ToString();
                    }
                tempOnlineThermostats[i].ValveOpt = ClusteredColumnThermDataGridView.Rows[i].Cells[2].Value.ToString();
                // Checkbox cells may hold a bool or null; Convert.ToBoolean turns null into false.
                tempOnlineThermostats[i].InletValve = Convert.ToBoolean(ClusteredColumnThermDataGridView.Rows[i].Cells[3].Value);
                tempOnlineThermostats[i].OutletValve = Convert.ToBoolean(ClusteredColumnThermDataGridView.Rows[i].Cells[4].Value);

                }
            return tempOnlineThermostats;
            }



        /// <summary>
        /// Fills the available grid with each online thermostat whose product and serial do not
        /// match any clustered row. It must run after the clustered grid is loaded, otherwise
        /// nothing is filtered out. The grid is not cleared first, so calling it twice adds rows
        /// again.
        /// </summary>
        public void SetOnlineThermostat() {


            OnlineThermostat[] tempClusteredThermostats = GetClusteredThermostats();

            for(int i=0; i<OnlineThermostats.Count; i++) {
                // A row is created for every thermostat but only added when it is not already
                // clustered.
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(AvailableColumnThermDataGridView);
                OnlineThermostat tempThermostat = (OnlineThermostat)OnlineThermostats[i];


                // Prüfen ob Thermostat bereits in Rows vorhanden
                bool thermostatPresentInClusteredColumn = false;
                // Linear scan over the clustered entries; with at most three clustered rows this
                // stays small.
                for(int k=0; k<tempClusteredThermostats.Length; k++) {
                    if(tempClusteredThermostats[k].Product.Equals(tempThermostat.Product) && (tempClusteredThermostats[k].Serial.Equals(tempThermostat.Serial))) {
                        thermostatPresentInClusteredColumn = true;
                        break;
                        }
                    }
                if(!thermostatPresentInClusteredColumn) {
                    row.Cells[0].Value = tempThermostat.Tccnumber;
                    // Builds the same "product (serial)" format that GetClusteredThermostats later
                    // slices by position.
                    row.Cells[1].Value = tempThermostat.Product + " (" + tempThermostat.Serial + ")";
                    row.Cells[2].Value = tempThermostat.ValveOpt;

                    AvailableColumnThermDataGridView.Rows.Add(row);
                    }

                }

            }



        /// <summary>
        /// Sets the Finish button from the clustered row count alone; ActualizeButtons repeats this
        /// and additionally handles the other buttons.
        /// </summary>
        public void Init() {
            if(ClusteredColumnThermDataGridView.Rows.Count == 0) {
                FinishButton.Enabled = true;
                }
            else FinishButton.Enabled = false;
            }



        /// <summary>
        /// Central refresh after the clustered row count changes: Remove needs at least one row,
        /// Finish needs none, and Add is disabled at exactly three rows. It then updates Up/Down
        /// and the Next condition.
        /// </summary>
        public void ActualizeButtons() {
            if(ClusteredColumnThermDataGridView.Rows.Count == 0) {
                RemoveCTButton.Enabled = false;
                FinishButton.Enabled = true;
                }
            else {
                RemoveCTButton.Enabled = true;
                FinishButton.Enabled = false;
                }

            // The only place the three-row limit is enforced; the add handler itself does not
            // check it.
            if(ClusteredColumnThermDataGridView.Rows.Count == 3) AddCTButton.Enabled = false;
            else {
                AddCTButton.Enabled = true;
                }
            ActualizeUpDownButtons();
            CheckEnableNextButtonConditions();

            }


        /// <summary>
        /// Row count of the clustered grid, exposed to the host.
        /// </summary>
        public int GetNumberOfClusteredTccs() {
            return ClusteredColumnThermDataGridView.Rows.Count;
            }
        /// <summary>
        /// With at least two clustered rows, it takes the first two rows whose product text
        /// contains "G1316C" and gives each a rank from its valve option. "none" ranks 0, text
        /// containing "low" ranks 440, anything else 600; only the order of these values is used.
        /// -222 marks an unfilled slot. With fewer than two matching rows nothing changes.
        /// </summary>
        public void CheckHighPressureValve(){
            if(ClusteredColumnThermDataGridView.Rows.Count >= 2) {
                double[] upperPressureLimit= new double[2];
                upperPressureLimit[0]=-222;
                upperPressureLimit[1]=-222;

                int[] rowIndex = new int[2];
                int slot = 0;
                int i;
                String valveOption;

                // Rows beyond the second match are ignored because slot stops at 2.
                for(i=0; i<ClusteredColumnThermDataGridView.Rows.Count; i++) {

                    if(ClusteredColumnThermDataGridView.Rows[i].Cells[1].Value.ToString().Contains("G1316C") && slot < 2) {
                        valveOption=ClusteredColumnThermDataGridView.Rows[i].Cells[2].Value.ToString();
                        if(!valveOption.Equals("none")){
                            if(valveOption.Contains("low")){
                                upperPressureLimit[slot]=440;
                                }
                            else upperPressureLimit[slot] = 600;
                            }
                        else {
                            upperPressureLimit[slot] = 0;
                            }
                        rowIndex[slot] = i;
                        slot++;
                        }

                    }

                // The higher-ranked of the two rows is forced to inlet on, outlet off, and the
                // other to inlet off, outlet on, with all four checkboxes locked. Example: the
                // first match "low" (440) and the second other (600) take the else-if branch: the
                // second row becomes inlet and the first becomes outlet.
                if(upperPressureLimit[0]>upperPressureLimit[1]) {
                    // An unfilled slot (-222) always compares lower, so a single match lands in
                    // this branch and is stopped by this test.
                    if((upperPressureLimit[0]!=-222 && upperPressureLimit[1]!=-222)) {

                        DataGridViewDisableCheckBoxCell checkCel = ((DataGridViewDisableCheckBoxCell)this.ClusteredColumnThermDataGridView.Rows[rowIndex[0]].Cells[3]);
                        checkCel.Enabled = false;
                        ClusteredColumnThermDataGridView.Rows[rowIndex[0]].Cells[3].ReadOnly = true;
                        ClusteredColumnThermDataGridView.Rows[rowIndex[0]].Cells[3].Value = true;

                        checkCel = ((DataGridViewDisableCheckBoxCell)this.ClusteredColumnThermDataGridView.Rows[rowIndex[0]].Cells[4]);
                        checkCel.Enabled = false;
                        ClusteredColumnThermDataGridView.Rows[rowIndex[0]].Cells[4].ReadOnly = true;
                        ClusteredColumnThermDataGridView.Rows[rowIndex[0]].Cells[4].Value = false;

                        checkCel = ((DataGridViewDisableCheckBoxCell)this.ClusteredColumnThermDataGridView.Rows[rowIndex[1]].Cells[3]);
                        checkCel.Enabled = false;
                        ClusteredColumnThermDataGridView.Rows[rowIndex[1]].Cells[3].ReadOnly = true;
                        ClusteredColumnThermDataGridView.Rows[rowIndex[1]].Cells[3].Value = false;

                        checkCel = ((DataGridViewDisableCheckBoxCell)this.ClusteredColumnThermDataGridView.Rows[rowIndex[1]].Cells[4]);
                        checkCel.Enabled = false;
                        ClusteredColumnThermDataGridView.Rows[rowIndex[1]].Cells[4].ReadOnly = true;
                        ClusteredColumnThermDataGridView.Rows[rowIndex[1]].Cells[4].Value = true;
                        }
                    }
                else if(upperPressureLimit[0]<upperPressureLimit[1]) {
                    if((upperPressureLimit[0] != -222 && upperPressureLimit[1] != -222)) {
                        DataGridViewDisableCheckBoxCell checkCel = ((DataGridViewDisableCheckBoxCell)this.ClusteredColumnThermDataGridView.Rows[rowIndex[1]].Cells[3]);
                        checkCel.Enabled = false;
                        ClusteredColumnThermDataGridView.Rows[rowIndex[1]].Cells[3].ReadOnly = true;
                        ClusteredColumnThermDataGridView.Rows[rowIndex[1]].Cells[3].Value = true;

                        checkCel = ((DataGridViewDisableCheckBoxCell)this.ClusteredColumnThermDataGridView.Rows[rowIndex[1]].Cells[4]);
                        checkCel.Enabled = false;
                        ClusteredColumnThermDataGridView.Rows[rowIndex[1]].Cells[4].ReadOnly = true;
                        ClusteredColumnThermDataGridView.Rows[rowIndex[1]].Cells[4].Value = false;

                        checkCel = ((DataGridViewDisableCheckBoxCell)this.ClusteredColumnThermDataGridView.Rows[rowIndex[0]].Cells[3]);
                        checkCel.Enabled = false;
                        ClusteredColumnThermDataGridView.Rows[rowIndex[0]].Cells[3].ReadOnly = true;
                        ClusteredColumnThermDataGridView.Rows[rowIndex[0]].Cells[3].Value = false;

                        checkCel = ((DataGridViewDisableCheckBoxCell)this.ClusteredColumnThermDataGridView.Rows[rowIndex[0]].Cells[4]);
                        checkCel.Enabled = false;
                        ClusteredColumnThermDataGridView.Rows[rowIndex[0]].Cells[4].ReadOnly = true;
                        ClusteredColumnThermDataGridView.Rows[rowIndex[0]].Cells[4].Value = true;
                        }
                    }
                else if(upperPressureLimit[0] != -222) {
                    DataGridViewDisableCheckBoxCell checkCel = ((DataGridViewDisableCheckBoxCell)this.ClusteredColumnThermDataGridView.Rows[rowIndex[0]].Cells[3]);
                    checkCel.Enabled = true;
                    ClusteredColumnThermDataGridView.Rows[rowIndex[0]].Cells[3].ReadOnly = false;

                    checkCel = ((DataGridViewDisableCheckBoxCell)this.ClusteredColumnThermDataGridView.Rows[rowIndex[0]].Cells[4]);
                    checkCel.Enabled = true;
                    ClusteredColumnThermDataGridView.Rows[rowIndex[0]].Cells[4].ReadOnly = false;

                    checkCel = ((DataGridViewDisableCheckBoxCell)this.ClusteredColumnThermDataGridView.Rows[rowIndex[1]].Cells[3]);
                    checkCel.Enabled = true;
                    ClusteredColumnThermDataGridView.Rows[rowIndex[1]].Cells[3].ReadOnly = false;

                    checkCel = ((DataGridViewDisableCheckBoxCell)this.ClusteredColumnThermDataGridView.Rows[rowIndex[1]].Cells[4]);
                    checkCel.Enabled = true;
                    ClusteredColumnThermDataGridView.Rows[rowIndex[1]].Cells[4].ReadOnly = false;
                    }
                }
            }

        /// <summary>
        /// Enables Next only when the mix of rows is allowed and exactly one inlet and one outlet
        /// are checked on different rows. With three rows, at least two must contain "G1316C" and
        /// at most one may not; with two rows, both must contain it. With fewer than two rows, Next
        /// stays disabled.
        /// </summary>
        public void CheckEnableNextButtonConditions() {
            int sumInlet = 0;
            int sumOutlet = 0;
            int rows = ClusteredColumnThermDataGridView.Rows.Count;
            int sum1316 = 0;
            int sumOther = 0;
            bool enableNext=false;
            bool bothValvesChecked = false;
            for(int i=0; i<rows; i++) {
                if(ClusteredColumnThermDataGridView.Rows[i].Cells[1].Value.ToString().Contains("G1316C")) {
                    sum1316++;
                    }
                else sumOther++;
                }
            if(rows > 2) {
                if(sum1316 >=2 && sumOther <= 1) {
                    enableNext = true;
                    }
                else enableNext = false;
                }
            else if(sum1316==2 && sumOther==0) enableNext = true;
            else enableNext = false;
            // Any conversion or cell-access error is shown to the user instead of propagating out
            // of the UI event.
            try {
                // Counts the checked inlets and outlets. The loop stops at the first row that has
                // both checked, which alone disables Next.
                for(int i=0; i<rows; i++) {
                    bool booleanInletCell = Convert.ToBoolean(ClusteredColumnThermDataGridView.Rows[i].Cells[3].Value);
                    bool booleanOutletCell = Convert.ToBoolean(ClusteredColumnThermDataGridView.Rows[i].Cells[4].Value);
                    if(booleanInletCell) sumInlet++;
                    if(booleanOutletCell) sumOutlet++;
                    if(booleanInletCell) {
                        if(booleanOutletCell) {
                            bothValvesChecked = true;
                            break;
                            }
                        }
                    else bothValvesChecked = false;

                    }

                // Next may be null when the host has no such button, so the button state is set
                // only when it exists.
                if(NextButton != null) {
                    if((rows < 2) || (sumInlet!=1) || (sumOutlet!=1) || (enableNext==false) || bothValvesChecked == true) {
                        NextButton.Enabled = false;
                        }
                    else {
                        NextButton.Enabled = true;
                        }
                    }


                }
            catch(Exception ex) {
                MessageBox.Show(ex.Message);
                }
            }


        /// <summary>
        /// Loads the saved clustered thermostats from m_Config into the clustered grid, appending
        /// to any existing rows. Rows whose text contains "G1316A" or "G1316B" get both checkboxes
        /// locked. Online, it then applies the high-pressure rule and, if m_ClusterError is set,
        /// reconciles the rows with the current online list.
        /// </summary>
        public void SetXMLSettings() {
            int i;


            for(i=0; i<m_Config.m_ClusteredThermostat.ClusteredThermostat.Length; i++) {
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(ClusteredColumnThermDataGridView);
                row.Cells[0].Value = m_Config.m_ClusteredThermostat.ClusteredThermostat[i].TccNumber.dValue;
                row.Cells[1].Value = m_Config.m_ClusteredThermostat.ClusteredThermostat[i].ProductSerial.sValue;
                row.Cells[2].Value = m_Config.m_ClusteredThermostat.ClusteredThermostat[i].ValveOpt.sValue;
                // Stored values are numbers; Convert.ToBoolean maps 0 to false and any other value
                // to true.
                row.Cells[3].Value = Convert.ToBoolean(m_Config.m_ClusteredThermostat.ClusteredThermostat[i].Inlet.dValue);

                row.Cells[4].Value = Convert.ToBoolean(m_Config.m_ClusteredThermostat.ClusteredThermostat[i].Outlet.dValue);
                if(row.Cells[1].Value.ToString().Contains("G1316A") || row.Cells[1].Value.ToString().Contains("G1316B")) {
                    // The row must be added before its cells are accessed through the grid, so the
                    // locking is done on the added row via its index.
                    int rowHandle = ClusteredColumnThermDataGridView.Rows.Add(row);
                    DataGridViewDisableCheckBoxCell checkCel = ((DataGridViewDisableCheckBoxCell)this.ClusteredColumnThermDataGridView.Rows[rowHandle].Cells[3]);
                    checkCel.Enabled = false;
                    ClusteredColumnThermDataGridView.Rows[rowHandle].Cells[3].ReadOnly = true;
                    checkCel = ((DataGridViewDisableCheckBoxCell)this.ClusteredColumnThermDataGridView.Rows[rowHandle].Cells[4]);
                    checkCel.Enabled = false;
                    ClusteredColumnThermDataGridView.Rows[rowHandle].Cells[4].ReadOnly = true;


                    }
                else ClusteredColumnThermDataGridView.Rows.Add(row);
                }
            if(!m_OfflineMode) {
                CheckHighPressureValve();
                if(m_ClusterError) {
                    // Reconciliation: a saved row is kept when its "product (serial)" text equals
                    // an online thermostat's. Its TCC number is then corrected to the online
                    // value. Rows that are no longer online are removed.
                    ArrayList tempOnlineAL = m_ClusterPlugin.GetOnlineThermostat();
                    OnlineThermostat temporaryThermostat = new OnlineThermostat();
                    String onlineProductSerial;
                    Boolean thermostatIsPresent = false;
                    ArrayList rowsToRemove = new ArrayList();
                    for(int j=0; j<ClusteredColumnThermDataGridView.Rows.Count; j++) {
                        thermostatIsPresent = false;
                        for(int k=0; k<tempOnlineAL.Count; k++) {
                            temporaryThermostat = (OnlineThermostat)(tempOnlineAL[k]);
                            // Rebuilds the same text format as the grid so a plain string
                            // comparison matches.
                            onlineProductSerial = temporaryThermostat.Product + " (" + temporaryThermostat.Serial + ")";
                            if(ClusteredColumnThermDataGridView.Rows[j].Cells[1].Value.ToString().Equals(onlineProductSerial)) {
                                thermostatIsPresent = true;
                                break;
                                }
                            }
                        if(thermostatIsPresent) {
                            // Prüfen, ob TCC Adresse von XML Setting zu Rechner passt, ansonsten ändern
                            if(Convert.ToInt32(ClusteredColumnThermDataGridView.Rows[j].Cells[0].Value)!=temporaryThermostat.Tccnumber) ClusteredColumnThermDataGridView.Rows[j].Cells[0].Value = temporaryThermostat.Tccnumber;
                            }
                        else rowsToRemove.Add(ClusteredColumnThermDataGridView.Rows[j].Cells[1].Value.ToString());
                        }
                    // Removes the first row whose text equals each collected entry; a duplicated
                    // text removes one row per collected copy.
                    for(int l=0; l<rowsToRemove.Count; l++) {
                        for(int m=0; m<ClusteredColumnThermDataGridView.Rows.Count; m++) {
                            if(ClusteredColumnThermDataGridView.Rows[m].Cells[1].Value.ToString().Equals(rowsToRemove[l].ToString())) {
                                ClusteredColumnThermDataGridView.Rows.RemoveAt(m);
                                break;
                                }
                            }
                        }

                    }
                }

            }


        /// <summary>
        /// Writes the clustered grid into the given config: the array is resized to the row count,
        /// so surplus saved entries are dropped. Each entry gets the number, the rebuilt "product
        /// (serial)" text, the valve option, and the inlet and outlet as 1.0 or 0.0. The same
        /// config object is returned.
        /// </summary>
        public Config ValidateSettings(Config config) {
            Array.Resize(ref config.m_ClusteredThermostat.ClusteredThermostat, ClusteredColumnThermDataGridView.Rows.Count);

            OnlineThermostat[] tempClusteredThermostats = GetClusteredThermostats();
            for(int i=0; i<ClusteredColumnThermDataGridView.Rows.Count; i++) {
                config.m_ClusteredThermostat.ClusteredThermostat[i].TccNumber.dValue = tempClusteredThermostats[i].Tccnumber;
                // The text is rebuilt from the sliced product and serial; offline, the serial part
                // is the TCC number.
                config.m_ClusteredThermostat.ClusteredThermostat[i].ProductSerial.sValue = tempClusteredThermostats[i].Product + " (" + tempClusteredThermostats[i].Serial + ")";
                config.m_ClusteredThermostat.ClusteredThermostat[i].ValveOpt.sValue = tempClusteredThermostats[i].ValveOpt;
                config.m_ClusteredThermostat.ClusteredThermostat[i].Inlet.dValue = Convert.ToDouble(tempClusteredThermostats[i].InletValve);
                config.m_ClusteredThermostat.ClusteredThermostat[i].Outlet.dValue = Convert.ToDouble(tempClusteredThermostats[i].OutletValve);
                }
            return config;
            }

        #endregion



        #region Event handling

        /// <summary>
        /// Re-evaluates the Next button whenever a clustered cell value changes, including checkbox
        /// toggles.
        /// </summary>
        private void ClusteredColumnThermDataGridView_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
            CheckEnableNextButtonConditions();
            }

        /// <summary>
        /// Commits a checkbox edit as soon as it becomes dirty, so CellValueChanged fires on the
        /// click itself rather than only when the cell loses focus.
        /// </summary>
        private void ClusteredColumnThermDataGridView_CurrentCellDirtyStateChanged(object sender, System.EventArgs e) {
            ClusteredColumnThermDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }

        /// <summary>
        /// Moves the selected available row into the cluster with both checkboxes cleared; rows
        /// containing "G1316A" or "G1316B" get them locked. CheckHighPressureValve runs before
        /// ActualizeButtons so that any forced checkbox values are in place when the Next condition
        /// is evaluated.
        /// </summary>
        private void AddCTButton_Click(object sender, System.EventArgs e) {


            if(AvailableColumnThermDataGridView.SelectedRows.Count > 0) {
                DataGridViewRow newRow = new DataGridViewRow();
                newRow.CreateCells(ClusteredColumnThermDataGridView);
                newRow.Cells[0].Value = AvailableColumnThermDataGridView.SelectedRows[0].Cells[0].Value;
                newRow.Cells[1].Value = AvailableColumnThermDataGridView.SelectedRows[0].Cells[1].Value;
                newRow.Cells[2].Value = AvailableColumnThermDataGridView.SelectedRows[0].Cells[2].Value;
                newRow.Cells[3].Value = false;
                newRow.Cells[4].Value = false;
                if(newRow.Cells[1].Value.ToString().Contains("G1316A") || newRow.Cells[1].Value.ToString().Contains("G1316B")){
                    // The cast works because the clustered grid's inlet and outlet columns create
                    // DataGridViewDisableCheckBoxCell cells.
                    DataGridViewDisableCheckBoxCell checkCel = ((DataGridViewDisableCheckBoxCell)newRow.Cells[3]);
                    checkCel.Enabled = false;
                    newRow.Cells[3].ReadOnly = true;
                    checkCel = ((DataGridViewDisableCheckBoxCell)newRow.Cells[4]);
                    checkCel.Enabled = false;
                    newRow.Cells[4].ReadOnly = true;
                    }
                ClusteredColumnThermDataGridView.Rows.Add(newRow);
                // The source row is removed only after its values were copied into the new row.
                AvailableColumnThermDataGridView.Rows.Remove(AvailableColumnThermDataGridView.SelectedRows[0]);
                }
            CheckHighPressureValve();
            ActualizeButtons();

            }



        /// <summary>
        /// Moves the selected clustered row back to the available grid, carrying only number, text
        /// and valve option. Its inlet and outlet choices are lost, so re-adding it starts with
        /// both cleared.
        /// </summary>
        private void RemoveCTButton_Click(object sender, System.EventArgs e) {

            if(ClusteredColumnThermDataGridView.SelectedRows.Count > 0) {
                DataGridViewRow newRow = new DataGridViewRow();
                newRow.CreateCells(AvailableColumnThermDataGridView);
                newRow.Cells[0].Value = ClusteredColumnThermDataGridView.SelectedRows[0].Cells[0].Value;
                newRow.Cells[1].Value = ClusteredColumnThermDataGridView.SelectedRows[0].Cells[1].Value;
                newRow.Cells[2].Value = ClusteredColumnThermDataGridView.SelectedRows[0].Cells[2].Value;
                AvailableColumnThermDataGridView.Rows.Add(newRow);
                ClusteredColumnThermDataGridView.Rows.Remove(ClusteredColumnThermDataGridView.SelectedRows[0]);
                }
            // Re-running the rule after a removal can leave fewer than two matches, in which case
            // earlier locks stay as they were.
            CheckHighPressureValve();
            ActualizeButtons();

            }

        /// <summary>
        /// Column 5 is the identify button column; its click sends the row's TCC number to the
        /// plugin.
        /// </summary>
        private void ClusteredColumnThermDataGridView_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
            if(e.ColumnIndex == 5) {
                m_ClusterPlugin.Identify(Convert.ToInt32(ClusteredColumnThermDataGridView.Rows[e.RowIndex].Cells[0].Value));
                }

            }


        /// <summary>
        /// Moves the selected row one place up by removing and reinserting the same row object,
        /// then reselects it at its new index. Row order is what GetClusteredThermostats and
        /// ValidateSettings return.
        /// </summary>
        private void UpButton_Click(object sender, System.EventArgs e) {
            if(ClusteredColumnThermDataGridView.SelectedRows.Count > 0) {
                int currIndex = ClusteredColumnThermDataGridView.SelectedRows[0].Index;
                if(currIndex - 1 >= 0) {
                    DataGridViewRow tempRow = ClusteredColumnThermDataGridView.SelectedRows[0];

                    ClusteredColumnThermDataGridView.Rows.RemoveAt(currIndex);
                    ClusteredColumnThermDataGridView.Rows.Insert(currIndex - 1, tempRow);
                    ClusteredColumnThermDataGridView.Rows[currIndex - 1].Selected = true;
                    }
                ActualizeUpDownButtons();
                }
            }

        /// <summary>
        /// Same as UpButton_Click in the other direction; the bound check keeps the last row from
        /// moving past the end.
        /// </summary>
        private void DownButton_Click(object sender, System.EventArgs e) {
            if(ClusteredColumnThermDataGridView.SelectedRows.Count > 0) {
                int currIndex = ClusteredColumnThermDataGridView.SelectedRows[0].Index;
                if(currIndex + 1 < ClusteredColumnThermDataGridView.Rows.Count) {
                    DataGridViewRow tempRow = ClusteredColumnThermDataGridView.SelectedRows[0];

                    ClusteredColumnThermDataGridView.Rows.RemoveAt(currIndex);
                    ClusteredColumnThermDataGridView.Rows.Insert(currIndex + 1, tempRow);
                    ClusteredColumnThermDataGridView.Rows[currIndex + 1].Selected = true;
                    }
                ActualizeUpDownButtons();
                }
            }



        /// <summary>
        /// Enables Up and Down from the selected row's position. With no selection or a single row
        /// both are off; the first row can only move down and the last only up.
        /// </summary>
        public void ActualizeUpDownButtons() {
            if(ClusteredColumnThermDataGridView.SelectedRows.Count > 0) {
                int currIndex = ClusteredColumnThermDataGridView.SelectedRows[0].Index;
                if(ClusteredColumnThermDataGridView.Rows.Count > 1) {
                    if(currIndex == 0) {
                        UpButton.Enabled = false;
                        DownButton.Enabled = true;
                        }
                    else if(currIndex == ClusteredColumnThermDataGridView.Rows.Count - 1) {
                        UpButton.Enabled = true;
                        DownButton.Enabled = false;
                        }
                    else {
                        UpButton.Enabled = true;
                        DownButton.Enabled = true;
                        }
                    }
                else {
                    UpButton.Enabled = false;
                    DownButton.Enabled = false;
                    }
                }
            else {
                UpButton.Enabled = false;
                DownButton.Enabled = false;
                }
            }

        /// <summary>
        /// Keeps Up and Down in step with the selection, including selection changes caused by the
        /// move handlers.
        /// </summary>
        private void ClusteredColumnThermDataGridView_SelectionChanged(object sender, EventArgs e) {
            ActualizeUpDownButtons();
            }


        #endregion

        }
    }
