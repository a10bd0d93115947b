/*
 * Computes menu visibility, validity and refresh attributes for one online or offline view. Each
 * static method receives the owning instance, an attribute index and an online/offline index, and
 * reads device parameters through m_DeviceInteraction. The two validity methods store a boolean
 * from ACTUALACTION_LOCAL. The menu methods reset the Dynamic flag on a list value, then set it
 * again on index ranges chosen by MEASUREMENTMODE, MASTERSLAVEMODE or ACTUALACTION_LOCAL, and
 * inform observers. The refresh methods run only online and only when RefreshMode is not
 * REFRESH_WITHOUT_DESTROY. On those runs they compare a watched parameter with the value cached in
 * the attribute, destroy dependent online parameters when it differs, and cache the new value;
 * every method clears ComputePending at its end.
 */
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
  public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
  {
    //computation of the static user interface (menu+ dynamic items)
    private static void StartCompute_attrIdx_DTMObjects_0_LOCAL9_CALIBRATIONPOINTDENSITY_LOCAL_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
// The attribute is true only when ACTUALACTION_LOCAL is exactly 996. Any other value, including
// 999, stores false, so the boolean is rewritten on every run and not just when the action
// changes.
if ( ((CAttrValueSignedInteger2)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL,
idx)
    ).value
 == 996 )

      ((CAttrValueBoolean)
me.AttributeGetValue(
attr, 
idx)
    ).value =true;
else
      ((CAttrValueBoolean)
me.AttributeGetValue(
attr, 
idx)
    ).value =false;
      // ComputePending is cleared before observers are informed, so an observer that reads the
      // attribute back sees a finished value and not one still marked pending.
      me.AttributeDelFlags(attr, idx,tAttributeFlags.AttrFlag_ComputePending);
      me.AttributeInformObservers(attr, idx);
    }      
    private static void StartCompute_attrIdx_DTMObjects_0_LOCAL10_SENSLINTABLENUMBER_LOCAL_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
// Same pattern as the method above, but keyed on 999. For any single ACTUALACTION_LOCAL value at
// most one of the two validity attributes is true.
if ( ((CAttrValueSignedInteger2)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL,
idx)
    ).value
 == 999 )

      ((CAttrValueBoolean)
me.AttributeGetValue(
attr, 
idx)
    ).value =true;
else
      ((CAttrValueBoolean)
me.AttributeGetValue(
attr, 
idx)
    ).value =false;
      me.AttributeDelFlags(attr, idx,tAttributeFlags.AttrFlag_ComputePending);
      me.AttributeInformObservers(attr, idx);
    }      
    /// <summary>
    /// The Dynamic flag is reset on the whole list first, so that items flagged in an earlier run
    /// lose it when their condition no longer holds. Index ranges are then flagged one after
    /// another. For example, with MEASUREMENTMODE 3, items 0, 3, 4, 5, 7 and 8 to 12 are flagged,
    /// while 1, 2 and 6 stay cleared.
    /// </summary>
    private static void StartCompute_attrIdx_DTMObjects_0_MENU7_Main_MENU_cil_menu_items_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      ((CAttrValueListValueBase)
(me.AttributeGetValue(attr, idx))).ResetItem_Flags
(tListItemFlags.ListValueFlg_Dynamic);
      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(0,0,tListItemFlags.ListValueFlg_Dynamic);
// Modes 0 and 1 each enable a single item, 1 or 2, and modes 2 and 3 share item 3. A mode outside
// 0 to 3 flags none of items 1 to 3.
if ( ((CAttrValueEnum1)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,
idx)
    ).value
 == 0 )

      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(1,1,tListItemFlags.ListValueFlg_Dynamic);
if ( ((CAttrValueEnum1)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,
idx)
    ).value
 == 1 )

      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(2,2,tListItemFlags.ListValueFlg_Dynamic);
// This condition is identical to the one for item 5 below, so items 3 and 5 are always flagged or
// left cleared together.
if ( ((CAttrValueEnum1)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,
idx)
    ).value
 == 2 || ((CAttrValueEnum1)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,
idx)
    ).value
 == 3 )

      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(3,3,tListItemFlags.ListValueFlg_Dynamic);

      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(4,4,tListItemFlags.ListValueFlg_Dynamic);
// Mode is re-read from the device interaction for each comparison; all reads within one run are
// expected to return the same value.
if ( ((CAttrValueEnum1)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,
idx)
    ).value
 == 2 || ((CAttrValueEnum1)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,
idx)
    ).value
 == 3 )

      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(5,5,tListItemFlags.ListValueFlg_Dynamic);
