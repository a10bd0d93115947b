/*
 * Keeps unit-relation attributes in step with the units index that device parameters report, and
 * keeps the values measured in that unit consistent with it. Each _cond helper reads an enum units
 * index for one view (online or offline), resolves it through an enumeration list attribute to a
 * string-id attribute, writes that id into the relation attribute and returns the old and new unit
 * ids. Each relation method calls its helper without notification. When a stored nonzero unit has
 * changed, it then converts the dependent parameters offline or destroys them online. Only after
 * that does it clear ComputePending and inform the relation attribute's observers.
 */
using System;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// Resolves the output-scale unit of analog input block 0 for one view and stores it in
		/// attr. Both unit ids come back through the ref parameters. Their incoming values are
		/// ignored, because newUnit is reset here and oldUnit is overwritten from the stored
		/// attribute.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
		{
			// Stays 0 unless the units index is found in the unit list below, so a value that is
			// not in the list stores 0 as the new unit.
			newUnit = 0;
			// The enum is read for the same view idx as the attribute, so the online and offline
			// units are resolved independently of each other.
			CAttrValueEnum2 unitsIndexValue = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX, idx);
			uint value = unitsIndexValue.value;
			// The list attribute is derived from a fixed id combined with the EnumerationList
			// base. Each relation in this file passes its own id, so each one resolves through its
			// own list.
			eAttributeIdx unitListAttr = CAttributeIdTable.GetTLOAttributeId(302, (int)eAttributeBaseIdx.EnumerationList);
			// Attribute_const is a static table indexed by attribute. Running the list's own
			// compute first, when it has one, brings the list up to date for this view before it
			// is read.
			if (Attribute_const[(int)unitListAttr].StartCompute != null)
			{
				Attribute_const[(int)unitListAttr].StartCompute(me, unitListAttr, idx);
			}
			// The cast assumes the list attribute holds an enumeration list value. Any other value
			// type throws InvalidCastException here.
			CAttrValueEnumList unitList = (CAttrValueEnumList)me.AttributeGetValue(unitListAttr, idx);
			// Maps the raw enum value to the item's position in the list. A result of -1 means the
			// value is not listed, and newUnit then stays 0.
			int itemNo = unitList.GetItem_ItemNo(value);
			if (itemNo != -1)
			{
				// The item's label is used directly as an attribute index, and that attribute
				// holds a string id which becomes the unit. For example, enum value v found at
				// position 2 yields label L, and the string id stored under attribute L is
				// returned as newUnit.
				eAttributeIdx unitAttr = (eAttributeIdx)unitList.GetItem_Label((ushort)itemNo);
				CAttrValueStringId unitString = (CAttrValueStringId)me.AttributeGetValue(unitAttr, idx);
				newUnit = unitString.value;
			}
			// The old unit must be read before the next statement. That statement changes the same
			// value object in place, so the stored unit becomes newUnit without a separate set
			// call, and reading it afterwards would already give the new unit.
			oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
			((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;
			// Every caller in this file passes false, so the caller clears the flag and notifies
			// once, after the dependent values have been converted or destroyed. With true, the
			// helper completes the relation attribute on its own.
			if (informObserver)
			{
				// The pending flag is cleared before observers run, so an observer that reads attr
				// sees a finished value rather than one still marked for computation.
				me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
				me.AttributeInformObservers(attr, idx);
			}
		}

		/// <summary>
		/// Recomputes the transducer-side unit and keeps the dependent values consistent with it.
		/// Offline it converts the simulation values and the transducer scale from the old unit to
		/// the new one. Online it has them read again from the device.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_UNIT1___unit_ai_xd_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			ushort newUnit = 0;
			ushort oldUnit = 0;
			// informObserver is false, so observers learn of the new unit only after the dependent
			// values below match it.
			StartCompute_attrIdx___analog_input_block_1_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(me, attr, idx, informObserver: false, ref newUnit, ref oldUnit);
			// The switch runs only when the stored unit was nonzero and differs from the new one.
			// For example, old 0 and new 5 only stores 5 and informs observers, and old 5 and new
			// 5 does the same.
			if (oldUnit != newUnit && oldUnit != 0)
			{
				// The offline view is the only one converted in place. Online the values fall to
				// default and are read again from the device.
				switch (idx)
				{
				case eOnOfflineIdx.DEVICE_OFFLINE:
				{
					// While an upload or download is active, the offline values are left as they
					// are. The break still leads to the flag clear and notification at the end of
					// the method.
					if (me.m_DeviceInteraction.UpDownloadActive)
					{
						break;
					}
					// Each dependent value follows the same three steps: read it as a double in
					// the old unit, convert it with UnitConversion(old, value, new), and write it
					// back for the same view. The read of a value always precedes its own write,
					// so the order between different parameters does not matter.
					double value = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM9_SIMULATE4_TRANSDUCER_VALUE__ParamValueAttr, idx)).GetValueAnyType());
					// Argument order is source unit, value, target unit. The ids passed are the
					// string ids resolved by the helper, not the raw enum index.
					double converted = CUnitConversion.UnitConversion(oldUnit, value, newUnit);
					// The result goes through the device interaction for the same view, not back
					// into the attribute object read just above.
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx, converted, null);
					value = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE__ParamValueAttr, idx)).GetValueAnyType());
					converted = CUnitConversion.UnitConversion(oldUnit, value, newUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE, idx, converted, null);
					// Both transducer scale end points are converted along with the simulation
					// values, so every value listed here ends up in the new unit together.
					value = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM10_XD_SCALE1_EU_100__ParamValueAttr, idx)).GetValueAnyType());
					converted = CUnitConversion.UnitConversion(oldUnit, value, newUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE1_EU_100, idx, converted, null);
					value = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM10_XD_SCALE2_EU_0__ParamValueAttr, idx)).GetValueAnyType());
					converted = CUnitConversion.UnitConversion(oldUnit, value, newUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE2_EU_0, idx, converted, null);
					break;
				}
				default:
					// Online the dependent values are destroyed rather than converted, so they are
					// read again in the unit the device now uses. With RefreshMode 1 they are kept.
					if (me.m_DeviceInteraction.RefreshMode != eRefreshDestroyMode.REFRESH_WITHOUT_DESTROY)
					{
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE1_EU_100, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE2_EU_0, idx);
					}
					break;
				}
			}
			// Reached on every path, including an unchanged unit, an active up/download and an
			// online refresh that keeps its values. So the pending flag is cleared and observers
			// are informed exactly once per call.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			me.AttributeInformObservers(attr, idx);
		}

		private static void StartCompute_attrIdx___analog_input_block_1_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
		{
			newUnit = 0;
			// The transducer relation reads the XD scale units index of block 1, not the output
			// scale one, so changing the output unit never triggers this conversion.
			CAttrValueEnum2 unitsIndexValue = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX, idx);
			uint value = unitsIndexValue.value;
			// The list id differs from the one the output relation uses, so the two relations can
			// map the same enum value to different units.
			eAttributeIdx unitListAttr = CAttributeIdTable.GetTLOAttributeId(391, (int)eAttributeBaseIdx.EnumerationList);
			if (Attribute_const[(int)unitListAttr].StartCompute != null)
			{
				Attribute_const[(int)unitListAttr].StartCompute(me, unitListAttr, idx);
			}
			CAttrValueEnumList unitList = (CAttrValueEnumList)me.AttributeGetValue(unitListAttr, idx);
			int itemNo = unitList.GetItem_ItemNo(value);
			if (itemNo != -1)
			{
				eAttributeIdx unitAttr = (eAttributeIdx)unitList.GetItem_Label((ushort)itemNo);
				CAttrValueStringId unitString = (CAttrValueStringId)me.AttributeGetValue(unitAttr, idx);
				newUnit = unitString.value;
			}
			// As in every helper, the old value is captured before the in-place overwrite on the
			// next line.
			oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
			((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;
			if (informObserver)
			{
				me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
				me.AttributeInformObservers(attr, idx);
			}
		}

		/// <summary>
		/// Same scheme as the transducer relation, but for block 1's output unit. Offline it
		/// converts 13 parameters: the output value, both scale end points, the low cut, the PV
		/// value, four limits and four alarm values. Online it destroys the same 13.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_UNIT2___unit_ai_out_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			ushort newUnit = 0;
			ushort oldUnit = 0;
			StartCompute_attrIdx___analog_input_block_1_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(me, attr, idx, informObserver: false, ref newUnit, ref oldUnit);
			if (oldUnit != newUnit && oldUnit != 0)
			{
				switch (idx)
				{
				case eOnOfflineIdx.DEVICE_OFFLINE:
				{
					if (me.m_DeviceInteraction.UpDownloadActive)
					{
						break;
					}
					// Each read-convert-write triple handles one parameter. The online branch
					// destroys exactly the same set, so both branches name the same parameters.
					double value = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM8_OUT2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
					double converted = CUnitConversion.UnitConversion(oldUnit, value, newUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM8_OUT2_VALUE, idx, converted, null);
					value = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100__ParamValueAttr, idx)).GetValueAnyType());
					converted = CUnitConversion.UnitConversion(oldUnit, value, newUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100, idx, converted, null);
					value = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0__ParamValueAttr, idx)).GetValueAnyType());
					converted = CUnitConversion.UnitConversion(oldUnit, value, newUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0, idx, converted, null);
					// The low cut is converted like the scale end points, so it stays expressed in
					// the unit the output now reports.
					value = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM17_LOW_CUT__ParamValueAttr, idx)).GetValueAnyType());
					converted = CUnitConversion.UnitConversion(oldUnit, value, newUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM17_LOW_CUT, idx, converted, null);
					value = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM7_PV2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
					converted = CUnitConversion.UnitConversion(oldUnit, value, newUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM7_PV2_VALUE, idx, converted, null);
					// The four limits and the four alarm values that follow use the output unit
					// too, and each is converted on its own with the same old and new ids.
					value = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM26_HI_HI_LIM__ParamValueAttr, idx)).GetValueAnyType());
					converted = CUnitConversion.UnitConversion(oldUnit, value, newUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM26_HI_HI_LIM, idx, converted, null);
					value = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM28_HI_LIM__ParamValueAttr, idx)).GetValueAnyType());
					converted = CUnitConversion.UnitConversion(oldUnit, value, newUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM28_HI_LIM, idx, converted, null);
					value = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM30_LO_LIM__ParamValueAttr, idx)).GetValueAnyType());
					converted = CUnitConversion.UnitConversion(oldUnit, value, newUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM30_LO_LIM, idx, converted, null);
					value = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM32_LO_LO_LIM__ParamValueAttr, idx)).GetValueAnyType());
					converted = CUnitConversion.UnitConversion(oldUnit, value, newUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM32_LO_LO_LIM, idx, converted, null);
					value = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM33_HI_HI_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
					converted = CUnitConversion.UnitConversion(oldUnit, value, newUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM33_HI_HI_ALM5_VALUE, idx, converted, null);
					value = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM34_HI_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
					converted = CUnitConversion.UnitConversion(oldUnit, value, newUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM34_HI_ALM5_VALUE, idx, converted, null);
					value = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM35_LO_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
					converted = CUnitConversion.UnitConversion(oldUnit, value, newUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM35_LO_ALM5_VALUE, idx, converted, null);
					value = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM36_LO_LO_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
					converted = CUnitConversion.UnitConversion(oldUnit, value, newUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM36_LO_LO_ALM5_VALUE, idx, converted, null);
					break;
				}
				default:
					// Online, every value that depends on the output unit is read again, unless
					// RefreshMode is 1.
					if (me.m_DeviceInteraction.RefreshMode != eRefreshDestroyMode.REFRESH_WITHOUT_DESTROY)
					{
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM8_OUT2_VALUE, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM17_LOW_CUT, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM7_PV2_VALUE, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM26_HI_HI_LIM, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM28_HI_LIM, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM30_LO_LIM, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM32_LO_LO_LIM, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM33_HI_HI_ALM5_VALUE, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM34_HI_ALM5_VALUE, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM35_LO_ALM5_VALUE, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM36_LO_LO_ALM5_VALUE, idx);
					}
					break;
				}
			}
			// The relation attribute's observers are told about the new output unit only here,
			// after the switch has finished.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			me.AttributeInformObservers(attr, idx);
		}

		private static void StartCompute_attrIdx___analog_input_block_1_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
		{
			newUnit = 0;
			// Reads the OUT scale units index of block 1 for this view. Combined with its own list
			// id, this index decides the output unit.
			CAttrValueEnum2 unitsIndexValue = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX, idx);
			uint value = unitsIndexValue.value;
			eAttributeIdx unitListAttr = CAttributeIdTable.GetTLOAttributeId(395, (int)eAttributeBaseIdx.EnumerationList);
			if (Attribute_const[(int)unitListAttr].StartCompute != null)
			{
				Attribute_const[(int)unitListAttr].StartCompute(me, unitListAttr, idx);
			}
			CAttrValueEnumList unitList = (CAttrValueEnumList)me.AttributeGetValue(unitListAttr, idx);
			// A result of -1 leaves newUnit at 0, which is then stored as the output unit.
			int itemNo = unitList.GetItem_ItemNo(value);
			if (itemNo != -1)
			{
				eAttributeIdx unitAttr = (eAttributeIdx)unitList.GetItem_Label((ushort)itemNo);
				CAttrValueStringId unitString = (CAttrValueStringId)me.AttributeGetValue(unitAttr, idx);
				newUnit = unitString.value;
			}
			// Captured before the overwrite, so the caller can compare the previous output unit
			// with the new one.
			oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
			((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;
			if (informObserver)
			{
				me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
				me.AttributeInformObservers(attr, idx);
			}
		}

		/// <summary>
		/// Temperature relation of the GTB block: the unit comes from the temperature unit
		/// parameter, and two temperatures depend on it.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_UNIT2_TemperatureUnit_Relation_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			ushort newUnit = 0;
			ushort oldUnit = 0;
			StartCompute_attrIdx_GTB_0_UNIT2_TemperatureUnit_Relation_cil_unit_relation_attr_cond(me, attr, idx, informObserver: false, ref newUnit, ref oldUnit);
			if (oldUnit != newUnit && oldUnit != 0)
			{
				switch (idx)
				{
				case eOnOfflineIdx.DEVICE_OFFLINE:
				{
					if (me.m_DeviceInteraction.UpDownloadActive)
					{
						break;
					}
					// Offline, both the temperature value and the medium temperature are converted
					// from the old unit to the new one. Online, the default branch destroys both.
					double value = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx_GTB_0_PARAM54_TEMPVALUE__ParamValueAttr, idx)).GetValueAnyType());
					double converted = CUnitConversion.UnitConversion(oldUnit, value, newUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam_GTB_0_PARAM54_TEMPVALUE, idx, converted, null);
					value = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx_GTB_0_PARAM86_MEDIUMTEMP__ParamValueAttr, idx)).GetValueAnyType());
					converted = CUnitConversion.UnitConversion(oldUnit, value, newUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam_GTB_0_PARAM86_MEDIUMTEMP, idx, converted, null);
					break;
				}
				default:
					// Online both temperatures are read again, unless RefreshMode is 1.
					if (me.m_DeviceInteraction.RefreshMode != eRefreshDestroyMode.REFRESH_WITHOUT_DESTROY)
					{
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_GTB_0_PARAM54_TEMPVALUE, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_GTB_0_PARAM86_MEDIUMTEMP, idx);
					}
					break;
				}
			}
			// Cleared and notified after any conversion or destroy, matching the other relations.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			me.AttributeInformObservers(attr, idx);
		}

		private static void StartCompute_attrIdx_GTB_0_UNIT2_TemperatureUnit_Relation_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
		{
			newUnit = 0;
			// Here the units index comes from a standalone temperature unit parameter rather than
			// from a scale record.
			CAttrValueEnum2 unitsIndexValue = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM88_TEMPERATUREUNIT16, idx);
			uint value = unitsIndexValue.value;
			// The temperature unit list has its own id, so its enum values are looked up in that
			// list only.
			eAttributeIdx unitListAttr = CAttributeIdTable.GetTLOAttributeId(570, (int)eAttributeBaseIdx.EnumerationList);
			if (Attribute_const[(int)unitListAttr].StartCompute != null)
			{
				Attribute_const[(int)unitListAttr].StartCompute(me, unitListAttr, idx);
			}
			CAttrValueEnumList unitList = (CAttrValueEnumList)me.AttributeGetValue(unitListAttr, idx);
			int itemNo = unitList.GetItem_ItemNo(value);
			if (itemNo != -1)
			{
				eAttributeIdx unitAttr = (eAttributeIdx)unitList.GetItem_Label((ushort)itemNo);
				CAttrValueStringId unitString = (CAttrValueStringId)me.AttributeGetValue(unitAttr, idx);
				newUnit = unitString.value;
			}
			oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
			((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;
			if (informObserver)
			{
				me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
				me.AttributeInformObservers(attr, idx);
			}
		}

		/// <summary>
		/// Distance relation of the GTB block, with a single dependent value: the pipe diameter.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_UNIT3_DistanceUnit_Relation_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			ushort newUnit = 0;
			ushort oldUnit = 0;
			StartCompute_attrIdx_GTB_0_UNIT3_DistanceUnit_Relation_cil_unit_relation_attr_cond(me, attr, idx, informObserver: false, ref newUnit, ref oldUnit);
			if (oldUnit != newUnit && oldUnit != 0)
			{
				switch (idx)
				{
				case eOnOfflineIdx.DEVICE_OFFLINE:
				{
					if (me.m_DeviceInteraction.UpDownloadActive)
					{
						break;
					}
					// Only the pipe diameter is converted offline. When the unit changes from a
					// nonzero one, it is rewritten in the new unit.
					double value = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx_GTB_0_PARAM34_PIPEDIAMETER__ParamValueAttr, idx)).GetValueAnyType());
					double converted = CUnitConversion.UnitConversion(oldUnit, value, newUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam_GTB_0_PARAM34_PIPEDIAMETER, idx, converted, null);
					break;
				}
				default:
					// Online the pipe diameter is read again, unless RefreshMode is 1.
					if (me.m_DeviceInteraction.RefreshMode != eRefreshDestroyMode.REFRESH_WITHOUT_DESTROY)
					{
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_GTB_0_PARAM34_PIPEDIAMETER, idx);
					}
					break;
				}
			}
			// Observers of the distance relation run last, once the pipe diameter has been
			// converted or destroyed.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Takes the unit index from the pipe diameter unit and its own unit list.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_UNIT3_DistanceUnit_Relation_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
		{
			newUnit = 0;
			CAttrValueEnum2 unitsIndexValue = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM33_PIPEDIAMUNIT16, idx);
			uint value = unitsIndexValue.value;
			eAttributeIdx unitListAttr = CAttributeIdTable.GetTLOAttributeId(515, (int)eAttributeBaseIdx.EnumerationList);
			if (Attribute_const[(int)unitListAttr].StartCompute != null)
			{
				Attribute_const[(int)unitListAttr].StartCompute(me, unitListAttr, idx);
			}
			CAttrValueEnumList unitList = (CAttrValueEnumList)me.AttributeGetValue(unitListAttr, idx);
			// The pipe diameter unit enum is looked up in the list computed above, and -1 leaves
			// newUnit at 0.
			int itemNo = unitList.GetItem_ItemNo(value);
			if (itemNo != -1)
			{
				eAttributeIdx unitAttr = (eAttributeIdx)unitList.GetItem_Label((ushort)itemNo);
				CAttrValueStringId unitString = (CAttrValueStringId)me.AttributeGetValue(unitAttr, idx);
				newUnit = unitString.value;
			}
			// The previous distance unit is kept in oldUnit for the caller's comparison before
			// being replaced.
			oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
			((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;
			if (informObserver)
			{
				me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
				me.AttributeInformObservers(attr, idx);
			}
		}

		/// <summary>
		/// Measured value relation of the GTB block: the unit comes from the primary value range
		/// units index, and only the sensor output value depends on it.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_UNIT1_MeasuredValueUnit_Relation_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			ushort newUnit = 0;
			ushort oldUnit = 0;
			StartCompute_attrIdx_GTB_0_UNIT1_MeasuredValueUnit_Relation_cil_unit_relation_attr_cond(me, attr, idx, informObserver: false, ref newUnit, ref oldUnit);
			if (oldUnit != newUnit && oldUnit != 0)
			{
				switch (idx)
				{
				case eOnOfflineIdx.DEVICE_OFFLINE:
				{
					if (me.m_DeviceInteraction.UpDownloadActive)
					{
						break;
					}
					// The sensor output value is the single parameter converted offline when this
					// unit changes.
					double value = Convert.ToDouble(((IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx_GTB_0_PARAM20_SENSOROUTVALUE__ParamValueAttr, idx)).GetValueAnyType());
					double converted = CUnitConversion.UnitConversion(oldUnit, value, newUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam_GTB_0_PARAM20_SENSOROUTVALUE, idx, converted, null);
					break;
				}
				default:
					// Online the sensor output value is read again, unless RefreshMode is 1.
					if (me.m_DeviceInteraction.RefreshMode != eRefreshDestroyMode.REFRESH_WITHOUT_DESTROY)
					{
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_GTB_0_PARAM20_SENSOROUTVALUE, idx);
					}
					break;
				}
			}
			// As in the other relations, the flag is cleared and observers are informed here,
			// after any conversion or destroy.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			me.AttributeInformObservers(attr, idx);
		}

		private static void StartCompute_attrIdx_GTB_0_UNIT1_MeasuredValueUnit_Relation_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
		{
			newUnit = 0;
			// Reads the units index of the primary value range for this view. This index
			// determines the unit of the sensor output value.
			CAttrValueEnum2 unitsIndexValue = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM15_PRIMARY_VALUE_RANGE3_UNITS_INDEX, idx);
			uint value = unitsIndexValue.value;
			eAttributeIdx unitListAttr = CAttributeIdTable.GetTLOAttributeId(494, (int)eAttributeBaseIdx.EnumerationList);
			if (Attribute_const[(int)unitListAttr].StartCompute != null)
			{
				Attribute_const[(int)unitListAttr].StartCompute(me, unitListAttr, idx);
			}
			CAttrValueEnumList unitList = (CAttrValueEnumList)me.AttributeGetValue(unitListAttr, idx);
			// A units index missing from this list yields -1 and leaves the measured value unit at
			// 0.
			int itemNo = unitList.GetItem_ItemNo(value);
			if (itemNo != -1)
			{
				eAttributeIdx unitAttr = (eAttributeIdx)unitList.GetItem_Label((ushort)itemNo);
				CAttrValueStringId unitString = (CAttrValueStringId)me.AttributeGetValue(unitAttr, idx);
				newUnit = unitString.value;
			}
			// The old unit is read first, then replaced in place by the new one, just as in the
			// other helpers.
			oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
			((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;
			if (informObserver)
			{
				// Only reached when a caller asks the helper to finish the attribute itself by
				// passing informObserver true.
				me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
				me.AttributeInformObservers(attr, idx);
			}
		}
	}
}
