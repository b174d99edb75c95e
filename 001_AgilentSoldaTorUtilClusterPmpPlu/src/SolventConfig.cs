/*
 * Lets the user view and edit the solvent bottle table of the first configured pump, which is held
 * in the registry library. The constructor fills the calibrated-solvent dropdown from the system
 * and user solvent tables. It then refreshes the bottle fillings from pump status, copies each row
 * of the pump's "Solvents" table into the grid, and shows the calibrated-solvent or
 * compressibility column depending on pump type and part number. OK checks every row and writes
 * the grid back row by row into the same table. It then sends the current bottle's volumes to the
 * pump, runs a mismatch-check command and notifies the plugin. The two bottle-filling methods
 * share one channel-to-name mapping: one copies pump status into the table, the other sends table
 * values to the module.
 */
#region Using declarations

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Agilent.SoldaTor.Util.CpProxyLib;
using Agilent.SoldaTor.Util.DopFacade;

#endregion

namespace Agilent.SoldaTor.Util.ClusterPmpPlugin
{
    /// <summary>
    /// Every registry lookup here uses index 0 of the pump, valve, channel and cluster
    /// configuration, so only the first configured device of each kind is handled.
    /// </summary>
    public class SolventConfig : Form
    {
        #region Variables

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Source and target for all reads and writes of solvent lists, pump status, pump method
        /// and valve status objects.
        /// </summary>
        private RegLib m_RegLib;
        /// <summary>
        /// Runs command-processor commands and reads the _OFFLINE variable.
        /// </summary>
        private CpProxy m_PlugInCP;
        /// <summary>
        /// Supplies the device numbers appended to registry names and the channel and cluster
        /// settings that select which bottle is handled.
        /// </summary>
        Config m_Config;
        /// <summary>
        /// Told through ClusterPmpSolvChanged once edits have been saved.
        /// </summary>
        private ClusterPmpPlugin m_ClusterPmpPlugin;

        #endregion

