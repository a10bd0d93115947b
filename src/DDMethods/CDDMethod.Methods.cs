/*
 * Maps each device method, by its DD name, to the delegate that runs it, and resolves between a DD
 * name, its definition attribute and that delegate in both directions. A method's definition
 * attribute is not stored; each time it is needed it is worked out from the name through the
 * object's id to the attribute at offset eAttributeBaseIdx.MethodDefinition. CDeviceDriver uses
 * GetMethodAttribute to turn a DD name into the attribute that starts the method, both in
 * RunMethod and for the ident check in GoOnline. CProducerConsumer.TriggerMethodExecute uses
 * GetMethod to turn that attribute back into the delegate it runs on a method thread. Both lookups
 * scan the table in order and answer the first match.
 */
using DeviceDriver.AttributeComputation;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;

namespace DeviceDriver.DDMethods
{
   /// <summary>
   /// A device's method process fails on these codes of a builtin's result.
   /// </summary>
   internal enum eCommError
   {
      /// <summary>
      /// The members are listed out of numeric order; nothing here depends on their order, only on
      /// their values.
      /// </summary>
      COMM_ERR = 1813,
      DATA_ERR = 1814,
      DDS_ERR = 1812
   }

   public partial class CDDMethod
   {
      /// <summary>A device method by its DD name.</summary>
      internal struct tMethod_const
      {
         /// <summary>
         /// The name is matched with C#'s ordinal, case-sensitive string equality in
         /// GetMethodAttribute, so callers must pass the DD name exactly as it is written here.
         /// </summary>
         internal tMethod_const(string name, tStartCompute method)
         {
            this.name = name;
            this.method = method;
         }
         internal readonly string name;
         /// <summary>
         /// GetMethod hands this delegate to TriggerMethodExecute, which starts it on a
         /// CDDMethodThread together with the definition attribute and the side.
         /// </summary>
         internal readonly tStartCompute method;

         /// <summary>The method's definition attribute, by which it is started.</summary>
         internal eAttributeIdx DefinitionAttribute
         {
            // This is recomputed on every read: GetTLOId finds the object's id for the name, then
            // GetTLOAttributeId gives that object's attribute at the MethodDefinition offset.
            // Nothing is cached, so the result always follows the current id table.
            get { return CAttributeIdTable.GetTLOAttributeId(CAttributeIdTable.GetTLOId(name), (int)eAttributeBaseIdx.MethodDefinition); }
         }
      }

