/*
 * Decides whether each of a group of device attributes is shown as read-only or read-write, from
 * the current values of other device parameters read through m_DeviceInteraction for the same
 * online/offline index. Each static method gets the computation instance, the attribute index and
 * the online/offline index, evaluates a boolean condition, and writes
 * eHandling.HANDLING_READ_WRITE or HANDLING_READ_ONLY into the value object returned by
 * AttributeGetValue. Four methods add checks ahead of a shared write-permission condition: the
 * GAMMALINEARISATIONLEVEL value must not be 3, and the ACTUALACTION_LOCAL value must not be 999.
 * The other six use the shared condition alone. Every method ends the same way: store the
 * handling, clear the compute-pending flag, then inform observers.
 */
using Types;
using DeviceDriver.Types;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation: IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// READ_WRITE is reached only through the else-if. Either the dataset state is 0, or the
        /// write lock is 1 with bit 128 of the mode value set; in addition, the operation code must
        /// equal 2457, 33300 or 33123. Alternatively, a download-active value of 1 is enough on its
        /// own. Every other combination ends as READ_ONLY, as does the 999 case checked first. All
        /// parameters are read for the same idx the attribute is computed for.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM59_SENSLINTABLENUMBER_cil_handling_attr(CAttributeComputation me, eAttributeIdx  attr, global::Types.eOnOfflineIdx idx)
        {
            // A value of 999 here sets READ_ONLY before the wider condition is evaluated, so an
            // active download cannot override it. Example for the else-if: dataset state 1, write
            // lock 1 and mode 136 give 136 & 128 = 128; operation code 33300 then matches, so the
            // result is READ_WRITE. With mode 8 instead, 8 & 128 = 0, and with download active 0
            // the result is READ_ONLY. Short-circuit evaluation skips the remaining reads once the
            // outcome is fixed.
            if (((CAttrValueSignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL, idx)).value == 999)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;
            }
            else if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) &&
                (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 2457 ||
                 ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33300 ||
                 ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33123)) ||
                 ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;
            }

            // The pending flag is cleared only after the handling value is stored and before
            // observers are informed, so an observer that checks the flag during notification
            // already finds it cleared.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            // Notification comes last and covers only this attr and idx. The method has no early
            // return, so every branch reaches it.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Wraps the decision of the method above in an outer gate on the GAMMALINEARISATIONLEVEL
        /// value; inside the gate the logic is unchanged.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM60_INPUTOUTLEVEL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx  attr, global::Types.eOnOfflineIdx idx)
        {
            // A level of exactly 3 sends control to the outer else and yields READ_ONLY without
            // reading any other parameter. Any other level, for example 1, falls through to the
            // 999 check and then to the shared condition. The enum value is compared as an int
            // against 0x3.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx)).value != (int)0x3)
        {
            // Inside the gate, 999 still wins with READ_ONLY. Otherwise READ_WRITE needs either
            // the dataset-state or write-lock-and-mode-bit alternative together with one of the
            // three operation codes, or a download-active value of 1 alone.
            if (((CAttrValueSignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL, idx)).value == 999)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;
            }
            else if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) &&
                (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 2457 ||
                 ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33300 ||
                 ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33123)) ||
                 ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;
            }
        }
        else
        {
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;
        }

            // Both branches of the outer gate reach this point, so the flag is cleared and
            // observers are notified whether or not the level was 3.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Uses the same gate-then-override structure as the method above, written out separately.
        /// Nothing is shared between these bodies, so editing one leaves the others unchanged.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM61_LINEARISATIONSTARTSTOP_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx  attr, global::Types.eOnOfflineIdx idx)
        {
            // Because the level test is outermost, a download-active value of 1 does not help
            // while the level is 3: level 3 with download active 1 still gives READ_ONLY.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx)).value != (int)0x3)
        {
            // ACTUALACTION_LOCAL is read as CAttrValueSignedInteger2, whereas the operation code
            // is read as CAttrValueUnsignedInteger2. Each cast must match the value object the
            // parameter actually holds, otherwise it throws InvalidCastException.
            if (((CAttrValueSignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL, idx)).value == 999)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;
            }
            else if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) &&
                (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 2457 ||
                 ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33300 ||
                 ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33123)) ||
                 ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;
            }
        }
        else
        {
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;
        }

            // Without this closing pair, the level-3 path would leave the compute-pending flag set
            // and observers would not be told about the new handling.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This is the third attribute with the level gate and the 999 override. For the same
        /// parameter values, its result matches the two methods before it.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM62_CALIBRPULSERATELIN_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx  attr, global::Types.eOnOfflineIdx idx)
        {
            // Example: level 0, action 5, dataset state 0 and operation code 2457 give READ_WRITE.
            // Level 3 with those same values gives READ_ONLY.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx)).value != (int)0x3)
        {
            if (((CAttrValueSignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL, idx)).value == 999)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;
            }
            else if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) &&
                (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 2457 ||
                 ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33300 ||
                 ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33123)) ||
                 ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;
            }
        }
        else
        {
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;
        }

            // Clears the pending flag and notifies observers after any of the three handling
            // assignments above.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// From here on, the methods apply only the shared condition, with no level gate and no 999
        /// override. For these attributes, an ACTUALACTION_LOCAL of 999 or a level of 3 has no
        /// effect on the result.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM63_UNITSELECTION_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx  attr, global::Types.eOnOfflineIdx idx)
        {
            // Operator grouping: the && ties the dataset-state or lock-and-mode alternative to the
            // operation-code list, while the final || stands apart. Download active 1 therefore
            // yields READ_WRITE even when all other terms fail. Example: dataset state 2, write
            // lock 0, operation code 0 and download active 1 give READ_WRITE.
            if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) &&
                (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 2457 ||
                 ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33300 ||
                 ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33123)) ||
                 ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;
            }

            // Runs after either branch, so the attribute never stays marked as pending once this
            // method returns normally.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Same single-condition decision as the method above, applied to its own attribute. These
        /// methods keep nothing between calls, so each evaluation calls DevParameterGetValue again.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM64_CUSTUNITCONCENTR16_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx  attr, global::Types.eOnOfflineIdx idx)
        {
            // The operation code is fetched up to three times, once per comparison. With 33123 all
            // three reads happen; with 2457 only the first does.
            if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) &&
                (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 2457 ||
                 ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33300 ||
                 ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33123)) ||
                 ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;
            }

            // Clears the flag before notifying, matching the order used in every method here.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Same decision as the previous attribute; the only difference is which attr the result is
        /// stored under.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM65_LINEARISATIONCONCENTR_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx  attr, global::Types.eOnOfflineIdx idx)
        {
            // Example: dataset state 0 but operation code 100 makes the && group false, and with
            // download active 0 the result is READ_ONLY. Dataset state 0 alone is therefore not
            // enough.
            if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) &&
                (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 2457 ||
                 ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33300 ||
                 ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33123)) ||
                 ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;
            }

            // Final pair for this attribute: the flag is cleared, then observers are informed for
            // attr and idx.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Another attribute governed purely by the shared condition, with no extra gate.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM66_TABLENUMBERCONCENTR_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx  attr, global::Types.eOnOfflineIdx idx)
        {
            // The mode value is masked with 128, so only that single bit matters: mode 255 and
            // mode 128 both pass, while mode 127 fails.
            if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) &&
                (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 2457 ||
                 ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33300 ||
                 ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33123)) ||
                 ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;
            }

            // Clearing happens whichever handling was chosen, so a READ_ONLY result still counts
            // as a finished computation.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Same shared condition; no parameter other than those in the condition influences the
        /// handling of this attribute.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM67_INPUTDENSITY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx  attr, global::Types.eOnOfflineIdx idx)
        {
            // The write lock must be exactly 1. Any other value, such as 2, makes the
            // lock-and-mode alternative false regardless of mode, leaving dataset state 0 or
            // download active 1 as the only routes to READ_WRITE.
            if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) &&
                (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 2457 ||
                 ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33300 ||
                 ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33123)) ||
                 ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;
            }

            // Observers are informed only after the flag is removed, keeping the same order as the
            // other methods.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Applies the shared condition to this attribute, with the same outcomes as the methods
        /// directly above for identical parameter values.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM68_INPUTCONCENTR_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx  attr, global::Types.eOnOfflineIdx idx)
        {
            // When the dataset state is 0, short-circuit evaluation skips reading the write lock
            // and mode, and goes straight to the operation-code comparisons.
            if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) &&
                (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 2457 ||
                 ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33300 ||
                 ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33123)) ||
                 ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;
            }

            // Ends the computation for this attribute in the same two steps as the others.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Last attribute in this group, decided by the shared condition alone.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM69_GAMMAGRAPHYDETECTION_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx  attr, global::Types.eOnOfflineIdx idx)
        {
            // The handling is written through the object returned by AttributeGetValue, and the
            // cast requires that object to be a CAttrValueHandling. Example: dataset state 1,
            // write lock 1, mode 128, operation code 2457 gives READ_WRITE.
            if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) &&
                (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 2457 ||
                 ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33300 ||
                 ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == 33123)) ||
                 ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;
            }

            // Removes the compute-pending flag once the handling for this attribute has been
            // stored.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            // Notifies observers last, so they see the final handling together with the cleared
            // flag.
            me.AttributeInformObservers(attr, idx);
        }
    }
}
