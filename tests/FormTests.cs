/*
 * Tests that open the plug-in's configuration, method, control and status dialogs and drive them
 * through their controls. Each test then checks the host registers, the saved XML file or the
 * module command log. Every test starts from a fresh TestHost with two G1316C modules. Run and
 * Status both rely on Ui's 100 ms timer to reach the modal form while the show call blocks.
 * Exceptions thrown in a handler and message-box texts both end up in messages, so an empty list
 * means the dialog ran without complaint.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Agilent.SoldaTor.Util.ClusterTccPlugin;
using Agilent.SoldaTor.Util.DopFacade;
using Xunit;
using TccPlugin = Agilent.SoldaTor.Util.ClusterTccPlugin.ClusterTccPlugin;

namespace Tests
{
    /// <summary>The plug-in's dialogs, opened as the host opens them and driven through their controls.</summary>
    public class FormTests
    {
        /// <summary>
        /// A new host and plug-in per test instance, so register edits never leak between tests.
        /// </summary>
        readonly TestHost host = new TestHost();
        readonly TccPlugin plugin;
        /// <summary>
        /// Filled by Run with handler exceptions and closed message-box texts, in that order per
        /// run.
        /// </summary>
        readonly List<string> messages = new List<string>();

        public FormTests()
        {
            // Starts the plug-in with the two clustered TCCs that the instrument file provides.
            plugin = ClusterTccPluginTests.Start(host, "G1316C (DE10000001)", "G1316C (DE10000002)");
        }

        static T F<T>(Form form, string name) { return Ui.Field<T>(form, name); }

        /// <summary>Runs a dialog; the handler edits the form, then OK is clicked (and the form closed if it stays open).</summary>
        DialogResult Run(Func<DialogResult> show, Action<Form> edit)
        {
            // If the edit throws, the form is closed without OK so show returns quickly, and the
            // exception text becomes a message the test can assert on.
            Ui ui = new Ui(form =>
            {
                try { edit(form); }
                catch (Exception e) { messages.Add(e.ToString()); form.Close(); return true; }
                // The click is posted and the form is closed after it, so a refused OK still lets
                // show return; the result is then not OK.
                Ui.Click(form, "OKButton", true);
                return true;
            });
            // Disposing the Ui stops its timer once show returns; the finally keeps message-box
            // texts even when show throws.
            using (ui)
                try { return show(); } finally { messages.AddRange(ui.Messages); }
        }

        [Fact]
        public void ConfigOkPutsTheChosenCatalogueColumnAndStandbyTemperatureIntoStatusAndFile()
        {
            const string c8 = "C8 Standard, 4.6x150mm, 3.5\u00B5m [CS1002]";
            int rows = 0;
            object[] items = null;
            DialogResult result = Run(plugin.ShowConfigDialog, form =>
            {
                // Column 2 holds the column ID and column 4 the standby temperature in this grid.
                DataGridView grid = F<DataGridView>(form, "InstalledColumnsDataGridView");
                rows = grid.Rows.Count;
                items = F<DataGridViewComboBoxColumn>(form, "ColumnIdColumn").Items.Cast<object>().ToArray();
                grid.Rows[0].Cells[2].Value = c8;
                grid.Rows[0].Cells[4].Value = 25.0;
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Empty(messages);
            Assert.Equal(1, rows);   // only valve port 1 holds a column
            Assert.Contains(c8, items);
            // A cylinder of radius 2.3 mm (half the 4.6 mm in the column name) and length 150 mm,
            // scaled by 0.6 and divided by 1000: 0.6·π·5.29·150/1000 ≈ 1.496.
            double colDead = 0.6 * Math.PI * 2.3 * 2.3 * 150 / 1000;
            Tab cols = host.Lib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols");
            Assert.Equal(c8, cols[1, "ColumnID"]);
            // Only the standby temperature was typed, so MaxPh, MaxTemp and MaxPressure must be
            // filled in by the dialog when the column is chosen.
            Assert.Equal(new[] { 25.0, 8, 80, 400 }, new[] { "StandByTemp", "MaxPh", "MaxTemp", "MaxPressure" }.Select(c => Convert.ToDouble(cols[1, c])));
            Assert.Equal(colDead, Convert.ToDouble(cols[1, "ColDead"]), 9);
            // Valve port 2 has no column, so its row carries the bypass text.
            Assert.Equal(Resource.resString_Bypass, cols[2, "ColumnID"]);

            object read = null;
            // Reading the file back shows that OK saved to disk as well as to the status register.
            new XMLSettingsSerializer().Deserialize(host.Folder + "clustertccconfig.xml", ref read, (int)EnumXmlSettingsID.CONFIG);
            Config.ColumnConfigurationRow saved = ((Config)read).m_ColumnConfiguration.ColumnConfiguration[0];
            Assert.Equal(c8, saved.ColumnID.sValue);
            Assert.Equal(new[] { 25.0, 8, 80, 400 }, new[] { saved.StandByTemp.dValue, saved.MaxPh.dValue, saved.MaxTemp.dValue, saved.MaxPressure.dValue });
            Assert.Equal(colDead, saved.ColDead.dValue, 9);
        }

        [Fact]
        public void MethodOkWritesTheMethodRegisterAndMarksTheMethodChanged()
        {
            DialogResult result = Run(plugin.ShowMethodDialog, form =>
            {
                // Temp, Stoptime and Posttime are checked later as 42.5, 15 and 3.
                F<TextBox>(form, "TemperatureTextBox").Text = "42.5";
                foreach (var time in new[] { Tuple.Create("StoptimeDomainUpDown", "15"), Tuple.Create("PosttimeDomainUpDown", "3") })
                {
                    DomainUpDown box = F<DomainUpDown>(form, time.Item1);
                    box.SelectedIndex = 1;   // off -> a number (Mono keeps "off" selected when only the text is typed)
                    box.Text = time.Item2;
                }
                // Choosing column 1 is expected to store CSV_Usage 1 and that port's column, "C18
                // Rapid".
                F<RadioButton>(form, "ColumnRadioButton1").Checked = true;
                DataGridView table = F<DataGridView>(form, "TimeTabelDataGridView");
                // Cells are index, time and temperature; two rows give a timetable of 2.
                table.Rows.Add(1, 2.0, 30.0);
                table.Rows.Add(2, 5.0, 45.0);
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.True(plugin.MethodChanged);
            Obj method = host.Lib.reg("LeoThermostatClusterMethod1").obj(1);
            Assert.Equal(new[] { 42.5, 15, 3, 1 }, new[] { "Temp", "Stoptime", "Posttime", "CSV_Usage" }.Select(n => Convert.ToDouble(method[n].Value)));
            Assert.Equal("C18 Rapid", method["ColumnID"].Value);
            Tab timetable = method.tab("Timetable");
            Assert.Equal(2, timetable.Rows);
            Assert.Equal(new object[] { 2.0, 30.0, 5.0, 45.0 }, new[] { timetable[1, "Time"], timetable[1, "Temp"], timetable[2, "Time"], timetable[2, "Temp"] });
        }

        [Fact]
        public void MethodTimetableRowsTypedOutOfTimeOrderAreSavedInAscendingTime()
        {
            DialogResult result = Run(plugin.ShowMethodDialog, form =>
            {
                // Clicked first, as a user would, before rows are appended.
                F<Button>(form, "MoreButton").PerformClick();
                DataGridView table = F<DataGridView>(form, "TimeTabelDataGridView");
                foreach (string[] typed in new[] { new[] { "5", "45" }, new[] { "2", "30" } })
                {
                    F<Button>(form, "AppendButton").PerformClick();
                    // Puts the focus on the time cell of the row just appended, so the typed texts
                    // go to time then temperature.
                    table.CurrentCell = table.Rows[table.Rows.Count - 1].Cells[1];
                    foreach (string text in typed)
                    {
                        // As a user types a cell and tabs on: the time's commit sorts the rows.
                        table.BeginEdit(true);
                        table.EditingControl.Text = text;
                        table.CurrentCell = table.CurrentRow.Cells[2];
                    }
                    // Commits the temperature of the last row, which no later cell move would
                    // commit.
                    table.EndEdit();
                }
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Empty(messages);
            Tab timetable = host.Lib.reg("LeoThermostatClusterMethod1").obj(1).tab("Timetable");
            Assert.Equal(2, timetable.Rows);
            // Typed as 5 then 2, the rows come back as 2 then 5.
            Assert.Equal(new[] { 2.0, 30, 5, 45 }, new[] { timetable[1, "Time"], timetable[1, "Temp"], timetable[2, "Time"], timetable[2, "Temp"] }.Select(Convert.ToDouble));
        }

        [Fact]
        public void MethodTemperatureOutsideMinus5To100IsRefused()
        {
            Obj method = host.Lib.reg("LeoThermostatClusterMethod1").obj(1);
            // 100.5 is above the allowed 100, so OK does not close with OK and the register keeps
            // its default 20.
            Assert.NotEqual(DialogResult.OK, Run(plugin.ShowMethodDialog, form => F<TextBox>(form, "TemperatureTextBox").Text = "100.5"));
            Assert.Equal(20.0, method["Temp"].Value);
            Assert.False(plugin.MethodChanged);

            // A timetable temperature of −6 is below the allowed −5; messages covers both runs and
            // must hold exactly one text, the range message.
            Assert.NotEqual(DialogResult.OK, Run(plugin.ShowMethodDialog, form => F<DataGridView>(form, "TimeTabelDataGridView").Rows.Add(1, 2.0, -6.0)));
            Assert.Contains(Resource.resString_TheTemperaturMustBeFromTo, Assert.Single(messages));
            Assert.False(plugin.MethodChanged);
            // A refused OK writes no timetable rows.
            Assert.Equal(0, method.tab("Timetable").Rows);
        }

        [Fact]
        public void MethodStopTimeSwitchedFromOffToAsPumpIsAChange()
        {
            Obj method = host.Lib.reg("LeoThermostatClusterMethod1").obj(1);
            // Selects the column in use so the dialog opens with a valid column.
            method["CSV_Usage"].Value = 1d;
            method["ColumnID"].Value = "C18 Rapid";
            // Index 2 of the stop-time box is expected to store Stoptime 0 with UseMasterTime 1,
            // and to count as a method change.
            Assert.Equal(DialogResult.OK, Run(plugin.ShowMethodDialog, form => F<DomainUpDown>(form, "StoptimeDomainUpDown").SelectedIndex = 2));
            Assert.Equal(new[] { 0d, 1 }, new[] { method["Stoptime"].Value, method["UseMasterTime"].Value }.Select(Convert.ToDouble));
            Assert.True(plugin.MethodChanged);
        }

        [Fact]
        public void ControlLoadsTheModulesStatesAndOkSendsOnlyTheChangedSettingsToEveryClusteredModule()
        {
            bool[] loaded = null;
            DialogResult result = Run(plugin.ShowControlDialog, form =>
            {
                // The load state is read before any change: thermostat on, leak detection off,
                // then the three check boxes.
                loaded = new[] { "ThermostatOnRadioButton", "LeakDetectionOffRadioButton" }.Select(n => F<RadioButton>(form, n).Checked)
                    .Concat(new[] { "TurnThermostatOnCheckBox", "TakeCurrentMethodCheckBox", "AutomaticTurnOnCheckBox" }.Select(n => F<CheckBox>(form, n).Checked)).ToArray();
                F<RadioButton>(form, "ThermostatOffRadioButton").Checked = true;
                F<RadioButton>(form, "LeakDetectionOnRadioButton").Checked = true;
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(new[] { true, true, true, false, false }, loaded);
            // Query lines contain "?", and the text after "   ->" is the module's reply, so only
            // the sent commands remain.
            string[] sent = host.Cp.Log.Where(l => !l.Contains("?")).Select(l => l.Split(new[] { "   ->" }, StringSplitOptions.None)[0]).ToArray();
            // Only the two changed settings go out, each to both modules in turn; the unchanged
            // check boxes send nothing.
            Assert.Equal(new[] { "LTHM1 <- THRM 0", "LTHM2 <- THRM 0", "LTHM1 <- CNDS 0", "LTHM2 <- CNDS 0" }, sent);
        }

        [Fact]
        public void StatusShowsEachTccsStateAndTemperaturesAfterATick()
        {
            // RunState 4 and 8 are expected to show as standby and run.
            host.Lib.reg("LeoThermostatStatus1").obj(1)["RunState"].Value = 4d;
            host.Lib.reg("LeoThermostatStatus2").obj(1)["RunState"].Value = 8d;
            Obj method = host.Lib.reg("LeoThermostatClusterMethod1").obj(1);
            method["CSV_Usage"].Value = 1d;
            method["ColumnID"].Value = "C18 Rapid";
            string[] shown = Status("Tcc1StatusLabel", "Tcc1ActLeftTempLabel", "Tcc1NotReadyValueLabel", "Tcc2StatusLabel",
                "Tcc2ActRightTempLabel", "Tcc2SetRightTempLabel", "Tcc2NotReadyValueLabel", "TemperatureActualLabel");

            Assert.Equal(new[] { Resource.resStringStandby, "40.1 °C", Resource.resString_Ready, Resource.resStringRun,
                "35.2 °C", Resource.resString_NotContr, "Temperature not reached", "40.1 °C" }, shown);
        }

        [Fact]
        public void StatusShowsTheErrorTextOfTheTccInUse()
        {
            Obj tcc2 = host.Lib.reg("LeoThermostatStatus2").obj(1);
            tcc2["ErrorType"].Value = 1d;
            tcc2["ErrorTextShort"].Value = "Leak";
            // Moves the column in use to TCC 2, so TCC 2's error text is the one shown.
            host.Lib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[1, "TccNo"] = 2d;
            Obj method = host.Lib.reg("LeoThermostatClusterMethod1").obj(1);
            method["CSV_Usage"].Value = 1d;
            method["ColumnID"].Value = "C18 Rapid";

            Assert.Equal(new[] { "", "Leak" }, Status("StatusLabel", "TccClusterErrorTextValueLabel"));
        }

        /// <summary>Opens the status window and returns the labels' texts once its own timer has filled them (at most about 3 s).</summary>
        string[] Status(params string[] labels)
        {
            string[] shown = null;
            int ticks = 0;
            using (new Ui(form =>
            {
                // Waits until the plug-in's own timer has written a temperature, giving up after
                // 30 ticks of 100 ms; returning false lets Ui call the handler again on the next
                // tick.
                if (!F<Label>(form, "Tcc1ActLeftTempLabel").Text.EndsWith(Resource.resString_Celsius) && ++ticks < 30)
                    return false;
                shown = labels.Select(l => F<Label>(form, l).Text).ToArray();
                form.Close();
                return true;
            }))
                plugin.ShowStatusDialog();
            return shown;
        }
    }
}