      /// <summary>
      /// Each entry pairs a DD name with its delegate. Both lookups return the first match, so
      /// order matters only if two entries share a name or resolve to the same definition
      /// attribute. For GetMethod to find a new entry, its name must resolve through
      /// CAttributeIdTable to the attribute that callers pass in.
      /// </summary>
      internal static readonly tMethod_const[] allMethods_const =
      {
         new tMethod_const("__DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE", DDMethod_attrIdx___DDC_addons_0_METHOD1___DDC__method_download_set_device_out_of_service_cil_method_definition_attr),
         new tMethod_const("__DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK", DDMethod_attrIdx___DDC_addons_0_METHOD2___DDC__PerformIdentCheck_cil_method_definition_attr),
         new tMethod_const("GTB.0.METHOD.SAFETY_SETTINGS", DDMethod_attrIdx_GTB_0_METHOD3_safety_settings_cil_method_definition_attr),
         new tMethod_const("GTB.0.METHOD.TEMP_COMPENSATION", DDMethod_attrIdx_GTB_0_METHOD4_temp_compensation_cil_method_definition_attr),
         new tMethod_const("GTB.0.METHOD.LINEARISATION", DDMethod_attrIdx_GTB_0_METHOD5_linearisation_cil_method_definition_attr),
         new tMethod_const("GTB.0.METHOD.GAMMAGRAPHY", DDMethod_attrIdx_GTB_0_METHOD6_gammagraphy_cil_method_definition_attr),
         new tMethod_const("GTB.0.METHOD.OUTPUT", DDMethod_attrIdx_GTB_0_METHOD7_output_cil_method_definition_attr),
         new tMethod_const("DIAGTB.0.METHOD.DIAGNOSTICS", DDMethod_attrIdx_DIAGTB_0_METHOD1_diagnostics_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.ENSURECHANGEDGAMMALINEARISATIONLEVEL", DDMethod_attrIdx_DTMObjects_0_METHOD14_EnsureChangedGammaLinearisationLevel_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.ENSURECHANGEDMEASUREMENTMODE", DDMethod_attrIdx_DTMObjects_0_METHOD15_EnsureChangedMeasurementMode_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.POST_WRITE_MASTERSLAVEMODE", DDMethod_attrIdx_DTMObjects_0_METHOD16_post_write_MasterSlaveMode_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.POST_WRITE_MEASUREMENTMODE", DDMethod_attrIdx_DTMObjects_0_METHOD17_post_write_MeasurementMode_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.POST_WRITE_CALIBRATIONPOINTDENSITY", DDMethod_attrIdx_DTMObjects_0_METHOD18_post_write_CalibrationPointDensity_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.POST_WRITE_USEOFCALPOINT", DDMethod_attrIdx_DTMObjects_0_METHOD19_post_write_UseOfCalPoint_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.POST_WRITE_SENSLINTABLENUMBER", DDMethod_attrIdx_DTMObjects_0_METHOD20_post_write_SensLinTableNumber_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.POST_WRITE_BACKGRCALIB", DDMethod_attrIdx_DTMObjects_0_METHOD21_post_write_BackgrCalib_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.POST_WRITE_CALIBRATIONSTARTSTOP", DDMethod_attrIdx_DTMObjects_0_METHOD22_post_write_CalibrationStartStop_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.POST_WRITE_RESETDEV", DDMethod_attrIdx_DTMObjects_0_METHOD23_post_write_ResetDev_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.POST_READ_AVGPULSRATE", DDMethod_attrIdx_DTMObjects_0_METHOD24_post_read_AvgPulsRate_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.POST_READ_BACKGRCALIB", DDMethod_attrIdx_DTMObjects_0_METHOD25_post_read_BackgrCalib_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.POST_READ_SENSOROUTVALUE", DDMethod_attrIdx_DTMObjects_0_METHOD26_post_read_SensorOutValue_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.POST_READ_ACTUALERROR", DDMethod_attrIdx_DTMObjects_0_METHOD27_post_read_ActualError_cil_method_definition_attr),
         new tMethod_const("__RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR", DDMethod_attrIdx___resource_block_2_0_METHOD1_get_Simulation_from_BlockError_cil_method_definition_attr),
         new tMethod_const("__RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK", DDMethod_attrIdx___resource_block_2_0_METHOD2_CheckHardwareLock_cil_method_definition_attr),
         new tMethod_const("DISPTB.0.METHOD.DISPLAY", DDMethod_attrIdx_DISPTB_0_METHOD1_display_cil_method_definition_attr),
         new tMethod_const("GTB.0.METHOD.CALIBRATION", DDMethod_attrIdx_GTB_0_METHOD2_calibration_cil_method_definition_attr),
         new tMethod_const("GTB.0.METHOD.BASIC_SETUP", DDMethod_attrIdx_GTB_0_METHOD1_basic_setup_cil_method_definition_attr),
         new tMethod_const("GTB.0.METHOD.TBG_SYSTEM", DDMethod_attrIdx_GTB_0_METHOD9_tbg_system_cil_method_definition_attr),
         new tMethod_const("GTB.0.METHOD.TBG_DIAG", DDMethod_attrIdx_GTB_0_METHOD8_tbg_diag_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE", DDMethod_attrIdx_DTMObjects_0_METHOD1_SetDownloadActive_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.SETUPLOADACTIVE", DDMethod_attrIdx_DTMObjects_0_METHOD2_SetUploadActive_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.RESTOREDEVICELOCKING", DDMethod_attrIdx_DTMObjects_0_METHOD3_RestoreDeviceLocking_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE", DDMethod_attrIdx_DTMObjects_0_METHOD4_SetDownloadInactive_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS", DDMethod_attrIdx_DTMObjects_0_METHOD5_DownloadSendParameters_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.SETUPLOADINACTIVE", DDMethod_attrIdx_DTMObjects_0_METHOD6_SetUploadInactive_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.SETRESETINGACTIVE", DDMethod_attrIdx_DTMObjects_0_METHOD7_SetResetingActive_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.CHECKMODESBEFOREDOWNLOAD", DDMethod_attrIdx_DTMObjects_0_METHOD8_CheckModesBeforeDownload_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.ENSUREUNLOCKEDDEVICE", DDMethod_attrIdx_DTMObjects_0_METHOD9_EnsureUnlockedDevice_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.ENSURECHANGEDSENSLINTABLENUMBER", DDMethod_attrIdx_DTMObjects_0_METHOD10_EnsureChangedSensLinTableNumber_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.ENSURECHANGEDCALIBRATIONPOINTDENSITY", DDMethod_attrIdx_DTMObjects_0_METHOD11_EnsureChangedCalibrationPointDensity_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.ENSURECHANGEDUSEOFCALPOINT", DDMethod_attrIdx_DTMObjects_0_METHOD12_EnsureChangedUseOfCalPoint_cil_method_definition_attr),
         new tMethod_const("DTMOBJECTS.0.METHOD.ENSURECHANGEDMASTERSLAVEMODE", DDMethod_attrIdx_DTMObjects_0_METHOD13_EnsureChangedMasterSlaveMode_cil_method_definition_attr),
      };

      /// <summary>The definition attribute of the method of this DD name, or None.</summary>
      internal static eAttributeIdx GetMethodAttribute(string name)
      {
         // This is a linear scan with exact string comparison. For example, "GTB.0.METHOD.OUTPUT"
         // matches the seventh entry, and the call answers that entry's definition attribute.
         foreach (tMethod_const m in allMethods_const)
            if (m.name == name)
               return m.DefinitionAttribute;
         // None is returned for a name that is not in the table; RunMethod checks for it and then
         // answers false without starting anything.
         return eAttributeIdx.None;
      }

      /// <summary>The method whose definition attribute this is, or null.</summary>
      internal static tStartCompute GetMethod(eAttributeIdx attr)
      {
         // On each step the entry's definition attribute is worked out afresh, so every entry
         // passed over costs two id-table lookups before a match is found.
         foreach (tMethod_const m in allMethods_const)
            if (m.DefinitionAttribute == attr)
               return m.method;
         // Null is returned when no entry resolves to attr; TriggerMethodExecute then reports the
         // failure through CDeviceDriver.Fail and calls its callback with FAILED.
         return null;
      }
   }
}
