/*
 * Computes a set of boolean attributes from device parameter values. Each static method reads
 * enumeration parameters through me.m_DeviceInteraction for the same idx as the attribute, tests
 * them against fixed codes, and writes true or false into the CAttrValueBoolean held for attr.
 * Every method then clears AttrFlag_ComputePending on that attribute and calls
 * AttributeInformObservers, in that order. Every condition reads the PARAM29 measurement mode
 * code, and in every method an upload-active value of 1 on its own is enough to give true.
 */
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {

        /// <summary>
        /// Sets attr to true when upload-active is 1. Otherwise it is true when the mode code is 0
        /// to 3 and either PARAM36 or PARAM41 equals 1, or when the mode is 0, the PARAM58 level is
        /// 2, 3 or 4, and PARAM61 equals 1. In every other case it is false.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM37_AVGPULSERATE_cil_validity_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Worked cases with upload-active 0: mode 1, PARAM36 0 and PARAM41 1 give true through
            // the second branch. Mode 0, PARAM58 3 and PARAM61 1 give true through the third. Mode
            // 4, PARAM58 2 and PARAM61 1 give false, because the first two branches need a mode
            // from 0 to 3 and the PARAM58 branch needs mode 0 exactly. The mode is fetched again
            // for each comparison, and || stops at the first true operand, so later reads are
            // skipped once a branch matches.
            if (((((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 0) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 1)) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2)) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3)) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)) 
 && (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM36_BACKGRCALIB, idx)).value == 1)) 
 || (((((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 0) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 1)) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2)) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3)) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)) 
 && (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM41_CALIBRATIONSTARTSTOP, idx)).value == 1)) 
 || ((((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 0) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)) 
 && (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx)).value == 2)) 
 || ((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 0) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)) 
 && (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx)).value == 3)) 
 || ((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 0) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)) 
 && (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx)).value == 4)) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)))) 
 && (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM61_LINEARISATIONSTARTSTOP, idx)).value == 1)) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)))) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            // The flag is cleared only after the new boolean is stored, so code checking the flag
            // finds the value already set. Nothing else in this method removes the flag.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            // Observers are told last, so a listener reading attr during notification sees both
            // the updated value and the cleared pending flag.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Gives true when the mode code is 0, 1, 2 or 3, or when upload-active is 1. For example,
        /// mode 3 gives true, while mode 5 with upload-active 0 gives false. This is the same gate
        /// the first method applies before testing PARAM36 and PARAM41.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM38_BACKGRPULSERATE_cil_validity_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Each parameter result is cast directly to CAttrValueEnum1, so a parameter holding
            // another value type throws InvalidCastException before any write to attr.
            if (((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 0) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 1)) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2)) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3)) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// This test is narrower than the one above: without upload-active, only mode 0 or 1
        /// passes. Mode 2 with upload-active 0 therefore gives false here but true in the PARAM38
        /// method.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM39_CALIBRATIONPOINTLEVEL_cil_validity_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if ((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 0) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 1)) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1))) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Only mode 0, or upload-active 1, gives true. Mode 1 with upload-active 0 gives false,
        /// which sets this apart from the mode 0 or 1 checks around it.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM40_TARGETVALUEFULL_cil_validity_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 0) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1))) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Uses exactly the same mode 0 to 3 or upload-active gate as the PARAM38 method. The first
        /// method reads the PARAM41 value under that same gate, so for the same parameter values
        /// its second branch can succeed only when this attribute is true.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM41_CALIBRATIONSTARTSTOP_cil_validity_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 0) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 1)) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2)) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3)) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Mode 0 or 1, or upload-active 1, gives true. This is the same test as in the PARAM39 and
        /// PARAM44 methods.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM42_CALIBRPULSERATEFULL_cil_validity_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if ((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 0) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 1)) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1))) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same test as the PARAM40 method: with upload-active 0, only mode code 0 passes, so modes
        /// 1, 2 and 3 all give false.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM43_TARGETVALUEEMPTY_cil_validity_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 0) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1))) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Mode 0 or 1, or upload-active 1, gives true. For example, mode 1 with upload-active 0
        /// gives true here, while the PARAM43 method just above gives false for that input.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM44_CALIBRPULSERATEEMPTY_cil_validity_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if ((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 0) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 1)) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1))) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Begins a run of seven methods, through PARAM52, that share one test: mode code 2 or 3,
        /// or upload-active 1. Without upload-active, mode 0 gives false here, whereas every method
        /// from PARAM40 to PARAM44 gives true for mode 0.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM45_CALIBRATIONPOINTDENSITY_cil_validity_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // With mode 2 the first operand is true and the remaining reads are skipped. With mode
            // 0 all three parameter reads run, and the result depends on upload-active alone.
            if ((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3)) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1))) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Has the same condition as the PARAM45 method, so for the same parameter values the two
        /// attributes hold the same boolean.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM46_DENSITYCALIBR_cil_validity_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if ((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3)) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1))) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same mode 2 or 3 test: mode 3 with upload-active 0 gives true, and mode 1 with
        /// upload-active 0 gives false.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM47_DENSITYVALUE_cil_validity_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if ((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3)) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1))) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same test as its neighbours; it reads only the mode and upload-active values, not the
        /// PARAM48 parameter.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM48_USEOFCALPOINT_cil_validity_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if ((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3)) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1))) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same test again, so only a change to PARAM29 or to the upload-active parameter can
        /// change this result.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM49_ABSORPCOEFF_cil_validity_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if ((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3)) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1))) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same mode 2 or 3 test. The result is written into the object returned by
        /// AttributeGetValue, so the direct cast requires attr to hold a CAttrValueBoolean.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM50_REFPULSERATE_cil_validity_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if ((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3)) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1))) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same mode 2 or 3 gate. The PARAM53 method below repeats this gate and also requires the
        /// PARAM52 value to be 0 or 1, so with upload-active 0 that attribute can be true only when
        /// this one is.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM52_TEMPCOMPENSATION_cil_validity_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if ((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3)) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1))) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Combines the mode 2 or 3 gate with the stored PARAM52 value, so its result depends on
        /// the parameter whose own attribute the previous method computes.
        /// </summary>
        private static void StartCompute_attrIdx_GTB_0_PARAM53_SELECTTEMPERATURE_cil_validity_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The condition reduces to: upload-active 1, or mode 2 or 3 with PARAM52 equal to 0 or
            // 1. For example, mode 2, PARAM52 1 and upload-active 0 give true through the second
            // branch. Mode 2 with PARAM52 2 gives false, because neither equality holds and the
            // trailing upload-active test fails.
            if (((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3)) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)) 
 && (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM52_TEMPCOMPENSATION, idx)).value == 0)) 
 || (((((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 2) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3)) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1)) 
 && (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM52_TEMPCOMPENSATION, idx)).value == 1)) 
 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1))) ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
            else ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
            // As in every method here, the flag is cleared and observers are informed whichever
            // branch was taken, so a false result is published just like a true one.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            me.AttributeInformObservers(attr, idx);
        }
    }

}
