/*
 * Three static handlers each compute one boolean attribute for a given on/offline index from the
 * same rule. The rule is true when the DTMObjects upload-active parameter equals 1. It is also
 * true when measurement mode equals 3, unit selection equals 1 and the custom concentration unit
 * is one of 57, 240, 241, 242, 243 or 251. Each handler gets the instance as me, reads device
 * parameters through me.m_DeviceInteraction, writes the result into the attribute value, clears
 * the compute-pending flag and then notifies observers. C# requires these #define lines before any
 * other token, and their symbols apply only to this file.
 */
#define USE_SPARSE_ON_OFFLINE
#define COMPUTATION_GLOBAL_COUNTER_BY_THREADING
#define COMPUTATION_DETAILED_COUNTER_BY_ATTRIBUTE
#define DEBUG_ATOMIC_COMPUTATION
#define DEBUG_STOP_REQUEST
#define _hostedByDDMethodEngine
#define _deviceDriverProcess

using DeviceDriver.Types;

using Types;



namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
        /// <summary>
        /// The method is static, so the instance arrives as me. attr and idx pick which attribute
        /// value and which parameter set to use. The same idx is passed to every parameter read, so
        /// the result for one index depends only on parameters under that index. Every read is cast
        /// to a concrete value class. If a read returns another type, the method throws
        /// InvalidCastException, or NullReferenceException for null, before the pending flag is
        /// cleared.
        /// </summary>
        static void StartCompute_attrIdx_GTB_0_PARAM65_LINEARISATIONCONCENTR_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
            // && binds tighter than ||, and the extra opening parentheses nest each later
            // alternative inside the previous one. The whole test therefore reduces to
            // upload-active == 1, or (mode == 3 and unit selection == 1 and custom unit in {57,
            // 240, 241, 242, 243, 251}). For example, with upload-active 0, mode 3, unit 1 and
            // custom unit 241, the 57 and 240 alternatives fail and the 241 alternative makes it
            // true. With custom unit 58 and upload-active 0, all six alternatives fail, the final
            // upload-active test fails, and the result is false.
            if (
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION, idx)).value == 1 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16, idx)).value == 57) ||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION, idx)).value == 1 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16, idx)).value == 240) ||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION, idx)).value == 1 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16, idx)).value == 241) ||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION, idx)).value == 1 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16, idx)).value == 242) ||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION, idx)).value == 1 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16, idx)).value == 243) ||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION, idx)).value == 1 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16, idx)).value == 251) ||
				((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1))))))
                ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
			else
                ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
			// Clearing AttrFlag_ComputePending comes after the value is written. Anything that
			// checks the flag and finds it cleared therefore reads the fresh boolean and not the
			// previous one.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			// Observers are informed last, after both the value and the flags are final. A
			// callback that reads the attribute then sees the settled result for this idx.
			me.AttributeInformObservers(attr, idx);
		}
        /// <summary>
        /// Same rule and same steps as the PARAM65 handler, with a different attribute passed as
        /// attr. A change to the condition here does not carry over to the other two handlers, so
        /// keep all three in step when the rule changes.
        /// </summary>
        static void StartCompute_attrIdx_GTB_0_PARAM66_TABLENUMBERCONCENTR_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
            // The upload-active read appears once in every (x || upload-active) pair and again at
            // the innermost end. When it returns 1, every guard passes and the chain reaches that
            // final test, so the result is true whatever the custom unit holds. For example,
            // upload-active 1, mode 0 and custom unit 0 gives true. Short-circuiting means
            // evaluation stops at the first alternative that succeeds.
            if (
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION, idx)).value == 1 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16, idx)).value == 57) ||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION, idx)).value == 1 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16, idx)).value == 240) ||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION, idx)).value == 1 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16, idx)).value == 241) ||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION, idx)).value == 1 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16, idx)).value == 242) ||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION, idx)).value == 1 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16, idx)).value == 243) ||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION, idx)).value == 1 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16, idx)).value == 251) ||
				((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1))))))
                ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
			else
                ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
			// The flag is removed only on normal completion. An exception thrown by a cast above
			// leaves the attribute marked as pending.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			// Notification follows the flag change, the same order used by the other handlers in
			// this file.
			me.AttributeInformObservers(attr, idx);
		}
        /// <summary>
        /// Third copy of the rule, writing its result into the attribute given as attr. The value
        /// assignment writes through the object that AttributeGetValue returns. This compiles only
        /// because CAttrValueBoolean is a reference type, since C# rejects assigning a field of an
        /// unboxed struct.
        /// </summary>
        static void StartCompute_attrIdx_GTB_0_PARAM67_INPUTDENSITY_cil_validity_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
            // The parameter 64 read is cast to CAttrValueEnum2, while the other parameters are
            // cast to CAttrValueEnum1. Changing either cast class changes which runtime type each
            // read must return. The six custom-unit constants are checked in the order 57, 240,
            // 241, 242, 243, 251, and every check is guarded by the same mode and unit-selection
            // pair.
            if (
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION, idx)).value == 1 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16, idx)).value == 57) ||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION, idx)).value == 1 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16, idx)).value == 240) ||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION, idx)).value == 1 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16, idx)).value == 241) ||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION, idx)).value == 1 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16, idx)).value == 242) ||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION, idx)).value == 1 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16, idx)).value == 243) ||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx)).value == 3 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION, idx)).value == 1 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1) &&
				(((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16, idx)).value == 251) ||
				((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE, idx)).value == 1))))))
                ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = true;
			else
                ((CAttrValueBoolean)me.AttributeGetValue(attr, idx)).value = false;
			// Same ordering as above: the value is set first, then the pending flag is cleared.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			// Observers run only after the flag is gone, so a recompute they trigger sees this
			// attribute as settled.
			me.AttributeInformObservers(attr, idx);
		}
	}
}
