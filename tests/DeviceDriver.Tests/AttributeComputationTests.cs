/*
 * Checks that the driver recomputes attributes from the values of other parameters: validity,
 * handling, unit and menu items. Each test builds its own Driver over a new simulated device,
 * changes parameters through the driver, and reads attributes by DD name and attribute kind
 * through the Attribute helper. The refresh test is the only one that goes online, and it changes
 * the device directly so that only a re-read can show the new value.
 */
using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;
using Types;
using Xunit;

namespace DeviceDriver.Tests
{
   public class AttributeComputationTests
   {
      /// <summary>
      /// GetAttribute takes the object id found for the DD name and the kind's offset within that
      /// object. For example, Handling gives offset 2 and MenuItems gives offset 0.
      /// </summary>
      private static IAttributeValueBase Attribute(Driver d, string ddName, eAttributeBaseIdx kind)
      {
         return d.Drv.GetAttribute(CAttributeIdTable.GetTLOId(ddName), (int)kind);
      }

      [Fact]
      public void AValidityTurnsWithTheMeasurementMode()
      {
         Driver d = new Driver();
         // A measurement mode of 2 makes TEMPVALUE valid, and 0 makes it not valid.
         d.Write("GTB.0.MEASUREMENTMODE", "2");
         Assert.True(((CAttrValueBoolean)Attribute(d, "GTB.0.TEMPVALUE", eAttributeBaseIdx.Validity)).GetValue());
         d.Write("GTB.0.MEASUREMENTMODE", "0");
         Assert.False(((CAttrValueBoolean)Attribute(d, "GTB.0.TEMPVALUE", eAttributeBaseIdx.Validity)).GetValue());
      }

      [Fact]
      public void AHandlingFollowsLockBlockModeAndDownload()
      {
         Driver d = new Driver();
         // unlocked, out of service: read-write
         d.Write("GTB.0.MODE_BLK.ACTUAL", "128");
         Assert.Equal(eHandling.HANDLING_READ_WRITE, ((CAttrValueHandling)Attribute(d, "GTB.0.TEMPVALUE", eAttributeBaseIdx.Handling)).value);
         // locked: read-only
         d.Write("__RESOURCE_BLOCK_2.0.WRITE_LOCK", "2");
         Assert.Equal(eHandling.HANDLING_READ_ONLY, ((CAttrValueHandling)Attribute(d, "GTB.0.TEMPVALUE", eAttributeBaseIdx.Handling)).value);
         // a download makes it read-write whatever the lock
         d.Write("DTMOBJECTS.0.DOWNLOAD_ACTIVE", "1");
         Assert.Equal(eHandling.HANDLING_READ_WRITE, ((CAttrValueHandling)Attribute(d, "GTB.0.TEMPVALUE", eAttributeBaseIdx.Handling)).value);
      }

      [Fact]
      public void AnOfflineUnitChangeConvertsTheDependentValues()
      {
         Driver d = new Driver();
         // EU_100 starts in "m". After units index 1013 it reads 100000 and shows "mm", so the
         // value is converted and is not just relabelled.
         Assert.Equal("m", ((CAttrValueStringId)Attribute(d, "__ANALOG_INPUT_BLOCK.0.XD_SCALE.EU_100", eAttributeBaseIdx.ParamViewUnitId)).GetValue());
         d.Write("__ANALOG_INPUT_BLOCK.0.XD_SCALE.UNITS_INDEX", "1013");
         Assert.Equal("100000", d.Read("__ANALOG_INPUT_BLOCK.0.XD_SCALE.EU_100"));
         Assert.Equal("mm", ((CAttrValueStringId)Attribute(d, "__ANALOG_INPUT_BLOCK.0.XD_SCALE.EU_100", eAttributeBaseIdx.ParamViewUnitId)).GetValue());
         // After this temperature unit change, TEMPVALUE is expected to read 68.
         d.Write("GTB.0.TEMPERATUREUNIT16", "1002");
         Assert.Equal("68", d.Read("GTB.0.TEMPVALUE"));
      }

      [Fact]
      public void AnOnlineRefreshRelationHasItsDependentsReadAgain()
      {
         Driver d = new Driver();
         d.Drv.GoOnline();
         // Waits up to 30 s for the online values to be computed before the device is changed.
         Assert.True(d.Drv.OnlineComputed.WaitOne(30000));
         // The bytes change only in the device, so the driver's online value stays "0" until
         // something re-reads it.
         d.SetDeviceValue("GTB.0.MEASUREMENTMODE", 3);
         Assert.Equal("0", d.Drv.AttributeComputation.DeviceInteraction.DevParameterGetValue(Driver.P("GTB.0.MEASUREMENTMODE"), eOnOfflineIdx.DEVICE_ONLINE).GetValueString());
         // Writing MASTERSLAVEMODE is expected to have MEASUREMENTMODE read again. The re-read is
         // polled with WaitFor because it is not yet done when Write returns.
         d.Write("GTB.0.MASTERSLAVEMODE", "1");
         Assert.True(Driver.WaitFor(() => d.Drv.AttributeComputation.DeviceInteraction.DevParameterGetValue(Driver.P("GTB.0.MEASUREMENTMODE"), eOnOfflineIdx.DEVICE_ONLINE).GetValueString() == "3"));
      }

      [Fact]
      public void AMenuShowsTheItemsOfTheMode()
      {
         Driver d = new Driver();
         CAttrValueListValueBase menu = (CAttrValueListValueBase)Attribute(d, "DTMOBJECTS.0.MAIN_MENU", eAttributeBaseIdx.MenuItems);
         // Only the Dynamic flag is tested. With the starting mode, item 1 is shown and item 2 is
         // hidden, and mode 1 swaps them.
         Assert.NotEqual(0, (int)(menu.GetItem_Flags(1, d.Drv, eOnOfflineIdx.DEVICE_OFFLINE) & tListItemFlags.ListValueFlg_Dynamic));
         Assert.Equal(0, (int)(menu.GetItem_Flags(2, d.Drv, eOnOfflineIdx.DEVICE_OFFLINE) & tListItemFlags.ListValueFlg_Dynamic));
         d.Write("GTB.0.MEASUREMENTMODE", "1");
         // The menu attribute is fetched again after the write instead of reusing the earlier
         // object.
         menu = (CAttrValueListValueBase)Attribute(d, "DTMOBJECTS.0.MAIN_MENU", eAttributeBaseIdx.MenuItems);
         Assert.Equal(0, (int)(menu.GetItem_Flags(1, d.Drv, eOnOfflineIdx.DEVICE_OFFLINE) & tListItemFlags.ListValueFlg_Dynamic));
         Assert.NotEqual(0, (int)(menu.GetItem_Flags(2, d.Drv, eOnOfflineIdx.DEVICE_OFFLINE) & tListItemFlags.ListValueFlg_Dynamic));
      }
   }
}