// Only modes 0 and 3 have a case here. Modes 1 and 2, and any other value, pass through the switch
// without flagging item 6 or item 7.
switch (((CAttrValueEnum1)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,
idx)).value)
{
case 0:
      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(6,6,tListItemFlags.ListValueFlg_Dynamic);
break;
case 3:
      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(7,7,tListItemFlags.ListValueFlg_Dynamic);
break;
}
      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(8,12,tListItemFlags.ListValueFlg_Dynamic);
      me.AttributeDelFlags(attr, idx,tAttributeFlags.AttrFlag_ComputePending);
      me.AttributeInformObservers(attr, idx);
    }      
    /// <summary>
    /// Most of this list is unconditional: 0 to 8, 10 to 11 and 14 to 19 are always flagged. Only
    /// items 9, 12 and 13 depend on parameters.
    /// </summary>
    private static void StartCompute_attrIdx_DTMObjects_0_MENU8_basic_setup_1_MENU_cil_menu_items_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      ((CAttrValueListValueBase)
(me.AttributeGetValue(attr, idx))).ResetItem_Flags
(tListItemFlags.ListValueFlg_Dynamic);
      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(0,8,tListItemFlags.ListValueFlg_Dynamic);
// Item 9 is hidden only when ACTUALACTION_LOCAL is 995; every other action value flags it.
if ( ((CAttrValueSignedInteger2)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL,
idx)
    ).value
 != 995 )

      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(9,9,tListItemFlags.ListValueFlg_Dynamic);
      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(10,11,tListItemFlags.ListValueFlg_Dynamic);
// Items 12 and 13 both require MASTERSLAVEMODE to be something other than 2, 3 or 4. For example,
// mode 1 with action 994 flags item 12 but not 13, and mode 3 flags neither, whatever the action.
if ( ((CAttrValueEnum1)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_GTB_0_PARAM28_MASTERSLAVEMODE,
idx)
    ).value
 != 2 && ((CAttrValueEnum1)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_GTB_0_PARAM28_MASTERSLAVEMODE,
idx)
    ).value
 != 3 && ((CAttrValueEnum1)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_GTB_0_PARAM28_MASTERSLAVEMODE,
idx)
    ).value
 != 4 )
{
      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(12,12,tListItemFlags.ListValueFlg_Dynamic);
// This test is nested inside the master-slave block, so action 994 only matters when that block is
// entered.
if ( ((CAttrValueSignedInteger2)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL,
idx)
    ).value
 != 994 )

      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(13,13,tListItemFlags.ListValueFlg_Dynamic);
}
      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(14,19,tListItemFlags.ListValueFlg_Dynamic);
      me.AttributeDelFlags(attr, idx,tAttributeFlags.AttrFlag_ComputePending);
      me.AttributeInformObservers(attr, idx);
    }      
    /// <summary>
    /// Only item 4 is conditional here; items 0 to 3 and 5 to 10 are always flagged. Item 4 is
    /// flagged for every action except 996, the value for which the first validity attribute in
    /// this file is true.
    /// </summary>
    private static void StartCompute_attrIdx_DTMObjects_0_MENU11_calibration_3_MENU_cil_menu_items_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      ((CAttrValueListValueBase)
(me.AttributeGetValue(attr, idx))).ResetItem_Flags
(tListItemFlags.ListValueFlg_Dynamic);
      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(0,3,tListItemFlags.ListValueFlg_Dynamic);
// Action 996 hides item 4; any other value, including 999, keeps it flagged.
if ( ((CAttrValueSignedInteger2)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL,
idx)
    ).value
 != 996 )

      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(4,4,tListItemFlags.ListValueFlg_Dynamic);
      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(5,10,tListItemFlags.ListValueFlg_Dynamic);
      me.AttributeDelFlags(attr, idx,tAttributeFlags.AttrFlag_ComputePending);
      me.AttributeInformObservers(attr, idx);
    }      
    /// <summary>
    /// Item 0 is always flagged. The two conditions below split on the same value 999, so each run
    /// flags either item 1 alone or items 2 to 6, never both.
    /// </summary>
    private static void StartCompute_attrIdx_DTMObjects_0_MENU14_linearisation_1_MENU_cil_menu_items_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      ((CAttrValueListValueBase)
(me.AttributeGetValue(attr, idx))).ResetItem_Flags
(tListItemFlags.ListValueFlg_Dynamic);
      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(0,0,tListItemFlags.ListValueFlg_Dynamic);
