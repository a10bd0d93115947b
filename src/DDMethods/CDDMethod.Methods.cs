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
      COMM_ERR = 1813,
      DATA_ERR = 1814,
      DDS_ERR = 1812
   }

   public partial class CDDMethod
   {
      /// <summary>A device method by its DD name.</summary>
      internal struct tMethod_const
      {
         internal tMethod_const(string name, tStartCompute method)
         {
            this.name = name;
            this.method = method;
         }
         internal readonly string name;
         internal readonly tStartCompute method;

         /// <summary>The method's definition attribute, by which it is started.</summary>
         internal eAttributeIdx DefinitionAttribute
         {
            get { return CAttributeIdTable.GetTLOAttributeId(CAttributeIdTable.GetTLOId(name), (int)eAttributeBaseIdx.MethodDefinition); }
         }
      }

      internal static readonly tMethod_const[] allMethods_const =
      {
         new tMethod_const("__DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE", DDMethod_attrIdx___DDC_addons_0_METHOD1___DDC__method_download_set_device_out_of_service_cil_method_definition_attr),
         new tMethod_const("__DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK", DDMethod_attrIdx___DDC_addons_0_METHOD2___DDC__PerformIdentCheck_cil_method_definition_attr),
         new tMethod_const("DIAGTB.0.METHOD.DIAGNOSTICS", DDMethod_attrIdx_DIAGTB_0_METHOD1_diagnostics_cil_method_definition_attr),
         new tMethod_const("__RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR", DDMethod_attrIdx___resource_block_2_0_METHOD1_get_Simulation_from_BlockError_cil_method_definition_attr),
         new tMethod_const("__RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK", DDMethod_attrIdx___resource_block_2_0_METHOD2_CheckHardwareLock_cil_method_definition_attr),
         new tMethod_const("DISPTB.0.METHOD.DISPLAY", DDMethod_attrIdx_DISPTB_0_METHOD1_display_cil_method_definition_attr),
         new tMethod_const("GTB.0.METHOD.TBG_SYSTEM", DDMethod_attrIdx_GTB_0_METHOD9_tbg_system_cil_method_definition_attr),
         new tMethod_const("GTB.0.METHOD.TBG_DIAG", DDMethod_attrIdx_GTB_0_METHOD8_tbg_diag_cil_method_definition_attr),
      };

      /// <summary>The method whose definition attribute this is, or null.</summary>
      internal static tStartCompute GetMethod(eAttributeIdx attr)
      {
         foreach (tMethod_const m in allMethods_const)
            if (m.DefinitionAttribute == attr)
               return m.method;
         return null;
      }
   }
}
