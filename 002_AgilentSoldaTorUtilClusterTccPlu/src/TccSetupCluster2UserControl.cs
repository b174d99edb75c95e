/*
 * Drives the second cluster-setup page. On it the user assigns each valve position of a thermostat
 * cluster to a column, bypass, waste or nothing, places columns on a side of a clustered TCC, and
 * can set up a post-column cooler. SetClusteredTccs first fills the slot labels, the visualizer
 * and both TCC-number lists from two or three clustered thermostats. SetXMLSettings then builds
 * the grid from the registry's InstalledCols table or from eight default rows. Cell edits pass
 * through CellValueChanged, which applies row rules, checks conflicts with other rows or the
 * cooler, rolls a rejected edit back to its registry value and redraws the visualizer.
 * CheckConfiguration, CheckTableByRow and CheckColumnColorSettings check the whole table, and
 * ValidateSettings writes it back to both the passed Config and the registry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Agilent.SoldaTor.Util.DopFacade;


namespace Agilent.SoldaTor.Util.ClusterTccPlugin
{
    public partial class TccSetupCluster2UserControl : UserControl
    {
        /// <summary>
        /// Plugin that owns this page; it identifies a TCC on request and is asked to run
        /// CheckCurrentUsedTcc after the configuration is checked or written.
        /// </summary>
        private ClusterTccPlugin m_ClusterTccPlugin = null;
        /// <summary>
        /// Configuration object handed in at construction; ValidateSettings works on the Config
        /// passed to it as an argument.
        /// </summary>
        private Config m_Config;
        /// <summary>
        /// Registry library through which every read and write of the InstalledCols table and the
        /// cluster object goes; its saved values are also what rejected edits are rolled back to.
        /// </summary>
        private RegLib m_ChemRegLib;

        /// <summary>
        /// Sets the number of default grid rows (one per valve position), the size of the colour
        /// palette and the size of the TCC-number-to-slot lookup.
        /// </summary>
        public const int MaxNumberOfTCCs = 8;

        /// <summary>
        /// Maps a TCC number to the visual slot (1 to 3) it occupies. SetClusteredTccs fills it and
        /// VisualizeConfig reads it; for example, if the first clustered unit is TCC5, entry 5
        /// holds 1. Entries start at 0.
        /// </summary>
        private int[] mTCCIndex = new int[MaxNumberOfTCCs];

        /// <summary>
        /// The clustered thermostats in slot order, so index 0 is slot 1. Used to turn a slot digit
        /// from the context menu into a TCC number and to write the cluster fields in
        /// ValidateSettings.
        /// </summary>
        private OnlineThermostat[] ClusteredThermostat;
        
        /// <summary>
        /// Colour picker opened by a click in the colour column; its chosen colour is read back
        /// after ShowDialog returns.
        /// </summary>
        private ClipColor ColorSelector;

        /// <summary>
        /// Set from the caller in SetClusteredTccs; when true, ValidateSettings resets the column
        /// identity and limits of every row.
        /// </summary>
        private bool m_IsClusterChanged = false;
        /// <summary>
        /// Eight-colour palette built by SetXMLSettings. A row's colour is stored as its palette
        /// index plus one, and a colour outside the palette is stored as -1.
        /// </summary>
        private Color[] m_ColumnColors;

        /// <summary>
        /// Entries 0 to 7 hold the TCC cells of the first eight grid rows and entry 8 the cooler
        /// TCC text. It stays null until SaveTccNumberSettings runs, and while it is null the
        /// checks read the registry instead.
        /// </summary>
        private string[] m_TccNumberSettings = null;

        /// <summary>
        /// Help file path, kept so it can be passed to the place-column dialog.
        /// </summary>
        private string m_HelpFile = "";

        public TccSetupCluster2UserControl(ClusterTccPlugin plugin, Config m_Config,
                                           RegLib m_ChemRegLib, String HelpFile)
        {
            // Creates the designer controls first, so the help provider exists before its
            // namespace is set; the grid stays empty until SetClusteredTccs and SetXMLSettings are
            // called.
            InitializeComponent();
            Page2HelpProvider.HelpNamespace = HelpFile;
            m_HelpFile = HelpFile;
            m_ClusterTccPlugin = plugin;
            this.m_Config = m_Config;
            this.m_ChemRegLib = m_ChemRegLib;
        }

        /// <summary>
        /// Returns the flag last passed to SetClusteredTccs.
        /// </summary>
        public bool IsClusterChanged()
        {
            return this.m_IsClusterChanged;
        }

        public void SetClusteredTccs(OnlineThermostat[] ClusteredThermostat, bool IsClusterChanged)
        {
            // Fills slots 1 and 2 from entries 0 and 1, which must exist, and slot 3 only when a
            // third thermostat is present. Because TccNoColumn decides which stored TCC numbers
            // SetXMLSettings and CheckColumnConfiguration keep, this should run before them so
            // they see the cluster's numbers rather than the designer's list.
            m_IsClusterChanged = IsClusterChanged;
            bool hasValve = false;
            this.ClusteredThermostat = ClusteredThermostat;
            // tccNoItems[0] is the blank unassigned choice, and tccNoItems[1..3] hold the TCC numbers
            // of slots 1..3 as strings. A two-unit cluster leaves tccNoItems[3] out of the list.
            object[] tccNoItems = new object[4];
            // Product and serial text for the visualizer, rebuilt for each slot with an Inlet
            // suffix for an inlet valve or, failing that, an Outlet suffix for an outlet valve.
            String tccInfo = "";
            tccNoItems[0] = "";
            // The cooler list is rebuilt on every call. Its first entry is blank and means no
            // specific TCC.
            this.TccNumberComboBox.Items.Clear();
            TccNumberComboBox.Items.Add(""); //option to go unspecific

            // The label shows TCC followed by the unit's number; the identify buttons later read
            // the number back from the label's last character.
            this.TccLabel1.Text = "TCC" + this.ClusteredThermostat[0].Tccnumber;
            tccInfo = ClusteredThermostat[0].Product + " (" + ClusteredThermostat[0].Serial + ")";
            if (ClusteredThermostat[0].InletValve)
            {
                tccInfo += " Inlet";
            }
            else if (ClusteredThermostat[0].OutletValve)
            {
                tccInfo += " Outlet";
            }

            // Slot numbers passed to the visualizer are 1-based.
            clusterVisualizerUserControl1.ClusterVisualizerSetTccInfo(1, tccInfo);

            // Entry 1 of the grid's TCC list is slot 1's number as text, so grid cells hold TCC
            // numbers and not slot numbers.
            tccNoItems[1] = this.ClusteredThermostat[0].Tccnumber.ToString();
     
            // Units whose product text contains this fixed model text are not offered as cooler
            // TCCs, although they still appear in the grid's TCC list.
            if (!ClusteredThermostat[0].Product.Contains("G1316A"))
            {
                TccNumberComboBox.Items.Add(ClusteredThermostat[0].Tccnumber.ToString());
            }

            // Any valve option other than "none" makes the visualizer draw the slot with a valve.
            if (ClusteredThermostat[0].ValveOpt != "none")
            {
                hasValve = true;
            }
            else
            {
                hasValve = false;
            }

            clusterVisualizerUserControl1.ClusterVisualizerVisualizeTCC(1, hasValve, this.TccLabel1.Text);

            // Records that this TCC number is drawn in slot 1; VisualizeConfig uses this to place
            // column markers.
            mTCCIndex[this.ClusteredThermostat[0].Tccnumber] = 1;


            // Slot 2 is filled the same way as slot 1.
            this.TccLabel2.Text = "TCC" + this.ClusteredThermostat[1].Tccnumber;

            tccInfo = ClusteredThermostat[1].Product + " (" + ClusteredThermostat[1].Serial + ")";
            if (ClusteredThermostat[1].InletValve)
            {
                tccInfo += " Inlet";
            }
            else if (ClusteredThermostat[1].OutletValve)
            {
                tccInfo += " Outlet";
            }
            clusterVisualizerUserControl1.ClusterVisualizerSetTccInfo(2, tccInfo);

            tccNoItems[2] = this.ClusteredThermostat[1].Tccnumber.ToString();
     
            if (!ClusteredThermostat[1].Product.Contains("G1316A"))
            {
                TccNumberComboBox.Items.Add(ClusteredThermostat[1].Tccnumber.ToString());
            }

            if (ClusteredThermostat[1].ValveOpt != "none")
            {
                hasValve = true;
            }
            else
            {
                hasValve = false;
            }

            // Records that this TCC number is drawn in slot 2.
            mTCCIndex[this.ClusteredThermostat[1].Tccnumber] = 2;
            
            clusterVisualizerUserControl1.ClusterVisualizerVisualizeTCC(2, hasValve, this.TccLabel2.Text);

            // Only a third thermostat fills slot 3. With two units, slot 3's label, picture and
            // identify button are hidden.
            if (ClusteredThermostat.Length > 2)
            {
                this.TccLabel3.Text = "TCC" + this.ClusteredThermostat[2].Tccnumber;

                tccInfo = ClusteredThermostat[2].Product + " (" + ClusteredThermostat[2].Serial + ")";
                if (ClusteredThermostat[2].InletValve)
                {
                    tccInfo += " Inlet";
                }
                else if (ClusteredThermostat[2].OutletValve)
                {
                    tccInfo += " Outlet";
                }

                clusterVisualizerUserControl1.ClusterVisualizerSetTccInfo(3, tccInfo);

                tccNoItems[3] = this.ClusteredThermostat[2].Tccnumber.ToString();
     
                if (!ClusteredThermostat[2].Product.Contains("G1316A"))
                {
                    TccNumberComboBox.Items.Add(ClusteredThermostat[2].Tccnumber.ToString());
                }

                // Records that this TCC number is drawn in slot 3.
                mTCCIndex[this.ClusteredThermostat[2].Tccnumber] = 3;

                TccLabel3.Visible = true;
                TccPictureBox3.Visible = true;
                TccIdentifyButton3.Visible = true;

                clusterVisualizerUserControl1.ClusterVisualizerSetVisible(3, false);

                if (ClusteredThermostat[2].ValveOpt != "none")
                {
                    hasValve = true;
                }
                else
                {
                    hasValve = false;
                }

                clusterVisualizerUserControl1.ClusterVisualizerVisualizeTCC(3, hasValve, this.TccLabel3.Text);

                // The grid's TCC list is replaced by the blank entry plus all three clustered
                // numbers.
                this.TccNoColumn.Items.Clear();
                this.TccNoColumn.Items.AddRange(tccNoItems);

            }
            else
            {
                this.TccLabel3.Visible = false;
                this.TccPictureBox3.Visible = false;
                this.TccIdentifyButton3.Visible = false;

                clusterVisualizerUserControl1.ClusterVisualizerSetVisible(3, false);

                // With two units the list gets only the blank entry and the two numbers, so any
                // stored row naming another number is cleared when it is checked.
                this.TccNoColumn.Items.Clear();

                this.TccNoColumn.Items.Add(tccNoItems[0]);
                this.TccNoColumn.Items.Add(tccNoItems[1]);
                this.TccNoColumn.Items.Add(tccNoItems[2]);
            }
        }

        /**
         * 
         * checks Post Column Cooler Settings for inconsitencies
         *  
         */
        public bool CheckPostColCoolSettings()
        {
           
            // Fails only when the cooler is enabled and no TCC is chosen; a blank or space-only
            // choice counts as none. With the cooler off, any choice passes.
            if (UsePostColumnCoolerCheckBox.Checked)
            {
                if (TccNumberComboBox.Text.Trim().Equals(""))
                {
                    return false;
                }
            }

            return true;
        }

        private void VisualizeConfig()
        {
            // Redraws every column marker. It clears slots 1 to 3, then draws a marker for each
            // row whose usage is the first usage item, in the slot of that row's TCC, using the
            // row's palette colour and location index. Bypass, waste and empty rows are never
            // drawn, and column rows with a blank TCC cell are skipped.
            int colorIndex = -1;
            int indexOfLocation;
            int tccIndex = 0;

            clusterVisualizerUserControl1.ClusterVisualizerClearTcc(1);
            clusterVisualizerUserControl1.ClusterVisualizerClearTcc(2);
            clusterVisualizerUserControl1.ClusterVisualizerClearTcc(3);

            for (int i = 0; i < this.ColumnConfigDataGridView.Rows.Count; i++)
            {
                // IndexOf returns -1 for a value not in the list, so adding one makes the first
                // item 1 and an unknown value 0.
                int indexOfUsage = this.UsageColumn.Items.IndexOf(this.ColumnConfigDataGridView.Rows[i].Cells[2].Value) + 1;

                if (indexOfUsage == 1)
                {
                    colorIndex = -1;
                    // The colour cell holds no value, only a back colour, so the palette index is
                    // found by comparing colours; a colour outside the palette leaves -1.
                    for (int j = 0; j < m_ColumnColors.Length; j++)
                    {
                        if (this.ColumnConfigDataGridView.Rows[i].Cells[1].Style.BackColor == m_ColumnColors[j])
                        {
                            colorIndex = j;
                            break;
                        }
                    }

                    // Location index 0 to 9 in the order the column lists them, where 9 is none.
                    indexOfLocation = this.LocationColumn.Items.IndexOf(this.ColumnConfigDataGridView.Rows[i].Cells[4].Value);
                    
                    if (this.ColumnConfigDataGridView.Rows[i].Cells[3].Value.ToString().Trim().Equals(""))
                    {
                        continue;
                    }
                    // The TCC number is turned into a slot through mTCCIndex; for example, a row
                    // on TCC5 with TCC5 in slot 2 is drawn in slot 2.
                    tccIndex = mTCCIndex[System.Convert.ToInt16(this.ColumnConfigDataGridView.Rows[i].Cells[3].Value)];
                    clusterVisualizerUserControl1.ClusterVisualizerVisualizeColumn(tccIndex, colorIndex, indexOfLocation);
                }
            }
        }

        /*   
         * This method checks the registry based on the changes
         * of the three drop-down boxes in the location of the table  
         */
        private void ConsistencyCheckOfLocationAndTccNo(int RowIndex, int ColumnIndex)
        {
            // Locations 0 to 8 come in rows of three, so index mod 3 gives 0 for left, 1 for right
            // and 2 for left + right, and the first word of the text gives the height. Two column
            // rows on the same TCC clash when their indices are equal (unless both are none) or
            // when they share a height without being one left and one right. For example, upper
            // left (0) with upper right (1) passes, and upper left (0) with upper left + right (2)
            // clashes.
            if (this.ColumnConfigDataGridView.Rows.Count > 0)
            {
                //definition of Usage cell in the row
                String oUsage = this.ColumnConfigDataGridView.Rows[RowIndex].Cells[2].Value.ToString();

                //definition of the TCC no. cell in the row
                int oTccNo;
                // A blank TCC cell counts as TCC 0, so two blank column rows are compared as if
                // they were on the same TCC.
                if (this.ColumnConfigDataGridView.Rows[RowIndex].Cells[3].Value.ToString().Trim().Equals(""))
                {
                    oTccNo = 0;
                }
                else
                {
                    oTccNo = System.Convert.ToInt32(this.ColumnConfigDataGridView.Rows[RowIndex].Cells[3].Value);
                }
               
                //definition of Location cell in the row
                String oLocation = this.ColumnConfigDataGridView.Rows[RowIndex].Cells[4].Value.ToString();
                int locationIndex = this.LocationColumn.Items.IndexOf(oLocation);

                bool mismatch = false;

                // Only a row whose usage equals the column resource text is checked; for any other
                // usage, mismatch stays false.
                if (oUsage.Equals(Resource.resStringColumn))
                {
                    // loop through all rows in table to figure out the equal usage and tcc no.
                    for (int i = 0; i < this.ColumnConfigDataGridView.Rows.Count; i++)
                    {
                        // Reset for each row, so after the loop it is true only if the loop broke
                        // off at a clash.
                        mismatch = false;

                        if (i != RowIndex)
                        {
                            string oU = this.ColumnConfigDataGridView.Rows[i].Cells[2].Value.ToString();
                            int oT = 0;
                            String oL;

                            if (this.ColumnConfigDataGridView.Rows[i].Cells[3].Value.ToString().Trim().Equals(""))
                            {
                                oT = 0;
                            }
                            else
                            {
                                oT = System.Convert.ToInt32(this.ColumnConfigDataGridView.Rows[i].Cells[3].Value);
                            }
                            
                            oL                   = this.ColumnConfigDataGridView.Rows[i].Cells[4].Value.ToString();

                            // Only rows with the same usage and the same TCC number are compared.
                            if (oU.Equals(oUsage) && oT == oTccNo)
                            {
                                int otherLocationIndex = this.LocationColumn.Items.IndexOf(oL);
                                // both are in the same place
                                if (otherLocationIndex == locationIndex)
                                {
                                    if (locationIndex != 9)
                                    {
                                        mismatch = true;
                                        break;
                                    }
                                }
                                // TCCs are different
                                else
                                {
                                    // split value of locationcolumn
                                    char[] separator = { ' ' };

                                    // The same first word means the same height, for example two
                                    // locations that both start with upper.
                                    if (oLocation.Split(separator)[0].Equals(oL.Split(separator)[0]))
                                    {
                                        // only one left and one right place in the same row fit together
                                        if (!(((otherLocationIndex % 3 == 0) && (locationIndex % 3 == 1)) || ((otherLocationIndex % 3 == 1) && (locationIndex % 3 == 0))))
                                        {
                                           if ( locationIndex!=9)
                                           {
                                               mismatch = true;
                                               break;
                                           }
                                        }
                                    }
                                }
                            }
                        }
                       
                    }//end loop
                       
                }// end mismatch if usage ==column

                // On a clash the user is told, and the edited cell is set back to the value saved
                // in the registry.
                if (mismatch)
                {
                   
                    MessageBox.Show(Resource.resString_Location, Resource.resString_ConfigurationErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // Registry rows are 1-based and Location is stored as the index plus one,
                    // hence the +1 on the row and the -1 on the value.
                    int savedLocationIndex =   System.Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[RowIndex + 1,"Location"]) -1;
                    int savedTccNo = System.Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[RowIndex + 1, "TccNo"]);

                    // restore old settings
                    DataGridViewRow tmprow = this.ColumnConfigDataGridView.Rows[RowIndex];

                    // Only the edited cell is restored: the TCC cell if the TCC was edited,
                    // otherwise the location cell. A saved TCC number that the current list does
                    // not offer becomes blank, and so does a saved 0.
                    if (ColumnIndex == 3)
                    {
                        if (savedTccNo == 0)
                        {
                            tmprow.Cells[3].Value = ""; 
                        }
                        else if (this.TccNoColumn.Items.Contains(savedTccNo.ToString()))
                        {
                            tmprow.Cells[3].Value = savedTccNo.ToString();
                        }
                        else
                        {
                            tmprow.Cells[3].Value = "";
                        }
  
                    }
                    else
                    {
                        tmprow.Cells[4].Value = this.LocationColumn.Items[savedLocationIndex];
                    }

               
                    // The row is removed and inserted again at the same index after its cells are
                    // reset.
                    ColumnConfigDataGridView.Rows.RemoveAt(RowIndex);
                    ColumnConfigDataGridView.Rows.Insert(RowIndex, tmprow);

                }
            }
        }



        /*   
         * This method clears the usage of the bypassed and waste channels 
         * in the other rows.  
         */ 
        private void ConsistencyCheckOfUsage(int RowIndex, int ColumnIndex)
        {
            // Allows at most one bypass row and one waste row. When the edited row becomes bypass
            // or waste, every other row with that usage is replaced by a row that keeps its valve
            // position, colour and TCC cell, has an empty usage and is set to location none. Any
            // exception is shown in a message box and not passed on.
            try
            {
                if (this.ColumnConfigDataGridView.Rows.Count > 0)
                {
                    // Any value other than the bypass and waste constants leaves the other rows
                    // unchanged.
                    switch (ColumnConfigDataGridView.Rows[RowIndex].Cells[ColumnIndex].Value.ToString())
                    {
                        case GlobalConstants.cs_Bypass:
                            // Search for another bypass column
                            for (int i = 0; i < ColumnConfigDataGridView.Rows.Count; i++)
                            {
                                if (ColumnConfigDataGridView.Rows[i].Cells[ColumnIndex].Value.ToString().Equals(Resource.resString_Bypass) && (i != RowIndex))
                                {
                                    // save old settings
                                    DataGridViewRow clearedRow = new DataGridViewRow();
                                    clearedRow.CreateCells(ColumnConfigDataGridView);
                                    clearedRow.Cells[0].Value = this.ColumnConfigDataGridView.Rows[i].Cells[0].Value;
                                    clearedRow.Cells[1].Style.BackColor = this.ColumnConfigDataGridView.Rows[i].Cells[1].Style.BackColor;
                                    clearedRow.Cells[2].Value = "";
                                    clearedRow.Cells[3].Value = this.ColumnConfigDataGridView.Rows[i].Cells[3].Value;
                                    clearedRow.Cells[4].Value = Resource.resString_none;

                                    ColumnConfigDataGridView.Rows.RemoveAt(i);
                                    ColumnConfigDataGridView.Rows.Insert(i, clearedRow);

                                }
                            }
                            break;

                        case GlobalConstants.cs_Waste:
                            // Search for a waste column
                            for (int i = 0; i < ColumnConfigDataGridView.Rows.Count; i++)
                            {
                                if (ColumnConfigDataGridView.Rows[i].Cells[ColumnIndex].Value.ToString().Equals(Resource.resString_Waste) && (i != RowIndex))
                                {
                                    // save old settings
                                    DataGridViewRow clearedRow = new DataGridViewRow();
                                    clearedRow.CreateCells(ColumnConfigDataGridView);
                                    clearedRow.Cells[0].Value = this.ColumnConfigDataGridView.Rows[i].Cells[0].Value;
                                    clearedRow.Cells[1].Style.BackColor = this.ColumnConfigDataGridView.Rows[i].Cells[1].Style.BackColor;
                                    clearedRow.Cells[2].Value = "";
                                    clearedRow.Cells[3].Value = this.ColumnConfigDataGridView.Rows[i].Cells[3].Value;
                                    clearedRow.Cells[4].Value = Resource.resString_none;

                                    ColumnConfigDataGridView.Rows.RemoveAt(i);
                                    ColumnConfigDataGridView.Rows.Insert(i, clearedRow);

                                }
                            }
                            break;
                    }

                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        /**
         *  
         *  A column is not allowed on the side of the TCC that holds the post column cooler
         * 
         */
        private bool ConsistencyCheckForPostColumnCooler(int RowIndex, int ColumnIndex)
        {
            // Returns false and rolls the row back when the cooler is enabled and this row is on
            // the cooler's TCC with a location containing the cooler side's resource text. The
            // rollback restores both the TCC and location cells from the registry, whichever cell
            // was edited. The row's usage is not checked.
            bool result = true;

            if (this.UsePostColumnCoolerCheckBox.Checked)
            {
                // Both cells are read as text; a null cell would throw here.
                String oTccNo = this.ColumnConfigDataGridView.Rows[RowIndex].Cells[3].Value.ToString();

                String oLocation = this.ColumnConfigDataGridView.Rows[RowIndex].Cells[4].Value.ToString();

                // Compared as text with the cooler box, so a row matches only when its TCC cell
                // text equals the box text exactly.
                if (oTccNo.Equals(this.TccNumberComboBox.Text))
                {
                   if (this.LeftRadioButton.Checked && oLocation.Contains(Resource.resStringleft))
                    {
                        result = false;
                       
                        MessageBox.Show(Resource.resString_Location, Resource.resString_ConfigurationErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        // Same 1-based registry row and minus-one location conversion as the
                        // location check.
                        int savedLocationIndex = System.Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[RowIndex + 1, "Location"]) - 1;
                        int savedTccNo = System.Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[RowIndex + 1, "TccNo"]);

                        // restore old settings
                        DataGridViewRow tmprow = this.ColumnConfigDataGridView.Rows[RowIndex];

                        // A saved TCC number is written back as text; a saved 0 becomes blank.
                        if (savedTccNo == 0)
                        {
                            tmprow.Cells[3].Value = "";
                        }
                        else
                        {
                            tmprow.Cells[3].Value = savedTccNo.ToString();
                        }

                        tmprow.Cells[4].Value = this.LocationColumn.Items[savedLocationIndex];


                        ColumnConfigDataGridView.Rows.RemoveAt(RowIndex);
                        ColumnConfigDataGridView.Rows.Insert(RowIndex, tmprow);
                    }
                    else if (this.RightRadioButton.Checked && oLocation.Contains(Resource.resStringright))
                    {
                        result = false;
                        
                        MessageBox.Show(Resource.resString_Location, Resource.resString_ConfigurationErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    
                        int savedLocationIndex = System.Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[RowIndex + 1, "Location"]) - 1;
                        int savedTccNo = System.Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[RowIndex + 1, "TccNo"]);

                        // restore old settings
                        DataGridViewRow tmprow = this.ColumnConfigDataGridView.Rows[RowIndex];

                        if (savedTccNo == 0)
                        {
                            tmprow.Cells[3].Value = "";
                        }
                        else
                        {
                            tmprow.Cells[3].Value = savedTccNo.ToString();
                        }


                        tmprow.Cells[4].Value = this.LocationColumn.Items[savedLocationIndex];


                        ColumnConfigDataGridView.Rows.RemoveAt(RowIndex);
                        ColumnConfigDataGridView.Rows.Insert(RowIndex, tmprow);

                    }
                }
            }

            return result;
        }
 
    
        /// <summary>
        /// Clears TCC choices that the current cluster no longer offers, then redraws. With cached
        /// settings it checks entries 0 to 7 against the grid's list and blanks the cooler box if
        /// entry 8 is not among its items. Without a cache it checks each registry row's TccNo and
        /// the PostCoolTccNo header instead. A value that is still offered is left as it is in the
        /// grid.
        /// </summary>
        public void CheckColumnConfiguration()
        {
            // If there are stored values, the checking is done against them
            if (m_TccNumberSettings != null)
            {
                // Length minus one leaves out the cooler entry at index 8, so grid rows 0 to 7
                // must exist.
                for (int i = 0; i < m_TccNumberSettings.Length-1; i++)
                {
                    String tmp = m_TccNumberSettings[i];
                    if ( !TccNoColumn.Items.Contains(tmp))
                    {
                        // Only if the setting is not present it is set 
                        ColumnConfigDataGridView.Rows[i].Cells[3].Value = "";
                    }
                }

                // Entry 8 is the cooler TCC text saved from the box.
                if (!TccNumberComboBox.Items.Contains(m_TccNumberSettings[8]))
                {
                    TccNumberComboBox.Text = "";
                }
     
            }
            else
            {
                 // Load values from registry
                String tmp = "";

                // Without a cache, each registry row is matched to the grid row with the same
                // index.
                Tab tInstalled = m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols");
                for (int i = 0; i < tInstalled.Rows; i++)
                {
                    // Registry rows are 1-based, so grid row i reads registry row i + 1.
                    tmp = tInstalled[i + 1, "TccNo"].ToString();
                    if (!TccNoColumn.Items.Contains(tmp))
                    {
                        ColumnConfigDataGridView.Rows[i].Cells[3].Value = "";
                    }
                }

                // Blanks the cooler box when the stored cooler TCC is not one of its entries.
                tmp = tInstalled.hdr("PostCoolTccNo").Value.ToString();
                
                if (!TccNumberComboBox.Items.Contains(tmp))
                {
                    TccNumberComboBox.Text = "";
                }
            }

            VisualizeConfig();
        }

        /* Saves the values from the GUI in a variable */
        public void SaveTccNumberSettings()
        {
            // Nine entries: the TCC cells of the first eight rows, then the cooler text. The grid
            // must have at least eight rows, and a null TCC cell would throw on ToString.
            m_TccNumberSettings = new String[9];

            for (int i = 0; i < m_TccNumberSettings.Length - 1; i++)
            {
                m_TccNumberSettings[i] = ColumnConfigDataGridView.Rows[i].Cells[3].Value.ToString();
            }

            m_TccNumberSettings[8] = TccNumberComboBox.Text;
        }

        public void SetXMLSettings(Boolean XmlExists)
        {

            // Rebuilds the grid. When XmlExists is true it copies the registry's InstalledCols
            // rows and cooler headers; otherwise it creates eight default rows. Either way it
            // finishes with a redraw.
            this.ColumnConfigDataGridView.Rows.Clear();

            // The palette order defines the stored colour codes: code 1 is the first entry and
            // code 8 the last.
            m_ColumnColors = new Color[MaxNumberOfTCCs];
            m_ColumnColors[0] = Color.FromArgb(196, 22, 28);    // red
            m_ColumnColors[1] = Color.FromArgb(0, 83, 129);     // very dark blue
            m_ColumnColors[2] = Color.FromArgb(0, 133, 98);     // green
            m_ColumnColors[3] = Color.FromArgb(169, 221, 234);  // blue
            m_ColumnColors[4] = Color.FromArgb(255, 244, 80);   // yellow
            m_ColumnColors[5] = Color.Black;                    // black
            m_ColumnColors[6] = Color.White;                    // white
            m_ColumnColors[7] = Color.Gray;                     // gray

            if (XmlExists)
            {
                for (int i = 0; i < this.m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").Rows; i++)
                {
                 
                    DataGridViewRow dataGridViewRow = new DataGridViewRow();

                    dataGridViewRow.CreateCells(ColumnConfigDataGridView);

                    // Codes are stored 1-based and turned into list indices here; for example,
                    // ColorCode 3 picks palette entry 2 and Location 10 picks item 9, none.
                    int colorCode = System.Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ColorCode"])-1;
                    int usage = System.Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "Usage"])-1;
                    int location = System.Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "Location"])-1;
  
                    string tccNo = m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "TccNo"].ToString();

                    dataGridViewRow.Cells[0].Value = m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ValvePos"];
                    dataGridViewRow.Cells[1].Style.BackColor = m_ColumnColors[colorCode];
                    // Stored usage 5 (index 4) maps to item 3, the blank item, because the list
                    // has only four items. Stored 1 to 3 map to column, bypass and waste, stored 4
                    // also gives item 3, and stored 0 gives an empty usage.
                    if (usage == 4)
                    {
                        dataGridViewRow.Cells[2].Value = UsageColumn.Items[usage - 1].ToString();
                    }
                    else if (usage >= 0)
                    {
                        dataGridViewRow.Cells[2].Value = UsageColumn.Items[usage].ToString();
                    }
                    else
                    {
                        dataGridViewRow.Cells[2].Value = "";
                    }
                    // A stored TCC number the grid's list does not offer is replaced by blank.
                    if (TccNoColumn.Items.Contains(tccNo))
                    {
                        dataGridViewRow.Cells[3].Value = tccNo;
                    }
                    else
                    {
                        dataGridViewRow.Cells[3].Value = "";
                    }
                    // usage + 1 is the stored code. Codes 2 (bypass), 3 (waste) and 5 (none) lock
                    // the TCC and location cells; column and any other code leave them editable.
                    if ((usage + 1) == 2 || (usage + 1) == 3 || (usage + 1) == 5) // if usage is waste, bypass or none
                    {
                        dataGridViewRow.Cells[3].ReadOnly = true; // dont edit tcc nummber
                        dataGridViewRow.Cells[4].ReadOnly = true; // dont edit location
                    }
                    else
                    {
                        dataGridViewRow.Cells[3].ReadOnly = false;  // edit
                        dataGridViewRow.Cells[4].ReadOnly = false;  // edit
                    }
                    // Location is set after the locks; the stored code minus one indexes the ten
                    // location items.
                    dataGridViewRow.Cells[4].Value = LocationColumn.Items[location];

                    ColumnConfigDataGridView.Rows.Add(dataGridViewRow);

                    

                }

                // Cooler headers: UsePostColCool sets the checkbox, PostCoolPos 0 selects left and
                // any other value right, and PostCoolTccNo 0 puts a single space in the box.
                this.UsePostColumnCoolerCheckBox.Checked = System.Convert.ToBoolean(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").hdr("UsePostColCool").Value);
                if (System.Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").hdr("PostCoolPos").Value) == 0)
                {
                    this.LeftRadioButton.Checked = true;
                }
                else
                {
                    this.RightRadioButton.Checked = true;
                }

                if (System.Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").hdr("PostCoolTccNo").Value) == 0)
                {
                    this.TccNumberComboBox.Text =" ";
                }
                else
                {
                    this.TccNumberComboBox.Text = m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").hdr("PostCoolTccNo").Value.ToString();
                }
            }
            else
            {
                //  If there was no xml found, filling of the table.
                for (int i = 0; i < MaxNumberOfTCCs; i++)
                {
                    DataGridViewRow dataGridViewRow = new DataGridViewRow();

                    dataGridViewRow.CreateCells(ColumnConfigDataGridView);

                    // Valve positions 1 to 8 pair row by row with palette colours 0 to 7, so
                    // default rows never share a colour.
                    dataGridViewRow.Cells[0].Value = i + 1;
                    dataGridViewRow.Cells[1].Style.BackColor = m_ColumnColors[i];
                    dataGridViewRow.Cells[2].Value = " ";
                    // Default rows start with a single-space usage and TCC, location none (item
                    // 9), and locked TCC and location cells.
                    dataGridViewRow.Cells[3].Value = " ";
                    dataGridViewRow.Cells[4].Value = LocationColumn.Items[9];

                    dataGridViewRow.Cells[3].ReadOnly = true;
                    dataGridViewRow.Cells[4].ReadOnly = true;
                   
                    ColumnConfigDataGridView.Rows.Add(dataGridViewRow);
                }
            }

            VisualizeConfig();

        }


        /// <summary>
        /// Restores only the cooler controls. Without a cache it reads the checkbox, side and TCC
        /// from the registry headers, putting a single space in the box for TCC 0. With a cache it
        /// sets only the cooler TCC text from entry 8 and leaves the checkbox and side as they are.
        /// </summary>
        public void SetPccSettings()
        {
            // If there are stored values, the checking is done against them
            if (m_TccNumberSettings == null)
            {
                // Load values from registry
                Tab tInstalled = m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols");


                this.UsePostColumnCoolerCheckBox.Checked = System.Convert.ToBoolean(tInstalled.hdr("UsePostColCool").Value);
                if (System.Convert.ToInt32(tInstalled.hdr("PostCoolPos").Value) == 0)
                {
                    this.LeftRadioButton.Checked = true;
                }
                else
                {
                    this.RightRadioButton.Checked = true;
                }

                if (System.Convert.ToInt32(tInstalled.hdr("PostCoolTccNo").Value) == 0)
                {
                    this.TccNumberComboBox.Text = " ";
                }
                else
                {
                    this.TccNumberComboBox.Text = tInstalled.hdr("PostCoolTccNo").Value.ToString();
                }
               
            }
            else
            {
                TccNumberComboBox.Text = m_TccNumberSettings[8];
            }

        }

        /// <summary>
        /// Returns false after an error box at the first row with the column usage whose TCC cell
        /// is blank or null or whose location is none. Other usages are not checked. The plugin's
        /// CheckCurrentUsedTcc is called in both outcomes.
        /// </summary>
        public bool CheckConfiguration()
        {
            bool anyEmptyCells = true;

            for (int i = 0; i < ColumnConfigDataGridView.Rows.Count; i++) 
            {
                String oUsage = this.ColumnConfigDataGridView.Rows[i].Cells[2].Value.ToString();

                if (oUsage.Equals(Resource.resStringColumn))
                {
                    String tcc = "";

                    // A null TCC or location cell is read as empty here.
                    if (ColumnConfigDataGridView.Rows[i].Cells[3].Value != null)
                    {
                        tcc = ColumnConfigDataGridView.Rows[i].Cells[3].Value.ToString();
                    }

                    String loc = "";
                    if (this.ColumnConfigDataGridView.Rows[i].Cells[4].Value != null)
                    {
                        loc = this.ColumnConfigDataGridView.Rows[i].Cells[4].Value.ToString();
                    }

                    if (tcc.Trim().Equals("") || loc.Equals(Resource.resString_none))
                    {
                        MessageBox.Show(Resource.resString_ConfigurationNotComplete,
                                        Resource.resString_ConfigurationErrorTitle,
                                        MessageBoxButtons.OKCancel, MessageBoxIcon.Error);

                        anyEmptyCells = false;

                        break;
                    }
                }
            }

            m_ClusterTccPlugin.CheckCurrentUsedTcc();

            return anyEmptyCells;
        }


        /** 
         *  Validates the data from the columnconfigdatagridview and writes them 
         *  into the current OpConfig class and the registry
         * 
         */ 
        public Config ValidateSettings(Config OConfig, OnlineThermostat[] ClusteredThermostat)
        {
            // Writes each grid row into the passed Config and into the registry's InstalledCols
            // row with the same 1-based number, using the codes SetXMLSettings reads back. It then
            // writes the cooler headers and the thermostat fields of the cluster object. The
            // config's row array is first resized to the grid row count so that every row written
            // has an entry.
            Config tmp = OConfig;

            Array.Resize(ref tmp.m_ColumnConfiguration.ColumnConfiguration, this.ColumnConfigDataGridView.Rows.Count);

            //**************************************************//
            //       Verify if the Op_Config registry is updated 
            //            with the values that user entered in GUI//
            //**************************************************//

            for (int i = 0; i < this.ColumnConfigDataGridView.Rows.Count; i++)
            {
                int colorIndex = -1;

                for (int j = 0; j < m_ColumnColors.Length; j++)
                {
                    if (this.ColumnConfigDataGridView.Rows[i].Cells[1].Style.BackColor == m_ColumnColors[j])
                    {
                        // Stored as palette index plus one; a colour outside the palette stores
                        // -1.
                        colorIndex = j + 1;
                        break;
                    }
                }

                int indexOfUsage;
                // The blank item sits at index 3 but is stored as 5, so it gets +2 while the
                // others get +1. For example, waste at index 2 is stored as 3, blank as 5, and a
                // value not in the list as 0.
                if (this.ColumnConfigDataGridView.Rows[i].Cells[2].Value.ToString().Equals(this.UsageColumn.Items[3].ToString()))
                {
                    indexOfUsage = this.UsageColumn.Items.IndexOf(this.ColumnConfigDataGridView.Rows[i].Cells[2].Value) + 2;
                }
                else
                {
                    indexOfUsage = this.UsageColumn.Items.IndexOf(this.ColumnConfigDataGridView.Rows[i].Cells[2].Value) + 1;
                }

                // Location codes run from 1 to 10; a value not in the list gives 0.
                int indexOfLocation = this.LocationColumn.Items.IndexOf(this.ColumnConfigDataGridView.Rows[i].Cells[4].Value) + 1;

                //Update Op_Config registry with values entered in GUI
                tmp.m_ColumnConfiguration.ColumnConfiguration[i].ValvePosition.dValue  = System.Convert.ToDouble(this.ColumnConfigDataGridView.Rows[i].Cells[0].Value);
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ValvePos"] = System.Convert.ToDouble(this.ColumnConfigDataGridView.Rows[i].Cells[0].Value);

                tmp.m_ColumnConfiguration.ColumnConfiguration[i].ColorCode.dValue      = colorIndex;
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ColorCode"] = colorIndex;

                tmp.m_ColumnConfiguration.ColumnConfiguration[i].Usage.dValue          = indexOfUsage;
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "Usage"] = indexOfUsage;

                // Bypass and waste store their usage text as the column ID. A none row gets a
                // blank ID, a standby temperature of -274, zeroed pH, pressure and temperature
                // limits and dead volume, and a blank serial. Column rows keep their stored column
                // details.
                switch (indexOfUsage)
                {
                    case 2: // Bypass
                        tmp.m_ColumnConfiguration.ColumnConfiguration[i].ColumnID.sValue = Resource.resString_Bypass;
                        m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ColumnID"] = Resource.resString_Bypass;
                        break;
                    case 3: // Waste
                        tmp.m_ColumnConfiguration.ColumnConfiguration[i].ColumnID.sValue = Resource.resString_Waste;
                        m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ColumnID"] = Resource.resString_Waste;
                        break;
                    case 5: // None
                        tmp.m_ColumnConfiguration.ColumnConfiguration[i].ColumnID.sValue = " ";                                
                        m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ColumnID"] = " ";

                        tmp.m_ColumnConfiguration.ColumnConfiguration[i].StandByTemp.dValue = -274;                                
                        m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "StandByTemp"] = -274d;

                        tmp.m_ColumnConfiguration.ColumnConfiguration[i].MaxPh.dValue = 0;
                        m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "MaxPh"] = 0d;

                        tmp.m_ColumnConfiguration.ColumnConfiguration[i].MaxPressure.dValue = 0;
                        m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "MaxPressure"] = 0d;

                        tmp.m_ColumnConfiguration.ColumnConfiguration[i].MaxTemp.dValue = 0;
                        m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "MaxTemp"] = 0d;

                        tmp.m_ColumnConfiguration.ColumnConfiguration[i].ColDead.dValue = 0;
                        m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ColDead"] = 0d;

                        tmp.m_ColumnConfiguration.ColumnConfiguration[i].SerialNum.sValue = " ";
                        m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "SerialNum"] = " ";

                        break;
                }
                // A null or blank TCC cell is stored as 0; anything else is converted to a number.
                if (this.ColumnConfigDataGridView.Rows[i].Cells[3].Value == null)
                {
                    tmp.m_ColumnConfiguration.ColumnConfiguration[i].TccNumber.dValue      = 0;
                    m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "TccNo"] = 0d;

                }
                else if (this.ColumnConfigDataGridView.Rows[i].Cells[3].Value.ToString().Trim().Equals(""))
                {
                    tmp.m_ColumnConfiguration.ColumnConfiguration[i].TccNumber.dValue      = 0;
                    m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "TccNo"] = 0d;
                }
                else
                {
                    tmp.m_ColumnConfiguration.ColumnConfiguration[i].TccNumber.dValue      = System.Convert.ToDouble(this.ColumnConfigDataGridView.Rows[i].Cells[3].Value);
                    m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "TccNo"] = System.Convert.ToDouble(this.ColumnConfigDataGridView.Rows[i].Cells[3].Value);
                }
                tmp.m_ColumnConfiguration.ColumnConfiguration[i].Location.dValue       = indexOfLocation;
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "Location"] = indexOfLocation;

               
                // if a valve was changed
                if (this.m_IsClusterChanged)
                {
                    // When the cluster was reported as changed, every row, whatever its usage,
                    // gets the same reset as a none row, after its usage, TCC and location have
                    // been written above.
                    tmp.m_ColumnConfiguration.ColumnConfiguration[i].ColumnID.sValue = " ";
                    m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ColumnID"] = " ";

                    tmp.m_ColumnConfiguration.ColumnConfiguration[i].StandByTemp.dValue = -274;
                    m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "StandByTemp"] = -274d;

                    tmp.m_ColumnConfiguration.ColumnConfiguration[i].MaxPh.dValue = 0;
                    m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "MaxPh"] = 0d;

                    tmp.m_ColumnConfiguration.ColumnConfiguration[i].MaxPressure.dValue = 0;
                    m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "MaxPressure"] = 0d;

                    tmp.m_ColumnConfiguration.ColumnConfiguration[i].MaxTemp.dValue = 0;
                    m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "MaxTemp"] = 0d;

                    tmp.m_ColumnConfiguration.ColumnConfiguration[i].ColDead.dValue = 0;
                    m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ColDead"] = 0d;

                    tmp.m_ColumnConfiguration.ColumnConfiguration[i].SerialNum.sValue = " ";
                    m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "SerialNum"] = " ";

                }

            }

            // The checkbox is stored as 1 or 0.
            tmp.m_Config.UsePostColCool.dValue    = System.Convert.ToDouble(this.UsePostColumnCoolerCheckBox.Checked);
            m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").hdr("UsePostColCool").Value = System.Convert.ToDouble(this.UsePostColumnCoolerCheckBox.Checked);

            // PostCoolPos is 1 for right and 0 for left, which matches how the loaders choose the
            // radio button.
            tmp.m_Config.PostCoolPos.dValue       = System.Convert.ToDouble(this.RightRadioButton.Checked);
            m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").hdr("PostCoolPos").Value = System.Convert.ToDouble(this.RightRadioButton.Checked);

            // A blank or space-only cooler box, including the single space the loaders use for 0,
            // is stored as 0.
            if (this.TccNumberComboBox.Text.Trim().Equals("")) //unspecific case
            {
                tmp.m_Config.PostCoolTccNo.dValue = 0;
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").hdr("PostCoolTccNo").Value = 0d;
            }
            else
            {
                tmp.m_Config.PostCoolTccNo.dValue = System.Convert.ToDouble(this.TccNumberComboBox.Text);
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").hdr("PostCoolTccNo").Value = System.Convert.ToDouble(this.TccNumberComboBox.Text);
            }

            //******************************************************//
            //  Write the setting to the LeoClusterHardwareStatus   //
            //******************************************************//

            Obj objLeoCluster = m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1);

                // Each slot's product and serial text and its TCC number go into the cluster
                // object. A slot with an inlet valve writes its number to THM_IN_VALVE, otherwise
                // one with an outlet valve writes it to THM_OUT_VALVE, so a later slot overwrites
                // an earlier one.
                objLeoCluster["THM_1_ID"].Value = ClusteredThermostat[0].Product + " (" + ClusteredThermostat[0].Serial + ")";
                objLeoCluster["THM_1_NO"].Value = ClusteredThermostat[0].Tccnumber;

                if (ClusteredThermostat[0].InletValve)
                     objLeoCluster["THM_IN_VALVE"].Value  = ClusteredThermostat[0].Tccnumber;

                else if (ClusteredThermostat[0].OutletValve)
                     objLeoCluster["THM_OUT_VALVE"].Value = ClusteredThermostat[0].Tccnumber;
             
                objLeoCluster["THM_2_ID"].Value = ClusteredThermostat[1].Product + " (" + ClusteredThermostat[1].Serial + ")";
                objLeoCluster["THM_2_NO"].Value = ClusteredThermostat[1].Tccnumber;

                if (ClusteredThermostat[1].InletValve)
                     objLeoCluster["THM_IN_VALVE"].Value     = ClusteredThermostat[1].Tccnumber;
            
                else if (ClusteredThermostat[1].OutletValve)
                     objLeoCluster["THM_OUT_VALVE"].Value    = ClusteredThermostat[1].Tccnumber;
            
                // Slot 3 fields are written only for a three-unit cluster.
                if (ClusteredThermostat.Length > 2)
                {
                     objLeoCluster["THM_3_ID"].Value    = ClusteredThermostat[2].Product + " (" + ClusteredThermostat[2].Serial + ")";
                     objLeoCluster["THM_3_NO"].Value    = ClusteredThermostat[2].Tccnumber;

                if (ClusteredThermostat[2].InletValve)
                     objLeoCluster["THM_IN_VALVE"].Value    = ClusteredThermostat[2].Tccnumber;
            
                else if (ClusteredThermostat[2].OutletValve)
                     objLeoCluster["THM_OUT_VALVE"].Value   = ClusteredThermostat[2].Tccnumber;
                }

            // Lets the plugin re-evaluate the TCCs in use after the registry has been updated.
            m_ClusterTccPlugin.CheckCurrentUsedTcc();

            return tmp;

        }

        private void TccIdentifyButton1_Click(object sender, EventArgs e)
        {
            // Identifies the TCC shown in slot 1. The number is the last character of the label,
            // so TCC4 gives 4 and only one digit is read.
            m_ClusterTccPlugin.Identify(System.Convert.ToInt32((this.TccLabel1.Text.Substring(this.TccLabel1.Text.Length - 1))));
        }

        private void TccIdentifyButton2_Click(object sender, EventArgs e)
        {
            // Same as slot 1, using slot 2's label.
            m_ClusterTccPlugin.Identify(System.Convert.ToInt32((this.TccLabel2.Text.Substring(this.TccLabel2.Text.Length - 1))));
        }

        private void TccIdentifyButton3_Click(object sender, EventArgs e)
        {
            // Same as slot 1, using slot 3's label; the button is visible only for a three-unit
            // cluster.
            m_ClusterTccPlugin.Identify(System.Convert.ToInt32((this.TccLabel3.Text.Substring(this.TccLabel3.Text.Length - 1))));
        }

        /*
         * Updates colors, layout and values.
         */ 
        private void ColumnConfigDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            // Dispatches on the edited column: 1 is colour, 2 usage, 3 TCC and 4 location. Every
            // edit, including one that was rolled back, ends with a redraw. Values set in code
            // raise this event too, so the rules also apply to the menu actions.
            switch (e.ColumnIndex)
            {
                case 1:
                    // Text put in the colour cell is turned into its back colour and the value is
                    // then cleared. Clearing it raises this event again with a null value;
                    // ToString then throws, and the empty catch ends that pass, as it does for
                    // text that is not a colour.
                    ColorConverter converter = new ColorConverter();

                    try
                    {
                        ColumnConfigDataGridView.Rows[e.RowIndex].Cells[1].Style.BackColor = (System.Drawing.Color)converter.ConvertFromString(ColumnConfigDataGridView.Rows[e.RowIndex].Cells[1].Value.ToString());

                        ColumnConfigDataGridView.Rows[e.RowIndex].Cells[1].Value = null;
                        ColumnConfigDataGridView.Rows[e.RowIndex].Cells[1].Selected = false;
                    }
                    catch (System.Exception)
                    {


                    }
                    break;

                case 2:
                    // if usage changed to "Waste" or "Bypass" remove Tcc No and location settings from cell 
                    if (this.ColumnConfigDataGridView.Rows.Count > 0)
                    {
                        // Index in the usage list: 0 (column) unlocks the TCC and location cells;
                        // 1 (bypass), 2 (waste) and 3 (blank) clear the TCC, set location none and
                        // lock both cells.
                        switch (this.UsageColumn.Items.IndexOf(this.ColumnConfigDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value))
                        {
                            case 0: // column
                                ColumnConfigDataGridView.Rows[e.RowIndex].Cells[3].ReadOnly = false;
                                ColumnConfigDataGridView.Rows[e.RowIndex].Cells[4].ReadOnly = false;
                                break;

                            case 1: // bypass

                                ColumnConfigDataGridView.Rows[e.RowIndex].Cells[3].Value = "";
                                ColumnConfigDataGridView.Rows[e.RowIndex].Cells[3].ReadOnly = true;
                                ColumnConfigDataGridView.Rows[e.RowIndex].Cells[4].Value = Resource.resString_none;
                                ColumnConfigDataGridView.Rows[e.RowIndex].Cells[4].ReadOnly = true;
                                break;

                            case 2: // waste

                                ColumnConfigDataGridView.Rows[e.RowIndex].Cells[3].Value = "";
                                ColumnConfigDataGridView.Rows[e.RowIndex].Cells[3].ReadOnly = true;
                                ColumnConfigDataGridView.Rows[e.RowIndex].Cells[4].Value = Resource.resString_none;
                                ColumnConfigDataGridView.Rows[e.RowIndex].Cells[4].ReadOnly = true;

                                break;

                            case 3: // None

                                ColumnConfigDataGridView.Rows[e.RowIndex].Cells[3].Value = "";
                                ColumnConfigDataGridView.Rows[e.RowIndex].Cells[3].ReadOnly = true;
                                ColumnConfigDataGridView.Rows[e.RowIndex].Cells[4].Value = Resource.resString_none;
                                ColumnConfigDataGridView.Rows[e.RowIndex].Cells[4].ReadOnly = true;
                                break;
                        }

                    }

                    // Afterwards the same usage is cleared from other rows if this row is now
                    // bypass or waste.
                    ConsistencyCheckOfUsage(e.RowIndex, e.ColumnIndex);

                    break;
                case 3: // Tcc Column
                    // The location check runs first and may roll the row back; the cooler check
                    // then sees the restored row.
                    ConsistencyCheckOfLocationAndTccNo(e.RowIndex, e.ColumnIndex);
                    ConsistencyCheckForPostColumnCooler(e.RowIndex, e.ColumnIndex);
                    break;

                case 4: // Location Column
                    ConsistencyCheckOfLocationAndTccNo(e.RowIndex, e.ColumnIndex);
                    ConsistencyCheckForPostColumnCooler(e.RowIndex, e.ColumnIndex);
                    break;
            }

            

            VisualizeConfig();
        }

        private void ColumnConfigDataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits a combo box choice as soon as it is made, so CellValueChanged fires on
            // selection instead of when the cell loses focus.
            ColumnConfigDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void LeftRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Only the left button is wired to this handler. Both buttons share the group box, so
            // checking either one changes the left one, and this runs on every side change. With
            // the cooler on, it looks for a column row on the cooler TCC at the new side (left:
            // codes 1, 4, 7 and the both-sides codes 3, 6, 9; right: 2, 5, 8 and 3, 6, 9) and
            // reverts at the first hit.
            if (this.UsePostColumnCoolerCheckBox.Checked)
            {
                // The cooler TCC as a number; rows with a blank TCC count as 0.
                int coolerTccNo = System.Convert.ToInt32(this.TccNumberComboBox.SelectedItem);
                for (int i = 0; i < this.ColumnConfigDataGridView.Rows.Count; i++)
                {
                    // Index 0 in the usage list is column; other usages are ignored below.
                    int indexOfUsage = this.UsageColumn.Items.IndexOf(this.ColumnConfigDataGridView.Rows[i].Cells[2].Value);
                    int rowTccNo = 0;

                    try
                    {
                        if (this.ColumnConfigDataGridView.Rows[i].Cells[3].Value.ToString().Trim().Equals(""))
                        {
                            rowTccNo = 0;
                        }
                        else
                        {
                            rowTccNo = System.Convert.ToInt32(this.ColumnConfigDataGridView.Rows[i].Cells[3].Value);
                        }
                    }
                    catch (FormatException fe)
                    {
                        MessageBox.Show(fe.Message);
                    }

                    // Location code from 1 to 10, the same form the registry stores.
                    int indexOfLocation  = this.LocationColumn.Items.IndexOf(this.ColumnConfigDataGridView.Rows[i].Cells[4].Value) + 1;

                    if ((coolerTccNo == rowTccNo) && (indexOfUsage == 0))
                    {
                        if (this.LeftRadioButton.Checked)
                        {
                            if (indexOfLocation == 1 || indexOfLocation == 4 || indexOfLocation == 7 || indexOfLocation == 3 || indexOfLocation == 6 || indexOfLocation == 9)
                            {
                                MessageBox.Show(Resource.resString_LocationPostColumn, Resource.resString_ConfigurationErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                                // If the stored side is the one now chosen, the cooler is switched
                                // off. Otherwise the other button is checked again, which runs
                                // this handler once more for that side.
                                int oLeftRight = System.Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").hdr("PostCoolPos").Value);

                                if (oLeftRight == 0)
                                {
                                    this.UsePostColumnCoolerCheckBox.Checked = false;
                                }
                                else
                                {
                                    this.RightRadioButton.Checked = true;
                                }
                                return;
                            }
                        }
                        else
                        {
                            if (indexOfLocation == 2 || indexOfLocation == 3 || indexOfLocation == 5 || indexOfLocation == 6 || indexOfLocation == 8 || indexOfLocation == 9)
                            {
                                MessageBox.Show(Resource.resString_LocationPostColumn, Resource.resString_ConfigurationErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                                // Mirror of the left case: a stored right side switches the cooler
                                // off, otherwise left is checked again.
                                int oLeftRight = System.Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").hdr("PostCoolPos").Value);

                                if (oLeftRight == 1)
                                {
                                    this.UsePostColumnCoolerCheckBox.Checked = false;
                                }
                                else
                                {
                                    this.LeftRadioButton.Checked = true;
                                }
                                return;
                            }
                        }
                    }
                }
            }
        }

        private void TccNumberComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With the cooler on, rejects a cooler TCC that a column row already uses on the
            // cooler side and restores the stored cooler TCC. The box is left blank for a stored 0
            // and, on the left side, also when the box does not offer the stored number.
            if (this.UsePostColumnCoolerCheckBox.Checked)
            {
                for (int i = 0; i < this.ColumnConfigDataGridView.Rows.Count; i++)
                {
                    // Only rows whose usage is the first usage item, column, are checked.
                    if (this.ColumnConfigDataGridView.Rows[i].Cells[2].Value.ToString().Equals(this.UsageColumn.Items[0].ToString()))
                    {
                       
                        String oLocation = this.ColumnConfigDataGridView.Rows[i].Cells[4].Value.ToString();
                        String oTccNo = this.ColumnConfigDataGridView.Rows[i].Cells[3].Value.ToString();

                        // The side is matched by whether the location text contains the left or
                        // right resource text.
                        if (this.LeftRadioButton.Checked && oLocation.Contains(Resource.resStringleft))
                        {
                            if (this.TccNumberComboBox.Text.Equals(oTccNo))
                            {
                                MessageBox.Show(Resource.resString_LocationPostColumn, Resource.resString_ConfigurationErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                                int tccno = System.Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").hdr("PostCoolTccNo").Value);
                                
                                if (tccno == 0)
                                {
                                    this.TccNumberComboBox.Text = "";
                                }
                                else if (this.TccNumberComboBox.Items.Contains(tccno.ToString()))
                                {
                                    this.TccNumberComboBox.Text = tccno.ToString();
                                }
                                else
                                {
                                    this.TccNumberComboBox.Text = "";
                                }
                                // Stops at the first conflict, after restoring the box.
                                return;

                            }

                        }
                        else if (this.RightRadioButton.Checked && oLocation.Contains(Resource.resStringright))
                        {
                            if (this.TccNumberComboBox.Text.Equals(oTccNo))
                            {
                                MessageBox.Show(Resource.resString_LocationPostColumn, Resource.resString_ConfigurationErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                             
                                int tccno = System.Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").hdr("PostCoolTccNo").Value);
                                
                                if (tccno == 0)
                                {
                                    this.TccNumberComboBox.Text = "";
                                }
                                else
                                {
                                    this.TccNumberComboBox.Text = m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").hdr("PostCoolTccNo").Value.ToString();
                                }
                                return;
                                
                            }

                        }

                    }
                }
            }
        }

        private void UsePostColumnCoolerCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // When the cooler is switched on, runs the same side check as the TCC change and, at
            // the first hit, sets the box back to the stored flag. Switching it off needs no
            // check.
            if (this.UsePostColumnCoolerCheckBox.Checked)
            {
                for (int i = 0; i < this.ColumnConfigDataGridView.Rows.Count; i++)
                {
                    if (this.ColumnConfigDataGridView.Rows[i].Cells[2].Value.ToString().Equals(this.UsageColumn.Items[0].ToString()))
                    {
                     
                        String oLocation = this.ColumnConfigDataGridView.Rows[i].Cells[4].Value.ToString();
                        String oTccNo = this.ColumnConfigDataGridView.Rows[i].Cells[3].Value.ToString();

                        if (this.LeftRadioButton.Checked && oLocation.Contains(Resource.resStringleft))
                        {
                            if (this.TccNumberComboBox.Text.Equals(oTccNo))
                            {
                                MessageBox.Show(Resource.resString_LocationPostColumn, Resource.resString_ConfigurationErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // If the stored flag is true, the box stays checked and no further
                                // change event follows.
                                this.UsePostColumnCoolerCheckBox.Checked = System.Convert.ToBoolean(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").hdr("UsePostColCool").Value);
                                
                                break;
                            }

                        }
                        else if (this.RightRadioButton.Checked && oLocation.Contains(Resource.resStringright))
                        {
                            if (this.TccNumberComboBox.Text.Equals(oTccNo))
                            {
                                MessageBox.Show(Resource.resString_LocationPostColumn, Resource.resString_ConfigurationErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                this.UsePostColumnCoolerCheckBox.Checked = System.Convert.ToBoolean(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").hdr("UsePostColCool").Value);
                          
                                break;
                            }

                        }

                    }
                }
            }
        }

        private void TccSetupCluster2UserControl_Load(object sender, EventArgs e)
        {

        }

        private void TccContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void AddWasteToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void IdentifyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // get Controll
            int slot = System.Convert.ToInt32(TccContextMenuStrip.SourceControl.Name.Substring(TccContextMenuStrip.SourceControl.Name.Length - 1));

            //TCC from linked to xml position to physical position
            int tccNumber = ClusteredThermostat[slot-1].Tccnumber;

            m_ClusterTccPlugin.Identify(tccNumber);
        }


        /*  *********************************************
         *  Uses the TCC of the clicked picture for the
         *  post column cooler
         *  *********************************************
         */
        private void PlacePostColumnCoolerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Slot digit taken from the name of the clicked picture.
            string oTccLoc = TccContextMenuStrip.SourceControl.Name.Substring(TccContextMenuStrip.SourceControl.Name.Length - 1);

            // The TCC number is that of the thermostat clustered in the clicked slot. It is used
            // only if the cooler list offers it.
            String oTccNo = ClusteredThermostat[System.Convert.ToInt32(oTccLoc) - 1].Tccnumber.ToString();

            // The cooler is enabled before the TCC is set, so the enable check runs with the old
            // TCC text and the selection check with the new one.
            if (TccNumberComboBox.Items.Contains(oTccNo))
            {
                this.UsePostColumnCoolerCheckBox.Checked = true;
                TccNumberComboBox.Text = oTccNo;
            }
        }


        private void AddBypassToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }



        /* *****************************************************
         *  Open Place new column form and write the 
         *  chosen valve position to the datagridview
         *  column configuration
         * *****************************************************
         */
        private void PlaceColumnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Slot digit taken from the name of the clicked picture.
            string oTccLoc = TccContextMenuStrip.SourceControl.Name.Substring(TccContextMenuStrip.SourceControl.Name.Length - 1);
            // The slot number is replaced by the TCC number of the thermostat clustered in that slot.
            oTccLoc = ClusteredThermostat[System.Convert.ToInt32(oTccLoc) - 1].Tccnumber.ToString();
            
            // The dialog asks for a valve position. On OK, that 1-based row becomes a column on
            // this TCC with location none, which CheckConfiguration reports until a location is
            // chosen.
            PlaceColumnForm oForm = new PlaceColumnForm(m_HelpFile);

            oForm.Text = "Place Column: TCC" + oTccLoc;
            oForm.ShowDialog();

            if (oForm.DialogResult == DialogResult.OK)
            {
                int valve_id = oForm.GetValvePosition();

                // Each assignment raises CellValueChanged. The usage change unlocks the TCC and
                // location cells, and the TCC change runs the location and cooler checks.
                ColumnConfigDataGridView.Rows[valve_id-1].Cells[2].Value = Resource.resStringColumn;
                ColumnConfigDataGridView.Rows[valve_id-1].Cells[3].Value = oTccLoc;
                ColumnConfigDataGridView.Rows[valve_id-1].Cells[4].Value = Resource.resString_none;

                VisualizeConfig();
               
            }
            // ShowDialog does not dispose the form, so it is disposed here.
            oForm.Dispose();
        }

        private void ColumnConfigDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reacts only to clicks on colour cells of data rows; the header row has index -1.
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                // The picker opens just right of the valve column, at the top of the clicked row.
                // Its offset is the header height plus e.RowIndex row heights; for example, a header
                // of 20 and rows of 22 give 20 + 3 * 22 = 86 for row 3. Every row is taken to be
                // as high as row 0.
                int colWidth = ColumnConfigDataGridView.Columns[0].Width;
                int headerHeight = ColumnConfigDataGridView.ColumnHeadersHeight;
                int rowHeight = ColumnConfigDataGridView.Rows[0].Height;

                int height = headerHeight+ (e.RowIndex*rowHeight);
                Point position = PointToScreen(new Point(ColumnConfigGroupBox.Left + ColumnConfigDataGridView.Left + colWidth, ColumnConfigGroupBox.Top + ColumnConfigDataGridView.Top + height ));
                
               
                // The picker gets the screen position and the cell's current colour.
                ColorSelector = new ClipColor(position.Y, position.X,ColumnConfigDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor );
               
                ColorSelector.ShowDialog();

                // After the dialog closes, the picker's colour is applied and the selection moves
                // to the valve cell so the highlight does not cover the new colour.
                ColumnConfigDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = ColorSelector.GetColor;
                ColumnConfigDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = false;
                ColumnConfigDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex-1].Selected = true;

                VisualizeConfig();

             }

        }
        /****************************************************************
         *  Checks if the selection is a color that has already been used
         *  
         ***************************************************************/
        public bool CheckColumnColorSettings()
        {
            // Compares every ordered pair of different rows and returns false at the first shared
            // back colour; for example, rows 1 and 4 both red fail. Default rows use eight
            // distinct palette colours, so they pass.
            for (int i = 0; i < ColumnConfigDataGridView.Rows.Count; i++)
            {
                for (int j = 0; j < ColumnConfigDataGridView.Rows.Count; j++)
                {
                    if ((i != j) && ColumnConfigDataGridView.Rows[i].Cells[1].Style.BackColor == ColumnConfigDataGridView.Rows[j].Cells[1].Style.BackColor)
                    {
                        return false;
                    }

                }

            }

            return true;
        }


        /// <summary>
        /// A DataError handler, even an empty one, stops the grid from showing its own error dialog
        /// when a cell value is not in its combo list.
        /// </summary>
        private void ColumnConfigDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        public string CheckTableByRow()
        {
            // Checks rows from top to bottom and returns the first non-empty message, or an empty
            // string when every row passes.
            string missmatchResult = "";

            for (int i = 0; i < ColumnConfigDataGridView.Rows.Count; i++) 
            {
                missmatchResult = CheckTableRow(i);

                if (!missmatchResult.Equals(""))
                {
                    break;
                }
            }

            return missmatchResult;
        }

        /*   
         * This method checks a single row of the table for location
         * conflicts and for conflicts with the post column cooler  
         */
        private string CheckTableRow(int RowIndex)
        {
            // Applies the same location rules as the edit-time check but without any rollback. A
            // clash gives a message ending in the 1-based number of the other row. If the cooler
            // is also on and this row's TCC and side collide with it, a cooler message ending in
            // this row's number replaces that message.
            string missmatchResult = "";

            if (this.ColumnConfigDataGridView.Rows.Count > 0)
            {
                //definition of Usage cell in the row
                String oUsage = this.ColumnConfigDataGridView.Rows[RowIndex].Cells[2].Value.ToString();

                //definition of the TCC no. cell in the row
                int oTccNo;
                if (this.ColumnConfigDataGridView.Rows[RowIndex].Cells[3].Value.ToString().Trim().Equals(""))
                {
                    oTccNo = 0;
                }
                else
                {
                    oTccNo = System.Convert.ToInt32(this.ColumnConfigDataGridView.Rows[RowIndex].Cells[3].Value);
                }

                //definition of Location cell in the row
                String oLocation = this.ColumnConfigDataGridView.Rows[RowIndex].Cells[4].Value.ToString();
                int locationIndex = this.LocationColumn.Items.IndexOf(oLocation);

                bool mismatch = false;

                // Holds the index of the other row at which the loop broke off.
                int conflictRow = 0;

                if (oUsage.Equals(Resource.resStringColumn))
                {
                    // loop through all rows in table to figure out the equal usage and tcc no.
                    for (int i = 0; i < this.ColumnConfigDataGridView.Rows.Count; i++)
                    {
                        mismatch = false;

                        if (i != RowIndex)
                        {
                            string oU = this.ColumnConfigDataGridView.Rows[i].Cells[2].Value.ToString();
                            int oT = 0;
                            String oL;

                            if (this.ColumnConfigDataGridView.Rows[i].Cells[3].Value.ToString().Trim().Equals(""))
                            {
                                oT = 0;
                            }
                            else
                            {
                                oT = System.Convert.ToInt32(this.ColumnConfigDataGridView.Rows[i].Cells[3].Value);
                            }
                            
                            oL                   = this.ColumnConfigDataGridView.Rows[i].Cells[4].Value.ToString();

                            if (oU.Equals(oUsage) && oT == oTccNo)
                            {
                                int otherLocationIndex = this.LocationColumn.Items.IndexOf(oL);
                                // both are in the same place
                                if (otherLocationIndex == locationIndex)
                                {
                                    if (locationIndex != 9)
                                    {
                                        mismatch = true;
                                        conflictRow = i;
                                        break;
                                    }
                                }
                                // TCCs are different
                                else
                                {
                                    // split value of locationcolumn
                                    char[] separator = { ' ' };

                                    if (oLocation.Split(separator)[0].Equals(oL.Split(separator)[0]))
                                    {
                                        // only one left and one right place in the same row fit together
                                        if (!(((otherLocationIndex % 3 == 0) && (locationIndex % 3 == 1)) || ((otherLocationIndex % 3 == 1) && (locationIndex % 3 == 0))))
                                        {
                                           if ( locationIndex!=9)
                                           {
                                               mismatch = true;
                                               conflictRow = i;
                                               break;
                                           }
                                        }
                                    }
                                }
                            }
                        }
                       
                    }//end loop
                       
                }// end mismatch if usage ==column

                if (mismatch)
                {
                    // conflictRow is the other row, so the message names that row rather than the
                    // one being checked.
                    missmatchResult = Resource.resString_ConfigurationErrorInRow + (conflictRow + 1).ToString(); 
                }
  
                // Check post column cooler settings
                if(this.UsePostColumnCoolerCheckBox.Checked) 
                {
               
                // Usage is not checked here, so any row on the cooler TCC whose location contains
                // the cooler side's text is reported.
                String oTccNum = this.ColumnConfigDataGridView.Rows[RowIndex].Cells[3].Value.ToString();

                String oLocation2 = this.ColumnConfigDataGridView.Rows[RowIndex].Cells[4].Value.ToString();
               
                    if (oTccNum.Equals(this.TccNumberComboBox.Text))
                    {
                        if (this.LeftRadioButton.Checked && oLocation2.Contains(Resource.resStringleft))
                        {
                            missmatchResult = Resource.resString_ConfigurationMissmatchPostColumCoolerAndRow + (RowIndex+1).ToString();                        
                        }
                        else if (this.RightRadioButton.Checked && oLocation2.Contains(Resource.resStringright))
                        {
                            missmatchResult = Resource.resString_ConfigurationMissmatchPostColumCoolerAndRow + (RowIndex + 1).ToString();                      
                        }
                    }

                }

            }

           return missmatchResult;
        }
    }
}
