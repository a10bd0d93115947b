/*
 * Drives the GTB setup methods online with complete answer scripts through MethodRuntimeTests.Run.
 * Afterwards it reads back the values each method sent and the mode target left at the end. Menu
 * answers read back one lower than typed: answering 2 stores 1. The last test checks that
 * out-of-range density limits are refused and never reach the device.
 */
using System.IO;
using Xunit;

namespace DeviceDriver.Tests
{
   public class SetupMethodTestsA
   {
      [Fact]
      public void BasicSetupSendsTheDateBeamIsotopeAndDampingAndRestoresTheMode()
      {
         Driver d = new Driver();
         d.Drv.GoOnline();
         // Set to OOS, edit the date (15.6.24 10:30), modulated, 60 Co, damping 20, AUTO
         Assert.EndsWith("succeeded", MethodRuntimeTests.Run(d, "GTB.0.METHOD.BASIC_SETUP", "1\n1\n15\n6\n24\n10\n30\n2\n2\n20\n1\n"));
         Assert.Equal("15", d.Read("GTB.0.PRESENTDATEDAY"));
         Assert.Equal("6", d.Read("GTB.0.PRESENTDATEMONTH"));
         Assert.Equal("24", d.Read("GTB.0.PRESENTDATEYEAR"));
         Assert.Equal("30", d.Read("GTB.0.PRESENTDATEMINUTE"));
         Assert.Equal("1", d.Read("GTB.0.RAYTYPE"));
         Assert.Equal("1", d.Read("GTB.0.RADIATIONSOURCE"));
         Assert.Equal("20", d.Read("GTB.0.INTEGRATIONTIME"));
         // The closing answer 1 leaves the mode target at 8.
         Assert.Equal("8", d.Read("GTB.0.MODE_BLK.TARGET"));
      }

      [Fact]
      public void SafetySettingsSendsTheAlarmOutputAndRestoresTheMode()
      {
         Driver d = new Driver();
         d.Drv.GoOnline();
         // Set to OOS, output on alarm MAX, MANUAL
         Assert.EndsWith("succeeded", MethodRuntimeTests.Run(d, "GTB.0.METHOD.SAFETY_SETTINGS", "1\n2\n2\n"));
         Assert.Equal("1", d.Read("GTB.0.OUTPUTONALARM"));
         // Here the closing answer is 2, which leaves 16 instead of 8.
         Assert.Equal("16", d.Read("GTB.0.MODE_BLK.TARGET"));
      }

      [Fact]
      public void BasicSetupRejectsADensityOutsideTheUnitsRangeWithoutSendingIt()
      {
         Driver d = new Driver();
         // MEASUREMENTMODE 2 is seeded before going online, so the method takes the density
         // branch.
         d.SetDeviceValue("GTB.0.MEASUREMENTMODE", 2);
         d.Drv.GoOnline();
         StringWriter output = new StringWriter();
         // degAPI (-115.78 to 1414808.5): min -200 rejected, then 10; max 2000000 rejected, then abort
         Assert.EndsWith("failed", MethodRuntimeTests.Run(d, "GTB.0.METHOD.BASIC_SETUP", "1\n2\n\n\n7\n-200\n\n10\n2000000\n\nabort\n", output));
         Assert.Contains("max. density value out of range", output.ToString());
         Assert.Equal("1113", d.Read("GTB.0.DENSITYUNIT16"));
         Assert.Equal("10", d.Read("GTB.0.DENSITY4MAVALUE"));
         // The max stays 0 because the rejected 2000000 was never written.
         Assert.Equal("0", d.Read("GTB.0.DENSITY20MAVALUE"));
      }
   }
}
