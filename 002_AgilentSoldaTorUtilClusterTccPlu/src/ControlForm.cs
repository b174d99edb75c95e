/*
 * Shows a dialog with combined settings for a group of modules and writes back only the settings
 * the user changed. The constructor reads the module identifiers from the proxy variable
 * "_ClusteredTcc$", split on '|', and InitSettings queries each module for five settings. For each
 * setting it counts matching and non-matching replies and stores a baseline code in the m_ fields:
 * 0 means all modules agree one way, 1 means the other, and 2 means the replies are mixed. When OK
 * is pressed, ActivateSettings turns the controls back into the same codes and sends a command to
 * every module only where the code differs from the baseline. Offline mode skips both the queries
 * and the writes, so the dialog then shows only its designer defaults.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Agilent.SoldaTor.Util.CpProxyLib;

namespace Agilent.SoldaTor.Util.ClusterTccPlugin
{	
  /// <summary>
  /// ControlForm ergänzt um den Designer-Teil für Windowsprogrammierung
  /// </summary>
  public class ControlForm : System.Windows.Forms.Form
  {
    /// <summary>
    /// Proxy passed in by the caller; every query and command to the modules goes through it.
    /// </summary>
    private CpProxy m_PlugInCP;
    /// <summary>
    /// Baseline from InitSettings: 0 when every module reported 1, 1 when every module reported
    /// something else, 2 when the replies were mixed.
    /// </summary>
    private int m_ThermostatOnState;
    /// <summary>
    /// 0 only when every module returned a non-empty error-method pair, otherwise 1; there is no
    /// mixed code here.
    /// </summary>
    private int m_ErrorMethod;
    private int m_AtPowerOnState;
    /// <summary>
    /// 0 when every module answered 0, which checks the On button; 1 when all answered non-zero; 2
    /// when mixed.
    /// </summary>
    private int m_LeakDetectionState;
    /// <summary>
    /// 0 when all modules have the same non-zero turn-on time, 1 when all are zero, 2 when they are
    /// mixed or the times differ.
    /// </summary>
    private int m_AutomaticTurnOn;
    /// <summary>
    /// Date and time text as shown after InitSettings, so ActivateSettings can tell whether the
    /// user edited them.
    /// </summary>
    private string m_DateString;
    private string m_TimeString;
    /// <summary>
    /// Module identifiers; each one is appended to "LTHM" to address a module in the sendmodule$
    /// calls.
    /// </summary>
    private string[] m_ClusteredTcc;
    private bool m_OfflineMode;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox ErrorMethodGroupBox;
    private System.Windows.Forms.CheckBox TakeCurrentMethodCheckBox;
    private System.Windows.Forms.GroupBox LeakDetectionGroupBox;
    private System.Windows.Forms.RadioButton LeakDetectionOffRadioButton;
    private System.Windows.Forms.RadioButton LeakDetectionOnRadioButton;
    private System.Windows.Forms.GroupBox AtPowerOnGroupBox;
    private System.Windows.Forms.CheckBox TurnThermostatOnCheckBox;
    private System.Windows.Forms.GroupBox AutomaticTurnOnGroupBox;
    private System.Windows.Forms.TextBox TimeTextBox;
    private System.Windows.Forms.TextBox DateTextBox;
    private System.Windows.Forms.Label TimeFormatLabel;
    private System.Windows.Forms.Label TimeLabel;
    private System.Windows.Forms.Label DateFormatLabel;
    private System.Windows.Forms.Label DateLabel;
    private System.Windows.Forms.CheckBox AutomaticTurnOnCheckBox;
    private System.Windows.Forms.GroupBox ThermostatGroupBox;
    private System.Windows.Forms.RadioButton ThermostatOffRadioButton;
    private System.Windows.Forms.RadioButton ThermostatOnRadioButton;
    private System.Windows.Forms.Button OKButton;
    private System.Windows.Forms.Button CancelButton;
    private System.Windows.Forms.Button HelpButton;
    private System.Windows.Forms.HelpProvider ControlHelpProvider;
    
    public ControlForm(ref CpProxy PlugInCP, string HelpFile, bool OfflineMode)
    {
      InitializeComponent();
      m_PlugInCP = PlugInCP;
      m_OfflineMode = OfflineMode;
      string ClusteredTccString = "";
      // If the variable is empty, Split returns one empty element, so the loops still send one
      // command, addressed to "LTHM" alone.
      m_PlugInCP.GetVarString("_ClusteredTcc$", ref ClusteredTccString);
      m_ClusteredTcc = ClusteredTccString.Split('|');
      ControlHelpProvider.HelpNamespace = HelpFile;
      // Has to run after InitializeComponent because InitSettings writes to the controls it
      // creates.
      InitSettings();
    }
    
    private void InitSettings()
    {
      if(!m_OfflineMode)
      {
        string TccAnswer;
        int TccAnswerInt;
        // Initialise Thermostat on / off
        int TccThermostatOnCheckVar1 = 0;
        int TccThermostatOnCheckVar2 = 0;
        for (int x = 0; x < m_ClusteredTcc.Length; x++)
        {
          // Only the last character of the reply is parsed, so a reply ending in a non-digit
          // throws FormatException out of the constructor.
          TccAnswer = m_PlugInCP.ExecuteStrFunction("sendmodule$(\"LTHM" + m_ClusteredTcc[x] + "\", \"ACT:THRM?\")");
          TccAnswerInt = Convert.ToInt32(TccAnswer.Substring(TccAnswer.Length - 1));
          if(TccAnswerInt == 1)
          {
            TccThermostatOnCheckVar1 = TccThermostatOnCheckVar1 + 1;
          }
          else
          {
            TccThermostatOnCheckVar2 = TccThermostatOnCheckVar2 + 1;
          }
        }
        // Example: replies 1, 1, 0 give 2 and 1, so neither branch matches; the state becomes 2
        // and neither radio button is checked.
        if(TccThermostatOnCheckVar1 != 0 && TccThermostatOnCheckVar2 == 0)
        {
          ThermostatOnRadioButton.Checked = true;
          m_ThermostatOnState = 0;
        }
        else if(TccThermostatOnCheckVar1 == 0 && TccThermostatOnCheckVar2 != 0)
        {
          ThermostatOffRadioButton.Checked = true;
          m_ThermostatOnState = 1;
        }
        else
        {
          m_ThermostatOnState = 2;
        }
        // Initialise take current method on error
        int TccErrorCheckVar1 = 0;
        int TccErrorCheckVar2 = 0;
        for (int y = 0; y < m_ClusteredTcc.Length; y++)
        {
          TccAnswer = m_PlugInCP.ExecuteStrFunction("sendmodule$(\"LTHM" + m_ClusteredTcc[y] + "\", \"FILE:EMET?\")");
          // Drops a fixed 18-character prefix; the rest is compared against a pair of empty quoted
          // strings.
          TccAnswer = TccAnswer.Substring(18);
          // An empty pair means the module has no error method and counts against checking the
          // box.
          if(TccAnswer.Equals("\"\",\"\""))
          {
            TccErrorCheckVar2 = TccErrorCheckVar2 + 1;
          }
          else
          {
            TccErrorCheckVar1 = TccErrorCheckVar1 + 1;
          }
        }
        // A mixed cluster ends up unchecked with code 1, the same as all-empty, so OK with the box
        // still unchecked sends nothing.
        if(TccErrorCheckVar1 != 0 && TccErrorCheckVar2 == 0)
        {
          TakeCurrentMethodCheckBox.Checked = true;
          m_ErrorMethod = 0;
        }
        else
        {
          TakeCurrentMethodCheckBox.Checked = false;
          m_ErrorMethod = 1;
        }
        // Initialise Thermostat turns on on power on
        int TccPowerOnCheckVar1 = 0;
        int TccPowerOnCheckVar2 = 0;
        for (int z = 0; z < m_ClusteredTcc.Length; z++)
        {
          TccAnswer = m_PlugInCP.ExecuteStrFunction("sendmodule$(\"LTHM" + m_ClusteredTcc[z] + "\", \"THON?\")");
          // Drops a 13-character prefix and parses the rest as an integer; anything else throws.
          TccAnswer = TccAnswer.Substring(13);
          if(Convert.ToInt32(TccAnswer) == 1)
          {
            TccPowerOnCheckVar1 = TccPowerOnCheckVar1 + 1;
          }
          else
          {
            TccPowerOnCheckVar2 = TccPowerOnCheckVar2 + 1;
          }
        }
        if(TccPowerOnCheckVar1 != 0 && TccPowerOnCheckVar2 == 0)
        {
          TurnThermostatOnCheckBox.Checked = true;
          m_AtPowerOnState = 0;
        }
        else
        {
          TurnThermostatOnCheckBox.Checked = false;
          m_AtPowerOnState = 1;
        }
        // Initialise Leak Detection
        int TccLeakDetCheckVar1 = 0;
        int TccLeakDetCheckVar2 = 0;
        for (int a = 0; a < m_ClusteredTcc.Length; a++)
        {
          TccAnswer = m_PlugInCP.ExecuteStrFunction("sendmodule$(\"LTHM" + m_ClusteredTcc[a] + "\", \"CNDS?\")");
          TccAnswerInt = Convert.ToInt32(TccAnswer.Substring(TccAnswer.Length - 1));
          // Here a reply of 0 counts toward the On button.
          if(TccAnswerInt == 0)
          {
            TccLeakDetCheckVar1 = TccLeakDetCheckVar1 + 1;
          }
          else
          {
          	TccLeakDetCheckVar2 = TccLeakDetCheckVar2 + 1;
          }
        }
        if(TccLeakDetCheckVar1 != 0 && TccLeakDetCheckVar2 == 0)
        {
          LeakDetectionOnRadioButton.Checked = true;
          m_LeakDetectionState = 0;
        }
        else if (TccLeakDetCheckVar1 == 0 && TccLeakDetCheckVar2 != 0)
        {
          LeakDetectionOffRadioButton.Checked = true;
          m_LeakDetectionState = 1;
        }
        else
        {
          m_LeakDetectionState = 2;
        }
        // Initialise timing
        int TccTimingCheckVar1 = 0;
        int TccTimingCheckVar2 = 0;
        for (int b = 0; b < m_ClusteredTcc.Length; b++)
        {
          TccAnswer = m_PlugInCP.ExecuteStrFunction("sendmodule$(\"LTHM" + m_ClusteredTcc[b] + "\", \"ACT:ATON?\")");
          // Drops a 17-character prefix; a value above 0 counts as a turn-on time being set.
          TccAnswer = TccAnswer.Substring(17);
          if(Convert.ToInt32(TccAnswer) > 0)
          {
            TccTimingCheckVar1 = TccTimingCheckVar1 + 1;
          }
          else
          {
            TccTimingCheckVar2 = TccTimingCheckVar2 + 1;
          }
        }
        if(TccTimingCheckVar1 != 0 && TccTimingCheckVar2 == 0)
        {
          ArrayList tmpArray = new ArrayList();
          AutomaticTurnOnCheckBox.Checked = true;
          m_AutomaticTurnOn = 0;
          // Only when every module has a time set is each module asked for its value; the values
          // are collected in module order.
          for (int c = 0; c < m_ClusteredTcc.Length; c++)
          {
            TccAnswer = m_PlugInCP.ExecuteStrFunction("sendmodule$(\"LTHM" + m_ClusteredTcc[c] + "\", \"ATON?\")");
            tmpArray.Add(Convert.ToInt32(TccAnswer.Substring(13)));
          }
          bool EqualTccTiming = true;
          // Compares neighbouring values, so all values are equal only if every adjacent pair
          // matches; the i < Count-1 guard keeps i+1 in range. Example: 100, 100, 200 stops at
          // i=1.
          for(int i = 0; i < tmpArray.Count; i++)
          {
            if(i < tmpArray.Count - 1)
            {
              if(Convert.ToInt32(tmpArray[i]) != Convert.ToInt32(tmpArray[i + 1]))
              {
                EqualTccTiming = false;
                break;
              }
            }
          }
          if(EqualTccTiming)
          {
            // Treats the value as seconds from 1970-01-01 and shows it without any time-zone
            // conversion. Example: 86400 shows as 1/2/1970 and 0:0:0, because the parts are not
            // zero-padded.
            DateTime TccTimingTime = new DateTime(1970,1,1);
            TccTimingTime = TccTimingTime.AddSeconds(Convert.ToInt32(tmpArray[0]));
            DateTextBox.Text = TccTimingTime.Month.ToString()+"/"+TccTimingTime.Day.ToString()+"/"+TccTimingTime.Year.ToString();
            TimeTextBox.Text = TccTimingTime.Hour.ToString()+":"+TccTimingTime.Minute.ToString()+":"+TccTimingTime.Second.ToString();
          }
          else
          {
            // When the times differ, the box is cleared, the labels are blanked, and the current
            // local time is shown as the default.
            AutomaticTurnOnCheckBox.Checked = false;
            DateLabel.Text = "";
            TimeLabel.Text = "";
            m_AutomaticTurnOn = 2;
            DateTime TccTimingCurrentLocal = DateTime.Now.ToLocalTime();
            DateTextBox.Text = TccTimingCurrentLocal.Month.ToString()+"/"+TccTimingCurrentLocal.Day.ToString()+"/"+TccTimingCurrentLocal.Year.ToString();
            TimeTextBox.Text = TccTimingCurrentLocal.Hour.ToString()+":"+TccTimingCurrentLocal.Minute.ToString()+":"+TccTimingCurrentLocal.Second.ToString();
          }
        }
        else
        {
          // When every module reports zero, the box is cleared but the labels keep their text.
          if (TccTimingCheckVar1 == 0 && TccTimingCheckVar2 != 0)
          {
            AutomaticTurnOnCheckBox.Checked = false;
            m_AutomaticTurnOn = 1;
          }
          else
          {
            AutomaticTurnOnCheckBox.Checked = false;
            DateLabel.Text = "";
            TimeLabel.Text = "";
            m_AutomaticTurnOn = 2;
          }
          DateTime TccTimingCurrentLocal = DateTime.Now.ToLocalTime();
          DateTextBox.Text = TccTimingCurrentLocal.Month.ToString()+"/"+TccTimingCurrentLocal.Day.ToString()+"/"+TccTimingCurrentLocal.Year.ToString();
          TimeTextBox.Text = TccTimingCurrentLocal.Hour.ToString()+":"+TccTimingCurrentLocal.Minute.ToString()+":"+TccTimingCurrentLocal.Second.ToString();
        }        
        // Stored after every branch, so whatever default text was shown becomes the baseline for
        // change detection.
        m_DateString = DateTextBox.Text;
        m_TimeString = TimeTextBox.Text;
      }
    }
    
    /// <summary>
    /// Runs only from OKButton_Click and relies on the baselines set by InitSettings. It resolves
    /// the controls into the same codes, so leaving a mixed setting untouched sends nothing.
    /// </summary>
    private void ActivateSettings()
    {
      if(!m_OfflineMode)
      {
        // Save thermostat on / off
        int ThermostatState;
        // Both buttons stay unchecked when InitSettings found mixed replies; that gives code 2,
        // which no case handles, so nothing is sent.
        if(ThermostatOnRadioButton.Checked && !ThermostatOffRadioButton.Checked)
        {
          ThermostatState = 0;
        }
        else if(!ThermostatOnRadioButton.Checked && ThermostatOffRadioButton.Checked)
        {
          ThermostatState = 1;
        }
        else
        {
          ThermostatState = 2;
        }
        switch(ThermostatState)
        {
          case 0:
            // Skipped when the baseline already says every module is on.
            if(m_ThermostatOnState != 0)
            {
              for (int w = 0; w < m_ClusteredTcc.Length; w++)
              {
                // The reply is stored in the script variable _Ret$ and then removed.
                m_PlugInCP.Execute("_Ret$ = sendmodule$(\"LTHM" + m_ClusteredTcc[w] + "\", \"THRM 1\"); Remove _Ret$;", false);
              }
            }
            break;
          case 1:
            if(m_ThermostatOnState != 1)
            {
              for (int x = 0; x < m_ClusteredTcc.Length; x++)
              {
                m_PlugInCP.Execute("_Ret$ = sendmodule$(\"LTHM" + m_ClusteredTcc[x] + "\", \"THRM 0\"); Remove _Ret$;", false);
              }
            }
            break;
        }
        // Save Error Method
        int TakeErrorMethod;
        if(TakeCurrentMethodCheckBox.Checked)
        {
          TakeErrorMethod = 0;
        }
        else
        {
          TakeErrorMethod = 1;
        }
        switch(TakeErrorMethod)
        {
          case 0:
            if(m_ErrorMethod != 0)
            {
              for (int y = 0; y < m_ClusteredTcc.Length; y++)
              {
                // One script string carries two commands, FILE:FSAV and then FILE:EMET, for each
                // module.
                m_PlugInCP.Execute("_Ret$ = sendmodule$(\"LTHM" + m_ClusteredTcc[y] + "\", \"FILE:FSAV \"\"ERROR\"\";FILE:EMET \"\"ERROR\"\",\"\"LOAD,RUN,OFF\"\";\"); Remove _Ret$;", false);
              }
            }
            break;
          case 1:
            if(m_ErrorMethod != 1)
            {
              for (int z = 0; z < m_ClusteredTcc.Length; z++)
              {
                // Writes the empty pair that InitSettings reads as "no error method".
                m_PlugInCP.Execute("_Ret$ = sendmodule$(\"LTHM" + m_ClusteredTcc[z] + "\", \"FILE:EMET \"\"\"\",\"\"\"\"\"); Remove _Ret$;", false);
              }
            }
            break;
        }
        // Save PowerOn settings
        int PowerOnStatus;
        if(TurnThermostatOnCheckBox.Checked)
        {
          PowerOnStatus = 0;
        }
        else
        {
          PowerOnStatus = 1;
        }
        switch(PowerOnStatus)
        {
          case 0:
            if(m_AtPowerOnState != 0)
            {
              for (int a = 0; a < m_ClusteredTcc.Length; a++)
              {
                m_PlugInCP.Execute("_Ret$ = sendmodule$(\"LTHM" + m_ClusteredTcc[a] + "\", \"THON 1\"); Remove _Ret$;", false);
              }
            }
            break;
          case 1:
            if(m_AtPowerOnState != 1)
            {
              for (int x = 0; x < m_ClusteredTcc.Length; x++)
              {
                m_PlugInCP.Execute("_Ret$ = sendmodule$(\"LTHM" + m_ClusteredTcc[x] + "\", \"THON 0\"); Remove _Ret$;", false);
              }
            }
            break;
        }
        // Save Leak Detection
        int LeakDetectionState;
        if(LeakDetectionOnRadioButton.Checked && !LeakDetectionOffRadioButton.Checked)
        {
          LeakDetectionState = 0;
        }
        else if(!LeakDetectionOnRadioButton.Checked && LeakDetectionOffRadioButton.Checked)
        {
          LeakDetectionState = 1;
        }
        else
        {
          LeakDetectionState = 2;
        }
        switch(LeakDetectionState)
        {
          case 0:
            if(m_LeakDetectionState != 0)
            {
              for (int x = 0; x < m_ClusteredTcc.Length; x++)
              {
                // Sends 0 for On, matching InitSettings, where a reply of 0 selects the On button.
                m_PlugInCP.Execute("_Ret$ = sendmodule$(\"LTHM" + m_ClusteredTcc[x] + "\", \"CNDS 0\"); Remove _Ret$;", false);
              }
            }
            break;
          case 1:
            if(m_LeakDetectionState != 1)
            {
              for (int x = 0; x < m_ClusteredTcc.Length; x++)
              {
                m_PlugInCP.Execute("_Ret$ = sendmodule$(\"LTHM" + m_ClusteredTcc[x] + "\", \"CNDS 1\"); Remove _Ret$;", false);
              }
            }
            break;
        }
        // Save Timing
        int TimingAutomaticTurnOn;
        if(AutomaticTurnOnCheckBox.Checked)
        {
          TimingAutomaticTurnOn = 0;
        }
        else
        {
          TimingAutomaticTurnOn = 1;
        }
        switch(TimingAutomaticTurnOn)
        {
          case 0:
            bool dtChanged = false;
            if(!m_TimeString.Equals(TimeTextBox.Text)) {dtChanged = true;}
            if(!m_DateString.Equals(DateTextBox.Text)) {dtChanged = true;}
            // Resends when the mode differs from the baseline or the text was edited. With a
            // baseline of 2 and the box checked, the time is sent even without edits.
            if(TimingAutomaticTurnOn != m_AutomaticTurnOn || (TimingAutomaticTurnOn == 0 && dtChanged))
            {
              DateTime dt = new DateTime();
              // Expects M/D/Y and H:M:S. Fewer parts throw IndexOutOfRangeException, and
              // non-numeric parts throw FormatException; either one propagates out of
              // OKButton_Click before Close runs.
              string[] da = DateTextBox.Text.Split('/');
              string[] ti = TimeTextBox.Text.Split(':');
              dt = new DateTime(Convert.ToInt32(da[2]), Convert.ToInt32(da[0]), Convert.ToInt32(da[1]), Convert.ToInt32(ti[0]), Convert.ToInt32(ti[1]), Convert.ToInt32(ti[2]));
              TimeSpan span = (DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0));
              TimeSpan diff = (dt - DateTime.UtcNow);
              // span plus diff cancels UtcNow, leaving the entered fields counted as seconds from
              // 1970 with no zone shift, which mirrors how InitSettings displays them. Example:
              // 1/2/1970 0:0:0 gives 86400. Convert.ToInt32 rounds the double and throws
              // OverflowException past the int range.
              int seconds = Convert.ToInt32(span.TotalSeconds + diff.TotalSeconds);
              for (int x = 0; x < m_ClusteredTcc.Length; x++)
              {
                // For each module, sets FILE:AMET and then ATON to the computed seconds.
                m_PlugInCP.Execute("_Ret$ = sendmodule$(\"LTHM" + m_ClusteredTcc[x] + "\", \"FILE:AMET \"\" \"\",\"\"ON\"\";ATON " + seconds + ";\"); Remove _Ret$;", false);
              }
            }
            break;
          case 1:
            // Only a change from the baseline sends ATON 0; a baseline of 1 with the box unchecked
            // sends nothing.
            if(TimingAutomaticTurnOn != m_AutomaticTurnOn)
            {
              for (int x = 0; x < m_ClusteredTcc.Length; x++)
              {
                m_PlugInCP.Execute("_Ret$ = sendmodule$(\"LTHM" + m_ClusteredTcc[x] + "\", \"FILE:AMET \"\" \"\",\"\"ON\"\";ATON 0;\"); Remove _Ret$;", false);
              }
            }
            break;
        }
      }
    }

    private void AutomaticTurnOnCheckBox_CheckedChanged(object sender, System.EventArgs e)
    {
      // Enables or disables the date and time inputs and their labels together with the checkbox.
      DateLabel.Enabled = AutomaticTurnOnCheckBox.Checked;
      DateTextBox.Enabled = AutomaticTurnOnCheckBox.Checked;
      DateFormatLabel.Enabled = AutomaticTurnOnCheckBox.Checked;
      TimeLabel.Enabled = AutomaticTurnOnCheckBox.Checked;
      TimeTextBox.Enabled = AutomaticTurnOnCheckBox.Checked;
      TimeFormatLabel.Enabled = AutomaticTurnOnCheckBox.Checked;
    }

    private void OKButton_Click(object sender, System.EventArgs e)
    {
      DialogResult = System.Windows.Forms.DialogResult.OK;
      // Changes are sent before Close, so an exception in ActivateSettings leaves the form open
      // with DialogResult already set to OK.
      ActivateSettings();
      Close();
    }
    
    private void CancelButton_Click(object sender, System.EventArgs e)
    {
      DialogResult = System.Windows.Forms.DialogResult.Cancel;
      Close();
    }
    
    private void HelpButton_Click(object sender, System.EventArgs e)
    {
      // Sends an F1 keystroke so the HelpProvider, whose HelpNamespace the constructor set, opens
      // help for the focused control.
      SendKeys.Send("{F1}");
    }

    /// <summary>
    /// Die verwendeten Ressourcen bereinigen.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Releases the designer container only on an explicit dispose, not during finalization.
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Vom Windows Form Designer generierter Code
    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlForm));
      this.ErrorMethodGroupBox = new System.Windows.Forms.GroupBox();
      this.TakeCurrentMethodCheckBox = new System.Windows.Forms.CheckBox();
      this.LeakDetectionGroupBox = new System.Windows.Forms.GroupBox();
      this.LeakDetectionOffRadioButton = new System.Windows.Forms.RadioButton();
      this.LeakDetectionOnRadioButton = new System.Windows.Forms.RadioButton();
      this.AtPowerOnGroupBox = new System.Windows.Forms.GroupBox();
      this.TurnThermostatOnCheckBox = new System.Windows.Forms.CheckBox();
      this.AutomaticTurnOnGroupBox = new System.Windows.Forms.GroupBox();
      this.TimeTextBox = new System.Windows.Forms.TextBox();
      this.DateTextBox = new System.Windows.Forms.TextBox();
      this.TimeFormatLabel = new System.Windows.Forms.Label();
      this.TimeLabel = new System.Windows.Forms.Label();
      this.DateFormatLabel = new System.Windows.Forms.Label();
      this.DateLabel = new System.Windows.Forms.Label();
      this.AutomaticTurnOnCheckBox = new System.Windows.Forms.CheckBox();
      this.ThermostatGroupBox = new System.Windows.Forms.GroupBox();
      this.ThermostatOffRadioButton = new System.Windows.Forms.RadioButton();
      this.ThermostatOnRadioButton = new System.Windows.Forms.RadioButton();
      this.OKButton = new System.Windows.Forms.Button();
      this.CancelButton = new System.Windows.Forms.Button();
      this.HelpButton = new System.Windows.Forms.Button();
      this.ControlHelpProvider = new System.Windows.Forms.HelpProvider();
      this.ErrorMethodGroupBox.SuspendLayout();
      this.LeakDetectionGroupBox.SuspendLayout();
      this.AtPowerOnGroupBox.SuspendLayout();
      this.AutomaticTurnOnGroupBox.SuspendLayout();
      this.ThermostatGroupBox.SuspendLayout();
      this.SuspendLayout();
      // 
      // ErrorMethodGroupBox
      // 
      this.ErrorMethodGroupBox.Controls.Add(this.TakeCurrentMethodCheckBox);
      resources.ApplyResources(this.ErrorMethodGroupBox, "ErrorMethodGroupBox");
      this.ErrorMethodGroupBox.Name = "ErrorMethodGroupBox";
      this.ErrorMethodGroupBox.TabStop = false;
      // 
      // TakeCurrentMethodCheckBox
      // 
      resources.ApplyResources(this.TakeCurrentMethodCheckBox, "TakeCurrentMethodCheckBox");
      this.TakeCurrentMethodCheckBox.Name = "TakeCurrentMethodCheckBox";
      this.TakeCurrentMethodCheckBox.UseVisualStyleBackColor = true;
      // 
      // LeakDetectionGroupBox
      // 
      this.LeakDetectionGroupBox.Controls.Add(this.LeakDetectionOffRadioButton);
      this.LeakDetectionGroupBox.Controls.Add(this.LeakDetectionOnRadioButton);
      resources.ApplyResources(this.LeakDetectionGroupBox, "LeakDetectionGroupBox");
      this.LeakDetectionGroupBox.Name = "LeakDetectionGroupBox";
      this.LeakDetectionGroupBox.TabStop = false;
      // 
      // LeakDetectionOffRadioButton
      // 
      resources.ApplyResources(this.LeakDetectionOffRadioButton, "LeakDetectionOffRadioButton");
      this.LeakDetectionOffRadioButton.Name = "LeakDetectionOffRadioButton";
      this.LeakDetectionOffRadioButton.TabStop = true;
      this.LeakDetectionOffRadioButton.UseVisualStyleBackColor = true;
      // 
      // LeakDetectionOnRadioButton
      // 
      resources.ApplyResources(this.LeakDetectionOnRadioButton, "LeakDetectionOnRadioButton");
      this.LeakDetectionOnRadioButton.Name = "LeakDetectionOnRadioButton";
      this.LeakDetectionOnRadioButton.UseVisualStyleBackColor = true;
      // 
      // AtPowerOnGroupBox
      // 
      this.AtPowerOnGroupBox.Controls.Add(this.TurnThermostatOnCheckBox);
      resources.ApplyResources(this.AtPowerOnGroupBox, "AtPowerOnGroupBox");
      this.AtPowerOnGroupBox.Name = "AtPowerOnGroupBox";
      this.AtPowerOnGroupBox.TabStop = false;
      // 
      // TurnThermostatOnCheckBox
      // 
      resources.ApplyResources(this.TurnThermostatOnCheckBox, "TurnThermostatOnCheckBox");
      this.TurnThermostatOnCheckBox.Name = "TurnThermostatOnCheckBox";
      this.TurnThermostatOnCheckBox.UseVisualStyleBackColor = true;
      // 
      // AutomaticTurnOnGroupBox
      // 
      this.AutomaticTurnOnGroupBox.Controls.Add(this.TimeTextBox);
      this.AutomaticTurnOnGroupBox.Controls.Add(this.DateTextBox);
      this.AutomaticTurnOnGroupBox.Controls.Add(this.TimeFormatLabel);
      this.AutomaticTurnOnGroupBox.Controls.Add(this.TimeLabel);
      this.AutomaticTurnOnGroupBox.Controls.Add(this.DateFormatLabel);
      this.AutomaticTurnOnGroupBox.Controls.Add(this.DateLabel);
      this.AutomaticTurnOnGroupBox.Controls.Add(this.AutomaticTurnOnCheckBox);
      resources.ApplyResources(this.AutomaticTurnOnGroupBox, "AutomaticTurnOnGroupBox");
      this.AutomaticTurnOnGroupBox.Name = "AutomaticTurnOnGroupBox";
      this.AutomaticTurnOnGroupBox.TabStop = false;
      // 
      // TimeTextBox
      // 
      resources.ApplyResources(this.TimeTextBox, "TimeTextBox");
      this.TimeTextBox.Name = "TimeTextBox";
      // 
      // DateTextBox
      // 
      resources.ApplyResources(this.DateTextBox, "DateTextBox");
      this.DateTextBox.Name = "DateTextBox";
      // 
      // TimeFormatLabel
      // 
      resources.ApplyResources(this.TimeFormatLabel, "TimeFormatLabel");
      this.TimeFormatLabel.Name = "TimeFormatLabel";
      // 
      // TimeLabel
      // 
      resources.ApplyResources(this.TimeLabel, "TimeLabel");
      this.TimeLabel.Name = "TimeLabel";
      // 
      // DateFormatLabel
      // 
      resources.ApplyResources(this.DateFormatLabel, "DateFormatLabel");
      this.DateFormatLabel.Name = "DateFormatLabel";
      // 
      // DateLabel
      // 
      resources.ApplyResources(this.DateLabel, "DateLabel");
      this.DateLabel.Name = "DateLabel";
      // 
      // AutomaticTurnOnCheckBox
      // 
      resources.ApplyResources(this.AutomaticTurnOnCheckBox, "AutomaticTurnOnCheckBox");
      this.AutomaticTurnOnCheckBox.Name = "AutomaticTurnOnCheckBox";
      this.AutomaticTurnOnCheckBox.UseVisualStyleBackColor = true;
      this.AutomaticTurnOnCheckBox.CheckedChanged += new System.EventHandler(this.AutomaticTurnOnCheckBox_CheckedChanged);
      // 
      // ThermostatGroupBox
      // 
      this.ThermostatGroupBox.Controls.Add(this.ThermostatOffRadioButton);
      this.ThermostatGroupBox.Controls.Add(this.ThermostatOnRadioButton);
      resources.ApplyResources(this.ThermostatGroupBox, "ThermostatGroupBox");
      this.ThermostatGroupBox.Name = "ThermostatGroupBox";
      this.ThermostatGroupBox.TabStop = false;
      // 
      // ThermostatOffRadioButton
      // 
      resources.ApplyResources(this.ThermostatOffRadioButton, "ThermostatOffRadioButton");
      this.ThermostatOffRadioButton.Name = "ThermostatOffRadioButton";
      this.ThermostatOffRadioButton.UseVisualStyleBackColor = true;
      // 
      // ThermostatOnRadioButton
      // 
      resources.ApplyResources(this.ThermostatOnRadioButton, "ThermostatOnRadioButton");
      this.ThermostatOnRadioButton.Name = "ThermostatOnRadioButton";
      this.ThermostatOnRadioButton.UseVisualStyleBackColor = true;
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
      // ControlHelpProvider
      // 
      resources.ApplyResources(this.ControlHelpProvider, "ControlHelpProvider");
      // 
      // ControlForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ControlBox = false;
      this.Controls.Add(this.HelpButton);
      this.Controls.Add(this.CancelButton);
      this.Controls.Add(this.OKButton);
      this.Controls.Add(this.ErrorMethodGroupBox);
      this.Controls.Add(this.LeakDetectionGroupBox);
      this.Controls.Add(this.AtPowerOnGroupBox);
      this.Controls.Add(this.AutomaticTurnOnGroupBox);
      this.Controls.Add(this.ThermostatGroupBox);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.ControlHelpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
      this.ControlHelpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
      this.Name = "ControlForm";
      this.ControlHelpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.ErrorMethodGroupBox.ResumeLayout(false);
      this.ErrorMethodGroupBox.PerformLayout();
      this.LeakDetectionGroupBox.ResumeLayout(false);
      this.LeakDetectionGroupBox.PerformLayout();
      this.AtPowerOnGroupBox.ResumeLayout(false);
      this.AtPowerOnGroupBox.PerformLayout();
      this.AutomaticTurnOnGroupBox.ResumeLayout(false);
      this.AutomaticTurnOnGroupBox.PerformLayout();
      this.ThermostatGroupBox.ResumeLayout(false);
      this.ThermostatGroupBox.PerformLayout();
      this.ResumeLayout(false);
    }
    #endregion
  }
}
