/*
 * Runs device methods through the frame's dialog, feeding scripted answers one per line, and
 * checks whether the returned text ends in "succeeded" or "failed" and what the method left in
 * parameters or printed. Each test builds a fresh Driver and seeds device-side bytes with
 * SetDeviceValue. Most tests call GoOnline before running, so the method sees those device values.
 * The Run helper is shared with the setup method tests.
 */
using System.IO;
using Xunit;

namespace DeviceDriver.Tests
{
   public class MethodRuntimeTests
   {
      /// <summary>Runs a method through the frame's dialog with these answers, one a line.</summary>
      internal static string Run(Driver d, string method, string answers, StringWriter output = null)
      {
         // When no writer is passed, printed output goes to a throwaway writer. An empty answer
         // string gives the method no answers at all.
         return Frame.Program.Run(d.Drv, method, new StringReader(answers), output ?? new StringWriter());
      }

      [Fact]
      public void GetSimulationFromBlockErrorKeepsBit3OfTheBlockErrorOnly()
      {
         Driver d = new Driver();
         // 0x0C has bits 2 and 3 set (4 + 8). SIMULATION reading "8" shows that only bit 3 is
         // carried over.
         d.SetDeviceValue("__RESOURCE_BLOCK_2.0.BLOCK_ERR", 0x00, 0x0C);
         d.Drv.GoOnline();
         // With no answers, the method has to finish without asking anything.
         Assert.EndsWith("succeeded", Run(d, "__RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR", ""));
         Assert.Equal("8", d.Read("__RESOURCE_BLOCK_2.0.SIMULATION"));
      }

      [Fact]
      public void CheckHardwareLockAbortsOnlyWhenTheLockIsActive()
      {
         Driver d = new Driver();
         d.Drv.GoOnline();
         Assert.EndsWith("succeeded", Run(d, "__RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK", ""));
         d.SetDeviceValue("__RESOURCE_BLOCK_2.0.WRITE_LOCK", 2);
         // The same method succeeds before WRITE_LOCK is set to 2 in the device and fails after.
         Assert.EndsWith("failed", Run(d, "__RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK", ""));
      }

      [Fact]
      public void TheDiagnosticsMethodShowsTheDevicesValues()
      {
         Driver d = new Driver();
         d.Drv.GoOnline();
         // The device bytes 0x000004D2 equal 1234, the number expected in the printed line.
         d.SetDeviceValue("GTB.0.PRESAVGPULSERATE", 0x00, 0x00, 0x04, 0xD2);
         StringWriter output = new StringWriter();
         Assert.EndsWith("succeeded", Run(d, "GTB.0.METHOD.TBG_DIAG", "", output));
         Assert.Contains("pres.avg.pulsr.: 1234", output.ToString());
      }

      [Fact]
      public void AnAbortAnswerEndsTheMethodAndRestoresWhatItPut()
      {
         Driver d = new Driver();
         // This test stays offline, so the actual mode of 128 is written through the driver rather
         // than seeded in the device.
         d.Write("DISPTB.0.MODE_BLK.ACTUAL", "128");
         StringWriter output = new StringWriter();
         // choose German, then abort at the next question
         Assert.EndsWith("failed", Run(d, "DISPTB.0.METHOD.DISPLAY", "2\nabort\n", output));
         Assert.Contains("Deutsch", output.ToString());
         // LANGUAGESET7 reading "0" after the abort is what the test takes as the value restored.
         Assert.Equal("0", d.Read("DISPTB.0.LANGUAGESET7"));
      }

      [Fact]
      public void TheDisplayMethodTakesTheActualModeFromTheDevice()
      {
         Driver d = new Driver();
         d.Drv.GoOnline();
         // With actual mode 128 already in the device, the method skips its first step, so the
         // single "abort" answers the language question.
         d.SetDeviceValue("DISPTB.0.MODE_BLK.ACTUAL", 128);
         StringWriter output = new StringWriter();
         // out of service in the device already: the first question is the language
         Run(d, "DISPTB.0.METHOD.DISPLAY", "abort\n", output);
         Assert.Contains("language", output.ToString());
      }
   }
}
