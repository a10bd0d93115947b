using DeviceDriver.DataAccess;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using Types;
using DeviceDriver.Log;
using TracerJitHook;
using MessageHandling;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{

		#region statics

		/// <summary>
		/// Sets the edit handling of PARAM45 to free or not available for one online/offline index.
		/// The method is static and takes the instance as me. Every read uses the same idx, so the
		/// online and offline handling are worked out separately.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM45_CALIBRATIONPOINTDENSITY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// This test runs before every lock condition, so while ACTUALACTION_LOCAL equals 0x3e4
			// the setting stays free even with an invalid dataset, an active write lock or a
			// running download. Only the methods for PARAM45 to PARAM48 carry this exception.
			if (((CAttrValueSignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL, idx))).value == 0x3e4)
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingFree;
			}
			else if (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80L) != 0L)) && ((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x999) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8214) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8163)))) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingNotAvailable;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingFree;
			}
			// The recompute flag is cleared only after the new handling is stored, and observers
			// are informed last, so they are called with the value set and the flag already
			// cleared. If evaluating the condition throws, the flag stays set and no observer is
			// informed.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.idxAttrFlagNeedsReCompute);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same rule as PARAM45, including the 0x3e4 override that frees the setting ahead of all
		/// lock conditions.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM46_DENSITYCALIBR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Each parameter read is cast straight to its value type. A parameter holding another
			// type throws InvalidCastException rather than yielding free or locked.
			if (((CAttrValueSignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL, idx))).value == 0x3e4)
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingFree;
			}
			else if (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80L) != 0L)) && ((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x999) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8214) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8163)))) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingNotAvailable;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingFree;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.idxAttrFlagNeedsReCompute);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same rule as PARAM45, including the 0x3e4 override.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM47_DENSITYVALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The handling is written through the object AttributeGetValue returns for attr and
			// idx. The cast requires attr to be a handling attribute.
			if (((CAttrValueSignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL, idx))).value == 0x3e4)
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingFree;
			}
			else if (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80L) != 0L)) && ((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x999) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8214) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8163)))) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingNotAvailable;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingFree;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.idxAttrFlagNeedsReCompute);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same rule as PARAM45, including the 0x3e4 override. This is the last setting that action
		/// value frees.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM48_USEOFCALPOINT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if (((CAttrValueSignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL, idx))).value == 0x3e4)
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingFree;
			}
			else if (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80L) != 0L)) && ((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x999) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8214) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8163)))) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingNotAvailable;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingFree;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.idxAttrFlagNeedsReCompute);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Handling for PARAM49. Unlike PARAM45 to PARAM48 there is no action override here, so an
		/// invalid dataset, an active download or the write-lock group always locks it.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM49_ABSORPCOEFF_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The setting is locked when any of three groups holds: DATASETSTATE is 0,
			// DOWNLOAD_ACTIVE is 1, or the write-lock group. The write-lock group needs all three
			// of its parts: WRITE_LOCK equal to 1, bit 0x80 set in MODE_BLK2_ACTUAL, and
			// OPERATIONCODEFFPA equal to 0x999, 0x8214 or 0x8163. Only bit 0x80 of the mode is
			// tested, so the other mode bits never matter.
			if (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80L) != 0L)) && ((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x999) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8214) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8163)))) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingNotAvailable;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingFree;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.idxAttrFlagNeedsReCompute);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Handling for PARAM51 follows the PARAM49 rule with no action override.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM51_OUTPUTONALARM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Example of the shared rule: WRITE_LOCK 1, mode 0x88 (0x88 & 0x80 = 0x80) and code
			// 0x8214 lock the setting. The same inputs with code 0x1000, or with mode 0x08, leave
			// it free unless the dataset state or the download flag locks it.
			if (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80L) != 0L)) && ((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x999) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8214) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8163)))) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingNotAvailable;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingFree;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.idxAttrFlagNeedsReCompute);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Handling for PARAM52 follows the PARAM49 rule with no action override.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM52_TEMPCOMPENSATION_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Because || and && short-circuit, a DATASETSTATE of 0 decides the result without
			// reading any other parameter. A write lock other than 1 skips the mode and code
			// reads. The operation code is read up to three times, once for each candidate value.
			if (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80L) != 0L)) && ((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x999) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8214) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8163)))) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingNotAvailable;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingFree;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.idxAttrFlagNeedsReCompute);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Handling for PARAM53 follows the PARAM49 rule with no action override.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM53_SELECTTEMPERATURE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80L) != 0L)) && ((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x999) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8214) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8163)))) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingNotAvailable;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingFree;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.idxAttrFlagNeedsReCompute);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Handling for PARAM54 follows the PARAM49 rule with no action override.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM54_TEMPVALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// If neither the dataset state, the download flag nor the full write-lock group
			// applies, the setting falls through to free.
			if (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80L) != 0L)) && ((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x999) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8214) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8163)))) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingNotAvailable;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingFree;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.idxAttrFlagNeedsReCompute);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Handling for PARAM55 follows the PARAM49 rule with no action override.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM55_TEMPDENSITYVALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80L) != 0L)) && ((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x999) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8214) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8163)))) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingNotAvailable;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingFree;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.idxAttrFlagNeedsReCompute);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Handling for PARAM58 uses the shared lock rule, preceded by its own action override.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// This is the same override as for PARAM45 to PARAM48, but it is keyed on 0x3e1
			// instead of 0x3e4. An action value that frees those four settings does not free this
			// one, and the reverse holds too.
			if (((CAttrValueSignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL, idx))).value == 0x3e1)
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingFree;
			}
			else if (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80L) != 0L)) && ((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x999) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8214) || (((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx))).value == 0x8163)))) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingNotAvailable;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.idxHandlingFree;
			}
			// Same closing order as the other methods: clear the flag once the value is final,
			// then notify observers.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.idxAttrFlagNeedsReCompute);
			me.AttributeInformObservers(attr, idx);
		}
		#endregion
	}

}
