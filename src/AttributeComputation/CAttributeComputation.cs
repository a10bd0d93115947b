/*
 * Decides, for each online/offline index, whether four device parameters are read-write, read-only
 * or read-write with download recommended. It reads live parameter values through
 * m_DeviceInteraction and writes the outcome into a CAttrValueHandling attribute value. Each
 * method is static and receives the computation object as me, so it works only through that
 * object's device access and attribute calls. Every method ends the same way: it stores the
 * handling value, clears AttrFlag_ComputePending, then informs observers. The two analog input
 * methods apply one combined lock-and-operation-code test. The two date methods first split on
 * transfer activity; outside a transfer they check reset and calibration states before falling
 * back to that test.
 */
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Handling for the scale-units attribute. It is read-write during a download, or when the
        /// dataset is invalid or unlocked in manual mode while a listed operation code is set.
        /// Otherwise it is read-only. Manual mode is taken from the analog input block here, not
        /// from the block used by the date attributes.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Accepted values of the operation-code parameter. Each method declares its own
            // copies, so changing a code here leaves the other three methods untouched. Any value
            // outside these three, including 0, makes the operation-code group false, and then
            // only an active download gives read-write.
            const int cOperationCodeFFPA = 2457;
            const int cOperationCodePCPA = 33300;
            const int cOperationCodePDPA = 33123;


            // Because && binds tighter than ||, this reads as ((dataset invalid OR (write lock on
            // AND manual mode)) AND operation code is one of the three) OR download active. An
            // invalid dataset or the lock alone does not give read-write unless one of the listed
            // operation codes is also set. An active download always gives read-write. Regroup
            // these terms only with explicit brackets, or the result changes.
            if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)eDatasetState.DATASETSTATE_INVALID) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)eWriteLock.WRITE_LOCK_ON &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int)eModeBlock2.MODEBLOCK2_MAN) != 0)) &&
                ((((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == cOperationCodeFFPA) ||
                (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == cOperationCodePCPA) ||
                (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == cOperationCodePDPA)) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == (int)eDownloadActive.DOWNLOAD_YES))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;
            }

            // The value is written before the pending flag is cleared and observers are informed,
            // so the new handling is already stored when the notification goes out.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            // Observers are informed on every run, even when the computed handling equals the
            // previous one, because no comparison with the old value is made.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for the channel attribute, with the same rule as the scale-units attribute. It
        /// is read-write when a download is active, or when a listed operation code is set together
        /// with either an invalid dataset or the write lock on with the manual bit in the analog
        /// input block's actual mode. Otherwise it is read-only.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_1_PARAM15_CHANNEL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The same three operation codes as in the scale-units method, declared again locally.
            const int cOperationCodeFFPA = 2457;
            const int cOperationCodePCPA = 33300;
            const int cOperationCodePDPA = 33123;


            // Worked cases: dataset valid, write lock on, manual bit set, operation code 33123, no
            // download gives read-write, because the left group is true and the code matches. The
            // same state with operation code 0 fails the code group, so the download flag decides,
            // and the result is read-only unless a download is active. The operation-code
            // parameter is fetched again for each comparison, at most three times, stopping at the
            // first match. Each fetched value is cast to a fixed type, and a value of another type
            // makes the cast throw InvalidCastException.
            if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)eDatasetState.DATASETSTATE_INVALID) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)eWriteLock.WRITE_LOCK_ON &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int)eModeBlock2.MODEBLOCK2_MAN) != 0)) &&
                ((((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == cOperationCodeFFPA) ||
                (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == cOperationCodePCPA) ||
                (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == cOperationCodePDPA)) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == (int)eDownloadActive.DOWNLOAD_YES))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;
            }

            // Clearing the pending flag marks this attribute's computation for index idx as
            // finished before observers are informed.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            // As in every method here, notification comes last, after both the value and the flags
            // are settled.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for the present-date day attribute. During an upload or download, the
        /// lock-and-operation-code test decides between read-write and read-only, using the manual
        /// bit of the GTB block's actual mode. Outside a transfer, a device reset request or an
        /// active calibration or linearisation state gives read-write with download recommended.
        /// Failing that, the same lock-and-operation-code test applies.
        /// </summary>
        static private void StartCompute_attrIdx_GTB_0_PARAM21_PRESENTDATEDAY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Local copies of the operation codes. They are used in two places, the transfer
            // branch and the final fallback.
            const int cOperationCodeFFPA = 2457;
            const int cOperationCodePCPA = 33300;
            const int cOperationCodePDPA = 33123;

            // Short-circuit: when the download flag reads DOWNLOAD_YES, the upload flag is not
            // fetched. Either flag alone sends control into the transfer branch.
            if (
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == (int)eDownloadActive.DOWNLOAD_YES) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == (int)eUploadActive.UPLOAD_YES))
            {
                // Reached only during a transfer. If the download flag is set, the last term
                // always gives read-write. With only an upload running, the result depends on
                // dataset state, lock, mode and operation code.
                if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)eDatasetState.DATASETSTATE_INVALID) ||
                    (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)eWriteLock.WRITE_LOCK_ON &&
                    (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int)eModeBlock2.MODEBLOCK2_MAN) != 0)) &&
                    ((((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == cOperationCodeFFPA) ||
                    (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == cOperationCodePCPA) ||
                    (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == cOperationCodePDPA)) ||
                    (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == (int)eDownloadActive.DOWNLOAD_YES))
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
                // This branch is reached only when neither flag read as set, so as long as the
                // upload flag reads the same again, every UPLOAD_YES term below is false. The test
                // then comes down to: a nonzero reset value; or one of the four listed pressure
                // modes with background calibration at ABMEAS_START; or one of those modes with
                // the calibration start/stop value equal to 1; or PRESSURE_ABSOLUTE with gamma
                // level 2_BIT, 3_BIT or PCLINEAR and linearisation at START_EXTERNAL_REFERENCE.
                // Example: PRESSURE_PRESSURE with ABMEAS_START gives read-write with download
                // recommended.
                if (
                    (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM16_RESETDEV, idx)).value != 0) ||
                    (((
                       (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == (int)eMeasurementmode.MEASUREMENTMODE_PRESSURE_ABSOLUTE) ||
                       (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == (int)eMeasurementmode.MEASUREMENTMODE_PRESSURE_ABSOLUTE_FORMER_FP) ||
                       (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == (int)eMeasurementmode.MEASUREMENTMODE_PRESSURE_PRESSURE) ||
                       (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == (int)eMeasurementmode.MEASUREMENTMODE_PRESSURE_PRESSURE_FORMER_PC) ||
                       (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == (int)eUploadActive.UPLOAD_YES)
                      ) &&
                       (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM36_BACKGRCALIB, idx)).value == (int)eBackgrcalib.BACKGRCALIB_ABMEAS_START)
                    ) ||
                    (
                       (
                            (
                                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == (int)eMeasurementmode.MEASUREMENTMODE_PRESSURE_ABSOLUTE) ||
                                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == (int)eMeasurementmode.MEASUREMENTMODE_PRESSURE_ABSOLUTE_FORMER_FP) ||
                                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == (int)eMeasurementmode.MEASUREMENTMODE_PRESSURE_PRESSURE) ||
                                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == (int)eMeasurementmode.MEASUREMENTMODE_PRESSURE_PRESSURE_FORMER_PC) ||
                                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == (int)eUploadActive.UPLOAD_YES)
                            ) &&
                           (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM41_CALIBRATIONSTARTSTOP, idx)).value == 1)
                       ) ||
                       (
                            (
                                (
                                    (
                                        (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == (int)eMeasurementmode.MEASUREMENTMODE_PRESSURE_ABSOLUTE) ||
                                        (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == (int)eUploadActive.UPLOAD_YES)
                                    )
                                    &&
                                    (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx)).value == (int)eGammalinearisationlevel.GAMMALINEARISATIONLEVEL_2_BIT)
                                ) ||
                                (
                                    (
                                        (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == (int)eMeasurementmode.MEASUREMENTMODE_PRESSURE_ABSOLUTE) ||
                                        (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == (int)eUploadActive.UPLOAD_YES)
                                    )
                                    &&
                                    (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx)).value == (int)eGammalinearisationlevel.GAMMALINEARISATIONLEVEL_3_BIT)
                                ) ||
                                (
                                    (
                                        (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == (int)eMeasurementmode.MEASUREMENTMODE_PRESSURE_ABSOLUTE) ||
                                        (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == (int)eUploadActive.UPLOAD_YES)
                                    )
                                    &&
                                    (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx)).value == (int)eGammalinearisationlevel.GAMMALINEARISATIONLEVEL_PCLINEAR)
                                ) ||
                                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == (int)eUploadActive.UPLOAD_YES)
                            )
                            &&
                            (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM61_LINEARISATIONSTARTSTOP, idx)).value == (int)eLinearisationstartstop.LINEARISATIONSTARTSTOP_START_EXTERNAL_REFERENCE)
                       ) ||
                       (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == (int)eUploadActive.UPLOAD_YES)
                    )
                    )
                   )
                {
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE_DOWNLOAD_RECOMMENDED;
                }
                else
                {
                    // Fallback when no reset or calibration state applies. No download is running
                    // here, so the last term is false on a repeated read. Read-write then needs an
                    // invalid dataset, or the write lock on with GTB's manual bit set, together
                    // with one of the three operation codes. Example: an invalid dataset with
                    // operation code 2457 gives read-write, while an invalid dataset with code 0
                    // gives read-only.
                    if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)eDatasetState.DATASETSTATE_INVALID) ||
                    (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)eWriteLock.WRITE_LOCK_ON &&
                    (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int)eModeBlock2.MODEBLOCK2_MAN) != 0)) &&
                    ((((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == cOperationCodeFFPA) ||
                    (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == cOperationCodePCPA) ||
                    (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == cOperationCodePDPA)) ||
                    (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == (int)eDownloadActive.DOWNLOAD_YES))
                    {
                        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
                    }
                    else
                    {
                        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;
                    }
                }
            }

            // Every path through the outer if has set the handling value by this point, so the
            // flag is cleared and observers are informed exactly once per call, whichever path was
            // taken.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            // Notification follows the flag change, so observers never see this attribute still
            // marked compute-pending.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for the present-date month attribute. Its conditions and results match the day
        /// attribute's method term for term, including the GTB block's mode and the reset and
        /// calibration parameters. A change to either date rule has to be copied into the other to
        /// keep the two attributes' handling the same.
        /// </summary>
        static private void StartCompute_attrIdx_GTB_0_PARAM22_PRESENTDATEMONTH_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Duplicated operation-code constants. They must stay equal to those in the day method
            // for the two date attributes to behave alike.
            const int cOperationCodeFFPA = 2457;
            const int cOperationCodePCPA = 33300;
            const int cOperationCodePDPA = 33123;

            // Example: upload running, no download, dataset valid, write lock off. The left group
            // is false and the download term is false, so the nested test gives read-only even
            // though a transfer is active.
            if (
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == (int)eDownloadActive.DOWNLOAD_YES) ||
                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == (int)eUploadActive.UPLOAD_YES))
            {
                // Download active always gives read-write here. Upload alone falls through to the
                // dataset, lock, mode and operation-code test.
                if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)eDatasetState.DATASETSTATE_INVALID) ||
                    (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)eWriteLock.WRITE_LOCK_ON &&
                    (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int)eModeBlock2.MODEBLOCK2_MAN) != 0)) &&
                    ((((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == cOperationCodeFFPA) ||
                    (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == cOperationCodePCPA) ||
                    (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == cOperationCodePDPA)) ||
                    (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == (int)eDownloadActive.DOWNLOAD_YES))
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
                // Reached with neither transfer flag set. Example: reset value 0, mode
                // PRESSURE_ABSOLUTE, gamma level 3_BIT and linearisation at
                // START_EXTERNAL_REFERENCE make the linearisation group true, so the result is
                // read-write with download recommended, without consulting the lock or operation
                // code. A nonzero reset value alone gives the same result whatever the mode.
                // Because the reset parameter is read first, nothing after it is fetched when it
                // is nonzero.
                if (
                    (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM16_RESETDEV, idx)).value != 0) ||
                    (((
                       (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == (int)eMeasurementmode.MEASUREMENTMODE_PRESSURE_ABSOLUTE) ||
                       (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == (int)eMeasurementmode.MEASUREMENTMODE_PRESSURE_ABSOLUTE_FORMER_FP) ||
                       (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == (int)eMeasurementmode.MEASUREMENTMODE_PRESSURE_PRESSURE) ||
                       (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == (int)eMeasurementmode.MEASUREMENTMODE_PRESSURE_PRESSURE_FORMER_PC) ||
                       (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == (int)eUploadActive.UPLOAD_YES)
                      ) &&
                       (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM36_BACKGRCALIB, idx)).value == (int)eBackgrcalib.BACKGRCALIB_ABMEAS_START)
                    ) ||
                    (
                       (
                            (
                                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == (int)eMeasurementmode.MEASUREMENTMODE_PRESSURE_ABSOLUTE) ||
                                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == (int)eMeasurementmode.MEASUREMENTMODE_PRESSURE_ABSOLUTE_FORMER_FP) ||
                                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == (int)eMeasurementmode.MEASUREMENTMODE_PRESSURE_PRESSURE) ||
                                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == (int)eMeasurementmode.MEASUREMENTMODE_PRESSURE_PRESSURE_FORMER_PC) ||
                                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == (int)eUploadActive.UPLOAD_YES)
                            ) &&
                           (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM41_CALIBRATIONSTARTSTOP, idx)).value == 1)
                       ) ||
                       (
                            (
                                (
                                    (
                                        (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == (int)eMeasurementmode.MEASUREMENTMODE_PRESSURE_ABSOLUTE) ||
                                        (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == (int)eUploadActive.UPLOAD_YES)
                                    )
                                    &&
                                    (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx)).value == (int)eGammalinearisationlevel.GAMMALINEARISATIONLEVEL_2_BIT)
                                ) ||
                                (
                                    (
                                        (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == (int)eMeasurementmode.MEASUREMENTMODE_PRESSURE_ABSOLUTE) ||
                                        (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == (int)eUploadActive.UPLOAD_YES)
                                    )
                                    &&
                                    (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx)).value == (int)eGammalinearisationlevel.GAMMALINEARISATIONLEVEL_3_BIT)
                                ) ||
                                (
                                    (
                                        (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == (int)eMeasurementmode.MEASUREMENTMODE_PRESSURE_ABSOLUTE) ||
                                        (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == (int)eUploadActive.UPLOAD_YES)
                                    )
                                    &&
                                    (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx)).value == (int)eGammalinearisationlevel.GAMMALINEARISATIONLEVEL_PCLINEAR)
                                ) ||
                                (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == (int)eUploadActive.UPLOAD_YES)
                            )
                            &&
                            (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM61_LINEARISATIONSTARTSTOP, idx)).value == (int)eLinearisationstartstop.LINEARISATIONSTARTSTOP_START_EXTERNAL_REFERENCE)
                       ) ||
                       (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == (int)eUploadActive.UPLOAD_YES)
                    )
                    )
                   )
                {
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE_DOWNLOAD_RECOMMENDED;
                }
                else
                {
                    // Last resort for the month attribute, identical to the day method's fallback.
                    // Without a download, read-write requires the dataset or lock condition
                    // together with a listed operation code; otherwise the attribute is read-only.
                    if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)eDatasetState.DATASETSTATE_INVALID) ||
                    (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)eWriteLock.WRITE_LOCK_ON &&
                    (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int)eModeBlock2.MODEBLOCK2_MAN) != 0)) &&
                    ((((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == cOperationCodeFFPA) ||
                    (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == cOperationCodePCPA) ||
                    (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM83_OPERATIONCODEFFPA, idx)).value == cOperationCodePDPA)) ||
                    (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == (int)eDownloadActive.DOWNLOAD_YES))
                    {
                        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
                    }
                    else
                    {
                        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_ONLY;
                    }
                }
            }

            // Runs after every branch, so after a normal return the month attribute is no longer
            // marked compute-pending. An exception from a cast or a parameter read would skip both
            // this call and the notification.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            // Notification follows the flag change, matching the order used in the other three
            // methods.
            me.AttributeInformObservers(attr, idx);
        }
    }


}
