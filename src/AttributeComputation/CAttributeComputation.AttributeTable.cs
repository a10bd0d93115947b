/*
 * Builds the table of per-attribute computation callbacks for CAttributeComputation, and
 * implements the callbacks for several refresh relations and for the two unit relations of analog
 * input block 0. Each table entry pairs an eAttributeIdx with a StartCompute delegate that
 * forwards (me, attr, idx) to a static method. The unit-table lookup reads entries back by casting
 * an attribute index to int. Refresh methods act only on the online data set: when a device
 * parameter differs from the value last stored in the attribute, they destroy dependent
 * parameters, some after a 2999 ms sleep, and then store a clone of the new value. Unit methods
 * resolve the current unit through a unit-table attribute and write it into the unit attribute;
 * they then convert the dependent offline values to the new unit, or destroy the online ones. The
 * refresh and unit methods defined here clear AttrFlag_ComputePending on every normal return,
 * while the _cond helper does so only when asked.
 */
using System;
using System.Threading;
using log4net;

using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
	//-------------------------------------------------------------------
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// Shared log4net logger named "CAttributeComputation". Being static, it serves every
		/// instance and every partial part of this class. The refresh methods below write their
		/// Debug traces through it, so those traces appear only when that logger is enabled at
		/// Debug level, and they never influence which branch runs.
		/// </summary>
		private static readonly ILog log = log4net.LogManager.GetLogger("CAttributeComputation");

		///<summary> Attribute Computation constant-functions, used in every change of AttributeValue.
		/// This can be done generically for all AttrType like UnitAttr,EnableAttr,DescriptionAttr,...
		/// Set to null, if not used.</summary>
		internal static readonly tAttribute_const[] Attribute_const = tAttribute_const.IndexedByAttribute(new tAttribute_const[]
		{
			#region attr-list

			//attrIdx_GTB_0_REFRESH8_MasterSlaveMode_Refresh
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_REFRESH8_MasterSlaveMode_Refresh
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				// Each entry's object initializer sets StartCompute to a lambda taking (me, attr,
				// idx). Because the target methods are static, the lambda passes the
				// CAttributeComputation instance explicitly as me, along with the attribute being
				// computed and the online/offline data-set index. Every entry in this table passes
				// the same eAttributeIdx value to AttributeComputationAttribute, so entries differ
				// only in their attribute, an optional AttrList_StringId and the method they
				// forward to. Entries without a list, like this one, pass just two arguments to
				// the tAttribute_const constructor.
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_REFRESH8_MasterSlaveMode_Refresh_cil_refresh_relation_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_REFRESH9_BackgrCalib_Refresh
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_REFRESH9_BackgrCalib_Refresh
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_REFRESH9_BackgrCalib_Refresh_cil_refresh_relation_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_REFRESH10_CalibrationStartStop_Refresh
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_REFRESH10_CalibrationStartStop_Refresh
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_REFRESH10_CalibrationStartStop_Refresh_cil_refresh_relation_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_REFRESH11_AvgPulseRate_Refresh
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_REFRESH11_AvgPulseRate_Refresh
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_REFRESH11_AvgPulseRate_Refresh_cil_refresh_relation_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_REFRESH12_CalibrationPointLevel_Refresh
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_REFRESH12_CalibrationPointLevel_Refresh
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_REFRESH12_CalibrationPointLevel_Refresh_cil_refresh_relation_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_REFRESH13_GammaLinearisationLevel_Refresh
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_REFRESH13_GammaLinearisationLevel_Refresh
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_REFRESH13_GammaLinearisationLevel_Refresh_cil_refresh_relation_attr(me,attr,idx)
			},

			//attrIdx_DIAGTB_0_REFRESH1_ResetDev_Refresh
			  new tAttribute_const(eAttributeIdx.attrIdx_DIAGTB_0_REFRESH1_ResetDev_Refresh
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_DIAGTB_0_REFRESH1_ResetDev_Refresh_cil_refresh_relation_attr(me,attr,idx)
			},


			//attrIdx___analog_input_block_0_UNIT1___unit_ai_xd_cil_unit_relation_attr
			  new tAttribute_const(eAttributeIdx.attrIdx___analog_input_block_0_UNIT1___unit_ai_xd_cil_unit_relation_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet)
			                      ,new AttrList_StringId(eAttributeIdx.attrIdx___analog_input_block_0_UNIT1___unit_ai_xd_cil_unit_relation_attr
			                      					, eAttributeIdx.attrIdx___analog_input_block_0_PARAM9_SIMULATE4_TRANSDUCER_VALUE___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_0_PARAM9_SIMULATE2_SIMULATE_VALUE___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_0_PARAM10_XD_SCALE1_EU_100___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_0_PARAM10_XD_SCALE2_EU_0___PARAM_VIEW_UNIT_ID)
			                      )
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx___analog_input_block_0_UNIT1___unit_ai_xd_cil_unit_relation_attr(me,attr,idx)
			},

			//attrIdx___analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr
			  new tAttribute_const(eAttributeIdx.attrIdx___analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet)
			                      ,new AttrList_StringId(eAttributeIdx.attrIdx___analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr
			                      					, eAttributeIdx.attrIdx___analog_input_block_0_PARAM8_OUT2_VALUE___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_0_PARAM17_LOW_CUT___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_0_PARAM7_PV2_VALUE___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_0_PARAM26_HI_HI_LIM___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_0_PARAM28_HI_LIM___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_0_PARAM30_LO_LIM___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_0_PARAM32_LO_LO_LIM___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_0_PARAM33_HI_HI_ALM5_VALUE___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_0_PARAM34_HI_ALM5_VALUE___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_0_PARAM35_LO_ALM5_VALUE___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_0_PARAM36_LO_LO_ALM5_VALUE___PARAM_VIEW_UNIT_ID)
			                      )
			{
				// This entry's AttrList_StringId starts with the unit attribute itself, followed
				// by thirteen PARAM_VIEW_UNIT_ID attributes. Its StartCompute converts offline, or
				// destroys online, exactly those thirteen parameters in the same order when the
				// unit changes. The method hardcodes each parameter, so a parameter added to this
				// list is not converted or destroyed unless the method gets a matching step too.
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx___analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM81_SIMULATIONVALUEDENSITY_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM81_SIMULATIONVALUEDENSITY_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM81_SIMULATIONVALUEDENSITY_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM82_SIMULATIONVALUECONCTR_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM82_SIMULATIONVALUECONCTR_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM82_SIMULATIONVALUECONCTR_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM84_PRESAVGPULSERATE_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM84_PRESAVGPULSERATE_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM84_PRESAVGPULSERATE_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM85_AVGRAWPULSERATE_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM85_AVGRAWPULSERATE_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM85_AVGRAWPULSERATE_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM86_MEDIUMTEMP_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM86_MEDIUMTEMP_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM86_MEDIUMTEMP_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM87_DENSITYNOTTEMPCOMP_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM87_DENSITYNOTTEMPCOMP_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM87_DENSITYNOTTEMPCOMP_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM89_CALIBRATIONDATEDAY_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM89_CALIBRATIONDATEDAY_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM89_CALIBRATIONDATEDAY_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM90_CALIBRATIONDATEMONTH_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM90_CALIBRATIONDATEMONTH_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM90_CALIBRATIONDATEMONTH_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM91_CALIBRATIONDATEYEAR_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM91_CALIBRATIONDATEYEAR_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM91_CALIBRATIONDATEYEAR_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM92_CALIBRATIONDATEHOUR_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM92_CALIBRATIONDATEHOUR_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM92_CALIBRATIONDATEHOUR_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM93_CALIBRATIONDATEMINUTE_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM93_CALIBRATIONDATEMINUTE_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM93_CALIBRATIONDATEMINUTE_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM94_RECALIBRATIONDATEDAY_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM94_RECALIBRATIONDATEDAY_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM94_RECALIBRATIONDATEDAY_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM95_RECALIBRATIONDATEMONTH_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM95_RECALIBRATIONDATEMONTH_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM95_RECALIBRATIONDATEMONTH_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM96_RECALIBRATIONDATEYEAR_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM96_RECALIBRATIONDATEYEAR_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM96_RECALIBRATIONDATEYEAR_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM97_RECALIBRATIONDATEHOUR_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM97_RECALIBRATIONDATEHOUR_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM97_RECALIBRATIONDATEHOUR_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM98_RECALIBRATIONDATEMINUTE_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM98_RECALIBRATIONDATEMINUTE_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM98_RECALIBRATIONDATEMINUTE_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_DTMObjects_0_MENU2_IO_Block_Menu_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_DTMObjects_0_MENU2_IO_Block_Menu_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_DTMObjects_0_MENU2_IO_Block_Menu_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_DTMObjects_0_METHOD26_post_read_SensorOutValue_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_DTMObjects_0_METHOD26_post_read_SensorOutValue_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_DTMObjects_0_METHOD26_post_read_SensorOutValue_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_DTMObjects_0_METHOD27_post_read_ActualError_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_DTMObjects_0_METHOD27_post_read_ActualError_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_DTMObjects_0_METHOD27_post_read_ActualError_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_DTMObjects_0_LOCAL7_MASTERSLAVEMODE_LOCAL_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_DTMObjects_0_LOCAL7_MASTERSLAVEMODE_LOCAL_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_DTMObjects_0_LOCAL7_MASTERSLAVEMODE_LOCAL_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_DTMObjects_0_LOCAL8_MEASUREMENTMODE_LOCAL_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_DTMObjects_0_LOCAL8_MEASUREMENTMODE_LOCAL_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_DTMObjects_0_LOCAL8_MEASUREMENTMODE_LOCAL_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_DTMObjects_0_LOCAL9_CALIBRATIONPOINTDENSITY_LOCAL_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_DTMObjects_0_LOCAL9_CALIBRATIONPOINTDENSITY_LOCAL_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_DTMObjects_0_LOCAL9_CALIBRATIONPOINTDENSITY_LOCAL_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_DTMObjects_0_LOCAL10_SENSLINTABLENUMBER_LOCAL_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_DTMObjects_0_LOCAL10_SENSLINTABLENUMBER_LOCAL_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_DTMObjects_0_LOCAL10_SENSLINTABLENUMBER_LOCAL_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_DTMObjects_0_MENU7_Main_MENU_cil_menu_items_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_DTMObjects_0_MENU7_Main_MENU_cil_menu_items_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_DTMObjects_0_MENU7_Main_MENU_cil_menu_items_attr(me,attr,idx)
			},

			//attrIdx_DTMObjects_0_MENU8_basic_setup_1_MENU_cil_menu_items_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_DTMObjects_0_MENU8_basic_setup_1_MENU_cil_menu_items_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_DTMObjects_0_MENU8_basic_setup_1_MENU_cil_menu_items_attr(me,attr,idx)
			},

			//attrIdx_DTMObjects_0_MENU11_calibration_3_MENU_cil_menu_items_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_DTMObjects_0_MENU11_calibration_3_MENU_cil_menu_items_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_DTMObjects_0_MENU11_calibration_3_MENU_cil_menu_items_attr(me,attr,idx)
			},

			//attrIdx_DTMObjects_0_MENU14_linearisation_1_MENU_cil_menu_items_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_DTMObjects_0_MENU14_linearisation_1_MENU_cil_menu_items_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_DTMObjects_0_MENU14_linearisation_1_MENU_cil_menu_items_attr(me,attr,idx)
			},

			//attrIdx_DTMObjects_0_MENU19_diagnostics_1_MENU_cil_menu_items_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_DTMObjects_0_MENU19_diagnostics_1_MENU_cil_menu_items_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_DTMObjects_0_MENU19_diagnostics_1_MENU_cil_menu_items_attr(me,attr,idx)
			},

			//attrIdx_DTMObjects_0_MENU21_Main_MENU_OFFLINE_cil_menu_items_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_DTMObjects_0_MENU21_Main_MENU_OFFLINE_cil_menu_items_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_DTMObjects_0_MENU21_Main_MENU_OFFLINE_cil_menu_items_attr(me,attr,idx)
			},

			//attrIdx_DTMObjects_0_MENU22_basic_setup_1_MENU_OFFLINE_cil_menu_items_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_DTMObjects_0_MENU22_basic_setup_1_MENU_OFFLINE_cil_menu_items_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_DTMObjects_0_MENU22_basic_setup_1_MENU_OFFLINE_cil_menu_items_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_REFRESH1_MeasuredValueUnit_Refresh
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_REFRESH1_MeasuredValueUnit_Refresh
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_REFRESH1_MeasuredValueUnit_Refresh_cil_refresh_relation_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_REFRESH2_TemperatureUnit_Refresh
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_REFRESH2_TemperatureUnit_Refresh
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_REFRESH2_TemperatureUnit_Refresh_cil_refresh_relation_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_REFRESH3_DistanceUnit_Refresh
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_REFRESH3_DistanceUnit_Refresh
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_REFRESH3_DistanceUnit_Refresh_cil_refresh_relation_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_REFRESH4_DensityUnit_Refresh
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_REFRESH4_DensityUnit_Refresh
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_REFRESH4_DensityUnit_Refresh_cil_refresh_relation_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_REFRESH5_ConcentrationUnit_Refresh
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_REFRESH5_ConcentrationUnit_Refresh
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_REFRESH5_ConcentrationUnit_Refresh_cil_refresh_relation_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_REFRESH6_CalibrationPointDensity_Refresh
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_REFRESH6_CalibrationPointDensity_Refresh
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_REFRESH6_CalibrationPointDensity_Refresh_cil_refresh_relation_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_REFRESH7_SensLinTableNumber_Refresh
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_REFRESH7_SensLinTableNumber_Refresh
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_REFRESH7_SensLinTableNumber_Refresh_cil_refresh_relation_attr(me,attr,idx)
			},

			//attrIdx___analog_input_block_1_UNIT1___unit_ai_xd_cil_unit_relation_attr
			  new tAttribute_const(eAttributeIdx.attrIdx___analog_input_block_1_UNIT1___unit_ai_xd_cil_unit_relation_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet)
			                      ,new AttrList_StringId(eAttributeIdx.attrIdx___analog_input_block_1_UNIT1___unit_ai_xd_cil_unit_relation_attr
			                      					, eAttributeIdx.attrIdx___analog_input_block_1_PARAM9_SIMULATE4_TRANSDUCER_VALUE___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_1_PARAM10_XD_SCALE1_EU_100___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_1_PARAM10_XD_SCALE2_EU_0___PARAM_VIEW_UNIT_ID)
			                      )
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx___analog_input_block_1_UNIT1___unit_ai_xd_cil_unit_relation_attr(me,attr,idx)
			},

			//attrIdx___analog_input_block_1_UNIT2___unit_ai_out_cil_unit_relation_attr
			  new tAttribute_const(eAttributeIdx.attrIdx___analog_input_block_1_UNIT2___unit_ai_out_cil_unit_relation_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet)
			                      ,new AttrList_StringId(eAttributeIdx.attrIdx___analog_input_block_1_UNIT2___unit_ai_out_cil_unit_relation_attr
			                      					, eAttributeIdx.attrIdx___analog_input_block_1_PARAM8_OUT2_VALUE___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_1_PARAM17_LOW_CUT___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_1_PARAM7_PV2_VALUE___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_1_PARAM26_HI_HI_LIM___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_1_PARAM28_HI_LIM___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_1_PARAM30_LO_LIM___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_1_PARAM32_LO_LO_LIM___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_1_PARAM33_HI_HI_ALM5_VALUE___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_1_PARAM34_HI_ALM5_VALUE___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_1_PARAM35_LO_ALM5_VALUE___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx___analog_input_block_1_PARAM36_LO_LO_ALM5_VALUE___PARAM_VIEW_UNIT_ID)
			                      )
			{
				// Block 1 counterpart of the block 0 output-unit entry. It lists the same thirteen
				// PARAM_VIEW_UNIT_ID attributes with block_1 indices after the unit attribute
				// itself, and routes computation to the block_1 StartCompute method instead of the
				// block 0 one.
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx___analog_input_block_1_UNIT2___unit_ai_out_cil_unit_relation_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_UNIT2_TemperatureUnit_Relation_cil_unit_relation_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_UNIT2_TemperatureUnit_Relation_cil_unit_relation_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet)
			                      ,new AttrList_StringId(eAttributeIdx.attrIdx_GTB_0_UNIT2_TemperatureUnit_Relation_cil_unit_relation_attr
			                      					, eAttributeIdx.attrIdx_GTB_0_PARAM54_TEMPVALUE___PARAM_VIEW_UNIT_ID
			                      					, eAttributeIdx.attrIdx_GTB_0_PARAM86_MEDIUMTEMP___PARAM_VIEW_UNIT_ID)
			                      )
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_UNIT2_TemperatureUnit_Relation_cil_unit_relation_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_UNIT3_DistanceUnit_Relation_cil_unit_relation_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_UNIT3_DistanceUnit_Relation_cil_unit_relation_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet)
			                      ,new AttrList_StringId(eAttributeIdx.attrIdx_GTB_0_UNIT3_DistanceUnit_Relation_cil_unit_relation_attr
			                      					, eAttributeIdx.attrIdx_GTB_0_PARAM34_PIPEDIAMETER___PARAM_VIEW_UNIT_ID)
			                      )
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_UNIT3_DistanceUnit_Relation_cil_unit_relation_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_UNIT1_MeasuredValueUnit_Relation_cil_unit_relation_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_UNIT1_MeasuredValueUnit_Relation_cil_unit_relation_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet)
			                      ,new AttrList_StringId(eAttributeIdx.attrIdx_GTB_0_UNIT1_MeasuredValueUnit_Relation_cil_unit_relation_attr
			                      					, eAttributeIdx.attrIdx_GTB_0_PARAM20_SENSOROUTVALUE___PARAM_VIEW_UNIT_ID)
			                      )
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_UNIT1_MeasuredValueUnit_Relation_cil_unit_relation_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM25_PRESENTDATEMINUTE_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM25_PRESENTDATEMINUTE_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM25_PRESENTDATEMINUTE_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM26_RAYTYPE_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM26_RAYTYPE_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM26_RAYTYPE_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM27_RADIATIONSOURCE_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM27_RADIATIONSOURCE_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM27_RADIATIONSOURCE_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM28_MASTERSLAVEMODE_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM28_MASTERSLAVEMODE_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM28_MASTERSLAVEMODE_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM29_MEASUREMENTMODE_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM29_MEASUREMENTMODE_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM29_MEASUREMENTMODE_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM30_DENSITYUNIT16_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM30_DENSITYUNIT16_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM30_DENSITYUNIT16_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM31_DENSITY4MAVALUE_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM31_DENSITY4MAVALUE_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM31_DENSITY4MAVALUE_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM32_DENSITY20MAVALUE_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM32_DENSITY20MAVALUE_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM32_DENSITY20MAVALUE_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM45_CALIBRATIONPOINTDENSITY_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM45_CALIBRATIONPOINTDENSITY_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM45_CALIBRATIONPOINTDENSITY_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM46_DENSITYCALIBR_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM46_DENSITYCALIBR_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM46_DENSITYCALIBR_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM47_DENSITYVALUE_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM47_DENSITYVALUE_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM47_DENSITYVALUE_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM48_USEOFCALPOINT_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM48_USEOFCALPOINT_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM48_USEOFCALPOINT_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM49_ABSORPCOEFF_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM49_ABSORPCOEFF_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM49_ABSORPCOEFF_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM51_OUTPUTONALARM_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM51_OUTPUTONALARM_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM51_OUTPUTONALARM_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM52_TEMPCOMPENSATION_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM52_TEMPCOMPENSATION_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM52_TEMPCOMPENSATION_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM53_SELECTTEMPERATURE_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM53_SELECTTEMPERATURE_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM53_SELECTTEMPERATURE_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM54_TEMPVALUE_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM54_TEMPVALUE_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM54_TEMPVALUE_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM55_TEMPDENSITYVALUE_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM55_TEMPDENSITYVALUE_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM55_TEMPDENSITYVALUE_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM59_SENSLINTABLENUMBER_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM59_SENSLINTABLENUMBER_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM59_SENSLINTABLENUMBER_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM60_INPUTOUTLEVEL_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM60_INPUTOUTLEVEL_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM60_INPUTOUTLEVEL_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM61_LINEARISATIONSTARTSTOP_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM61_LINEARISATIONSTARTSTOP_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM61_LINEARISATIONSTARTSTOP_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM62_CALIBRPULSERATELIN_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM62_CALIBRPULSERATELIN_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM62_CALIBRPULSERATELIN_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM63_UNITSELECTION_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM63_UNITSELECTION_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM63_UNITSELECTION_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM64_CUSTUNITCONCENTR16_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM64_CUSTUNITCONCENTR16_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM64_CUSTUNITCONCENTR16_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM65_LINEARISATIONCONCENTR_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM65_LINEARISATIONCONCENTR_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM65_LINEARISATIONCONCENTR_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM66_TABLENUMBERCONCENTR_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM66_TABLENUMBERCONCENTR_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM66_TABLENUMBERCONCENTR_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM67_INPUTDENSITY_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM67_INPUTDENSITY_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM67_INPUTDENSITY_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM68_INPUTCONCENTR_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM68_INPUTCONCENTR_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM68_INPUTCONCENTR_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM69_GAMMAGRAPHYDETECTION_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM69_GAMMAGRAPHYDETECTION_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM69_GAMMAGRAPHYDETECTION_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM70_SPANTIME_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM70_SPANTIME_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM70_SPANTIME_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM71_GAMMAGRSENSITIVITY_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM71_GAMMAGRSENSITIVITY_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM71_GAMMAGRSENSITIVITY_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM72_GAMMAGROUTPUT_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM72_GAMMAGROUTPUT_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM72_GAMMAGROUTPUT_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM73_GAMMAGRHOLDTIME_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM73_GAMMAGRHOLDTIME_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM73_GAMMAGRHOLDTIME_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM75_GAMMAGRCOUNTERRESET_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM75_GAMMAGRCOUNTERRESET_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM75_GAMMAGRCOUNTERRESET_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM76_SIMLEVELMODE_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM76_SIMLEVELMODE_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM76_SIMLEVELMODE_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM77_SIMDENSITYMODE_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM77_SIMDENSITYMODE_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM77_SIMDENSITYMODE_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM78_SIMCONCTRMODE_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM78_SIMCONCTRMODE_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM78_SIMCONCTRMODE_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM79_SIMULATIONVALUELEVEL_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM79_SIMULATIONVALUELEVEL_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM79_SIMULATIONVALUELEVEL_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM80_SIMULATIONVALUEPULSR_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM80_SIMULATIONVALUEPULSR_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM80_SIMULATIONVALUEPULSR_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM81_SIMULATIONVALUEDENSITY_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM81_SIMULATIONVALUEDENSITY_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM81_SIMULATIONVALUEDENSITY_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM82_SIMULATIONVALUECONCTR_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM82_SIMULATIONVALUECONCTR_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM82_SIMULATIONVALUECONCTR_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM37_AVGPULSERATE_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM37_AVGPULSERATE_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM37_AVGPULSERATE_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM38_BACKGRPULSERATE_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM38_BACKGRPULSERATE_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM38_BACKGRPULSERATE_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM39_CALIBRATIONPOINTLEVEL_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM39_CALIBRATIONPOINTLEVEL_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM39_CALIBRATIONPOINTLEVEL_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM40_TARGETVALUEFULL_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM40_TARGETVALUEFULL_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM40_TARGETVALUEFULL_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM41_CALIBRATIONSTARTSTOP_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM41_CALIBRATIONSTARTSTOP_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM41_CALIBRATIONSTARTSTOP_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM42_CALIBRPULSERATEFULL_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM42_CALIBRPULSERATEFULL_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM42_CALIBRPULSERATEFULL_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM43_TARGETVALUEEMPTY_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM43_TARGETVALUEEMPTY_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM43_TARGETVALUEEMPTY_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM44_CALIBRPULSERATEEMPTY_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM44_CALIBRPULSERATEEMPTY_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM44_CALIBRPULSERATEEMPTY_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM45_CALIBRATIONPOINTDENSITY_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM45_CALIBRATIONPOINTDENSITY_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM45_CALIBRATIONPOINTDENSITY_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM46_DENSITYCALIBR_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM46_DENSITYCALIBR_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM46_DENSITYCALIBR_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM47_DENSITYVALUE_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM47_DENSITYVALUE_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM47_DENSITYVALUE_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM48_USEOFCALPOINT_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM48_USEOFCALPOINT_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM48_USEOFCALPOINT_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM49_ABSORPCOEFF_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM49_ABSORPCOEFF_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM49_ABSORPCOEFF_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM50_REFPULSERATE_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM50_REFPULSERATE_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM50_REFPULSERATE_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM52_TEMPCOMPENSATION_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM52_TEMPCOMPENSATION_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM52_TEMPCOMPENSATION_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM53_SELECTTEMPERATURE_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM53_SELECTTEMPERATURE_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM53_SELECTTEMPERATURE_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM54_TEMPVALUE_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM54_TEMPVALUE_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM54_TEMPVALUE_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM55_TEMPDENSITYVALUE_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM55_TEMPDENSITYVALUE_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM55_TEMPDENSITYVALUE_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM56_LINTEMPCOEFF_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM56_LINTEMPCOEFF_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM56_LINTEMPCOEFF_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM57_SQUARETEMPCOEFF_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM57_SQUARETEMPCOEFF_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM57_SQUARETEMPCOEFF_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM59_SENSLINTABLENUMBER_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM59_SENSLINTABLENUMBER_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM59_SENSLINTABLENUMBER_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM60_INPUTOUTLEVEL_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM60_INPUTOUTLEVEL_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM60_INPUTOUTLEVEL_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM61_LINEARISATIONSTARTSTOP_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM61_LINEARISATIONSTARTSTOP_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM61_LINEARISATIONSTARTSTOP_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM62_CALIBRPULSERATELIN_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM62_CALIBRPULSERATELIN_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM62_CALIBRPULSERATELIN_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM63_UNITSELECTION_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM63_UNITSELECTION_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM63_UNITSELECTION_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM64_CUSTUNITCONCENTR16_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM64_CUSTUNITCONCENTR16_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM64_CUSTUNITCONCENTR16_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM65_LINEARISATIONCONCENTR_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM65_LINEARISATIONCONCENTR_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM65_LINEARISATIONCONCENTR_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM66_TABLENUMBERCONCENTR_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM66_TABLENUMBERCONCENTR_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM66_TABLENUMBERCONCENTR_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM67_INPUTDENSITY_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM67_INPUTDENSITY_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM67_INPUTDENSITY_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM68_INPUTCONCENTR_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM68_INPUTCONCENTR_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM68_INPUTCONCENTR_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM69_GAMMAGRAPHYDETECTION_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM69_GAMMAGRAPHYDETECTION_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM69_GAMMAGRAPHYDETECTION_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM70_SPANTIME_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM70_SPANTIME_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM70_SPANTIME_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM71_GAMMAGRSENSITIVITY_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM71_GAMMAGRSENSITIVITY_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM71_GAMMAGRSENSITIVITY_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM72_GAMMAGROUTPUT_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM72_GAMMAGROUTPUT_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM72_GAMMAGROUTPUT_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM73_GAMMAGRHOLDTIME_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM73_GAMMAGRHOLDTIME_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM73_GAMMAGRHOLDTIME_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM75_GAMMAGRCOUNTERRESET_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM75_GAMMAGRCOUNTERRESET_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM75_GAMMAGRCOUNTERRESET_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM76_SIMLEVELMODE_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM76_SIMLEVELMODE_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM76_SIMLEVELMODE_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM77_SIMDENSITYMODE_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM77_SIMDENSITYMODE_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM77_SIMDENSITYMODE_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM78_SIMCONCTRMODE_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM78_SIMCONCTRMODE_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM78_SIMCONCTRMODE_cil_validity_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM80_SIMULATIONVALUEPULSR_cil_validity_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM80_SIMULATIONVALUEPULSR_cil_validity_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM80_SIMULATIONVALUEPULSR_cil_validity_attr(me,attr,idx)
			},

			//attrIdx___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr(me,attr,idx)
			},

			//attrIdx___analog_input_block_1_PARAM15_CHANNEL_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx___analog_input_block_1_PARAM15_CHANNEL_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx___analog_input_block_1_PARAM15_CHANNEL_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM21_PRESENTDATEDAY_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM21_PRESENTDATEDAY_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM21_PRESENTDATEDAY_cil_handling_attr(me,attr,idx)
			},

			//attrIdx_GTB_0_PARAM22_PRESENTDATEMONTH_cil_handling_attr
			  new tAttribute_const(eAttributeIdx.attrIdx_GTB_0_PARAM22_PRESENTDATEMONTH_cil_handling_attr
			                      ,new AttributeComputationAttribute(eAttributeIdx.dummy__Not_IMPLEMENTED__Computation_Not_Yet))
			{
				StartCompute = (CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
				=> StartCompute_attrIdx_GTB_0_PARAM22_PRESENTDATEMONTH_cil_handling_attr(me,attr,idx)
			},

			//--end

			#endregion attr-list
		});


		#region attribute-computation

		/// <summary>
		/// Refresh relation driven by PARAM28. On the online set, it compares the device value with
		/// the value this attribute recorded on an earlier call. On a change, it destroys PARAM29
		/// and then records the new value. The table lambda calls it with me as the owning instance
		/// and attr as this refresh attribute.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_REFRESH8_MasterSlaveMode_Refresh_cil_refresh_relation_attr(
			CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Only the online data set is handled. For DEVICE_OFFLINE the method goes straight to
			// clearing the pending flag, so an offline computation never destroys parameters or
			// updates the recorded value.
			if (idx == eOnOfflineIdx.DEVICE_ONLINE)
			{
				// With RefreshMode REFRESH_WITHOUT_DESTROY, the read and comparison are skipped
				// entirely, so the recorded value is not updated either. A later call in another
				// mode compares against the older recorded value and can therefore still detect
				// the change that happened meanwhile.
				if ( ! (me.m_DeviceInteraction.RefreshMode == eRefreshDestroyMode.REFRESH_WITHOUT_DESTROY) )
				{
					// Reads PARAM28 from the online parameter set and casts it to CAttrValueEnum1.
					// A value object of another type makes the explicit cast throw
					// InvalidCastException before anything is destroyed or recorded.
					CAttrValueEnum1 newValue = (CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_GTB_0_PARAM28_MASTERSLAVEMODE , idx);
					// The attribute's own value acts as the memory of the last device value seen.
					// It stays null until this method has stored something, and the test below
					// treats null as a change.
					CAttrValueEnum1 oldValue = (CAttrValueEnum1) me.AttributeGetValue(attr, idx);

					// Example: recorded value 1 and device value 2 differ, so PARAM29 is destroyed
					// and 2 is recorded. On the next call both are 2 and nothing happens. A null
					// recorded value, as on the first online computation, always takes this
					// branch.
					if ( (oldValue == null) || (oldValue.value != newValue.value) )
					{
						// Debug trace written before any destroy, so in the log it precedes the
						// parameter invalidation it announces.
						log.Debug("REFRESH MasterSlaveMode_Refresh Destroying Parameters");
						// Destroy runs before AttributeSetValue. If it throws, the recorded value
						// stays old, so the next computation sees the same difference and runs
						// this branch again.
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_GTB_0_PARAM29_MEASUREMENTMODE, idx);
						// Records Clone() of the device value rather than the object obtained from
						// DevParameterGetValue, cast to CAttributeValueBase as AttributeSetValue
						// requires. Later comparisons look only at its value field.
						me.AttributeSetValue(attr, idx, (CAttributeValueBase) newValue.Clone());
					}; //if
				}; //if
			}; //if
			// Runs on every path that returns normally (offline, REFRESH_WITHOUT_DESTROY,
			// unchanged or changed), so the attribute is not left marked AttrFlag_ComputePending
			// after this method.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			// No observers are informed here. Only the unit relation methods further down call
			// AttributeInformObservers before returning.
			return;
		}


		/// <summary>
		/// Refresh relation driven by PARAM36, following the same compare, destroy, record order as
		/// the PARAM28 refresh. A change invalidates PARAM37 and PARAM38, and unlike the PARAM28
		/// refresh it first blocks for 2999 ms.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_REFRESH9_BackgrCalib_Refresh_cil_refresh_relation_attr(
			CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Offline computations skip the wait and the destroys and only clear the pending flag.
			if (idx == eOnOfflineIdx.DEVICE_ONLINE)
			{
				// REFRESH_WITHOUT_DESTROY skips the read, the wait and the destroys, and leaves
				// the recorded PARAM36 value as it was.
				if ( ! (me.m_DeviceInteraction.RefreshMode == eRefreshDestroyMode.REFRESH_WITHOUT_DESTROY) )
				{
					// PARAM36 is read as CAttrValueEnum1, the same type the recorded value is cast
					// to on the next line, so the comparison is between two value fields of one
					// type.
					CAttrValueEnum1 newValue = (CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_GTB_0_PARAM36_BACKGRCALIB , idx);
					// Null until this method has recorded a value. A null here makes the change
					// branch run, including the 2999 ms wait, on the first online computation.
					CAttrValueEnum1 oldValue = (CAttrValueEnum1) me.AttributeGetValue(attr, idx);

					// Only a differing value, or no recorded value, leads to the wait and the
					// destroys. The same device value seen again costs nothing.
					if ( (oldValue == null) || (oldValue.value != newValue.value) )
					{
						// Written before the sleep, so in the Debug log this line is followed by a
						// gap of about 2999 ms before the destroy message.
						log.Debug("REFRESH BackgrCalib_Refresh StartDelay 2999ms");
						// Thread.Sleep blocks the thread running this computation for 2999 ms.
						// Every detected change of PARAM36 on the online set pays this delay
						// before any parameter is touched.
						Thread.Sleep(2999);
						log.Debug("REFRESH BackgrCalib_Refresh Destroying Parameters");
						// PARAM37 and then PARAM38 are destroyed on the same idx, which on this
						// path is always DEVICE_ONLINE.
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_GTB_0_PARAM37_AVGPULSERATE, idx);
						// PARAM38 is also destroyed by the PARAM37 refresh further down, which
						// reacts to a change of the average pulse rate value.
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_GTB_0_PARAM38_BACKGRPULSERATE, idx);
						// Recording last means a failure during the sleep or the destroys leaves
						// the old value in place, so the same change is detected again next time.
						me.AttributeSetValue(attr, idx, (CAttributeValueBase) newValue.Clone());
					}; //if
				}; //if
			}; //if
			// Cleared whichever branch ran; this method never informs observers.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			return;
		}


		/// <summary>
		/// Refresh relation driven by PARAM41. After a change and a 2999 ms wait, it destroys
		/// PARAM37, PARAM42 and PARAM44, then records the new PARAM41 value in this attribute.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_REFRESH10_CalibrationStartStop_Refresh_cil_refresh_relation_attr(
			CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// As in the other refresh methods, an offline call does nothing but clear the pending
			// flag.
			if (idx == eOnOfflineIdx.DEVICE_ONLINE)
			{
				// REFRESH_WITHOUT_DESTROY leaves the parameters and the recorded value alone, so
				// the difference remains visible to a later call in another mode.
				if ( ! (me.m_DeviceInteraction.RefreshMode == eRefreshDestroyMode.REFRESH_WITHOUT_DESTROY) )
				{
					// Read from the online set as CAttrValueEnum1; an offline call never reaches
					// this read.
					CAttrValueEnum1 newValue = (CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_GTB_0_PARAM41_CALIBRATIONSTARTSTOP , idx);
					// Previous PARAM41 value as recorded by this method, or null before it has
					// recorded one.
					CAttrValueEnum1 oldValue = (CAttrValueEnum1) me.AttributeGetValue(attr, idx);

					// Example: recorded 0 and device 1 trigger the wait and three destroys, after
					// which 1 is recorded. A second call with device value 1 does nothing.
					if ( (oldValue == null) || (oldValue.value != newValue.value) )
					{
						// Debug trace before the blocking wait.
						log.Debug("REFRESH CalibrationStartStop_Refresh StartDelay 2999ms");
						// Same fixed 2999 ms blocking wait as the PARAM36 refresh, taken before
						// any parameter is destroyed.
						Thread.Sleep(2999);
						// Debug trace written after the wait and before the three destroys.
						log.Debug("REFRESH CalibrationStartStop_Refresh Destroying Parameters");
						// PARAM37 is destroyed here as well as in the PARAM36 and PARAM58
						// refreshes. It is also the parameter the PARAM37 refresh below compares.
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_GTB_0_PARAM37_AVGPULSERATE, idx);
						// PARAM42 is also destroyed by the PARAM37 and PARAM39 refreshes.
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_GTB_0_PARAM42_CALIBRPULSERATEFULL, idx);
						// PARAM44 is destroyed together with PARAM42 in this refresh and in the
						// PARAM37 and PARAM39 refreshes.
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_GTB_0_PARAM44_CALIBRPULSERATEEMPTY, idx);
						// After this, the recorded copy equals the device value, so an unchanged
						// PARAM41 on the next call takes no branch.
						me.AttributeSetValue(attr, idx, (CAttributeValueBase) newValue.Clone());
					}; //if
				}; //if
			}; //if
			// Always cleared, including after the wait and the three destroys.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			return;
		}


		/// <summary>
		/// Refresh relation driven by PARAM37, read as CAttrValueSignedInteger4 rather than
		/// CAttrValueEnum1. A change destroys PARAM38, PARAM42 and PARAM44 straight away, with no
		/// wait.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_REFRESH11_AvgPulseRate_Refresh_cil_refresh_relation_attr(
			CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Offline computations only clear the pending flag.
			if (idx == eOnOfflineIdx.DEVICE_ONLINE)
			{
				// REFRESH_WITHOUT_DESTROY skips the comparison and keeps the old recorded value.
				if ( ! (me.m_DeviceInteraction.RefreshMode == eRefreshDestroyMode.REFRESH_WITHOUT_DESTROY) )
				{
					// Cast to CAttrValueSignedInteger4. The recorded value is cast to the same
					// type on the next line, which matches when this method is what recorded it.
					CAttrValueSignedInteger4 newValue = (CAttrValueSignedInteger4) me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_GTB_0_PARAM37_AVGPULSERATE , idx);
					// Null until this method has recorded a PARAM37 value.
					CAttrValueSignedInteger4 oldValue = (CAttrValueSignedInteger4) me.AttributeGetValue(attr, idx);

					// Compares the value fields numerically, so any change, even by one (for
					// example 1500 to 1501), destroys the three dependent parameters.
					if ( (oldValue == null) || (oldValue.value != newValue.value) )
					{
						// Debug trace; unlike the PARAM36, PARAM41, PARAM58 and PARAM16 refreshes,
						// no wait follows it.
						log.Debug("REFRESH AvgPulseRate_Refresh Destroying Parameters");
						// PARAM38 is destroyed first, then PARAM42 and PARAM44, all on the online
						// set.
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_GTB_0_PARAM38_BACKGRPULSERATE, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_GTB_0_PARAM42_CALIBRPULSERATEFULL, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_GTB_0_PARAM44_CALIBRPULSERATEEMPTY, idx);
						// Records a clone of the new PARAM37 value only after all three destroys
						// have returned.
						me.AttributeSetValue(attr, idx, (CAttributeValueBase) newValue.Clone());
					}; //if
				}; //if
			}; //if
			// Cleared on every path; this method never informs observers.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			return;
		}


		/// <summary>
		/// Refresh relation driven by PARAM39. A change destroys PARAM42 and PARAM44 at once,
		/// without a wait, and records the new value.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_REFRESH12_CalibrationPointLevel_Refresh_cil_refresh_relation_attr(
			CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Offline calls only clear the pending flag.
			if (idx == eOnOfflineIdx.DEVICE_ONLINE)
			{
				// REFRESH_WITHOUT_DESTROY skips the whole comparison.
				if ( ! (me.m_DeviceInteraction.RefreshMode == eRefreshDestroyMode.REFRESH_WITHOUT_DESTROY) )
				{
					// PARAM39 is read from the online set as CAttrValueEnum1.
					CAttrValueEnum1 newValue = (CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_GTB_0_PARAM39_CALIBRATIONPOINTLEVEL , idx);
					// Previous PARAM39 value recorded by this method, null before the first
					// recorded change.
					CAttrValueEnum1 oldValue = (CAttrValueEnum1) me.AttributeGetValue(attr, idx);

					// Example: recorded 2 and device 3 differ, so PARAM42 and PARAM44 are
					// destroyed and 3 is recorded.
					if ( (oldValue == null) || (oldValue.value != newValue.value) )
					{
						log.Debug("REFRESH CalibrationPointLevel_Refresh Destroying Parameters");
						// PARAM42 and PARAM44 are destroyed in that order, the same pair the
						// PARAM41 and PARAM37 refreshes destroy.
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_GTB_0_PARAM42_CALIBRPULSERATEFULL, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_GTB_0_PARAM44_CALIBRPULSERATEEMPTY, idx);
						// Records the clone after both destroys, so a throw in either leaves the
						// old value and the change is seen again.
						me.AttributeSetValue(attr, idx, (CAttributeValueBase) newValue.Clone());
					}; //if
				}; //if
			}; //if
			// Cleared on every normal return.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			return;
		}


		/// <summary>
		/// Refresh relation driven by PARAM58, with the widest effect in this file. After a change
		/// and a 2999 ms wait, it destroys seven parameters across the GTB and DIAGTB blocks,
		/// PARAM58 itself included, before recording the new value.
		/// </summary>
		private static void StartCompute_attrIdx_GTB_0_REFRESH13_GammaLinearisationLevel_Refresh_cil_refresh_relation_attr(
			CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Offline calls skip the wait and the seven destroys.
			if (idx == eOnOfflineIdx.DEVICE_ONLINE)
			{
				// REFRESH_WITHOUT_DESTROY skips the comparison and the recorded value stays old.
				if ( ! (me.m_DeviceInteraction.RefreshMode == eRefreshDestroyMode.REFRESH_WITHOUT_DESTROY) )
				{
					// PARAM58 is read before it is destroyed below. The value recorded at the end
					// comes from this newValue variable, not from a fresh read after the destroys.
					CAttrValueEnum1 newValue = (CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL , idx);
					// Null until this method has recorded a value; null counts as a change.
					CAttrValueEnum1 oldValue = (CAttrValueEnum1) me.AttributeGetValue(attr, idx);

					// Example: recorded 0 and device 1 lead to the wait, seven destroys and
					// recording of 1. Device value 1 again on the next call does nothing.
					if ( (oldValue == null) || (oldValue.value != newValue.value) )
					{
						// Debug trace before the blocking wait.
						log.Debug("REFRESH GammaLinearisationLevel_Refresh StartDelay 2999ms");
						// Fixed 2999 ms blocking wait, the same as in the PARAM36, PARAM41 and
						// PARAM16 refreshes.
						Thread.Sleep(2999);
						// Debug trace after the wait, before the destroys.
						log.Debug("REFRESH GammaLinearisationLevel_Refresh Destroying Parameters");
						// Destroy order: PARAM59, PARAM60, PARAM61, PARAM37, PARAM62, then DIAGTB
						// PARAM13, and last PARAM58, the parameter this method compares.
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_GTB_0_PARAM59_SENSLINTABLENUMBER, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_GTB_0_PARAM60_INPUTOUTLEVEL, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_GTB_0_PARAM61_LINEARISATIONSTARTSTOP, idx);
						// PARAM37 is destroyed here as in the PARAM36 and PARAM41 refreshes, so a
						// change of PARAM58 also invalidates the average pulse rate.
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_GTB_0_PARAM37_AVGPULSERATE, idx);
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_GTB_0_PARAM62_CALIBRPULSERATELIN, idx);
						// DIAGTB PARAM13 belongs to the DIAGTB block and is also destroyed by the
						// PARAM16 refresh.
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_DIAGTB_0_PARAM13_ACTUALERROR, idx);
						// PARAM58 itself is destroyed after all other dependants. The attribute
						// still receives the value read before this destroy, so the next
						// comparison runs against that value.
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL, idx);
						// Records the clone last, after the sleep and all seven destroys have
						// returned.
						me.AttributeSetValue(attr, idx, (CAttributeValueBase) newValue.Clone());
					}; //if
				}; //if
			}; //if
			// Cleared on every normal return, offline and unchanged cases included.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			return;
		}


		/// <summary>
		/// Refresh relation driven by DIAGTB PARAM16, read as CAttrValueUnsignedInteger2. A change
		/// waits 2999 ms, then destroys DIAGTB PARAM13 and PARAM16 itself.
		/// </summary>
		private static void StartCompute_attrIdx_DIAGTB_0_REFRESH1_ResetDev_Refresh_cil_refresh_relation_attr(
			CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Offline calls only clear the pending flag.
			if (idx == eOnOfflineIdx.DEVICE_ONLINE)
			{
				// REFRESH_WITHOUT_DESTROY skips the comparison, the wait and the destroys.
				if ( ! (me.m_DeviceInteraction.RefreshMode == eRefreshDestroyMode.REFRESH_WITHOUT_DESTROY) )
				{
					// Cast to CAttrValueUnsignedInteger2, matching the cast of the recorded value
					// on the next line.
					CAttrValueUnsignedInteger2 newValue = (CAttrValueUnsignedInteger2) me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DIAGTB_0_PARAM16_RESETDEV , idx);
					// Null until this method has recorded a PARAM16 value.
					CAttrValueUnsignedInteger2 oldValue = (CAttrValueUnsignedInteger2) me.AttributeGetValue(attr, idx);

					// Example: recorded 0 and device 1 lead to the wait, the two destroys and
					// recording of 1. Device value 1 on the next call does nothing, so the same
					// value read twice in a row is not treated as a new change.
					if ( (oldValue == null) || (oldValue.value != newValue.value) )
					{
						// Debug trace before the blocking wait.
						log.Debug("REFRESH ResetDev_Refresh StartDelay 2999ms");
						// Blocks the computing thread for 2999 ms before any destroy.
						Thread.Sleep(2999);
						// Debug trace after the wait.
						log.Debug("REFRESH ResetDev_Refresh Destroying Parameters");
						// DIAGTB PARAM13 is destroyed first; the PARAM58 refresh destroys it too.
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_DIAGTB_0_PARAM13_ACTUALERROR, idx);
						// PARAM16, the parameter just compared, is destroyed as well. The
						// attribute still records the value read before this destroy.
						me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_DIAGTB_0_PARAM16_RESETDEV, idx);
						// Records the clone after both destroys.
						me.AttributeSetValue(attr, idx, (CAttributeValueBase) newValue.Clone());
					}; //if
				}; //if
			}; //if
			// Cleared on every normal return; no observers are informed.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			return;
		}



		#region attributes with unit as cil relation

		/// <summary>
		/// Unit relation for the transducer-side unit of analog input block 0. It resolves the
		/// current unit through the _cond helper, and if that unit changed to a nonzero one it
		/// converts the four dependent values offline or destroys them online. Unlike the refresh
		/// relations, it acts on both data sets and informs observers before returning.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_UNIT1___unit_ai_xd_cil_unit_relation_attr(
			CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Both start at 0 and are overwritten by the _cond call. 0 is also what newUnit keeps
			// when the unit index is not found in the unit table.
			ushort oldUnit = 0, newUnit = 0;

			// Arguments are passed by position into (ref newUnit, ref oldUnit) of the _cond
			// method: newUnit receives the unit resolved from the device table, and oldUnit the
			// value stored before.
			StartCompute_attrIdx___analog_input_block_0_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond( me, attr, idx, false, ref newUnit, ref oldUnit);

			// Nothing is done when the unit is unchanged, or when the new unit is 0 (no unit
			// resolved). Flags are still cleared and observers are still
			// informed below.
			if ( (newUnit != oldUnit) && (newUnit != 0) )
			{
				// Offline branch: the four values held in the offline set are rewritten in the new
				// unit. The online branch below converts nothing.
				if (idx == eOnOfflineIdx.DEVICE_OFFLINE)
				{
					// During an active upload or download, the offline values are left untouched,
					// although the _cond call has already stored the new unit in the attribute. On
					// a later call with the same unit index, oldUnit then equals newUnit, so this
					// change is not converted then either.
					if ( ! me.m_DeviceInteraction.UpDownloadActive )
					{
						#region if-any-parameter-of-this-attribute-belongs-to-device

						// Scratch values reused for each of the four parameters: parValue holds
						// the current value, parSendValue the result of UnitConversion(oldUnit,
						// parValue, newUnit).
						double parValue, parSendValue;

						parValue = Convert.ToDouble( ((IAttrValueSingleValueBase)(me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM9_SIMULATE4_TRANSDUCER_VALUE__ParamValueAttr, idx))).GetValueAnyType() );
						// Arguments are ordered (from unit, value, to unit); swapping oldUnit and
						// newUnit would convert the other way. Example: a value of 100 recorded
						// under oldUnit is passed as (oldUnit, 100, newUnit), and the number
						// returned is what gets written.
						parSendValue = CUnitConversion.UnitConversion( oldUnit , parValue , newUnit);
						// Writes the converted double to the parameter on the offline set. The
						// ParamValueAttr read above and the eParamIdx written here both name block
						// 0's PARAM9 SIMULATE4 TRANSDUCER_VALUE.
						me.m_DeviceInteraction.SetValue( eParamIdx.idxParam___analog_input_block_0_PARAM9_SIMULATE4_TRANSDUCER_VALUE , idx , parSendValue , null); //commit varValue as double

						// Same read, convert, write step for PARAM9 SIMULATE2 SIMULATE_VALUE. It
						// reads its own ParamValueAttr rather than reusing the previous result.
						parValue = Convert.ToDouble( ((IAttrValueSingleValueBase)(me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM9_SIMULATE2_SIMULATE_VALUE__ParamValueAttr, idx))).GetValueAnyType() );
						// Uses the same oldUnit and newUnit pair as every other step in this
						// branch.
						parSendValue = CUnitConversion.UnitConversion( oldUnit , parValue , newUnit);
						me.m_DeviceInteraction.SetValue( eParamIdx.idxParam___analog_input_block_0_PARAM9_SIMULATE2_SIMULATE_VALUE , idx , parSendValue , null); //commit varValue as double

						// PARAM10 XD_SCALE1 EU_100 is converted like the simulate values, so this
						// scale end changes unit together with them.
						parValue = Convert.ToDouble( ((IAttrValueSingleValueBase)(me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM10_XD_SCALE1_EU_100__ParamValueAttr, idx))).GetValueAnyType() );
						// Conversion from oldUnit to newUnit, as above.
						parSendValue = CUnitConversion.UnitConversion( oldUnit , parValue , newUnit);
						me.m_DeviceInteraction.SetValue( eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE1_EU_100 , idx , parSendValue , null); //commit varValue as double

						// PARAM10 XD_SCALE2 EU_0, the last of the four parameters listed after the
						// unit attribute in this entry's AttrList_StringId.
						parValue = Convert.ToDouble( ((IAttrValueSingleValueBase)(me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM10_XD_SCALE2_EU_0__ParamValueAttr, idx))).GetValueAnyType() );
						parSendValue = CUnitConversion.UnitConversion( oldUnit , parValue , newUnit);
						// After this write, all four parameters in the offline set hold values
						// converted to newUnit, matching the unit the _cond call already recorded.
						me.m_DeviceInteraction.SetValue( eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE2_EU_0 , idx , parSendValue , null); //commit varValue as double

					    #endregion if-any-parameter-of-this-attribute-belongs-to-device
					}; //if !UpDownloadActive 
				}
				else // = idx == eOnOfflineIdx.DEVICE_ONLINE
				{
					// Online, nothing is converted. Unless RefreshMode is REFRESH_WITHOUT_DESTROY
					// the four parameters are destroyed; in that mode they stay as they are while
					// the attribute already holds the new unit.
					if ( ! (me.m_DeviceInteraction.RefreshMode == eRefreshDestroyMode.REFRESH_WITHOUT_DESTROY) )
					{
						// Same four parameters, in the same order, as the offline conversion and
						// the table entry's list.
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM9_SIMULATE4_TRANSDUCER_VALUE , idx ); //invalidate Par
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM9_SIMULATE2_SIMULATE_VALUE , idx ); //invalidate Par
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE1_EU_100 , idx ); //invalidate Par
						// Last of the four destroys; no value is written on the online path.
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE2_EU_0 , idx ); //invalidate Par
					}; //if !RefreshAll
				}; //if !attributes of idx
			}; //if newUnit=oldUnit   

		
			// Reached on every path, including unchanged or zero units, an active upload or
			// download, and REFRESH_WITHOUT_DESTROY.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			// Observers are informed after the pending flag is cleared, so they see a non-pending
			// attribute holding the unit the _cond call wrote. This happens even when nothing was
			// converted or destroyed.
			me.AttributeInformObservers(attr, idx);
			return;
		} //function



	


		/// <summary>
		/// Resolves the transducer-side unit of block 0. It takes the unit index from PARAM10
		/// XD_SCALE3 UNITS_INDEX, looks it up in a unit-table attribute, and reads the unit
		/// attribute named by that table item. It then writes that unit into attr and hands the
		/// previous one back through oldUnit. With informObserver set, it also clears the pending
		/// flag and informs observers itself; the caller above passes false and does this after its
		/// conversion.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(
			CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, 
			ref ushort newUnit, ref ushort oldUnit)
		{
			// Reset first, so a unit index missing from the table yields 0, which the caller
			// treats as no unit resolved.
			newUnit = 0;

			// The unit index comes from the device parameter on the same idx, so online and
			// offline computations read their own data set. It is cast to CAttrValueEnum2, whose
			// value field is a uint.
			uint unitIndex = ( (CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX, idx) ).value;

			// Gets the attribute index of the unit table from the two fixed numbers passed to
			// GetTLOAttributeId. They are constants and not derived from attr or idx.
			eAttributeIdx attr_unitIdx = CAttributeIdTable.GetTLOAttributeId( (ushort) 298 , (ushort) 8 );

			// If the unit-table attribute has a StartCompute in this table, it runs first, so the
			// table is computed before it is read. This indexes Attribute_const by the attribute's
			// int value and relies on each entry sitting at its own attribute's position.
			if ( Attribute_const[ (int) attr_unitIdx].StartCompute != null)
			    Attribute_const[ (int) attr_unitIdx].StartCompute(me, attr_unitIdx, idx);

			// Cast to CAttrValueEnumList, whose items map unit index numbers to labels.
			CAttrValueEnumList unitTable = (CAttrValueEnumList)me.AttributeGetValue( attr_unitIdx, idx);
			// GetItem_ItemNo gives the position of the item whose number equals unitIndex, and -1
			// when none matches, as the test below expects. That position is later used for
			// GetItem_Label.
			int unitTableIndex = unitTable.GetItem_ItemNo(unitIndex);
			
			// No match skips the block and leaves newUnit at 0.
			if ( unitTableIndex != -1)
			{
				// The item's label is cast to eAttributeIdx and names the attribute that holds the
				// unit's StringId value.
				eAttributeIdx unitAttrIdx = (eAttributeIdx) unitTable.GetItem_Label( (ushort) unitTableIndex);
				// Read on the same idx as the unit index, so the online and offline units are
				// resolved independently.
				CAttrValueStringId attrvalue = (CAttrValueStringId) me.AttributeGetValue( unitAttrIdx, idx);
				// newUnit becomes the ushort value of that StringId attribute, which is the number
				// the caller passes to CUnitConversion. Example: unit index 3 found at position 1
				// gives the label at position 1, and the value of the attribute it names becomes
				// newUnit.
				newUnit = attrvalue.value;
			}; //if unitTableIndex
			
			// The unit stored before this call becomes oldUnit. It is read before the next
			// statement writes newUnit, including 0 when nothing was resolved, straight into the
			// value object returned for attr, without going through AttributeSetValue.
			oldUnit = ( (CAttrValueStringId) me.AttributeGetValue(attr, idx) ).value;
			
			( (CAttrValueStringId) me.AttributeGetValue(attr, idx) ).value = newUnit;

			// The callers in this file pass false. With true, the helper itself clears the pending
			// flag and informs observers, without any conversion or destroy of dependent
			// parameters.
			if (informObserver)
			{
				// Clears the pending flag before observers are informed, the same order the
				// callers use.
				me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
				// Observers see the unit just written into the attribute value.
				me.AttributeInformObservers(attr, idx);
			}; //if

			return;
		} //function

       #endregion attributes with unit as cil relation


		#region attributes with unit as cil relation

		/// <summary>
		/// Unit relation for the output side of analog input block 0. It has the same flow as the
		/// transducer-side method but its own _cond helper, and it covers the thirteen dependent
		/// parameters listed in its table entry.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr(
			CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Both start at 0; the _cond helper assigns newUnit (0 when no unit is resolved) and
			// oldUnit.
			ushort oldUnit = 0, newUnit = 0;

			// The ref arguments are passed in the same order as in the transducer-side call and as
			// the _cond method takes them: (ref newUnit, ref oldUnit).
			StartCompute_attrIdx___analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr_cond( me, attr, idx, false, ref newUnit, ref oldUnit);

			// Conversion or destroy happens only when the unit changed and a unit was resolved.
			// For example, oldUnit 5 with newUnit 5 does nothing, and so does oldUnit 5 with
			// newUnit 0; oldUnit 5 with newUnit 7 enters the branch.
			if ( (newUnit != oldUnit) && (newUnit != 0) )
			{
				// Offline: the thirteen values in the offline set are rewritten in the new unit.
				if (idx == eOnOfflineIdx.DEVICE_OFFLINE)
				{
					// No conversion during an active upload or download, although the unit
					// attribute already carries what the _cond call wrote.
					if ( ! me.m_DeviceInteraction.UpDownloadActive )
					{
						#region if-any-parameter-of-this-attribute-belongs-to-device

						// Scratch values reused for each of the thirteen parameters, as in the
						// transducer-side method.
						double parValue, parSendValue;

						// PARAM8 OUT2 VALUE: reads its ParamValueAttr, converts it to double,
						// converts it from oldUnit to newUnit and writes it back on the offline
						// set.
						parValue = Convert.ToDouble( ((IAttrValueSingleValueBase)(me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM8_OUT2_VALUE__ParamValueAttr, idx))).GetValueAnyType() );
						// Same (from unit, value, to unit) argument order as every other
						// conversion here.
						parSendValue = CUnitConversion.UnitConversion( oldUnit , parValue , newUnit);
						me.m_DeviceInteraction.SetValue( eParamIdx.idxParam___analog_input_block_0_PARAM8_OUT2_VALUE , idx , parSendValue , null); //commit varValue as double

						// PARAM11 OUT_SCALE1 EU_100 is converted with the same unit pair.
						parValue = Convert.ToDouble( ((IAttrValueSingleValueBase)(me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100__ParamValueAttr, idx))).GetValueAnyType() );
						parSendValue = CUnitConversion.UnitConversion( oldUnit , parValue , newUnit);
						me.m_DeviceInteraction.SetValue( eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100 , idx , parSendValue , null); //commit varValue as double

						// PARAM11 OUT_SCALE2 EU_0 follows, so both output scale ends change unit
						// in the same pass.
						parValue = Convert.ToDouble( ((IAttrValueSingleValueBase)(me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0__ParamValueAttr, idx))).GetValueAnyType() );
						parSendValue = CUnitConversion.UnitConversion( oldUnit , parValue , newUnit);
						me.m_DeviceInteraction.SetValue( eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0 , idx , parSendValue , null); //commit varValue as double

						// PARAM17 LOW_CUT is converted from its own stored value like the others.
						parValue = Convert.ToDouble( ((IAttrValueSingleValueBase)(me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM17_LOW_CUT__ParamValueAttr, idx))).GetValueAnyType() );
						parSendValue = CUnitConversion.UnitConversion( oldUnit , parValue , newUnit);
						me.m_DeviceInteraction.SetValue( eParamIdx.idxParam___analog_input_block_0_PARAM17_LOW_CUT , idx , parSendValue , null); //commit varValue as double

						// PARAM7 PV2 VALUE is converted here as well, using its ParamValueAttr on
						// the offline set.
						parValue = Convert.ToDouble( ((IAttrValueSingleValueBase)(me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM7_PV2_VALUE__ParamValueAttr, idx))).GetValueAnyType() );
						parSendValue = CUnitConversion.UnitConversion( oldUnit , parValue , newUnit);
						me.m_DeviceInteraction.SetValue( eParamIdx.idxParam___analog_input_block_0_PARAM7_PV2_VALUE , idx , parSendValue , null); //commit varValue as double

						// PARAM26 HI_HI_LIM: the four limits are each converted from their own
						// stored value, and none uses another's converted result.
						parValue = Convert.ToDouble( ((IAttrValueSingleValueBase)(me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM26_HI_HI_LIM__ParamValueAttr, idx))).GetValueAnyType() );
						parSendValue = CUnitConversion.UnitConversion( oldUnit , parValue , newUnit);
						me.m_DeviceInteraction.SetValue( eParamIdx.idxParam___analog_input_block_0_PARAM26_HI_HI_LIM , idx , parSendValue , null); //commit varValue as double

						// PARAM28 HI_LIM, converted with the same unit pair.
						parValue = Convert.ToDouble( ((IAttrValueSingleValueBase)(me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM28_HI_LIM__ParamValueAttr, idx))).GetValueAnyType() );
						parSendValue = CUnitConversion.UnitConversion( oldUnit , parValue , newUnit);
						me.m_DeviceInteraction.SetValue( eParamIdx.idxParam___analog_input_block_0_PARAM28_HI_LIM , idx , parSendValue , null); //commit varValue as double

						// PARAM30 LO_LIM, converted with the same unit pair.
						parValue = Convert.ToDouble( ((IAttrValueSingleValueBase)(me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM30_LO_LIM__ParamValueAttr, idx))).GetValueAnyType() );
						parSendValue = CUnitConversion.UnitConversion( oldUnit , parValue , newUnit);
						me.m_DeviceInteraction.SetValue( eParamIdx.idxParam___analog_input_block_0_PARAM30_LO_LIM , idx , parSendValue , null); //commit varValue as double

						// PARAM32 LO_LO_LIM, the last of the four limits.
						parValue = Convert.ToDouble( ((IAttrValueSingleValueBase)(me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM32_LO_LO_LIM__ParamValueAttr, idx))).GetValueAnyType() );
						parSendValue = CUnitConversion.UnitConversion( oldUnit , parValue , newUnit);
						me.m_DeviceInteraction.SetValue( eParamIdx.idxParam___analog_input_block_0_PARAM32_LO_LO_LIM , idx , parSendValue , null); //commit varValue as double

						// PARAM33 HI_HI_ALM5 VALUE: the four alarm values follow the limits, in
						// the same order as in the table entry's list.
						parValue = Convert.ToDouble( ((IAttrValueSingleValueBase)(me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM33_HI_HI_ALM5_VALUE__ParamValueAttr, idx))).GetValueAnyType() );
						parSendValue = CUnitConversion.UnitConversion( oldUnit , parValue , newUnit);
						me.m_DeviceInteraction.SetValue( eParamIdx.idxParam___analog_input_block_0_PARAM33_HI_HI_ALM5_VALUE , idx , parSendValue , null); //commit varValue as double

						// PARAM34 HI_ALM5 VALUE, converted with the same unit pair.
						parValue = Convert.ToDouble( ((IAttrValueSingleValueBase)(me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM34_HI_ALM5_VALUE__ParamValueAttr, idx))).GetValueAnyType() );
						parSendValue = CUnitConversion.UnitConversion( oldUnit , parValue , newUnit);
						me.m_DeviceInteraction.SetValue( eParamIdx.idxParam___analog_input_block_0_PARAM34_HI_ALM5_VALUE , idx , parSendValue , null); //commit varValue as double

						// PARAM35 LO_ALM5 VALUE, converted with the same unit pair.
						parValue = Convert.ToDouble( ((IAttrValueSingleValueBase)(me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM35_LO_ALM5_VALUE__ParamValueAttr, idx))).GetValueAnyType() );
						parSendValue = CUnitConversion.UnitConversion( oldUnit , parValue , newUnit);
						me.m_DeviceInteraction.SetValue( eParamIdx.idxParam___analog_input_block_0_PARAM35_LO_ALM5_VALUE , idx , parSendValue , null); //commit varValue as double

						// PARAM36 LO_LO_ALM5 VALUE, the thirteenth and last parameter of this
						// entry's list.
						parValue = Convert.ToDouble( ((IAttrValueSingleValueBase)(me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM36_LO_LO_ALM5_VALUE__ParamValueAttr, idx))).GetValueAnyType() );
						parSendValue = CUnitConversion.UnitConversion( oldUnit , parValue , newUnit);
						// After this write, all thirteen offline values are expressed in newUnit.
						me.m_DeviceInteraction.SetValue( eParamIdx.idxParam___analog_input_block_0_PARAM36_LO_LO_ALM5_VALUE , idx , parSendValue , null); //commit varValue as double

					    #endregion if-any-parameter-of-this-attribute-belongs-to-device
					}; //if !UpDownloadActive 
				}
				else // = idx == eOnOfflineIdx.DEVICE_ONLINE
				{
					// Online, nothing is converted. Unless RefreshMode is REFRESH_WITHOUT_DESTROY
					// the thirteen parameters are destroyed; with that mode they stay as they are.
					if ( ! (me.m_DeviceInteraction.RefreshMode == eRefreshDestroyMode.REFRESH_WITHOUT_DESTROY) )
					{
						// Destroys follow the same order as the offline conversions and the table
						// entry's list, starting with PARAM8 OUT2 VALUE.
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM8_OUT2_VALUE , idx ); //invalidate Par
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100 , idx ); //invalidate Par
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0 , idx ); //invalidate Par
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM17_LOW_CUT , idx ); //invalidate Par
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM7_PV2_VALUE , idx ); //invalidate Par
						// The four limits are destroyed in the same order in which they are
						// converted offline.
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM26_HI_HI_LIM , idx ); //invalidate Par
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM28_HI_LIM , idx ); //invalidate Par
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM30_LO_LIM , idx ); //invalidate Par
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM32_LO_LO_LIM , idx ); //invalidate Par
						// The four alarm values are destroyed last, ending with PARAM36 LO_LO_ALM5
						// VALUE.
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM33_HI_HI_ALM5_VALUE , idx ); //invalidate Par
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM34_HI_ALM5_VALUE , idx ); //invalidate Par
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM35_LO_ALM5_VALUE , idx ); //invalidate Par
						me.m_DeviceInteraction.Destroy( eParamIdx.idxParam___analog_input_block_0_PARAM36_LO_LO_ALM5_VALUE , idx ); //invalidate Par
					}; //if !RefreshAll
				}; //if !attributes of idx
			}; //if newUnit=oldUnit   

		
			// Reached on every path, including unchanged or zero units, an active upload or
			// download, and REFRESH_WITHOUT_DESTROY.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
			// Observers are informed after the flag is cleared, whether or not anything was
			// converted or destroyed.
			me.AttributeInformObservers(attr, idx);
			return;
		} //function

       #endregion attributes with unit as cil relation


		#endregion attribute-computation


	}; //class
}; //namespace