// Action 999 is the same value that makes the second validity attribute in this file true.
if ( ((CAttrValueSignedInteger2)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL,
idx)
    ).value
 == 999 )

      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(1,1,tListItemFlags.ListValueFlg_Dynamic);
if ( ((CAttrValueSignedInteger2)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL,
idx)
    ).value
 != 999 )

      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(2,6,tListItemFlags.ListValueFlg_Dynamic);
      me.AttributeDelFlags(attr, idx,tAttributeFlags.AttrFlag_ComputePending);
      me.AttributeInformObservers(attr, idx);
    }      
    /// <summary>
    /// Items 0 to 2 and 5 to 9 are unconditional. Items 3 and 4 are split on action 998, so exactly
    /// one of the two is flagged on each run.
    /// </summary>
    private static void StartCompute_attrIdx_DTMObjects_0_MENU19_diagnostics_1_MENU_cil_menu_items_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      ((CAttrValueListValueBase)
(me.AttributeGetValue(attr, idx))).ResetItem_Flags
(tListItemFlags.ListValueFlg_Dynamic);
      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(0,2,tListItemFlags.ListValueFlg_Dynamic);
if ( ((CAttrValueSignedInteger2)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL,
idx)
    ).value
 == 998 )

      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(3,3,tListItemFlags.ListValueFlg_Dynamic);
if ( ((CAttrValueSignedInteger2)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL,
idx)
    ).value
 != 998 )

      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(4,4,tListItemFlags.ListValueFlg_Dynamic);
      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(5,9,tListItemFlags.ListValueFlg_Dynamic);
      me.AttributeDelFlags(attr, idx,tAttributeFlags.AttrFlag_ComputePending);
      me.AttributeInformObservers(attr, idx);
    }      
    /// <summary>
    /// Offline main menu with a different item layout from the online one. Item 0, items 5 to 6 and
    /// items 9 to 13 are always flagged; the remaining items depend on MEASUREMENTMODE.
    /// </summary>
    private static void StartCompute_attrIdx_DTMObjects_0_MENU21_Main_MENU_OFFLINE_cil_menu_items_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      ((CAttrValueListValueBase)
(me.AttributeGetValue(attr, idx))).ResetItem_Flags
(tListItemFlags.ListValueFlg_Dynamic);
      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(0,0,tListItemFlags.ListValueFlg_Dynamic);
// Each mode from 0 to 3 flags exactly one item, at index mode + 1; for example, mode 2 flags item
// 3. A value outside 0 to 3 matches no case and flags none of items 1 to 4.
switch (((CAttrValueEnum1)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,
idx)).value)
{
case 0:
      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(1,1,tListItemFlags.ListValueFlg_Dynamic);
break;
case 1:
      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(2,2,tListItemFlags.ListValueFlg_Dynamic);
break;
case 2:
      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(3,3,tListItemFlags.ListValueFlg_Dynamic);
break;
case 3:
      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(4,4,tListItemFlags.ListValueFlg_Dynamic);
break;
}
      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(5,6,tListItemFlags.ListValueFlg_Dynamic);
// A second switch on the same mode: 0 flags item 7 and 3 flags item 8. For example, mode 3 ends
// with items 0, 4, 5, 6, 8 and 9 to 13 flagged.
switch (((CAttrValueEnum1)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,
idx)).value)
{
case 0:
      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(7,7,tListItemFlags.ListValueFlg_Dynamic);
break;
case 3:
      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(8,8,tListItemFlags.ListValueFlg_Dynamic);
break;
}
      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(9,13,tListItemFlags.ListValueFlg_Dynamic);
      me.AttributeDelFlags(attr, idx,tAttributeFlags.AttrFlag_ComputePending);
      me.AttributeInformObservers(attr, idx);
    }      
    /// <summary>
    /// Items 0 to 10 and 12 to 17 are unconditional. Item 11 depends on the master-slave mode;
    /// unlike the online basic setup list, there is no action check here.
    /// </summary>
    private static void StartCompute_attrIdx_DTMObjects_0_MENU22_basic_setup_1_MENU_OFFLINE_cil_menu_items_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      ((CAttrValueListValueBase)
(me.AttributeGetValue(attr, idx))).ResetItem_Flags
(tListItemFlags.ListValueFlg_Dynamic);
      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(0,10,tListItemFlags.ListValueFlg_Dynamic);
