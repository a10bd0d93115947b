


/*
 * Computes a set of boolean attributes, each from the current values of enum parameters read
 * through m_DeviceInteraction for the online/offline index passed in. Every method has the same
 * shape. It evaluates one condition over those parameter values and writes true or false into the
 * CAttrValueBoolean returned by AttributeGetValue. It then clears AttrFlag_ComputePending and
 * calls AttributeInformObservers. Depending on the attribute, the methods read
 * PARAM29_MEASUREMENTMODE, DTMObjects_0_LOCAL2_UPLOAD_ACTIVE and one of PARAM52_TEMPCOMPENSATION,
 * PARAM58_GAMMALINEARISATIONLEVEL or PARAM63_UNITSELECTION. Whenever UPLOAD_ACTIVE reads 1, every
 * method here writes true, whatever the other parameters hold.
 */
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Reduced, the condition is: UPLOAD_ACTIVE is 1, or MEASUREMENTMODE is 2 or 3 and
        /// TEMPCOMPENSATION is 0 or 1. For example, mode 3, compensation 1, upload 0 gives true.
        /// Mode 3, compensation 2, upload 0 gives false. Mode 0 gives false unless upload is 1. The
        /// PARAM55, PARAM56 and PARAM57 methods below carry the same condition text, so a change to
        /// this rule has to be made in all four.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM54_TEMPVALUE_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Because && binds tighter than ||, this reads as (A && T==0) || (A && T==1) || U==1,
            // where A is the mode/upload group. Evaluation short-circuits left to right.
            // DevParameterGetValue is called again for a parameter already read, and the remaining
            // calls are skipped once the result is settled. Each returned value is cast to
            // CAttrValueEnum1. A value of another type throws InvalidCastException, and a null one
            // throws NullReferenceException on .value. Either exception leaves the pending flag
            // set and the observers uninformed.
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 2 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 3 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1) && ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM52_TEMPCOMPENSATION, idx))).value == 0 || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 2 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 3 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1) && ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM52_TEMPCOMPENSATION, idx))).value == 1 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1))
                (((CAttrValueBoolean)(me.AttributeGetValue(attr, idx))).value) = true;
            else
                (((CAttrValueBoolean)(me.AttributeGetValue(attr, idx))).value) = false;
            // The flag is cleared only after the new boolean has been written, and observers are
            // informed after both, so the notification follows a completed computation.
            me.AttributeDelFlags(attr, idx, (tAttributeFlags.AttrFlag_ComputePending));
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Same rule as the PARAM54 method: true when UPLOAD_ACTIVE is 1, or when MEASUREMENTMODE
        /// is 2 or 3 and TEMPCOMPENSATION is 0 or 1.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM55_TEMPDENSITYVALUE_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // A TEMPCOMPENSATION value other than 0 or 1 makes the result false unless
            // UPLOAD_ACTIVE is 1. For example, mode 2, compensation 5, upload 0 gives false, while
            // mode 2, compensation 0, upload 0 gives true.
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 2 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 3 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1) && ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM52_TEMPCOMPENSATION, idx))).value == 0 || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 2 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 3 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1) && ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM52_TEMPCOMPENSATION, idx))).value == 1 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1))
                (((CAttrValueBoolean)(me.AttributeGetValue(attr, idx))).value) = true;
            else
                (((CAttrValueBoolean)(me.AttributeGetValue(attr, idx))).value) = false;
            // The flag is cleared and observers are informed on both branches, so a false result
            // is published just like a true one.
            me.AttributeDelFlags(attr, idx, (tAttributeFlags.AttrFlag_ComputePending));
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Same rule again: true for UPLOAD_ACTIVE 1, or for mode 2 or 3 combined with compensation
        /// 0 or 1.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM56_LINTEMPCOEFF_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // MEASUREMENTMODE values 0 and 1 fail the first group, so with upload 0 the
            // compensation value never decides the outcome. For example, mode 1, compensation 0,
            // upload 0 gives false.
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 2 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 3 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1) && ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM52_TEMPCOMPENSATION, idx))).value == 0 || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 2 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 3 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1) && ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM52_TEMPCOMPENSATION, idx))).value == 1 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1))
                (((CAttrValueBoolean)(me.AttributeGetValue(attr, idx))).value) = true;
            else
                (((CAttrValueBoolean)(me.AttributeGetValue(attr, idx))).value) = false;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags.AttrFlag_ComputePending));
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Same rule as the three methods above. For example, mode 2, compensation 1, upload 0
        /// gives true, and mode 4, compensation 1, upload 0 gives false.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM57_SQUARETEMPCOEFF_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 2 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 3 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1) && ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM52_TEMPCOMPENSATION, idx))).value == 0 || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 2 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 3 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1) && ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM52_TEMPCOMPENSATION, idx))).value == 1 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1))
                (((CAttrValueBoolean)(me.AttributeGetValue(attr, idx))).value) = true;
            else
                (((CAttrValueBoolean)(me.AttributeGetValue(attr, idx))).value) = false;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags.AttrFlag_ComputePending));
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// True when MEASUREMENTMODE is 0 or UPLOAD_ACTIVE is 1. Unlike the four methods above,
        /// modes 2 and 3 give false here unless upload is 1. For example, mode 0, upload 0 gives
        /// true, and mode 2, upload 0 gives false.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // When MEASUREMENTMODE reads 0, the right operand is not evaluated, so UPLOAD_ACTIVE
            // is fetched only for other modes.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1)
                (((CAttrValueBoolean)(me.AttributeGetValue(attr, idx))).value) = true;
            else
                (((CAttrValueBoolean)(me.AttributeGetValue(attr, idx))).value) = false;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags.AttrFlag_ComputePending));
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Reduced: UPLOAD_ACTIVE is 1, or MEASUREMENTMODE is 0 and GAMMALINEARISATIONLEVEL is 2, 3
        /// or 4. For the same parameter values, whenever this is true, the PARAM58 method above is
        /// also true. The reverse does not hold: mode 0 with level 1 and upload 0 is true there but
        /// false here. Mode 0, level 3, upload 0 gives true here.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM59_SENSLINTABLENUMBER_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The parentheses nest to the right: (A && L==2) || ((A && L==3) || ((A && L==4) ||
            // U==1)), where A is MEASUREMENTMODE==0 || UPLOAD_ACTIVE==1. Since U==1 alone already
            // gives true, the level only matters when upload is not 1.
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1) && ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx))).value == 2 || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1) && ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx))).value == 3 || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1) && ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx))).value == 4 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1)))
                (((CAttrValueBoolean)(me.AttributeGetValue(attr, idx))).value) = true;
            else
                (((CAttrValueBoolean)(me.AttributeGetValue(attr, idx))).value) = false;
            // Clearing and notifying happen after the write, whichever branch was taken.
            me.AttributeDelFlags(attr, idx, (tAttributeFlags.AttrFlag_ComputePending));
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Same rule as the PARAM59 method: UPLOAD_ACTIVE is 1, or mode 0 with level 2, 3 or 4.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM60_INPUTOUTLEVEL_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Level 0 or 1, or any level above 4, gives false unless UPLOAD_ACTIVE is 1. For
            // example, mode 0, level 4, upload 0 gives true, while level 5 gives false.
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1) && ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx))).value == 2 || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1) && ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx))).value == 3 || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1) && ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx))).value == 4 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1)))
                (((CAttrValueBoolean)(me.AttributeGetValue(attr, idx))).value) = true;
            else
                (((CAttrValueBoolean)(me.AttributeGetValue(attr, idx))).value) = false;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags.AttrFlag_ComputePending));
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Same rule as the two methods above. For example, mode 0, level 2, upload 0 gives true,
        /// and mode 1, level 2, upload 0 gives false.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM61_LINEARISATIONSTARTSTOP_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The level is read up to three times with the same index. Each read is a separate
            // DevParameterGetValue call, so every read reports the level for that same index.
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1) && ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx))).value == 2 || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1) && ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx))).value == 3 || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1) && ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx))).value == 4 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1)))
                (((CAttrValueBoolean)(me.AttributeGetValue(attr, idx))).value) = true;
            else
                (((CAttrValueBoolean)(me.AttributeGetValue(attr, idx))).value) = false;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags.AttrFlag_ComputePending));
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Same rule again. The PARAM59 to PARAM62 methods share one condition text, so a change to
        /// the level set has to be made in all four.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM62_CALIBRPULSERATELIN_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // With mode 0 and upload 0, the checks run through levels 2, 3 and 4 in turn and stop
            // at the first match.
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1) && ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx))).value == 2 || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1) && ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx))).value == 3 || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1) && ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx))).value == 4 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1)))
                (((CAttrValueBoolean)(me.AttributeGetValue(attr, idx))).value) = true;
            else
                (((CAttrValueBoolean)(me.AttributeGetValue(attr, idx))).value) = false;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags.AttrFlag_ComputePending));
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// True when MEASUREMENTMODE is 3 or UPLOAD_ACTIVE is 1. Mode 2 satisfies the PARAM54 rule
        /// but gives false here unless upload is 1. For example, mode 3, upload 0 gives true, and
        /// mode 0, upload 0 gives false.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM63_UNITSELECTION_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // When mode reads 3, UPLOAD_ACTIVE is not fetched at all.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 3 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1)
                (((CAttrValueBoolean)(me.AttributeGetValue(attr, idx))).value) = true;
            else
                (((CAttrValueBoolean)(me.AttributeGetValue(attr, idx))).value) = false;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags.AttrFlag_ComputePending));
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Reduced: UPLOAD_ACTIVE is 1, or MEASUREMENTMODE is 3 and UNITSELECTION is 1. For the
        /// same parameter values, whenever this is true, the PARAM63 method above is true too.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM64_CUSTUNITCONCENTR16_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // For example, mode 3, selection 1, upload 0 gives true, and mode 3, selection 0,
            // upload 0 gives false. The trailing || UPLOAD_ACTIVE == 1 makes upload 1 yield true
            // whatever UNITSELECTION holds.
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx))).value == 3 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1) && ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION, idx))).value == 1 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx))).value == 1)
                (((CAttrValueBoolean)(me.AttributeGetValue(attr, idx))).value) = true;
            else
                (((CAttrValueBoolean)(me.AttributeGetValue(attr, idx))).value) = false;
            // As in every method here, the pending flag is cleared whether the result was true or
            // false.
            me.AttributeDelFlags(attr, idx, (tAttributeFlags.AttrFlag_ComputePending));
            me.AttributeInformObservers(attr, idx);
        }
    }
}
