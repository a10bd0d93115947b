/*
 * Gives each menu of several device blocks a fixed integer position. Every value is larger than
 * the one before it, and a final maximum closes the range. Code can cast a member to int to get
 * its position, and the distance to the next member gives the gap up to the next menu.
 */
namespace DeviceDriver.Types
{
  /// <summary>
  /// Every member has an explicit value, so adding, removing or reordering members never shifts the
  /// others, but changing one value changes the gaps on both sides of it. The values are not
  /// contiguous, so an int such as 50 cast to this type is a legal value without a name, and
  /// Enum.IsDefined returns false for it.
  /// </summary>
  internal enum eMenuItemListIdx : int
  {
    /// <summary>
    /// The first menu starts at 0. The next member is at 89, which leaves a gap of 89 before the
    /// analog input menus begin.
    /// </summary>
    attrIdx___resource_block_2_0_GEN_MENU_cil_menu_items_attr                                               = 0 ,
    /// <summary>
    /// The two analog input blocks share one spacing: 89, 132, 137, 141 here and 234, 277, 282, 286
    /// for the second block. Each value is 145 higher than its counterpart, and the steps are 43,
    /// 5, 4 and then 93 to whatever follows the block.
    /// </summary>
    attrIdx___analog_input_block_0_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr                              = 89 ,
    attrIdx___analog_input_block_0_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr                         = 132 ,
    attrIdx___analog_input_block_0_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr                            = 137 ,
    attrIdx___analog_input_block_0_GEN_MENU_cil_menu_items_attr                                             = 141 ,
    attrIdx___analog_input_block_1_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr                              = 234 ,
    attrIdx___analog_input_block_1_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr                         = 277 ,
    attrIdx___analog_input_block_1_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr                            = 282 ,
    attrIdx___analog_input_block_1_GEN_MENU_cil_menu_items_attr                                             = 286 ,
    /// <summary>
    /// 379 minus 286 is 93, the same step that follows the first block's general menu at 141 before
    /// the second block starts at 234.
    /// </summary>
    attrIdx_GTB_0_GEN_MENU_cil_menu_items_attr                                                              = 379 ,
    attrIdx_DIAGTB_0_GEN_MENU_cil_menu_items_attr                                                           = 505 ,
    attrIdx_DISPTB_0_GEN_MENU_cil_menu_items_attr                                                           = 545 ,
    /// <summary>
    /// The numbered menus of this group run from 584 to 861 in member order. Some steps are as
    /// small as 1, for example 670 to 671 and 788 to 789, so a gap of one is a valid spacing.
    /// </summary>
    attrIdx_DTMObjects_0_MENU1_HEADER_DUMMY_cil_menu_items_attr                                             = 584 ,
    attrIdx_DTMObjects_0_MENU2_IO_Block_Menu_cil_menu_items_attr                                            = 588 ,
    attrIdx_DTMObjects_0_MENU3_DTM_BlockMode_MENU_cil_menu_items_attr                                       = 590 ,
    attrIdx_DTMObjects_0_MENU4___SDK__BlockModeMenu_cil_menu_items_attr                                     = 602 ,
    attrIdx_DTMObjects_0_MENU5_group_ResTrans_Menu_cil_menu_items_attr                                      = 604 ,
    attrIdx_DTMObjects_0_MENU6_group_IO_Functioms_Menu_cil_menu_items_attr                                  = 608 ,
    /// <summary>
    /// This main menu spans 610 to 623, a step of 13. Its offline counterpart at 730 is followed by
    /// 744, a step of 14, so paired online and offline entries do not always have equal gaps; basic
    /// setup likewise steps 20 online and 18 offline.
    /// </summary>
    attrIdx_DTMObjects_0_MENU7_Main_MENU_cil_menu_items_attr                                                = 610 ,
    attrIdx_DTMObjects_0_MENU8_basic_setup_1_MENU_cil_menu_items_attr                                       = 623 ,
    attrIdx_DTMObjects_0_MENU9_calibration_1_MENU_cil_menu_items_attr                                       = 643 ,
    attrIdx_DTMObjects_0_MENU10_calibration_2_MENU_cil_menu_items_attr                                      = 652 ,
    attrIdx_DTMObjects_0_MENU11_calibration_3_MENU_cil_menu_items_attr                                      = 659 ,
    attrIdx_DTMObjects_0_MENU12_safety_settings_1_MENU_cil_menu_items_attr                                  = 670 ,
    attrIdx_DTMObjects_0_MENU13_temp_compensation_1_MENU_cil_menu_items_attr                                = 671 ,
    attrIdx_DTMObjects_0_MENU14_linearisation_1_MENU_cil_menu_items_attr                                    = 677 ,
    attrIdx_DTMObjects_0_MENU15_linearisation_2_MENU_cil_menu_items_attr                                    = 684 ,
    attrIdx_DTMObjects_0_MENU16_gammagraphy_1_MENU_cil_menu_items_attr                                      = 690 ,
    attrIdx_DTMObjects_0_MENU17_output_1_MENU_cil_menu_items_attr                                           = 697 ,
    attrIdx_DTMObjects_0_MENU18_display_1_MENU_cil_menu_items_attr                                          = 700 ,
    attrIdx_DTMObjects_0_MENU19_diagnostics_1_MENU_cil_menu_items_attr                                      = 704 ,
    attrIdx_DTMObjects_0_MENU20_system_parameter_1_MENU_cil_menu_items_attr                                 = 714 ,
    attrIdx_DTMObjects_0_MENU21_Main_MENU_OFFLINE_cil_menu_items_attr                                       = 730 ,
    attrIdx_DTMObjects_0_MENU22_basic_setup_1_MENU_OFFLINE_cil_menu_items_attr                              = 744 ,
    attrIdx_DTMObjects_0_MENU23_calibration_1_MENU_OFFLINE_cil_menu_items_attr                              = 762 ,
    attrIdx_DTMObjects_0_MENU24_calibration_2_MENU_OFFLINE_cil_menu_items_attr                              = 771 ,
    attrIdx_DTMObjects_0_MENU25_calibration_3_MENU_OFFLINE_cil_menu_items_attr                              = 778 ,
    attrIdx_DTMObjects_0_MENU26_safety_settings_1_MENU_OFFLINE_cil_menu_items_attr                          = 788 ,
    attrIdx_DTMObjects_0_MENU27_temp_compensation_1_MENU_OFFLINE_cil_menu_items_attr                        = 789 ,
    attrIdx_DTMObjects_0_MENU28_linearisation_1_MENU_OFFLINE_cil_menu_items_attr                            = 795 ,
    attrIdx_DTMObjects_0_MENU29_linearisation_2_MENU_OFFLINE_cil_menu_items_attr                            = 801 ,
    attrIdx_DTMObjects_0_MENU30_gammagraphy_1_MENU_OFFLINE_cil_menu_items_attr                              = 807 ,
    attrIdx_DTMObjects_0_MENU31_output_1_MENU_OFFLINE_cil_menu_items_attr                                   = 814 ,
    attrIdx_DTMObjects_0_MENU32_display_1_MENU_OFFLINE_cil_menu_items_attr                                  = 817 ,
    attrIdx_DTMObjects_0_MENU33_diagnostics_1_MENU_OFFLINE_cil_menu_items_attr                              = 821 ,
    attrIdx_DTMObjects_0_MENU34_system_parameter_1_MENU_OFFLINE_cil_menu_items_attr                         = 830 ,
    attrIdx_DTMObjects_0_MENU35_DTM_Observe_MENU_cil_menu_items_attr                                        = 846 ,
    attrIdx_DTMObjects_0_MENU36_DTM_Diagnosis_MENU_cil_menu_items_attr                                      = 851 ,
    attrIdx_DTMObjects_0_MENU37_DTM_Reset_MENU_cil_menu_items_attr                                          = 854 ,
    attrIdx_DTMObjects_0_MENU38_DTM_Lock_MENU_cil_menu_items_attr                                           = 855 ,
    attrIdx_DTMObjects_0_MENU39_DTM_Simulation_MENU_cil_menu_items_attr                                     = 856 ,
    attrIdx_DTMObjects_0_MENU40_DTM_Simulation_FunctionBlocks_Menu_cil_menu_items_attr                      = 861 ,
    /// <summary>
    /// The general menu of this group sits at 863, and the next group starts 10 higher at 873.
    /// </summary>
    attrIdx_DTMObjects_0_GEN_MENU_cil_menu_items_attr                                                       = 863 ,
    attrIdx___DDC_addons_0_MENU1_DDC_Menu_Top_cil_menu_items_attr                                           = 873 ,
    attrIdx___DDC_addons_0_MENU2___DDC__download_menu_cil_menu_items_attr                                   = 879 ,
    /// <summary>
    /// The step from 1009 to 1318 is 309, the largest between any two members here.
    /// </summary>
    attrIdx___DDC_addons_0_MENU3___DDC__upload_menu_cil_menu_items_attr                                     = 1009 ,
    attrIdx___DDC_addons_0_MENU4___DDC__METHODGUI_MENU_cil_menu_items_attr                                  = 1318 ,
    attrIdx___DDC_addons_0_GEN_MENU_cil_menu_items_attr                                                     = 1338 ,

    /// <summary>
    /// Holds the highest value, 39 above the last menu at 1338, and names no menu of its own, so it
    /// closes the final gap. Like every member, using it as a number needs an explicit cast to int
    /// because the enum does not convert implicitly.
    /// </summary>
    MenuItemListMaxIdx = 1377,
  }
}
