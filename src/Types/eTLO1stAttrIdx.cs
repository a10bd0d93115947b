
/*
 * Fixed integer indexes into one flat attribute array, one name for each block, menu, method,
 * whole parameter, parameter member, local and view, grouped by kind and, inside each kind, by
 * block. Each kind has its own spacing: 2 for the eight block entries, 10 for menus, 4 for
 * methods, 3 for whole parameters, 20 for members and locals, and 3 again for views. In most
 * places a name's range therefore runs up to the next distinct value. Every member is a const
 * inside a struct with no instance fields, so callers read eTLO1stAttrIdx.Name and the literal is
 * compiled into each use. Only the view entries are computed from another constant; every other
 * value is a literal, so nothing renumbers the rest when one changes. Twenty-four refresh, unit
 * and local names share 932, and eighteen directory and block-type names share 11864 with the
 * closing TLOIdx_lastAttr_plus_one.
 */
namespace DeviceDriver.Types
{
    /// <summary>
    /// Index-Konstanten, die fuer die Verwendung des Arrays "variableList" in debuggerAccess._tloImage benoetigt werden,
    /// enthaelt groesster Index mit zugewiesenem Offset muesste "lastIdx_plus_one" sein!
    /// </summary>
    internal struct eTLO1stAttrIdx
    {// man kann wahlfrei auf Eintraege zugreifen, die im Specification innerhalb von eckigen Klammerm wie z.B. [Attr 179 :S32] stehen. Dabei ist "Attr" der Key, "S32" der Datentyp und "179" die Adresse fuer den Zugriff!
	    /// <summary>
	    /// The eight block-level entries at 0 through 14 are two apart, so each block owns indexes
	    /// n and n+1 before the next block starts. The block order used here is resource_block_2_0,
	    /// analog_input_block_0, analog_input_block_1, GTB_0, DIAGTB_0, DISPTB_0, DTMObjects_0,
	    /// __DDC_addons_0. The menu, method and three-slot parameter sections keep this order for
	    /// the blocks they list, which helps when looking up a name's neighbours by hand.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___resource_block_2_0 = 0;	//Device-specific resource block 
	    /// <summary>
	    /// The two analog input blocks keep a constant distance from each other in every section
	    /// that lists both: 2 here, 40 in menus, 48 in whole parameters and 1860 in members. All of
	    /// these values are hand-written literals, so inserting an entry for block_0 does not shift
	    /// block_1 on its own; every later literal has to be renumbered by hand.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___analog_input_block_0 = 2;	//Device-specific analog input block 
	    internal const int TLOIdx_1stAttr___analog_input_block_1 = 4;	//Device-specific analog input block 
	    /// <summary>
	    /// GTB_0, DIAGTB_0 and DISPTB_0 follow at 6, 8 and 10. They are also the only three blocks
	    /// whose TRANSDUCER_DIRECTORY and COLLECTION_DIRECTORY names get the shared value 11864
	    /// near the end of the struct.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_GTB_0 = 6;	//Device-specific transducer block 
	    internal const int TLOIdx_1stAttr_DIAGTB_0 = 8;	//Device-specific transducer block 
	    internal const int TLOIdx_1stAttr_DISPTB_0 = 10;	//Device-specific transducer block 
	    /// <summary>
	    /// DTMObjects_0 at 12 and __DDC_addons_0 at 14 have menus, methods and locals further down,
	    /// but neither has any PARAM or CHAR0 entry in this struct, so their blocks never appear in
	    /// the three-slot parameter or view sections.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_DTMObjects_0 = 12;
	    /// <summary>
	    /// __DDC_addons_0 is the last two-slot entry: 14 + 2 = 16, which is where the ten-slot menu
	    /// section starts. The block section therefore occupies exactly 0 to 15 and leaves no free
	    /// index between the two sections.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___DDC_addons_0 = 14;
	    /// <summary>
	    /// Menus are ten apart from 16 up to 586. The resource block has only its GEN_MENU entry,
	    /// so its range 16 to 25 ends where analog_input_block_0's first numbered menu starts at
	    /// 26.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___resource_block_2_0_GEN_MENU = 16;	//DEFINITION OF MENU FOR objects from RESOURCE BLOCK 
	    /// <summary>
	    /// Within each block the numbered MENUn entries come first and the block's GEN_MENU comes
	    /// last. For analog_input_block_0 that gives MENU1 to MENU3 at 26, 36 and 46 and GEN_MENU
	    /// at 56, so the block's menus span 26 to 65.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___analog_input_block_0_MENU1_PrineDex_AI_BLOCK_MENU = 26;	//Analog Input Block 0 
	    internal const int TLOIdx_1stAttr___analog_input_block_0_MENU2_PrineDex_AI_SIMULATION_MENU = 36;	//Analog Input Block 0 
	    internal const int TLOIdx_1stAttr___analog_input_block_0_MENU3_PrineDex_AI_OBSERVE_MENU = 46;	//Analog Input Block 0 
	    internal const int TLOIdx_1stAttr___analog_input_block_0_GEN_MENU = 56;	//DEFINITION OF MENU FOR objects from ANALOG INPUT BLOCK 
	    /// <summary>
	    /// analog_input_block_1 repeats block_0's three numbered menus and its GEN_MENU with the
	    /// same suffixes, each 40 higher: 26 becomes 66 and 56 becomes 96. Comparing the two lists
	    /// entry by entry is an easy check after renumbering.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___analog_input_block_1_MENU1_PrineDex_AI_BLOCK_MENU = 66;	//Analog Input Block 1 
	    internal const int TLOIdx_1stAttr___analog_input_block_1_MENU2_PrineDex_AI_SIMULATION_MENU = 76;	//Analog Input Block 1 
	    internal const int TLOIdx_1stAttr___analog_input_block_1_MENU3_PrineDex_AI_OBSERVE_MENU = 86;	//Analog Input Block 1 
	    internal const int TLOIdx_1stAttr___analog_input_block_1_GEN_MENU = 96;	//DEFINITION OF MENU FOR objects from ANALOG INPUT BLOCK 
	    /// <summary>
	    /// GTB_0, DIAGTB_0 and DISPTB_0 each own one GEN_MENU and no numbered menus, at 106, 116
	    /// and 126, so each takes one ten-slot range and DTMObjects_0 starts at 136.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_GTB_0_GEN_MENU = 106;	//DEFINITION OF MENU FOR objects from GTB 
	    internal const int TLOIdx_1stAttr_DIAGTB_0_GEN_MENU = 116;	//DEFINITION OF MENU FOR objects from DIAGTB 
	    internal const int TLOIdx_1stAttr_DISPTB_0_GEN_MENU = 126;	//DEFINITION OF MENU FOR objects from DISPTB 
	    /// <summary>
	    /// DTMObjects_0 has forty numbered menus from 136 to 526: (526 − 136) / 10 + 1 = 40. Its
	    /// GEN_MENU follows at 536, which keeps the numbered-then-GEN order used by the other
	    /// blocks.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU1_HEADER_DUMMY = 136;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU2_IO_Block_Menu = 146;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU3_DTM_BlockMode_MENU = 156;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU4___SDK__BlockModeMenu = 166;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU5_group_ResTrans_Menu = 176;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU6_group_IO_Functioms_Menu = 186;
	    /// <summary>
	    /// MENU7 to MENU20 have MENU21 to MENU34 as counterparts with the same stems plus _OFFLINE.
	    /// Each pair is 140 apart, because there are fourteen menus between partners: Main_MENU at
	    /// 196 pairs with Main_MENU_OFFLINE at 336, and basic_setup_1_MENU at 206 pairs with 346.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU7_Main_MENU = 196;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU8_basic_setup_1_MENU = 206;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU9_calibration_1_MENU = 216;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU10_calibration_2_MENU = 226;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU11_calibration_3_MENU = 236;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU12_safety_settings_1_MENU = 246;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU13_temp_compensation_1_MENU = 256;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU14_linearisation_1_MENU = 266;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU15_linearisation_2_MENU = 276;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU16_gammagraphy_1_MENU = 286;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU17_output_1_MENU = 296;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU18_display_1_MENU = 306;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU19_diagnostics_1_MENU = 316;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU20_system_parameter_1_MENU = 326;
	    /// <summary>
	    /// The offline run MENU21 to MENU34 covers 336 to 466 in the same order as MENU7 to MENU20.
	    /// Keeping both runs in the same order is what holds the constant 140 distance, so
	    /// reordering one run breaks the pairing by offset.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU21_Main_MENU_OFFLINE = 336;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU22_basic_setup_1_MENU_OFFLINE = 346;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU23_calibration_1_MENU_OFFLINE = 356;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU24_calibration_2_MENU_OFFLINE = 366;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU25_calibration_3_MENU_OFFLINE = 376;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU26_safety_settings_1_MENU_OFFLINE = 386;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU27_temp_compensation_1_MENU_OFFLINE = 396;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU28_linearisation_1_MENU_OFFLINE = 406;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU29_linearisation_2_MENU_OFFLINE = 416;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU30_gammagraphy_1_MENU_OFFLINE = 426;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU31_output_1_MENU_OFFLINE = 436;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU32_display_1_MENU_OFFLINE = 446;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU33_diagnostics_1_MENU_OFFLINE = 456;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU34_system_parameter_1_MENU_OFFLINE = 466;
	    /// <summary>
	    /// MENU35 to MENU40, at 476 to 526, have no _OFFLINE partner in this struct. They are
	    /// followed directly by the block's GEN_MENU.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU35_DTM_Observe_MENU = 476;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU36_DTM_Diagnosis_MENU = 486;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU37_DTM_Reset_MENU = 496;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU38_DTM_Lock_MENU = 506;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU39_DTM_Simulation_MENU = 516;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_MENU40_DTM_Simulation_FunctionBlocks_Menu = 526;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_GEN_MENU = 536;	//MENU FOR ADG  ("TopLevel"-MENU)
	    /// <summary>
	    /// __DDC_addons_0 has four numbered menus at 546 to 576 and its GEN_MENU at 586, which is
	    /// the last ten-slot entry. 586 + 10 = 596 is the first index of the four-slot method
	    /// section.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___DDC_addons_0_MENU1_DDC_Menu_Top = 546;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_MENU2___DDC__download_menu = 556;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_MENU3___DDC__upload_menu = 566;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_MENU4___DDC__METHODGUI_MENU = 576;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_GEN_MENU = 586;
	    /// <summary>
	    /// Methods are four apart from 596 to 760. The resource block's two methods take 596 to
	    /// 603, so its range ends where GTB_0's METHOD1 begins at 604. Neither analog input block
	    /// has any method entry.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___resource_block_2_0_METHOD1_get_Simulation_from_BlockError = 596;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_METHOD2_CheckHardwareLock = 600;
	    /// <summary>
	    /// GTB_0 has nine methods: 604 + 8 × 4 = 636. DIAGTB_0 follows at 640 and DISPTB_0 at 644,
	    /// with one method each, before DTMObjects_0 starts at 648.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_GTB_0_METHOD1_basic_setup = 604;
	    internal const int TLOIdx_1stAttr_GTB_0_METHOD2_calibration = 608;
	    internal const int TLOIdx_1stAttr_GTB_0_METHOD3_safety_settings = 612;
	    internal const int TLOIdx_1stAttr_GTB_0_METHOD4_temp_compensation = 616;
	    internal const int TLOIdx_1stAttr_GTB_0_METHOD5_linearisation = 620;
	    internal const int TLOIdx_1stAttr_GTB_0_METHOD6_gammagraphy = 624;
	    internal const int TLOIdx_1stAttr_GTB_0_METHOD7_output = 628;
	    internal const int TLOIdx_1stAttr_GTB_0_METHOD8_tbg_diag = 632;
	    internal const int TLOIdx_1stAttr_GTB_0_METHOD9_tbg_system = 636;
	    /// <summary>
	    /// DIAGTB_0 and DISPTB_0 each have a single METHOD1. Their four-slot ranges, 640 to 643 and
	    /// 644 to 647, sit between GTB_0's last method and DTMObjects_0's first.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_DIAGTB_0_METHOD1_diagnostics = 640;
	    internal const int TLOIdx_1stAttr_DISPTB_0_METHOD1_display = 644;
	    /// <summary>
	    /// DTMObjects_0 has twenty-seven methods, 648 + 26 × 4 = 752, which makes it the longest
	    /// method run in the file. The numbering is continuous, so METHODn sits at 648 + (n − 1) ×
	    /// 4; for example, METHOD10 is at 648 + 36 = 684.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD1_SetDownloadActive = 648;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD2_SetUploadActive = 652;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD3_RestoreDeviceLocking = 656;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD4_SetDownloadInactive = 660;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD5_DownloadSendParameters = 664;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD6_SetUploadInactive = 668;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD7_SetResetingActive = 672;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD8_CheckModesBeforeDownload = 676;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD9_EnsureUnlockedDevice = 680;
	    /// <summary>
	    /// METHOD10 to METHOD15 use EnsureChanged stems, METHOD16 to METHOD23 use post_write stems,
	    /// and METHOD24 to METHOD27 use post_read stems. These prefixes are only part of the names;
	    /// each method still owns one four-slot range like every other method here.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD10_EnsureChangedSensLinTableNumber = 684;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD11_EnsureChangedCalibrationPointDensity = 688;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD12_EnsureChangedUseOfCalPoint = 692;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD13_EnsureChangedMasterSlaveMode = 696;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD14_EnsureChangedGammaLinearisationLevel = 700;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD15_EnsureChangedMeasurementMode = 704;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD16_post_write_MasterSlaveMode = 708;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD17_post_write_MeasurementMode = 712;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD18_post_write_CalibrationPointDensity = 716;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD19_post_write_UseOfCalPoint = 720;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD20_post_write_SensLinTableNumber = 724;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD21_post_write_BackgrCalib = 728;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD22_post_write_CalibrationStartStop = 732;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD23_post_write_ResetDev = 736;
	    /// <summary>
	    /// The post_read entries end DTMObjects_0's methods at 752. Because 752 + 4 = 756,
	    /// __DDC_addons_0's first method follows with no gap.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD24_post_read_AvgPulsRate = 740;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD25_post_read_BackgrCalib = 744;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD26_post_read_SensorOutValue = 748;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_METHOD27_post_read_ActualError = 752;
	    /// <summary>
	    /// __DDC_addons_0 closes the method section with two entries, at 756 and 760. 760 + 4 = 764
	    /// is the first index of the three-slot parameter section.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___DDC_addons_0_METHOD1___DDC__method_download_set_device_out_of_service = 756;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_METHOD2___DDC__PerformIdentCheck = 760;
	    /// <summary>
	    /// From 764 to 929, whole parameters are three apart. Every name in this section, whether
	    /// PARAMn or CHAR0, reappears in the twenty-slot section further down split into numbered
	    /// members. For example, PARAM5_MODE_BLK here corresponds to PARAM5_MODE_BLK1_TARGET
	    /// through PARAM5_MODE_BLK4_NORMAL there. The two forms have unrelated values, so a caller
	    /// must use the name that matches the form it needs.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM5_MODE_BLK = 764;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW = 767;	//ReadOnlyView
	    /// <summary>
	    /// The trailing ReadOnlyView and ReadWriteView tags are comments only. The constants
	    /// themselves carry no access information, so nothing in this struct enforces or checks
	    /// those tags.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM14_GRANT_DENY = 770;	//ReadWriteView_2
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM35_UPDATE_EVT = 773;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM36_BLOCK_ALM = 776;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM37_ALARM_SUM = 779;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM40_WRITE_ALM = 782;	//ReadWriteView_2
	    /// <summary>
	    /// CHAR0 is the last of the resource block's eight three-slot entries: 764 + 7 × 3 = 785.
	    /// 785 + 3 = 788 is analog_input_block_0's first entry, so consecutive blocks touch without
	    /// gaps in this section.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character = 785;	//ReadOnlyView
	    /// <summary>
	    /// analog_input_block_0 lists sixteen whole parameters, from 788 to 833. Block_1 repeats
	    /// the same sixteen names from 836 to 881, each exactly 48 higher: 788 + 48 = 836 and 833 +
	    /// 48 = 881.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM5_MODE_BLK = 788;	//ReadWriteView_3
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM7_PV = 791;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM8_OUT = 794;	//ReadWriteView_3
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM9_SIMULATE = 797;	//ReadWriteView_3
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM10_XD_SCALE = 800;	//ReadWriteView_3
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM11_OUT_SCALE = 803;	//ReadWriteView_3
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM12_GRANT_DENY = 806;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM19_FIELD_VAL = 809;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM20_UPDATE_EVT = 812;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM21_BLOCK_ALM = 815;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM22_ALARM_SUM = 818;	//ReadOnlyView
	    /// <summary>
	    /// The four alarm parameters HI_HI_ALM, HI_ALM, LO_ALM and LO_LO_ALM are consecutive here,
	    /// at 821 to 830. Further down, each of them is split into five members in the same order.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM33_HI_HI_ALM = 821;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM34_HI_ALM = 824;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM35_LO_ALM = 827;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM36_LO_LO_ALM = 830;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_CHAR0___ai_character = 833;	//ReadOnlyView_2
	    /// <summary>
	    /// analog_input_block_1's entries carry the same view tags as block_0's, line for line.
	    /// Only the values differ, by 48.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM5_MODE_BLK = 836;	//ReadWriteView_3
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM7_PV = 839;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM8_OUT = 842;	//ReadWriteView_3
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM9_SIMULATE = 845;	//ReadWriteView_3
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM10_XD_SCALE = 848;	//ReadWriteView_3
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM11_OUT_SCALE = 851;	//ReadWriteView_3
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM12_GRANT_DENY = 854;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM19_FIELD_VAL = 857;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM20_UPDATE_EVT = 860;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM21_BLOCK_ALM = 863;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM22_ALARM_SUM = 866;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM33_HI_HI_ALM = 869;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM34_HI_ALM = 872;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM35_LO_ALM = 875;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM36_LO_LO_ALM = 878;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_CHAR0___ai_character = 881;	//ReadOnlyView_2
	    /// <summary>
	    /// GTB_0 has eight entries here, 884 to 905. Its MODE_BLK and BLOCK_ALM carry no view tag,
	    /// while the same parameter names in the analog input blocks do. Since the tags are only
	    /// comments, this makes no difference to the values.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM5_MODE_BLK = 884;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM7_UPDATE_EVT = 887;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM8_BLOCK_ALM = 890;
	    /// <summary>
	    /// GTB_0's PRIMARY_VALUE, PRIMARY_VALUE_RANGE, SECONDARY_VALUE and THIRD_VALUE are listed
	    /// here because they are split further down. SECONDARY_VALUE_UNIT and THIRD_VALUE_UNIT are
	    /// not split and have no entry in this section.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM14_PRIMARY_VALUE = 893;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM15_PRIMARY_VALUE_RANGE = 896;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM16_SECONDARY_VALUE = 899;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM18_THIRD_VALUE = 902;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_CHAR0_gtb_character = 905;	//ReadOnlyView_2
	    /// <summary>
	    /// DIAGTB_0 and DISPTB_0 have the same four entries each, MODE_BLK, UPDATE_EVT, BLOCK_ALM
	    /// and CHAR0, at 908 to 917 and 920 to 929. 929 + 3 = 932 ends the three-slot section.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM5_MODE_BLK = 908;
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM7_UPDATE_EVT = 911;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM8_BLOCK_ALM = 914;
	    internal const int TLOIdx_1stAttr_DIAGTB_0_CHAR0_diagtb_character = 917;	//ReadOnlyView_2
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM5_MODE_BLK = 920;
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM7_UPDATE_EVT = 923;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM8_BLOCK_ALM = 926;
	    internal const int TLOIdx_1stAttr_DISPTB_0_CHAR0_disptb_character = 929;	//ReadOnlyView_2
	    /// <summary>
	    /// All twenty-four names from here through LOCAL1_SIMULATION have the value 932. They are
	    /// thirteen GTB_0 REFRESH names, one DIAGTB_0 REFRESH name, four analog input UNIT names,
	    /// five GTB_0 UNIT names and the resource block's LOCAL1_SIMULATION. Used as an index, any
	    /// of them reaches the same array element as the first twenty-slot range.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_GTB_0_REFRESH1_MeasuredValueUnit_Refresh = 932;
	    internal const int TLOIdx_1stAttr_GTB_0_REFRESH2_TemperatureUnit_Refresh = 932;
	    internal const int TLOIdx_1stAttr_GTB_0_REFRESH3_DistanceUnit_Refresh = 932;
	    internal const int TLOIdx_1stAttr_GTB_0_REFRESH4_DensityUnit_Refresh = 932;
	    internal const int TLOIdx_1stAttr_GTB_0_REFRESH5_ConcentrationUnit_Refresh = 932;
	    internal const int TLOIdx_1stAttr_GTB_0_REFRESH6_CalibrationPointDensity_Refresh = 932;
	    internal const int TLOIdx_1stAttr_GTB_0_REFRESH7_SensLinTableNumber_Refresh = 932;
	    internal const int TLOIdx_1stAttr_GTB_0_REFRESH8_MasterSlaveMode_Refresh = 932;
	    internal const int TLOIdx_1stAttr_GTB_0_REFRESH9_BackgrCalib_Refresh = 932;
	    internal const int TLOIdx_1stAttr_GTB_0_REFRESH10_CalibrationStartStop_Refresh = 932;
	    internal const int TLOIdx_1stAttr_GTB_0_REFRESH11_AvgPulseRate_Refresh = 932;
	    internal const int TLOIdx_1stAttr_GTB_0_REFRESH12_CalibrationPointLevel_Refresh = 932;
	    internal const int TLOIdx_1stAttr_GTB_0_REFRESH13_GammaLinearisationLevel_Refresh = 932;
	    internal const int TLOIdx_1stAttr_DIAGTB_0_REFRESH1_ResetDev_Refresh = 932;
	    /// <summary>
	    /// The UNIT names of both analog input blocks also equal 932. Unlike the menus and
	    /// parameters, they do not keep the 40 or 48 distance between block_0 and block_1.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___analog_input_block_0_UNIT1___unit_ai_xd = 932;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_UNIT2___unit_ai_out = 932;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_UNIT1___unit_ai_xd = 932;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_UNIT2___unit_ai_out = 932;
	    /// <summary>
	    /// The GTB_0 UNIT names share 932 with the REFRESH names above. Their stems
	    /// (MeasuredValueUnit, TemperatureUnit, DistanceUnit, DensityUnit, ConcentrationUnit) match
	    /// the first five REFRESH stems, but nothing here separates them by value.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_GTB_0_UNIT1_MeasuredValueUnit_Relation = 932;
	    internal const int TLOIdx_1stAttr_GTB_0_UNIT2_TemperatureUnit_Relation = 932;
	    internal const int TLOIdx_1stAttr_GTB_0_UNIT3_DistanceUnit_Relation = 932;
	    internal const int TLOIdx_1stAttr_GTB_0_UNIT4_DensityUnit_Relation = 932;
	    internal const int TLOIdx_1stAttr_GTB_0_UNIT5_ConcentrationUnit_Relation = 932;
	    /// <summary>
	    /// LOCAL1_SIMULATION is the one name in the 932 group whose range is closed by a distinct
	    /// next value: 932 + 20 = 952, where PARAM1_ST_REV starts. So the twenty-slot section
	    /// begins here. The resource block's other local, LOCAL0__DDC_IsInstantiate, is far away at
	    /// 2712.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___resource_block_2_0_LOCAL1_SIMULATION = 932;
	    /// <summary>
	    /// From 932 to 11772 the values rise by 20 in listing order, giving (11792 − 932) / 20 =
	    /// 543 ranges. Split parameters and unsplit ones use the same spacing, so only the numbered
	    /// suffix after the parameter name, such as MODE_BLK1_TARGET, shows that an entry is a
	    /// member.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM1_ST_REV = 952;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM2_TAG_DESC = 972;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM3_STRATEGY = 992;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM4_ALERT_KEY = 1012;	//ReadOnlyView
	    /// <summary>
	    /// The four MODE_BLK members take 1032 to 1092. Their whole-parameter name,
	    /// PARAM5_MODE_BLK, is 764 in the three-slot section. The two numbers have no arithmetic
	    /// link, so neither can be computed from the other.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM5_MODE_BLK1_TARGET = 1032;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL = 1052;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED = 1072;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM5_MODE_BLK4_NORMAL = 1092;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM6_BLOCK_ERR = 1112;	//ReadWriteView_5
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM7_RS_STATE = 1132;	//ReadOnlyView
	    /// <summary>
	    /// TEST_RW is split into fifteen VALUE members: 1152 + 14 × 20 = 1432. PARAM9_DD_RESOURCE
	    /// follows at 1452, which makes TEST_RW the largest split parameter in the resource block.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW1_VALUE_1 = 1152;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW2_VALUE_2 = 1172;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW3_VALUE_3 = 1192;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW4_VALUE_4 = 1212;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW5_VALUE_5 = 1232;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW6_VALUE_6 = 1252;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW7_VALUE_7 = 1272;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW8_VALUE_8 = 1292;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW9_VALUE_9 = 1312;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW10_VALUE_10 = 1332;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW11_VALUE_11 = 1352;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW12_VALUE_12 = 1372;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW13_VALUE_13 = 1392;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW14_VALUE_14 = 1412;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM8_TEST_RW15_VALUE_15 = 1432;
	    /// <summary>
	    /// PARAM9 to PARAM13 are unsplit, one range each, at 1452 to 1532. The next split
	    /// parameter, GRANT_DENY, starts at 1552.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM9_DD_RESOURCE = 1452;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM10_MANUFAC_ID = 1472;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM11_DEV_TYPE = 1492;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM12_DEV_REV = 1512;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM13_DD_REV = 1532;	//ReadOnlyView
	    /// <summary>
	    /// GRANT_DENY has two members, GRANT then DENY, here at 1552 and 1572. The analog input
	    /// blocks split their PARAM12_GRANT_DENY the same way.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM14_GRANT_DENY1_GRANT = 1552;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM14_GRANT_DENY2_DENY = 1572;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM15_HARD_TYPES = 1592;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM16_RESTART = 1612;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM17_FEATURES = 1632;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM18_FEATURE_SEL = 1652;	//ReadWriteView_1
	    /// <summary>
	    /// PARAM15 to PARAM34 are unsplit and take one range each: 1592 + 19 × 20 = 1972. The
	    /// resource block's event and alarm records follow.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM19_CYCLE_TYPE = 1672;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM20_CYCLE_SEL = 1692;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM21_MIN_CYCLE_T = 1712;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM22_MEMORY_SIZE = 1732;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM23_NV_CYCLE_T = 1752;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM24_FREE_SPACE = 1772;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM25_FREE_TIME = 1792;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM26_SHED_RCAS = 1812;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM27_SHED_ROUT = 1832;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM28_FAULT_STATE = 1852;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM29_SET_FSTATE = 1872;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM30_CLR_FSTATE = 1892;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM31_MAX_NOTIFY = 1912;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM32_LIM_NOTIFY = 1932;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM33_CONFIRM_TIME = 1952;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM34_WRITE_LOCK = 1972;	//ReadWriteView_1
	    /// <summary>
	    /// UPDATE_EVT has five members, BLOCK_ALM has five and ALARM_SUM has four, at 1992 to 2072,
	    /// 2092 to 2172 and 2192 to 2252. The same member counts and orders recur for these record
	    /// names in every block that has them.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM35_UPDATE_EVT1_UNACKNOWLEDGED = 1992;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM35_UPDATE_EVT2_UPDATE_STATE = 2012;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM35_UPDATE_EVT3_TIME_STAMP = 2032;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM35_UPDATE_EVT4_STATIC_REVISION = 2052;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM35_UPDATE_EVT5_RELATIVE_INDEX = 2072;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM36_BLOCK_ALM1_UNACKNOWLEDGED = 2092;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM36_BLOCK_ALM2_ALARM_STATE = 2112;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM36_BLOCK_ALM3_TIME_STAMP = 2132;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM36_BLOCK_ALM4_SUB_CODE = 2152;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM36_BLOCK_ALM5_VALUE = 2172;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM37_ALARM_SUM1_CURRENT = 2192;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM37_ALARM_SUM2_UNACKNOWLEDGED = 2212;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM37_ALARM_SUM3_UNREPORTED = 2232;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM37_ALARM_SUM4_DISABLED = 2252;
	    /// <summary>
	    /// ACK_OPTION and WRITE_PRI are unsplit and sit between ALARM_SUM and WRITE_ALM, at 2272
	    /// and 2292.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM38_ACK_OPTION = 2272;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM39_WRITE_PRI = 2292;	//ReadWriteView_1
	    /// <summary>
	    /// WRITE_ALM uses the same five member suffixes as BLOCK_ALM (UNACKNOWLEDGED, ALARM_STATE,
	    /// TIME_STAMP, SUB_CODE, VALUE), at 2312 to 2392.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM40_WRITE_ALM1_UNACKNOWLEDGED = 2312;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM40_WRITE_ALM2_ALARM_STATE = 2332;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM40_WRITE_ALM3_TIME_STAMP = 2352;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM40_WRITE_ALM4_SUB_CODE = 2372;
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM40_WRITE_ALM5_VALUE = 2392;
	    /// <summary>
	    /// ITK_VER and SCI_OCTET_STR at 2412 and 2432 are the resource block's last unsplit
	    /// parameters before its CHAR0 members.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM41_ITK_VER = 2412;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM42_SCI_OCTET_STR = 2432;	//ReadOnlyView
	    /// <summary>
	    /// CHAR0 is split into thirteen members: 2452 + 12 × 20 = 2692. The same thirteen suffixes,
	    /// from BLOCK_TAG to NUMBER_VIEW_4, repeat for every block in this struct that has a CHAR0
	    /// entry.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character1_BLOCK_TAG = 2452;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character2_DD_MEMBER = 2472;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character3_DD_ITEM = 2492;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character4_DD_REVIS = 2512;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character5_PROFILE = 2532;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character6_PROFILE_REVISION = 2552;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character7_EXECUTION_TIME = 2572;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character8_EXECUTION_PERIOD = 2592;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character9_NUM_OF_PARAMS = 2612;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character10_NEXT_FB_TO_EXECUTE = 2632;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character11_VIEWS_INDEX = 2652;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character12_NUMBER_VIEW_3 = 2672;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr___resource_block_2_0_CHAR0___res_2_character13_NUMBER_VIEW_4 = 2692;	//ReadOnlyView
	    /// <summary>
	    /// LOCAL0__DDC_IsInstantiate at 2712 directly follows the resource block's last CHAR0
	    /// member. GTB_0, DIAGTB_0 and DISPTB_0 follow the same pattern, while the analog input
	    /// blocks place theirs together after block_1's run.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___resource_block_2_0_LOCAL0__DDC_IsInstantiate = 2712;
	    /// <summary>
	    /// analog_input_block_0's member run starts at 2732 and ends with its thirteenth CHAR0
	    /// member at 4572: (4572 − 2732) / 20 + 1 = 93 ranges.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM1_ST_REV = 2732;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM2_TAG_DESC = 2752;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM3_STRATEGY = 2772;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM4_ALERT_KEY = 2792;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM5_MODE_BLK1_TARGET = 2812;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL = 2832;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED = 2852;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM5_MODE_BLK4_NORMAL = 2872;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM6_BLOCK_ERR = 2892;	//ReadOnlyView
	    /// <summary>
	    /// In the analog input blocks, PV, OUT and FIELD_VAL each split into a STATUS member
	    /// followed by a VALUE member. The VALUE index is therefore the STATUS index plus 20: PV is
	    /// 2912 and 2932, OUT is 2952 and 2972.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM7_PV1_STATUS = 2912;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM7_PV2_VALUE = 2932;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM8_OUT1_STATUS = 2952;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM8_OUT2_VALUE = 2972;
	    /// <summary>
	    /// SIMULATE has five members, 3012 apart from 2992 by one range per member, ending with
	    /// ENABLE_DISABLE at 3072. Block_1's SIMULATE runs 4852 to 4932.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM9_SIMULATE1_SIMULATE_STATUS = 2992;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM9_SIMULATE2_SIMULATE_VALUE = 3012;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM9_SIMULATE3_TRANSDUCER_STATUS = 3032;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM9_SIMULATE4_TRANSDUCER_VALUE = 3052;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM9_SIMULATE5_ENABLE_DISABLE = 3072;
	    /// <summary>
	    /// XD_SCALE and OUT_SCALE each have four members in the order EU_100, EU_0, UNITS_INDEX,
	    /// DECIMAL, so EU_100 sits below EU_0. XD_SCALE runs 3092 to 3152 and OUT_SCALE 3172 to
	    /// 3232. GTB_0's PRIMARY_VALUE_RANGE uses the same four members in the same order.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM10_XD_SCALE1_EU_100 = 3092;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM10_XD_SCALE2_EU_0 = 3112;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX = 3132;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM10_XD_SCALE4_DECIMAL = 3152;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100 = 3172;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0 = 3192;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX = 3212;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM11_OUT_SCALE4_DECIMAL = 3232;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM12_GRANT_DENY1_GRANT = 3252;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM12_GRANT_DENY2_DENY = 3272;
	    /// <summary>
	    /// PARAM13 to PARAM18 are unsplit, 3292 to 3392. FIELD_VAL follows with its STATUS and
	    /// VALUE members at 3412 and 3432.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM13_IO_OPTS = 3292;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM14_STATUS_OPTS = 3312;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM15_CHANNEL = 3332;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM16_L_TYPE = 3352;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM17_LOW_CUT = 3372;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM18_PV_FTIME = 3392;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM19_FIELD_VAL1_STATUS = 3412;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM19_FIELD_VAL2_VALUE = 3432;
	    /// <summary>
	    /// UPDATE_EVT, BLOCK_ALM and ALARM_SUM keep the same member counts as in the resource block
	    /// (5, 5 and 4). Here they run 3452 to 3712.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED = 3452;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM20_UPDATE_EVT2_UPDATE_STATE = 3472;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM20_UPDATE_EVT3_TIME_STAMP = 3492;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM20_UPDATE_EVT4_STATIC_REVISION = 3512;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM20_UPDATE_EVT5_RELATIVE_INDEX = 3532;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED = 3552;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM21_BLOCK_ALM2_ALARM_STATE = 3572;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM21_BLOCK_ALM3_TIME_STAMP = 3592;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM21_BLOCK_ALM4_SUB_CODE = 3612;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM21_BLOCK_ALM5_VALUE = 3632;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM22_ALARM_SUM1_CURRENT = 3652;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM22_ALARM_SUM2_UNACKNOWLEDGED = 3672;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM22_ALARM_SUM3_UNREPORTED = 3692;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM22_ALARM_SUM4_DISABLED = 3712;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM23_ACK_OPTION = 3732;	//ReadOnlyView
	    /// <summary>
	    /// The alarm settings alternate a PRI entry and a LIM entry for HI_HI, HI, LO and LO_LO,
	    /// after ALARM_HYS. That gives nine unsplit ranges, 3752 to 3912.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM24_ALARM_HYS = 3752;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM25_HI_HI_PRI = 3772;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM26_HI_HI_LIM = 3792;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM27_HI_PRI = 3812;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM28_HI_LIM = 3832;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM29_LO_PRI = 3852;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM30_LO_LIM = 3872;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM31_LO_LO_PRI = 3892;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM32_LO_LO_LIM = 3912;	//ReadWriteView_4
	    /// <summary>
	    /// The four alarm records HI_HI_ALM, HI_ALM, LO_ALM and LO_LO_ALM have five members each.
	    /// 3932 + 4 × 5 × 20 = 4332, which is exactly where CHAR0's first member begins.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED = 3932;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM33_HI_HI_ALM2_ALARM_STATE = 3952;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM33_HI_HI_ALM3_TIME_STAMP = 3972;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM33_HI_HI_ALM4_SUB_CODE = 3992;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM33_HI_HI_ALM5_VALUE = 4012;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM34_HI_ALM1_UNACKNOWLEDGED = 4032;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM34_HI_ALM2_ALARM_STATE = 4052;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM34_HI_ALM3_TIME_STAMP = 4072;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM34_HI_ALM4_SUB_CODE = 4092;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM34_HI_ALM5_VALUE = 4112;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM35_LO_ALM1_UNACKNOWLEDGED = 4132;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM35_LO_ALM2_ALARM_STATE = 4152;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM35_LO_ALM3_TIME_STAMP = 4172;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM35_LO_ALM4_SUB_CODE = 4192;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM35_LO_ALM5_VALUE = 4212;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED = 4232;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM36_LO_LO_ALM2_ALARM_STATE = 4252;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM36_LO_LO_ALM3_TIME_STAMP = 4272;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM36_LO_LO_ALM4_SUB_CODE = 4292;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM36_LO_LO_ALM5_VALUE = 4312;
	    /// <summary>
	    /// analog_input_block_0's CHAR0 members span 4332 to 4572. Its LOCAL0 is not placed right
	    /// after them; the next value, 4592, starts block_1.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___analog_input_block_0_CHAR0___ai_character1_BLOCK_TAG = 4332;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_CHAR0___ai_character2_DD_MEMBER = 4352;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_CHAR0___ai_character3_DD_ITEM = 4372;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_CHAR0___ai_character4_DD_REVIS = 4392;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_CHAR0___ai_character5_PROFILE = 4412;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_CHAR0___ai_character6_PROFILE_REVISION = 4432;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_CHAR0___ai_character7_EXECUTION_TIME = 4452;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_CHAR0___ai_character8_EXECUTION_PERIOD = 4472;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_CHAR0___ai_character9_NUM_OF_PARAMS = 4492;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_CHAR0___ai_character10_NEXT_FB_TO_EXECUTE = 4512;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr___analog_input_block_0_CHAR0___ai_character11_VIEWS_INDEX = 4532;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_0_CHAR0___ai_character12_NUMBER_VIEW_3 = 4552;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr___analog_input_block_0_CHAR0___ai_character13_NUMBER_VIEW_4 = 4572;	//ReadOnlyView
	    /// <summary>
	    /// analog_input_block_1's run mirrors block_0 name for name, each value 1860 higher. ST_REV
	    /// is 2732 + 1860 = 4592, and the last CHAR0 member is 4572 + 1860 = 6432.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM1_ST_REV = 4592;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM2_TAG_DESC = 4612;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM3_STRATEGY = 4632;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM4_ALERT_KEY = 4652;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM5_MODE_BLK1_TARGET = 4672;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL = 4692;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED = 4712;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM5_MODE_BLK4_NORMAL = 4732;
	    /// <summary>
	    /// As in block_0, BLOCK_ERR here carries ReadOnlyView while the resource block's BLOCK_ERR
	    /// carries ReadWriteView_5. The values still follow the same 20 spacing.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM6_BLOCK_ERR = 4752;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM7_PV1_STATUS = 4772;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM7_PV2_VALUE = 4792;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM8_OUT1_STATUS = 4812;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM8_OUT2_VALUE = 4832;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM9_SIMULATE1_SIMULATE_STATUS = 4852;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE = 4872;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM9_SIMULATE3_TRANSDUCER_STATUS = 4892;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM9_SIMULATE4_TRANSDUCER_VALUE = 4912;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM9_SIMULATE5_ENABLE_DISABLE = 4932;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM10_XD_SCALE1_EU_100 = 4952;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM10_XD_SCALE2_EU_0 = 4972;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX = 4992;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM10_XD_SCALE4_DECIMAL = 5012;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100 = 5032;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0 = 5052;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX = 5072;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM11_OUT_SCALE4_DECIMAL = 5092;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM12_GRANT_DENY1_GRANT = 5112;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM12_GRANT_DENY2_DENY = 5132;
	    /// <summary>
	    /// PARAM13 to PARAM18 are again unsplit, 5152 to 5252, which is 1860 above block_0's 3292
	    /// to 3392.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM13_IO_OPTS = 5152;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM14_STATUS_OPTS = 5172;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM15_CHANNEL = 5192;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM16_L_TYPE = 5212;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM17_LOW_CUT = 5232;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM18_PV_FTIME = 5252;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM19_FIELD_VAL1_STATUS = 5272;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM19_FIELD_VAL2_VALUE = 5292;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED = 5312;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM20_UPDATE_EVT2_UPDATE_STATE = 5332;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM20_UPDATE_EVT3_TIME_STAMP = 5352;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM20_UPDATE_EVT4_STATIC_REVISION = 5372;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM20_UPDATE_EVT5_RELATIVE_INDEX = 5392;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED = 5412;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM21_BLOCK_ALM2_ALARM_STATE = 5432;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM21_BLOCK_ALM3_TIME_STAMP = 5452;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM21_BLOCK_ALM4_SUB_CODE = 5472;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM21_BLOCK_ALM5_VALUE = 5492;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM22_ALARM_SUM1_CURRENT = 5512;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM22_ALARM_SUM2_UNACKNOWLEDGED = 5532;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM22_ALARM_SUM3_UNREPORTED = 5552;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM22_ALARM_SUM4_DISABLED = 5572;
	    /// <summary>
	    /// ALARM_HYS and the PRI and LIM pairs run 5612 to 5772, keeping block_0's order and its
	    /// 1860 distance.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM23_ACK_OPTION = 5592;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM24_ALARM_HYS = 5612;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM25_HI_HI_PRI = 5632;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM26_HI_HI_LIM = 5652;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM27_HI_PRI = 5672;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM28_HI_LIM = 5692;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM29_LO_PRI = 5712;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM30_LO_LIM = 5732;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM31_LO_LO_PRI = 5752;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM32_LO_LO_LIM = 5772;	//ReadWriteView_4
	    /// <summary>
	    /// The four five-member alarm records run 5792 to 6172: 5792 + 19 × 20 = 6172. CHAR0
	    /// follows at 6192.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED = 5792;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM33_HI_HI_ALM2_ALARM_STATE = 5812;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM33_HI_HI_ALM3_TIME_STAMP = 5832;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM33_HI_HI_ALM4_SUB_CODE = 5852;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM33_HI_HI_ALM5_VALUE = 5872;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM34_HI_ALM1_UNACKNOWLEDGED = 5892;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM34_HI_ALM2_ALARM_STATE = 5912;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM34_HI_ALM3_TIME_STAMP = 5932;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM34_HI_ALM4_SUB_CODE = 5952;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM34_HI_ALM5_VALUE = 5972;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM35_LO_ALM1_UNACKNOWLEDGED = 5992;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM35_LO_ALM2_ALARM_STATE = 6012;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM35_LO_ALM3_TIME_STAMP = 6032;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM35_LO_ALM4_SUB_CODE = 6052;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM35_LO_ALM5_VALUE = 6072;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED = 6092;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM36_LO_LO_ALM2_ALARM_STATE = 6112;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM36_LO_LO_ALM3_TIME_STAMP = 6132;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM36_LO_LO_ALM4_SUB_CODE = 6152;
	    internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM36_LO_LO_ALM5_VALUE = 6172;
	    /// <summary>
	    /// Block_1's CHAR0 members span 6192 to 6432 and end the paired analog input runs.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___analog_input_block_1_CHAR0___ai_character1_BLOCK_TAG = 6192;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_CHAR0___ai_character2_DD_MEMBER = 6212;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_CHAR0___ai_character3_DD_ITEM = 6232;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_CHAR0___ai_character4_DD_REVIS = 6252;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_CHAR0___ai_character5_PROFILE = 6272;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_CHAR0___ai_character6_PROFILE_REVISION = 6292;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_CHAR0___ai_character7_EXECUTION_TIME = 6312;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_CHAR0___ai_character8_EXECUTION_PERIOD = 6332;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_CHAR0___ai_character9_NUM_OF_PARAMS = 6352;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_CHAR0___ai_character10_NEXT_FB_TO_EXECUTE = 6372;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr___analog_input_block_1_CHAR0___ai_character11_VIEWS_INDEX = 6392;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr___analog_input_block_1_CHAR0___ai_character12_NUMBER_VIEW_3 = 6412;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr___analog_input_block_1_CHAR0___ai_character13_NUMBER_VIEW_4 = 6432;	//ReadOnlyView
	    /// <summary>
	    /// The two analog input locals sit together after block_1's run, with block_1's at 6452
	    /// listed before block_0's at 6472. Block_0's local is therefore not adjacent to its own
	    /// members and has to be found by name.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___analog_input_block_1_LOCAL0__DDC_IsInstantiate = 6452;
	    internal const int TLOIdx_1stAttr___analog_input_block_0_LOCAL0__DDC_IsInstantiate = 6472;
	    /// <summary>
	    /// GTB_0's member run goes from 6492 to 9032, which is (9032 − 6492) / 20 + 1 = 128 ranges.
	    /// That makes it the longest block run in the struct; it is followed by its LOCAL0 at 9052.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM1_ST_REV = 6492;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM2_TAG_DESC = 6512;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM3_STRATEGY = 6532;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM4_ALERT_KEY = 6552;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM5_MODE_BLK1_TARGET = 6572;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM5_MODE_BLK2_ACTUAL = 6592;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM5_MODE_BLK3_PERMITTED = 6612;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM5_MODE_BLK4_NORMAL = 6632;
	    /// <summary>
	    /// PARAM1 to PARAM8 use the same layout as in the other blocks: unsplit ST_REV to
	    /// ALERT_KEY, four MODE_BLK members, BLOCK_ERR, five UPDATE_EVT members and five BLOCK_ALM
	    /// members. That is 19 ranges, so 6492 + 19 × 20 = 6872.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM6_BLOCK_ERR = 6652;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED = 6672;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM7_UPDATE_EVT2_UPDATE_STATE = 6692;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM7_UPDATE_EVT3_TIME_STAMP = 6712;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM7_UPDATE_EVT4_STATIC_REVISION = 6732;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM7_UPDATE_EVT5_RELATIVE_INDEX = 6752;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED = 6772;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM8_BLOCK_ALM2_ALARM_STATE = 6792;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM8_BLOCK_ALM3_TIME_STAMP = 6812;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM8_BLOCK_ALM4_SUB_CODE = 6832;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM8_BLOCK_ALM5_VALUE = 6852;
	    /// <summary>
	    /// TRANSDUCER_DIRECTORY1_ and COLLECTION_DIRECTORY1_ have only a member 1 here, at 6872 and
	    /// 6932. Their names without the suffix appear only near the end of the struct, with the
	    /// value 11864, and not in the three-slot section.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM9_TRANSDUCER_DIRECTORY1_ = 6872;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM10_TRANSDUCER_TYPE = 6892;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM11_XD_ERROR = 6912;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM12_COLLECTION_DIRECTORY1_ = 6932;	//ReadOnlyView
	    /// <summary>
	    /// PRIMARY_VALUE_TYPE at 6952 is unsplit. It sits between the split COLLECTION_DIRECTORY1_
	    /// and the split PRIMARY_VALUE, whose STATUS and VALUE members are at 6972 and 6992.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM13_PRIMARY_VALUE_TYPE = 6952;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM14_PRIMARY_VALUE1_STATUS = 6972;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM14_PRIMARY_VALUE2_VALUE = 6992;
	    /// <summary>
	    /// PRIMARY_VALUE_RANGE uses the EU_100, EU_0, UNITS_INDEX, DECIMAL order, at 7012 to 7072.
	    /// SECONDARY_VALUE and THIRD_VALUE are STATUS and VALUE pairs, each followed by an unsplit
	    /// UNIT parameter.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM15_PRIMARY_VALUE_RANGE1_EU_100 = 7012;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM15_PRIMARY_VALUE_RANGE2_EU_0 = 7032;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM15_PRIMARY_VALUE_RANGE3_UNITS_INDEX = 7052;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM15_PRIMARY_VALUE_RANGE4_DECIMAL = 7072;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM16_SECONDARY_VALUE1_STATUS = 7092;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM16_SECONDARY_VALUE2_VALUE = 7112;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM17_SECONDARY_VALUE_UNIT = 7132;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM18_THIRD_VALUE1_STATUS = 7152;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM18_THIRD_VALUE2_VALUE = 7172;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM19_THIRD_VALUE_UNIT = 7192;
	    /// <summary>
	    /// From PARAM20 to PARAM98, every GTB_0 parameter is unsplit and takes one range: 7212 + 78
	    /// × 20 = 8772.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM20_SENSOROUTVALUE = 7212;	//ReadWriteView_4
	    /// <summary>
	    /// The present-date parameters run DAY, MONTH, YEAR, HOUR, MINUTE at 7232 to 7312. The
	    /// calibration-date and recalibration-date runs further down use the same five-step order.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM21_PRESENTDATEDAY = 7232;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM22_PRESENTDATEMONTH = 7252;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM23_PRESENTDATEYEAR = 7272;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM24_PRESENTDATEHOUR = 7292;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM25_PRESENTDATEMINUTE = 7312;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM26_RAYTYPE = 7332;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM27_RADIATIONSOURCE = 7352;	//ReadOnlyView
	    /// <summary>
	    /// PARAM28, PARAM29, PARAM45 and PARAM59 carry no view tag. Their stems reappear with a
	    /// _LOCAL suffix in DTMObjects_0's LOCAL7 to LOCAL10, which have separate indexes at 10892
	    /// to 10952.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM28_MASTERSLAVEMODE = 7372;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM29_MEASUREMENTMODE = 7392;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM30_DENSITYUNIT16 = 7412;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM31_DENSITY4MAVALUE = 7432;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM32_DENSITY20MAVALUE = 7452;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM33_PIPEDIAMUNIT16 = 7472;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM34_PIPEDIAMETER = 7492;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM35_INTEGRATIONTIME = 7512;	//ReadWriteView_1
	    /// <summary>
	    /// BACKGRCALIB, AVGPULSERATE and CALIBRATIONSTARTSTOP also carry no view tag, unlike most
	    /// neighbouring parameters. Since the tags are only comments, their values follow the same
	    /// 20 spacing as the rest.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM36_BACKGRCALIB = 7532;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM37_AVGPULSERATE = 7552;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM38_BACKGRPULSERATE = 7572;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM39_CALIBRATIONPOINTLEVEL = 7592;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM40_TARGETVALUEFULL = 7612;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM41_CALIBRATIONSTARTSTOP = 7632;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM42_CALIBRPULSERATEFULL = 7652;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM43_TARGETVALUEEMPTY = 7672;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM44_CALIBRPULSERATEEMPTY = 7692;
	    /// <summary>
	    /// CALIBRATIONPOINTDENSITY at 7712 is one of the untagged parameters whose stem has a
	    /// _LOCAL counterpart, LOCAL9 at 10932.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM45_CALIBRATIONPOINTDENSITY = 7712;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM46_DENSITYCALIBR = 7732;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM47_DENSITYVALUE = 7752;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM48_USEOFCALPOINT = 7772;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM49_ABSORPCOEFF = 7792;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM50_REFPULSERATE = 7812;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM51_OUTPUTONALARM = 7832;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM52_TEMPCOMPENSATION = 7852;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM53_SELECTTEMPERATURE = 7872;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM54_TEMPVALUE = 7892;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM55_TEMPDENSITYVALUE = 7912;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM56_LINTEMPCOEFF = 7932;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM57_SQUARETEMPCOEFF = 7952;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM58_GAMMALINEARISATIONLEVEL = 7972;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM59_SENSLINTABLENUMBER = 7992;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM60_INPUTOUTLEVEL = 8012;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM61_LINEARISATIONSTARTSTOP = 8032;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM62_CALIBRPULSERATELIN = 8052;	//ReadOnlyView
	    /// <summary>
	    /// UNITSELECTION and CUSTUNITCONCENTR16 are untagged, at 8072 and 8092. The concentration
	    /// parameters that follow carry ReadWriteView tags.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM63_UNITSELECTION = 8072;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM64_CUSTUNITCONCENTR16 = 8092;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM65_LINEARISATIONCONCENTR = 8112;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM66_TABLENUMBERCONCENTR = 8132;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM67_INPUTDENSITY = 8152;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM68_INPUTCONCENTR = 8172;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM69_GAMMAGRAPHYDETECTION = 8192;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM70_SPANTIME = 8212;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM71_GAMMAGRSENSITIVITY = 8232;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM72_GAMMAGROUTPUT = 8252;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM73_GAMMAGRHOLDTIME = 8272;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM74_GAMMAGRCOUNTER = 8292;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM75_GAMMAGRCOUNTERRESET = 8312;
	    /// <summary>
	    /// The three SIM…MODE parameters are tagged ReadOnlyView. The four SIMULATIONVALUE
	    /// parameters after them are tagged ReadWriteView_4, at 8392 to 8452.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM76_SIMLEVELMODE = 8332;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM77_SIMDENSITYMODE = 8352;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM78_SIMCONCTRMODE = 8372;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM79_SIMULATIONVALUELEVEL = 8392;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM80_SIMULATIONVALUEPULSR = 8412;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM81_SIMULATIONVALUEDENSITY = 8432;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM82_SIMULATIONVALUECONCTR = 8452;	//ReadWriteView_4
	    /// <summary>
	    /// OPERATIONCODEFFPA appears in GTB_0, DIAGTB_0 and DISPTB_0, each with its own index:
	    /// 8472, 9612 and 10472.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM83_OPERATIONCODEFFPA = 8472;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM84_PRESAVGPULSERATE = 8492;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM85_AVGRAWPULSERATE = 8512;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM86_MEDIUMTEMP = 8532;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM87_DENSITYNOTTEMPCOMP = 8552;
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM88_TEMPERATUREUNIT16 = 8572;
	    /// <summary>
	    /// The calibration date runs 8592 to 8672 and the recalibration date 8692 to 8772. Both
	    /// follow the DAY, MONTH, YEAR, HOUR, MINUTE order, so a field's recalibration index is its
	    /// calibration index plus 100.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM89_CALIBRATIONDATEDAY = 8592;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM90_CALIBRATIONDATEMONTH = 8612;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM91_CALIBRATIONDATEYEAR = 8632;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM92_CALIBRATIONDATEHOUR = 8652;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM93_CALIBRATIONDATEMINUTE = 8672;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM94_RECALIBRATIONDATEDAY = 8692;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM95_RECALIBRATIONDATEMONTH = 8712;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM96_RECALIBRATIONDATEYEAR = 8732;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM97_RECALIBRATIONDATEHOUR = 8752;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_PARAM98_RECALIBRATIONDATEMINUTE = 8772;	//ReadOnlyView
	    /// <summary>
	    /// GTB_0's CHAR0 members span 8792 to 9032, using the same thirteen suffixes as the other
	    /// blocks.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_GTB_0_CHAR0_gtb_character1_BLOCK_TAG = 8792;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_CHAR0_gtb_character2_DD_MEMBER = 8812;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_CHAR0_gtb_character3_DD_ITEM = 8832;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_CHAR0_gtb_character4_DD_REVIS = 8852;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_CHAR0_gtb_character5_PROFILE = 8872;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_CHAR0_gtb_character6_PROFILE_REVISION = 8892;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_CHAR0_gtb_character7_EXECUTION_TIME = 8912;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_CHAR0_gtb_character8_EXECUTION_PERIOD = 8932;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_CHAR0_gtb_character9_NUM_OF_PARAMS = 8952;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_CHAR0_gtb_character10_NEXT_FB_TO_EXECUTE = 8972;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr_GTB_0_CHAR0_gtb_character11_VIEWS_INDEX = 8992;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_GTB_0_CHAR0_gtb_character12_NUMBER_VIEW_3 = 9012;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr_GTB_0_CHAR0_gtb_character13_NUMBER_VIEW_4 = 9032;	//ReadOnlyView
	    /// <summary>
	    /// GTB_0's LOCAL0 at 9052 directly follows its last CHAR0 member, as the resource block's
	    /// does.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_GTB_0_LOCAL0__DDC_IsInstantiate = 9052;
	    /// <summary>
	    /// DIAGTB_0's PARAM1 to PARAM12 use the same member layout as GTB_0's first twelve
	    /// parameters, so corresponding values differ by 9072 − 6492 = 2580. For example,
	    /// MODE_BLK1_TARGET is 6572 in GTB_0 and 6572 + 2580 = 9152 here.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM1_ST_REV = 9072;
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM2_TAG_DESC = 9092;
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM3_STRATEGY = 9112;
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM4_ALERT_KEY = 9132;
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM5_MODE_BLK1_TARGET = 9152;
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM5_MODE_BLK2_ACTUAL = 9172;
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED = 9192;
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM5_MODE_BLK4_NORMAL = 9212;
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM6_BLOCK_ERR = 9232;
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED = 9252;
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM7_UPDATE_EVT2_UPDATE_STATE = 9272;
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM7_UPDATE_EVT3_TIME_STAMP = 9292;
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM7_UPDATE_EVT4_STATIC_REVISION = 9312;
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM7_UPDATE_EVT5_RELATIVE_INDEX = 9332;
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED = 9352;
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM8_BLOCK_ALM2_ALARM_STATE = 9372;
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM8_BLOCK_ALM3_TIME_STAMP = 9392;
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM8_BLOCK_ALM4_SUB_CODE = 9412;
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM8_BLOCK_ALM5_VALUE = 9432;
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM9_TRANSDUCER_DIRECTORY1_ = 9452;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM10_TRANSDUCER_TYPE = 9472;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM11_XD_ERROR = 9492;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM12_COLLECTION_DIRECTORY1_ = 9512;	//ReadOnlyView
	    /// <summary>
	    /// DIAGTB_0's own parameters 13 to 18 are unsplit, at 9532 to 9632. Its CHAR0 members
	    /// follow at 9652.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM13_ACTUALERROR = 9532;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM14_LASTERROR = 9552;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM15_CLEARLASTERROR = 9572;
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM16_RESETDEV = 9592;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM17_OPERATIONCODEFFPA = 9612;
	    internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM18_PROTSOFTVERSIONSTRING = 9632;	//ReadOnlyView
	    /// <summary>
	    /// DIAGTB_0's CHAR0 members span 9652 to 9892, and its LOCAL0 follows at 9912.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_DIAGTB_0_CHAR0_diagtb_character1_BLOCK_TAG = 9652;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DIAGTB_0_CHAR0_diagtb_character2_DD_MEMBER = 9672;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DIAGTB_0_CHAR0_diagtb_character3_DD_ITEM = 9692;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DIAGTB_0_CHAR0_diagtb_character4_DD_REVIS = 9712;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DIAGTB_0_CHAR0_diagtb_character5_PROFILE = 9732;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DIAGTB_0_CHAR0_diagtb_character6_PROFILE_REVISION = 9752;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DIAGTB_0_CHAR0_diagtb_character7_EXECUTION_TIME = 9772;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DIAGTB_0_CHAR0_diagtb_character8_EXECUTION_PERIOD = 9792;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DIAGTB_0_CHAR0_diagtb_character9_NUM_OF_PARAMS = 9812;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DIAGTB_0_CHAR0_diagtb_character10_NEXT_FB_TO_EXECUTE = 9832;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr_DIAGTB_0_CHAR0_diagtb_character11_VIEWS_INDEX = 9852;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DIAGTB_0_CHAR0_diagtb_character12_NUMBER_VIEW_3 = 9872;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr_DIAGTB_0_CHAR0_diagtb_character13_NUMBER_VIEW_4 = 9892;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DIAGTB_0_LOCAL0__DDC_IsInstantiate = 9912;
	    /// <summary>
	    /// DISPTB_0 repeats the same first twelve parameters 860 above DIAGTB_0: 9072 + 860 = 9932,
	    /// and COLLECTION_DIRECTORY1_ is 9512 + 860 = 10372. It then has five unsplit parameters,
	    /// 13 to 17, at 10392 to 10472.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM1_ST_REV = 9932;
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM2_TAG_DESC = 9952;
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM3_STRATEGY = 9972;
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM4_ALERT_KEY = 9992;
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM5_MODE_BLK1_TARGET = 10012;
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM5_MODE_BLK2_ACTUAL = 10032;
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM5_MODE_BLK3_PERMITTED = 10052;
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM5_MODE_BLK4_NORMAL = 10072;
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM6_BLOCK_ERR = 10092;
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED = 10112;
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM7_UPDATE_EVT2_UPDATE_STATE = 10132;
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM7_UPDATE_EVT3_TIME_STAMP = 10152;
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM7_UPDATE_EVT4_STATIC_REVISION = 10172;
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM7_UPDATE_EVT5_RELATIVE_INDEX = 10192;
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED = 10212;
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM8_BLOCK_ALM2_ALARM_STATE = 10232;
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM8_BLOCK_ALM3_TIME_STAMP = 10252;
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM8_BLOCK_ALM4_SUB_CODE = 10272;
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM8_BLOCK_ALM5_VALUE = 10292;
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM9_TRANSDUCER_DIRECTORY1_ = 10312;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM10_TRANSDUCER_TYPE = 10332;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM11_XD_ERROR = 10352;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM12_COLLECTION_DIRECTORY1_ = 10372;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM13_LANGUAGESET7 = 10392;
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM14_BACKTOHOME = 10412;
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM15_NOOFDECIMALSUPTO4 = 10432;
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM16_SEPARATIONCHARACTER = 10452;
	    internal const int TLOIdx_1stAttr_DISPTB_0_PARAM17_OPERATIONCODEFFPA = 10472;	//Status Read-Only-ProgVar
	    /// <summary>
	    /// DISPTB_0's CHAR0 members span 10492 to 10732, and its LOCAL0 follows at 10752. These are
	    /// the last member ranges belonging to a block with parameters.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_DISPTB_0_CHAR0_disptb_character1_BLOCK_TAG = 10492;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DISPTB_0_CHAR0_disptb_character2_DD_MEMBER = 10512;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DISPTB_0_CHAR0_disptb_character3_DD_ITEM = 10532;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DISPTB_0_CHAR0_disptb_character4_DD_REVIS = 10552;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DISPTB_0_CHAR0_disptb_character5_PROFILE = 10572;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DISPTB_0_CHAR0_disptb_character6_PROFILE_REVISION = 10592;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DISPTB_0_CHAR0_disptb_character7_EXECUTION_TIME = 10612;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DISPTB_0_CHAR0_disptb_character8_EXECUTION_PERIOD = 10632;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DISPTB_0_CHAR0_disptb_character9_NUM_OF_PARAMS = 10652;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DISPTB_0_CHAR0_disptb_character10_NEXT_FB_TO_EXECUTE = 10672;	//ReadWriteView_1
	    internal const int TLOIdx_1stAttr_DISPTB_0_CHAR0_disptb_character11_VIEWS_INDEX = 10692;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DISPTB_0_CHAR0_disptb_character12_NUMBER_VIEW_3 = 10712;	//ReadWriteView_4
	    internal const int TLOIdx_1stAttr_DISPTB_0_CHAR0_disptb_character13_NUMBER_VIEW_4 = 10732;	//ReadOnlyView
	    internal const int TLOIdx_1stAttr_DISPTB_0_LOCAL0__DDC_IsInstantiate = 10752;
	    /// <summary>
	    /// DTMObjects_0 has no PARAM entries, only locals. LOCAL1 to LOCAL10 are at 10772 to 10952
	    /// and LOCAL0 comes after them at 10972, the same numbered-then-LOCAL0 order used by
	    /// __DDC_addons_0.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE = 10772;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_LOCAL2_UPLOAD_ACTIVE = 10792;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_LOCAL3_PAROPERATIONCODE_BACKUP = 10812;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_LOCAL4_RESETING_ACTIVE = 10832;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_LOCAL5_ACTUALACTION_LOCAL = 10852;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_LOCAL6_RESETDEV_LOCAL = 10872;
	    /// <summary>
	    /// LOCAL7 to LOCAL10 repeat the stems of GTB_0's PARAM28, PARAM29, PARAM45 and PARAM59 with
	    /// a _LOCAL suffix. They have their own indexes, so reading one never touches the GTB_0
	    /// parameter's slot.
	    /// </summary>
	    internal const int TLOIdx_1stAttr_DTMObjects_0_LOCAL7_MASTERSLAVEMODE_LOCAL = 10892;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_LOCAL8_MEASUREMENTMODE_LOCAL = 10912;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_LOCAL9_CALIBRATIONPOINTDENSITY_LOCAL = 10932;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_LOCAL10_SENSLINTABLENUMBER_LOCAL = 10952;
	    internal const int TLOIdx_1stAttr_DTMObjects_0_LOCAL0__DDC_IsInstantiate = 10972;
	    /// <summary>
	    /// __DDC_addons_0 has thirty-nine numbered locals, 10992 + 38 × 20 = 11752. LOCAL0 follows
	    /// at 11772, which is the last twenty-slot range and ends at 11791.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL1___DDC__FDTUserLevel = 10992;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL2___DDC__DATASETLOCKSTATE = 11012;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL3___DDC__DATASETMODIFIED = 11032;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL4___DDC__DATASETSTATE = 11052;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL5_PD_TAG = 11072;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL6_NODE_ADDRESS = 11092;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL7_VFD_TAG = 11112;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL8___DDC__DYNAMIC_REFRESHTIME = 11132;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL9___DDC__STATIC_REFRESHTIME = 11152;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL10___DDC__HostLocale = 11172;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL11___DDC__SUPPRESS_WARNINGS = 11192;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL12_DEV_ID = 11212;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL13_phys_tag_desc = 11232;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL14_phys_serial_num = 11252;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL15_phys_descriptor = 11272;
	    /// <summary>
	    /// LOCAL16 to LOCAL28 share the MethodGUI stem and run 11292 to 11532 with no gaps.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL16___DDC__MethodGUI_MethodName = 11292;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL17___DDC__MethodGUI_MethodStatus_Enum = 11312;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL18___DDC__MethodGUI_GUIStatus_Enum = 11332;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL19___DDC__MethodGUI_GUITimerInterval = 11352;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL20___DDC__MethodGUI_Method_AccessMode_Enum = 11372;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL21___DDC__MethodGUI_ButtonBarAbort_Enum = 11392;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL22___DDC__METHODGUI_VisibleDialogElements = 11412;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL23___DDC__MethodGUI_Choices = 11432;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL24___DDC__MethodGUI_ChoicesResult = 11452;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL25___DDC__MethodGUI_PromptMessage = 11472;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL26___DDC__MethodGUI_Icon_Enum = 11492;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL27___DDC__MethodGUI_EditField_VarName = 11512;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL28___DDC__MethodGUI_DialogButton1_Enum = 11532;
	    /// <summary>
	    /// LOCAL29 to LOCAL36 differ only in their type-like suffixes (Char, SInt2, SInt4, UInt2,
	    /// UInt4, Float, Double, String). Each still takes one twenty-slot range, so the index
	    /// alone carries no type information.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL29___DDC__MethodExec_CLocal_Char = 11552;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL30___DDC__MethodExec_CLocal_SInt2 = 11572;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL31___DDC__MethodExec_CLocal_SInt4 = 11592;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL32___DDC__MethodExec_CLocal_UInt2 = 11612;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL33___DDC__MethodExec_CLocal_UInt4 = 11632;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL34___DDC__MethodExec_CLocal_Float = 11652;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL35___DDC__MethodExec_CLocal_Double = 11672;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL36___DDC__MethodExec_CLocal_String = 11692;
	    /// <summary>
	    /// IdentCheckResult, GetODResult and GetODMessage at 11712 to 11752 are the last numbered
	    /// locals. LOCAL0 at 11772 closes the twenty-slot section.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL37___DDC__IdentCheckResult = 11712;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL38___DDC__GetODResult = 11732;
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL39___DDC__GetODMessage = 11752;
	    /// <summary>
	    /// 11772 + 20 = 11792, which is the view base written as a literal just below, so the view
	    /// section continues with no gap.
	    /// </summary>
	    internal const int TLOIdx_1stAttr___DDC_addons_0_LOCAL0__DDC_IsInstantiate = 11772;
		/// <summary>
		/// This is the only literal in the view section. The twenty-three view names below add
		/// multiples of 3 to it, so changing 11792 moves all twenty-four view indexes together
		/// while every literal above stays where it is.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST1_VIEW_1				    = 11792;  //  11792:  ITEM_ID offset, DD-item: "DTM" .  DTM_DD_REV
		/// <summary>
		/// Views are three apart and grouped four per block, VIEW_1 to VIEW_4, in the usual block
		/// order. For the resource block, VIEW_2 is 11792 + 3 = 11795 and VIEW_4 is 11792 + 9 =
		/// 11801.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST2_VIEW_2				    = TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST1_VIEW_1+3;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST3_VIEW_3				    = TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST1_VIEW_1+6;
		internal const int TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST4_VIEW_4				    = TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST1_VIEW_1+9;
		/// <summary>
		/// analog_input_block_0's views begin 12 above the base, at 11804, and block_1's begin 24
		/// above it, at 11816. Each block's offset is its position in the block order times 12.
		/// </summary>
		internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM_LIST1_VIEW_1				    = TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST1_VIEW_1+12;
		internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM_LIST2_VIEW_2				    = TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST1_VIEW_1+15;
		internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM_LIST3_VIEW_3				    = TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST1_VIEW_1+18;
		internal const int TLOIdx_1stAttr___analog_input_block_0_PARAM_LIST4_VIEW_4				    = TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST1_VIEW_1+21;
		internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM_LIST1_VIEW_1				    = TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST1_VIEW_1+24;
		internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM_LIST2_VIEW_2				    = TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST1_VIEW_1+27;
		internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM_LIST3_VIEW_3				    = TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST1_VIEW_1+30;
		internal const int TLOIdx_1stAttr___analog_input_block_1_PARAM_LIST4_VIEW_4				    = TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST1_VIEW_1+33;
		/// <summary>
		/// GTB_0's views start 36 above the base, at 11828, following the two analog input blocks.
		/// </summary>
		internal const int TLOIdx_1stAttr_GTB_0_PARAM_LIST1_VIEW_1				                    = TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST1_VIEW_1+36;
		internal const int TLOIdx_1stAttr_GTB_0_PARAM_LIST2_VIEW_2				                    = TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST1_VIEW_1+39;
		internal const int TLOIdx_1stAttr_GTB_0_PARAM_LIST3_VIEW_3				                    = TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST1_VIEW_1+42;
		internal const int TLOIdx_1stAttr_GTB_0_PARAM_LIST4_VIEW_4				                    = TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST1_VIEW_1+45;
		/// <summary>
		/// DIAGTB_0's views start 48 above the base, at 11840, four three-slot ranges after GTB_0's
		/// first.
		/// </summary>
		internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM_LIST1_VIEW_1				                = TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST1_VIEW_1+48;
		internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM_LIST2_VIEW_2				                = TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST1_VIEW_1+51;
		internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM_LIST3_VIEW_3				                = TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST1_VIEW_1+54;
		internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM_LIST4_VIEW_4				                = TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST1_VIEW_1+57;
		/// <summary>
		/// DISPTB_0's views start 60 above the base, at 11852. DTMObjects_0 and __DDC_addons_0 have
		/// no view entries.
		/// </summary>
		internal const int TLOIdx_1stAttr_DISPTB_0_PARAM_LIST1_VIEW_1				                = TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST1_VIEW_1+60;
		internal const int TLOIdx_1stAttr_DISPTB_0_PARAM_LIST2_VIEW_2				                = TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST1_VIEW_1+63;
		internal const int TLOIdx_1stAttr_DISPTB_0_PARAM_LIST3_VIEW_3				                = TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST1_VIEW_1+66;
		/// <summary>
		/// DISPTB_0's VIEW_4 is the highest start index in the struct: 11792 + 69 = 11861. Its
		/// three-slot range covers 11861 to 11863, so the first index past every range is 11864.
		/// </summary>
		internal const int TLOIdx_1stAttr_DISPTB_0_PARAM_LIST4_VIEW_4				                = TLOIdx_1stAttr___resource_block_2_0_PARAM_LIST1_VIEW_1+69;
		/// <summary>
		/// The six directory names for GTB_0, DIAGTB_0 and DISPTB_0 all equal 11864, the same value
		/// as TLOIdx_lastAttr_plus_one. They therefore index one past the last assigned range
		/// rather than a range of their own. The DIRECTORY1_ members above are the ones with
		/// distinct indexes.
		/// </summary>
		internal const int TLOIdx_1stAttr_GTB_0_PARAM9_TRANSDUCER_DIRECTORY                         = 11864;     //  11864:  FLAT_DIR dir_index offset (T_ DIR:TransducerSubBlock_Directory)
		internal const int TLOIdx_1stAttr_GTB_0_PARAM12_COLLECTION_DIRECTORY                        = 11864;     //  11864:  FLAT_DIR dir_index offset (COLLECTION_DIRECTORY_Transducer_Block)
		internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM9_TRANSDUCER_DIRECTORY                      = 11864;     //  11864:  FLAT_DIR dir_index offset (T_ DIR:TransducerSubBlock_Directory)
		internal const int TLOIdx_1stAttr_DIAGTB_0_PARAM12_COLLECTION_DIRECTORY                     = 11864;     //  11864:  FLAT_DIR dir_index offset (COLLECTION_DIRECTORY_Transducer_Block)
		internal const int TLOIdx_1stAttr_DISPTB_0_PARAM9_TRANSDUCER_DIRECTORY                      = 11864;     //  11864:  FLAT_DIR dir_index offset (T_ DIR:TransducerSubBlock_Directory)
		internal const int TLOIdx_1stAttr_DISPTB_0_PARAM12_COLLECTION_DIRECTORY                     = 11864;     //  11864:  FLAT_DIR dir_index offset (COLLECTION_DIRECTORY_Transducer_Block)
		/// <summary>
		/// The twelve block-type names from here down also equal 11864. Several of them, such as
		/// ___proportional_integral_derivative_block, ___arithmetic, ___input_selector,
		/// ___signal_characterizer and ___integrator, have no other entry in this struct.
		/// ___resource_block_2 lacks the _0 suffix used by the block entries at the top.
		/// </summary>
		internal const int TLOIdx_1stAttr___resource_block_2                                        = 11864;    //  11864:  HexNumber-integer of the DD-item
		internal const int TLOIdx_1stAttr___proportional_integral_derivative_block                  = 11864;    //  11864:  HexNumber-integer of the DD-item
		internal const int TLOIdx_1stAttr___arithmetic                                              = 11864;    //  11864:  HexNumber-integer of the DD-item
		internal const int TLOIdx_1stAttr___input_selector                                          = 11864;    //  11864:  HexNumber-integer of the DD-item
		internal const int TLOIdx_1stAttr___signal_characterizer                                    = 11864;    //  11864:  HexNumber-integer of the DD-item
		internal const int TLOIdx_1stAttr___integrator                                              = 11864;    //  11864:  HexNumber-integer of the DD-item
		/// <summary>
		/// ___analog_input_block, GTB, DIAGTB, DISPTB, DTMObjects and ___DDC_addons are block-type
		/// names without the _0 suffix. Each has the single value 11864 and no per-instance offset,
		/// unlike the block-level entries 0 to 14.
		/// </summary>
		internal const int TLOIdx_1stAttr___analog_input_block                                      = 11864;    //  11864:  HexNumber-integer of the DD-item
		internal const int TLOIdx_1stAttr_GTB                                                       = 11864;    //  11864:  HexNumber-integer of the DD-item
		internal const int TLOIdx_1stAttr_DIAGTB                                                    = 11864;    //  11864:  HexNumber-integer of the DD-item
		internal const int TLOIdx_1stAttr_DISPTB                                                    = 11864;    //  11864:  HexNumber-integer of the DD-item
		internal const int TLOIdx_1stAttr_DTMObjects                                                = 11864;    //  11864:  HexNumber-integer of the DD-item
		internal const int TLOIdx_1stAttr___DDC_addons                                              = 11864;    //  11864:  HexNumber-integer of the DD-item
		/// <summary>
		/// 11864 is the number of indexes an array needs for every range above to fit, 0 through
		/// 11863: 11792 + 24 × 3 = 11864. It is a literal and is not derived from the view base, so
		/// a change to 11792 or an added view leaves this value, and the other 11864 literals,
		/// unchanged.
		/// </summary>
		internal const int TLOIdx_lastAttr_plus_one                                                 = 11864;
    }
}
