/*
 * Checks how Driver reads and writes parameters offline and online, and which flags
 * GetParameterFlags reports afterwards. Offline writes stay in the driver, online reads decode the
 * device's bytes, and online writes encode into them. A refused write returns false and leaves the
 * device bytes as they were. A record member is addressed by its own subindex.
 */
using Types;
using Xunit;

namespace DeviceDriver.Tests
{
   public class ParameterTests
   {
      [Fact]
      public void AnOfflineWriteIsReadBack()
      {
         Driver d = new Driver();
         Assert.True(d.Write("GTB.0.MASTERSLAVEMODE", "1"));
         Assert.Equal("1", d.Read("GTB.0.MASTERSLAVEMODE"));
         // The device still holds a single 0 byte, so the offline write never reached it.
         Assert.Equal(new byte[] { 0 }, d.DeviceValue("GTB.0.MASTERSLAVEMODE"));
      }

      [Fact]
      public void AnOnlineReadGivesWhatTheDeviceHolds()
      {
         Driver d = new Driver();
         Assert.True(d.Drv.GoOnline());
         d.SetDeviceValue("GTB.0.PIPEDIAMETER", 0x42, 0x48, 0x00, 0x00);
         // These four device bytes are read back as "50".
         Assert.Equal("50", d.Read("GTB.0.PIPEDIAMETER"));
         Assert.Equal(tParamFlags.DEVICEVALUE_READ_FINISHED, d.Drv.GetParameterFlags(Driver.P("GTB.0.PIPEDIAMETER")));
      }

      [Fact]
      public void AnOnlineWriteReachesTheDevice()
      {
         Driver d = new Driver();
         d.Drv.GoOnline();
         Assert.True(d.Write("GTB.0.INTEGRATIONTIME", "300"));
         // 300 is 0x012C, stored high byte first.
         Assert.Equal(new byte[] { 0x01, 0x2C }, d.DeviceValue("GTB.0.INTEGRATIONTIME"));
         Assert.Equal(tParamFlags.DEVICEVALUE_FINISHED, d.Drv.GetParameterFlags(Driver.P("GTB.0.INTEGRATIONTIME")));
      }

      [Fact]
      public void ARefusedWriteEndsInErrorAndLeavesTheDeviceValue()
      {
         Driver d = new Driver();
         d.Drv.GoOnline();
         // The device refuses this write, so Write returns false.
         Assert.False(d.Write("__RESOURCE_BLOCK_2.0.DEV_TYPE", "5"));
         Assert.Equal(tParamFlags.DEVICEVALUE_ERROR, d.Drv.GetParameterFlags(Driver.P("__RESOURCE_BLOCK_2.0.DEV_TYPE")));
         Assert.Equal(new byte[] { 0x10, 0x13 }, d.DeviceValue("__RESOURCE_BLOCK_2.0.DEV_TYPE"));
         // 0x1013 is 4115, so both the raw bytes and the read value are unchanged by the refused
         // write.
         Assert.Equal("4115", d.Read("__RESOURCE_BLOCK_2.0.DEV_TYPE"));
      }

      [Fact]
      public void ARecordMemberIsWrittenBySubindex()
      {
         Driver d = new Driver();
         d.Drv.GoOnline();
         Assert.True(d.Write("__ANALOG_INPUT_BLOCK.0.XD_SCALE.EU_0", "2"));
         uint index, sub;
         d.Address("__ANALOG_INPUT_BLOCK.0.XD_SCALE.EU_0", out index, out sub);
         // EU_0 sits at subindex 2 of the XD_SCALE record.
         Assert.Equal(2u, sub);
         Assert.Equal(new byte[] { 0x40, 0x00, 0x00, 0x00 }, d.Device.GetValue(index, 2));
         // Subindex 1 keeps its bytes, so writing one member does not rewrite the whole record.
         Assert.Equal(new byte[] { 0x42, 0xC8, 0x00, 0x00 }, d.Device.GetValue(index, 1));
      }
   }
}
