/*
 * Checks the transfers between the driver and the simulated device. A download sends offline
 * changes and is refused under the hardware lock, an upload brings device bytes into the offline
 * values, and writes and reads run their post actions. It also checks that the ident check records
 * a device-type mismatch when going online. The device bytes are read and set directly through the
 * fixture.
 */
using System.Collections.Generic;
using DeviceDriver.Types;
using Types;
using Xunit;

namespace DeviceDriver.Tests
{
   public class DownloadUploadTests
   {
      [Fact]
      public void ADownloadSendsTheChangedValuesAndEndsInactive()
      {
         Driver d = new Driver();
         // The value is changed offline before going online. The download is then expected to put
         // it on the device as {0, 77}, a two-byte value with the high byte first.
         d.Write("GTB.0.INTEGRATIONTIME", "77");
         d.Drv.GoOnline();
         Assert.True(d.Drv.Download());
         Assert.Equal(new byte[] { 0, 77 }, d.DeviceValue("GTB.0.INTEGRATIONTIME"));
         Assert.Equal("0", d.Read("DTMOBJECTS.0.DOWNLOAD_ACTIVE"));
      }

      [Fact]
      public void ADownloadIsRefusedWhileTheHardwareLockIsActive()
      {
         Driver d = new Driver();
         d.Write("GTB.0.INTEGRATIONTIME", "77");
         // The lock is set in the device itself. The device therefore keeps its starting bytes {0,
         // 10} and Download returns false.
         d.SetDeviceValue("__RESOURCE_BLOCK_2.0.WRITE_LOCK", 2);
         d.Drv.GoOnline();
         Assert.False(d.Drv.Download());
         Assert.Equal(new byte[] { 0, 10 }, d.DeviceValue("GTB.0.INTEGRATIONTIME"));
      }

      [Fact]
      public void AnUploadReadsTheDeviceIntoTheOfflineValues()
      {
         Driver d = new Driver();
         // The device bytes {1, 0} become 256 in the offline value after the upload: 1 × 256 + 0,
         // high byte first.
         d.SetDeviceValue("GTB.0.INTEGRATIONTIME", 1, 0);
         d.Drv.GoOnline();
         Assert.True(d.Drv.Upload());
         d.Drv.GoOffline();
         Assert.Equal("256", d.Read("GTB.0.INTEGRATIONTIME"));
         Assert.Equal("0", d.Read("DTMOBJECTS.0.UPLOAD_ACTIVE"));
      }

      [Fact]
      public void AWriteRunsItsPostWriteActionsInOrder()
      {
         Driver d = new Driver();
         d.Drv.GoOnline();
         List<string> actions = new List<string>();
         eAttributeIdx action = CAttributeIdx.ParamIdx2ValueAttrIdx(Driver.P("DTMOBJECTS.0.ACTUALACTION_LOCAL"));
         // Records every value that the online ACTUALACTION_LOCAL takes during the write. The
         // action sequence must start with 994 and end back at 0.
         d.Drv.AttributeComputation.StartObserve(action, eOnOfflineIdx.DEVICE_ONLINE, (value, a, p, attr, side) => actions.Add(((IParamValue)value).GetValueString()));
         Assert.True(d.Write("GTB.0.MEASUREMENTMODE", "1"));
         Assert.Equal("994", actions[0]);
         Assert.Equal("0", actions[actions.Count - 1]);
      }

      [Fact]
      public void AReadRunsItsPostReadAction()
      {
         Driver d = new Driver();
         d.Drv.GoOnline();
         // BLOCK_ERR reads as 15 from the bytes 0x00 0x0F. The post-read action then sets
         // SIMULATION to 8 later, so the test polls for it.
         d.SetDeviceValue("__RESOURCE_BLOCK_2.0.BLOCK_ERR", 0x00, 0x0F);
         Assert.Equal("15", d.Read("__RESOURCE_BLOCK_2.0.BLOCK_ERR"));
         Assert.True(Driver.WaitFor(() => d.Read("__RESOURCE_BLOCK_2.0.SIMULATION") == "8"));
      }

      [Fact]
      public void TheIdentCheckStoresAMismatchOfTheDeviceType()
      {
         Driver d = new Driver();
         // The device type in the device is changed before going online, and the ident check
         // result is expected to be 3.
         d.SetDeviceValue("__RESOURCE_BLOCK_2.0.DEV_TYPE", 0x10, 0x14);
         d.Drv.GoOnline();
         Assert.Equal("3", d.Read("__DDC_ADDONS.0.__DDC__IDENTCHECKRESULT"));
      }
   }
}
