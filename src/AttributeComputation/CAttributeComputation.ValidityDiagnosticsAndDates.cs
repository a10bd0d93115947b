/*
 * Computes boolean validity attributes from current device parameter values. Each method reads one
 * or more parameters through m_DeviceInteraction for the given online/offline index, compares
 * their enumeration or integer values against fixed constants, and writes true or false into the
 * boolean value object returned by AttributeGetValue. It then clears AttrFlag_ComputePending on
 * that attribute and informs its observers, in that order. Most conditions hinge on the
 * PARAM29_MEASUREMENTMODE parameter, and LOCAL2_UPLOAD_ACTIVE equal to 1 forces true in each of
 * those. The last five methods instead test the analog input block instantiation flag,
 * LOCAL4_RESETING_ACTIVE or LOCAL5_ACTUALACTION_LOCAL.
 */
namespace DeviceDriver.AttributeComputation
{
    /// <summary>
    /// AttributeComputation
    /// </summary>
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    { 
        /// <summary>
        /// Validity for PARAM81_SIMULATIONVALUEDENSITY. It combines measurement mode, upload state
        /// and PARAM77_SIMDENSITYMODE. The result is recomputed entirely from parameters of the
        /// same idx and never depends on the attribute's previous value. The method is static and
        /// receives the instance explicitly as me.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM81_SIMULATIONVALUEDENSITY_cil_validity_attr(CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Because && binds tighter than ||, this reads as ((mode == 2 || upload == 1) &&
            // simDensityMode == 2) || upload == 1. Upload 1 therefore gives true whatever the
            // other two hold; otherwise mode 2 and simDensityMode 2 are both required. Mode 2 with
            // simDensityMode 1 and upload 0 gives false, while mode 2 with simDensityMode 2 gives
            // true. Each comparison calls DevParameterGetValue again, and short-circuiting skips
            // later reads once the outcome is fixed.
            if ((((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) && ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM77_SIMDENSITYMODE, idx)).value == 2 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;

            // The pending flag is cleared only after the value has been written. If a cast above
            // throws because a parameter holds a different value type, execution never reaches
            // this line or the notification. In that case the flag stays set.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AttrFlag_ComputePending);
            // Notification comes last, so it follows both the written value and the cleared flag.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Validity for PARAM82_SIMULATIONVALUECONCTR. It has the same structure as the density
        /// attribute above, but is keyed to measurement mode 3 and PARAM78_SIMCONCTRMODE.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM82_SIMULATIONVALUECONCTR_cil_validity_attr(CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Grouping is again ((mode == 3 || upload == 1) && simConcMode == 2) || upload == 1.
            // With upload 0, mode 3 and simConcMode 2 give true. Mode 2 with simConcMode 2 gives
            // false here, although it gives true for the density attribute.
            if ((((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) && ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM78_SIMCONCTRMODE, idx)).value == 2 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;

            // Completion follows the same sequence as every method in this part: clear the pending
            // flag for this attr and idx, then notify.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Validity for PARAM84_PRESAVGPULSERATE. It is true for any measurement mode from 0 to 3,
        /// or while upload is active.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM84_PRESAVGPULSERATE_cil_validity_attr(CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The mode parameter is fetched once per comparison, and the chain stops at the first
            // match. Mode 1 costs two reads and yields true. Mode 4 with upload 0 runs all five
            // comparisons and yields false.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 1 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;

            // The flag is cleared whether the result was true or false, so a false validity is
            // published in the same way as a true one.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Validity for PARAM85_AVGRAWPULSERATE. It uses exactly the same condition as
        /// PARAM84_PRESAVGPULSERATE, so both come out equal when computed from the same parameter
        /// values. Changing one rule without the other makes them diverge.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM85_AVGRAWPULSERATE_cil_validity_attr(CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Same mode 0 to 3 or upload 1 chain. Example: mode 0 and upload 0 gives true after
            // the first read.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 1 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Validity for PARAM86_MEDIUMTEMP. It is narrower than the PARAM84 and PARAM85 rule: it
        /// accepts only measurement mode 2 or 3, or upload active.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM86_MEDIUMTEMP_cil_validity_attr(CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Mode 0 or 1 with upload 0 gives false here, although the same values give true for
            // PARAM84 and PARAM85. Mode 3 gives true after two reads.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Validity for PARAM87_DENSITYNOTTEMPCOMP. It shares the mode 2/3 rule of
        /// PARAM86_MEDIUMTEMP, so the two agree for the same parameter values.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM87_DENSITYNOTTEMPCOMP_cil_validity_attr(CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Upload 1 gives true even with a mode outside 2 and 3, for example mode 0.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Validity for PARAM89_CALIBRATIONDATEDAY. The five CALIBRATIONDATE attributes (DAY,
        /// MONTH, YEAR, HOUR, MINUTE) each repeat the mode 0 to 3 rule in their own body. Changing
        /// the rule therefore means editing all five alike, or the date fields will disagree on
        /// validity.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM89_CALIBRATIONDATEDAY_cil_validity_attr(CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Example: mode 3 with upload 0 gives true after four mode reads. Mode 5 with upload 1
            // gives true only at the final upload comparison. Mode 5 with upload 0 gives false.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 1 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Validity for PARAM90_CALIBRATIONDATEMONTH, using the same mode 0 to 3 or upload 1 rule
        /// as the DAY attribute.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM90_CALIBRATIONDATEMONTH_cil_validity_attr(CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 1 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Validity for PARAM91_CALIBRATIONDATEYEAR, using the same rule as the other
        /// CALIBRATIONDATE attributes.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM91_CALIBRATIONDATEYEAR_cil_validity_attr(CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 1 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Validity for PARAM92_CALIBRATIONDATEHOUR, using the same rule as the other
        /// CALIBRATIONDATE attributes.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM92_CALIBRATIONDATEHOUR_cil_validity_attr(CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 1 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Validity for PARAM93_CALIBRATIONDATEMINUTE. It is the last of the five attributes that
        /// share the mode 0 to 3 rule.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM93_CALIBRATIONDATEMINUTE_cil_validity_attr(CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 1 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Validity for PARAM94_RECALIBRATIONDATEDAY. The five RECALIBRATIONDATE attributes use the
        /// narrower mode 2/3 rule. With mode 0 or 1 and upload 0, the CALIBRATIONDATE fields are
        /// valid while these are not.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM94_RECALIBRATIONDATEDAY_cil_validity_attr(CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Mode 1 with upload 0 gives false here, but true for PARAM89 to PARAM93.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Validity for PARAM95_RECALIBRATIONDATEMONTH, using the same mode 2/3 or upload 1 rule as
        /// the DAY attribute.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM95_RECALIBRATIONDATEMONTH_cil_validity_attr(CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Validity for PARAM96_RECALIBRATIONDATEYEAR, using the same rule as the other
        /// RECALIBRATIONDATE attributes.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM96_RECALIBRATIONDATEYEAR_cil_validity_attr(CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Validity for PARAM97_RECALIBRATIONDATEHOUR, using the same rule as the other
        /// RECALIBRATIONDATE attributes.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM97_RECALIBRATIONDATEHOUR_cil_validity_attr(CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Validity for PARAM98_RECALIBRATIONDATEMINUTE. It is the last attribute here that depends
        /// on measurement mode and upload state.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM98_RECALIBRATIONDATEMINUTE_cil_validity_attr(CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Validity for MENU2_IO_Block_Menu. It depends only on the __DDC_IsInstantiate parameter
        /// of the analog input block, not on measurement mode or upload state.
        /// </summary>
        private static void StartCompute_attrIdx_DTMObjects_0_MENU2_IO_Block_Menu_cil_validity_attr(CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Only exactly 1 gives true; 0, 2 or any other value gives false.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_0_LOCAL0__DDC_IsInstantiate, idx)).value == 1)
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;

            // Clearing and notifying still happen when the block flag is 0, so observers also
            // learn when the menu becomes invalid.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Validity for METHOD26 post_read_SensorOutValue. It follows LOCAL4_RESETING_ACTIVE for
        /// the same idx.
        /// </summary>
        private static void StartCompute_attrIdx_DTMObjects_0_METHOD26_post_read_SensorOutValue_cil_validity_attr(CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // This is tested with > 0 rather than == 1, so any positive value, such as 2, also
            // gives true. A value of 0 gives false.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL4_RESETING_ACTIVE, idx)).value > 0)
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Validity for METHOD27 post_read_ActualError. It follows LOCAL5_ACTUALACTION_LOCAL, which
        /// is read as CAttrValueSignedInteger2 rather than CAttrValueEnum1.
        /// </summary>
        private static void StartCompute_attrIdx_DTMObjects_0_METHOD27_post_read_ActualError_cil_validity_attr(CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Any value other than 0 gives true. This attribute is therefore also true whenever
            // either of the two attributes below is true, since 995 and 994 are both non-zero.
            if (((Types.CAttrValueSignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL, idx)).value != 0)
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Validity for LOCAL7_MASTERSLAVEMODE_LOCAL. It is true only when
        /// LOCAL5_ACTUALACTION_LOCAL equals 995.
        /// </summary>
        private static void StartCompute_attrIdx_DTMObjects_0_LOCAL7_MASTERSLAVEMODE_LOCAL_cil_validity_attr(CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // This reads the same parameter as the LOCAL8 method but compares with a different
            // constant. For one set of parameter values, at most one of the LOCAL7 and LOCAL8
            // validities can be true.
            if (((Types.CAttrValueSignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL, idx)).value == 995)
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Validity for LOCAL8_MEASUREMENTMODE_LOCAL. It is true only when
        /// LOCAL5_ACTUALACTION_LOCAL equals 994.
        /// </summary>
        private static void StartCompute_attrIdx_DTMObjects_0_LOCAL8_MEASUREMENTMODE_LOCAL_cil_validity_attr(CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Any other value, including 995 or 0, gives false.
            if (((Types.CAttrValueSignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL, idx)).value == 994)
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else
                ((Types.CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;

            // As in every method here, the flag is cleared before observers are informed, and both
            // happen whatever the result.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }
    }
}
