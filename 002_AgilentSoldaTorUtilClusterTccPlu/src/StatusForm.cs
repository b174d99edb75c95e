/*
 * Shows the live state of a TCC cluster and of the two or three TCCs in it, read from a register
 * library. The constructor builds the controls, stores the library, starts StatusTimer and runs
 * Init. Init reads the TCC numbers, titles the group boxes and tabs, and drops the third tab when
 * no third TCC is configured. Each timer tick reads the cluster registers, then each TCC's status
 * and method registers, and turns run state, not-ready, error, valve and temperature values into
 * label text and colours. ViewButton switches the form between a narrow summary width and a wider
 * details width.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Agilent.SoldaTor;
using Agilent.SoldaTor.Util.DopFacade;



namespace Agilent.SoldaTor.Util.ClusterTccPlugin
{
    /// <summary>
    /// Display status information for one or more TCCs and a TCC cluster
    /// </summary>
	public class StatusForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Register library passed to the constructor. Every value this form shows is read from it
        /// on each tick; the form only reads and never writes it.
        /// </summary>
        private RegLib m_ChemRegLib;
        /// <summary>
        /// Set once by Init. StatusTimer_Tick polls the third TCC only when this is true.
        /// </summary>
        private bool Tcc3Used;
        /// <summary>
        /// TCC number as text, from the cluster status register. It is appended to the per-TCC
        /// register names, so number 2 reads the status and method registers ending in "2".
        /// </summary>
        private string Tcc1;
        private string Tcc2;
        /// <summary>
        /// Set to "0" when no third TCC exists. That name is never used because Tcc3Used is then
        /// false.
        /// </summary>
        private string Tcc3;

		/// <summary>
		/// Container that owns StatusTimer, which InitializeComponent builds with it, so Dispose
		/// also disposes the timer.
		/// </summary>
		private System.ComponentModel.IContainer components;

        #region Auto generated code
        private System.Windows.Forms.GroupBox Tcc3GroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label Tcc3NotReadyValueLabel;
        private System.Windows.Forms.Label Tcc3RightTempLabel;
        private System.Windows.Forms.Label Tcc3LeftTempLabel;
        private System.Windows.Forms.Label Tcc3ValvePositionValueLabel;
        private System.Windows.Forms.Label Tcc3ValvePositionLabel;
        private System.Windows.Forms.Label Tcc3ErrorTextValueLabel;
        private System.Windows.Forms.Label Tcc3ActLeftTempLabel;
        private System.Windows.Forms.Label Tcc3ActRightTempLabel;
        private System.Windows.Forms.Label Tcc3SetLeftTempLabel;
        private System.Windows.Forms.Label Tcc3SetRightTempLabel;
        private System.Windows.Forms.Label Tcc3SetLabel;
        private System.Windows.Forms.Label Tcc3ActLabel;
        private System.Windows.Forms.Label Tcc3StatusLabel;
        private System.Windows.Forms.GroupBox Tcc1GroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label Tcc1NotReadyValueLabel;
        private System.Windows.Forms.Label Tcc1RightTempLabel;
        private System.Windows.Forms.Label Tcc1LeftTempLabel;
        private System.Windows.Forms.Label Tcc1ValvePositionValueLabel;
        private System.Windows.Forms.Label Tcc1ValvePositionLabel;
        private System.Windows.Forms.Label Tcc1ErrorTextValueLabel;
        private System.Windows.Forms.Label Tcc1ActLeftTempLabel;
        private System.Windows.Forms.Label Tcc1ActRightTempLabel;
        private System.Windows.Forms.Label Tcc1SetLeftTempLabel;
        private System.Windows.Forms.Label Tcc1SetRightTempLabel;
        private System.Windows.Forms.Label Tcc1SetLabel;
        private System.Windows.Forms.Label Tcc1StatusLabel;
        private System.Windows.Forms.GroupBox Tcc2GroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label Tcc2NotReadyValueLabel;
        private System.Windows.Forms.Label Tcc2RightTempLabel;
        private System.Windows.Forms.Label Tcc2LeftTempLabel;
        private System.Windows.Forms.Label Tcc2ValvePositionValueLabel;
        private System.Windows.Forms.Label Tcc2ValvePositionLabel;
        private System.Windows.Forms.Label Tcc2ErrorTextValueLabel;
        private System.Windows.Forms.Label Tcc2ActLeftTempLabel;
        private System.Windows.Forms.Label Tcc2ActRightTempLabel;
        private System.Windows.Forms.Label Tcc2SetLeftTempLabel;
        private System.Windows.Forms.Label Tcc2SetRightTempLabel;
        private System.Windows.Forms.Label Tcc2SetLabel;
        private System.Windows.Forms.Label Tcc2ActLabel;
        private System.Windows.Forms.Label Tcc2StatusLabel;
        /// <summary>
        /// Cluster run-state label. It starts yellow from the designer until the first tick sets
        /// its text and colour.
        /// </summary>
        private System.Windows.Forms.Label StatusLabel;
        private System.Windows.Forms.TableLayoutPanel ClusterTableLayoutPanel;
        private System.Windows.Forms.Label ActualLabel;
        private System.Windows.Forms.Label SetpointsLabel;
        private System.Windows.Forms.Label TemperatureLabel;
        private System.Windows.Forms.Label ColumnIdLabel;
        private System.Windows.Forms.Label TemperatureSetpointLabel;
        private System.Windows.Forms.Label ColumnIdSetpointLabel;
        private System.Windows.Forms.Label TemperatureActualLabel;
        /// <summary>
        /// Its Tick event is wired to StatusTimer_Tick in InitializeComponent. It is started in the
        /// constructor, and every tick rereads all registers.
        /// </summary>
        private System.Windows.Forms.Timer StatusTimer;
        private System.Windows.Forms.Label TCC1ActLabel;
        private System.Windows.Forms.Label TccClusterNotReadyValueLabel;
        private System.Windows.Forms.Label TccClusterErrorTextValueLabel;
        private System.Windows.Forms.GroupBox ClusterGroupBox;
        /// <summary>
        /// The designer adds the TCC tabs in the order TCC1, TCC2, TCC3. Init relies on those
        /// indexes 0, 1 and 2.
        /// </summary>
        private System.Windows.Forms.TabControl TccTabControl;
        private System.Windows.Forms.TabPage TCC1TabPage;
        private System.Windows.Forms.TabPage TCC2TabPage;
        private System.Windows.Forms.TabPage TCC3TabPage;
        /// <summary>
        /// The button's own Text records which view is shown. ViewButton_Click compares it with the
        /// literal set in Init.
        /// </summary>
        private System.Windows.Forms.Button ViewButton;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public StatusForm(RegLib m_ChemRegLib)
		{
			// Must run first, because Init writes into the labels, group boxes and tab pages
			// created here.
			InitializeComponent();

            this.m_ChemRegLib = m_ChemRegLib;
            // A Windows Forms timer raises Tick on the UI thread's message loop. The first tick
            // cannot run until this constructor has returned, so Init has already filled Tcc1 to
            // Tcc3 and Tcc3Used by then.
            StatusTimer.Start();
            Init();
        }
        #endregion


        #region Initialize
        /// <summary>
        /// Runs once from the constructor. Any second call would remove a tab at index 2 again and
        /// hit a collection that by then holds only two pages.
        /// </summary>
        private void Init()
        {
            // This literal must match the one tested in ViewButton_Click. Otherwise the first
            // click takes the wrong branch.
            ViewButton.Text = "Details >>";
            // Starts in the narrow summary width. ViewButton_Click widens the form to 615 for the
            // details view.
            this.Size = new System.Drawing.Size(340, 208);
            // Reads record 1 of the cluster status register. If the value there is 2, Tcc1 becomes
            // "2", the tab reads "TCC2", and the tick reads the status register whose name ends in
            // "2".
            Tcc1 = m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1)["THM_1_No"].Value.ToString();
            Tcc1GroupBox.Text = "TCC" + Tcc1 + ": " + m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1)["THM_1_ID"].Value.ToString();
            TccTabControl.TabPages[0].Text = "TCC" + Tcc1;
            Tcc2 = m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1)["THM_2_No"].Value.ToString();
            Tcc2GroupBox.Text = "TCC" + Tcc2 + ": " + m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1)["THM_2_ID"].Value.ToString();
            TccTabControl.TabPages[1].Text = "TCC" + Tcc2;
            // Converted to an integer, so a zero stored in any numeric form means there is no
            // third TCC.
            if (Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1)["THM_3_No"].Value) != 0)
            {
                Tcc3 = m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1)["THM_3_No"].Value.ToString();
                Tcc3GroupBox.Text = "TCC" + Tcc3 + ": " + m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1)["THM_3_ID"].Value.ToString();
                Tcc3Used = true;
                TccTabControl.TabPages[2].Text = "TCC" + Tcc3;
            }
            else
            {
                // Keeps Tcc3 non-null. The TCC3 block in StatusTimer_Tick is skipped anyway
                // because Tcc3Used is false.
                Tcc3 = "0";
                Tcc3GroupBox.Visible = false;
                Tcc3Used = false;
                // Removes the third designer tab by position. This holds only while the tab order
                // in InitializeComponent stays TCC1, TCC2, TCC3.
                TccTabControl.TabPages.RemoveAt(2);
            }
         }
        #endregion

        #region StatusTimer_Tick
        /// <summary>
        /// On a tic of the timer - get status and display it
        /// </summary>
        private void StatusTimer_Tick(object sender, EventArgs e)
        {
            // 
            // Cluster
            // 
            int RunStateCmp = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1)["RunState"].Value);
            // The cluster run state is decoded with the same table as a single TCC. With that
            // table, 8 gives the Run string and a blue background.
            StatusLabel.Text = GetTccRunStateByID(RunStateCmp);
            StatusLabel.BackColor = GetTccRunStateColorByID(RunStateCmp);
            // NRdyState 0 means no not-ready condition. The label then shows Ready unless the run
            // state is one of the two excluded below.
            if (Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1)["NRdyState"].Value) == 0)
            {
                
                // Run states 8 and 6, which GetTccRunStateByID names Run and Wait, leave the
                // not-ready label blank and grey instead of showing Ready.
                if (RunStateCmp == 8 || RunStateCmp == 6)
                {
                    TccClusterNotReadyValueLabel.Text = "";
                    TccClusterNotReadyValueLabel.BackColor = SystemColors.Control;
                }
                else
                {
                    TccClusterNotReadyValueLabel.Text = Resource.resString_Ready;
                    TccClusterNotReadyValueLabel.BackColor = Color.Lime;
                }
            }
            else
            {
                // A non-zero NRdyState shows the register's short not-ready text on yellow.
                TccClusterNotReadyValueLabel.Text   = m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1)["NRdyTextShort"].Value.ToString();
                TccClusterNotReadyValueLabel.BackColor = Color.Yellow;
            }
            // This check comes after the run-state text has been set, so an error can blank the
            // status label set above. Swapping the order would leave the run state visible during
            // an error.
            if (Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1)["ErrorState"].Value) == 0)
            {
                TccClusterErrorTextValueLabel.BackColor = SystemColors.Control;
                TccClusterErrorTextValueLabel.Text = "";
            }
            else
            {
                // While an error is present, the run-state label is emptied and only the red error
                // text carries the state.
                StatusLabel.BackColor = SystemColors.Control;
                StatusLabel.Text = "";
                TccClusterErrorTextValueLabel.BackColor = Color.Red;    
                TccClusterErrorTextValueLabel.Text = m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1)["ErrorTextShort"].Value.ToString();
                // The short error text from the register is replaced by the resource string when
                // the error code is 4.
                int ErrorTypeCmp = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1)["ErrorState"].Value);
                if (ErrorTypeCmp == 4)  // PowerFail
                {
                    TccClusterErrorTextValueLabel.Text = Resource.resStringPowFail;
                }
 
            }

            // Column usage comes from the cluster method register, not the status register. A
            // value matching none of the three cases changes nothing, so the three labels keep
            // their text from an earlier tick.
            switch(Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["CSV_Usage"].Value))
            {
                case (int)LeoThermostatClusterStatus_ColumnUsage.USEDASCOLUMN: 
                    ColumnIdSetpointLabel.Text  = m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["ColumnID"].Value.ToString();
                    // Exactly -274.0 is shown as the not-controlled string. Any other value is
                    // printed with one decimal and the Celsius suffix, so a numeric 35 becomes
                    // "35.0" and 12.34 becomes "12.3".
                    if ( Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1)["ActTemp"].Value) == -274.0 )
                        TemperatureActualLabel.Text = Resource.resString_NotContr;
                    else
                        TemperatureActualLabel.Text = String.Format("{0:0.0}", m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1)["ActTemp"].Value) + Resource.resString_Celsius;
                    // The setpoint uses the same -274.0 test and format as the actual temperature,
                    // but is read from the method register.
                    if (Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Temp"].Value) == -274.0)
                        TemperatureSetpointLabel.Text = Resource.resString_NotContr;
                    else
                        TemperatureSetpointLabel.Text = String.Format("{0:0.0}", m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1)["Temp"].Value) + Resource.resString_Celsius;
                    break;
                // Bypass and waste show the usage name with both temperatures set to the
                // not-applicable string. No temperature register is read in these cases.
                case (int)LeoThermostatClusterStatus_ColumnUsage.USEDASBYPASS:
                    ColumnIdSetpointLabel.Text = Resource.resString_Bypass;
                    TemperatureActualLabel.Text = Resource.resString_NA;
                    TemperatureSetpointLabel.Text = Resource.resString_NA;
                    break;
                case (int)LeoThermostatClusterStatus_ColumnUsage.USEDASWASTE:
                    ColumnIdSetpointLabel.Text = Resource.resString_Waste;
                    TemperatureActualLabel.Text = Resource.resString_NA;
                    TemperatureSetpointLabel.Text = Resource.resString_NA;
                    break;
            }
            // 
            // TCC 1
            // 

            if (m_ChemRegLib.reg("LeoThermostatStatus" + Tcc1).Exists)
            {

                // Runs only when this TCC's status register exists. If it is missing, every TCC1
                // label keeps its previous text, or its designer value before the first success.
                RunStateCmp = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatStatus" + Tcc1).obj(1)["RunState"].Value);
                Tcc1StatusLabel.Text = GetTccRunStateByID(RunStateCmp);
                Tcc1StatusLabel.BackColor = GetTccRunStateColorByID(RunStateCmp);
                // The raw valve position is shifted up by one. Raw -1 becomes 0 and shows the
                // not-applicable string, and raw 0 shows "1".
                int ValvePosCmp = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatStatus" + Tcc1).obj(1)["ValvePos"].Value) + 1; // + 1 provisoric
                if (ValvePosCmp == 0)
                {
                    Tcc1ValvePositionValueLabel.Text = Resource.resString_NA;
                }
                else
                {
                    Tcc1ValvePositionValueLabel.Text = ValvePosCmp.ToString();
                }
                // The left setpoint comes from the TCC's method register and uses the same -274.0
                // test and one-decimal format as the cluster.
                if (Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatMethod" + Tcc1).obj(1)["LeftTemp"].Value) == -274.0)
                    Tcc1SetLeftTempLabel.Text = Resource.resString_NotContr;
                else
                    Tcc1SetLeftTempLabel.Text = String.Format("{0:0.0}", m_ChemRegLib.reg("LeoThermostatMethod" + Tcc1).obj(1)["LeftTemp"].Value) + Resource.resString_Celsius;
                // Actual temperatures are always formatted as numbers, with no -274.0 check.
                Tcc1ActLeftTempLabel.Text = String.Format("{0:0.0}", m_ChemRegLib.reg("LeoThermostatStatus" + Tcc1).obj(1)["LeftTemp"].Value) + Resource.resString_Celsius;
                // With a single temperature, the right setpoint copies the left one's text,
                // including the not-controlled string. This step must stay after the left setpoint
                // is assigned.
                if (Convert.ToBoolean(m_ChemRegLib.reg("LeoThermostatMethod" + Tcc1).obj(1)["TwoTemperatures"].Value) == true)
                {
                    if (Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatMethod" + Tcc1).obj(1)["RightTemp"].Value) == -274.0)
                        Tcc1SetRightTempLabel.Text = Resource.resString_NotContr;
                    else
                        Tcc1SetRightTempLabel.Text = String.Format("{0:0.0}", m_ChemRegLib.reg("LeoThermostatMethod" + Tcc1).obj(1)["RightTemp"].Value) + Resource.resString_Celsius;
                }
                else
                {
                    Tcc1SetRightTempLabel.Text = Tcc1SetLeftTempLabel.Text;
                }
                Tcc1ActRightTempLabel.Text = String.Format("{0:0.0}", m_ChemRegLib.reg("LeoThermostatStatus" + Tcc1).obj(1)["RightTemp"].Value) + Resource.resString_Celsius;
                // Same not-ready rules as the cluster. RunStateCmp now holds this TCC's run state,
                // read above, not the cluster's.
                if (Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatStatus" + Tcc1).obj(1)["NRdyState"].Value) == 0)
                {

                    if (RunStateCmp == 8 || RunStateCmp == 6)
                    {
                        Tcc1NotReadyValueLabel.Text = "";
                        Tcc1NotReadyValueLabel.BackColor = SystemColors.Control;
                    }
                    else
                    {
                        Tcc1NotReadyValueLabel.Text = Resource.resString_Ready;
                        Tcc1NotReadyValueLabel.BackColor = Color.Lime;
                    }
                }
                else
                {
                    Tcc1NotReadyValueLabel.Text = m_ChemRegLib.reg("LeoThermostatStatus" + Tcc1).obj(1)["NRdyTextShort"].Value.ToString();
                    Tcc1NotReadyValueLabel.BackColor = Color.Yellow;
                }
                // This TCC's error is tested through the ErrorType field, while the cluster block
                // uses ErrorState. A non-zero value blanks the status label and shows red error
                // text.
                if (Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatStatus" + Tcc1).obj(1)["ErrorType"].Value) == 0)
                {
                    Tcc1ErrorTextValueLabel.BackColor = SystemColors.Control;
                    Tcc1ErrorTextValueLabel.Text = "";
                }
                else
                {
                    Tcc1StatusLabel.BackColor = SystemColors.Control;
                    Tcc1StatusLabel.Text = "";
                    Tcc1ErrorTextValueLabel.BackColor = Color.Red;
                    Tcc1ErrorTextValueLabel.Text = m_ChemRegLib.reg("LeoThermostatStatus" + Tcc1).obj(1)["ErrorTextShort"].Value.ToString();
                    // Error code 4 replaces the register's short text with the resource string, as
                    // in the cluster block.
                    int ErrorTypeCmp = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatStatus" + Tcc1).obj(1)["ErrorType"].Value);
                    if (ErrorTypeCmp == 4)  // PowerFail
                    {
                        Tcc1ErrorTextValueLabel.Text = Resource.resStringPowFail;
                    }

                }
            }


            // 
            // TCC 2
            // 
            if (m_ChemRegLib.reg("LeoThermostatStatus" + Tcc2).Exists)
            {

                // The TCC2 block repeats every TCC1 step against the registers named with Tcc2, so
                // a change to one block has to be made in the other two as well.
                RunStateCmp = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatStatus" + Tcc2).obj(1)["RunState"].Value);
                Tcc2StatusLabel.Text = GetTccRunStateByID(RunStateCmp);
                Tcc2StatusLabel.BackColor = GetTccRunStateColorByID(RunStateCmp);
                int ValvePosCmp = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatStatus" + Tcc2).obj(1)["ValvePos"].Value) + 1; // + 1 provisoric
                if (ValvePosCmp == 0)
                {
                    Tcc2ValvePositionValueLabel.Text = Resource.resString_NA;
                }
                else
                {
                    Tcc2ValvePositionValueLabel.Text = ValvePosCmp.ToString();
                }
                if (Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatMethod" + Tcc2).obj(1)["LeftTemp"].Value) == -274.0)
                    Tcc2SetLeftTempLabel.Text = Resource.resString_NotContr;
                else
                    Tcc2SetLeftTempLabel.Text = String.Format("{0:0.0}", m_ChemRegLib.reg("LeoThermostatMethod" + Tcc2).obj(1)["LeftTemp"].Value) + Resource.resString_Celsius;
                Tcc2ActLeftTempLabel.Text = String.Format("{0:0.0}", m_ChemRegLib.reg("LeoThermostatStatus" + Tcc2).obj(1)["LeftTemp"].Value) + Resource.resString_Celsius;
                if (Convert.ToBoolean(m_ChemRegLib.reg("LeoThermostatMethod" + Tcc2).obj(1)["TwoTemperatures"].Value) == true)
                {
                    if (Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatMethod" + Tcc2).obj(1)["RightTemp"].Value) == -274.0)
                        Tcc2SetRightTempLabel.Text = Resource.resString_NotContr;
                    else
                        Tcc2SetRightTempLabel.Text = String.Format("{0:0.0}", m_ChemRegLib.reg("LeoThermostatMethod" + Tcc2).obj(1)["RightTemp"].Value) + Resource.resString_Celsius;
                }
                else
                {
                    Tcc2SetRightTempLabel.Text = Tcc2SetLeftTempLabel.Text;
                }
                Tcc2ActRightTempLabel.Text = String.Format("{0:0.0}", m_ChemRegLib.reg("LeoThermostatStatus" + Tcc2).obj(1)["RightTemp"].Value) + Resource.resString_Celsius;
                if (Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatStatus" + Tcc2).obj(1)["NRdyState"].Value) == 0)
                {

                    // The two states are listed in the other order here. The test is the same as
                    // for TCC1 and TCC3: 6 or 8 leave the label blank.
                    if (RunStateCmp == 6 || RunStateCmp == 8)
                    {
                        Tcc2NotReadyValueLabel.Text = "";
                        Tcc2NotReadyValueLabel.BackColor = SystemColors.Control;
                    }
                    else
                    {
                        Tcc2NotReadyValueLabel.Text = Resource.resString_Ready;
                        Tcc2NotReadyValueLabel.BackColor = Color.Lime;
                    }
                }
                else
                {
                    Tcc2NotReadyValueLabel.Text = m_ChemRegLib.reg("LeoThermostatStatus" + Tcc2).obj(1)["NRdyTextShort"].Value.ToString();
                    Tcc2NotReadyValueLabel.BackColor = Color.Yellow;
                }
                if (Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatStatus" + Tcc2).obj(1)["ErrorType"].Value) == 0)
                {
                    Tcc2ErrorTextValueLabel.BackColor = SystemColors.Control;
                    Tcc2ErrorTextValueLabel.Text = "";
                }
                else
                {
                    Tcc2StatusLabel.BackColor = SystemColors.Control;
                    Tcc2StatusLabel.Text = "";
                    Tcc2ErrorTextValueLabel.BackColor = Color.Red;
                    Tcc2ErrorTextValueLabel.Text = m_ChemRegLib.reg("LeoThermostatStatus" + Tcc2).obj(1)["ErrorTextShort"].Value.ToString();
                    int ErrorTypeCmp = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatStatus" + Tcc2).obj(1)["ErrorType"].Value);
                    if (ErrorTypeCmp == 4)  // PowerFail
                    {
                        Tcc2ErrorTextValueLabel.Text = Resource.resStringPowFail;
                    }

                }
            }



            // 
            // TCC 3
            //
            if (Tcc3Used == true)
            {

                // Polled only when Init found a third TCC, and then only while its status register
                // exists.
                if (m_ChemRegLib.reg("LeoThermostatStatus" + Tcc3).Exists)
                {

                    // The TCC3 steps are the same as for TCC1 and TCC2, writing into the Tcc3
                    // labels.
                    RunStateCmp = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatStatus" + Tcc3).obj(1)["RunState"].Value);
                    Tcc3StatusLabel.Text = GetTccRunStateByID(RunStateCmp);
                    Tcc3StatusLabel.BackColor = GetTccRunStateColorByID(RunStateCmp);
                    int ValvePosCmp = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatStatus" + Tcc3).obj(1)["ValvePos"].Value) + 1; // + 1 provisoric
                    if (ValvePosCmp == 0)
                    {
                        Tcc3ValvePositionValueLabel.Text = Resource.resString_NA;
                    }
                    else
                    {
                        Tcc3ValvePositionValueLabel.Text = ValvePosCmp.ToString();
                    }
                    if (Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatMethod" + Tcc3).obj(1)["LeftTemp"].Value) == -274.0)
                        Tcc3SetLeftTempLabel.Text = Resource.resString_NotContr;
                    else
                        Tcc3SetLeftTempLabel.Text = String.Format("{0:0.0}", m_ChemRegLib.reg("LeoThermostatMethod" + Tcc3).obj(1)["LeftTemp"].Value) + Resource.resString_Celsius;
                    Tcc3ActLeftTempLabel.Text = String.Format("{0:0.0}", m_ChemRegLib.reg("LeoThermostatStatus" + Tcc3).obj(1)["LeftTemp"].Value) + Resource.resString_Celsius;
                    if (Convert.ToBoolean(m_ChemRegLib.reg("LeoThermostatMethod" + Tcc3).obj(1)["TwoTemperatures"].Value) == true)
                    {
                        if (Convert.ToDouble(m_ChemRegLib.reg("LeoThermostatMethod" + Tcc3).obj(1)["RightTemp"].Value) == -274.0)
                            Tcc3SetRightTempLabel.Text = Resource.resString_NotContr;
                        else
                            Tcc3SetRightTempLabel.Text = String.Format("{0:0.0}", m_ChemRegLib.reg("LeoThermostatMethod" + Tcc3).obj(1)["RightTemp"].Value) + Resource.resString_Celsius;
                    }
                    else
                    {
                        Tcc3SetRightTempLabel.Text = Tcc3SetLeftTempLabel.Text;
                    }
                    Tcc3ActRightTempLabel.Text = String.Format("{0:0.0}", m_ChemRegLib.reg("LeoThermostatStatus" + Tcc3).obj(1)["RightTemp"].Value) + Resource.resString_Celsius;
                    if (Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatStatus" + Tcc3).obj(1)["NRdyState"].Value) == 0)
                    {

                        if (RunStateCmp == 8 || RunStateCmp == 6)
                        {
                            Tcc3NotReadyValueLabel.Text = "";
                            Tcc3NotReadyValueLabel.BackColor = SystemColors.Control;
                        }
                        else
                        {
                            Tcc3NotReadyValueLabel.Text = Resource.resString_Ready;
                            Tcc3NotReadyValueLabel.BackColor = Color.Lime;
                        }
                    }
                    else
                    {
                        Tcc3NotReadyValueLabel.Text = m_ChemRegLib.reg("LeoThermostatStatus" + Tcc3).obj(1)["NRdyTextShort"].Value.ToString();
                        Tcc3NotReadyValueLabel.BackColor = Color.Yellow;
                    }
                    if (Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatStatus" + Tcc3).obj(1)["ErrorType"].Value) == 0)
                    {
                        Tcc3ErrorTextValueLabel.BackColor = SystemColors.Control;
                        Tcc3ErrorTextValueLabel.Text = "";
                    }
                    else
                    {
                        Tcc3StatusLabel.BackColor = SystemColors.Control;
                        Tcc3StatusLabel.Text = "";
                        Tcc3ErrorTextValueLabel.BackColor = Color.Red;
                        Tcc3ErrorTextValueLabel.Text = m_ChemRegLib.reg("LeoThermostatStatus" + Tcc3).obj(1)["ErrorTextShort"].Value.ToString();
                        int ErrorTypeCmp = Convert.ToInt32(m_ChemRegLib.reg("LeoThermostatStatus" + Tcc3).obj(1)["ErrorType"].Value);
                        if (ErrorTypeCmp == 4)  // PowerFail
                        {
                            Tcc3ErrorTextValueLabel.Text = Resource.resStringPowFail;
                        }

                    }
                }
            }
 
        }
        #endregion

        #region GetErrorTypeByID
        /// <summary>
        /// Maps error code 4 to the power-fail resource string. Every other code, including 0,
        /// gives an empty string.
        /// </summary>
        private string GetErrorTypeByID(int id)
        {
            switch (id)
            {
                case 4: return Resource.resStringPowFail;
                default: break;
            }
            return "";
        }
        #endregion

        #region GetRunStateColorByID
        /// <summary>
        /// Translate the global ID of a thermostat back into a color indicating that thermostat's status
        /// </summary>
        private Color GetRunStateColorByID(int id)
        {
            switch (id)
            {
                case 4: return SystemColors.Control;
                case 5: return Color.Lime;
                case 7: //falls through...
                case 8: return Color.Lime;
                case 9: //falls through...
                case 10: //falls through...
                case 11: return Color.Blue;
                default: break;
            }
            return SystemColors.Control;
        }
        #endregion


        #region GetTccRunStateColorByID
        /// <summary>
        /// Translate the global ID of a thermostat back into a color indicating that thermostat's status
        /// </summary>
        private Color GetTccRunStateColorByID(int id)
        {
            switch (id)
            {
                case 4: return SystemColors.Control;
                case 5: 
                case 6: return Color.Lime;
                case 7: //falls through...
                case 8: //falls through...
                case 9: return Color.Blue;
                default: break;
            }
            return SystemColors.Control;
        }
        #endregion

        #region GetTccRunStateByID
        /// <summary>
        /// Translate the global ID of a thermostat back into a legible textual string indicating that thermostat's status
        /// </summary>
        private string GetTccRunStateByID(int id)
        {
            switch (id)
            {
                case  0: return Resource.resStringNoModule;   
                case  1: return Resource.resStringOffline;    
                case  2: return Resource.resStringPowerOff;   
                case  3: return Resource.resStringPowerOn;    
                case  4: return Resource.resStringStandby;    
                case  5: return Resource.resStringPrerun;     
                case  6: return Resource.resStringWait;       
                case  7: return Resource.resStringPostrun;    
                case  8: return Resource.resStringRun;        
                case  9: return Resource.resStringInjecting;  
                case 10: return Resource.resStringBreak;      
                case 11: return Resource.resStringInitializing;
                default: break;
            }
            return "";
        }
        #endregion


        #region GetClusterRunStateByID
        /// <summary>
        /// Translate the global ID of a thermostat back into a legible textual string indicating that thermostat's status
        /// </summary>
        private string GetClusterRunStateByID(int id)
        {
            switch (id)
            {
                case 0: return Resource.resStringBusy;
                case 1: return Resource.resStringIdle;
                case 2: return Resource.resStringOffline;
                case 3: return Resource.resStringPowerOff;
                case 4: return Resource.resStringStandby;
                case 5: return Resource.resStringPrerun;
                case 6: return Resource.resStringAborted;
                case 7: return Resource.resStringWaiting;
                case 8: return Resource.resStringPreparing;
                case 9: return Resource.resStringPostrun;
                case 10: return Resource.resStringRun;
                case 11: return Resource.resStringInjection;
                case 12: return Resource.resStringPowerOn;
                case 13: return Resource.resStringInitializing;
                default: break;
            }
            return "";
        }
        #endregion

        #region Button Details
        /// <summary>
        /// Toggles between two widths with the height fixed at 208. The branch is chosen by
        /// comparing the button text with the exact literal, so both texts must stay in step with
        /// Init.
        /// </summary>
        private void ViewButton_Click(object sender, EventArgs e)
        {
            if (ViewButton.Text.Equals("Details >>"))
            {
                ViewButton.Text = "Summary <<";
                this.Size = new System.Drawing.Size(615, 208);
            }
            else
            {
                ViewButton.Text = "Details >>";
                this.Size = new System.Drawing.Size(340, 208);
            }
        }
        #endregion


        #region StatusForm_Load


        private void StatusForm_Load(object sender, EventArgs e)
        {
            
        }
        #endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only explicit disposal releases the managed components. That includes StatusTimer,
			// so no tick runs against disposed controls afterwards.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Called in both paths so that the Form base class always releases its own handle and
			// resources.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusForm));
            this.Tcc3GroupBox = new System.Windows.Forms.GroupBox();
            this.Tcc3NotReadyValueLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.Tcc3ValvePositionLabel = new System.Windows.Forms.Label();
            this.Tcc3ValvePositionValueLabel = new System.Windows.Forms.Label();
            this.Tcc3LeftTempLabel = new System.Windows.Forms.Label();
            this.Tcc3RightTempLabel = new System.Windows.Forms.Label();
            this.Tcc3ActRightTempLabel = new System.Windows.Forms.Label();
            this.Tcc3SetRightTempLabel = new System.Windows.Forms.Label();
            this.Tcc3ActLeftTempLabel = new System.Windows.Forms.Label();
            this.Tcc3SetLeftTempLabel = new System.Windows.Forms.Label();
            this.Tcc3ActLabel = new System.Windows.Forms.Label();
            this.Tcc3SetLabel = new System.Windows.Forms.Label();
            this.Tcc3StatusLabel = new System.Windows.Forms.Label();
            this.Tcc3ErrorTextValueLabel = new System.Windows.Forms.Label();
            this.Tcc1GroupBox = new System.Windows.Forms.GroupBox();
            this.Tcc1NotReadyValueLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.Tcc1ValvePositionLabel = new System.Windows.Forms.Label();
            this.TCC1ActLabel = new System.Windows.Forms.Label();
            this.Tcc1SetLabel = new System.Windows.Forms.Label();
            this.Tcc1ValvePositionValueLabel = new System.Windows.Forms.Label();
            this.Tcc1SetRightTempLabel = new System.Windows.Forms.Label();
            this.Tcc1LeftTempLabel = new System.Windows.Forms.Label();
            this.Tcc1ActLeftTempLabel = new System.Windows.Forms.Label();
            this.Tcc1ActRightTempLabel = new System.Windows.Forms.Label();
            this.Tcc1RightTempLabel = new System.Windows.Forms.Label();
            this.Tcc1SetLeftTempLabel = new System.Windows.Forms.Label();
            this.Tcc1StatusLabel = new System.Windows.Forms.Label();
            this.Tcc1ErrorTextValueLabel = new System.Windows.Forms.Label();
            this.Tcc2GroupBox = new System.Windows.Forms.GroupBox();
            this.Tcc2NotReadyValueLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.Tcc2SetLabel = new System.Windows.Forms.Label();
            this.Tcc2ValvePositionLabel = new System.Windows.Forms.Label();
            this.Tcc2ActLabel = new System.Windows.Forms.Label();
            this.Tcc2ValvePositionValueLabel = new System.Windows.Forms.Label();
            this.Tcc2LeftTempLabel = new System.Windows.Forms.Label();
            this.Tcc2SetRightTempLabel = new System.Windows.Forms.Label();
            this.Tcc2ActLeftTempLabel = new System.Windows.Forms.Label();
            this.Tcc2RightTempLabel = new System.Windows.Forms.Label();
            this.Tcc2ActRightTempLabel = new System.Windows.Forms.Label();
            this.Tcc2SetLeftTempLabel = new System.Windows.Forms.Label();
            this.Tcc2StatusLabel = new System.Windows.Forms.Label();
            this.Tcc2ErrorTextValueLabel = new System.Windows.Forms.Label();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.ClusterTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ActualLabel = new System.Windows.Forms.Label();
            this.TemperatureSetpointLabel = new System.Windows.Forms.Label();
            this.ColumnIdSetpointLabel = new System.Windows.Forms.Label();
            this.SetpointsLabel = new System.Windows.Forms.Label();
            this.TemperatureLabel = new System.Windows.Forms.Label();
            this.ColumnIdLabel = new System.Windows.Forms.Label();
            this.TemperatureActualLabel = new System.Windows.Forms.Label();
            this.StatusTimer = new System.Windows.Forms.Timer(this.components);
            this.TccClusterNotReadyValueLabel = new System.Windows.Forms.Label();
            this.TccClusterErrorTextValueLabel = new System.Windows.Forms.Label();
            this.ClusterGroupBox = new System.Windows.Forms.GroupBox();
            this.ViewButton = new System.Windows.Forms.Button();
            this.TccTabControl = new System.Windows.Forms.TabControl();
            this.TCC1TabPage = new System.Windows.Forms.TabPage();
            this.TCC2TabPage = new System.Windows.Forms.TabPage();
            this.TCC3TabPage = new System.Windows.Forms.TabPage();
            this.Tcc3GroupBox.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.Tcc1GroupBox.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.Tcc2GroupBox.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.ClusterTableLayoutPanel.SuspendLayout();
            this.ClusterGroupBox.SuspendLayout();
            this.TccTabControl.SuspendLayout();
            this.TCC1TabPage.SuspendLayout();
            this.TCC2TabPage.SuspendLayout();
            this.TCC3TabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tcc3GroupBox
            // 
            this.Tcc3GroupBox.Controls.Add(this.Tcc3NotReadyValueLabel);
            this.Tcc3GroupBox.Controls.Add(this.tableLayoutPanel2);
            this.Tcc3GroupBox.Controls.Add(this.Tcc3StatusLabel);
            this.Tcc3GroupBox.Controls.Add(this.Tcc3ErrorTextValueLabel);
            resources.ApplyResources(this.Tcc3GroupBox, "Tcc3GroupBox");
            this.Tcc3GroupBox.Name = "Tcc3GroupBox";
            this.Tcc3GroupBox.TabStop = false;
            // 
            // Tcc3NotReadyValueLabel
            // 
            this.Tcc3NotReadyValueLabel.BackColor = System.Drawing.Color.Yellow;
            this.Tcc3NotReadyValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.Tcc3NotReadyValueLabel, "Tcc3NotReadyValueLabel");
            this.Tcc3NotReadyValueLabel.Name = "Tcc3NotReadyValueLabel";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.Tcc3ValvePositionLabel, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.Tcc3ValvePositionValueLabel, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.Tcc3LeftTempLabel, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.Tcc3RightTempLabel, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.Tcc3ActRightTempLabel, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.Tcc3SetRightTempLabel, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.Tcc3ActLeftTempLabel, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.Tcc3SetLeftTempLabel, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.Tcc3ActLabel, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.Tcc3SetLabel, 0, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // Tcc3ValvePositionLabel
            // 
            resources.ApplyResources(this.Tcc3ValvePositionLabel, "Tcc3ValvePositionLabel");
            this.Tcc3ValvePositionLabel.Name = "Tcc3ValvePositionLabel";
            // 
            // Tcc3ValvePositionValueLabel
            // 
            resources.ApplyResources(this.Tcc3ValvePositionValueLabel, "Tcc3ValvePositionValueLabel");
            this.Tcc3ValvePositionValueLabel.Name = "Tcc3ValvePositionValueLabel";
            // 
            // Tcc3LeftTempLabel
            // 
            resources.ApplyResources(this.Tcc3LeftTempLabel, "Tcc3LeftTempLabel");
            this.Tcc3LeftTempLabel.Name = "Tcc3LeftTempLabel";
            // 
            // Tcc3RightTempLabel
            // 
            resources.ApplyResources(this.Tcc3RightTempLabel, "Tcc3RightTempLabel");
            this.Tcc3RightTempLabel.Name = "Tcc3RightTempLabel";
            // 
            // Tcc3ActRightTempLabel
            // 
            resources.ApplyResources(this.Tcc3ActRightTempLabel, "Tcc3ActRightTempLabel");
            this.Tcc3ActRightTempLabel.Name = "Tcc3ActRightTempLabel";
            // 
            // Tcc3SetRightTempLabel
            // 
            resources.ApplyResources(this.Tcc3SetRightTempLabel, "Tcc3SetRightTempLabel");
            this.Tcc3SetRightTempLabel.Name = "Tcc3SetRightTempLabel";
            // 
            // Tcc3ActLeftTempLabel
            // 
            resources.ApplyResources(this.Tcc3ActLeftTempLabel, "Tcc3ActLeftTempLabel");
            this.Tcc3ActLeftTempLabel.Name = "Tcc3ActLeftTempLabel";
            // 
            // Tcc3SetLeftTempLabel
            // 
            resources.ApplyResources(this.Tcc3SetLeftTempLabel, "Tcc3SetLeftTempLabel");
            this.Tcc3SetLeftTempLabel.Name = "Tcc3SetLeftTempLabel";
            // 
            // Tcc3ActLabel
            // 
            resources.ApplyResources(this.Tcc3ActLabel, "Tcc3ActLabel");
            this.Tcc3ActLabel.Name = "Tcc3ActLabel";
            // 
            // Tcc3SetLabel
            // 
            resources.ApplyResources(this.Tcc3SetLabel, "Tcc3SetLabel");
            this.Tcc3SetLabel.Name = "Tcc3SetLabel";
            // 
            // Tcc3StatusLabel
            // 
            this.Tcc3StatusLabel.BackColor = System.Drawing.Color.Yellow;
            this.Tcc3StatusLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.Tcc3StatusLabel, "Tcc3StatusLabel");
            this.Tcc3StatusLabel.Name = "Tcc3StatusLabel";
            // 
            // Tcc3ErrorTextValueLabel
            // 
            this.Tcc3ErrorTextValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.Tcc3ErrorTextValueLabel, "Tcc3ErrorTextValueLabel");
            this.Tcc3ErrorTextValueLabel.Name = "Tcc3ErrorTextValueLabel";
            // 
            // Tcc1GroupBox
            // 
            this.Tcc1GroupBox.Controls.Add(this.Tcc1NotReadyValueLabel);
            this.Tcc1GroupBox.Controls.Add(this.tableLayoutPanel4);
            this.Tcc1GroupBox.Controls.Add(this.Tcc1StatusLabel);
            this.Tcc1GroupBox.Controls.Add(this.Tcc1ErrorTextValueLabel);
            resources.ApplyResources(this.Tcc1GroupBox, "Tcc1GroupBox");
            this.Tcc1GroupBox.Name = "Tcc1GroupBox";
            this.Tcc1GroupBox.TabStop = false;
            // 
            // Tcc1NotReadyValueLabel
            // 
            this.Tcc1NotReadyValueLabel.BackColor = System.Drawing.Color.Yellow;
            this.Tcc1NotReadyValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.Tcc1NotReadyValueLabel, "Tcc1NotReadyValueLabel");
            this.Tcc1NotReadyValueLabel.Name = "Tcc1NotReadyValueLabel";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.Tcc1ValvePositionLabel, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.TCC1ActLabel, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.Tcc1SetLabel, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.Tcc1ValvePositionValueLabel, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.Tcc1SetRightTempLabel, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.Tcc1LeftTempLabel, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.Tcc1ActLeftTempLabel, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.Tcc1ActRightTempLabel, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.Tcc1RightTempLabel, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.Tcc1SetLeftTempLabel, 1, 2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // Tcc1ValvePositionLabel
            // 
            resources.ApplyResources(this.Tcc1ValvePositionLabel, "Tcc1ValvePositionLabel");
            this.Tcc1ValvePositionLabel.Name = "Tcc1ValvePositionLabel";
            // 
            // TCC1ActLabel
            // 
            resources.ApplyResources(this.TCC1ActLabel, "TCC1ActLabel");
            this.TCC1ActLabel.Name = "TCC1ActLabel";
            // 
            // Tcc1SetLabel
            // 
            resources.ApplyResources(this.Tcc1SetLabel, "Tcc1SetLabel");
            this.Tcc1SetLabel.Name = "Tcc1SetLabel";
            // 
            // Tcc1ValvePositionValueLabel
            // 
            resources.ApplyResources(this.Tcc1ValvePositionValueLabel, "Tcc1ValvePositionValueLabel");
            this.Tcc1ValvePositionValueLabel.Name = "Tcc1ValvePositionValueLabel";
            // 
            // Tcc1SetRightTempLabel
            // 
            resources.ApplyResources(this.Tcc1SetRightTempLabel, "Tcc1SetRightTempLabel");
            this.Tcc1SetRightTempLabel.Name = "Tcc1SetRightTempLabel";
            // 
            // Tcc1LeftTempLabel
            // 
            resources.ApplyResources(this.Tcc1LeftTempLabel, "Tcc1LeftTempLabel");
            this.Tcc1LeftTempLabel.Name = "Tcc1LeftTempLabel";
            // 
            // Tcc1ActLeftTempLabel
            // 
            resources.ApplyResources(this.Tcc1ActLeftTempLabel, "Tcc1ActLeftTempLabel");
            this.Tcc1ActLeftTempLabel.Name = "Tcc1ActLeftTempLabel";
            // 
            // Tcc1ActRightTempLabel
            // 
            resources.ApplyResources(this.Tcc1ActRightTempLabel, "Tcc1ActRightTempLabel");
            this.Tcc1ActRightTempLabel.Name = "Tcc1ActRightTempLabel";
            // 
            // Tcc1RightTempLabel
            // 
            resources.ApplyResources(this.Tcc1RightTempLabel, "Tcc1RightTempLabel");
            this.Tcc1RightTempLabel.Name = "Tcc1RightTempLabel";
            // 
            // Tcc1SetLeftTempLabel
            // 
            resources.ApplyResources(this.Tcc1SetLeftTempLabel, "Tcc1SetLeftTempLabel");
            this.Tcc1SetLeftTempLabel.Name = "Tcc1SetLeftTempLabel";
            // 
            // Tcc1StatusLabel
            // 
            this.Tcc1StatusLabel.BackColor = System.Drawing.Color.Yellow;
            this.Tcc1StatusLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.Tcc1StatusLabel, "Tcc1StatusLabel");
            this.Tcc1StatusLabel.Name = "Tcc1StatusLabel";
            // 
            // Tcc1ErrorTextValueLabel
            // 
            this.Tcc1ErrorTextValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.Tcc1ErrorTextValueLabel, "Tcc1ErrorTextValueLabel");
            this.Tcc1ErrorTextValueLabel.Name = "Tcc1ErrorTextValueLabel";
            // 
            // Tcc2GroupBox
            // 
            this.Tcc2GroupBox.Controls.Add(this.Tcc2NotReadyValueLabel);
            this.Tcc2GroupBox.Controls.Add(this.tableLayoutPanel3);
            this.Tcc2GroupBox.Controls.Add(this.Tcc2StatusLabel);
            this.Tcc2GroupBox.Controls.Add(this.Tcc2ErrorTextValueLabel);
            resources.ApplyResources(this.Tcc2GroupBox, "Tcc2GroupBox");
            this.Tcc2GroupBox.Name = "Tcc2GroupBox";
            this.Tcc2GroupBox.TabStop = false;
            // 
            // Tcc2NotReadyValueLabel
            // 
            this.Tcc2NotReadyValueLabel.BackColor = System.Drawing.Color.Yellow;
            this.Tcc2NotReadyValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.Tcc2NotReadyValueLabel, "Tcc2NotReadyValueLabel");
            this.Tcc2NotReadyValueLabel.Name = "Tcc2NotReadyValueLabel";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.Tcc2SetLabel, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.Tcc2ValvePositionLabel, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.Tcc2ActLabel, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.Tcc2ValvePositionValueLabel, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.Tcc2LeftTempLabel, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.Tcc2SetRightTempLabel, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.Tcc2ActLeftTempLabel, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.Tcc2RightTempLabel, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.Tcc2ActRightTempLabel, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.Tcc2SetLeftTempLabel, 1, 2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // Tcc2SetLabel
            // 
            resources.ApplyResources(this.Tcc2SetLabel, "Tcc2SetLabel");
            this.Tcc2SetLabel.Name = "Tcc2SetLabel";
            // 
            // Tcc2ValvePositionLabel
            // 
            resources.ApplyResources(this.Tcc2ValvePositionLabel, "Tcc2ValvePositionLabel");
            this.Tcc2ValvePositionLabel.Name = "Tcc2ValvePositionLabel";
            // 
            // Tcc2ActLabel
            // 
            resources.ApplyResources(this.Tcc2ActLabel, "Tcc2ActLabel");
            this.Tcc2ActLabel.Name = "Tcc2ActLabel";
            // 
            // Tcc2ValvePositionValueLabel
            // 
            resources.ApplyResources(this.Tcc2ValvePositionValueLabel, "Tcc2ValvePositionValueLabel");
            this.Tcc2ValvePositionValueLabel.Name = "Tcc2ValvePositionValueLabel";
            // 
            // Tcc2LeftTempLabel
            // 
            resources.ApplyResources(this.Tcc2LeftTempLabel, "Tcc2LeftTempLabel");
            this.Tcc2LeftTempLabel.Name = "Tcc2LeftTempLabel";
            // 
            // Tcc2SetRightTempLabel
            // 
            resources.ApplyResources(this.Tcc2SetRightTempLabel, "Tcc2SetRightTempLabel");
            this.Tcc2SetRightTempLabel.Name = "Tcc2SetRightTempLabel";
            // 
            // Tcc2ActLeftTempLabel
            // 
            resources.ApplyResources(this.Tcc2ActLeftTempLabel, "Tcc2ActLeftTempLabel");
            this.Tcc2ActLeftTempLabel.Name = "Tcc2ActLeftTempLabel";
            // 
            // Tcc2RightTempLabel
            // 
            resources.ApplyResources(this.Tcc2RightTempLabel, "Tcc2RightTempLabel");
            this.Tcc2RightTempLabel.Name = "Tcc2RightTempLabel";
            // 
            // Tcc2ActRightTempLabel
            // 
            resources.ApplyResources(this.Tcc2ActRightTempLabel, "Tcc2ActRightTempLabel");
            this.Tcc2ActRightTempLabel.Name = "Tcc2ActRightTempLabel";
            // 
            // Tcc2SetLeftTempLabel
            // 
            resources.ApplyResources(this.Tcc2SetLeftTempLabel, "Tcc2SetLeftTempLabel");
            this.Tcc2SetLeftTempLabel.Name = "Tcc2SetLeftTempLabel";
            // 
            // Tcc2StatusLabel
            // 
            this.Tcc2StatusLabel.BackColor = System.Drawing.Color.Yellow;
            this.Tcc2StatusLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.Tcc2StatusLabel, "Tcc2StatusLabel");
            this.Tcc2StatusLabel.Name = "Tcc2StatusLabel";
            // 
            // Tcc2ErrorTextValueLabel
            // 
            this.Tcc2ErrorTextValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.Tcc2ErrorTextValueLabel, "Tcc2ErrorTextValueLabel");
            this.Tcc2ErrorTextValueLabel.Name = "Tcc2ErrorTextValueLabel";
            // 
            // StatusLabel
            // 
            this.StatusLabel.BackColor = System.Drawing.Color.Yellow;
            this.StatusLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.StatusLabel, "StatusLabel");
            this.StatusLabel.Name = "StatusLabel";
            // 
            // ClusterTableLayoutPanel
            // 
            resources.ApplyResources(this.ClusterTableLayoutPanel, "ClusterTableLayoutPanel");
            this.ClusterTableLayoutPanel.Controls.Add(this.ActualLabel, 2, 0);
            this.ClusterTableLayoutPanel.Controls.Add(this.TemperatureSetpointLabel, 1, 1);
            this.ClusterTableLayoutPanel.Controls.Add(this.ColumnIdSetpointLabel, 1, 2);
            this.ClusterTableLayoutPanel.Controls.Add(this.SetpointsLabel, 1, 0);
            this.ClusterTableLayoutPanel.Controls.Add(this.TemperatureLabel, 0, 1);
            this.ClusterTableLayoutPanel.Controls.Add(this.ColumnIdLabel, 0, 2);
            this.ClusterTableLayoutPanel.Controls.Add(this.TemperatureActualLabel, 2, 1);
            this.ClusterTableLayoutPanel.Name = "ClusterTableLayoutPanel";
            // 
            // ActualLabel
            // 
            resources.ApplyResources(this.ActualLabel, "ActualLabel");
            this.ActualLabel.Name = "ActualLabel";
            // 
            // TemperatureSetpointLabel
            // 
            resources.ApplyResources(this.TemperatureSetpointLabel, "TemperatureSetpointLabel");
            this.TemperatureSetpointLabel.Name = "TemperatureSetpointLabel";
            // 
            // ColumnIdSetpointLabel
            // 
            resources.ApplyResources(this.ColumnIdSetpointLabel, "ColumnIdSetpointLabel");
            this.ClusterTableLayoutPanel.SetColumnSpan(this.ColumnIdSetpointLabel, 2);
            this.ColumnIdSetpointLabel.Name = "ColumnIdSetpointLabel";
            // 
            // SetpointsLabel
            // 
            resources.ApplyResources(this.SetpointsLabel, "SetpointsLabel");
            this.SetpointsLabel.Name = "SetpointsLabel";
            // 
            // TemperatureLabel
            // 
            resources.ApplyResources(this.TemperatureLabel, "TemperatureLabel");
            this.TemperatureLabel.Name = "TemperatureLabel";
            // 
            // ColumnIdLabel
            // 
            resources.ApplyResources(this.ColumnIdLabel, "ColumnIdLabel");
            this.ColumnIdLabel.Name = "ColumnIdLabel";
            // 
            // TemperatureActualLabel
            // 
            resources.ApplyResources(this.TemperatureActualLabel, "TemperatureActualLabel");
            this.TemperatureActualLabel.Name = "TemperatureActualLabel";
            // 
            // StatusTimer
            // 
            this.StatusTimer.Tick += new System.EventHandler(this.StatusTimer_Tick);
            // 
            // TccClusterNotReadyValueLabel
            // 
            this.TccClusterNotReadyValueLabel.BackColor = System.Drawing.Color.Yellow;
            this.TccClusterNotReadyValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.TccClusterNotReadyValueLabel, "TccClusterNotReadyValueLabel");
            this.TccClusterNotReadyValueLabel.Name = "TccClusterNotReadyValueLabel";
            // 
            // TccClusterErrorTextValueLabel
            // 
            this.TccClusterErrorTextValueLabel.BackColor = System.Drawing.SystemColors.Control;
            this.TccClusterErrorTextValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.TccClusterErrorTextValueLabel, "TccClusterErrorTextValueLabel");
            this.TccClusterErrorTextValueLabel.Name = "TccClusterErrorTextValueLabel";
            // 
            // ClusterGroupBox
            // 
            this.ClusterGroupBox.Controls.Add(this.ViewButton);
            this.ClusterGroupBox.Controls.Add(this.ClusterTableLayoutPanel);
            this.ClusterGroupBox.Controls.Add(this.TccClusterErrorTextValueLabel);
            this.ClusterGroupBox.Controls.Add(this.StatusLabel);
            this.ClusterGroupBox.Controls.Add(this.TccClusterNotReadyValueLabel);
            resources.ApplyResources(this.ClusterGroupBox, "ClusterGroupBox");
            this.ClusterGroupBox.Name = "ClusterGroupBox";
            this.ClusterGroupBox.TabStop = false;
            // 
            // ViewButton
            // 
            resources.ApplyResources(this.ViewButton, "ViewButton");
            this.ViewButton.Name = "ViewButton";
            this.ViewButton.UseVisualStyleBackColor = true;
            this.ViewButton.Click += new System.EventHandler(this.ViewButton_Click);
            // 
            // TccTabControl
            // 
            resources.ApplyResources(this.TccTabControl, "TccTabControl");
            this.TccTabControl.Controls.Add(this.TCC1TabPage);
            this.TccTabControl.Controls.Add(this.TCC2TabPage);
            this.TccTabControl.Controls.Add(this.TCC3TabPage);
            this.TccTabControl.Name = "TccTabControl";
            this.TccTabControl.SelectedIndex = 0;
            // 
            // TCC1TabPage
            // 
            this.TCC1TabPage.BackColor = System.Drawing.SystemColors.Control;
            this.TCC1TabPage.Controls.Add(this.Tcc1GroupBox);
            resources.ApplyResources(this.TCC1TabPage, "TCC1TabPage");
            this.TCC1TabPage.Name = "TCC1TabPage";
            this.TCC1TabPage.UseVisualStyleBackColor = true;
            // 
            // TCC2TabPage
            // 
            this.TCC2TabPage.BackColor = System.Drawing.SystemColors.Control;
            this.TCC2TabPage.Controls.Add(this.Tcc2GroupBox);
            resources.ApplyResources(this.TCC2TabPage, "TCC2TabPage");
            this.TCC2TabPage.Name = "TCC2TabPage";
            this.TCC2TabPage.UseVisualStyleBackColor = true;
            // 
            // TCC3TabPage
            // 
            this.TCC3TabPage.BackColor = System.Drawing.SystemColors.Control;
            this.TCC3TabPage.Controls.Add(this.Tcc3GroupBox);
            this.TCC3TabPage.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.TCC3TabPage, "TCC3TabPage");
            this.TCC3TabPage.Name = "TCC3TabPage";
            this.TCC3TabPage.UseVisualStyleBackColor = true;
            // 
            // StatusForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.TccTabControl);
            this.Controls.Add(this.ClusterGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "StatusForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Tcc3GroupBox.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.Tcc1GroupBox.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.Tcc2GroupBox.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ClusterTableLayoutPanel.ResumeLayout(false);
            this.ClusterTableLayoutPanel.PerformLayout();
            this.ClusterGroupBox.ResumeLayout(false);
            this.TccTabControl.ResumeLayout(false);
            this.TCC1TabPage.ResumeLayout(false);
            this.TCC2TabPage.ResumeLayout(false);
            this.TCC3TabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