// Uses the same exclusion of modes 2, 3 and 4 as the online basic setup list, but it governs only
// item 11.
if ( ((CAttrValueEnum1)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_GTB_0_PARAM28_MASTERSLAVEMODE,
idx)
    ).value
 != 2 && ((CAttrValueEnum1)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_GTB_0_PARAM28_MASTERSLAVEMODE,
idx)
    ).value
 != 3 && ((CAttrValueEnum1)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_GTB_0_PARAM28_MASTERSLAVEMODE,
idx)
    ).value
 != 4 )

      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(11,11,tListItemFlags.ListValueFlg_Dynamic);
      
(
((CAttrValueListValueBase)
me.AttributeGetValue(
attr, 
idx)
    )
).SetItem_Flags(12,17,tListItemFlags.ListValueFlg_Dynamic);
      me.AttributeDelFlags(attr, idx,tAttributeFlags.AttrFlag_ComputePending);
      me.AttributeInformObservers(attr, idx);
    }      

    /// <summary>
    /// The attribute caches the units value seen at the last refresh. A change in
    /// PRIMARY_VALUE_RANGE3_UNITS_INDEX discards the online SENSOROUTVALUE, whose stored value no
    /// longer matches the new unit.
    /// </summary>
    private static void StartCompute_attrIdx_GTB_0_REFRESH1_MeasuredValueUnit_Refresh_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
// Offline calls, and calls in REFRESH_WITHOUT_DESTROY mode, skip straight to clearing
// ComputePending and leave both the cached value and the parameters untouched.
if ( idx== eOnOfflineIdx.DEVICE_ONLINE
 )
{
if ( me.m_DeviceInteraction.RefreshMode
!= eRefreshDestroyMode.REFRESH_WITHOUT_DESTROY
 )
{
        CAttrValueEnum2 varNew = (CAttrValueEnum2)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_GTB_0_PARAM15_PRIMARY_VALUE_RANGE3_UNITS_INDEX,
idx);
        // The stored attribute holds the value recorded at the last destroy; comparing it with the
        // current parameter is how a change is detected.
        CAttrValueEnum2 varOld = (CAttrValueEnum2)(
        me.AttributeGetValue(attr, idx));
        // A null stored value counts as a change. So an online run with nothing cached destroys
        // the dependent parameter and records the current unit.
        if (varOld == null || varOld.value != varNew.value)
        {
          log.Debug("REFRESH MeasuredValueUnit_Refresh Destroying Parameters" );
          me.m_DeviceInteraction.Destroy(
eParamIdx.idxParam_GTB_0_PARAM20_SENSOROUTVALUE,
eOnOfflineIdx.DEVICE_ONLINE
);

          // The new value is cached here so the next run compares against it. The destroy
          // therefore happens once per change, not on every refresh.
          me.AttributeSetValue(attr, idx, (CAttributeValueBase)varNew.Clone());
        }
}
}
      // Unlike the menu and validity methods, no observers are informed here. The pending flag is
      // cleared on every path, including the skipped ones.
      me.AttributeDelFlags(attr, idx,tAttributeFlags.AttrFlag_ComputePending);      
    }      
    private static void StartCompute_attrIdx_GTB_0_REFRESH2_TemperatureUnit_Refresh_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
if ( idx== eOnOfflineIdx.DEVICE_ONLINE
 )
{
if ( me.m_DeviceInteraction.RefreshMode
!= eRefreshDestroyMode.REFRESH_WITHOUT_DESTROY
 )
{
        // Same refresh pattern as above. A change in TEMPERATUREUNIT16 destroys four online
        // parameters: the temperature value, the medium temperature, and both THIRD_VALUE entries.
        CAttrValueEnum2 varNew = (CAttrValueEnum2)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_GTB_0_PARAM88_TEMPERATUREUNIT16,
idx);
        CAttrValueEnum2 varOld = (CAttrValueEnum2)(
        me.AttributeGetValue(attr, idx));
        if (varOld == null || varOld.value != varNew.value)
        {
          log.Debug("REFRESH TemperatureUnit_Refresh Destroying Parameters" );
          me.m_DeviceInteraction.Destroy(
eParamIdx.idxParam_GTB_0_PARAM54_TEMPVALUE,
eOnOfflineIdx.DEVICE_ONLINE
);
          me.m_DeviceInteraction.Destroy(
eParamIdx.idxParam_GTB_0_PARAM86_MEDIUMTEMP,
eOnOfflineIdx.DEVICE_ONLINE
);
          me.m_DeviceInteraction.Destroy(
eParamIdx.idxParam_GTB_0_PARAM18_THIRD_VALUE1_STATUS,
eOnOfflineIdx.DEVICE_ONLINE
);
          me.m_DeviceInteraction.Destroy(
eParamIdx.idxParam_GTB_0_PARAM18_THIRD_VALUE2_VALUE,
eOnOfflineIdx.DEVICE_ONLINE
);

          me.AttributeSetValue(attr, idx, (CAttributeValueBase)varNew.Clone());
        }
}
}
      me.AttributeDelFlags(attr, idx,tAttributeFlags.AttrFlag_ComputePending);      
    }      
    private static void StartCompute_attrIdx_GTB_0_REFRESH3_DistanceUnit_Refresh_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
