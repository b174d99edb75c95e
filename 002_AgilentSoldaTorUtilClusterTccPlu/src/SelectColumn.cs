/*
 * Carries column data as two plain value types with no methods: TaggedColumn repeats every field
 * of AvailableColumnStruct and adds the integers Position and TccNo and the string DeviceSerial.
 */
using System;

namespace Agilent.SoldaTor.Util.ClusterTccPlugin
{
  public struct AvailableColumnStruct
  {
    public String ColDescription;
    public String ColDiameter;
    public String ColLength;
    public String ParticleSize;
    public String SerialNum;
    public double MaxPh;
    public double MaxTemp;
    public double MaxPressure;
    public double ColDead;
  }

  public struct TaggedColumn
  {
    public String ColDescription;
    public String ColDiameter;
    public String ColLength;
    public String ParticleSize;
    public String SerialNum;
    public int Position;
    public String DeviceSerial;
    public int TccNo;
    public double MaxPh;
    public double MaxTemp;
    public double MaxPressure;
    public double ColDead;
  }
}
