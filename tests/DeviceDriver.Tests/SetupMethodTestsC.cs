/*
 * Runs the GTB linearisation, gammagraphy and output methods online with scripted answers, then
 * reads back the parameters each one sent and the mode target of 8 left by the closing answer 1.
 * Each script begins with an empty line answering the first prompt. Menu choices are stored one
 * lower than typed, so answer 3 reads back as 2 and answer 2 as 1.
 */
using Xunit;

namespace DeviceDriver.Tests
{
   public class SetupMethodTestsC
   {
      [Fact]
      public void LinearisationDefinesATablePointInTheDevice()
      {
         Driver d = new Driver();
         d.Drv.GoOnline();
         // Set to OOS, define table, level 42.5, stop/edit, pulse rate 500, no next point, esc, AUTO
         Assert.EndsWith("succeeded", MethodRuntimeTests.Run(d, "GTB.0.METHOD.LINEARISATION", "\n3\n42.5\n1\n500\n1\n6\n1\n"));
         // "Define table" is answer 3 and leaves GAMMALINEARISATIONLEVEL at 2. The table number
         // reads 1.
         Assert.Equal("2", d.Read("GTB.0.GAMMALINEARISATIONLEVEL"));
         Assert.Equal("1", d.Read("GTB.0.SENSLINTABLENUMBER"));
         Assert.Equal("42.5", d.Read("GTB.0.INPUTOUTLEVEL"));
         Assert.Equal("500", d.Read("GTB.0.CALIBRPULSERATELIN"));
         Assert.Equal("8", d.Read("GTB.0.MODE_BLK.TARGET"));
      }

      [Fact]
      public void GammagraphySendsItsSettingsToTheDevice()
      {
         Driver d = new Driver();
         d.Drv.GoOnline();
         // Set to OOS, on, span 100, sensitivity 5, MAX, hold 20, erase, AUTO
         Assert.EndsWith("succeeded", MethodRuntimeTests.Run(d, "GTB.0.METHOD.GAMMAGRAPHY", "\n2\n100\n5\n2\n20\n2\n1\n"));
         // The answers 2 for on, MAX and erase each read back as 1.
         Assert.Equal("1", d.Read("GTB.0.GAMMAGRAPHYDETECTION"));
         Assert.Equal("100", d.Read("GTB.0.SPANTIME"));
         Assert.Equal("5", d.Read("GTB.0.GAMMAGRSENSITIVITY"));
         Assert.Equal("1", d.Read("GTB.0.GAMMAGROUTPUT"));
         Assert.Equal("20", d.Read("GTB.0.GAMMAGRHOLDTIME"));
         Assert.Equal("1", d.Read("GTB.0.GAMMAGRCOUNTERRESET"));
         Assert.Equal("8", d.Read("GTB.0.MODE_BLK.TARGET"));
      }

      [Fact]
      public void OutputSimulatesALevelInTheDevice()
      {
         Driver d = new Driver();
         d.Drv.GoOnline();
         // Set to OOS, sim. level, value 42.5, AUTO
         Assert.EndsWith("succeeded", MethodRuntimeTests.Run(d, "GTB.0.METHOD.OUTPUT", "\n3\n42.5\n1\n"));
         // Answer 3 selects the simulated level, stored as SIMLEVELMODE 2, and the following 42.5
         // is sent as the simulated value.
         Assert.Equal("2", d.Read("GTB.0.SIMLEVELMODE"));
         Assert.Equal("42.5", d.Read("GTB.0.SIMULATIONVALUELEVEL"));
         Assert.Equal("8", d.Read("GTB.0.MODE_BLK.TARGET"));
      }
   }
}