        #region Windows Designer
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.OKButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.SolventTable = new System.Windows.Forms.DataGridView();
            this.ValvePos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SolventName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CalSolvent = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Compressibility = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ph = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalVol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActVol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HelpButton = new System.Windows.Forms.Button();
            this.ConfSolvBottlesHelpProvider = new System.Windows.Forms.HelpProvider();
            this.ClearRowButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.SolventTable)).BeginInit();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OKButton.Location = new System.Drawing.Point(203, 331);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(284, 331);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 2;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = true;
            // 
            // SolventTable
            // 
            this.SolventTable.AllowUserToAddRows = false;
            this.SolventTable.AllowUserToDeleteRows = false;
            this.SolventTable.AllowUserToResizeColumns = false;
            this.SolventTable.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.NullValue = " ";
            this.SolventTable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.SolventTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SolventTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.SolventTable.BackgroundColor = System.Drawing.SystemColors.Control;
            this.SolventTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SolventTable.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.LightSteelBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SolventTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.SolventTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SolventTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ValvePos,
            this.SolventName,
            this.CalSolvent,
            this.Compressibility,
            this.ph,
            this.TotalVol,
            this.ActVol});
            this.SolventTable.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.SolventTable.EnableHeadersVisualStyles = false;
            this.SolventTable.GridColor = System.Drawing.Color.Gainsboro;
            this.SolventTable.Location = new System.Drawing.Point(12, 12);
            this.SolventTable.Name = "SolventTable";
            this.SolventTable.RowHeadersVisible = false;
            this.SolventTable.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.SolventTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.SolventTable.Size = new System.Drawing.Size(589, 313);
            this.SolventTable.TabIndex = 20;
            this.SolventTable.CausesValidationChanged += new System.EventHandler(this.SolventTable_CausesValidationChanged);
            this.SolventTable.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.SolventTable_DataError);
            this.SolventTable.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SolventTable_CellContentClick);
            // 
            // ValvePos
            // 
            this.ValvePos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ValvePos.DefaultCellStyle = dataGridViewCellStyle3;
            this.ValvePos.Frozen = true;
            this.ValvePos.HeaderText = "Valve Position";
            this.ValvePos.MinimumWidth = 20;
            this.ValvePos.Name = "ValvePos";
            this.ValvePos.ReadOnly = true;
            this.ValvePos.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ValvePos.Width = 60;
            // 
            // SolventName
            // 
            this.SolventName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SolventName.DefaultCellStyle = dataGridViewCellStyle4;
            this.SolventName.Frozen = true;
            this.SolventName.HeaderText = "Solvent Name";
            this.SolventName.MinimumWidth = 100;
            this.SolventName.Name = "SolventName";
            this.SolventName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SolventName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SolventName.Width = 180;
            // 
            // CalSolvent
            // 
            this.CalSolvent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CalSolvent.DefaultCellStyle = dataGridViewCellStyle5;
            this.CalSolvent.Frozen = true;
            this.CalSolvent.HeaderText = "Calibrated Solvent";
            this.CalSolvent.MinimumWidth = 100;
            this.CalSolvent.Name = "CalSolvent";
            this.CalSolvent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CalSolvent.Visible = false;
            this.CalSolvent.Width = 180;
            // 
            // Compressibility
            // 
            this.Compressibility.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Compressibility.HeaderText = "Compressibility";
            this.Compressibility.MinimumWidth = 100;
            this.Compressibility.Name = "Compressibility";
            this.Compressibility.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Compressibility.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Compressibility.Visible = false;
            this.Compressibility.Width = 180;
            // 
            // ph
            // 
            this.ph.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ph.DefaultCellStyle = dataGridViewCellStyle6;
            this.ph.HeaderText = "pH Value";
            this.ph.MinimumWidth = 50;
            this.ph.Name = "ph";
            this.ph.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ph.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ph.Width = 50;
            // 
            // TotalVol
            // 
            this.TotalVol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.TotalVol.DefaultCellStyle = dataGridViewCellStyle7;
            this.TotalVol.HeaderText = "Total Volume [liter]";
            this.TotalVol.MinimumWidth = 30;
            this.TotalVol.Name = "TotalVol";
            this.TotalVol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TotalVol.Width = 50;
            // 
            // ActVol
            // 
            this.ActVol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.ActVol.DefaultCellStyle = dataGridViewCellStyle8;
            this.ActVol.HeaderText = "Actual Volume [liter]";
            this.ActVol.MinimumWidth = 30;
            this.ActVol.Name = "ActVol";
            this.ActVol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ActVol.Width = 50;
            // 
            // HelpButton
            // 
            this.HelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.HelpButton.Location = new System.Drawing.Point(515, 331);
            this.HelpButton.Name = "HelpButton";
            this.HelpButton.Size = new System.Drawing.Size(75, 23);
            this.HelpButton.TabIndex = 21;
            this.HelpButton.Text = "Help";
            this.HelpButton.UseVisualStyleBackColor = true;
            this.HelpButton.Click += new System.EventHandler(this.HelpButton_Click);
            // 
            // ConfSolvBottlesHelpProvider
            // 
            this.ConfSolvBottlesHelpProvider.HelpNamespace = "ChemStat_FireAnt.chm";
            // 
            // ClearRowButton
            // 
            this.ClearRowButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ClearRowButton.Location = new System.Drawing.Point(434, 331);
            this.ClearRowButton.Name = "ClearRowButton";
            this.ClearRowButton.Size = new System.Drawing.Size(75, 23);
            this.ClearRowButton.TabIndex = 22;
            this.ClearRowButton.Text = "Clear Row";
            this.ClearRowButton.UseVisualStyleBackColor = true;
            this.ClearRowButton.Click += new System.EventHandler(this.ClearRowButton_Click);
            // 
            // SolventConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 366);
            this.Controls.Add(this.ClearRowButton);
            this.Controls.Add(this.HelpButton);
            this.Controls.Add(this.SolventTable);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.OKButton);
            this.ConfSolvBottlesHelpProvider.SetHelpKeyword(this, "10960");
            this.ConfSolvBottlesHelpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "SolventConfig";
            this.ConfSolvBottlesHelpProvider.SetShowHelp(this, true);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Configure Solvent Bottles";
            ((System.ComponentModel.ISupportInitialize)(this.SolventTable)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Controls

        private Button OKButton;
        private Button CancelButton;
        private DataGridView SolventTable;
        #endregion
        private Button HelpButton;
        private HelpProvider ConfSolvBottlesHelpProvider;
        /// <summary>
        /// Code elsewhere reads cells by index, so the grid order ValvePos 0, SolventName 1,
        /// CalSolvent 2, Compressibility 3, ph 4, TotalVol 5, ActVol 6 set in InitializeComponent
        /// must stay as it is.
        /// </summary>
        private DataGridViewTextBoxColumn ValvePos;
        private DataGridViewTextBoxColumn SolventName;
        /// <summary>
        /// Hidden by default; the constructor shows it only for pump types 8 and 9.
        /// </summary>
        private DataGridViewComboBoxColumn CalSolvent;
        /// <summary>
        /// Hidden by default; the constructor shows it only for part number G1312A on pumps that
        /// are not type 8 or 9.
        /// </summary>
        private DataGridViewTextBoxColumn Compressibility;
        private DataGridViewTextBoxColumn ph;
        private DataGridViewTextBoxColumn TotalVol;
        private DataGridViewTextBoxColumn ActVol;
        private Button ClearRowButton;

        /// <summary>
        /// The references are stored before InitializeComponent, because the code after it reads
        /// the registry and configuration through these fields.
        /// </summary>
        public SolventConfig(ClusterPmpPlugin plugin, ref RegLib RegLib, ref CpProxy PlugInCP, ref Config Configuration, string HelpFile)
        {
            m_PlugInCP = PlugInCP;
            m_RegLib = RegLib;
            m_Config = Configuration;
            m_ClusterPmpPlugin = plugin;
            InitializeComponent();
            // Replaces the help file name set in InitializeComponent with the one the caller
            // passes in.
            ConfSolvBottlesHelpProvider.HelpNamespace = HelpFile;

            Obj lpmpStatusObj = null;
            Tab solventsTable = null;
            int pumpType = 0;
            DataGridViewRow row = null;

            CalSolvent.Items.Clear();
            // Registry tables are 1-based, so the loop runs from 1 to Rows inclusive. System
            // solvents are added before user solvents, and duplicate names are not filtered out.
            for (int i = 1; i <= m_RegLib.reg("_SOLVENTS").obj(1).tab("SYS_SOLVENTS").Rows; i++)
            {
                CalSolvent.Items.Add(m_RegLib.reg("_SOLVENTS").obj(1).tab("SYS_SOLVENTS")[i, "NAME"]);
            }
            for (int i = 1; i <= m_RegLib.reg("_SOLVENTS").obj(1).tab("USER_SOLVENTS").Rows; i++)
            {
                CalSolvent.Items.Add(m_RegLib.reg("_SOLVENTS").obj(1).tab("USER_SOLVENTS")[i, "NAME"]);
            }

            // The registry name is the prefix plus the pump's device number; for example, device
            // number 1 gives "LeoPumpStatus1".
            lpmpStatusObj = m_RegLib.reg("LeoPumpStatus" + m_Config.m_PumpConfiguration.Device[0].Number).obj(1);
            // Without a Solvents table the grid stays empty, but the pump type below is still
            // read.
            if (lpmpStatusObj.tab("Solvents").Exists)
            {
                // Runs before the copy loop so that the grid shows the refreshed ActVol and
                // TotalVol of the bottle in use.
                UpdateBottleFillings();

                solventsTable = lpmpStatusObj.tab("Solvents");
                for (int j = 1; j <= solventsTable.Rows;j++)
                {
                    row = new DataGridViewRow();
                    // CreateCells gives the row one cell per grid column, so cell indices 0 to 6
                    // line up with the column order.
                    row.CreateCells(this.SolventTable);
                    row.Cells[0].Value = solventsTable[j, "ValvePos"];
                    row.Cells[1].Value = solventsTable[j, "Solvent"];
                    row.Cells[2].Value = solventsTable[j, "CalSolvent"];
                    row.Cells[3].Value = solventsTable[j, "Compressibility"];
                    row.Cells[4].Value = solventsTable[j, "ph"];
                    row.Cells[5].Value = solventsTable[j, "TotalVol"];
                    row.Cells[6].Value = solventsTable[j, "ActVol"];
                    SolventTable.Rows.Add(row);
                }
            }
            
            pumpType = Convert.ToInt32(lpmpStatusObj.ndr("PumpType").Value);

            // Pump types 8 and 9 always show the calibrated-solvent column and never the
            // compressibility column. Other pumps show compressibility only for G1312A, and
            // otherwise show neither.
            if (pumpType == 8 || pumpType == 9)
            {
                this.SolventTable.Columns[2].Visible = true;
            }
            else
            {
                if (m_Config.m_PumpConfiguration.Device[0].PartNumber.Equals("G1312A"))
                {
                    this.SolventTable.Columns[3].Visible = true;
                }
            }

        }

        /// <summary>
        /// Works in three passes: per-cell number checks, then cross-row checks, then the
        /// write-back. Any failure shows a message box and leaves the dialog open with the user's
        /// edits.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            DataGridViewRow compareRow = null;
            DataGridViewRow currentRow = null;

            Obj lpmpStatusObj = null;
            Tab solventsTable = null;

            bool duplicateSolventName = false;
            bool missingCalSolvent = false;
            bool valueErr = false;
            // The pump type decides whether a named row with no calibrated solvent counts as an
            // error in the second pass.
            int pumpType = Convert.ToInt32(m_RegLib.reg("LeoPumpStatus" + m_Config.m_PumpConfiguration.Device[0].Number.ToString()).obj(1)["PumpType"].Value);

            // i is 1-based so that messages show the row number the user sees; the grid row itself
            // is i - 1.
            for (int i = 1; i <= SolventTable.Rows.Count; i++)
            {
                compareRow = SolventTable.Rows[i - 1];
                // A null name becomes a single space so that later ToString calls succeed;
                // trimming then treats it as blank.
                if (compareRow.Cells[1].Value == null)
                {
                    compareRow.Cells[1].Value = " ";
                }

                if (compareRow.Cells[3].Value == null)
                {
                    compareRow.Cells[3].Value = 0;
                }
                else
                {
                    try
                    {
                        // The result is discarded: this call only tests that the value parses, and
                        // compressibility has no range check.
                        Convert.ToDouble(compareRow.Cells[3].Value);
                    }
                    catch
                    {
                        MessageBox.Show(GlobalResources.resString_RowNumber + i.ToString()
                                + ": " + GlobalResources.resString_CompressibilityMustBeAValidNumber,
                            GlobalResources.resString_InvalidTableEntries, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        valueErr = true;
                        // Stops at the first bad cell. Later rows are then not normalized, but
                        // valueErr keeps the second pass and the write-back from running.
                        break;
                    }
                }

                if (compareRow.Cells[4].Value == null)
                {
                    compareRow.Cells[4].Value = 0;
                }
                else
                {
                    try
                    {
                        double phval = Convert.ToDouble(compareRow.Cells[4].Value);

                        // The range is 0 to 14 inclusive, so 14 is accepted and 14.1 is rejected.
                        if ((phval < 0) || (phval > 14))
                        {
                            MessageBox.Show(GlobalResources.resString_RowNumber + i.ToString()
                                + ": " + GlobalResources.resString_PhInvalidPHValue,
                            GlobalResources.resString_InvalidTableEntries, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            valueErr = true;
                            break;
                        }
                    }
                    catch
                    {
                        MessageBox.Show(GlobalResources.resString_RowNumber + i.ToString()
                            + ": " + GlobalResources.resString_PhMustBeValidNumber,
                        GlobalResources.resString_InvalidTableEntries, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        valueErr = true;
                        break;
                    }
                }

                if (compareRow.Cells[5].Value == null)
                {
                    compareRow.Cells[5].Value = 0;
                }
                else
                {
                    try
                    {
                        double volume = Convert.ToDouble(compareRow.Cells[5].Value);
                        // Only negative values are rejected; zero is allowed.
                        if (volume < 0)
                        {
                            MessageBox.Show(GlobalResources.resString_RowNumber + i.ToString()
                                + ": " + GlobalResources.resString_VolumeMustBeValidNumber,
                            GlobalResources.resString_InvalidTableEntries, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            valueErr = true;
                            break;
                        }
                    }
                    catch
                    {
                        MessageBox.Show(GlobalResources.resString_RowNumber + i.ToString()
                            + ": " + GlobalResources.resString_VolumeMustBeValidNumber,
                        GlobalResources.resString_InvalidTableEntries, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        valueErr = true;
                        break;
                    }
                }

                if (compareRow.Cells[6].Value == null)
                {
                    compareRow.Cells[6].Value = 0;
                }
                else
                {
                    try
                    {
                        double volume = Convert.ToDouble(compareRow.Cells[6].Value);
                        if (volume < 0)
                        {
                            MessageBox.Show(GlobalResources.resString_RowNumber + i.ToString()
                                + ": " + GlobalResources.resString_ActualVolumeMustBeValidNumber,
                            GlobalResources.resString_InvalidTableEntries, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            valueErr = true;
                            break;
                        }
                    }
                    catch
                    {
                        MessageBox.Show(GlobalResources.resString_RowNumber + i.ToString()
                            + ": " + GlobalResources.resString_ActualVolumeMustBeValidNumber,
                        GlobalResources.resString_InvalidTableEntries, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        valueErr = true;
                        break;
                    }
                }
            }

            // This pass relies on the first pass having set cells 1, 3, 4, 5 and 6 of every row to
            // non-null values.
            if (!valueErr)
            {
                //Check for an empty row and duplicate entries
                for (int i = 1; i <= SolventTable.Rows.Count; i++)
                {
                    compareRow = SolventTable.Rows[i - 1];
                    string compareStr1 = compareRow.Cells[1].Value.ToString();
                    // A named row with a blank calibrated solvent is an error only for pump types
                    // 8 and 9; other pump types accept it.
                    if ((!compareStr1.Trim().Equals("")) &&
                        (compareRow.Cells[2].Value.ToString().Trim().Equals("")))
                    {
                        if ((pumpType == 8) || (pumpType == 9))
                        {
                            MessageBox.Show(GlobalResources.resString_RowNumber + i.ToString()
                                + ": " + GlobalResources.resString_SloventNotAllowed, GlobalResources.resString_InvalidTableEntries, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            missingCalSolvent = true;
                            break;
                        }
                    }
                    // Row i is compared with each later row. Names match after stripping leading
                    // spaces only, and the comparison is case-sensitive: "Water" matches " Water"
                    // but not "Water " or "water". Blank names may repeat.
                    for (int j = i + 1; j <= SolventTable.Rows.Count; j++)
                    {
                        currentRow = SolventTable.Rows[j - 1];
                        string compareStr2 = currentRow.Cells[1].Value.ToString();

                        if (compareStr1.TrimStart(' ') == compareStr2.TrimStart(' '))
                        {
                            if (compareStr2.TrimStart(' ') != "")
                            {
                                // Only the first duplicate found produces a message, and it
                                // reports the later row j. The outer loop keeps running after
                                // that.
                                if (!duplicateSolventName)
                                {
                                    MessageBox.Show(GlobalResources.resString_RowNumber + j.ToString()
                                        + ": " + GlobalResources.resString_NoDuplicateSolventnames,
                                        GlobalResources.resString_InvalidTableEntries, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                duplicateSolventName = true;
                                break;
                            }
                        }
                    }
                    // Actual volume may equal total volume but not exceed it; for example, total
                    // 1.0 with actual 1.5 is rejected. Setting valueErr here limits the message to
                    // the first such row.
                    if ((Convert.ToDouble(compareRow.Cells[6].Value) > Convert.ToDouble(compareRow.Cells[5].Value)))
                    {
                        if (!valueErr)
                        {
                            MessageBox.Show(GlobalResources.resString_RowNumber + i.ToString()
                                        + ": " + GlobalResources.resString_VolumeMustBeEqualOrLessTotalVolume,
                                        GlobalResources.resString_InvalidTableEntries, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        valueErr = true;
                    }
                }
            }

            // Nothing is saved unless all three checks passed.
            if (!duplicateSolventName && !missingCalSolvent && !valueErr)
            {
                lpmpStatusObj = m_RegLib.reg("LeoPumpStatus" + m_Config.m_PumpConfiguration.Device[0].Number).obj(1);
                // If the Solvents table is missing, nothing is written, but the mismatch check and
                // the plugin notice still run and the dialog closes.
                if (lpmpStatusObj.tab("Solvents").Exists)
                {
                    solventsTable = lpmpStatusObj.tab("Solvents");
                    
                    // The grid cannot add or delete rows, so grid row i - 1 is written back to
                    // registry row i, the row it was loaded from.
                    for (int i = 1; i <= SolventTable.Rows.Count; i++)
                    {
                        compareRow = SolventTable.Rows[i - 1];
                        solventsTable[i, "ValvePos"] = compareRow.Cells[0].Value;
                        // Stripping leading spaces turns the single-space placeholder for an empty
                        // name back into an empty string.
                        solventsTable[i, "Solvent"] = compareRow.Cells[1].Value.ToString().TrimStart(' ');
                        solventsTable[i, "CalSolvent"] = compareRow.Cells[2].Value;
                        // After editing, or after Clear Row, cells may hold strings, so each
                        // numeric value is converted to double before it is stored.
                        solventsTable[i, "Compressibility"] = Convert.ToDouble(compareRow.Cells[3].Value);
                        solventsTable[i, "ph"] = Convert.ToDouble(compareRow.Cells[4].Value);
                        solventsTable[i, "TotalVol"] = Convert.ToDouble(compareRow.Cells[5].Value);
                        solventsTable[i, "ActVol"] = Convert.ToDouble(compareRow.Cells[6].Value);
                    }
                    // Called after the table is written, so the volumes sent to the pump are the
                    // edited ones.
                    UpdateBottleFillingsFromTable();
                }

                // The mismatch-check command runs before the plugin is notified of the solvent
                // change.
                m_PlugInCP.Execute("ClusterPmpCheckCalSolvMismatch");
                m_ClusterPmpPlugin.ClusterPmpSolvChanged();

                this.Close();
            }
        }

        /// <summary>
        /// Subscribed in InitializeComponent but does nothing.
        /// </summary>
        private void SolventTable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void SolventTable_CausesValidationChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Simulates an F1 key press so that the help provider opens the topic set up for this
        /// form.
        /// </summary>
        private void HelpButton_Click(object sender, EventArgs e)
        {
            SendKeys.Send("{F1}");
        }

        /// <summary>
        /// With a handler attached, even an empty one, the grid does not show its default error
        /// dialog when a cell value cannot be formatted or parsed.
        /// </summary>
        private void SolventTable_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Does something only when cluster configuration 0 is on. It finds table rows whose
        /// Solvent equals the channel's solvent in the pump method object, then copies actual and
        /// maximum bottle volumes from pump status into the table row given by the valve's current
        /// position.
        /// </summary>
        public void UpdateBottleFillings()
        {
            int pumpType = 0, channelNumber = 0, rowNumber = 0;
            double actVol = 0.0, totalVol = 0.0;
            string solventNdrName = "", actVolNdrName = "", maxVolNdrName = "";

            if (m_Config.m_ClusterConfig.Configuration[0].OnOff)
            {
                try
                {
                    // If PumpType cannot be read, 0 is used, which selects the SOLV_NAME_x solvent
                    // names.
                    pumpType = Convert.ToInt32(m_RegLib.reg("LeoPumpStatus" + m_Config.m_PumpConfiguration.Device[0].Number.ToString()).obj(1).ndr("PumpType").Value);
                }
                catch (Exception)
                {
                    pumpType = 0;
                }
                channelNumber = m_Config.m_ChannelConfiguration.Channel[0].ChannelNumber;
                // Channels 1 to 4 map to suffixes A to D; for example, channel 2 on pump type 8
                // gives SOLVENT2_B, ACT_BOTTLE_B and MAX_BOTTLE_B. Any other channel leaves the
                // names empty.
                switch (channelNumber)
                {
                    case 1:
                        if ((pumpType == 9) || (pumpType == 8))
                        {
                            solventNdrName = "SOLVENT2_A";
                        }
                        else
                        {
                            solventNdrName = "SOLV_NAME_A";
                        }
                        actVolNdrName = "ACT_BOTTLE_A";
                        maxVolNdrName = "MAX_BOTTLE_A";
                        break;
                    case 2:
                        if ((pumpType == 9) || (pumpType == 8))
                        {
                            solventNdrName = "SOLVENT2_B";
                        }
                        else
                        {
                             solventNdrName = "SOLV_NAME_B";
                        }
                        actVolNdrName = "ACT_BOTTLE_B";
                        maxVolNdrName = "MAX_BOTTLE_B";
                        break;
                    case 3:
                        if ((pumpType == 9) || (pumpType == 8))
                        {
                            solventNdrName = "SOLVENT2_C";
                        }
                        else
                        {
                            solventNdrName = "SOLV_NAME_C";
                        }
                        actVolNdrName = "ACT_BOTTLE_C";
                        maxVolNdrName = "MAX_BOTTLE_C";
                        break;
                    case 4:
                        if ((pumpType == 9) || (pumpType == 8))
                        {
                            solventNdrName = "SOLVENT2_D";
                        }
                        else
                        {
                            solventNdrName = "SOLV_NAME_D";
                        }
                        actVolNdrName = "ACT_BOTTLE_D";
                        maxVolNdrName = "MAX_BOTTLE_D";
                        break;
                }

                Ndr solventNdr = m_RegLib.reg("LeoPumpMethod" + m_Config.m_PumpConfiguration.Device[0].Number).obj(1).ndr(solventNdrName);
                Tab solventsTable = m_RegLib.reg("LeoPumpStatus" + m_Config.m_PumpConfiguration.Device[0].Number).obj(1).tab("Solvents");
                if (solventNdr.Exists && solventsTable.Exists)
                {
                    string solvent = solventNdr.Value.ToString();
                    for (int i = 1; i <= solventsTable.Rows; i++)
                    {
                        // This is an exact, case-sensitive string match against the method's
                        // solvent name.
                        if ((solventsTable[i, "Solvent"]).ToString() == solvent)
                        {
                            // The target row is the valve position, not the matched row i. For
                            // example, a match at row 2 with the valve at position 3 updates row
                            // 3. If several rows match, that same row is written each time.
                            rowNumber = Convert.ToInt32(
                                    m_RegLib.reg("LeoValveStatus" + m_Config.m_ValveConfiguration.Device[0].Number).obj(1).ndr("Position").Value.ToString());
                            actVol = Convert.ToDouble(
                                       m_RegLib.reg("LeoPumpStatus" + m_Config.m_PumpConfiguration.Device[0].Number).obj(1).ndr(actVolNdrName).Value.ToString());
                            totalVol = Convert.ToDouble(
                                       m_RegLib.reg("LeoPumpStatus" + m_Config.m_PumpConfiguration.Device[0].Number).obj(1).ndr(maxVolNdrName).Value.ToString());
                            // Writes to the registry table, not to the grid; the constructor
                            // copies the table into the grid afterwards.
                            solventsTable[rowNumber, "ActVol"] = actVol;
                            solventsTable[rowNumber, "TotalVol"] = totalVol;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works in the opposite direction to UpdateBottleFillings. It reads ActVol and TotalVol
        /// from the table row at the valve's current position and sends them to the pump module as
        /// bottle counter settings, but only when not offline.
        /// </summary>
        public void UpdateBottleFillingsFromTable()
        {
            int pumpType = 0, channelNumber = 0, rowNumber = 0;
            double actVol = 0.0, totalVol = 0.0;
            string solventNdrName = "", actVolNdrName = "";

            if (m_Config.m_ClusterConfig.Configuration[0].OnOff)
            {
                try
                {
                    pumpType = Convert.ToInt32(m_RegLib.reg("LeoPumpStatus" + m_Config.m_PumpConfiguration.Device[0].Number.ToString()).obj(1).ndr("PumpType").Value);
                }
                catch (Exception)
                {
                    pumpType = 0;
                }
                channelNumber = m_Config.m_ChannelConfiguration.Channel[0].ChannelNumber;

                switch (channelNumber)
                {
                    case 1:
                        if ((pumpType == 9) || (pumpType == 8))
                        {
                            solventNdrName = "SOLVENT2_A";
                        }
                        else
                        {
                            solventNdrName = "SOLV_NAME_A";
                        }
                        // Channels 1 to 4 select counters BOTA to BOTD.
                        actVolNdrName = "BOTA";
                        break;
                    case 2:
                        if ((pumpType == 9) || (pumpType == 8))
                        {
                            solventNdrName = "SOLVENT2_B";
                        }
                        else
                        {
                            solventNdrName = "SOLV_NAME_B";
                        }
                        actVolNdrName = "BOTB";
                        break;
                    case 3:
                        if ((pumpType == 9) || (pumpType == 8))
                        {
                            solventNdrName = "SOLVENT2_C";
                        }
                        else
                        {
                            solventNdrName = "SOLV_NAME_C";
                        }
                        actVolNdrName = "BOTC";
                        break;
                    case 4:
                        if ((pumpType == 9) || (pumpType == 8))
                        {
                            solventNdrName = "SOLVENT2_D";
                        }
                        else
                        {
                            solventNdrName = "SOLV_NAME_D";
                        }
                        actVolNdrName = "BOTD";
                        break;
                }

                Ndr solventNdr = m_RegLib.reg("LeoPumpMethod" + m_Config.m_PumpConfiguration.Device[0].Number).obj(1).ndr(solventNdrName);
                Tab solventsTable = m_RegLib.reg("LeoPumpStatus" + m_Config.m_PumpConfiguration.Device[0].Number).obj(1).tab("Solvents");
                if (solventNdr.Exists && solventsTable.Exists)
                {
                    string solvent = solventNdr.Value.ToString();
                    for (int i = 1; i <= solventsTable.Rows; i++)
                    {
                        if ((solventsTable[i, "Solvent"]).ToString() == solvent)
                        {
                            rowNumber = Convert.ToInt32(
                                    m_RegLib.reg("LeoValveStatus" + m_Config.m_ValveConfiguration.Device[0].Number).obj(1).ndr("Position").Value.ToString());
                            actVol = Convert.ToDouble(solventsTable[rowNumber, "ActVol"]);
                            totalVol = Convert.ToDouble(solventsTable[rowNumber, "TotalVol"]);

                            double offlineVal = -1;
                            // Convert.ToBoolean treats any non-zero number as true, so only a
                            // value of 0 counts as online; if offlineVal stays at -1, the form
                            // counts as offline.
                            m_PlugInCP.GetVarNumber("_OFFLINE", ref offlineVal);
                            bool offline = Convert.ToBoolean(offlineVal);
                            if (!offline)
                            {
                                // Within one command this resets the counter for the bottle to 0,
                                // sets it to total minus actual, and sets its limit to total, with
                                // both values scaled by 1e6 and rounded to whole numbers, written
                                // the same in every locale. For example, total 1.0 and actual
                                // 0.25 give DIAG:CRST BOTA,750000 and DIAG:CLMT BOTA,1000000.
                                m_PlugInCP.Execute("SendModuleRet$ = SendModule$(\"lpmp" + m_Config.m_PumpConfiguration.Device[0].Number
                                   + "\", \"DIAG:CRST " + actVolNdrName + ", 0; DIAG:CRST " + actVolNdrName + ","
                                   + Convert.ToString(Math.Round((totalVol - actVol) * 1e6), CultureInfo.InvariantCulture) + "; DIAG:CLMT " +
                                   actVolNdrName + "," + Convert.ToString(Math.Round(totalVol * 1e6), CultureInfo.InvariantCulture)
                                   + "\");Remove SendModuleRet$", false);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears every row that owns a selected cell, and does so once per selected cell, so a row
        /// with several selected cells is cleared several times. The valve position in column 0 is
        /// kept.
        /// </summary>
        private void ClearRowButton_Click(object sender, EventArgs e)
        {
            if (this.SolventTable.SelectedCells != null)
            {
                DataGridViewRow myRow;
                foreach (DataGridViewCell myCell in this.SolventTable.SelectedCells)
                {
                    myRow = myCell.OwningRow;
                    myRow.Cells[1].Value = "";
                    myRow.Cells[2].Value = "";
                    myRow.Cells[3].Value = "0";
                    myRow.Cells[4].Value = "0";
                    myRow.Cells[5].Value = "0.0";
                    myRow.Cells[6].Value = "0.0";
                }
            }
        }
    }
}
