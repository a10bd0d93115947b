/*
 * Computes boolean validity attributes for a group of device parameters from the current values of
 * other parameters: the measurement mode, an upload-active flag, unit selection, a custom
 * concentration unit, gammagraphy detection and the three simulation-mode selectors. Each method
 * is static and works on the instance passed as me, reading every input through
 * m_DeviceInteraction.DevParameterGetValue with the same idx it was given. It writes true or false
 * into the boolean value object that AttributeGetValue returns for attr and idx, then clears the
 * ComputePending flag and informs observers, in that order. In all but the last method, an
 * upload-active value of 1 makes the attribute true by itself.
 */
using Types;
using DeviceDriver.Types;

namespace DeviceDriver.AttributeComputation
{
	/// <summary>
	/// Class to calculate attribute dependencies like validity, fulfilled, enabling and all other flags that are determined.
	/// </summary>	
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		#region StartCompute functions
		/// <summary>
		/// IN: 
		/// OUT: attrIdx_GTB_0_PARAM68_INPUTCONCENTR_cil_validity=
		/// </summary>
		/// <param name="me"></param>
		/// <param name="attr"></param>
		/// <param name="idx"></param>
		private static void StartCompute_attrIdx_GTB_0_PARAM68_INPUTCONCENTR_cil_validity_attr(
			CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx)
		{
			// Read from the outside in, two clauses must hold first: mode 3 or upload 1, and unit
			// selection 1 or upload 1. The nested copies of these two clauses are then already
			// true, so the result is true exactly when both hold and the custom unit is 57, 240,
			// 241, 242, 243 or 251, or upload is 1. Example: mode 3, selection 1, custom unit 241
			// and upload 0 gives true, while custom unit 100 with the rest unchanged gives false.
			// Short-circuiting stops at the first deciding comparison, so later parameters may
			// never be read.
			if(((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==3 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)&&
				((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION,idx)as CAttrValueEnum1).value==1 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)&&
				((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16,idx)as CAttrValueEnum2).value== 57||
				((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==3 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)&&
				((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION,idx)as CAttrValueEnum1).value==1 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)&&
				((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16,idx)as CAttrValueEnum2).value== 240||
				((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==3 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)&&
				((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION,idx)as CAttrValueEnum1).value==1 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)&&
				((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16,idx)as CAttrValueEnum2).value== 241||
				((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==3 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)&&
				((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION,idx)as CAttrValueEnum1).value==1 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)&&
				((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16,idx)as CAttrValueEnum2).value== 242||
				((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==3 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)&&
				((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION,idx)as CAttrValueEnum1).value==1 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)&&
				((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16,idx)as CAttrValueEnum2).value== 243||
				((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==3 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)&&
				((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM63_UNITSELECTION,idx)as CAttrValueEnum1).value==1 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)&&
				((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM64_CUSTUNITCONCENTR16,idx)as CAttrValueEnum2).value== 251||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)))))))
				(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = true;
			else
				(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = false;
			// The pending flag is removed only after the new value has been written, so within
			// this method the attribute is not marked settled while it still holds its previous
			// result. It is also cleared before observers run, so any flag they read back during
			// notification already lacks ComputePending.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			// Observers are told last, after both the new value and the cleared flag are in place,
			// so a reader reacting to the notification sees the finished result for this idx.
			me.AttributeInformObservers(attr, idx);
		}//end <- private StartCompute_attrIdx_GTB_0_PARAM68_INPUTCONCENTR_cil_validity_attr 
		/// <summary>
		/// IN: 
		/// OUT: attrIdx_GTB_0_PARAM69_GAMMAGRAPHYDETECTION_cil_validity=1
		/// </summary>
		/// <param name="me"></param>
		/// <param name="attr"></param>
		/// <param name="idx"></param>
		private static void StartCompute_attrIdx_GTB_0_PARAM69_GAMMAGRAPHYDETECTION_cil_validity_attr(
			CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx)
		{
			// True for measurement mode 0, 1, 2 or 3, or upload flag 1; any other mode with upload
			// 0 gives false. Each parameter value is cast with as to CAttrValueEnum1, so a value
			// of another type yields null, and reading .value then throws NullReferenceException
			// before any flag is cleared or any observer is informed.
			if((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==0 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==1 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==2 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==3 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)
				(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = true;
			else
				(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = false;
			// Both trailing steps run whichever branch was taken, so a false result is cleared and
			// announced just like a true one.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			// No check is made whether the boolean actually changed, so observers are informed on
			// every run, even when the stored value stays the same.
			me.AttributeInformObservers(attr, idx);
		}//end <- private StartCompute_attrIdx_GTB_0_PARAM69_GAMMAGRAPHYDETECTION_cil_validity_attr 
		/// <summary>
		/// IN: 
		/// OUT: attrIdx_GTB_0_PARAM70_SPANTIME_cil_validity=
		/// </summary>
		/// <param name="me"></param>
		/// <param name="attr"></param>
		/// <param name="idx"></param>
		private static void StartCompute_attrIdx_GTB_0_PARAM70_SPANTIME_cil_validity_attr(
			CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx)
		{
			// Two clauses must both hold: the mode clause shared with the gammagraphy-detection
			// validity above (mode 0 to 3, or upload 1), and the gammagraphy-detection parameter
			// equal to 1 (or upload 1). Example: mode 2, detection 1, upload 0 gives true; mode 2,
			// detection 0, upload 0 gives false. The detection parameter's own value is read here,
			// not its computed validity attribute.
			if(((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==0 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==1 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==2 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==3 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)&&
				((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM69_GAMMAGRAPHYDETECTION,idx)as CAttrValueEnum1).value==1 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1))
				(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = true;
			else
				(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = false;
			// The stored result is a snapshot of the detection parameter at this moment, and
			// nothing in this method schedules a recompute when that parameter later changes.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			me.AttributeInformObservers(attr, idx);
		}//end <- private StartCompute_attrIdx_GTB_0_PARAM70_SPANTIME_cil_validity_attr 
		/// <summary>
		/// IN: 
		/// OUT: attrIdx_GTB_0_PARAM71_GAMMAGRSENSITIVITY_cil_validity=
		/// </summary>
		/// <param name="me"></param>
		/// <param name="attr"></param>
		/// <param name="idx"></param>
		private static void StartCompute_attrIdx_GTB_0_PARAM71_GAMMAGRSENSITIVITY_cil_validity_attr(
			CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx)
		{
			// Same rule as the PARAM70 validity: mode 0 to 3 or upload 1, and gammagraphy
			// detection 1 or upload 1. With upload 1 both clauses pass whatever the mode and
			// detection values are.
			if(((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==0 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==1 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==2 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==3 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)&&
				((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM69_GAMMAGRAPHYDETECTION,idx)as CAttrValueEnum1).value==1 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1))
				(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = true;
			else
				(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = false;
			// The idx passed in is the same one used for every read above, so the attribute is
			// stored and announced for the same index it was computed from.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			me.AttributeInformObservers(attr, idx);
		}//end <- private StartCompute_attrIdx_GTB_0_PARAM71_GAMMAGRSENSITIVITY_cil_validity_attr 
		/// <summary>
		/// IN: 
		/// OUT: attrIdx_GTB_0_PARAM72_GAMMAGROUTPUT_cil_validity=
		/// </summary>
		/// <param name="me"></param>
		/// <param name="attr"></param>
		/// <param name="idx"></param>
		private static void StartCompute_attrIdx_GTB_0_PARAM72_GAMMAGROUTPUT_cil_validity_attr(
			CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx)
		{
			// Same two-clause rule again. Because of the &&, a detection value other than 1 with
			// upload 0 gives false even in mode 0, so this attribute is true only while detection
			// is 1 or upload is active.
			if(((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==0 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==1 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==2 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==3 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)&&
				((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM69_GAMMAGRAPHYDETECTION,idx)as CAttrValueEnum1).value==1 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1))
				(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = true;
			else
				(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = false;
			// The flag is cleared on both the true and the false path, since this line follows the
			// whole if/else.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			me.AttributeInformObservers(attr, idx);
		}//end <- private StartCompute_attrIdx_GTB_0_PARAM72_GAMMAGROUTPUT_cil_validity_attr 
		/// <summary>
		/// IN: 
		/// OUT: attrIdx_GTB_0_PARAM73_GAMMAGRHOLDTIME_cil_validity=
		/// </summary>
		/// <param name="me"></param>
		/// <param name="attr"></param>
		/// <param name="idx"></param>
		private static void StartCompute_attrIdx_GTB_0_PARAM73_GAMMAGRHOLDTIME_cil_validity_attr(
			CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx)
		{
			// Identical condition. Under short-circuiting, mode 0 settles the first clause after
			// one read, mode 3 needs four reads, and any other mode needs five, including the
			// upload flag, before the detection clause is checked.
			if(((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==0 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==1 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==2 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==3 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)&&
				((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM69_GAMMAGRAPHYDETECTION,idx)as CAttrValueEnum1).value==1 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1))
				(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = true;
			else
				(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = false;
			// The flag is removed only here, after the condition has been fully evaluated, so a
			// throw during any parameter read leaves ComputePending set.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			me.AttributeInformObservers(attr, idx);
		}//end <- private StartCompute_attrIdx_GTB_0_PARAM73_GAMMAGRHOLDTIME_cil_validity_attr 
		/// <summary>
		/// IN: 
		/// OUT: attrIdx_GTB_0_PARAM75_GAMMAGRCOUNTERRESET_cil_validity=
		/// </summary>
		/// <param name="me"></param>
		/// <param name="attr"></param>
		/// <param name="idx"></param>
		private static void StartCompute_attrIdx_GTB_0_PARAM75_GAMMAGRCOUNTERRESET_cil_validity_attr(
			CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx)
		{
			// Same rule as the other gammagraphy-dependent validities above, so the PARAM70, 71,
			// 72, 73 and 75 attributes always come out equal for the same parameter values and
			// switch together when mode, detection or upload changes.
			if(((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==0 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==1 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==2 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==3 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)&&
				((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM69_GAMMAGRAPHYDETECTION,idx)as CAttrValueEnum1).value==1 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1))
				(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = true;
			else
				(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = false;
			// As in each method here, the attribute is marked settled before observers hear of it.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			me.AttributeInformObservers(attr, idx);
		}//end <- private StartCompute_attrIdx_GTB_0_PARAM75_GAMMAGRCOUNTERRESET_cil_validity_attr 
		/// <summary>
		/// IN: 
		/// OUT: attrIdx_GTB_0_PARAM76_SIMLEVELMODE_cil_validity=1
		/// </summary>
		/// <param name="me"></param>
		/// <param name="attr"></param>
		/// <param name="idx"></param>
		private static void StartCompute_attrIdx_GTB_0_PARAM76_SIMLEVELMODE_cil_validity_attr(
			CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx)
		{
			// True for mode 0 or 1, or upload 1. Together with the next two methods (mode 2, and
			// mode 3) this splits modes 0 to 3 into three groups, so with upload 0 at most one of
			// the three simulation-mode validities is true; for example, mode 1 makes only this
			// one true.
			if((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==0 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==1 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)
				(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = true;
			else
				(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = false;
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			me.AttributeInformObservers(attr, idx);
		}//end <- private StartCompute_attrIdx_GTB_0_PARAM76_SIMLEVELMODE_cil_validity_attr 
		/// <summary>
		/// IN: 
		/// OUT: attrIdx_GTB_0_PARAM77_SIMDENSITYMODE_cil_validity=1
		/// </summary>
		/// <param name="me"></param>
		/// <param name="attr"></param>
		/// <param name="idx"></param>
		private static void StartCompute_attrIdx_GTB_0_PARAM77_SIMDENSITYMODE_cil_validity_attr(
			CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx)
		{
			// True only for mode 2, or upload 1; mode 0 with upload 0 gives false, since mode 0
			// belongs to the PARAM76 group above.
			if((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==2 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)
				(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = true;
			else
				(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = false;
			// The pending flag is cleared whichever value was stored.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			me.AttributeInformObservers(attr, idx);
		}//end <- private StartCompute_attrIdx_GTB_0_PARAM77_SIMDENSITYMODE_cil_validity_attr 
		/// <summary>
		/// IN: 
		/// OUT: attrIdx_GTB_0_PARAM78_SIMCONCTRMODE_cil_validity=1
		/// </summary>
		/// <param name="me"></param>
		/// <param name="attr"></param>
		/// <param name="idx"></param>
		private static void StartCompute_attrIdx_GTB_0_PARAM78_SIMCONCTRMODE_cil_validity_attr(
			CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx)
		{
			// True only for mode 3, or upload 1. Mode 3 is also the mode that the PARAM68 validity
			// at the top requires when upload is 0.
			if((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==3 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)
				(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = true;
			else
				(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = false;
			// As in the other methods, clearing the flag comes after the value is set and before
			// notification.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			me.AttributeInformObservers(attr, idx);
		}//end <- private StartCompute_attrIdx_GTB_0_PARAM78_SIMCONCTRMODE_cil_validity_attr 
		/// <summary>
		/// IN: 
		/// OUT: attrIdx_GTB_0_PARAM80_SIMULATIONVALUEPULSR_cil_validity=
		/// </summary>
		/// <param name="me"></param>
		/// <param name="attr"></param>
		/// <param name="idx"></param>
		private static void StartCompute_attrIdx_GTB_0_PARAM80_SIMULATIONVALUEPULSR_cil_validity_attr(
			CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx)
		{
			// This is an if/else-if chain: each else binds to the outer condition because the
			// inner if already has its own else. The first matching mode group picks which
			// selector decides: modes 0 or 1 use PARAM76, mode 2 uses PARAM77 and mode 3 uses
			// PARAM78, each needing value 1 for true, and any other mode with upload 0 gives
			// false. Example: mode 2, upload 0 and PARAM77 = 1 gives true. With upload 1 the first
			// branch is taken, so PARAM76 alone decides.
			if((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==0 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==1 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)
				if((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM76_SIMLEVELMODE,idx)as CAttrValueEnum1).value==1 )
					(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = true;
				else
					(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = false;
			else if((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==2 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)
				if((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM77_SIMDENSITYMODE,idx)as CAttrValueEnum1).value==1)
					(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = true;
				else
					(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = false;
			else if((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE,idx)as CAttrValueEnum1).value==3 ||
				(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)
				if((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_GTB_0_PARAM78_SIMCONCTRMODE,idx)as CAttrValueEnum1).value==1)
					(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = true;
				else
					(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = false;
			else if((me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE,idx)as CAttrValueEnum1).value==1)
				(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = true;
			else
				(me.AttributeGetValue(attr,idx) as CAttrValueBoolean).value = false;
			// Every branch of the chain above assigns a value, so the flag is cleared only after
			// the attribute holds a result from this call.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			// The method returns nothing; callers see the result only through the attribute value
			// and this notification.
			me.AttributeInformObservers(attr, idx);
		}//end <- private StartCompute_attrIdx_GTB_0_PARAM80_SIMULATIONVALUEPULSR_cil_validity_attr 
		#endregion StartCompute functions

	}//end class
}//end namespace
