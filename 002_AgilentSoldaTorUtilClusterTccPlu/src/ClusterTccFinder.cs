using System;
using System.Collections;
using Agilent.SoldaTor.Util.CpProxyLib;
using Agilent.SoldaTor.Util.DopFacade;
using Agilent.SoldaTor.hpcoreApi;
using System.Windows.Forms;

namespace Agilent.SoldaTor.Util.ClusterTccPlugin
{
  /*
     * This class finds the TCC (G1316) products available in the HPLC System
     */
  class ClusterTccFinder
  {
    RegLib m_ChemRegLib;
    HpCore m_hpcore;
    CpProxy m_PlugInCP;

    /// <summary>
    /// Binds the registry library to the instance handle of the running core, so all table reads
    /// below see the live system configuration.
    /// </summary>
    public ClusterTccFinder(CpProxy m_PlugInCP)
    {
      m_hpcore = HpCore.getInstance();
      m_ChemRegLib = new RegLib(m_hpcore.hRegLibId);
      this.m_PlugInCP = m_PlugInCP;
    }

    /*
         * This function returns number of TCCs Configured in the system.
         */
    public int GetNumberOfOnlineCTCCs()
    {
      int iModuleCount = 0;
      // ModuleInfo rows point into the Modules table through nameRef; the part number lives only
      // in Modules.
      Tab tbModuleInfo = m_ChemRegLib.reg("_Config").obj(1).tab("ModuleInfo");
      Tab tbModules = m_ChemRegLib.reg("_Config").obj(1).tab("Modules");
      int iNameRef = 0;
      string strPartNumber = "";
      for (int iCounter = 1; iCounter <= tbModuleInfo.Rows; iCounter++)
      {
        iNameRef = Convert.ToInt32(tbModuleInfo[iCounter, "nameRef"]);
        strPartNumber = tbModules[iNameRef, "PartNumber"].ToString().Trim();
        // Only G1316C is counted here, while GetOnlineTCCs also accepts G1316A and G1316B, so the
        // two counts can differ.
        if (strPartNumber.Equals("G1316C"))
        {
          iModuleCount++;
        }
      }
      return iModuleCount;
    }

    /*
        * This function returns array List of OnlineThermostat containing the details series and whether module is capable of supporting Post column cooling
        * 
        */

    public ArrayList GetOnlineTCCs()
    {

      ArrayList OnlineThermostatList = new ArrayList();// Will store objects of type OnlineThermostat
      // TCC numbers are assigned 1, 2, 3 in ModuleInfo order among matching modules only; the
      // status register for each is read by this running number.
      int TccNumber = 1;

      Tab tbModuleInfo = m_ChemRegLib.reg("_Config").obj(1).tab("ModuleInfo");
      Tab tbModules = m_ChemRegLib.reg("_Config").obj(1).tab("Modules");

      int nameRef = 0;
      string PartNumber = "";
      try
      {
        for (int iRow = 1; iRow <= tbModuleInfo.Rows; ++iRow)
        {
          nameRef = Convert.ToInt32(tbModuleInfo[iRow, "nameRef"]);
          PartNumber = tbModules[nameRef, "PartNumber"].ToString().Trim();
          // Add any new products with optimized valve to the PartNumber equals checking below
          if (PartNumber.Equals("G1316A") || PartNumber.Equals("G1316B") || PartNumber.Equals("G1316C"))
          {
            // Status registers are named by appending the TCC number, e.g. the second matching
            // module reads "LeoThermostatStatus2".
            String OptValveType = m_ChemRegLib.reg("LeoThermostatStatus" + TccNumber.ToString()).obj(1)["OptValvePort"].Value.ToString();
            // Convert.ToInt16 throws on values above 32767; the exception lands in the catch below
            // and the method returns the thermostats listed before this one.
            Int32 OptMaxPressure = Convert.ToInt16(m_ChemRegLib.reg("LeoThermostatStatus" + TccNumber.ToString()).obj(1)["OptMaxPressure"].Value);

            OnlineThermostat thermostat = new OnlineThermostat();
            thermostat.Tccnumber = TccNumber;
            thermostat.Product = PartNumber;
            thermostat.Serial = tbModuleInfo[iRow, "serialNumber"].ToString();
            thermostat.ValveOpt = " ";

            thermostat.ValveOpt = OptValveType;

            // A valve option of "none" gets no pressure suffix; any other option is tagged low or
            // high pressure.
            if (!thermostat.ValveOpt.Equals("none"))
            {
              // Add the string to Valve type to differentiate the Pressure.
              if (OptMaxPressure <= 440)
                thermostat.ValveOpt += Resource.resString_lowPress;
              else
                thermostat.ValveOpt += Resource.resString_highPress;
            }

            TccNumber++;
            OnlineThermostatList.Add(thermostat);
          }
        }

        return OnlineThermostatList;
      }
      catch (Exception ex)
      {
        // On any failure the user is shown the exception and callers receive the thermostats
        // listed before it.
        MessageBox.Show(ex.ToString());
        return OnlineThermostatList;
      }
    }

