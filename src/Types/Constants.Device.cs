#pragma warning disable
// <summary>
// Device constants definition for device
// </summary>

namespace DeviceDriver.Types
{
    using System.Diagnostics.CodeAnalysis;


    /// <summary>
    /// Device constants definition for device
    /// </summary>
    [SuppressMessage("SonarAnalysis", "S1135:Track uses of \"TODO\" tags", Justification = "Open todos allowed for DD implementation.")]
    internal enum eRangeNames
    {
        /// <summary>
        /// Values rise by two from 0, so every member is even. An odd integer cast to eRangeNames
        /// has no named member, and Enum.IsDefined returns false for it: 18 is defined, but 19 is
        /// not.
        /// </summary>
        AttributeDefault_cil_range_value_attr_List = 0,
        AttributeDefault_cil_range_value_attr_float4_List = 2,
        AttributeDefault_cil_range_value_attr_float8_List = 4,
        AttributeDefault_cil_range_value_attr_sint1_List = 6,
        AttributeDefault_cil_range_value_attr_sint2_List = 8,
        AttributeDefault_cil_range_value_attr_sint4_List = 10,
        AttributeDefault_cil_range_value_attr_uint1_List = 12,
        AttributeDefault_cil_range_value_attr_uint2_List = 14,
        AttributeDefault_cil_range_value_attr_uint4_List = 16,
        /// <summary>
        /// The attrIdx members continue the same step of two after the last AttributeDefault value,
        /// 16. A new member needs a value not already used, or two names will share one number.
        /// </summary>
        attrIdx___resource_block_2_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 18,
        attrIdx___resource_block_2_0_PARAM24_FREE_SPACE_cil_range_value_attr_List = 20,
        attrIdx___resource_block_2_0_PARAM25_FREE_TIME_cil_range_value_attr_List = 22,
        attrIdx___resource_block_2_0_PARAM32_LIM_NOTIFY_cil_range_value_attr_List = 24,
        attrIdx___resource_block_2_0_PARAM33_CONFIRM_TIME_cil_range_value_attr_List = 26,
        attrIdx___resource_block_2_0_PARAM39_WRITE_PRI_cil_range_value_attr_List = 28,
        attrIdx___analog_input_block_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 30,
        attrIdx___analog_input_block_0_PARAM17_LOW_CUT_cil_range_value_attr_List = 32,
        attrIdx___analog_input_block_0_PARAM18_PV_FTIME_cil_range_value_attr_List = 34,
        attrIdx___analog_input_block_0_PARAM24_ALARM_HYS_cil_range_value_attr_List = 36,
        attrIdx___analog_input_block_0_PARAM25_HI_HI_PRI_cil_range_value_attr_List = 38,
        attrIdx___analog_input_block_0_PARAM27_HI_PRI_cil_range_value_attr_List = 40,
        attrIdx___analog_input_block_0_PARAM29_LO_PRI_cil_range_value_attr_List = 42,
        attrIdx___analog_input_block_0_PARAM31_LO_LO_PRI_cil_range_value_attr_List = 44,
        attrIdx___analog_input_block_1_PARAM4_ALERT_KEY_cil_range_value_attr_List = 46,
        attrIdx___analog_input_block_1_PARAM17_LOW_CUT_cil_range_value_attr_List = 48,
        attrIdx___analog_input_block_1_PARAM18_PV_FTIME_cil_range_value_attr_List = 50,
        attrIdx___analog_input_block_1_PARAM24_ALARM_HYS_cil_range_value_attr_List = 52,
        attrIdx___analog_input_block_1_PARAM25_HI_HI_PRI_cil_range_value_attr_List = 54,
        attrIdx___analog_input_block_1_PARAM27_HI_PRI_cil_range_value_attr_List = 56,
        attrIdx___analog_input_block_1_PARAM29_LO_PRI_cil_range_value_attr_List = 58,
        attrIdx___analog_input_block_1_PARAM31_LO_LO_PRI_cil_range_value_attr_List = 60,
        /// <summary>
        /// GTB, DIAGTB and DISPTB each have a single entry here, with values 62, 64 and 66.
        /// </summary>
        attrIdx_GTB_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 62,
        attrIdx_DIAGTB_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 64,
        /// <summary>
        /// 66 is the highest defined value and belongs to the last of the 34 members.
        /// </summary>
        attrIdx_DISPTB_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 66,
    }
}
