/*
 * Computes the handling attribute for several transducer-block parameters: read-write, read-only,
 * or, for one parameter, read-write with download recommended. Each static method gets the owning
 * CAttributeComputation, an attribute index and an online/offline index. It reads device parameter
 * values for that index through m_DeviceInteraction, casts each to its value type and compares it
 * with fixed numbers. The result goes into the CAttrValueHandling object returned by
 * AttributeGetValue. After that, every method clears the ComputePending flag and then informs
 * observers. Most methods use one shared write rule built from the dataset state, write lock, a
 * mode bit, an operation code and an active download, and some add a gate or extra case in front
 * of it.
 */
using Types;
using DeviceDriver.Types;
namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{

		/// <summary>
		/// Read-write with download recommended is chosen only when the outer test is false. That
		/// result needs RESETDEV not 0, or MEASUREMENTMODE 0 to 3 with BACKGRCALIB 1, or
		/// MEASUREMENTMODE 0 to 3 with CALIBRATIONSTARTSTOP 1, or MEASUREMENTMODE 0 with
		/// GAMMALINEARISATIONLEVEL 2, 3 or 4 and LINEARISATIONSTARTSTOP 1. The UPLOAD_ACTIVE terms
		/// in that test can only add to this if a later read returns 1. Example: mode 2, level 3
		/// and LINEARISATIONSTARTSTOP 1 do not qualify, because linearisation needs mode 0. In the
		/// transfer branch, an active download always gives read-write through the rule's last
		/// term.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM25_PRESENTDATEMINUTE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The outer test splits on transfer activity. While a download or upload is active,
			// only the shared lock rule below decides between read-write and read-only. When
			// neither is active, the reset, calibration and linearisation checks in the else
			// branch run first. Every parameter read goes through DevParameterGetValue for the
			// same idx, so online and offline values are never mixed within one evaluation.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1 )
				if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 2457 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33300 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33123) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
				else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;
			else
			
    if (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM16_RESETDEV, idx)).value != 0 || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 1 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) && ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM36_BACKGRCALIB, idx)).value == 1 || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 1 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) && ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM41_CALIBRATIONSTARTSTOP, idx)).value == 1 || (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) && ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx)).value == 2 || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) && ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx)).value == 3 || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) && ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx)).value == 4 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1))) && ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM61_LINEARISATIONSTARTSTOP, idx)).value == 1 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1))))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE_DOWNLOAD_RECOMMENDED;
    else if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 2457 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33300 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33123) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
		       ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
    else
		       ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;

			// Every branch of the if chain has stored a handling value before this point, so the
			// pending flag is removed only once the attribute holds its new result.
			me.AttributeDelFlags(attr, idx,  tAttributeFlags.AttrFlag_ComputePending );
			// Observers are told last, so any that read the attribute now see the new handling
			// value and no pending flag for this idx.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Uses the shared rule with no gate of its own, so the parameter's own value never changes
		/// its handling.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM26_RAYTYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// && binds tighter than ||, so this reads as ((DATASETSTATE == 0 || (WRITE_LOCK == 1
			// && bit 0x80 of MODE_BLK2_ACTUAL set)) && OPERATIONCODEFFPA is 2457, 33300 or 33123)
			// || DOWNLOAD_ACTIVE == 1. An active download alone is enough for read-write.
			// Otherwise both the state or lock part and the code part must hold. Example:
			// DATASETSTATE 1, WRITE_LOCK 1, mode 0x88 and code 2457 give read-write. The same
			// values with code 0 give read-only. Adding brackets around the last || would change
			// the result.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 2457 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33300 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33123) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;

			// The flag is cleared for the same attr and idx whose value was just written, and the
			// online and offline copies are handled separately.
			me.AttributeDelFlags(attr, idx,  tAttributeFlags.AttrFlag_ComputePending );
			// Reached on both the read-write and the read-only path, so observers are informed
			// even when the value is unchanged.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Repeats the shared rule in full rather than calling a helper, so any change to the rule
		/// has to be made in each method that copies it.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM27_RADIATIONSOURCE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: DATASETSTATE 0, code 33300 and no download give read-write. DATASETSTATE 0
			// with code 100 gives read-only, because the code list must match unless a download is
			// active.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 2457 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33300 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33123) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;

			// Clearing happens after the store, so a reader never sees the flag gone while the old
			// value is still in place.
			me.AttributeDelFlags(attr, idx,  tAttributeFlags.AttrFlag_ComputePending );
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Gates the shared rule on this parameter's own value. Only MASTERSLAVEMODE 4 can ever
		/// make it writable.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM28_MASTERSLAVEMODE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The first else pairs with the inner if, and the second else pairs with this one.
			// Example: MASTERSLAVEMODE 3 with a download active still gives read-only, because the
			// download term is never evaluated. MASTERSLAVEMODE 4 with a download active gives
			// read-write.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM28_MASTERSLAVEMODE, idx)).value == 4)
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 2457 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33300 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33123) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;
			else
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;

			// Runs on all three paths, including the gate's read-only path, so the pending flag
			// never stays set after this method.
			me.AttributeDelFlags(attr, idx,  tAttributeFlags.AttrFlag_ComputePending );
			// Notification follows the flag change here too.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same gate shape as the master/slave method, keyed on MEASUREMENTMODE 4. In the
		/// present-date-minute method, modes 0 to 3 are instead the modes that drive its
		/// download-recommended case.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM29_MEASUREMENTMODE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Any MEASUREMENTMODE other than 4 takes the outer else and becomes read-only,
			// whatever the lock state, operation code or download. With mode 4, the shared rule
			// decides as usual.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 4)
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 2457 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33300 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33123) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;
			else
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;

			// Cleared on the gate's read-only path as well as on both outcomes of the shared rule.
			me.AttributeDelFlags(attr, idx,  tAttributeFlags.AttrFlag_ComputePending );
			// Informs observers of the value just stored for attr and idx.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Uses the shared rule without a gate, so the result does not depend on which density unit
		/// is set.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM30_DENSITYUNIT16_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Bit 128 (0x80) of MODE_BLK2_ACTUAL counts only together with WRITE_LOCK 1. Example:
			// DATASETSTATE 1, WRITE_LOCK 1, mode 0x08 and code 2457 give read-only because the bit
			// is clear, and mode 0x88 gives read-write.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 2457 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33300 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33123) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;

			// Pending is removed only after one of the two handling values is in place.
			me.AttributeDelFlags(attr, idx,  tAttributeFlags.AttrFlag_ComputePending );
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Uses the ungated shared rule, and it is decided the same way as the density unit and 20
		/// mA value methods.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM31_DENSITY4MAVALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// WRITE_LOCK 0 with DATASETSTATE 1 makes the first group false whatever the mode bit.
			// Only an active download can then give read-write.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 2457 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33300 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33123) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;

			// Same clear-then-notify order as the other methods.
			me.AttributeDelFlags(attr, idx,  tAttributeFlags.AttrFlag_ComputePending );
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Ungated shared rule. Unlike the master/slave and measurement mode methods, the
		/// parameter's own value plays no part.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM32_DENSITY20MAVALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: DATASETSTATE 0 and code 33123 give read-write even with WRITE_LOCK 0,
			// because DATASETSTATE 0 alone satisfies the first group.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 2457 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33300 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33123) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;

			// The pending flag is cleared whichever branch ran.
			me.AttributeDelFlags(attr, idx,  tAttributeFlags.AttrFlag_ComputePending );
			// Observers are informed after the flag change, as in every method here.
			me.AttributeInformObservers(attr, idx);
		}

	}
}
