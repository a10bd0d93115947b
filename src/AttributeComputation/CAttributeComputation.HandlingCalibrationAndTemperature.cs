/*
 * Computes whether each of eleven attributes is read-only or read-write for one online/offline
 * index, using device parameters read through m_DeviceInteraction for that same index. Each static
 * method takes the instance as me, writes the result into the handling value object returned by
 * AttributeGetValue, then clears ComputePending and informs observers, in that order. All eleven
 * share one rule: read-write when the dataset state is 0, when the download flag is 1, or when the
 * write lock is 1 together with mode bit 0x80 and one of three operation codes. PARAM45 to PARAM48
 * put an action override ahead of this rule, keyed on 0x3e4. PARAM58 has the same override keyed
 * on 0x3e1, and the rest have none.
 */
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{

		#region statics

		/// <summary>
		/// Sets the edit handling of PARAM45 to read-only or read-write for one online/offline index.
		/// The method is static and takes the instance as me. Every read uses the same idx, so the
		/// online and offline handling are worked out separately.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM45_CALIBRATIONPOINTDENSITY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// This test runs before every lock condition, so while ACTUALACTION_LOCAL equals 0x3e4
			// the setting stays read-only even with an invalid dataset, an active write lock or a
			// running download. Only the methods for PARAM45 to PARAM48 carry this exception.
			if (((CAttrValueSignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL, idx))).value == 0x3e4)
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_ONLY;
			}
			else if (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80L) != 0L)) && ((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x999) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8214) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8163)))) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_ONLY;
			}
			// The ComputePending flag is cleared only for this attr and idx, and only after one of
			// the branches has written the handling. If a parameter cast throws earlier, this line
			// and the notification are both skipped, so the flag stays set.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			// Observers are informed last, so a notification always follows the final handling
			// write and the flag change for this index.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same rule as PARAM45, including the 0x3e4 override that makes the setting read-only ahead of all
		/// lock conditions.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM46_DENSITYCALIBR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Each parameter read is cast straight to its value type. A parameter holding another
			// type throws InvalidCastException rather than yielding read-only or read-write.
			if (((CAttrValueSignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL, idx))).value == 0x3e4)
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_ONLY;
			}
			else if (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80L) != 0L)) && ((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x999) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8214) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8163)))) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_ONLY;
			}
			// The flag is cleared at the end rather than at the start, so the attribute stays
			// marked pending through every parameter read above.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			// Only this idx is notified. The other online/offline index keeps its earlier handling
			// until a computation runs for that index too.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Handling for PARAM47, with the same rule and the same 0x3e4 override as PARAM45 and
		/// PARAM46. The body never names PARAM47 itself, so the result goes to whichever attribute
		/// the caller passes in attr.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM47_DENSITYVALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// When the override matches, no lock parameter is read, so none of their casts can
			// throw in that case.
			if (((CAttrValueSignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL, idx))).value == 0x3e4)
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_ONLY;
			}
			else if (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80L) != 0L)) && ((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x999) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8214) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8163)))) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_ONLY;
			}
			// The pending flag is cleared only after the handling value object has been changed in
			// place.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			// Observers hear about this attr and idx once the value object already holds its final
			// handling.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same rule as PARAM45, including the 0x3e4 override. This is the last setting that action
		/// value makes read-only.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM48_USEOFCALPOINT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Worked example: action 0x3e4 with dataset state 0 gives read-only here. Action 0x3e1
			// with dataset state 0 gives read-write here, while PARAM58 gives read-only for those
			// same inputs.
			if (((CAttrValueSignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL, idx))).value == 0x3e4)
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_ONLY;
			}
			else if (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80L) != 0L)) && ((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x999) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8214) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8163)))) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_ONLY;
			}
			// This clears the flag for this index only, matching the index that every read above
			// used.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			// Observers are informed after both the write and the flag change are done.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Handling for PARAM49. Unlike PARAM45 to PARAM48 there is no action override here, so an
		/// invalid dataset, an active download or the write-lock group always makes it read-write.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM49_ABSORPCOEFF_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// C# short-circuit evaluation sets which parameters are read. Dataset state 0 ends the
			// test before the write lock, mode, code or download flag is read. A write lock other
			// than 1 skips the mode and the codes. The operation code is read up to three times,
			// once for each comparison, and each read goes through DevParameterGetValue again.
			if (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80L) != 0L)) && ((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x999) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8214) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8163)))) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_ONLY;
			}
			// This runs on both branches, so the pending flag ends up cleared whichever handling
			// was chosen.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			// Notification follows the flag change for the same attr and idx.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Handling for PARAM51, with no action override. ACTUALACTION_LOCAL is never read here, so
		/// neither its value nor its type can affect the result.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM51_OUTPUTONALARM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Example of the shared rule: WRITE_LOCK 1, mode 0x88 (0x88 & 0x80 = 0x80) and code
			// 0x8214 make the setting read-write. The same inputs with code 0x1000, or with mode 0x08, leave
			// it read-only unless the dataset state or the download flag makes it read-write.
			if (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80L) != 0L)) && ((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x999) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8214) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8163)))) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_ONLY;
			}
			// The flag is cleared after the handling write. A throwing cast in the condition
			// leaves it set.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			// Observers are informed for this index once the write and the flag change are both
			// done.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Handling for PARAM52, built on the shared rule alone with no action override.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM52_TEMPCOMPENSATION_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Example: dataset state 1, write lock 0 and download flag 0 give read-only whatever
			// the mode and code are. The write-lock group needs WRITE_LOCK to be exactly 1, so a
			// value of 2 fails it as well.
			if (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80L) != 0L)) && ((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x999) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8214) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8163)))) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_ONLY;
			}
			// The pending flag for this attr and idx is cleared once the handling value is set.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			// Notification comes last, after the value and the flags are final.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Handling for PARAM53, using the shared rule with no action override.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM53_SELECTTEMPERATURE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The mode test widens the value to long and keeps only bit 0x80, ignoring all other
			// bits. Mode 0x80 or 0xFF passes the test, while 0x7F fails it even with WRITE_LOCK 1
			// and a listed operation code.
			if (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80L) != 0L)) && ((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x999) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8214) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8163)))) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_ONLY;
			}
			// The flag is cleared only when the condition finishes without a cast failure.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			// Observers for this attr and idx are informed after the handling value is final.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Handling for PARAM54, with no action override, so only the four lock-related parameters
		/// decide it.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM54_TEMPVALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// If neither the dataset state, the download flag nor the full write-lock group
			// applies, the setting falls through to read-only.
			if (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80L) != 0L)) && ((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x999) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8214) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8163)))) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_ONLY;
			}
			// The pending flag is removed after whichever branch ran has written the handling.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			// Notification is limited to the index that was just computed.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Handling for PARAM55, using the shared rule without the action override.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM55_TEMPDENSITYVALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The download flag is the last alternative, so it is read only when the dataset state
			// is not 0 and the write-lock group has failed. DOWNLOAD_ACTIVE 1 then gives
			// read-write even with WRITE_LOCK 0, while any other value gives read-only.
			if (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80L) != 0L)) && ((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x999) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8214) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8163)))) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_ONLY;
			}
			// The flag is cleared after the handling write for this attr and idx.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			// Observers are informed after the flag is cleared, so the notification comes after
			// the final state is set.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Handling for PARAM58. Its override comes first like the one for PARAM45 to PARAM48, so
		/// on a match none of the lock parameters are read and their casts cannot throw.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// This is the same override as for PARAM45 to PARAM48, but it is keyed on 0x3e1
			// instead of 0x3e4. An action value that makes those four read-only settings does not make this
			// one, and the reverse holds too.
			if (((CAttrValueSignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL, idx))).value == 0x3e1)
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_ONLY;
			}
			else if (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80L) != 0L)) && ((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x999) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8214) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8163)))) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HANDLING_READ_ONLY;
			}
			// The pending flag is cleared on every path that reaches this line, whether the
			// override or the shared rule set the handling.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			// Observers for this attr and idx are informed last, after the handling value and the
			// flags are final.
			me.AttributeInformObservers(attr, idx);
		}
		#endregion
	}

}