if ( idx== eOnOfflineIdx.DEVICE_ONLINE
 )
{
if ( me.m_DeviceInteraction.RefreshMode
!= eRefreshDestroyMode.REFRESH_WITHOUT_DESTROY
 )
{
        // A change in pipe diameter unit discards only the online pipe diameter.
        CAttrValueEnum2 varNew = (CAttrValueEnum2)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_GTB_0_PARAM33_PIPEDIAMUNIT16,
idx);
        CAttrValueEnum2 varOld = (CAttrValueEnum2)(
        me.AttributeGetValue(attr, idx));
        if (varOld == null || varOld.value != varNew.value)
        {
          log.Debug("REFRESH DistanceUnit_Refresh Destroying Parameters" );
          me.m_DeviceInteraction.Destroy(
eParamIdx.idxParam_GTB_0_PARAM34_PIPEDIAMETER,
eOnOfflineIdx.DEVICE_ONLINE
);

          me.AttributeSetValue(attr, idx, (CAttributeValueBase)varNew.Clone());
        }
}
}
      me.AttributeDelFlags(attr, idx,tAttributeFlags.AttrFlag_ComputePending);      
    }      
    private static void StartCompute_attrIdx_GTB_0_REFRESH4_DensityUnit_Refresh_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
if ( idx== eOnOfflineIdx.DEVICE_ONLINE
 )
{
if ( me.m_DeviceInteraction.RefreshMode
!= eRefreshDestroyMode.REFRESH_WITHOUT_DESTROY
 )
{
        // A change in density unit discards five density-related online parameters in one pass
        // before the new unit is cached.
        CAttrValueEnum2 varNew = (CAttrValueEnum2)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_GTB_0_PARAM30_DENSITYUNIT16,
idx);
        CAttrValueEnum2 varOld = (CAttrValueEnum2)(
        me.AttributeGetValue(attr, idx));
        if (varOld == null || varOld.value != varNew.value)
        {
          log.Debug("REFRESH DensityUnit_Refresh Destroying Parameters" );
          me.m_DeviceInteraction.Destroy(
eParamIdx.idxParam_GTB_0_PARAM47_DENSITYVALUE,
eOnOfflineIdx.DEVICE_ONLINE
);
          me.m_DeviceInteraction.Destroy(
eParamIdx.idxParam_GTB_0_PARAM55_TEMPDENSITYVALUE,
eOnOfflineIdx.DEVICE_ONLINE
);
          me.m_DeviceInteraction.Destroy(
eParamIdx.idxParam_GTB_0_PARAM67_INPUTDENSITY,
eOnOfflineIdx.DEVICE_ONLINE
);
          me.m_DeviceInteraction.Destroy(
eParamIdx.idxParam_GTB_0_PARAM81_SIMULATIONVALUEDENSITY,
eOnOfflineIdx.DEVICE_ONLINE
);
          me.m_DeviceInteraction.Destroy(
eParamIdx.idxParam_GTB_0_PARAM87_DENSITYNOTTEMPCOMP,
eOnOfflineIdx.DEVICE_ONLINE
);

          me.AttributeSetValue(attr, idx, (CAttributeValueBase)varNew.Clone());
        }
}
}
      me.AttributeDelFlags(attr, idx,tAttributeFlags.AttrFlag_ComputePending);      
    }      
    private static void StartCompute_attrIdx_GTB_0_REFRESH5_ConcentrationUnit_Refresh_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