    /*
        * This function checks whether DETCELLS are available
        */
    public bool IsAsDetCellAvailable()
    {
      Tab tbModules = m_ChemRegLib.reg("_CONFIG").obj(1).tab("Modules");
      Tab tbModuleInfo = m_ChemRegLib.reg("_CONFIG").obj(1).tab("ModuleInfo");

      for (int iCounter = 1; iCounter <= tbModuleInfo.Rows; iCounter++)
      {
        int iNameRef = Convert.ToInt32(tbModuleInfo[iCounter, "nameRef"]);
        // The comparison is not trimmed, unlike the part number checks above, so padded part
        // numbers do not match here.
        if (tbModules[iNameRef, "PartNumber"].ToString().Equals("G1315C") ||
            tbModules[iNameRef, "PartNumber"].ToString().Equals("G1365C"))
          return true;
      }

      return false;
    }
    /*
        * This function checks whether Pump is configured in the Hplc system.
        */
    public bool IsPumpConfigured()
    {

      double dPumpCount = 0;
      // The pump count comes from the plug-in variable; any positive value means at least one pump
      // is present.
      this.m_PlugInCP.GetVarNumber(VaNames.PlugInNames.Pump, ref dPumpCount);
      if (dPumpCount > 0)
        return true;
      return false;

    }
    /*
        * Check in clustered Tcc Thermostat.
        */
    /// <summary>
    /// Checks for module order change by comparing the serial numbers.
    /// </summary>
    /// <param name="m_Config">Config file read from XMl file.</param>
    /// <returns>strRetValue is returned which indicated the state of module connection.</returns>
    public String CheckClusteredTcc(Config m_Config)
    {
      if (m_Config != null)
      {
        ArrayList OnlineTccColls = GetOnlineTCCs();
        OnlineThermostat thermostat = new OnlineThermostat();
        string OnlineProductSerial;

        bool IsModuleFound = false;
        // Fewer online modules than saved ones means at least one is missing, so the per-row
        // search is skipped.
        if (OnlineTccColls.Count < m_Config.m_ClusteredThermostat.ClusteredThermostat.Length)
        {
          return Resource.resString_ClusterModuleMissing;
        }

        for (int iSavedTable = 0; iSavedTable < m_Config.m_ClusteredThermostat.ClusteredThermostat.Length; iSavedTable++)
        {
          IsModuleFound = false;
          for (int iOnlineTable = 0; iOnlineTable < OnlineTccColls.Count; iOnlineTable++)
          {
            thermostat = (OnlineThermostat)OnlineTccColls[iOnlineTable];
            OnlineProductSerial = thermostat.Product + " (" + thermostat.Serial + ")";

            // The saved text must equal the rebuilt "Product (Serial)" exactly, including spacing
            // and case.
            if (m_Config.m_ClusteredThermostat.ClusteredThermostat[iSavedTable].ProductSerial.sValue.Equals(OnlineProductSerial))
            {
              IsModuleFound = true;
              break;
            }
          }
          if (IsModuleFound)
          {
            // A module found under a different TCC number than saved means the cluster order
            // changed; the first mismatch ends the check.
            if (Convert.ToInt32(m_Config.m_ClusteredThermostat.ClusteredThermostat[iSavedTable].TccNumber.dValue) != thermostat.Tccnumber)
            {
              return Resource.resString_ModuleChanged;
            }
          }
          else
          {
            return Resource.resString_ClusterModuleMissing;
          }
        }
      }
      else
      {
        return null;
      }
      // Null means every saved module was found at its saved position, or the config was null;
      // extra online modules are not reported.
      return null;
    }
  }

  public struct OnlineThermostat
  {
    public int Tccnumber;
    public string Product;
    public string Serial;
    public string ValveOpt;
    public bool InletValve;
    public bool OutletValve;
  }
}
