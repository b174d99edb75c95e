/*
 * Builds a status register named "LeoThermostatClusterStatus1" inside the RegLib handed to the
 * constructor, and does all of its work during construction. The register gets one object at index
 * 1, which holds string and numeric status entries plus an "InstalledCols" table of eight preset
 * rows. Each step looks the register up again by name, so the register, object and table must each
 * be appended before the lines that reach them. Any exception is caught and shown in a message
 * box, so construction always returns, possibly with a partly built register.
 */
using Agilent.SoldaTor.Util.DopFacade;
using System;
using System.Windows.Forms;

namespace Agilent.SoldaTor.Util.ClusterTccPlugin
{
    class StatusRegister
    {
        /// <summary>
        /// Library that receives the register; after construction no member of this class reads it
        /// again.
        /// </summary>
        private RegLib m_ChemRegLib;

        /// <summary>
        /// The parameter has the same name as the field, so the field is reached through this.
        /// </summary>
        public StatusRegister(RegLib m_ChemRegLib)
        {
            this.m_ChemRegLib = m_ChemRegLib;
            // Must follow the assignment above, because InitStatusRegister appends everything
            // through m_ChemRegLib.
            InitStatusRegister();
        }

        private void InitStatusRegister()
        {
            try
            {

                Reg reg1 = new Reg("LeoThermostatClusterStatus1");
                // Appending first lets the reg lookups below find the register by this exact name.
                m_ChemRegLib.Append(reg1);

                Obj obj1 = new Obj();
                // Index 1 is the key that every later obj(1) call depends on.
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").Append(obj1, 1);

                // Entries seeded with "" are string valued, while those seeded with 0 are numeric.
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).Append(new Ndr("THM_1_ID", ""));
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).Append(new Ndr("THM_2_ID", ""));
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).Append(new Ndr("THM_3_ID", ""));

                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).Append(new Ndr("THM_1_NO", 0));
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).Append(new Ndr("THM_2_NO", 0));
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).Append(new Ndr("THM_3_NO", 0));

                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).Append(new Ndr("THM_IN_VALVE", 0));
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).Append(new Ndr("THM_OUT_VALVE", 0));

                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).Append(new Ndr("NRdyType", 0));
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).Append(new Ndr("ActTemp", 0));

                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).Append(new Ndr("ActColumnID", ""));

                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).Append(new Ndr("RunTime", 0));
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).Append(new Ndr("RunState", 0));
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).Append(new Ndr("NRdyState", 0));
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).Append(new Ndr("NRdyTextShort", ""));
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).Append(new Ndr("NRdyTextLong", ""));

                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).Append(new Ndr("ErrorState", 0));
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).Append(new Ndr("ErrorHelp", 0));
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).Append(new Ndr("ErrorTextShort", ""));
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).Append(new Ndr("ErrorTextLong", ""));

                // The table must be appended before any tab("InstalledCols") lookup.
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).Append(new Tab("InstalledCols"));
                // These header values belong to the whole table, not to a row; PostCoolTemp starts
                // at 20 and the others at 0.
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").Append(new TabHdr("UsePostColCool", 0));
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").Append(new TabHdr("PostCoolTemp", 20));
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").Append(new TabHdr("PostCoolPos", 0));
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").Append(new TabHdr("PostCoolTccNo", 0));

                // The second argument of AddColumn is the column's initial value; the loop below
                // overwrites the numeric ones for every row.
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").AddColumn("ColumnID", "");
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").AddColumn("TccNo", 0);
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").AddColumn("Location", 0);
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").AddColumn("Usage", 0);
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").AddColumn("ValvePos", 0);
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").AddColumn("ColorCode", 0);
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").AddColumn("StandByTemp", 20);
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").AddColumn("MaxPh", 0);
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").AddColumn("MaxPressure", 0);
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").AddColumn("MaxTemp", 0);
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").AddColumn("ColDead", 0);
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").AddColumn("SerialNum", "");

                // Eight rows are created and the loop fills them using indices 1 through 8.
                m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").AddRows(8);
                for (int insPos = 1; insPos <= 8; insPos++)
                {
                    m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[insPos, "ColumnID"] = "";
                    // Numeric cells are written as doubles, except ValvePos and ColorCode, which
                    // get the int row index.
                    m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[insPos, "TccNo"] = 0d;
                    m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[insPos, "Location"] = 10d;
                    m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[insPos, "Usage"] = 5d;
                    // ValvePos and ColorCode both follow the row number, so row 3 gets 3 and 3.
                    m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[insPos, "ValvePos"] = insPos;
                    m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[insPos, "ColorCode"] = insPos;
                    // Replaces the StandByTemp column value of 20 with -274 in every row.
                    m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[insPos, "StandByTemp"] = -274d;
                    m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[insPos, "MaxPh"] = 0d;
                    m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[insPos, "MaxPressure"] = 0d;
                    m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[insPos, "MaxTemp"] = 0d;
                    m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[insPos, "ColDead"] = 0d;
                    m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[insPos, "SerialNum"] = "";
                }
            }
            catch (Exception ex)
            {
                // Shows the exception's full text; whatever was appended before the failure stays
                // in the library, so a failure at row 5 leaves rows 1 to 4 already filled.
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