if ( idx== eOnOfflineIdx.DEVICE_ONLINE
 )
{
if ( me.m_DeviceInteraction.RefreshMode
!= eRefreshDestroyMode.REFRESH_WITHOUT_DESTROY
 )
{
        // A change in concentration unit discards the concentration input and the concentration
        // simulation value.
        CAttrValueEnum2 varNew = (CAttrValueEnum2)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16,
idx);
        CAttrValueEnum2 varOld = (CAttrValueEnum2)(
        me.AttributeGetValue(attr, idx));
        if (varOld == null || varOld.value != varNew.value)
        {
          log.Debug("REFRESH ConcentrationUnit_Refresh Destroying Parameters" );
          me.m_DeviceInteraction.Destroy(
eParamIdx.idxParam_GTB_0_PARAM68_INPUTCONCENTR,
eOnOfflineIdx.DEVICE_ONLINE
);
          me.m_DeviceInteraction.Destroy(
eParamIdx.idxParam_GTB_0_PARAM82_SIMULATIONVALUECONCTR,
eOnOfflineIdx.DEVICE_ONLINE
);

          me.AttributeSetValue(attr, idx, (CAttributeValueBase)varNew.Clone());
        }
}
}
      me.AttributeDelFlags(attr, idx,tAttributeFlags.AttrFlag_ComputePending);      
    }      
    private static void StartCompute_attrIdx_GTB_0_REFRESH6_CalibrationPointDensity_Refresh_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
if ( idx== eOnOfflineIdx.DEVICE_ONLINE
 )
{
if ( me.m_DeviceInteraction.RefreshMode
!= eRefreshDestroyMode.REFRESH_WITHOUT_DESTROY
 )
{
        // Here the watched value is an unsigned integer, and the parameter destroyed is the
        // watched parameter itself. After a change, its online value is discarded while the
        // attribute keeps the new number for the next comparison.
        CAttrValueUnsignedInteger1 varNew = (CAttrValueUnsignedInteger1)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_GTB_0_PARAM45_CALIBRATIONPOINTDENSITY,
idx);
        CAttrValueUnsignedInteger1 varOld = (CAttrValueUnsignedInteger1)(
        me.AttributeGetValue(attr, idx));
        if (varOld == null || varOld.value != varNew.value)
        {
          log.Debug("REFRESH CalibrationPointDensity_Refresh StartDelay 2999ms" );
          // Sleep blocks the calling thread for 2999 ms before the destroy. It runs only when the
          // value differs from the cached one, so unchanged refreshes return without delay.
          System.Threading.Thread.Sleep(2999);
          log.Debug("REFRESH CalibrationPointDensity_Refresh Destroying Parameters" );
          me.m_DeviceInteraction.Destroy(
eParamIdx.idxParam_GTB_0_PARAM45_CALIBRATIONPOINTDENSITY,
eOnOfflineIdx.DEVICE_ONLINE
);

          me.AttributeSetValue(attr, idx, (CAttributeValueBase)varNew.Clone());
        }
}
}
      me.AttributeDelFlags(attr, idx,tAttributeFlags.AttrFlag_ComputePending);      
    }      
    private static void StartCompute_attrIdx_GTB_0_REFRESH7_SensLinTableNumber_Refresh_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
if ( idx== eOnOfflineIdx.DEVICE_ONLINE
 )
{
if ( me.m_DeviceInteraction.RefreshMode
!= eRefreshDestroyMode.REFRESH_WITHOUT_DESTROY
 )
{
        // Same shape as the method above, including the self-destroy, applied to
        // SENSLINTABLENUMBER.
        CAttrValueUnsignedInteger1 varNew = (CAttrValueUnsignedInteger1)
me.m_DeviceInteraction.DevParameterGetValue(
eParamIdx.idxParam_GTB_0_PARAM59_SENSLINTABLENUMBER,
idx);
        CAttrValueUnsignedInteger1 varOld = (CAttrValueUnsignedInteger1)(
        me.AttributeGetValue(attr, idx));
        if (varOld == null || varOld.value != varNew.value)
        {
          log.Debug("REFRESH SensLinTableNumber_Refresh StartDelay 2999ms" );
          // The same 2999 ms block of the calling thread, taken only on a detected change.
          System.Threading.Thread.Sleep(2999);
          log.Debug("REFRESH SensLinTableNumber_Refresh Destroying Parameters" );
          me.m_DeviceInteraction.Destroy(
eParamIdx.idxParam_GTB_0_PARAM59_SENSLINTABLENUMBER,
eOnOfflineIdx.DEVICE_ONLINE
);

          me.AttributeSetValue(attr, idx, (CAttributeValueBase)varNew.Clone());
        }
}
}
      me.AttributeDelFlags(attr, idx,tAttributeFlags.AttrFlag_ComputePending);      
    }      

  }
}
