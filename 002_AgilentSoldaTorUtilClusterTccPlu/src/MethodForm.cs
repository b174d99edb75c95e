/*
 * Shows and edits a thermostat-cluster method held in the register library: the temperature, stop
 * and post times, the column or valve position, the readiness setpoint, the door option and a
 * timetable. The constructor runs Init, which fills the eight column radio buttons from the status
 * register's InstalledCols table and copies the method register's values into the controls.
 * MethodForm_Load then records in mTCCIndex which visualizer slot (1–3) each configured TCC number
 * occupies, and ShowSelectedColumn uses that map to highlight the valve position of the checked
 * button. On OK, CheckTimetableSettings runs first and then SaveSettingsToRegister, which writes
 * every value back, reports any difference through a ref flag and tells the plugin. The timetable
 * panel is hidden while empty, and More opens it; both moves shift the lower buttons and the form
 * height by 232 pixels.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using Agilent.SoldaTor.Util.DopFacade;

namespace Agilent.SoldaTor.Util.ClusterTccPlugin
{
  /// <summary>
  /// Dialog without a control box, so the user closes it only through OK or Cancel, which set
  /// DialogResult before closing.
  /// </summary>
  public class MethodForm : Form
  {
    /// <summary>
    /// Maps a TCC number (THM_n_NO) to the visualizer slot 1, 2 or 3 that MethodForm_Load drew it
    /// in. A value of 0 means the TCC was not drawn, and the drawing methods skip rows that map to
    /// 0. With eight entries, TCC numbers 0 to 7 can be stored. The map stays all zero until Load
    /// runs, so any redraw during Init draws nothing.
    /// </summary>
    private int[] mTCCIndex = new int[8];

    /// <summary>
    /// Owner plugin; this form calls it through CheckCurrentUsedTcc after a column choice is saved
    /// and through SetMethodChanged when OK finds a change.
    /// </summary>
    private ClusterTccPlugin m_ClusterTccPlugin;

    /// <summary>
    /// Register library that every read and write in this form goes through; values are fetched
    /// again on each access and never cached in fields.
    /// </summary>
    private RegLib m_ChemRegLib = null;

    /// <summary>
    /// Button i+1 stands for InstalledCols row i+1. Its 1-based position is also compared with
    /// ValvePos. It stays empty when InstalledCols has no rows.
    /// </summary>
    private RadioButton[] mColumnRadioButtons = new RadioButton[0];

    /// <summary>
    /// When false, Init removes the "as Pump" entry from the stop time list before any item is
    /// chosen by index, so index 2 stands for "as pump" only when a pump is configured.
    /// </summary>
    private bool m_IsPumpConfigured;

    /// <summary>
    /// Set only while SortTimetableByTime runs from the cell-changed handler, so that a nested
    /// event raised by the sort returns at once.
    /// </summary>
    private bool m_Sorting;

    #region constructor    
    /// <summary>
    /// Init runs here, before the form is shown, so the controls already hold the register values
    /// when Load fires. The help file path must be set before F1 help is used, because
    /// MethodHelpProvider looks up its topics in it.
    /// </summary>
    public MethodForm(ClusterTccPlugin plugin, RegLib m_ChemRegLib, bool IsPumpConfigured, string HelpFile)
    {
      InitializeComponent();

      m_ClusterTccPlugin = plugin;
      this.m_ChemRegLib = m_ChemRegLib;
      m_IsPumpConfigured = IsPumpConfigured;

      MethodHelpProvider.HelpNamespace = HelpFile;
            
      Init();
    }
    #endregion constructor

    #region public functions
    /// <summary>
    /// Each run appends timetable rows to the grid and may shrink the form by 232 pixels, so it
    /// relies on being called once, from the constructor. Any exception is shown as its full text
    /// in a message box; the enable and layout steps after the catch still run, so the form opens
    /// with the values read up to that point.
    /// </summary>
    public void Init()
    {
      try
      {
        //Lade die TCCs und Spalten in die Form ein
        if (m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").Rows > 0)
        {
          // now setup the column chooser
          mColumnRadioButtons = new RadioButton[8];

          // The array is replaced by the eight designer buttons only when InstalledCols has rows;
          // otherwise it stays empty and the loops over it below do nothing.
          mColumnRadioButtons[0] = ColumnRadioButton1;
          mColumnRadioButtons[1] = ColumnRadioButton2;
          mColumnRadioButtons[2] = ColumnRadioButton3;
          mColumnRadioButtons[3] = ColumnRadioButton4;
          mColumnRadioButtons[4] = ColumnRadioButton5;
          mColumnRadioButtons[5] = ColumnRadioButton6;
          mColumnRadioButtons[6] = ColumnRadioButton7;
          mColumnRadioButtons[7] = ColumnRadioButton8;

          // Button i shows table row i+1, because register table rows are 1-based. Its text and
          // tooltip are set from the row's Usage code.
          for (int i = 0; i < mColumnRadioButtons.Length; i++)
          {
            switch (Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "Usage"]))
            {
              case (int)LeoThermostatClusterStatus_ColumnUsage.USEDASCOLUMN:
                // A column row whose ColumnID is blank or only whitespace (it is trimmed first) is
                // disabled and labelled with the "no column installed" text. Any other ID becomes
                // the button text, and that text is what the CSV_Usage column case below matches
                // against.
                if ((m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ColumnID"]).ToString().Trim().Equals(""))
                {
                  MethodToolTip.SetToolTip(mColumnRadioButtons[i], Resource.resString_NoColumnInstalled);
                  mColumnRadioButtons[i].Text = Resource.resString_NoColumnInstalled;
                  mColumnRadioButtons[i].Enabled = false;
                  break;
                }
                else
                {
                  MethodToolTip.SetToolTip(mColumnRadioButtons[i], (m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ColumnID"]).ToString());
                  mColumnRadioButtons[i].Text = (m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ColumnID"]).ToString();
                  mColumnRadioButtons[i].Enabled = true;
                  break;
                }
              // Bypass and waste rows stay selectable and show fixed resource texts rather than an
              // ID.
              case (int)LeoThermostatClusterStatus_ColumnUsage.USEDASBYPASS:
                MethodToolTip.SetToolTip(mColumnRadioButtons[i], Resource.resString_Bypass);
                mColumnRadioButtons[i].Text = Resource.resString_Bypass;
                mColumnRadioButtons[i].Enabled = true;
                break;
              case (int)LeoThermostatClusterStatus_ColumnUsage.USEDASWASTE:
                MethodToolTip.SetToolTip(mColumnRadioButtons[i], Resource.resString_Waste);
                mColumnRadioButtons[i].Text = Resource.resString_Waste;
                mColumnRadioButtons[i].Enabled = true;
                break;
              // Any other Usage code leaves the button disabled and labelled as not used.
              default:
                MethodToolTip.SetToolTip(mColumnRadioButtons[i], Resource.resString_NotUsed);
                mColumnRadioButtons[i].Text = Resource.resString_NotUsed;
                mColumnRadioButtons[i].Enabled = false;
                break;
            }
          }
        }
        //Lese die Methodeneinstellungen aus und lade sie auf der Form
        if (m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1).Exists)
        {
          // A stored temperature of -274 or lower marks "not controlled", and
          // SaveSettingsToRegister writes exactly -274 for that choice. In that case the designer
          // default stays checked. Example: a stored 35 checks the temperature option and shows
          // "35.0" in the text box.
          if (Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Temp"].Value) <= -274)
          {
            TemperatureRadioButton.Checked = false;
            TemperatureTextBox.Enabled = false;            
          }
          else
          {
            TemperatureRadioButton.Checked = true;
            TemperatureTextBox.Enabled = true;
            // Setting a NumericUpDown value outside its Minimum and Maximum throws, which ends in
            // the catch below and leaves the remaining fields unread. The text box, not the
            // NumericUpDown, is what SaveSettingsToRegister reads back.
            TemperatureNumericUpDown.Value = Convert.ToDecimal(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Temp"].Value);
            TemperatureTextBox.Text = String.Format("{0:0.0}", m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Temp"].Value);
          }
                          
          // StoreTemp is kept as a number; Convert.ToBoolean treats any nonzero value as checked.
          StoreTemperatureProfileCheckBox.Checked = Convert.ToBoolean(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["StoreTemp"].Value);

          if (!m_IsPumpConfigured)
          {
            StoptimeDomainUpDown.Items.Remove("as Pump");
          }
          // A positive Stoptime is shown as typed text. A zero or negative Stoptime with
          // UseMasterTime 1 selects item 2 ("as pump") when a pump is configured and item 0
          // otherwise. Example: Stoptime 12.5 shows "12.5"; Stoptime 0 with UseMasterTime 0 shows
          // item 0.
          if (Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Stoptime"].Value) > 0)
          {                        
            StoptimeDomainUpDown.Text = m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Stoptime"].Value.ToString();
          }
          else if (Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["UseMasterTime"].Value) == 1)
          {
            if (m_IsPumpConfigured)
            {
              StoptimeDomainUpDown.SelectedIndex = 2;				// as pump
            }
            else
            {
              StoptimeDomainUpDown.SelectedIndex = 0;
            }				
          }
          else
          {
            StoptimeDomainUpDown.SelectedIndex = 0;				    // off          
          }

          // A Posttime of exactly 0 selects the first list item; any other value, including a
          // negative one, is shown as text.
          if (Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Posttime"].Value) == 0)
          {            
            PosttimeDomainUpDown.SelectedIndex = 0;
          }
          else
          {
            PosttimeDomainUpDown.Text = m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Posttime"].Value.ToString();
          }

          // Restores the column choice. For a column, the button whose text equals the stored
          // ColumnID (case-sensitive) is checked. For bypass or waste, the first InstalledCols row
          // with that usage is checked. Where several buttons match, the last one checked wins,
          // because checking a radio button clears the others in its group box. Other codes keep
          // the designer default, button 1.
          switch (Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["CSV_Usage"].Value))
          {
            case (int)LeoThermostatClusterStatus_ColumnUsage.USEDASCOLUMN:
              for (int i = 0; i < mColumnRadioButtons.Length; i++)
              {
                if (mColumnRadioButtons[i].Text.Equals(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["ColumnID"].Value.ToString()))
                {
                  mColumnRadioButtons[i].Checked = true;
                }
              }              
              break;
            case (int)LeoThermostatClusterStatus_ColumnUsage.USEDASBYPASS:              
              for (int i = 0; i < m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").Rows; i++)
              {
                if (Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "Usage"]) == (int)LeoThermostatClusterStatus_ColumnUsage.USEDASBYPASS)
                {
                  mColumnRadioButtons[i].Checked = true;
                }
              }              
              break;
            case (int)LeoThermostatClusterStatus_ColumnUsage.USEDASWASTE:              
              for (int i = 0; i < m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").Rows; i++)
              {
                if (Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "Usage"]) == (int)LeoThermostatClusterStatus_ColumnUsage.USEDASWASTE)
                {
                  mColumnRadioButtons[i].Checked = true;
                }
              }              
              break;
            default:
              break;
          }
                    
          // A stored Ready below 0.5 means the setpoint option is off, which matches the 0 that
          // SaveSettingsToRegister writes when the option is cleared.
          if (Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Ready"].Value) < 0.5)
          {            
            TemperatureSetpointRadioButton.Checked = false;
          }
          else
          {
            TemperatureSetpointRadioButton.Checked = true;
            TemperatureSetpointNumericUpDown.Value = Convert.ToDecimal(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Ready"].Value);
          }

          // The register stores the inverse of the checkbox: a DoorOpen of 0 shows the box
          // checked, and saving writes the negation back.
          WhenFrontdoorOpenCheckBox.Checked = !(Convert.ToBoolean(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["DoorOpen"].Value));          

          // Builds one grid row per timetable row. Column 0 holds the 1-based row number, column 1
          // the time and column 2 the temperature, all read from register row rowind+1.
          for (int rowind = 0; rowind < m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1).tab("Timetable").Rows; rowind++)
          {
            DataGridViewRow row = new DataGridViewRow();
            row.CreateCells(this.TimeTabelDataGridView);
            //row counter
            row.Cells[0].Value = rowind + 1;            
            row.Cells[1].Value = m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1).tab("Timetable")[rowind + 1, "Time"]; 
            row.Cells[2].Value = m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1).tab("Timetable")[rowind + 1, "Temp"];          
            TimeTabelDataGridView.Rows.Add(row);
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.ToString());
      }

            
      // The CheckedChanged handlers toggle only the text box and the setpoint box, so the enabled
      // state of the temperature NumericUpDown and the setpoint box is set from the radio buttons
      // here, after loading.
      TemperatureNumericUpDown.Enabled = TemperatureRadioButton.Checked;     
      TemperatureSetpointNumericUpDown.Enabled = TemperatureSetpointRadioButton.Checked;
      
      // hide timetable by default for new methods
      if (IsTimetableEmpty())
      {
        // Collapses the hidden timetable area: the form loses 232 pixels of height, and OK,
        // Cancel, Help and More move up by the same amount. ShowTimetable applies the exact
        // inverse. Example: a form 600 pixels high becomes 368.
        this.TimetableGroupBox.Visible = false;
        this.MoreButton.Visible = true;
        this.Height -= 232;
        Point p;
        p = this.OKButton.Location;
        p.Y -= 232;
        this.OKButton.Location = p;
        p = this.CancelButton.Location;
        p.Y -= 232;
        this.CancelButton.Location = p;
        p = this.Help1Button.Location;
        p.Y -= 232;
        this.Help1Button.Location = p;
        p = this.MoreButton.Location;
        p.Y -= 232;
        this.MoreButton.Location = p;
      }
    }

    /// <summary>
    /// Each field is read from the register, overwritten from its control and compared with the old
    /// value; any difference sets MethodChanged. Invalid input focuses and selects the offending
    /// control and returns false at once. Fields handled before that point have already been
    /// written to the register by then. Returns true only after the timetable has been rewritten.
    /// </summary>
    public bool SaveSettingsToRegister(ref bool MethodChanged)
    {
      string lColumnId;
      double lIntTemp;
      double lTemp;
      double lStopTime;
      double lUseMasterTime;
      double lPostime;
      int lUsage;
      double lDValue;

      try
      {
        // Reset first, so the caller's initial value of the ref flag has no effect on the result.
        MethodChanged = false;

        // The old value is captured before the write, so the comparison after the write can detect
        // a change.
        lTemp = Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Temp"].Value);
        if (TemperatureRadioButton.Checked)
        {                
          try
          {
            lIntTemp = Convert.ToDouble(String.Format("{0:0.0}", TemperatureTextBox.Text));
            if ((lIntTemp >= -5) && (lIntTemp <= 100))
            {                                          
              m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Temp"].Value = lIntTemp;
            }
            else
            {
              TemperatureTextBox.Focus();
              TemperatureTextBox.Select(0, TemperatureTextBox.Text.Length);
              return false;
            }
          }
          catch (Exception)
          {
            TemperatureTextBox.Focus();
            TemperatureTextBox.Select(0, TemperatureTextBox.Text.Length);
            return false;
          }
        }       
        else
        {                        
          // The -274 sentinel stands for "not controlled", and Init reads it back that way.
          m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Temp"].Value = -274d;
        }
        if (lTemp != Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Temp"].Value))
        {
          MethodChanged = true;
        }

        lTemp = Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["StoreTemp"].Value);
        m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["StoreTemp"].Value = Convert.ToDouble(StoreTemperatureProfileCheckBox.Checked);
        if (lTemp != Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["StoreTemp"].Value))
        {
          MethodChanged = true;
        }

        lStopTime = Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Stoptime"].Value);
        lUseMasterTime = Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["UseMasterTime"].Value);
        // Item 2 ("as pump") stores Stoptime 0 with UseMasterTime 1, and item 0 stores both as 0.
        // Anything else is parsed from the text: a typed value that matches no item gives
        // SelectedIndex -1 and lands in the else branch. Example: typing 15 stores Stoptime 15
        // with UseMasterTime 0.
        if (StoptimeDomainUpDown.SelectedIndex == 2)
        {
          // as pump
          m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Stoptime"].Value = 0d;
          m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["UseMasterTime"].Value = 1d;
        }
        else if (StoptimeDomainUpDown.SelectedIndex == 0)
        {
          // off
          m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Stoptime"].Value = 0d;
          m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["UseMasterTime"].Value = 0d;         
        }        
        else
        {          
          try
          {
            // value
            lDValue = Convert.ToDouble(StoptimeDomainUpDown.Text);
            // Stop and post times must lie between 0 and 99999 inclusive; values outside that
            // range are refused the same way as unparseable text.
            if ((lDValue < 0) || (lDValue > 99999))
            {
              StoptimeDomainUpDown.Focus();
              StoptimeDomainUpDown.Select(0, StoptimeDomainUpDown.Text.Length);
              return false;
            }
            m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Stoptime"].Value = lDValue;
            m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["UseMasterTime"].Value = 0d;
          }
          catch (Exception)
          {
            StoptimeDomainUpDown.Focus();
            StoptimeDomainUpDown.Select(0, StoptimeDomainUpDown.Text.Length);
            return false;
          }
        }
        
        // A change in either field counts, so switching from "off" to "as pump" is detected even
        // though Stoptime stays 0.
        if (lStopTime != Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Stoptime"].Value)
          || lUseMasterTime != Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["UseMasterTime"].Value))
        {
          MethodChanged = true;
        }

        lPostime = Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Posttime"].Value);
        
          // Item 0 stores a Posttime of 0; any other choice or typed text is parsed and
          // range-checked like the stop time.
          if (PosttimeDomainUpDown.SelectedIndex == 0)
          {            
            m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Posttime"].Value = 0d;
          }
          else
          {            
            try
            {
              // value
              lDValue = Convert.ToDouble(PosttimeDomainUpDown.Text);
              if ((lDValue < 0) || (lDValue > 99999))
              {
                PosttimeDomainUpDown.Focus();
                PosttimeDomainUpDown.Select(0, PosttimeDomainUpDown.Text.Length);
                return false;
              }
              m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Posttime"].Value = lDValue;
            }
            catch (Exception)
            {
              PosttimeDomainUpDown.Focus();
              PosttimeDomainUpDown.Select(0, PosttimeDomainUpDown.Text.Length);
              return false;
            }
          }
        
        if (lPostime != Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Posttime"].Value))
        {
          MethodChanged = true;
        }

        // The old ColumnID and CSV_Usage are saved before the loop below overwrites them; lTemp is
        // reused here to hold the old usage code.
        lColumnId = (m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["ColumnID"].Value).ToString();
        lTemp = Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["CSV_Usage"].Value);

        // For the checked button, copies the Usage of InstalledCols row i+1 into CSV_Usage.
        // ColumnID becomes the row's ID for a column, or the bypass or waste resource text. Other
        // usage codes leave ColumnID unchanged. When no button is checked, as with an empty button
        // array, neither field is written and no change is reported.
        for (int i = 0; i < mColumnRadioButtons.Length; i++)
        {
          if (mColumnRadioButtons[i].Checked)
          {
            lUsage = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "Usage"]);
            m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["CSV_Usage"].Value = lUsage;          
            switch (lUsage)
            {            
              case (int)LeoThermostatClusterStatus_ColumnUsage.USEDASCOLUMN:
                m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["ColumnID"].Value = m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ColumnId"];
                break;
              case (int)LeoThermostatClusterStatus_ColumnUsage.USEDASBYPASS:
                m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["ColumnID"].Value = Resource.resString_Bypass;
                break;
              case (int)LeoThermostatClusterStatus_ColumnUsage.USEDASWASTE:
                m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["ColumnID"].Value = Resource.resString_Waste;
                break;
            }
            // Called right after the new usage and ID are written, so the plugin sees the updated
            // column choice.
            m_ClusterTccPlugin.CheckCurrentUsedTcc();
          }
        }
        // Both the usage code and the column ID are compared, so picking a different column of the
        // same usage still counts as a change.
        if (lTemp != Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["CSV_Usage"].Value))
        {
          MethodChanged = true;
        }
        if (lColumnId != (m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["ColumnID"].Value).ToString())
        {
          MethodChanged = true;
        }

        // With the setpoint option cleared, Ready is stored as 0, which Init reads as off because
        // it is below 0.5.
        lTemp = Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Ready"].Value);
        if (TemperatureSetpointRadioButton.Checked == false)
        {         
          m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Ready"].Value = 0d;
        }
        else
        {         
          m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Ready"].Value = Convert.ToDouble(TemperatureSetpointNumericUpDown.Value);
        }
        if (lTemp != Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Ready"].Value))
        {
          MethodChanged = true;
        }


        lTemp = Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["DoorOpen"].Value);
        // Stores the negated checkbox, the inverse of the mapping in Init.
        m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["DoorOpen"].Value = Convert.ToDouble(!WhenFrontdoorOpenCheckBox.Checked);        
        if (lTemp != Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["DoorOpen"].Value))
        {
          MethodChanged = true;
        }

        if (m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1).tab("Timetable").Rows != TimeTabelDataGridView.Rows.Count)
        {
          MethodChanged = true;
        }
        else
        {
          for (int i = 0; i < TimeTabelDataGridView.Rows.Count; i++)
          {
            if (Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1).tab("Timetable")[i + 1, "Time"]) != Convert.ToDouble(TimeTabelDataGridView.Rows[i].Cells[1].Value))
            {
              MethodChanged = true;
            }
            if (Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1).tab("Timetable")[i + 1, "Temp"]) != Convert.ToDouble(TimeTabelDataGridView.Rows[i].Cells[2].Value))
            {
              MethodChanged = true;
            }
          }
        }

        // Replaces the whole register timetable: all rows from 1 up to the current count are
        // deleted, as many rows as the grid holds are added, and the rows are filled in grid
        // order. Empty cells are stored as 0.
        m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1).tab("Timetable").DeleteRows(1, m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1).tab("Timetable").Rows);
        m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1).tab("Timetable").AddRows(TimeTabelDataGridView.Rows.Count);
        for (int i = 0; i < TimeTabelDataGridView.Rows.Count; i++)
        {
          m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1).tab("Timetable")[i + 1, "Time"] = Convert.ToDouble(TimeTabelDataGridView.Rows[i].Cells[1].Value);
          m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1).tab("Timetable")[i + 1, "Temp"] = Convert.ToDouble(TimeTabelDataGridView.Rows[i].Cells[2].Value);
        }
               
        return true;
      }
      catch (Exception e)
      {
        // Any unexpected failure is shown and reported as false, so OKButton_Click leaves the
        // dialog open.
        MessageBox.Show(e.ToString());
        return false;
      }
    }

    /// <summary>
    /// True when the grid holds no rows; Init uses it to decide whether to collapse the timetable
    /// area.
    /// </summary>
    public bool IsTimetableEmpty()
    {
      if (this.TimeTabelDataGridView.Rows.Count == 0)
      {
        return true;
      }
      else
      {
        return false;
      }
    }

    #endregion public functions

    #region private functions

    /// <summary>
    /// Sorts the rows by the time column (index 1), ascending. The numbers in column 0 are not
    /// renumbered here, so they keep following the rows they were in.
    /// </summary>
    private void SortTimetableByTime()
    {
      TimeTabelDataGridView.Sort(TimeTabelDataGridView.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
    }

    /// <summary>
    /// Renumbers column 0 from each row's position. Example: after deleting row 2 of 4, the
    /// remaining rows show 1, 2 and 3.
    /// </summary>
    private void ActualizeLineNumbers()
    {
      for (int i = 0; i < TimeTabelDataGridView.Rows.Count; i++)
      {
        TimeTabelDataGridView.Rows[i].Cells[0].Value = TimeTabelDataGridView.Rows[i].Index + 1;        
      }
    }    

    /// <summary>
    /// Undoes the collapse done in Init: it adds 232 pixels of height, moves the four buttons down
    /// and hides More, so the method cannot run twice. It also moves the form up by 116, half the
    /// growth, so the dialog grows evenly above and below its old position. Example: a top edge at
    /// Y 300 moves to 184.
    /// </summary>
    private void ShowTimetable()
    {
      this.Height += 232;
      Point p;
      p = this.OKButton.Location;
      p.Y += 232;
      this.OKButton.Location = p;
      p = this.CancelButton.Location;
      p.Y += 232;
      this.CancelButton.Location = p;
      p = this.Help1Button.Location;
      p.Y += 232;
      this.Help1Button.Location = p;
      p = this.MoreButton.Location;
      p.Y += 232;
      this.MoreButton.Location = p;
      this.MoreButton.Visible = false;
      this.TimetableGroupBox.Visible = true;
      p = this.Location;
      p.Y -= 116;
      this.Location = p;
    }

    /// <summary>
    /// For every InstalledCols row used as a column, draws it in the slot that its TccNo maps to.
    /// ColorCode and Location are turned into 0-based values before the call; for example, Location
    /// 3 becomes position 2.
    /// </summary>
    private void VisualizeConfig()
    {
      int mColor;
      int mPos;
      int mTcc = 0;
      int tccWin = 0;

      for (int row = 0; row < m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").Rows; row++)
      {
        if (Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[row + 1, "Usage"]) == (int)LeoThermostatClusterStatus_ColumnUsage.USEDASCOLUMN)
        {
          mColor = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[row + 1, "ColorCode"]) - 1;
          mPos = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[row + 1, "Location"]) - 1;
          mTcc = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[row + 1, "TccNo"]);
          if (mTcc > 0)
          {
            tccWin = mTCCIndex[mTcc];
          }
          if (tccWin > 0)
          {
            clusterVisualizerUserControl1.ClusterVisualizerVisualizeColumn(tccWin, mColor, mPos);
          }
        }
      }
    }

    /// <summary>
    /// Clears all three visualizer slots, then finds the 1-based position of the first checked
    /// button (0 if none). Every column row with a positive TccNo and ValvePos in a drawn slot is
    /// checked against that position. On a match, the column is drawn and its valve highlighted;
    /// otherwise the valve is hidden. Example: button 3 is checked, and a row has ValvePos 3 on TCC
    /// 2, which sits in slot 1; the column is drawn in slot 1 at Location-1.
    /// </summary>
    public void ShowSelectedColumn()
    {
      int mPos;      
      int mTcc = 0;      
      int tccWin = 0;
      int mColor;
      int mValvePos;      

      clusterVisualizerUserControl1.ClusterVisualizerClearTcc(1);
      clusterVisualizerUserControl1.ClusterVisualizerClearTcc(2);
      clusterVisualizerUserControl1.ClusterVisualizerClearTcc(3);

      int buttonIndex = 0;
      for (int i = 0; i < mColumnRadioButtons.Length; i++)
      {
        if (mColumnRadioButtons[i].Checked)
        {
          buttonIndex = i + 1;
          break;
        }
      }

      for (int rowind = 0; rowind < m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").Rows; rowind++)
      {
        if (Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[rowind + 1, "Usage"]) == (int)LeoThermostatClusterStatus_ColumnUsage.USEDASCOLUMN)
        {
          mPos = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[rowind + 1, "Location"]) - 1;          
          mTcc = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[rowind + 1, "TccNo"]);
          mColor = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[rowind + 1, "ColorCode"]) - 1;
          mValvePos = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[rowind + 1, "ValvePos"]);
                              
          if ((mTcc > 0) && (mValvePos > 0))
          {
            tccWin = mTCCIndex[mTcc];
            if (tccWin > 0)
            {
              if (mValvePos == buttonIndex)
              {
                clusterVisualizerUserControl1.ClusterVisualizerVisualizeColumn(tccWin, mColor, mPos);
                clusterVisualizerUserControl1.ClusterVisualizerSetValvePos(tccWin, mPos, (int)ValvePosColor.Higlighted, mValvePos);
              }
              else
              {
                clusterVisualizerUserControl1.ClusterVisualizerSetValvePos(tccWin, mPos, (int)ValvePosColor.Invisible, mValvePos);
              }
            }
          }
        }
      }
    }

    #endregion private functions

    #region public events   

    private void MoreButton_Click(object sender, EventArgs e)
    {
      // Only reachable while the timetable is collapsed, because ShowTimetable hides this button.
      ShowTimetable();
    }

    /// <summary>
    /// The &amp;&amp; checks the timetable temperatures before SaveSettingsToRegister writes
    /// anything. If either step returns false, the dialog stays open, so the user can correct the
    /// input.
    /// </summary>
    private void OKButton_Click(object sender, EventArgs e)
    {
      bool MethodChanged = false;

      if (this.CheckTimetableSettings() && this.SaveSettingsToRegister(ref MethodChanged))
      {
        if (MethodChanged)
        {
          // The plugin is told only when at least one saved value differed from what the register
          // held before.
          m_ClusterTccPlugin.SetMethodChanged();
        }
        this.DialogResult = DialogResult.OK;
        this.Close();
      }
    }

    /// <summary>
    /// Closes without saving anything from this handler.
    /// </summary>
    private void CancelButton_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }

    /// <summary>
    /// For each of the three THM_n entries with a non-blank ID, the bypass flag is read from that
    /// TCC's own status register: an OptValvePort other than "none" means bypass. The TCC number is
    /// then recorded in mTCCIndex under slot n, and the unit is drawn with the label "TCC" plus its
    /// number. Its info text is the ID, followed by " Inlet" or " Outlet" when the number equals
    /// THM_IN_VALVE or THM_OUT_VALVE; inlet is tested first. Example: THM_2_NO 3 with THM_IN_VALVE
    /// 3 gives mTCCIndex[3] = 2, label "TCC3" and the info "&lt;ID&gt; Inlet".
    /// </summary>
    private void MethodForm_Load(object sender, EventArgs e)
    {
      Obj mReg = m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1);
      bool Bypassusage = false;

      if (!(mReg["THM_1_ID"].Value).ToString().Equals(""))
      {
        if (!Convert.ToString(m_ChemRegLib.reg("LeoThermostatStatus" + mReg["THM_1_NO"].Value).obj(1)["OptValvePort"].Value).Equals("none"))
        {
          Bypassusage = true;
        }
        else
        {
          Bypassusage = false;
        }
        mTCCIndex[Convert.ToInt32(mReg["THM_1_NO"].Value)] = 1;
        clusterVisualizerUserControl1.ClusterVisualizerVisualizeTCC(1, Bypassusage, "TCC" + mReg["THM_1_NO"].Value.ToString());
        string ValveComment = (mReg["THM_1_ID"].Value).ToString();
        if (Convert.ToInt32(mReg["THM_1_NO"].Value) == Convert.ToInt32(mReg["THM_IN_VALVE"].Value))
        {
          ValveComment += " Inlet";
        }
        else if (Convert.ToInt32(mReg["THM_1_NO"].Value) == Convert.ToInt32(mReg["THM_OUT_VALVE"].Value))
        {
          ValveComment += " Outlet";
        }
        clusterVisualizerUserControl1.ClusterVisualizerSetTccInfo(1, ValveComment);
      }
      if (!(mReg["THM_2_ID"].Value).ToString().Equals(""))
      {
        if (!Convert.ToString(m_ChemRegLib.reg("LeoThermostatStatus" + mReg["THM_2_NO"].Value).obj(1)["OptValvePort"].Value).Equals("none"))
        {
          Bypassusage = true;
        }
        else
        {
          Bypassusage = false;
        }
        mTCCIndex[Convert.ToInt32(mReg["THM_2_NO"].Value)] = 2;
        clusterVisualizerUserControl1.ClusterVisualizerVisualizeTCC(2, Bypassusage, "TCC" + mReg["THM_2_NO"].Value.ToString());
        string ValveComment = (mReg["THM_2_ID"].Value).ToString();
        if (Convert.ToInt32(mReg["THM_2_NO"].Value) == Convert.ToInt32(mReg["THM_IN_VALVE"].Value))
        {
          ValveComment += " Inlet";
        }
        else if (Convert.ToInt32(mReg["THM_2_NO"].Value) == Convert.ToInt32(mReg["THM_OUT_VALVE"].Value))
        {
          ValveComment += " Outlet";
        }
        clusterVisualizerUserControl1.ClusterVisualizerSetTccInfo(2, ValveComment);
      }
      if (!(mReg["THM_3_ID"].Value).ToString().Equals(""))
      {
        if (!Convert.ToString(m_ChemRegLib.reg("LeoThermostatStatus" + mReg["THM_3_NO"].Value).obj(1)["OptValvePort"].Value).Equals("none"))
        {
          Bypassusage = true;
        }
        else
        {
          Bypassusage = false;
        }
        mTCCIndex[Convert.ToInt32(mReg["THM_3_NO"].Value)] = 3;
        clusterVisualizerUserControl1.ClusterVisualizerVisualizeTCC(3, Bypassusage, "TCC" + mReg["THM_3_NO"].Value.ToString());
        string ValveComment = (mReg["THM_3_ID"].Value).ToString();
        if (Convert.ToInt32(mReg["THM_3_NO"].Value) == Convert.ToInt32(mReg["THM_IN_VALVE"].Value))
        {
          ValveComment += " Inlet";
        }
        else if (Convert.ToInt32(mReg["THM_3_NO"].Value) == Convert.ToInt32(mReg["THM_OUT_VALVE"].Value))
        {
          ValveComment += " Outlet";
        }
        clusterVisualizerUserControl1.ClusterVisualizerSetTccInfo(3, ValveComment);
      }

      // Runs only after mTCCIndex is filled, so the column and valve choice restored by Init
      // finally appear; redraws during Init found every slot unmapped.
      ShowSelectedColumn();
    }

    // updates the highlighted column in the graphics after change of column selection
    private void ColumnComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Forwards to the method below, which does the actual redraw.
      ColumnComboBox_SelectedChanged();
    }


    /// <summary>
    /// Takes the text between the first '(' and the first ')' of the combo box entry as the
    /// selected column ID. Example: "C18 (AB12)" has '(' at 4 and ')' at 9, so iStart is 5, iLength
    /// is 4 and the ID is "AB12". After clearing all slots, it marks the valve of every mapped
    /// column row: highlighted for the matching ID, in the control colour for the rest. Unlike
    /// ShowSelectedColumn, it draws no columns.
    /// </summary>
    private void ColumnComboBox_SelectedChanged()
    {
      int mLocation;
      int mPosId;
      int mTccNo = 0;
      int mTccWin = 0;
      string mColID;
      string selectedColId;

      int iStart = ColumnComboBox.Text.IndexOf('(') + 1;
      int iLength = ColumnComboBox.Text.IndexOf(')') - iStart;

      clusterVisualizerUserControl1.ClusterVisualizerClearTcc(1);
      clusterVisualizerUserControl1.ClusterVisualizerClearTcc(2);
      clusterVisualizerUserControl1.ClusterVisualizerClearTcc(3);

      selectedColId = ColumnComboBox.Text.Substring(iStart, iLength);

      for (int rowind = 0; rowind < m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").Rows; rowind++)
      {

        if (Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[rowind + 1, "Usage"]) == (int)LeoThermostatClusterStatus_ColumnUsage.USEDASCOLUMN)
        {

          mLocation = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[rowind + 1, "Location"]) - 1;
          mTccNo = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[rowind + 1, "TccNo"]);
          mPosId = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[rowind + 1, "ValvePos"]);
          mColID = (m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[rowind + 1, "ColumnID"]).ToString();

          // Valve schon eingetragen, Magnetventil wird angezeigt
          if ((mTccNo > 0) && (mPosId > 0))
          {
            mTccWin = mTCCIndex[mTccNo];
            if (mTccWin > 0)
            {
              if (mColID == selectedColId)
              {
                clusterVisualizerUserControl1.ClusterVisualizerSetValvePos(mTccWin, mLocation, (int)ValvePosColor.Higlighted, mPosId);
              }
              else
              {
                clusterVisualizerUserControl1.ClusterVisualizerSetValvePos(mTccWin, mLocation, (int)ValvePosColor.Control, mPosId);
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Shared by all eight buttons. A selection change raises this event for the button that was
    /// cleared and for the one that was checked, so the redraw runs twice with the same end result.
    /// </summary>
    private void ColumnRadioButton_CheckedChanged(object sender, EventArgs e)
    {
      ShowSelectedColumn();
    }

    private void TemperatureRadioButton_CheckedChanged(object sender, EventArgs e)
    {
      // Keeps the text box that SaveSettingsToRegister reads in step with the temperature option.
      this.TemperatureTextBox.Enabled = this.TemperatureRadioButton.Checked;
    }

    private void TemperatureSetpointRadioButton_CheckedChanged(object sender, EventArgs e)
    {
      // Keeps the setpoint box editable only while its option is selected.
      this.TemperatureSetpointNumericUpDown.Enabled = this.TemperatureSetpointRadioButton.Checked;
    }

    private void TimeTabelDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
       // Keeps rows in ascending time order after every edit. Under Mono, Sort commits a typed cell
       // again and so raises this event again inside it: that nested call is skipped.
       if (m_Sorting) return;
       m_Sorting = true;
       this.SortTimetableByTime();
       m_Sorting = false;
    }

    private void TimeTabelDataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
    {
    }
    
    private void AppendButton_Click(object sender, EventArgs e)
    {
      // The grid does not let users add rows, so new rows come only from this button and Insert. A
      // new row has empty cells, which are read as 0 when checked and saved.
      DataGridViewRow row = new DataGridViewRow();
      row.CreateCells(this.TimeTabelDataGridView);
      this.TimeTabelDataGridView.Rows.Add(row);
      this.ActualizeLineNumbers();
    }

    private void InsertButton_Click(object sender, EventArgs e)
    {
      // With no rows there are no selected cells to place the new row by, so a row is added
      // instead. Otherwise one row is inserted above the row of the first selected cell.
      if (TimeTabelDataGridView.Rows.Count == 0)
      {
        DataGridViewRow row = new DataGridViewRow();
        row.CreateCells(this.TimeTabelDataGridView);
        this.TimeTabelDataGridView.Rows.Add(row);
      }
      else
      {
        this.TimeTabelDataGridView.Rows.Insert(TimeTabelDataGridView.SelectedCells[0].RowIndex, 1);
      }
      this.ActualizeLineNumbers();
    }

    private void DeleteButton_Click(object sender, EventArgs e)
    {
      // Removes the row holding the first selected cell, then renumbers the remaining rows.
      if (TimeTabelDataGridView.Rows.Count > 0)
      {
        this.TimeTabelDataGridView.Rows.RemoveAt(TimeTabelDataGridView.SelectedCells[0].RowIndex);
      }
      this.ActualizeLineNumbers();
    }
    
    private void HelpButton_Click(object sender, EventArgs e)
    {
        // Raises the same request as pressing F1, which MethodHelpProvider answers from the help
        // file set in the constructor.
        SendKeys.Send("{F1}");
    }

    #endregion public events

    #region private events
    /// <summary>
    /// Checks every timetable temperature against the same -5 to 100 range as the main temperature.
    /// It stops at the first offending row and names it with its 1-based number. An empty cell is
    /// read as 0 and passes the check.
    /// </summary>
    private bool CheckTimetableSettings()
    {
      double lIntTemp;

      for (int i = 0; i < TimeTabelDataGridView.Rows.Count; i++)
      {
        lIntTemp = Convert.ToDouble(TimeTabelDataGridView.Rows[i].Cells[2].Value);

        if ((lIntTemp < -5) || (lIntTemp > 100))
        {
          MessageBox.Show(Resource.resString_TimetableRow + (i + 1) + ":" + Resource.resString_TheTemperaturMustBeFromTo, "Timetable", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return false;
        }
      }
      return true;
    }
    #endregion private events

    /// <summary>
    /// Disposes the designer component container, which owns the tooltip, before the base form
    /// releases its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Container created in InitializeComponent; it holds MethodToolTip and is disposed in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private GroupBox StoreGroupBox;
    private CheckBox StoreTemperatureProfileCheckBox;
    private GroupBox EnableAnalysisGroupBox;
    private NumericUpDown TemperatureSetpointNumericUpDown;
    private CheckBox WhenFrontdoorOpenCheckBox;
    private Label TemperatureSetpointUnitLabel;
    private Label TemperatureSetpointPrefixLabel;
    private RadioButton TemperatureSetpointRadioButton;
    private RadioButton WithAnyTemperatureRadioButton;
    private GroupBox TimeGroupBox;
    private DomainUpDown PosttimeDomainUpDown;
    private DomainUpDown StoptimeDomainUpDown;
    private Label StoptimeUnitLabel;
    private Label PosttimeLabel;
    private Label PosttimeUnitLabel;
    private Label StoptimeLabel;
    private GroupBox TemperatureGroupBox;
    private NumericUpDown TemperatureNumericUpDown;
    private Label TemperatureUnitLabel;
    private RadioButton TemperatureNotControlledRadioButton;
    private RadioButton TemperatureRadioButton;
    private GroupBox TimetableGroupBox;
    private Button DeleteButton;
    private Button InsertButton;
    private Button AppendButton;
    private DataGridView TimeTabelDataGridView;    
    private Button MoreButton;
    private Button OKButton;
    private Button CancelButton;
    private Button Help1Button;
    private Label label1;
    private GroupBox ColumnGroupBox;
    private Label label3;
    private PictureBox ColumnPictureBox3;
    private Label label6;
    private Label label2;
    private PictureBox ColumnPictureBox2;
    private Label label8;
    private Label label7;
    private PictureBox ColumnPictureBox1;
    private ComboBox ColumnComboBox;
    private ClusterVisualizerUserControl clusterVisualizerUserControl1;
    private RadioButton ColumnRadioButton8;
    private RadioButton ColumnRadioButton7;
    private RadioButton ColumnRadioButton6;
    private RadioButton ColumnRadioButton5;
    private RadioButton ColumnRadioButton4;
    private RadioButton ColumnRadioButton3;
    private RadioButton ColumnRadioButton2;
    private RadioButton ColumnRadioButton1;
    private TextBox TemperatureTextBox;
    private DataGridViewTextBoxColumn Column1;
    private DataGridViewTextBoxColumn Column2;
    private DataGridViewTextBoxColumn Column3;
    private HelpProvider MethodHelpProvider;
    private ToolTip MethodToolTip;
    
    /// <summary>
    /// Builds the controls, applies the localized resources and wires the event handlers. Designer
    /// defaults are column button 1, "not controlled" and "any temperature". The timetable grid
    /// forbids adding, deleting and resizing by the user, so only the Append, Insert and Delete
    /// buttons change its rows.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MethodForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.StoreGroupBox = new System.Windows.Forms.GroupBox();
            this.StoreTemperatureProfileCheckBox = new System.Windows.Forms.CheckBox();
            this.EnableAnalysisGroupBox = new System.Windows.Forms.GroupBox();
            this.TemperatureSetpointNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.WhenFrontdoorOpenCheckBox = new System.Windows.Forms.CheckBox();
            this.TemperatureSetpointUnitLabel = new System.Windows.Forms.Label();
            this.TemperatureSetpointPrefixLabel = new System.Windows.Forms.Label();
            this.TemperatureSetpointRadioButton = new System.Windows.Forms.RadioButton();
            this.WithAnyTemperatureRadioButton = new System.Windows.Forms.RadioButton();
            this.TimeGroupBox = new System.Windows.Forms.GroupBox();
            this.PosttimeDomainUpDown = new System.Windows.Forms.DomainUpDown();
            this.StoptimeDomainUpDown = new System.Windows.Forms.DomainUpDown();
            this.StoptimeUnitLabel = new System.Windows.Forms.Label();
            this.PosttimeLabel = new System.Windows.Forms.Label();
            this.PosttimeUnitLabel = new System.Windows.Forms.Label();
            this.StoptimeLabel = new System.Windows.Forms.Label();
            this.TemperatureGroupBox = new System.Windows.Forms.GroupBox();
            this.TemperatureTextBox = new System.Windows.Forms.TextBox();
            this.TemperatureNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.TemperatureUnitLabel = new System.Windows.Forms.Label();
            this.TemperatureNotControlledRadioButton = new System.Windows.Forms.RadioButton();
            this.TemperatureRadioButton = new System.Windows.Forms.RadioButton();
            this.TimetableGroupBox = new System.Windows.Forms.GroupBox();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.InsertButton = new System.Windows.Forms.Button();
            this.AppendButton = new System.Windows.Forms.Button();
            this.TimeTabelDataGridView = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MoreButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.Help1Button = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.ColumnGroupBox = new System.Windows.Forms.GroupBox();
            this.ColumnRadioButton8 = new System.Windows.Forms.RadioButton();
            this.ColumnRadioButton7 = new System.Windows.Forms.RadioButton();
            this.ColumnRadioButton6 = new System.Windows.Forms.RadioButton();
            this.ColumnRadioButton5 = new System.Windows.Forms.RadioButton();
            this.ColumnRadioButton4 = new System.Windows.Forms.RadioButton();
            this.ColumnRadioButton3 = new System.Windows.Forms.RadioButton();
            this.ColumnRadioButton2 = new System.Windows.Forms.RadioButton();
            this.ColumnRadioButton1 = new System.Windows.Forms.RadioButton();
            this.clusterVisualizerUserControl1 = new Agilent.SoldaTor.Util.ClusterTccPlugin.ClusterVisualizerUserControl();
            this.label3 = new System.Windows.Forms.Label();
            this.ColumnPictureBox3 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ColumnPictureBox2 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.ColumnPictureBox1 = new System.Windows.Forms.PictureBox();
            this.ColumnComboBox = new System.Windows.Forms.ComboBox();
            this.MethodHelpProvider = new System.Windows.Forms.HelpProvider();
            this.MethodToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.StoreGroupBox.SuspendLayout();
            this.EnableAnalysisGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TemperatureSetpointNumericUpDown)).BeginInit();
            this.TimeGroupBox.SuspendLayout();
            this.TemperatureGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TemperatureNumericUpDown)).BeginInit();
            this.TimetableGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TimeTabelDataGridView)).BeginInit();
            this.ColumnGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // StoreGroupBox
            // 
            resources.ApplyResources(this.StoreGroupBox, "StoreGroupBox");
            this.StoreGroupBox.Controls.Add(this.StoreTemperatureProfileCheckBox);
            this.StoreGroupBox.Name = "StoreGroupBox";
            this.StoreGroupBox.TabStop = false;
            // 
            // StoreTemperatureProfileCheckBox
            // 
            resources.ApplyResources(this.StoreTemperatureProfileCheckBox, "StoreTemperatureProfileCheckBox");
            this.StoreTemperatureProfileCheckBox.Name = "StoreTemperatureProfileCheckBox";
            this.StoreTemperatureProfileCheckBox.UseVisualStyleBackColor = true;
            // 
            // EnableAnalysisGroupBox
            // 
            resources.ApplyResources(this.EnableAnalysisGroupBox, "EnableAnalysisGroupBox");
            this.EnableAnalysisGroupBox.Controls.Add(this.TemperatureSetpointNumericUpDown);
            this.EnableAnalysisGroupBox.Controls.Add(this.WhenFrontdoorOpenCheckBox);
            this.EnableAnalysisGroupBox.Controls.Add(this.TemperatureSetpointUnitLabel);
            this.EnableAnalysisGroupBox.Controls.Add(this.TemperatureSetpointPrefixLabel);
            this.EnableAnalysisGroupBox.Controls.Add(this.TemperatureSetpointRadioButton);
            this.EnableAnalysisGroupBox.Controls.Add(this.WithAnyTemperatureRadioButton);
            this.EnableAnalysisGroupBox.Name = "EnableAnalysisGroupBox";
            this.EnableAnalysisGroupBox.TabStop = false;
            // 
            // TemperatureSetpointNumericUpDown
            // 
            this.TemperatureSetpointNumericUpDown.DecimalPlaces = 1;
            this.TemperatureSetpointNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.TemperatureSetpointNumericUpDown, "TemperatureSetpointNumericUpDown");
            this.TemperatureSetpointNumericUpDown.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TemperatureSetpointNumericUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.TemperatureSetpointNumericUpDown.Name = "TemperatureSetpointNumericUpDown";
            this.TemperatureSetpointNumericUpDown.Value = new decimal(new int[] {
            8,
            0,
            0,
            65536});
            // 
            // WhenFrontdoorOpenCheckBox
            // 
            resources.ApplyResources(this.WhenFrontdoorOpenCheckBox, "WhenFrontdoorOpenCheckBox");
            this.WhenFrontdoorOpenCheckBox.Name = "WhenFrontdoorOpenCheckBox";
            this.WhenFrontdoorOpenCheckBox.UseVisualStyleBackColor = true;
            // 
            // TemperatureSetpointUnitLabel
            // 
            resources.ApplyResources(this.TemperatureSetpointUnitLabel, "TemperatureSetpointUnitLabel");
            this.TemperatureSetpointUnitLabel.Name = "TemperatureSetpointUnitLabel";
            // 
            // TemperatureSetpointPrefixLabel
            // 
            resources.ApplyResources(this.TemperatureSetpointPrefixLabel, "TemperatureSetpointPrefixLabel");
            this.TemperatureSetpointPrefixLabel.Name = "TemperatureSetpointPrefixLabel";
            // 
            // TemperatureSetpointRadioButton
            // 
            resources.ApplyResources(this.TemperatureSetpointRadioButton, "TemperatureSetpointRadioButton");
            this.TemperatureSetpointRadioButton.Name = "TemperatureSetpointRadioButton";
            this.TemperatureSetpointRadioButton.UseVisualStyleBackColor = true;
            this.TemperatureSetpointRadioButton.CheckedChanged += new System.EventHandler(this.TemperatureSetpointRadioButton_CheckedChanged);
            // 
            // WithAnyTemperatureRadioButton
            // 
            resources.ApplyResources(this.WithAnyTemperatureRadioButton, "WithAnyTemperatureRadioButton");
            this.WithAnyTemperatureRadioButton.Checked = true;
            this.WithAnyTemperatureRadioButton.Name = "WithAnyTemperatureRadioButton";
            this.WithAnyTemperatureRadioButton.TabStop = true;
            this.WithAnyTemperatureRadioButton.UseVisualStyleBackColor = true;
            // 
            // TimeGroupBox
            // 
            resources.ApplyResources(this.TimeGroupBox, "TimeGroupBox");
            this.TimeGroupBox.Controls.Add(this.PosttimeDomainUpDown);
            this.TimeGroupBox.Controls.Add(this.StoptimeDomainUpDown);
            this.TimeGroupBox.Controls.Add(this.StoptimeUnitLabel);
            this.TimeGroupBox.Controls.Add(this.PosttimeLabel);
            this.TimeGroupBox.Controls.Add(this.PosttimeUnitLabel);
            this.TimeGroupBox.Controls.Add(this.StoptimeLabel);
            this.TimeGroupBox.Name = "TimeGroupBox";
            this.TimeGroupBox.TabStop = false;
            // 
            // PosttimeDomainUpDown
            // 
            this.PosttimeDomainUpDown.Items.Add(resources.GetString("PosttimeDomainUpDown.Items"));
            this.PosttimeDomainUpDown.Items.Add(resources.GetString("PosttimeDomainUpDown.Items1"));
            resources.ApplyResources(this.PosttimeDomainUpDown, "PosttimeDomainUpDown");
            this.PosttimeDomainUpDown.Name = "PosttimeDomainUpDown";
            // 
            // StoptimeDomainUpDown
            // 
            this.StoptimeDomainUpDown.Items.Add(resources.GetString("StoptimeDomainUpDown.Items"));
            this.StoptimeDomainUpDown.Items.Add(resources.GetString("StoptimeDomainUpDown.Items1"));
            this.StoptimeDomainUpDown.Items.Add(resources.GetString("StoptimeDomainUpDown.Items2"));
            resources.ApplyResources(this.StoptimeDomainUpDown, "StoptimeDomainUpDown");
            this.StoptimeDomainUpDown.Name = "StoptimeDomainUpDown";
            // 
            // StoptimeUnitLabel
            // 
            resources.ApplyResources(this.StoptimeUnitLabel, "StoptimeUnitLabel");
            this.StoptimeUnitLabel.Name = "StoptimeUnitLabel";
            // 
            // PosttimeLabel
            // 
            resources.ApplyResources(this.PosttimeLabel, "PosttimeLabel");
            this.PosttimeLabel.Name = "PosttimeLabel";
            // 
            // PosttimeUnitLabel
            // 
            resources.ApplyResources(this.PosttimeUnitLabel, "PosttimeUnitLabel");
            this.PosttimeUnitLabel.Name = "PosttimeUnitLabel";
            // 
            // StoptimeLabel
            // 
            resources.ApplyResources(this.StoptimeLabel, "StoptimeLabel");
            this.StoptimeLabel.Name = "StoptimeLabel";
            // 
            // TemperatureGroupBox
            // 
            resources.ApplyResources(this.TemperatureGroupBox, "TemperatureGroupBox");
            this.TemperatureGroupBox.Controls.Add(this.TemperatureTextBox);
            this.TemperatureGroupBox.Controls.Add(this.TemperatureNumericUpDown);
            this.TemperatureGroupBox.Controls.Add(this.TemperatureUnitLabel);
            this.TemperatureGroupBox.Controls.Add(this.TemperatureNotControlledRadioButton);
            this.TemperatureGroupBox.Controls.Add(this.TemperatureRadioButton);
            this.TemperatureGroupBox.Name = "TemperatureGroupBox";
            this.TemperatureGroupBox.TabStop = false;
            // 
            // TemperatureTextBox
            // 
            resources.ApplyResources(this.TemperatureTextBox, "TemperatureTextBox");
            this.TemperatureTextBox.Name = "TemperatureTextBox";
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
            this.TemperatureNumericUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            -2147483648});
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
            // TemperatureNotControlledRadioButton
            // 
            resources.ApplyResources(this.TemperatureNotControlledRadioButton, "TemperatureNotControlledRadioButton");
            this.TemperatureNotControlledRadioButton.Checked = true;
            this.TemperatureNotControlledRadioButton.Name = "TemperatureNotControlledRadioButton";
            this.TemperatureNotControlledRadioButton.TabStop = true;
            this.TemperatureNotControlledRadioButton.UseVisualStyleBackColor = true;
            // 
            // TemperatureRadioButton
            // 
            resources.ApplyResources(this.TemperatureRadioButton, "TemperatureRadioButton");
            this.TemperatureRadioButton.Name = "TemperatureRadioButton";
            this.TemperatureRadioButton.UseVisualStyleBackColor = true;
            this.TemperatureRadioButton.CheckedChanged += new System.EventHandler(this.TemperatureRadioButton_CheckedChanged);
            // 
            // TimetableGroupBox
            // 
            resources.ApplyResources(this.TimetableGroupBox, "TimetableGroupBox");
            this.TimetableGroupBox.Controls.Add(this.DeleteButton);
            this.TimetableGroupBox.Controls.Add(this.InsertButton);
            this.TimetableGroupBox.Controls.Add(this.AppendButton);
            this.TimetableGroupBox.Controls.Add(this.TimeTabelDataGridView);
            this.TimetableGroupBox.Name = "TimetableGroupBox";
            this.TimetableGroupBox.TabStop = false;
            // 
            // DeleteButton
            // 
            resources.ApplyResources(this.DeleteButton, "DeleteButton");
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // InsertButton
            // 
            resources.ApplyResources(this.InsertButton, "InsertButton");
            this.InsertButton.Name = "InsertButton";
            this.InsertButton.UseVisualStyleBackColor = true;
            this.InsertButton.Click += new System.EventHandler(this.InsertButton_Click);
            // 
            // AppendButton
            // 
            resources.ApplyResources(this.AppendButton, "AppendButton");
            this.AppendButton.Name = "AppendButton";
            this.AppendButton.UseVisualStyleBackColor = true;
            this.AppendButton.Click += new System.EventHandler(this.AppendButton_Click);
            // 
            // TimeTabelDataGridView
            // 
            this.TimeTabelDataGridView.AllowUserToAddRows = false;
            this.TimeTabelDataGridView.AllowUserToDeleteRows = false;
            this.TimeTabelDataGridView.AllowUserToResizeColumns = false;
            this.TimeTabelDataGridView.AllowUserToResizeRows = false;
            this.TimeTabelDataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TimeTabelDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.TimeTabelDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.TimeTabelDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.TimeTabelDataGridView.EnableHeadersVisualStyles = false;
            this.TimeTabelDataGridView.GridColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.TimeTabelDataGridView, "TimeTabelDataGridView");
            this.TimeTabelDataGridView.Name = "TimeTabelDataGridView";
            this.TimeTabelDataGridView.RowHeadersVisible = false;
            this.TimeTabelDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.TimeTabelDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.TimeTabelDataGridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.TimeTabelDataGridView_CurrentCellDirtyStateChanged);
            this.TimeTabelDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.TimeTabelDataGridView_CellValueChanged);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column1.Frozen = true;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column2.Frozen = true;
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column3.Frozen = true;
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MoreButton
            // 
            resources.ApplyResources(this.MoreButton, "MoreButton");
            this.MoreButton.Name = "MoreButton";
            this.MoreButton.UseVisualStyleBackColor = true;
            this.MoreButton.Click += new System.EventHandler(this.MoreButton_Click);
            // 
            // CancelButton
            // 
            resources.ApplyResources(this.CancelButton, "CancelButton");
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // Help1Button
            // 
            this.MethodHelpProvider.SetHelpKeyword(this.Help1Button, resources.GetString("Help1Button.HelpKeyword"));
            this.MethodHelpProvider.SetHelpNavigator(this.Help1Button, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("Help1Button.HelpNavigator"))));
            resources.ApplyResources(this.Help1Button, "Help1Button");
            this.Help1Button.Name = "Help1Button";
            this.MethodHelpProvider.SetShowHelp(this.Help1Button, ((bool)(resources.GetObject("Help1Button.ShowHelp"))));
            this.Help1Button.UseVisualStyleBackColor = true;
            this.Help1Button.Click += new System.EventHandler(this.HelpButton_Click);
            // 
            // OKButton
            // 
            resources.ApplyResources(this.OKButton, "OKButton");
            this.OKButton.Name = "OKButton";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ColumnGroupBox
            // 
            resources.ApplyResources(this.ColumnGroupBox, "ColumnGroupBox");
            this.ColumnGroupBox.Controls.Add(this.ColumnRadioButton8);
            this.ColumnGroupBox.Controls.Add(this.ColumnRadioButton7);
            this.ColumnGroupBox.Controls.Add(this.ColumnRadioButton6);
            this.ColumnGroupBox.Controls.Add(this.ColumnRadioButton5);
            this.ColumnGroupBox.Controls.Add(this.ColumnRadioButton4);
            this.ColumnGroupBox.Controls.Add(this.ColumnRadioButton3);
            this.ColumnGroupBox.Controls.Add(this.ColumnRadioButton2);
            this.ColumnGroupBox.Controls.Add(this.ColumnRadioButton1);
            this.ColumnGroupBox.Controls.Add(this.clusterVisualizerUserControl1);
            this.ColumnGroupBox.Controls.Add(this.label1);
            this.ColumnGroupBox.Controls.Add(this.label3);
            this.ColumnGroupBox.Controls.Add(this.ColumnPictureBox3);
            this.ColumnGroupBox.Controls.Add(this.label6);
            this.ColumnGroupBox.Controls.Add(this.label2);
            this.ColumnGroupBox.Controls.Add(this.ColumnPictureBox2);
            this.ColumnGroupBox.Controls.Add(this.label8);
            this.ColumnGroupBox.Controls.Add(this.label7);
            this.ColumnGroupBox.Controls.Add(this.ColumnPictureBox1);
            this.ColumnGroupBox.Controls.Add(this.ColumnComboBox);
            this.ColumnGroupBox.Name = "ColumnGroupBox";
            this.ColumnGroupBox.TabStop = false;
            // 
            // ColumnRadioButton8
            // 
            resources.ApplyResources(this.ColumnRadioButton8, "ColumnRadioButton8");
            this.ColumnRadioButton8.Name = "ColumnRadioButton8";
            this.ColumnRadioButton8.UseVisualStyleBackColor = true;
            this.ColumnRadioButton8.CheckedChanged += new System.EventHandler(this.ColumnRadioButton_CheckedChanged);
            // 
            // ColumnRadioButton7
            // 
            resources.ApplyResources(this.ColumnRadioButton7, "ColumnRadioButton7");
            this.ColumnRadioButton7.Name = "ColumnRadioButton7";
            this.ColumnRadioButton7.UseVisualStyleBackColor = true;
            this.ColumnRadioButton7.CheckedChanged += new System.EventHandler(this.ColumnRadioButton_CheckedChanged);
            // 
            // ColumnRadioButton6
            // 
            resources.ApplyResources(this.ColumnRadioButton6, "ColumnRadioButton6");
            this.ColumnRadioButton6.Name = "ColumnRadioButton6";
            this.ColumnRadioButton6.UseVisualStyleBackColor = true;
            this.ColumnRadioButton6.CheckedChanged += new System.EventHandler(this.ColumnRadioButton_CheckedChanged);
            // 
            // ColumnRadioButton5
            // 
            resources.ApplyResources(this.ColumnRadioButton5, "ColumnRadioButton5");
            this.ColumnRadioButton5.Name = "ColumnRadioButton5";
            this.ColumnRadioButton5.UseVisualStyleBackColor = true;
            this.ColumnRadioButton5.CheckedChanged += new System.EventHandler(this.ColumnRadioButton_CheckedChanged);
            // 
            // ColumnRadioButton4
            // 
            resources.ApplyResources(this.ColumnRadioButton4, "ColumnRadioButton4");
            this.ColumnRadioButton4.Name = "ColumnRadioButton4";
            this.ColumnRadioButton4.UseVisualStyleBackColor = true;
            this.ColumnRadioButton4.CheckedChanged += new System.EventHandler(this.ColumnRadioButton_CheckedChanged);
            // 
            // ColumnRadioButton3
            // 
            resources.ApplyResources(this.ColumnRadioButton3, "ColumnRadioButton3");
            this.ColumnRadioButton3.Name = "ColumnRadioButton3";
            this.ColumnRadioButton3.UseVisualStyleBackColor = true;
            this.ColumnRadioButton3.CheckedChanged += new System.EventHandler(this.ColumnRadioButton_CheckedChanged);
            // 
            // ColumnRadioButton2
            // 
            resources.ApplyResources(this.ColumnRadioButton2, "ColumnRadioButton2");
            this.ColumnRadioButton2.Name = "ColumnRadioButton2";
            this.ColumnRadioButton2.UseVisualStyleBackColor = true;
            this.ColumnRadioButton2.CheckedChanged += new System.EventHandler(this.ColumnRadioButton_CheckedChanged);
            // 
            // ColumnRadioButton1
            // 
            resources.ApplyResources(this.ColumnRadioButton1, "ColumnRadioButton1");
            this.ColumnRadioButton1.Checked = true;
            this.ColumnRadioButton1.Name = "ColumnRadioButton1";
            this.ColumnRadioButton1.TabStop = true;
            this.ColumnRadioButton1.UseVisualStyleBackColor = true;
            this.ColumnRadioButton1.CheckedChanged += new System.EventHandler(this.ColumnRadioButton_CheckedChanged);
            // 
            // clusterVisualizerUserControl1
            // 
            this.clusterVisualizerUserControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.clusterVisualizerUserControl1, "clusterVisualizerUserControl1");
            this.clusterVisualizerUserControl1.Name = "clusterVisualizerUserControl1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // ColumnPictureBox3
            // 
            resources.ApplyResources(this.ColumnPictureBox3, "ColumnPictureBox3");
            this.ColumnPictureBox3.Name = "ColumnPictureBox3";
            this.ColumnPictureBox3.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // ColumnPictureBox2
            // 
            resources.ApplyResources(this.ColumnPictureBox2, "ColumnPictureBox2");
            this.ColumnPictureBox2.Name = "ColumnPictureBox2";
            this.ColumnPictureBox2.TabStop = false;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.LawnGreen;
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // ColumnPictureBox1
            // 
            resources.ApplyResources(this.ColumnPictureBox1, "ColumnPictureBox1");
            this.ColumnPictureBox1.Name = "ColumnPictureBox1";
            this.ColumnPictureBox1.TabStop = false;
            // 
            // ColumnComboBox
            // 
            this.ColumnComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ColumnComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.ColumnComboBox, "ColumnComboBox");
            this.ColumnComboBox.Name = "ColumnComboBox";
            this.ColumnComboBox.SelectedIndexChanged += new System.EventHandler(this.ColumnComboBox_SelectedIndexChanged);
            // 
            // MethodHelpProvider
            // 
            resources.ApplyResources(this.MethodHelpProvider, "MethodHelpProvider");
            // 
            // MethodForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.MoreButton);
            this.Controls.Add(this.Help1Button);
            this.Controls.Add(this.TimetableGroupBox);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.StoreGroupBox);
            this.Controls.Add(this.EnableAnalysisGroupBox);
            this.Controls.Add(this.TimeGroupBox);
            this.Controls.Add(this.TemperatureGroupBox);
            this.Controls.Add(this.ColumnGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MethodHelpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.MethodHelpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "MethodForm";
            this.MethodHelpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.MethodForm_Load);
            this.StoreGroupBox.ResumeLayout(false);
            this.StoreGroupBox.PerformLayout();
            this.EnableAnalysisGroupBox.ResumeLayout(false);
            this.EnableAnalysisGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TemperatureSetpointNumericUpDown)).EndInit();
            this.TimeGroupBox.ResumeLayout(false);
            this.TimeGroupBox.PerformLayout();
            this.TemperatureGroupBox.ResumeLayout(false);
            this.TemperatureGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TemperatureNumericUpDown)).EndInit();
            this.TimetableGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TimeTabelDataGridView)).EndInit();
            this.ColumnGroupBox.ResumeLayout(false);
            this.ColumnGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnPictureBox1)).EndInit();
            this.ResumeLayout(false);

    }    
  }
}
