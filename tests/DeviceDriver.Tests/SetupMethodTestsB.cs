using Xunit;

namespace DeviceDriver.Tests
{
   public class SetupMethodTestsB
   {
      [Fact]
      public void CalibrationWritesBackgroundFullAndEmptyPointsAndRestoresAuto()
      {
         Driver d = new Driver();
         d.Drv.GoOnline();
         // set to OOS, background stop/edit 15, full 80 with stop/edit 500, next point,
         // empty 10 with stop/edit 3000, no next point, restore AUTO
         Assert.EndsWith("succeeded", MethodRuntimeTests.Run(d, "GTB.0.METHOD.CALIBRATION", "1\n1\n15\n80\n1\n500\n2\n10\n1\n3000\n1\n1\n"));
         Assert.Equal("15", d.Read("GTB.0.BACKGRPULSERATE"));
         Assert.Equal("80", d.Read("GTB.0.TARGETVALUEFULL"));
         Assert.Equal("500", d.Read("GTB.0.CALIBRPULSERATEFULL"));
         Assert.Equal("10", d.Read("GTB.0.TARGETVALUEEMPTY"));
         Assert.Equal("3000", d.Read("GTB.0.CALIBRPULSERATEEMPTY"));
         Assert.Equal("8", d.Read("GTB.0.MODE_BLK.TARGET"));
      }

      [Fact]
      public void TempCompensationWritesTheReferencePointAndRestoresAuto()
      {
         Driver d = new Driver();
         d.SetDeviceValue("GTB.0.MEASUREMENTMODE", 2);
         d.Drv.GoOnline();
         // set to OOS, "used", temperature 25, density 1.5, no next point, esc, restore AUTO
         Assert.EndsWith("succeeded", MethodRuntimeTests.Run(d, "GTB.0.METHOD.TEMP_COMPENSATION", "1\n2\n25\n1.5\n1\n4\n1\n"));
         Assert.Equal("1", d.Read("GTB.0.TEMPCOMPENSATION"));
         Assert.Equal("25", d.Read("GTB.0.TEMPVALUE"));
         Assert.Equal("1.5", d.Read("GTB.0.TEMPDENSITYVALUE"));
         Assert.Equal("8", d.Read("GTB.0.MODE_BLK.TARGET"));
      }
   }
}
