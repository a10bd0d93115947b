// handle global datas
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
    /// <summary>
    /// Summary description for AttributeComputation
    /// </summary>
    public partial class CAttributeComputation:IAttributeComputationDirect_ForDDMethods
    {

		/// <summary>
		/// Sets the handling of attribute attr for idx to 3 when the rule below holds and to 1
		/// otherwise. All eleven handlers in this file have this exact body and differ only in
		/// name. A change to the rule must be made in every one of them, or they will disagree.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM70_SPANTIME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (                                                                                                              // check off
                      ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)                                                                           // before block->none=0
                || (      (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)                                                                          // after bloock->free=1
                && (  ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value        // mode block->write=1
                    & 128)) //read/write
                   != 0)))
                    && (       (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 2457)            // transfer function for span adjust pulsar
                         || (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 33300)           // transfer function for span adjust density
                         || (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 33123))          // transfer function for span adjust concentration
                || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1))         // during download of DTM and during a FFPA operation   
                )
            {
				// writable
				(((CAttrValueHandling) me.AttributeGetValue(attr, idx))).value =  eHandling.HANDLING_READ_WRITE;    // ReadWriteLocalPurple (hide subcomponents of compound local=1   
            }
            else
            {
				(((CAttrValueHandling) me.AttributeGetValue(attr, idx))).value =  eHandling.HANDLING_READ_ONLY;    // ReadOnlyGrey (hide subcomponents of compound local=1
            }
            // Flag 4 is cleared in both branches, after the handling has been written. It stays
            // set if one of the parameter reads above throws.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending); // att_flag_CALCED
            // Observers are informed last, once the handling value and flag 4 are both settled.
            // Within this call they never see the new handling with the flag still set.
            me.AttributeInformObservers(attr, idx);
        }

		/// <summary>
		/// Handling for PARAM71_GAMMAGRSENSITIVITY. The body matches the SPANTIME handler, so the
		/// grouping of the condition, the early stop of reads and the order of write, flag clear
		/// and notification described there apply unchanged.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM71_GAMMAGRSENSITIVITY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The operation code test binds to the empty dataset case too; only DOWNLOAD_ACTIVE ==
            // 1 makes the attribute writable regardless of the other four parameters.
            if (                                                                                                              // check off
                      ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)                                                                           // before block->none=0
                || (      (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)                                                                          // after bloock->free=1
                && (  ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value        // mode block->write=1
                    & 128)) //read/write
                   != 0)))
                    && (       (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 2457)            // transfer function for span adjust pulsar
                         || (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 33300)           // transfer function for span adjust density
                         || (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 33123))          // transfer function for span adjust concentration
                || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1))         // during download of DTM and during a FFPA operation   
                )
            {
				// writable
				(((CAttrValueHandling) me.AttributeGetValue(attr, idx))).value =  eHandling.HANDLING_READ_WRITE;    // ReadWriteLocalPurple (hide subcomponents of compound local=1   
            }
            else
            {
				(((CAttrValueHandling) me.AttributeGetValue(attr, idx))).value =  eHandling.HANDLING_READ_ONLY;    // ReadOnlyGrey (hide subcomponents of compound local=1
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending); // att_flag_CALCED
            me.AttributeInformObservers(attr, idx);
        }

		/// <summary>
		/// Handling for PARAM72_GAMMAGROUTPUT, computed by the same rule as the SPANTIME handler.
		/// Only the attr passed in is written, for the given idx.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM72_GAMMAGROUTPUT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // An operation code outside 2457, 33300 and 33123 leaves the attribute at 1 unless
            // DOWNLOAD_ACTIVE is exactly 1.
            if (                                                                                                              // check off
                      ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)                                                                           // before block->none=0
                || (      (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)                                                                          // after bloock->free=1
                && (  ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value        // mode block->write=1
                    & 128)) //read/write
                   != 0)))
                    && (       (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 2457)            // transfer function for span adjust pulsar
                         || (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 33300)           // transfer function for span adjust density
                         || (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 33123))          // transfer function for span adjust concentration
                || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1))         // during download of DTM and during a FFPA operation   
                )
            {
				// writable
				(((CAttrValueHandling) me.AttributeGetValue(attr, idx))).value =  eHandling.HANDLING_READ_WRITE;    // ReadWriteLocalPurple (hide subcomponents of compound local=1   
            }
            else
            {
				(((CAttrValueHandling) me.AttributeGetValue(attr, idx))).value =  eHandling.HANDLING_READ_ONLY;    // ReadOnlyGrey (hide subcomponents of compound local=1
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending); // att_flag_CALCED
            me.AttributeInformObservers(attr, idx);
        }

		/// <summary>
		/// Handling for PARAM73_GAMMAGRHOLDTIME with the shared rule. Editing the condition here
		/// alone would leave it out of step with the other handlers.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM73_GAMMAGRHOLDTIME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The mode passes only with bit 128 set, whatever its other bits are.
            if (                                                                                                              // check off
                      ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)                                                                           // before block->none=0
                || (      (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)                                                                          // after bloock->free=1
                && (  ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value        // mode block->write=1
                    & 128)) //read/write
                   != 0)))
                    && (       (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 2457)            // transfer function for span adjust pulsar
                         || (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 33300)           // transfer function for span adjust density
                         || (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 33123))          // transfer function for span adjust concentration
                || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1))         // during download of DTM and during a FFPA operation   
                )
            {
				// writable
				(((CAttrValueHandling) me.AttributeGetValue(attr, idx))).value =  eHandling.HANDLING_READ_WRITE;    // ReadWriteLocalPurple (hide subcomponents of compound local=1   
            }
            else
            {
				(((CAttrValueHandling) me.AttributeGetValue(attr, idx))).value =  eHandling.HANDLING_READ_ONLY;    // ReadOnlyGrey (hide subcomponents of compound local=1
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending); // att_flag_CALCED
            me.AttributeInformObservers(attr, idx);
        }

		/// <summary>
		/// Handling for PARAM75_GAMMAGRCOUNTERRESET with the shared rule. It ends with the same
		/// flag clear and notification order as the SPANTIME handler.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM75_GAMMAGRCOUNTERRESET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (                                                                                                              // check off
                      ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)                                                                           // before block->none=0
                || (      (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)                                                                          // after bloock->free=1
                && (  ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value        // mode block->write=1
                    & 128)) //read/write
                   != 0)))
                    && (       (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 2457)            // transfer function for span adjust pulsar
                         || (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 33300)           // transfer function for span adjust density
                         || (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 33123))          // transfer function for span adjust concentration
                || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1))         // during download of DTM and during a FFPA operation   
                )
            {
				// writable
				(((CAttrValueHandling) me.AttributeGetValue(attr, idx))).value =  eHandling.HANDLING_READ_WRITE;    // ReadWriteLocalPurple (hide subcomponents of compound local=1   
            }
            else
            {
				(((CAttrValueHandling) me.AttributeGetValue(attr, idx))).value =  eHandling.HANDLING_READ_ONLY;    // ReadOnlyGrey (hide subcomponents of compound local=1
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending); // att_flag_CALCED
            me.AttributeInformObservers(attr, idx);
        }

		/// <summary>
		/// Handling for PARAM76_SIMLEVELMODE with the shared rule. The result is always one of the
		/// two values 3 or 1, never anything in between.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM76_SIMLEVELMODE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // With DATASETSTATE 0 the lock and mode are not read at all, yet the operation code
            // still has to match.
            if (                                                                                                              // check off
                      ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)                                                                           // before block->none=0
                || (      (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)                                                                          // after bloock->free=1
                && (  ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value        // mode block->write=1
                    & 128)) //read/write
                   != 0)))
                    && (       (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 2457)            // transfer function for span adjust pulsar
                         || (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 33300)           // transfer function for span adjust density
                         || (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 33123))          // transfer function for span adjust concentration
                || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1))         // during download of DTM and during a FFPA operation   
                )
            {
				// writable
				(((CAttrValueHandling) me.AttributeGetValue(attr, idx))).value =  eHandling.HANDLING_READ_WRITE;    // ReadWriteLocalPurple (hide subcomponents of compound local=1   
            }
            else
            {
				(((CAttrValueHandling) me.AttributeGetValue(attr, idx))).value =  eHandling.HANDLING_READ_ONLY;    // ReadOnlyGrey (hide subcomponents of compound local=1
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending); // att_flag_CALCED
            me.AttributeInformObservers(attr, idx);
        }

		/// <summary>
		/// Handling for PARAM77_SIMDENSITYMODE with the shared rule and the same parameter reads,
		/// all taken for the same idx.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM77_SIMDENSITYMODE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (                                                                                                              // check off
                      ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)                                                                           // before block->none=0
                || (      (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)                                                                          // after bloock->free=1
                && (  ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value        // mode block->write=1
                    & 128)) //read/write
                   != 0)))
                    && (       (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 2457)            // transfer function for span adjust pulsar
                         || (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 33300)           // transfer function for span adjust density
                         || (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 33123))          // transfer function for span adjust concentration
                || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1))         // during download of DTM and during a FFPA operation   
                )
            {
				// writable
				(((CAttrValueHandling) me.AttributeGetValue(attr, idx))).value =  eHandling.HANDLING_READ_WRITE;    // ReadWriteLocalPurple (hide subcomponents of compound local=1   
            }
            else
            {
				(((CAttrValueHandling) me.AttributeGetValue(attr, idx))).value =  eHandling.HANDLING_READ_ONLY;    // ReadOnlyGrey (hide subcomponents of compound local=1
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending); // att_flag_CALCED
            me.AttributeInformObservers(attr, idx);
        }

		/// <summary>
		/// Handling for PARAM78_SIMCONCTRMODE with the shared rule. A null or mistyped parameter
		/// value throws before anything is written.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM78_SIMCONCTRMODE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (                                                                                                              // check off
                      ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)                                                                           // before block->none=0
                || (      (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)                                                                          // after bloock->free=1
                && (  ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value        // mode block->write=1
                    & 128)) //read/write
                   != 0)))
                    && (       (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 2457)            // transfer function for span adjust pulsar
                         || (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 33300)           // transfer function for span adjust density
                         || (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 33123))          // transfer function for span adjust concentration
                || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1))         // during download of DTM and during a FFPA operation   
                )
            {
				// writable
				(((CAttrValueHandling) me.AttributeGetValue(attr, idx))).value =  eHandling.HANDLING_READ_WRITE;    // ReadWriteLocalPurple (hide subcomponents of compound local=1   
            }
            else
            {
				(((CAttrValueHandling) me.AttributeGetValue(attr, idx))).value =  eHandling.HANDLING_READ_ONLY;    // ReadOnlyGrey (hide subcomponents of compound local=1
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending); // att_flag_CALCED
            me.AttributeInformObservers(attr, idx);
        }

		/// <summary>
		/// Handling for PARAM79_SIMULATIONVALUELEVEL with the shared rule. Flag 4 is cleared only
		/// after the handling is set.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM79_SIMULATIONVALUELEVEL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // WRITE_LOCK 1 with the mode bit clear falls through to the operation code check as
            // false, so the result then rests on DOWNLOAD_ACTIVE alone.
            if (                                                                                                              // check off
                      ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)                                                                           // before block->none=0
                || (      (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)                                                                          // after bloock->free=1
                && (  ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value        // mode block->write=1
                    & 128)) //read/write
                   != 0)))
                    && (       (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 2457)            // transfer function for span adjust pulsar
                         || (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 33300)           // transfer function for span adjust density
                         || (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 33123))          // transfer function for span adjust concentration
                || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1))         // during download of DTM and during a FFPA operation   
                )
            {
				// writable
				(((CAttrValueHandling) me.AttributeGetValue(attr, idx))).value =  eHandling.HANDLING_READ_WRITE;    // ReadWriteLocalPurple (hide subcomponents of compound local=1   
            }
            else
            {
				(((CAttrValueHandling) me.AttributeGetValue(attr, idx))).value =  eHandling.HANDLING_READ_ONLY;    // ReadOnlyGrey (hide subcomponents of compound local=1
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending); // att_flag_CALCED
            me.AttributeInformObservers(attr, idx);
        }

		/// <summary>
		/// Handling for PARAM80_SIMULATIONVALUEPULSR with the shared rule. Observers are informed
		/// once, at the end, in both branches.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM80_SIMULATIONVALUEPULSR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (                                                                                                              // check off
                      ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)                                                                           // before block->none=0
                || (      (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)                                                                          // after bloock->free=1
                && (  ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value        // mode block->write=1
                    & 128)) //read/write
                   != 0)))
                    && (       (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 2457)            // transfer function for span adjust pulsar
                         || (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 33300)           // transfer function for span adjust density
                         || (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 33123))          // transfer function for span adjust concentration
                || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1))         // during download of DTM and during a FFPA operation   
                )
            {
				// writable
				(((CAttrValueHandling) me.AttributeGetValue(attr, idx))).value =  eHandling.HANDLING_READ_WRITE;    // ReadWriteLocalPurple (hide subcomponents of compound local=1   
            }
            else
            {
				(((CAttrValueHandling) me.AttributeGetValue(attr, idx))).value =  eHandling.HANDLING_READ_ONLY;    // ReadOnlyGrey (hide subcomponents of compound local=1
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending); // att_flag_CALCED
            me.AttributeInformObservers(attr, idx);
        }

		/// <summary>
		/// Handling for PARAM81_SIMULATIONVALUEDENSITY with the shared rule. The five parameters
		/// are read fresh on every call; nothing is cached between calls.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM81_SIMULATIONVALUEDENSITY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (                                                                                                              // check off
                      ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)                                                                           // before block->none=0
                || (      (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)                                                                          // after bloock->free=1
                && (  ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value        // mode block->write=1
                    & 128)) //read/write
                   != 0)))
                    && (       (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 2457)            // transfer function for span adjust pulsar
                         || (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 33300)           // transfer function for span adjust density
                         || (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 33123))          // transfer function for span adjust concentration
                || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1))         // during download of DTM and during a FFPA operation   
                )
            {
				// writable
				(((CAttrValueHandling) me.AttributeGetValue(attr, idx))).value =  eHandling.HANDLING_READ_WRITE;    // ReadWriteLocalPurple (hide subcomponents of compound local=1   
            }
            else
            {
				(((CAttrValueHandling) me.AttributeGetValue(attr, idx))).value =  eHandling.HANDLING_READ_ONLY;    // ReadOnlyGrey (hide subcomponents of compound local=1
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending); // att_flag_CALCED
            me.AttributeInformObservers(attr, idx);
        }

		/// <summary>
		/// Handling for PARAM82_SIMULATIONVALUECONCTR with the shared rule. It must stay identical
		/// to the other ten handlers for the attributes to switch together.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_PARAM82_SIMULATIONVALUECONCTR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // DOWNLOAD_ACTIVE is read only when the grouped test before it is false; when that
            // test is true, the result is 3 without reading it.
            if (                                                                                                              // check off
                      ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0)                                                                           // before block->none=0
                || (      (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1)                                                                          // after bloock->free=1
                && (  ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value        // mode block->write=1
                    & 128)) //read/write
                   != 0)))
                    && (       (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 2457)            // transfer function for span adjust pulsar
                         || (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 33300)           // transfer function for span adjust density
                         || (((CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA,idx)).value == 33123))          // transfer function for span adjust concentration
                || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1))         // during download of DTM and during a FFPA operation   
                )
            {
				// writable
				(((CAttrValueHandling) me.AttributeGetValue(attr, idx))).value =  eHandling.HANDLING_READ_WRITE;    // ReadWriteLocalPurple (hide subcomponents of compound local=1   
            }
            else
            {
				(((CAttrValueHandling) me.AttributeGetValue(attr, idx))).value =  eHandling.HANDLING_READ_ONLY;    // ReadOnlyGrey (hide subcomponents of compound local=1
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending); // att_flag_CALCED
            me.AttributeInformObservers(attr, idx);
        }

    }
}
