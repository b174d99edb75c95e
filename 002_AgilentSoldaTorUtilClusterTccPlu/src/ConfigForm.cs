/*
 * Lets the user assign columns to the valve positions of a cluster of up to three thermostatted
 * column compartments, then writes the result back to the registry table InstalledCols and to the
 * plugin's Config. The constructor runs Init, which reads the available and hardware-tagged
 * columns and fills the grid; ConfigForm_Load then fills mTCCIndex, draws the cluster and links
 * the stand-by settings of related rows. Edits flow through CurrentCellDirtyStateChanged,
 * CellValueChanged and CellLeave, which check the stand-by temperature and rerun
 * ConsistencyCheckOfStandByTemp. OK rejects duplicate column assignments, then ValidateSettings
 * copies the grid into the registry and Config. Grid cells are addressed by position: 0 valve
 * position, 1 colour, 2 column, 3 checkbox, 4 stand-by temperature.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SoldaTor.PluginServices;
using Agilent.SoldaTor.Util.DopFacade;
using SendKeys = System.Windows.Forms.SendKeys;

namespace Agilent.SoldaTor.Util.ClusterTccPlugin
{
    public partial class ConfigForm : Form
    {
        /// <summary>
        /// Maps a TCC number, used directly as the index (so 0 to 7), to the visualizer slot 1 to 3
        /// that draws it; 0 means the TCC has no slot and its columns are skipped when drawing.
        /// Only ConfigForm_Load fills it, so it is still all zero while Init runs from the
        /// constructor.
        /// </summary>
        private int[] mTCCIndex = new int[8];

        #region Members

        ClusterTccPlugin m_ClusterTccPlugin;
        RegLib m_ChemRegLib;
        Config m_Config;
        /// <summary>
        /// Kept parallel to ColumnIdColumn.Items: the entry at index n describes the column shown
        /// as combo item n, which lets ValidateSettings find a chosen column's limits from its
        /// combo index. It is only created in online mode and stays null offline.
        /// </summary>
        ArrayList m_AvailableColumns;
        /// <summary>
        /// Starts as an empty list so the loops over tagged columns in Init and ValidateSettings do
        /// nothing in offline mode, where GetTaggedColumns is not called.
        /// </summary>
        ArrayList m_TaggedColumns = new ArrayList();
        bool m_OfflineMode;
        char cMicro;
        /// <summary>
        /// Colour per registry ColorCode: codes 1 to 8 become indices 0 to 7 after subtracting 1,
        /// so a code of 0 or above 8 throws an index exception where it is used.
        /// </summary>
        Color[] m_ColumnColors;
        bool m_IsAsDetCellAvailable;
                

        #endregion


        /// <summary>
        /// InitializeComponent must come first because Init writes into the grid, combo column and
        /// radio buttons; Init therefore runs before the form's Load event and before mTCCIndex is
        /// filled.
        /// </summary>
        public ConfigForm(ClusterTccPlugin plugin, RegLib m_ChemRegLib, Config m_Config, bool OfflineMode, bool IsAsDetCellAvailable, string HelpFile)
        {           
            InitializeComponent();
            this.m_ClusterTccPlugin = plugin;
            this.m_ChemRegLib = m_ChemRegLib;
            this.m_Config = m_Config;
            m_OfflineMode = OfflineMode;     
            m_IsAsDetCellAvailable = IsAsDetCellAvailable;
            ConfigHelpProvider.HelpNamespace = HelpFile;           
            Init();
        }


        /// <summary>
        /// Fills the combo items, the grid rows and the post-column cooler controls from the
        /// registry. Any exception inside the try, such as a missing table, a cell that does not
        /// convert, or a ColorCode outside 1 to 8, is shown in a message box and ends the loading
        /// at that point; the detector-cell visibility step after the try still runs.
        /// </summary>
        public void Init()
        {
            // 01 rot
            m_ColumnColors = new Color[8];
            m_ColumnColors[0] = Color.FromArgb(196, 022, 028);
            // 02 blau dunkel
            m_ColumnColors[1] = Color.FromArgb(000, 083, 129);
            // 03 gruen dunkel
            m_ColumnColors[2] = Color.FromArgb(000, 133, 098);
            // 04 blau hell
            m_ColumnColors[3] = Color.FromArgb(169, 221, 234);
            // 05 gelb
            m_ColumnColors[4] = Color.FromArgb(255, 244, 080);
            // 06 schwarz                
            m_ColumnColors[5] = Color.Black;
            // 07 weiss
            m_ColumnColors[6] = Color.White;
            // 08 grau dunkel
            m_ColumnColors[7] = Color.Gray;


            try
            {

                // The designer checks SameAsDetectorCellRadioButton by default, so the numeric
                // field starts disabled; later changes of TemperatureRadioButton keep it in step
                // through TemperatureRadioButton_CheckedChanged.
                TemperatureNumericUpDown.Enabled = TemperatureRadioButton.Checked;
                cMicro = '\u00B5';

                #region Installed Columns

                // Offline there is no list of available or tagged columns, so the combo ends up
                // holding only the blank item added below.
                if (!m_OfflineMode)
                {
                    #region Get tagged columns

                    m_TaggedColumns = GetTaggedColumns();

                    #endregion

                    #region Find out which columns are available        
                    
                    m_AvailableColumns = new ArrayList();

                    // Clear columnIdColumn's Item collection
                    ColumnIdColumn.Items.Clear();

                    // Tab rows are 1-based, which is why the loop runs from 0 and every cell
                    // access uses i + 1.
                    Tab availableColumns = m_ChemRegLib.reg("_CONFIG").obj(1).tab("Columns");
                    for (int i = 0; i < availableColumns.Rows; i++)
                    {                        
                        AvailableColumnStruct column = new AvailableColumnStruct();

                        column.ColDescription = availableColumns[i + 1, "ColDescription"].ToString();
                        column.ColDiameter = availableColumns[i + 1, "ColDiameter"].ToString();
                        column.ColLength = availableColumns[i + 1, "ColLength"].ToString();
                        column.ParticleSize = availableColumns[i + 1, "ParticleSize"].ToString();

                        column.MaxPh = Convert.ToDouble(availableColumns[i + 1, "MaxPh"]);
                        column.MaxTemp = Convert.ToDouble(availableColumns[i + 1, "MaxTemp"]);
                        column.MaxPressure = Convert.ToDouble(availableColumns[i + 1, "MaxPressure"]);
                        
                        double dColdead = Convert.ToDouble(availableColumns[i + 1, "ColDead"]);
                        int nColdeadUnit = Convert.ToInt32(availableColumns[i + 1, "ColDeadUnit"]);
                        column.ColDead = m_ClusterTccPlugin.CalculateColDead(dColdead, nColdeadUnit, Convert.ToDouble(column.ColDiameter),  Convert.ToDouble(column.ColLength));

                        column.SerialNum = availableColumns[i + 1, "SerialNum"].ToString();

                        #region TaggedColumnsCheck - chose only if column isn't tagged


                        // A column is left out of the combo when all five identifying strings
                        // equal those of a tagged column; tagged columns are instead shown as
                        // locked text cells in the rows of their TCC.
                        bool isUntagged = true;
                        for (int k = 0; k < m_TaggedColumns.Count; k++)
                        {
                            TaggedColumn TaggedColumn = (TaggedColumn)m_TaggedColumns[k];                            

                            if((column.ColDescription.Equals(TaggedColumn.ColDescription))
                                && (column.ColDiameter.Equals(TaggedColumn.ColDiameter))
                                && (column.ColLength.Equals(TaggedColumn.ColLength))
                                && (column.ParticleSize.Equals(TaggedColumn.ParticleSize))
                                && (column.SerialNum.Equals(TaggedColumn.SerialNum)))
                            {
                                isUntagged = false;
                                break;
                            }
                        }

                        if (isUntagged)
                        {
                            // Adding to m_AvailableColumns and to the combo items in the same
                            // branch keeps both lists at the same indices, which ValidateSettings
                            // relies on.
                            m_AvailableColumns.Add(column);

                            // Example: description "A", diameter "4.6", length "150", particle
                            // size "5" and serial "S1" give "A, 4.6x150mm, 5µm [S1]"; a blank
                            // serial leaves off the bracket part. The same text is rebuilt for
                            // tagged columns in Init and ValidateSettings and must match exactly
                            // for the string comparisons there.
                            string ColumnString = column.ColDescription + ", " + column.ColDiameter + "x" + column.ColLength + "mm, " + column.ParticleSize + cMicro + "m";
                            if (!column.SerialNum.Trim().Equals(""))
                            {
                                ColumnString += " [" + column.SerialNum + "]";
                            }
                            ColumnIdColumn.Items.Add(ColumnString);                            
                        }

                        #endregion
                    }
                
                    #endregion
                }

                #endregion


                    #region Add installed columns               

                // The blank item added next is always the last combo entry; ValidateSettings
                // treats that last index as "no column", and in offline mode it is the only entry.
                double dStandByTemp = 0;     
                
                // add an empty string as last item at column id 
                ColumnIdColumn.Items.Add(" ");

                    // Only registry rows whose Usage equals USEDASCOLUMN become grid rows, so grid
                    // rows keep the registry order but grid row n is not necessarily registry row
                    // n + 1; rows are matched later by valve position.
                    for (int i = 0; i < m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").Rows; i++)
                    {
                        // only if they are usable (Valve port, Colorcode must be set)
                        if (Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "Usage"]) == (int)LeoThermostatClusterStatus_ColumnUsage.USEDASCOLUMN)
                        {
                            // set a new datagridview row
                            DataGridViewRow datagridRow = new DataGridViewRow();
                            // CreateCells gives the row one cell per grid column of that column's
                            // cell type, so Cells[2] starts as a combo cell and Cells[3] as a
                            // DataGridViewDisableCheckBoxCell unless replaced below.
                            datagridRow.CreateCells(InstalledColumnsDataGridView);

                            // set the valvenumber, colorcode and columnid
                            int iColorcode = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ColorCode"]) - 1;
                            int iValvenumber = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ValvePos"]);
                            string ColumnIdString = m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ColumnID"].ToString();

                            datagridRow.Cells[0].Value = iValvenumber;

                            // Example: ColorCode 3 becomes index 2 and paints the colour cell with
                            // m_ColumnColors[2].
                            datagridRow.Cells[1].Style.BackColor = m_ColumnColors[iColorcode];

                            #region StandByTemp

                            // Both, StandByTemp and the checkbox under column "Stop heat" are encoded into "StandByTemp".
                            // If the value is below the lower limit, the heating system won't be switched on. 

                            // check if the column is available
                            if (ColumnIdColumn.Items.Contains(ColumnIdString))
                            {
                                // The stored ID is one of the combo items, so the row gets a
                                // selectable combo value.
                                datagridRow.Cells[2].Value = ColumnIdString;
                            }
                            else if (m_OfflineMode)
                            {
                                // Offline the combo holds only the blank item, so the stored ID is
                                // put in a plain text cell; a combo cell whose value is not among
                                // its items fails formatting and raises DataError.
                                DataGridViewTextBoxCell cell = new DataGridViewTextBoxCell();
                                cell.Value = ColumnIdString;
                                // Removed and inserted: under Mono, assigning Cells[2] inserts a cell.
                                datagridRow.Cells.RemoveAt(2);
                                datagridRow.Cells.Insert(2, cell);
                            }
                            else
                            {
                                // Online, an ID that is neither available nor tagged is dropped
                                // from the row, leaving the column unassigned.
                                datagridRow.Cells[2].Value = "";
                            }
                                                        
                            #region create templates for the readonly cells

                            if (!m_OfflineMode)
                            {
                                // Each tagged column on the same TCC number is checked against
                                // this row. Example: a tagged column with TccNo 2 and Position 1
                                // against a row with TccNo 2 and Location 4 locks the row to that
                                // column's text and stops the loop; otherwise the stored ID is put
                                // back as an editable combo value when it is an available item.
                                for (int j = 0; j < m_TaggedColumns.Count; j++)
                                {
                                    TaggedColumn TaggedColumn = (TaggedColumn)m_TaggedColumns[j];

                                    int TaggedTccNo = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "TccNo"]);

                                    if (TaggedColumn.TccNo == TaggedTccNo)
                                    {
                                        int TagTccLocation = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "Location"]);

                                        if ( (TaggedColumn.Position == 1 && TagTccLocation == 4) || (TaggedColumn.Position == 2 && TagTccLocation == 5) )
                                        {
                                            string TaggedColumnString = TaggedColumn.ColDescription + ", " + TaggedColumn.ColDiameter + "x" + TaggedColumn.ColLength + "mm, " + TaggedColumn.ParticleSize + cMicro + "m";
                                            if (!TaggedColumn.SerialNum.Trim().Equals(""))
                                            {
                                                TaggedColumnString += " [" + TaggedColumn.SerialNum + "]";
                                            }

                                            // Tagged columns are not combo items, so the combo
                                            // cell is swapped for a text cell before the tagged
                                            // text is stored, and the cell is made read-only and
                                            // grey.
                                            DataGridViewTextBoxCell cell = new DataGridViewTextBoxCell();
                                            cell.Value = TaggedColumnString;
                                            datagridRow.Cells.RemoveAt(2);
                                            datagridRow.Cells.Insert(2, cell);

                                            datagridRow.Cells[2].Value = TaggedColumnString;                                            
                                            datagridRow.Cells[2].ReadOnly = true;
                                            
                                            datagridRow.Cells[2].Style.ForeColor = Color.Silver;
                                            break;
                                        }
                                        else
                                        {
                                            string TemplateString = m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ColumnID"].ToString();                                            
                                            
                                            if (ColumnIdColumn.Items.Contains(TemplateString))
                                            {
                                                datagridRow.Cells[2].Value = TemplateString;
                                                datagridRow.Cells[2].ReadOnly = false;
                                                datagridRow.Cells[2].Style.ForeColor = Color.Black;                                                
                                            }
                                        }
                                    }
                                    else
                                    {
                                        string TemplateString = m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ColumnID"].ToString();                                        
                                        if (ColumnIdColumn.Items.Contains(TemplateString))
                                        {
                                            datagridRow.Cells[2].Value = TemplateString;
                                            datagridRow.Cells[2].ReadOnly = false;
                                            datagridRow.Cells[2].Style.ForeColor = Color.Black;                                            
                                        }                                        
                                    }
                                }
                            }
                            #endregion

                            dStandByTemp = Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "StandByTemp"]);

                            // Example: a stored StandByTemp of -274 unchecks the checkbox and
                            // shows a read-only "not controlled"; a stored 35 checks it and shows
                            // 35 as an editable value.
                            if (dStandByTemp <= -274)
                            {
                                datagridRow.Cells[3].Value = false;
                                datagridRow.Cells[4].Value = "not controlled";
                                datagridRow.Cells[4].ReadOnly = true;
                                datagridRow.Cells[4].Style.ForeColor = Color.Silver;
                            }
                            else
                            {
                                datagridRow.Cells[3].Value = true;
                                datagridRow.Cells[4].Value = dStandByTemp;
                                datagridRow.Cells[4].ReadOnly = false;
                                datagridRow.Cells[4].Style.ForeColor = Color.Black;
                            }

                            // Add the new datagrid row
                            InstalledColumnsDataGridView.Rows.Add(datagridRow);
                            // While Init runs mTCCIndex is still all zero, so this call only
                            // clears the three slots and draws no columns; the drawing that stays
                            // visible comes from ConfigForm_Load.
                            VisualizeConfig();

                            #endregion


                        }
                    }


                // Post column cooler temperature                
                if (Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").hdr("PostCoolTemp").Value) == -274)
                {
                    // PostCoolTemp is compared after rounding to int, so -274.4 also counts as
                    // "same as detector cell"; any other value is loaded into the numeric field,
                    // whose setter throws when the value lies outside the control's range.
                    SameAsDetectorCellRadioButton.Checked = true;                    
                }
                else
                {
                    TemperatureRadioButton.Checked = true;                    
                    TemperatureNumericUpDown.Value = Convert.ToDecimal(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").hdr("PostCoolTemp").Value);
                }


                // When UsePostColCool is false, all three cooler controls are disabled, though the
                // stored temperature choice is still shown.
                if (Convert.ToBoolean(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").hdr("UsePostColCool").Value))
                {
                    TemperatureRadioButton.Enabled = true;
                    TemperatureNumericUpDown.Enabled = true;
                    SameAsDetectorCellRadioButton.Enabled = true;                    
                }
                else
                {
                    TemperatureRadioButton.Enabled = false;
                    TemperatureNumericUpDown.Enabled = false;
                    SameAsDetectorCellRadioButton.Enabled = false;                    
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Only the message is shown; the form still opens with whatever rows and settings
                // were loaded before the failure.
                MessageBox.Show(ex.Message);
            }
            // Only show "As Det Cell" if the TCC is connected
            if (m_IsAsDetCellAvailable)
            {
                SameAsDetectorCellRadioButton.Visible = true;
            }
            else
            {
                // Without the detector-cell option, the fixed temperature is selected, so the
                // saved PostCoolTemp is then always the numeric field's value.
                SameAsDetectorCellRadioButton.Visible = false;
                TemperatureRadioButton.Checked = true;
            }

                       
        }


        /// <summary>
        /// Builds the list of hardware-tagged columns: rows of BUILTINCOLUMNS with ColInstalled and
        /// IsHW both equal to 1. Each entry carries its identifying strings, limits, dead volume,
        /// the Position used by Init to match a compartment location, and the TCC number found from
        /// the device serial.
        /// </summary>
        public ArrayList GetTaggedColumns()
        {
            ArrayList TaggedColumns = new ArrayList();
            TaggedColumn TaggedColumn;
            TaggedColumn = new TaggedColumn();

             
            Tab builtincolumns = m_ChemRegLib.reg("_Config").obj(1).tab("BUILTINCOLUMNS");
            // This loop walks the 1-based rows directly from 1 to Rows instead of using i + 1.
            for (int i = 1; i <= builtincolumns.Rows; i++)
            {
                if (Convert.ToInt32(builtincolumns[i, "ColInstalled"]) == 1 &&
                    Convert.ToInt32(builtincolumns[i, "IsHW"]) == 1)
                {
                    TaggedColumn.ColDescription = builtincolumns[i, "ColDescription"].ToString();
                    TaggedColumn.ColDiameter = builtincolumns[i, "ColDiameter"].ToString();
                    TaggedColumn.ColLength = builtincolumns[i, "ColLength"].ToString();
                    TaggedColumn.ParticleSize = builtincolumns[i, "ParticleSize"].ToString();
                    TaggedColumn.SerialNum = builtincolumns[i, "SerialNum"].ToString();
                    TaggedColumn.Position = Convert.ToInt32(builtincolumns[i, "ColumnPosition"]);
                    TaggedColumn.DeviceSerial = builtincolumns[i, "DeviceSerial"].ToString();

                    // Each of the three cluster slots is tested for an ID string containing the
                    // column's DeviceSerial; a later match overwrites an earlier one, and an empty
                    // DeviceSerial is contained in every ID, so slot 3 would supply the TCC
                    // number.
                    for (int j = 1; j <= 3; j++)
                    {
                        if (m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1)["THM_" + j + "_ID"].Value.ToString().Contains(TaggedColumn.DeviceSerial))
                        {
                            TaggedColumn.TccNo = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1)["THM_" + j + "_NO"].Value);
                        }
                    }                    

                    TaggedColumn.MaxPh = Convert.ToDouble(builtincolumns[i, "MaxPh"]);
                    TaggedColumn.MaxTemp = Convert.ToDouble(builtincolumns[i, "MaxTemp"]);
                    TaggedColumn.MaxPressure = Convert.ToDouble(builtincolumns[i, "MaxPressure"]);


                    double dColdead = Convert.ToDouble(builtincolumns[i, "ColDead"]);
                    int nColdeadUnit = Convert.ToInt32(builtincolumns[i, "ColDeadUnit"]);
                    // The dead volume is computed the same way as for available columns in Init,
                    // so the diameter and length strings must parse as numbers.
                    TaggedColumn.ColDead = m_ClusterTccPlugin.CalculateColDead(dColdead, nColdeadUnit, Convert.ToDouble(TaggedColumn.ColDiameter), Convert.ToDouble(TaggedColumn.ColLength));
                    

                    TaggedColumns.Add(TaggedColumn);
                }
            }
            return TaggedColumns;
        }


        /// <summary>
        /// Writes the grid into the InstalledCols registry table, then into Config, and returns
        /// true on success. On any exception it shows an error box, puts back the Config held on
        /// entry and returns false; CheckCurrentUsedTcc runs only on success.
        /// </summary>
        public bool ValidateSettings(ref Config Config)
        {
            Config ConfigBackup;
            // ConfigBackup is assigned back to the ref parameter in the catch, so on failure the
            // caller's variable again holds what it held on entry.
            ConfigBackup = Config;

            
            Tab installedColumns = m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols");

            #region remove all available columns
          
            try
            {
                // Every registry row is compared with the grid rows in order. Example: a registry
                // row with ValvePos 3 and grid rows with valve positions 1, 2 and 3: the first two
                // visits clear it, the third writes the grid values and breaks. A registry row
                // with no matching grid row, such as one not used as a column, ends up cleared.
                for (int i = 1; i <= installedColumns.Rows; i++)
                {

                    for (int j = 0; j < InstalledColumnsDataGridView.Rows.Count; j++)
                    {
                        if (Convert.ToInt32(installedColumns[i, "ValvePos"]) ==
                            Convert.ToInt32(InstalledColumnsDataGridView.Rows[j].Cells[0].Value))
                        {
                            // columnid
                            string columnId = InstalledColumnsDataGridView.Rows[j].Cells[2].Value.ToString();
                            installedColumns[i, "ColumnID"] = columnId;

                            // StandByTosetMethTemp
                            // (Both, StandByTemp & the checkbox under column "Stop heat" are encoded into "StandByTemp".
                            // If the value is below the lower limit, the heating system won't be switched on. 
                            if (!Convert.ToBoolean(InstalledColumnsDataGridView.Rows[j].Cells[3].Value))
                            {
                                // An unchecked checkbox is saved as -274, the value that keeps
                                // heating off for that position.
                                installedColumns[i, "StandByTemp"] = -274;
                            }
                            else
                            {
                                installedColumns[i, "StandByTemp"] = Convert.ToDouble(InstalledColumnsDataGridView.Rows[j].Cells[4].Value);
                            }
                            #region Read Max Temp, Max Ph, Max Pressure , ColDead & SerialNumber from Combobox
                            // A combo value is looked up by its index in the items, which is also
                            // its index in m_AvailableColumns.
                            if (ColumnIdColumn.Items.Contains(InstalledColumnsDataGridView.Rows[j].Cells[2].Value))
                            {
                                int AvailableColumnIndex = ColumnIdColumn.Items.IndexOf(InstalledColumnsDataGridView.Rows[j].Cells[2].Value);
                                // The last index is the blank item. Example: with three available
                                // columns the items are 0 to 2 plus the blank at 3, so choosing
                                // index 3 clears the ID, limits and serial in the registry row.
                                if ((AvailableColumnIndex != ColumnIdColumn.Items.Count - 1) && (AvailableColumnIndex >= 0))
                                {
                                    AvailableColumnStruct column = (AvailableColumnStruct)m_AvailableColumns[AvailableColumnIndex];

                                    installedColumns[i, "MaxPh"] = column.MaxPh;
                                    installedColumns[i, "MaxTemp"] = column.MaxTemp;
                                    installedColumns[i, "MaxPressure"] = column.MaxPressure;
                                    installedColumns[i, "ColDead"] = column.ColDead;
                                    installedColumns[i, "SerialNum"] = column.SerialNum;
                                }
                                else
                                {
                                    installedColumns[i, "ColumnID"] = "";
                                    installedColumns[i, "MaxPh"] = 0;
                                    installedColumns[i, "MaxTemp"] = 0;
                                    installedColumns[i, "MaxPressure"] = 0;
                                    installedColumns[i, "ColDead"] = 0;
                                    installedColumns[i, "SerialNum"] = "";
                                }
                            }
                            else
                            {
                                // Values outside the combo items come from tagged text cells,
                                // which are matched by rebuilding each tagged label. Offline, the
                                // stored ID is also outside the items, but the tagged list is
                                // empty, so the registry's limits and serial keep their previous
                                // values.
                                for (int k = 0; k < m_TaggedColumns.Count; k++)
                                {
                                    TaggedColumn TaggedColumn = (TaggedColumn)m_TaggedColumns[k];
                                    string TaggedColumnString = TaggedColumn.ColDescription + ", " + TaggedColumn.ColDiameter + "x" + TaggedColumn.ColLength + "mm, " + TaggedColumn.ParticleSize + cMicro + "m";
                                    if (!TaggedColumn.SerialNum.Trim().Equals(""))
                                    {
                                        TaggedColumnString += " [" + TaggedColumn.SerialNum + "]";
                                    }

                                    if (InstalledColumnsDataGridView.Rows[j].Cells[2].Value.Equals(TaggedColumnString))
                                    {
                                        installedColumns[i, "MaxPh"] = TaggedColumn.MaxPh;
                                        installedColumns[i, "MaxTemp"] = TaggedColumn.MaxTemp;
                                        installedColumns[i, "MaxPressure"] = TaggedColumn.MaxPressure;
                                        installedColumns[i, "ColDead"] = TaggedColumn.ColDead;
                                        installedColumns[i, "SerialNum"] = TaggedColumn.SerialNum;
                                        break;
                                    }
                                }
                            }
                            #endregion
                            // Stops scanning the grid for this registry row so later non-matching
                            // rows do not clear what was just written.
                            break;
                        }
                        else
                        {
                            // Reached for each non-matching grid row visited before the match, and
                            // for every grid row when none matches.
                            installedColumns[i, "ColumnID"] = "";
                            installedColumns[i, "StandByTemp"] = -274;
                            installedColumns[i, "MaxPh"] = 0;
                            installedColumns[i, "MaxTemp"] = 0;
                            installedColumns[i, "MaxPressure"] = 0;
                            installedColumns[i, "ColDead"] = 0;
                            installedColumns[i, "SerialNum"] = "";

                        }
                    }

                }
            #endregion


            #region post column cooler temperature


            // -274 in PostCoolTemp stands for "same as detector cell"; otherwise the numeric
            // field's value is stored.
            if (SameAsDetectorCellRadioButton.Checked)
            {

                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").hdr("PostCoolTemp").Value = -274;                
            }
            else
            {
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").hdr("PostCoolTemp").Value = Convert.ToDouble(TemperatureNumericUpDown.Value);                
            }
            #endregion


            #region fill gui inputs to config struct
                // Each grid row is copied into the Config entry with the same valve position; the
                // limits and serial are read back from the registry rows just written, so the
                // registry section above must run first.
                for (int i = 0; i < InstalledColumnsDataGridView.Rows.Count; i++)
                {                                                            
                    DataGridViewRow datagridRow = null;
                    datagridRow = InstalledColumnsDataGridView.Rows[i];


                    // column id
                    string columnId = datagridRow.Cells[2].Value.ToString();

                    // StandByTosetMethTemp
                    // (Both, StandByTemp & the checkbox under column "Stop heat" are encoded into "StandByTemp".
                    // If the value is below the lower limit, the heating system won't be switched on. 
                    double dStandByTemp;
                    if (!Convert.ToBoolean(InstalledColumnsDataGridView.Rows[i].Cells[3].Value))
                    {
                        dStandByTemp = -274;
                    }
                    else
                    {
                        dStandByTemp = Convert.ToDouble(InstalledColumnsDataGridView.Rows[i].Cells[4].Value);
                    }

                    int iValvePos = Convert.ToInt32(InstalledColumnsDataGridView.Rows[i].Cells[0].Value);


                    // find the column with the fitting valve position
                    for (int j = 0; j < Config.m_ColumnConfiguration.ColumnConfiguration.Length; j++)
                    {
                        // The registry row read is j + 1, so ColumnConfiguration[j] and
                        // InstalledCols row j + 1 must describe the same valve position for the
                        // limits to belong to this row.
                        if (iValvePos == Convert.ToInt32(Config.m_ColumnConfiguration.ColumnConfiguration[j].ValvePosition.dValue))
                        {
                            Config.m_ColumnConfiguration.ColumnConfiguration[j].ValvePosition.dValue = Convert.ToDouble(iValvePos);
                            Config.m_ColumnConfiguration.ColumnConfiguration[j].StandByTemp.dValue = dStandByTemp;

                            Config.m_ColumnConfiguration.ColumnConfiguration[j].ColumnID.sValue = columnId;

                            Config.m_ColumnConfiguration.ColumnConfiguration[j].MaxPh.dValue = Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[j + 1, "MaxPh"]);
                            Config.m_ColumnConfiguration.ColumnConfiguration[j].MaxPressure.dValue = Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[j + 1, "MaxPressure"]);
                            Config.m_ColumnConfiguration.ColumnConfiguration[j].MaxTemp.dValue = Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[j + 1, "MaxTemp"]);
                            Config.m_ColumnConfiguration.ColumnConfiguration[j].ColDead.dValue = Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[j + 1, "ColDead"]);
                            Config.m_ColumnConfiguration.ColumnConfiguration[j].SerialNum.sValue = m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[j + 1, "SerialNum"].ToString();
                        }
                    }
                
                }


                #region Post Column Cooler

                // The Config copy of the post-column cooler temperature uses the same -274
                // encoding as the registry header written above.
                if (SameAsDetectorCellRadioButton.Checked)
                {
                    Config.m_Config.PostCoolTemp.dValue = -274;
                }
                else
                {
                    Config.m_Config.PostCoolTemp.dValue = Convert.ToDouble(TemperatureNumericUpDown.Value);
                }
                #endregion
         

            #endregion

            }
            catch (Exception exception)
            {
                // Registry cells already written before the exception are not reset here; only the
                // Config parameter is restored.
                MessageBox.Show(exception.Message,
                    Resource.resString_ErrorSavingConfiguration,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                Config = ConfigBackup;

                return false;
            }

            // Lets the plugin reassess which TCC is in use after the new assignment has been
            // saved.
            m_ClusterTccPlugin.CheckCurrentUsedTcc();

            return true;
        }

        /// <summary>
        /// Makes linked rows share one stand-by setting. First every row is unlocked, then each
        /// still-unlocked row is compared with the other unlocked rows on the same TCC number;
        /// locations 3, 6 and 9 lead every other row on that TCC, while locations 1, 4, 7 and 2, 5,
        /// 8 lead their own group and follow a 3, 6, 9 row. Followers get the leader's checkbox and
        /// temperature and are locked.
        /// </summary>
        public void ConsistencyCheckOfStandByTemp()
        {
            for (int i = 0; i < InstalledColumnsDataGridView.Rows.Count; i++)
            {
                // Every checkbox is made editable again and enabled, and every checked row's
                // temperature is unlocked, so the second pass rebuilds all links from scratch
                // after any edit.
                InstalledColumnsDataGridView.Rows[i].Cells[3].ReadOnly = false;
                InstalledColumnsDataGridView.Rows[i].Cells[3].Style.ForeColor = Color.Black;
                DataGridViewDisableCheckBoxCell cell = (DataGridViewDisableCheckBoxCell)InstalledColumnsDataGridView.Rows[i].Cells[3];
                cell.Enabled = true;
                if (Convert.ToBoolean(InstalledColumnsDataGridView.Rows[i].Cells[3].Value))
                {
                    InstalledColumnsDataGridView.Rows[i].Cells[4].ReadOnly = false;
                    InstalledColumnsDataGridView.Rows[i].Cells[4].Style.ForeColor = Color.Black;                        
                }
            }

            for (int i = 0; i < InstalledColumnsDataGridView.Rows.Count; i++)
            {
                // Rows locked earlier in this pass are skipped, so the first unlocked row of a
                // linked group in grid order becomes its leader. Example: rows A and B on TCC 2 at
                // locations 1 and 4; A is processed first, B copies A's values and is locked, and
                // when i reaches B it is skipped.
                if (InstalledColumnsDataGridView.Rows[i].Cells[3].ReadOnly == false)
                {
                    // The valve position in cell 0 is used as the InstalledCols row number, so
                    // this lookup relies on registry row n holding valve position n.
                    int installedColumnsIndex = Convert.ToInt32(InstalledColumnsDataGridView.Rows[i].Cells[0].Value);
                    int checkTccNo = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[installedColumnsIndex, "TccNo"]);

                    if (Convert.ToBoolean(InstalledColumnsDataGridView.Rows[i].Cells[3].Value) == false) { }
                    else
                    {
                        Convert.ToDouble(InstalledColumnsDataGridView.Rows[i].Cells[4].Value);
                    }
                    int checkLocation = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[installedColumnsIndex, "Location"]);


                    for (int j = 0; j < InstalledColumnsDataGridView.Rows.Count; j++)
                    {
                        if (i != j)
                        {
                            if (InstalledColumnsDataGridView.Rows[j].Cells[3].ReadOnly == false)
                            {
                                int installedColumnsIndex2 = Convert.ToInt32(InstalledColumnsDataGridView.Rows[j].Cells[0].Value);
                                int checkTccNo2 = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[installedColumnsIndex2, "TccNo"]);
                                int checkLocation2 = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[installedColumnsIndex2, "Location"]);


                                if (checkTccNo2 == checkTccNo)
                                {
                                    // A leader at location 3, 6 or 9 locks every other unlocked
                                    // row on the same TCC, whatever its location; the follower's
                                    // checkbox text colour is made transparent.
                                    if ((checkLocation == 3) || (checkLocation == 6) || (checkLocation == 9))
                                    {
                                        InstalledColumnsDataGridView.Rows[j].Cells[3].Value
                                            = InstalledColumnsDataGridView.Rows[i].Cells[3].Value;

                                        InstalledColumnsDataGridView.Rows[j].Cells[3].ReadOnly = true;
                                        InstalledColumnsDataGridView.Rows[j].Cells[3].Style.ForeColor = Color.Transparent;
                                        DataGridViewDisableCheckBoxCell cell = (DataGridViewDisableCheckBoxCell)InstalledColumnsDataGridView.Rows[j].Cells[3];
                                        cell.Enabled = false;
                                        InstalledColumnsDataGridView.Rows[j].Cells[4].Value
                                            = InstalledColumnsDataGridView.Rows[i].Cells[4].Value;

                                        InstalledColumnsDataGridView.Rows[j].Cells[4].ReadOnly = true;
                                        InstalledColumnsDataGridView.Rows[j].Cells[4].Style.ForeColor = Color.Silver;
                                    }
                                    else if ((checkLocation == 1) || (checkLocation == 4) || (checkLocation == 7))
                                    {
                                        // Both rows lie in the 1, 4, 7 group, so row j takes row
                                        // i's checkbox and temperature and is locked.
                                        if ((checkLocation2 == 1) || (checkLocation2 == 4) || (checkLocation2 == 7))
                                        {
                                            InstalledColumnsDataGridView.Rows[j].Cells[3].Value
                                                = InstalledColumnsDataGridView.Rows[i].Cells[3].Value;

                                            InstalledColumnsDataGridView.Rows[j].Cells[3].ReadOnly = true;
                                            InstalledColumnsDataGridView.Rows[j].Cells[3].Style.ForeColor = Color.Silver;
                                            DataGridViewDisableCheckBoxCell cell2 = (DataGridViewDisableCheckBoxCell)InstalledColumnsDataGridView.Rows[j].Cells[3];
                                            cell2.Enabled = false;
                                            InstalledColumnsDataGridView.Rows[j].Cells[4].Value
                                                = InstalledColumnsDataGridView.Rows[i].Cells[4].Value;

                                            InstalledColumnsDataGridView.Rows[j].Cells[4].ReadOnly = true;
                                            InstalledColumnsDataGridView.Rows[j].Cells[4].Style.ForeColor = Color.Silver;
                                        }
                                        else if ((checkLocation2 == 3) || (checkLocation2 == 6) || (checkLocation2 == 9))
                                        {
                                            // Row j at 3, 6 or 9 outranks row i, so i takes j's
                                            // values and is locked; the break stops i from leading
                                            // further rows.
                                            InstalledColumnsDataGridView.Rows[i].Cells[3].Value
                                                = InstalledColumnsDataGridView.Rows[j].Cells[3].Value;
                                            InstalledColumnsDataGridView.Rows[i].Cells[3].ReadOnly = true;
                                            InstalledColumnsDataGridView.Rows[i].Cells[3].Style.ForeColor = Color.Silver;
                                            DataGridViewDisableCheckBoxCell cell3 = (DataGridViewDisableCheckBoxCell)InstalledColumnsDataGridView.Rows[i].Cells[3];
                                            cell3.Enabled = false;
                                            InstalledColumnsDataGridView.Rows[i].Cells[4].Value
                                                = InstalledColumnsDataGridView.Rows[j].Cells[4].Value;
                                            InstalledColumnsDataGridView.Rows[i].Cells[4].ReadOnly = true;
                                            InstalledColumnsDataGridView.Rows[i].Cells[4].Style.ForeColor = Color.Silver;
                                            break;
                                        }
                                    }
                                    else if ((checkLocation == 2) || (checkLocation == 5) || (checkLocation == 8))
                                    {
                                        // Both rows lie in the 2, 5, 8 group, so row j follows row
                                        // i, mirroring the 1, 4, 7 case.
                                        if ((checkLocation2 == 2) || (checkLocation2 == 5) || (checkLocation2 == 8))
                                        {
                                            InstalledColumnsDataGridView.Rows[j].Cells[3].Value
                                                = InstalledColumnsDataGridView.Rows[i].Cells[3].Value;

                                            InstalledColumnsDataGridView.Rows[j].Cells[3].ReadOnly = true;
                                            InstalledColumnsDataGridView.Rows[j].Cells[3].Style.ForeColor = Color.Silver;
                                            DataGridViewDisableCheckBoxCell cell4 = (DataGridViewDisableCheckBoxCell)InstalledColumnsDataGridView.Rows[j].Cells[3];
                                            cell4.Enabled = false;
                                            InstalledColumnsDataGridView.Rows[j].Cells[4].Value
                                                = InstalledColumnsDataGridView.Rows[i].Cells[4].Value;

                                            InstalledColumnsDataGridView.Rows[j].Cells[4].ReadOnly = true;
                                            InstalledColumnsDataGridView.Rows[j].Cells[4].Style.ForeColor = Color.Silver;
                                        }
                                        else if ((checkLocation2 == 3) || (checkLocation2 == 6) || (checkLocation2 == 9))
                                        {
                                            // Row j at 3, 6 or 9 outranks row i, so i follows j
                                            // and the inner loop stops, mirroring the 1, 4, 7
                                            // case.
                                            InstalledColumnsDataGridView.Rows[i].Cells[3].Value
                                                = InstalledColumnsDataGridView.Rows[j].Cells[3].Value;
                                            InstalledColumnsDataGridView.Rows[i].Cells[3].ReadOnly = true;
                                            InstalledColumnsDataGridView.Rows[i].Cells[3].Style.ForeColor = Color.Silver;
                                            DataGridViewDisableCheckBoxCell cell5 = (DataGridViewDisableCheckBoxCell)InstalledColumnsDataGridView.Rows[i].Cells[3];
                                            cell5.Enabled = false;
                                            InstalledColumnsDataGridView.Rows[i].Cells[4].Value
                                                = InstalledColumnsDataGridView.Rows[j].Cells[4].Value;
                                            InstalledColumnsDataGridView.Rows[i].Cells[4].ReadOnly = true;
                                            InstalledColumnsDataGridView.Rows[i].Cells[4].Style.ForeColor = Color.Silver;
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
        }
        


        /// <summary>
        /// Clears all three slots, then draws each registry row used as a column in the slot given
        /// by mTCCIndex, with its colour and its valve position in the normal colour. Example: a
        /// row with TccNo 4, Location 2 and ColorCode 1 is drawn in slot mTCCIndex[4] at zero-based
        /// location 1 with colour index 0; a TCC number without a slot is skipped.
        /// </summary>
        private void VisualizeConfig()
        {
            int iColorcode, iLocation, iValvenumber, iTccNo, TccIndex = 0;

            // set all tcc tags to default
            clusterVisualizerUserControl1.ClusterVisualizerClearTcc(1);
            clusterVisualizerUserControl1.ClusterVisualizerClearTcc(2);
            clusterVisualizerUserControl1.ClusterVisualizerClearTcc(3);

            for (int i = 0; i < m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").Rows; i++)
            {
                // check if they are usable (Valve port, Colorcode must be set)
                if (Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "Usage"]) == (int)LeoThermostatClusterStatus_ColumnUsage.USEDASCOLUMN)
                {
                    iColorcode = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ColorCode"]) - 1;
                    iLocation = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "Location"]) - 1;
                    iTccNo = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "TccNo"]);
                    iValvenumber = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ValvePos"]);

                    // Determing Tcc index
                    TccIndex = mTCCIndex[iTccNo];

                    // visualize
                    if (TccIndex > 0)
                    {
                        clusterVisualizerUserControl1.ClusterVisualizerVisualizeColumn(TccIndex, iColorcode, iLocation);
                        clusterVisualizerUserControl1.ClusterVisualizerSetValvePos(TccIndex, iLocation, (int)ValvePosColor.Control, iValvenumber);
                    }
                }
            }
        }

        /// <summary>
        /// Enables the fixed-temperature field only while that option is selected.
        /// </summary>
        private void TemperatureRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            TemperatureNumericUpDown.Enabled = TemperatureRadioButton.Checked;
        }


        /// <summary>
        /// Takes the last character of the label, for example "TCC3" gives 3, so this works only
        /// for single-digit TCC numbers set by ConfigForm_Load.
        /// </summary>
        private void TccIdentifyButton1_Click(object sender, EventArgs e)
        {
            m_ClusterTccPlugin.Identify(Convert.ToInt32(TccLabel1.Text.Substring(TccLabel1.Text.Length - 1)));
        }

        private void TccIdentifyButton2_Click(object sender, EventArgs e)
        {
            m_ClusterTccPlugin.Identify(Convert.ToInt32(TccLabel2.Text.Substring(TccLabel2.Text.Length - 1)));
        }

        private void TccIdentifyButton3_Click(object sender, EventArgs e)
        {
            m_ClusterTccPlugin.Identify(Convert.ToInt32(TccLabel3.Text.Substring(TccLabel3.Text.Length - 1)));
        }
        
        /// <summary>
        /// Rejects the dialog when two rows carry the same non-blank column text. Example: two rows
        /// both set to "A, 4.6x150mm, 5µm" set isOK to false and show the error; any number of
        /// blank rows are allowed.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            bool isOK = true;
            for (int i = 0; i < InstalledColumnsDataGridView.Rows.Count; i++)
            {
                if (!InstalledColumnsDataGridView.Rows[i].Cells[2].Value.ToString().Trim().Equals(""))
                {
                    for (int j = 0; j < InstalledColumnsDataGridView.Rows.Count; j++)
                    {
                        if (i != j &&
                            !InstalledColumnsDataGridView.Rows[j].Cells[2].Value.ToString().Trim().Equals("") &&
                            InstalledColumnsDataGridView.Rows[i].Cells[2].Value.ToString().Equals(InstalledColumnsDataGridView.Rows[j].Cells[2].Value.ToString()))
                        {
                            isOK = false;
                            break;                            
                        }
                    }
                }
            }

            if (isOK)
            {
                // The form closes with OK only when saving succeeds; on failure it stays open
                // after ValidateSettings has shown its message.
                if (ValidateSettings(ref m_Config))
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            else
            {
                MessageBox.Show(Resource.resString_ItIsNotPossibleToAssignAColumnToMoreThanOneLocation,
                    Resource.resString_ConfigurationErrorTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }                

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Nothing is written on cancel; registry and Config are changed only by
            // ValidateSettings.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        

        /// <summary>
        /// The menu is shared by the picture boxes and the visualizer slots, so the slot is taken
        /// from the last character of the clicked control's name, for example a name ending in 2
        /// reads THM_2_NO and identifies that TCC.
        /// </summary>
        private void IdentifyToolStripMenuItem_Click(object sender, EventArgs e)
        {
           string strControlNameNumber = this.ConfigContextMenuStrip.SourceControl.Name.Substring(this.ConfigContextMenuStrip.SourceControl.Name.Length - 1);

            m_ClusterTccPlugin.Identify(Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1)["THM_" + strControlNameNumber  + "_NO"].Value));

        }


        private void InstalledColumnsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Sets up the visualizer for each occupied cluster slot: label text, integrated valve,
        /// mTCCIndex entry and an info line with inlet or outlet marking. It then highlights used
        /// valve positions, draws the configured columns and links the stand-by settings; these
        /// last two need mTCCIndex and the grid rows, so they come last.
        /// </summary>
        private void ConfigForm_Load(object sender, EventArgs e)
        {
            Obj clusterStat = m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1);

            // All three slots share the form's context menu, which IdentifyToolStripMenuItem_Click
            // reads back through SourceControl.
            clusterVisualizerUserControl1.ClusterVisualizerSetMenuStrip(1, this.ConfigContextMenuStrip);
            clusterVisualizerUserControl1.ClusterVisualizerSetMenuStrip(2, this.ConfigContextMenuStrip);
            clusterVisualizerUserControl1.ClusterVisualizerSetMenuStrip(3, this.ConfigContextMenuStrip);

            bool useIntegratedValve = false;

            // 1st TCC            
            if (!clusterStat["THM_1_ID"].Value.ToString().Equals(""))
            {
                TccLabel1.Text = "TCC" + clusterStat["THM_1_NO"].Value.ToString();
                // A TCC counts as having an integrated valve when its own status object's
                // OptValvePort is anything other than "none".
                if (!Convert.ToString(m_ChemRegLib.reg("LeoThermostatStatus" + clusterStat["THM_1_NO"].Value).obj(1)["OptValvePort"].Value).Equals("none"))
                {
                    useIntegratedValve = true;
                }
                else
                {
                    useIntegratedValve = false;
                }

                // Records that this TCC number is drawn in slot 1; VisualizeConfig and
                // ShowSelectedValvePosition look up slots through this table.
                mTCCIndex[Convert.ToInt32(clusterStat["THM_1_NO"].Value)] = 1;

                clusterVisualizerUserControl1.ClusterVisualizerVisualizeTCC(1, useIntegratedValve, TccLabel1.Text);

                string Info = clusterStat["THM_1_ID"].Value.ToString();

                #region Check if current tcc is inlet or outlet tcc

                // A TCC matching THM_IN_VALVE is marked Inlet, otherwise one matching
                // THM_OUT_VALVE is marked Outlet; when both numbers match, only Inlet is added.
                if (Convert.ToInt32(clusterStat["THM_1_NO"].Value) == Convert.ToInt32(clusterStat["THM_IN_VALVE"].Value))
                {
                    Info += " Inlet";
                }
                else if (Convert.ToInt32(clusterStat["THM_1_NO"].Value) == Convert.ToInt32(clusterStat["THM_OUT_VALVE"].Value))
                {
                    Info += " Outlet";
                }

                
                #endregion

                clusterVisualizerUserControl1.ClusterVisualizerSetTccInfo(1, Info);
            }
            


            // 2nd TCC            
            if (!clusterStat["THM_2_ID"].Value.ToString().Equals(""))
            {
                TccLabel2.Text = "TCC" + clusterStat["THM_2_NO"].Value.ToString();
                if (!Convert.ToString(m_ChemRegLib.reg("LeoThermostatStatus" + clusterStat["THM_2_NO"].Value).obj(1)["OptValvePort"].Value).Equals("none"))
                {
                    useIntegratedValve = true;
                }
                else
                {
                    useIntegratedValve = false;
                }

                mTCCIndex[Convert.ToInt32(clusterStat["THM_2_NO"].Value)] = 2;


                clusterVisualizerUserControl1.ClusterVisualizerVisualizeTCC(2, useIntegratedValve, TccLabel2.Text);

                string Info = clusterStat["THM_2_ID"].Value.ToString();
                #region Check if current tcc is inlet or outlet tcc

                if (Convert.ToInt32(clusterStat["THM_2_NO"].Value) == Convert.ToInt32(clusterStat["THM_IN_VALVE"].Value))
                {
                    Info += " Inlet";
                }
                else if (Convert.ToInt32(clusterStat["THM_2_NO"].Value) == Convert.ToInt32(clusterStat["THM_OUT_VALVE"].Value))
                {
                    Info += " Outlet";
                }


                #endregion
                clusterVisualizerUserControl1.ClusterVisualizerSetTccInfo(2, Info);
            }



            #region 3rd TCC
            // Only slot 3 hides its label, picture and identify button when empty; slots 1 and 2
            // keep theirs.
            if (clusterStat["THM_3_ID"].Value.ToString().Equals(""))
            {
                TccLabel3.Visible = false;

                TccPictureBox3.Visible = false;
                TccIdentifyButton3.Visible = false;
            }
            else
            {
                TccLabel3.Text = "TCC" + clusterStat["THM_3_NO"].Value.ToString();
                TccLabel3.Visible = true;
                TccPictureBox3.Visible = true;
                TccIdentifyButton3.Visible = true;

                if (!Convert.ToString(m_ChemRegLib.reg("LeoThermostatStatus" + clusterStat["THM_3_NO"].Value).obj(1)["OptValvePort"].Value).Equals("none"))
                {
                    useIntegratedValve = true;
                }
                else
                {
                    useIntegratedValve = false;
                }

                mTCCIndex[Convert.ToInt32(clusterStat["THM_3_NO"].Value)] = 3;

                clusterVisualizerUserControl1.ClusterVisualizerVisualizeTCC(3, useIntegratedValve, TccLabel3.Text);

                string Info = clusterStat["THM_3_ID"].Value.ToString();
                #region Check if current tcc is inlet or outlet tcc

                if (Convert.ToInt32(clusterStat["THM_3_NO"].Value) == Convert.ToInt32(clusterStat["THM_IN_VALVE"].Value))
                {
                    Info += " Inlet";
                }
                else if (Convert.ToInt32(clusterStat["THM_3_NO"].Value) == Convert.ToInt32(clusterStat["THM_OUT_VALVE"].Value))
                {
                    Info += " Outlet";
                }

                
                #endregion
                clusterVisualizerUserControl1.ClusterVisualizerSetTccInfo(3, Info);
            }
            #endregion
            
            #region Mark used valve positions
            int iValvePos, TccNo, LocationNo;

            TccNo = 0;
            LocationNo = 0;

            // Each registry row used as a column is highlighted in every slot whose title contains
            // its TCC number as text.
            for (int i = 1; i <= clusterStat.tab("InstalledCols").Rows; i++)
            {
                if (Convert.ToInt32(clusterStat.tab("InstalledCols")[i, "Usage"]) == (int)LeoThermostatClusterStatus_ColumnUsage.USEDASCOLUMN)
                {
                    iValvePos = Convert.ToInt32(clusterStat.tab("InstalledCols")[i, "ValvePos"]);
                    TccNo = Convert.ToInt32(clusterStat.tab("InstalledCols")[i, "TccNo"]);
                    LocationNo = Convert.ToInt32(clusterStat.tab("InstalledCols")[i, "Location"]) - 1;


                    if(clusterVisualizerUserControl1.ClusterVisualizerGetTitle(1).Contains(TccNo.ToString()))
                    {
                        // Passes 1 for every used valve position. ShowSelectedValvePosition
                        // later passes 1 only for the selected row.
                        clusterVisualizerUserControl1.ClusterVisualizerSetValvePos(1, LocationNo, (int)ValvePosColor.Higlighted, iValvePos);
                    }

                    if (clusterVisualizerUserControl1.ClusterVisualizerGetTitle(2).Contains(TccNo.ToString()))
                    {
                        clusterVisualizerUserControl1.ClusterVisualizerSetValvePos(2, LocationNo, (int)ValvePosColor.Higlighted, iValvePos);
                    }

                    if (clusterVisualizerUserControl1.ClusterVisualizerGetTitle(3).Contains(TccNo.ToString()))
                    {
                        clusterVisualizerUserControl1.ClusterVisualizerSetValvePos(3, LocationNo, (int)ValvePosColor.Higlighted, iValvePos);
                    }

                }
            }



            #endregion     


            // visualize configuration
            VisualizeConfig();


            // Runs after the grid rows exist and mTCCIndex is filled, so linked rows start locked
            // when the form is shown.
            ConsistencyCheckOfStandByTemp();            
        }

        

        

        private void clusterVisualizerUserControl1_Load(object sender, EventArgs e)
        {

        }

        private void InstalledColumnsDataGridView_SelectionChanged(object sender, EventArgs e)
        {            
            ShowSelectedValvePosition();
        }


        /// <summary>
        /// Redraws all slots, then highlights the registry rows whose valve position equals that of
        /// the selected grid row and draws the others in the normal colour. With no selected cell,
        /// checkValvePosGui stays 0 and nothing beyond VisualizeConfig is drawn.
        /// </summary>
        private void ShowSelectedValvePosition() 
        {
            int checkValvePos, checkLocation;
            int checkValvePosGui = 0;
            int checkTccNo, TccIndex = 0;
            int SelectedRowIndex = 0;

            
            clusterVisualizerUserControl1.ClusterVisualizerClearTcc(1);
            clusterVisualizerUserControl1.ClusterVisualizerClearTcc(2);
            clusterVisualizerUserControl1.ClusterVisualizerClearTcc(3);

            VisualizeConfig();

            DataGridViewRow datagridRow = null;
            DataGridViewCell datagridCell = null;

            if (InstalledColumnsDataGridView.SelectedCells.Count > 0) {
                datagridCell = InstalledColumnsDataGridView.SelectedCells[0];
                SelectedRowIndex = datagridCell.RowIndex;
                datagridRow = InstalledColumnsDataGridView.Rows[SelectedRowIndex];
                checkValvePosGui = Convert.ToInt32(datagridRow.Cells[0].Value);
            }

            // visualize all (tagged & added) columns
            for (int i = 0; i < m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").Rows; i++)
            {

                // check if they are usable (Valve port, Colorcode must be set)
                if (Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "Usage"]) == (int)LeoThermostatClusterStatus_ColumnUsage.USEDASCOLUMN)
                {

                    

                    checkLocation = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "Location"]) - 1;
                    checkTccNo = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "TccNo"]);
                    checkValvePos = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ValvePos"] );
                    string ColumnIdString = m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ColumnID"].ToString();


                    // Rows with TCC number 0 or valve position 0 are not drawn.
                    if (checkTccNo > 0 && checkValvePos > 0)
                    {
                        // Determine TccIndex
                        TccIndex = mTCCIndex[checkTccNo];

                        // visualize
                        if ((TccIndex > 0) && (checkValvePosGui > 0))
                        {
                            if (checkValvePos == checkValvePosGui)
                            {
                                clusterVisualizerUserControl1.ClusterVisualizerSetValvePos(TccIndex, checkLocation, (int)ValvePosColor.Higlighted, checkValvePos);
                            }
                            else
                            {
                                clusterVisualizerUserControl1.ClusterVisualizerSetValvePos(TccIndex, checkLocation, (int)ValvePosColor.Control, checkValvePos);
                            }
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Reacts to committed edits of the checkbox and the stand-by temperature. Writing a cell's
        /// Value from code raises this event again, so changing cell 4 from the checkbox branch
        /// runs the column 4 branch and, with it, ConsistencyCheckOfStandByTemp.
        /// </summary>
        private void InstalledColumnsDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            switch(e.ColumnIndex) {
                // 3 equals to the position of "Stop heat" Column
                case 3:

                    if (InstalledColumnsDataGridView.Rows.Count > 0) {
                        // Checking the box sets a default of 20.0 and unlocks the temperature;
                        // unchecking it shows "not controlled" and locks it.
                        if (Convert.ToBoolean(InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)) {
                            InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[4].Value = 20.0;
                            InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[4].ReadOnly = false;
                            InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[4].Style.ForeColor = Color.Black;
                        }
                        else {
                            InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[4].Value = "not controlled";
                            InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[4].ReadOnly = true;
                            InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[4].Style.ForeColor = Color.Silver;
                    	}
	                } 
	                break;
	            // 4 equals to the position of StandBytemp-Column
	            case 4:
                if (InstalledColumnsDataGridView.Rows.Count > 0)
                {
                    try
                    {
                        double dStandByTemp;

                        if (!Convert.ToBoolean(InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[3].Value))
                        {
                            dStandByTemp = -274;
                        }
                        else
                        {
                            dStandByTemp = Convert.ToDouble(InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                        }


                        #region Within Boundaries                        

                        // Accepted values are -5 to 100 inclusive, or the -274 marker for an
                        // unchecked row. Example: 101 is rejected and the row is reset from the
                        // registry, while 100 passes.
                        if (((dStandByTemp >= -5) && (dStandByTemp <= 100)) || dStandByTemp == -274)
                        {
                            ConsistencyCheckOfStandByTemp();
                        }
                        #endregion
                        else
                        {
                            InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

                            // The row is reset to the last saved registry value, found by using
                            // the valve position as the row number, not to the value shown before
                            // the edit.
                            int installedColumnsIndex = Convert.ToInt32(InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[0].Value);

                            double previousStandByTemp = Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[installedColumnsIndex, "StandByTemp"]);

                            if (previousStandByTemp <= -274)
                            {
                                InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[3].Value       = false;
                                InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value
                                                                                                   = "not controlled";
                                InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly
                                                                                                   = true;
                                InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = Color.Silver;
                            }
                            else
                            {
                                InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[3].Value       = true;
                                InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value
                                                                                                   = previousStandByTemp;
                                InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly
                                                                                                   = false;
                                InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = Color.Black;
                            }
                            
                        }
                    }
                    catch (Exception)
                    {
                        // if something is entered instead of a number, restore the original value
                        InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

                        // A value that does not convert to a number is reset the same way as an
                        // out-of-range value, from the saved registry row.
                        int installedColumnsIndex = Convert.ToInt32(InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[0].Value);

                        double previousStandByTemp = Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[installedColumnsIndex, "StandByTemp"]);

                        if (previousStandByTemp <= -274)
                        {
                            InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[3].Value           = false;
                            InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value            
                                                                                                   = "not controlled";
                            InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly
                                                                                                   = true;
                            InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = Color.Silver;
                        }
                        else
                        {
                            InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[3].Value
                                                                                                   = true;
                            InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value
                                                                                                   = previousStandByTemp;
                            InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly
                                                                                                   = false;
                            InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = Color.Black;
                        }                                                    
                    }
                }
                break;
            }

        }

        private void InstalledColumnsDataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Committing on every dirty change makes a checkbox click raise CellValueChanged at
            // once instead of only after the cell loses focus.
            InstalledColumnsDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void InstalledColumnsDataGridView_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Only a checked row's temperature cell is normalised on leave. Example: 37.26 becomes
            // the text "37.3"; 150 or a text that does not parse becomes 20.0. Each write raises
            // CellValueChanged again.
            if ((e.ColumnIndex == 4) && (Convert.ToBoolean(InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[3].Value)))
            {
                // Round to 0.1 
                try
                {
                    double dStandByTemp = Convert.ToDouble(InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[4].Value);

                    if ((dStandByTemp >= -5) && (dStandByTemp <= 100))
                    {
                        InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[4].Value = string.Format("{0:0.0}", dStandByTemp);
                    }
                    else
                    {
                        InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[4].Value = 20.0;                        
                    }
                }
                catch (System.FormatException)
                {
                    InstalledColumnsDataGridView.Rows[e.RowIndex].Cells[4].Value = 20.0;
                }

            }

        }


        private void HelpButton_Click(object sender, EventArgs e)
        {
            // Sends F1 so the HelpProvider opens the help file set in the constructor with the
            // keyword from the form's resources.
            SendKeys.Send("{F1}");
        }

        private void InstalledColumnsDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError keeps the grid from showing its default error dialog; the message
            // only goes to debug output.
            System.Diagnostics.Debug.WriteLine(e.Exception.Message);
        }


        

        
    }
}
