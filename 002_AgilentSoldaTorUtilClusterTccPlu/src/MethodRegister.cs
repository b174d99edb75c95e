/*
 * Builds, once on construction, a register named LeoThermostatClusterMethod1 inside the supplied
 * RegLib. It holds one object with a two-column Timetable table and several named parameters with
 * starting values. The constructor stores the library and fills it straight away. Any exception
 * during setup is shown in a message box and swallowed, so the constructor still returns.
 */
using System;
using Agilent.SoldaTor.Util.DopFacade;

namespace Agilent.SoldaTor.Util.ClusterTccPlugin
{
    class MethodRegister
    {
        RegLib m_ChemRegLib;

        public MethodRegister(RegLib m_ChemRegLib)
        {
            this.m_ChemRegLib = m_ChemRegLib;
            InitMethodRegister();
        }

        private void InitMethodRegister()
        {
            try
            {
                Reg r = new Reg("LeoThermostatClusterMethod1");
                m_ChemRegLib.Append(r);
                Obj o = new Obj();
                // The object is added under index 1, which every later obj(1) lookup relies on.
                m_ChemRegLib.reg("LeoThermostatClusterMethod1").Append(o, 1);

                Tab t = new Tab("Timetable");
                m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1).Append(t);
                // Columns are added only after the table has been appended and can be found by
                // name.
                m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1).tab("Timetable").AddColumn("Time", 0.0);
                m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1).tab("Timetable").AddColumn("Temp", 0.0);
                m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1).Append(new Ndr("Stoptime", 0.0));
                m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1).Append(new Ndr("Posttime", 0.0));
                m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1).Append(new Ndr("UseMasterTime", 0.0));
                // Temp starts at 20.0, the only nonzero numeric default here.
                m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1).Append(new Ndr("Temp", 20.0));
                m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1).Append(new Ndr("Ready", 0.0));
                m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1).Append(new Ndr("DoorOpen", 0.0));
                m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1).Append(new Ndr("StoreTemp", 0.0));
                // ColumnID takes a string value, unlike the numeric parameters.
                m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1).Append(new Ndr("ColumnID", ""));
                m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1).Append(new Ndr("CSV_Usage", 0.0));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }
    }
}
