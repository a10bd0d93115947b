/*
 * Runs a calibration dialogue on a device block through a CDDMethodContext, addressing parameters
 * by numeric item and member IDs and prompting the user with menus and value editors. In order it
 * checks item 510, stops on a local lock, offers to set the mode to 128, asks for an unlock code,
 * runs background calibration, calibrates points as item 511 selects, offers to relock and offers
 * to restore the mode. Most device calls return a status that, when nonzero, is shown, classified
 * by eCommError and passed to method_abort. Exceptions are reported through DeviceInteraction, the
 * context is terminated, and a plain Exception is rethrown after an abort.
 */
using System;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using global::Types;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        /// <summary>
        /// Entry point of the method. me supplies the object cast for the context and the
        /// DeviceInteraction used for error reports, while attr and OnOffl are only forwarded to
        /// the CDDMethodContext constructor. Nothing is returned. The caller learns of an abort
        /// only through the Exception thrown at the very end, after the context has been
        /// terminated, so a normal return means the dialogue reached its completion messages.
        /// </summary>
        internal static void DDMethod_attrIdx_GTB_0_METHOD2_calibration_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // The same name appears again as a literal in both catch messages, so renaming the
            // method here means changing those report texts as well to keep them consistent.
            string ddmName = "GTB.0.METHOD.CALIBRATION";
            // me is cast to CProducerConsumer and the context is built before either try block. An
            // InvalidCastException or a constructor failure therefore reaches the caller directly,
            // without the catch handlers reporting it and without TerminateMethod being called.
            CDDMethodContext ddmContext = new CDDMethodContext((CProducerConsumer)me, attr, OnOffl, ddmName);
            // The outer try exists for its finally. TerminateMethod must run after the inner
            // catches have recorded an abort in m_Aborting, and the m_Aborting test after the
            // finally relies on that order.
            try
            {
                // The inner try wraps the whole dialogue, so any exception, including a thread
                // abort, becomes an error report plus the m_Aborting flag instead of escaping
                // before cleanup.
                try
                {
                    // choice receives the 1-based menu selection from select_from_menu: the first
                    // entry of a semicolon-separated option list gives 1, the second gives 2.
                    // result and DIToperationResult both hold status codes, where zero means
                    // success and other values are cast to eCommError for the failure switch. i
                    // counts attempts in the mode polling loop and in the unlock retries.
                    // modeChanged records that this run moved the mode, which is what makes the
                    // final restore prompt appear.
                    int     choice                         = 0;
                    int     DIToperationResult             = 0;
                    int     result                         = 0;
                    int     i                              = 0;
                    int     modeChanged                    = 0;
                    uint    DIToperationResponseCodeValue  = 0;
                    // The ID holders are one-element arrays because prompts with a {0} placeholder
                    // take an item array, a member array and a count. DDItemID and DDMemberID are
                    // passed with count 1 to fill the placeholder with a parameter value, while
                    // scratchOperationID and ddMemberIdForErrorDetails are passed with count 0 for
                    // plain texts. DDItemID[0] and DDMemberID[0] are reassigned before each
                    // access, so at any point they name the last parameter addressed.
                    uint[]  scratchOperationID             = new uint[1];
                    uint[]  ddMemberIdForErrorDetails      = new uint[1];
                    uint[]  DDItemID                       = new uint[1];
                    uint[]  DDMemberID                     = new uint[1];
                    uint    actualMode                     = 0;
                    uint    lockCode                       = 0;
                    uint    readValue                      = 0;
                    // Buffer for get_dds_error text. The length 256 passed in each DDS_ERR branch
                    // matches this allocation, so resizing the buffer requires changing that
                    // argument everywhere too.
                    sbyte[] Dds_error                      = new sbyte[256];
                    uint    value                          = 0;
                    // calibrationMode comes from item 511 and picks the point-calibration branch.
                    // unive holds values written to enumerated items, mostly choice - 1.
                    // fullorempty is the current point index, and op_point is the number of points
                    // after which that index wraps back to zero.
                    uint    calibrationMode                = 0;
                    uint    unive                          = 0;
                    uint    oldMode                        = 0;
                    uint    fullorempty                    = 0;
                    uint    op_point                       = 0;
                    uint    densityUnit                    = 0;
                    // avg_rate is the signed integer shown and edited for pulse-rate and
                    // calibration items, with -1 read as not calibrated. ch_fval carries float
                    // entries, limit_1 and limit_2 bound the density value, stat ends each edit
                    // loop when set to 1, unlock marks that the last menu pick was start, and
                    // Ch1_full ends the point loop.
                    int     avg_rate                       = 0;
                    int     sec1                           = 0;
                    int     range_min                      = 0;
                    int     range_max                      = 0;
                    float   ch_fval                        = 0;
                    float   limit_1                        = 0;
                    float   limit_2                        = 0;
                    int     stat                           = 0;
                    int     unlock                         = 0;
                    int     Ch1_full                       = 0;

                    scratchOperationID[0]        = 0;
                    ddMemberIdForErrorDetails[0] = 0;
                    modeChanged = 0;

                    // Item 510 is fetched from the device with read_value and then copied out with
                    // get_unsigned_value. This read-then-get order, and put-then-send for writes,
                    // is the pattern used for most device access below, and each call's status is
                    // tested on its own so a failure is tied to the step that caused it.
                    DDItemID[0]   = __ddc__item_id(510);
                    DDMemberID[0] = 0;
                    DIToperationResult = read_value(ddmContext, DDItemID[0], DDMemberID[0]);
                    // Standard failure handling. display_builtin_error shows the raw status, then
                    // the switch adds detail by kind: COMM_ERR fetches the device response code,
                    // passing DDItemID[0] and DDMemberID[0] by ref so the call can overwrite them;
                    // DATA_ERR shows the communication error; DDS_ERR copies text into Dds_error
                    // and shows it for acknowledgement. Any other nonzero status gets only the
                    // builtin display. The block ends in method_abort, and the code after it does
                    // not test the status again.
                    if (DIToperationResult != 0)
                    {
                        display_builtin_error(ddmContext, DIToperationResult);
                        switch ((eCommError)DIToperationResult)
                        {
                            case eCommError.COMM_ERR:
                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                break;
                            case eCommError.DATA_ERR:
                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                break;
                            case eCommError.DDS_ERR:
                                get_dds_error(ddmContext, Dds_error, 256);
                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                break;
                        }
                        // Status failures pass this literal to method_abort, while aborts chosen
                        // by the user or caused by a timeout or a wrong code pass their own
                        // message texts.
                        method_abort(ddmContext, "Set to OOS;Abort");
                    }

                    // value receives item 510 as an unsigned number. It is used only for the check
                    // that decides whether the dialogue runs at all.
                    DIToperationResult = get_unsigned_value(ddmContext, DDItemID[0], DDMemberID[0], ref value);
                    if (DIToperationResult != 0)
                    {
                        display_builtin_error(ddmContext, DIToperationResult);
                        switch ((eCommError)DIToperationResult)
                        {
                            case eCommError.COMM_ERR:
                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                break;
                            case eCommError.DATA_ERR:
                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                break;
                            case eCommError.DDS_ERR:
                                get_dds_error(ddmContext, Dds_error, 256);
                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                break;
                        }
                        method_abort(ddmContext, "Set to OOS;Abort");
                    }

                    // Only values 0 and 1 of item 510 enter the dialogue. For example a value of 2
                    // skips straight to the completion messages at the end, with no mode change,
                    // unlock or calibration, and the method still reports that it completed
                    // successfully.
                    if (value == 0 || value == 1)
                    {
                        // Item 565 is read first to detect a local lock. The same item is read
                        // again later into lockCode for the unlock dialogue, after the mode may
                        // have been changed.
                        DDItemID[0]   = __ddc__item_id(565);
                        DDMemberID[0] = 0;
                        DIToperationResult = read_value(ddmContext, DDItemID[0], DDMemberID[0]);
                        if (DIToperationResult != 0)
                        {
                            display_builtin_error(ddmContext, DIToperationResult);
                            switch ((eCommError)DIToperationResult)
                            {
                                case eCommError.COMM_ERR:
                                    get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                    display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                    break;
                                case eCommError.DATA_ERR:
                                    display_comm_error(ddmContext, get_comm_error(ddmContext));
                                    break;
                                case eCommError.DDS_ERR:
                                    get_dds_error(ddmContext, Dds_error, 256);
                                    get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                    break;
                            }
                            method_abort(ddmContext, "Set to OOS;Abort");
                        }

                        DIToperationResult = get_unsigned_value(ddmContext, DDItemID[0], DDMemberID[0], ref readValue);
                        if (DIToperationResult != 0)
                        {
                            display_builtin_error(ddmContext, DIToperationResult);
                            switch ((eCommError)DIToperationResult)
                            {
                                case eCommError.COMM_ERR:
                                    get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                    display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                    break;
                                case eCommError.DATA_ERR:
                                    display_comm_error(ddmContext, get_comm_error(ddmContext));
                                    break;
                                case eCommError.DDS_ERR:
                                    get_dds_error(ddmContext, Dds_error, 256);
                                    get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                    break;
                            }
                            method_abort(ddmContext, "Set to OOS;Abort");
                        }

                        // Only the low 16 bits are compared. For example a raw 0x184CF masks to
                        // 0x84CF, which equals 33999 and triggers the abort below, while 0x184D0
                        // masks to 33998 and passes.
                        readValue &= 0xFFFF;

                        // The value 33999 leads to an abort whose message reports that the
                        // parameters are locked by local operation. No unlock prompt is offered in
                        // that case, unlike the lock codes handled further down, which the user
                        // can unlock by entering a code.
                        if (readValue == 33999)
                            method_abort(ddmContext, "\r\n        WARNING!\r\n        The manufacturer parameters are\r\n        locked by local operation!\r\n        \r\n        Method aborting\r\n        ");

                        // ----- CHECK THE CURRENT OPERATION MODE -----

                        DDItemID[0]   = __ddc__item_id(149);
                        // Reads the ACTUAL member of item 149 into actualMode. DDItemID[0] keeps
                        // item 149 afterwards, and the mode-change branch below relies on that
                        // when it only swaps the member ID to TARGET.
                        DDMemberID[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                        DIToperationResult = get_unsigned_value(ddmContext, DDItemID[0], DDMemberID[0], ref actualMode);
                        if (DIToperationResult != 0)
                        {
                            display_builtin_error(ddmContext, DIToperationResult);
                            switch ((eCommError)DIToperationResult)
                            {
                                case eCommError.COMM_ERR:
                                    get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                    display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                    break;
                                case eCommError.DATA_ERR:
                                    display_comm_error(ddmContext, get_comm_error(ddmContext));
                                    break;
                                case eCommError.DDS_ERR:
                                    get_dds_error(ddmContext, Dds_error, 256);
                                    get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                    break;
                            }
                            method_abort(ddmContext, "Set to OOS;Abort");
                        }

                        // Keeps the low 8 bits before comparing. For example a reading of 0x0180
                        // becomes 0x80, which is 128 and counts as already in the required mode,
                        // while 0x0188 becomes 136 and leads to the prompt.
                        actualMode &= 0xFF;

                        if (DIToperationResult != 0)
                        {
                            display_builtin_error(ddmContext, DIToperationResult);
                            switch ((eCommError)DIToperationResult)
                            {
                                case eCommError.COMM_ERR:
                                    get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                    display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                    break;
                                case eCommError.DATA_ERR:
                                    display_comm_error(ddmContext, get_comm_error(ddmContext));
                                    break;
                                case eCommError.DDS_ERR:
                                    get_dds_error(ddmContext, Dds_error, 256);
                                    get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                    break;
                            }
                            method_abort(ddmContext, "Set to OOS;Abort");
                        }

                        // When the mode is not 128 the user chooses between setting it and
                        // aborting. When it already is 128, modeChanged stays 0 and the final
                        // restore prompt is skipped, so the mode is left untouched by this run.
                        if (actualMode != 128)
                        {
                            // A separator line is displayed before each new prompt so the steps
                            // are visually distinct in the dialogue output.
                            result = display_message(ddmContext, "------------------------------------------", scratchOperationID, ddMemberIdForErrorDetails, 0);

                            // NOT Target (Out of Service) - ask whether the mode should be changed //
                            result = select_from_menu(ddmContext, "\r\n        WARNING!\r\n        The Block is not in Out of Service mode.\r\n        ", scratchOperationID, ddMemberIdForErrorDetails, 0, "Set to OOS;Abort", ref choice);
                            // A nonzero status from the menu call itself is handled exactly like a
                            // device failure.
                            if (result != 0)
                            {
                                display_builtin_error(ddmContext, result);
                                switch ((eCommError)result)
                                {
                                    case eCommError.COMM_ERR:
                                        get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                        display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                        break;
                                    case eCommError.DATA_ERR:
                                        display_comm_error(ddmContext, get_comm_error(ddmContext));
                                        break;
                                    case eCommError.DDS_ERR:
                                        get_dds_error(ddmContext, Dds_error, 256);
                                        get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                        break;
                                }
                                method_abort(ddmContext, "Set to OOS;Abort");
                            }
                            // Choice 1 is the first option, Set to OOS, and choice 2 is Abort. Any
                            // other value matches neither case, so the method continues with the
                            // mode unchanged and modeChanged still 0.
                            switch (choice)
                            {
                                case 1:
                                    // Only the member changes to TARGET; DDItemID[0] still holds
                                    // item 149 from the ACTUAL read, so the write goes to the
                                    // target member of the same item.
                                    DDMemberID[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                    // put_unsigned_value stores 128 for the target and send_value
                                    // below transmits it. Both statuses are checked separately so
                                    // a failure is attributed to the right step.
                                    DIToperationResult = put_unsigned_value(ddmContext, DDItemID[0], DDMemberID[0], 128);
                                    if (DIToperationResult != 0)
                                    {
                                        display_builtin_error(ddmContext, DIToperationResult);
                                        switch ((eCommError)DIToperationResult)
                                        {
                                            case eCommError.COMM_ERR:
                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                break;
                                            case eCommError.DATA_ERR:
                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                break;
                                            case eCommError.DDS_ERR:
                                                get_dds_error(ddmContext, Dds_error, 256);
                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                        }
                                        method_abort(ddmContext, "Set to OOS;Abort");
                                    }

                                    DIToperationResult = send_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                    if (DIToperationResult != 0)
                                    {
                                        display_builtin_error(ddmContext, DIToperationResult);
                                        switch ((eCommError)DIToperationResult)
                                        {
                                            case eCommError.COMM_ERR:
                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                break;
                                            case eCommError.DATA_ERR:
                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                break;
                                            case eCommError.DDS_ERR:
                                                get_dds_error(ddmContext, Dds_error, 256);
                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                        }
                                        method_abort(ddmContext, "Set to OOS;Abort");
                                    }

                                    // After the target write, the ACTUAL member of item 149 is
                                    // polled until it reports 0x0080, which is 128, the value the
                                    // target was set to.
                                    i = 0;
                                    DDMemberID[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                                    // The do-while reads at least once and at most 15 times: i
                                    // goes from 0 to 15, and the condition i < 15 stops the loop
                                    // after the fifteenth read. Unlike the earlier mode check,
                                    // readValue is not masked here, so only an exact 0x0080 ends
                                    // the loop early; for example 0x0180 keeps it polling.
                                    do
                                    {
                                        DIToperationResult = read_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                        if (DIToperationResult != 0)
                                        {
                                            display_builtin_error(ddmContext, DIToperationResult);
                                            switch ((eCommError)DIToperationResult)
                                            {
                                                case eCommError.COMM_ERR:
                                                    get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                    display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                    break;
                                                case eCommError.DATA_ERR:
                                                    display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                    break;
                                                case eCommError.DDS_ERR:
                                                    get_dds_error(ddmContext, Dds_error, 256);
                                                    get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                    break;
                                            }
                                            method_abort(ddmContext, "Set to OOS;Abort");
                                        }
                                        DIToperationResult = get_unsigned_value(ddmContext, DDItemID[0], DDMemberID[0], ref readValue);
                                        if (DIToperationResult != 0)
                                        {
                                            display_builtin_error(ddmContext, DIToperationResult);
                                            switch ((eCommError)DIToperationResult)
                                            {
                                                case eCommError.COMM_ERR:
                                                    get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                    display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                    break;
                                                case eCommError.DATA_ERR:
                                                    display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                    break;
                                                case eCommError.DDS_ERR:
                                                    get_dds_error(ddmContext, Dds_error, 256);
                                                    get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                    break;
                                            }
                                            method_abort(ddmContext, "Set to OOS;Abort");
                                        }
                                        i++;
                                    }
                                    while (readValue != 0x0080 && i < 15);

                                    // modeChanged is set before the timeout test, so it is already
                                    // 1 when that test runs.
                                    modeChanged = 1;
                                    // After 15 reads without 0x0080 the timeout message is passed
                                    // to method_abort. Otherwise Set to OOS is displayed as
                                    // confirmation and the switch ends.
                                    if (readValue != 0x0080)
                                        method_abort(ddmContext, "TIMEOUT ERROR\r\n        The device is not responding.");
                                    result = display_message(ddmContext, "Set to OOS", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                    break;

                                case 2:
                                    // Choosing Abort ends the method through method_abort with its
                                    // own message rather than the status-failure text.
                                    method_abort(ddmContext, "\r\n        Method aborting\r\n        ");
                                    break;
                            }
                        }

                        // Item 565 is read again, now into lockCode, which keeps the value found
                        // on entry for the rest of the run. The relock step near the end writes
                        // exactly this value back.
                        DDItemID[0]   = __ddc__item_id(565);
                        DDMemberID[0] = 0;
                        result = read_value(ddmContext, DDItemID[0], DDMemberID[0]);
                        if (result != 0)
                        {
                            display_builtin_error(ddmContext, result);
                            switch ((eCommError)result)
                            {
                                case eCommError.COMM_ERR:
                                    get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                    display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                    break;
                                case eCommError.DATA_ERR:
                                    display_comm_error(ddmContext, get_comm_error(ddmContext));
                                    break;
                                case eCommError.DDS_ERR:
                                    get_dds_error(ddmContext, Dds_error, 256);
                                    get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                    break;
                            }
                            method_abort(ddmContext, "Set to OOS;Abort");
                        }
                        // lockCode comes from the same item 565 with member 0 as the earlier lock
                        // check.
                        result = get_unsigned_value(ddmContext, DDItemID[0], DDMemberID[0], ref lockCode);
                        if (result != 0)
                        {
                            display_builtin_error(ddmContext, result);
                            switch ((eCommError)result)
                            {
                                case eCommError.COMM_ERR:
                                    get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                    display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                    break;
                                case eCommError.DATA_ERR:
                                    display_comm_error(ddmContext, get_comm_error(ddmContext));
                                    break;
                                case eCommError.DDS_ERR:
                                    get_dds_error(ddmContext, Dds_error, 256);
                                    get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                    break;
                            }
                            method_abort(ddmContext, "Set to OOS;Abort");
                        }

                        // Masked to 16 bits like the earlier check. The three labelled case values
                        // are the codes treated as unlocked, and any other code starts the unlock
                        // dialogue. Because the masked value is stored, the relock step later
                        // writes back only those 16 bits.
                        lockCode &= 0xFFFF;
                        switch (lockCode)
                        {
                            case 33300: // unlocked
                            case 2457:  // unlocked
                            case 33123: // unlocked
                                break;
                            default: // locked
                                // Locked path: the user gets an initial prompt and then up to
                                // three retries, with i counting the attempts.
                                result = display_message(ddmContext, "------------------------------------------",
                                    scratchOperationID, ddMemberIdForErrorDetails, 0);
                                i = 0;

                                // edit_device_value lets the user enter a value for item 565
                                // itself, since DDItemID[0] and DDMemberID[0] still address it.
                                // The entered code becomes the new value of that item and is then
                                // sent.
                                result = edit_device_value(ddmContext, "\r\n        WARNING!\r\n        The manufacturer parameters are locked.\r\n        Enter the code to unlock the parameters.\r\n        ",
                                    scratchOperationID, ddMemberIdForErrorDetails, 0,
                                    DDItemID[0], DDMemberID[0]);
                                if (result != 0)
                                {
                                    display_builtin_error(ddmContext, result);
                                    switch ((eCommError)result)
                                    {
                                        case eCommError.COMM_ERR:
                                            get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                            display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                            break;
                                        case eCommError.DATA_ERR:
                                            display_comm_error(ddmContext, get_comm_error(ddmContext));
                                            break;
                                        case eCommError.DDS_ERR:
                                            get_dds_error(ddmContext, Dds_error, 256);
                                            get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                            break;
                                    }
                                    method_abort(ddmContext, "Set to OOS;Abort");
                                }
                                result = send_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                if (result != 0)
                                {
                                    display_builtin_error(ddmContext, result);
                                    switch ((eCommError)result)
                                    {
                                        case eCommError.COMM_ERR:
                                            get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                            display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                            break;
                                        case eCommError.DATA_ERR:
                                            display_comm_error(ddmContext, get_comm_error(ddmContext));
                                            break;
                                        case eCommError.DDS_ERR:
                                            get_dds_error(ddmContext, Dds_error, 256);
                                            get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                            break;
                                    }
                                    method_abort(ddmContext, "Set to OOS;Abort");
                                }
                                // get_unsigned_value copies the item's value from the context
                                // without a fresh read_value, so the test below sees the value
                                // held after send_value.
                                result = get_unsigned_value(ddmContext, DDItemID[0], DDMemberID[0], ref readValue);
                                if (result != 0)
                                {
                                    display_builtin_error(ddmContext, result);
                                    switch ((eCommError)result)
                                    {
                                        case eCommError.COMM_ERR:
                                            get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                            display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                            break;
                                        case eCommError.DATA_ERR:
                                            display_comm_error(ddmContext, get_comm_error(ddmContext));
                                            break;
                                        case eCommError.DDS_ERR:
                                            get_dds_error(ddmContext, Dds_error, 256);
                                            get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                            break;
                                    }
                                    method_abort(ddmContext, "Set to OOS;Abort");
                                }
                                // Mask, then count the first attempt: i becomes 1 before the retry
                                // loop starts.
                                readValue &= 0xFFFF;
                                i++;
                                // The increment clause masks each new reading and advances i, so
                                // the loop body runs while the code is still wrong and i is 1, 2
                                // or 3. That gives at most three retries after the first entry,
                                // four attempts in total. For example, wrong codes on all four
                                // attempts leave i at 4 and a wrong readValue for the final test.
                                for (; readValue != 33300 && readValue != 2457 && readValue != 33123 && i <= 3; readValue &= 0xFFFF, i++)
                                {
                                    // Each retry repeats the enter, send and read-back sequence
                                    // with a message saying the previous code was wrong.
                                    result = edit_device_value(ddmContext, "The code is not correct.\r\n        Enter the code to unlock the parameters.\r\n        ",
                                        scratchOperationID, ddMemberIdForErrorDetails, 0,
                                        DDItemID[0], DDMemberID[0]);
                                    if (result != 0)
                                    {
                                        display_builtin_error(ddmContext, result);
                                        switch ((eCommError)result)
                                        {
                                            case eCommError.COMM_ERR:
                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                break;
                                            case eCommError.DATA_ERR:
                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                break;
                                            case eCommError.DDS_ERR:
                                                get_dds_error(ddmContext, Dds_error, 256);
                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                        }
                                        method_abort(ddmContext, "Set to OOS;Abort");
                                    }
                                    result = send_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                    if (result != 0)
                                    {
                                        display_builtin_error(ddmContext, result);
                                        switch ((eCommError)result)
                                        {
                                            case eCommError.COMM_ERR:
                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                break;
                                            case eCommError.DATA_ERR:
                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                break;
                                            case eCommError.DDS_ERR:
                                                get_dds_error(ddmContext, Dds_error, 256);
                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                        }
                                        method_abort(ddmContext, "Set to OOS;Abort");
                                    }
                                    result = get_unsigned_value(ddmContext, DDItemID[0], DDMemberID[0], ref readValue);
                                    if (result != 0)
                                    {
                                        display_builtin_error(ddmContext, result);
                                        switch ((eCommError)result)
                                        {
                                            case eCommError.COMM_ERR:
                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                break;
                                            case eCommError.DATA_ERR:
                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                break;
                                            case eCommError.DDS_ERR:
                                                get_dds_error(ddmContext, Dds_error, 256);
                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                        }
                                        method_abort(ddmContext, "Set to OOS;Abort");
                                    }
                                }
                                // The loop stops either on a matching code or on the attempt
                                // limit, so the code is tested again here. A wrong code after the
                                // last attempt aborts with its own message. The masking in the
                                // loop's increment clause has already run on the final reading.
                                if (readValue != 33300 && readValue != 2457 && readValue != 33123)
                                    method_abort(ddmContext, "The code is not correct.\r\n        Method aborting\r\n        ");
                                break;
                        }

                        // ----- BACKGROUND CALIBRATION -----

                        DDMemberID[0] = 0;
                        // Background calibration runs as a menu loop on item 518. stat stays 0
                        // until a pulse rate has been stored, and unlock records that the previous
                        // pick was start so a repeated start is not sent twice.
                        stat = 0;
                        unlock = 0;
                        while (stat == 0)
                        {
                            display_message(ddmContext, "------------------------------------------", scratchOperationID, ddMemberIdForErrorDetails, 0);
                            DDItemID[0] = __ddc__item_id(518);
                            // The prompt contains {0}, so item 518 is passed as a one-element item
                            // array with count 1 and its current value appears in the prompt.
                            result = select_from_menu(ddmContext, "backgr. cal.: {0}", DDItemID, DDMemberID, 1, "stop/edit;start", ref choice);
                            // Maps the 1-based choice to the value written to item 518: stop/edit
                            // gives 0 and start gives 1. A choice of 0 would wrap to 4294967295 as
                            // uint, but it also reaches the default case below and method_abort.
                            unive = (uint)(choice - 1);
                            // Both valid choices display their label and store unive in the
                            // context; the value is sent after the switch.
                            switch (choice)
                            {
                                case 1:
                                    display_message(ddmContext, "stop/edit", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                    result = put_unsigned_value(ddmContext, DDItemID[0], DDMemberID[0], unive);
                                    break;
                                case 2:
                                    display_message(ddmContext, "start", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                    result = put_unsigned_value(ddmContext, DDItemID[0], DDMemberID[0], unive);
                                    break;
                                default:
                                    method_abort(ddmContext, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
                                    break;
                            }

                            // The send is skipped only when start is chosen while unlock is
                            // already 1, so a start that was already sent is not repeated.
                            // stop/edit gives unive 0 and is sent every time.
                            if (unlock == 0 || unive != 1)
                            {
                                result = send_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                if (result != 0)
                                {
                                    display_builtin_error(ddmContext, result);
                                    switch ((eCommError)result)
                                    {
                                        case eCommError.COMM_ERR:
                                            get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                            display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                            break;
                                        case eCommError.DATA_ERR:
                                            display_comm_error(ddmContext, get_comm_error(ddmContext));
                                            break;
                                        case eCommError.DDS_ERR:
                                            get_dds_error(ddmContext, Dds_error, 256);
                                            get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                            break;
                                    }
                                    method_abort(ddmContext, "Set to OOS;Abort");
                                }
                            }

                            // stop/edit leads to editing the pulse rate in item 520; start leads
                            // to reading and showing item 519 instead.
                            if (unive == 0)
                            {
                                display_message(ddmContext, "------------------------------------------", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                DDItemID[0] = __ddc__item_id(520);
                                // unlock == 0 means start was not the previous pick, so the
                                // current value of item 520 is read and offered for editing
                                // directly.
                                if (unlock == 0)
                                {
                                    result = read_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                    result = get_signed_value(ddmContext, DDItemID[0], DDMemberID[0], ref avg_rate);
                                    if (result != 0)
                                    {
                                        display_builtin_error(ddmContext, result);
                                        switch ((eCommError)result)
                                        {
                                            case eCommError.COMM_ERR:
                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                break;
                                            case eCommError.DATA_ERR:
                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                break;
                                            case eCommError.DDS_ERR:
                                                get_dds_error(ddmContext, Dds_error, 256);
                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                        }
                                        method_abort(ddmContext, "Set to OOS;Abort");
                                    }

                                    // edit_local_value shows the prompt with the item's value in
                                    // {0} and returns the user's entry in avg_rate; the lval
                                    // argument is passed as given.
                                    result = edit_local_value(ddmContext, "bgr. pulse rate: {0}", DDItemID, DDMemberID, 1, "lval", ref avg_rate);

                                    // -1 is treated as not calibrated: the user is told so and
                                    // nothing is written, stat stays 0 and the menu loop repeats.
                                    if (avg_rate == -1)
                                        get_acknowledgement(ddmContext, "bgr. pulse rate not calibrated", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                    else
                                    {
                                        // Any value other than -1 is written without a range
                                        // check, then sent, and stat = 1 ends the background loop.
                                        result = put_signed_value(ddmContext, DDItemID[0], DDMemberID[0], avg_rate);
                                        if (result != 0)
                                        {
                                            display_builtin_error(ddmContext, result);
                                            switch ((eCommError)result)
                                            {
                                                case eCommError.COMM_ERR:
                                                    get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                    display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                    break;
                                                case eCommError.DATA_ERR:
                                                    display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                    break;
                                                case eCommError.DDS_ERR:
                                                    get_dds_error(ddmContext, Dds_error, 256);
                                                    get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                    break;
                                            }
                                            method_abort(ddmContext, "Set to OOS;Abort");
                                        }

                                        result = send_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                        if (result != 0)
                                        {
                                            display_builtin_error(ddmContext, result);
                                            switch ((eCommError)result)
                                            {
                                                case eCommError.COMM_ERR:
                                                    get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                    display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                    break;
                                                case eCommError.DATA_ERR:
                                                    display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                    break;
                                                case eCommError.DDS_ERR:
                                                    get_dds_error(ddmContext, Dds_error, 256);
                                                    get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                    break;
                                            }
                                            method_abort(ddmContext, "Set to OOS;Abort");
                                        }
                                        stat = 1;
                                    }
                                }
                                else
                                {
                                    // Reached when start was the previous pick. unlock and choice
                                    // are cleared, and the method waits five seconds before
                                    // reading item 520.
                                    unlock = 0;
                                    choice = 0;
                                    sec1 = 5;
                                    // delayfor gets the seconds and a message built from the same
                                    // number formatted with D, so sec1 = 5 produces the text wait
                                    // for 5 seconds.
                                    delayfor(ddmContext, sec1, "wait for " + __ddc__ToString(sec1, "D") + " seconds.",
                                        scratchOperationID, ddMemberIdForErrorDetails, 0);
                                    result = read_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                    if (result != 0)
                                    {
                                        display_builtin_error(ddmContext, result);
                                        switch ((eCommError)result)
                                        {
                                            case eCommError.COMM_ERR:
                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                break;
                                            case eCommError.DATA_ERR:
                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                break;
                                            case eCommError.DDS_ERR:
                                                get_dds_error(ddmContext, Dds_error, 256);
                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                        }
                                        method_abort(ddmContext, "Set to OOS;Abort");
                                    }
                                    result = get_signed_value(ddmContext, DDItemID[0], DDMemberID[0], ref avg_rate);

                                    // The read value is shown in a yes;no menu. Choice 1 (yes)
                                    // opens the editor; choice 2 or any other value keeps the
                                    // value read from the device.
                                    result = select_from_menu(ddmContext, "bgr. pulse rate: " + __ddc__ToString(avg_rate, "D") + ". Do you want to edit bgr. pulse rate ?", scratchOperationID, ddMemberIdForErrorDetails, 0, "yes;no", ref choice);
                                    if (choice == 1)
                                    {
                                        result = edit_local_value(ddmContext, "bgr. pulse rate: {0}", DDItemID, DDMemberID, 1, "lval", ref avg_rate);

                                        // Same -1 rule as the first edit: a -1 entry is
                                        // acknowledged and not written.
                                        if (avg_rate == -1)
                                            get_acknowledgement(ddmContext, "bgr. pulse rate not calibrated", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                        else
                                        {
                                            result = put_signed_value(ddmContext, DDItemID[0], DDMemberID[0], avg_rate);
                                            if (result != 0)
                                            {
                                                display_builtin_error(ddmContext, result);
                                                switch ((eCommError)result)
                                                {
                                                    case eCommError.COMM_ERR:
                                                        get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                        display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                        break;
                                                    case eCommError.DATA_ERR:
                                                        display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                        break;
                                                    case eCommError.DDS_ERR:
                                                        get_dds_error(ddmContext, Dds_error, 256);
                                                        get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                        break;
                                                }
                                                method_abort(ddmContext, "Set to OOS;Abort");
                                            }

                                            result = send_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                            if (result != 0)
                                            {
                                                display_builtin_error(ddmContext, result);
                                                switch ((eCommError)result)
                                                {
                                                    case eCommError.COMM_ERR:
                                                        get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                        display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                        break;
                                                    case eCommError.DATA_ERR:
                                                        display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                        break;
                                                    case eCommError.DDS_ERR:
                                                        get_dds_error(ddmContext, Dds_error, 256);
                                                        get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                        break;
                                                }
                                                method_abort(ddmContext, "Set to OOS;Abort");
                                            }
                                        }
                                    }
                                    // The loop ends unless avg_rate is -1, whether that value came
                                    // from the editor or from the device read. For example
                                    // answering no while the device holds -1 sends the user back
                                    // to the menu.
                                    if (avg_rate != -1)
                                        stat = 1;
                                }
                            }
                            else
                            {
                                // start: item 519 is read and shown as the average pulse rate, and
                                // unlock is set so the next pass knows start was the last pick.
                                DDItemID[0] = __ddc__item_id(519);
                                unlock = 1;
                                result = read_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                if (result != 0)
                                {
                                    display_builtin_error(ddmContext, result);
                                    switch ((eCommError)result)
                                    {
                                        case eCommError.COMM_ERR:
                                            get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                            display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                            break;
                                        case eCommError.DATA_ERR:
                                            display_comm_error(ddmContext, get_comm_error(ddmContext));
                                            break;
                                        case eCommError.DDS_ERR:
                                            get_dds_error(ddmContext, Dds_error, 256);
                                            get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                            break;
                                    }
                                    method_abort(ddmContext, "Set to OOS;Abort");
                                }
                                result = get_signed_value(ddmContext, DDItemID[0], DDMemberID[0], ref avg_rate);
                                // The displayed value comes from get_signed_value. stat stays 0,
                                // so the menu repeats until stop/edit stores a pulse rate.
                                display_message(ddmContext, "avg. pulse rate: " + __ddc__ToString(avg_rate, "D"), scratchOperationID, ddMemberIdForErrorDetails, 0);
                            }
                        }

                        // Item 511 gives calibrationMode, which selects the point-calibration
                        // branch: 0 and 1 use two points, 2 and 3 use up to ten, and any other
                        // value skips point calibration.
                        DDItemID[0]   = __ddc__item_id(511);
                        DDMemberID[0] = 0;
                        result = read_value(ddmContext, DDItemID[0], DDMemberID[0]);
                        if (result != 0)
                        {
                            display_builtin_error(ddmContext, result);
                            switch ((eCommError)result)
                            {
                                case eCommError.COMM_ERR:
                                    get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                    display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                    break;
                                case eCommError.DATA_ERR:
                                    display_comm_error(ddmContext, get_comm_error(ddmContext));
                                    break;
                                case eCommError.DDS_ERR:
                                    get_dds_error(ddmContext, Dds_error, 256);
                                    get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                    break;
                            }
                            method_abort(ddmContext, "Set to OOS;Abort");
                        }
                        // calibrationMode is used unmasked, so the full unsigned value must equal
                        // 0, 1, 2 or 3 for point calibration to run.
                        result = get_unsigned_value(ddmContext, DDItemID[0], DDMemberID[0], ref calibrationMode);

                        // The point index starts at 0 and Ch1_full at 0, so the loop body runs at
                        // least once.
                        fullorempty = 0;
                        Ch1_full = 0;

                        // Each pass calibrates one point. The next-point menu at the bottom either
                        // ends the loop or advances fullorempty.
                        while (Ch1_full == 0)
                        {
                            switch (calibrationMode)
                            {
                                // Two-point branch: index 0 is the full/covered point and index 1
                                // the empty/free point, as the displayed labels state.
                                case 0:
                                case 1:
                                    // op_point = 2 makes the index wrap after point 1, giving the
                                    // sequence 0, 1, 0, 1 for repeated yes answers.
                                    op_point = 2;
                                    display_message(ddmContext, "------------------------------------------", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                    // Item 521 receives the point index 0 or 1, and the label
                                    // shown matches that index.
                                    DDItemID[0] = __ddc__item_id(521);
                                    if (fullorempty == 0)
                                        result = display_message(ddmContext, "cal. point: full / covered", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                    else
                                        result = display_message(ddmContext, "cal. point: empty / free", scratchOperationID, ddMemberIdForErrorDetails, 0);

                                    // The index is put and then sent; the failure block that
                                    // follows covers the send status.
                                    result = put_unsigned_value(ddmContext, DDItemID[0], DDMemberID[0], fullorempty);
                                    result = send_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                    if (result != 0)
                                    {
                                        display_builtin_error(ddmContext, result);
                                        switch ((eCommError)result)
                                        {
                                            case eCommError.COMM_ERR:
                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                break;
                                            case eCommError.DATA_ERR:
                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                break;
                                            case eCommError.DDS_ERR:
                                                get_dds_error(ddmContext, Dds_error, 256);
                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                        }
                                        method_abort(ddmContext, "Set to OOS;Abort");
                                    }

                                    // The reference value entry runs only when calibrationMode is
                                    // 0. In mode 1 the branch goes straight to the calibration
                                    // menu for either point.
                                    if (fullorempty == 0)
                                    {
                                        if (calibrationMode == 0)               // FULL POINT INPUT
                                        {
                                            // Item 522 takes the full value in mode 0.
                                            DDItemID[0]   = __ddc__item_id(522);
                                            DDMemberID[0] = 0;
                                            stat = 0;
                                            while (stat == 0)
                                            {
                                                // Re-prompts until the entry lies within 60 to 100
                                                // inclusive. For example 59.5 gives the range
                                                // message and a new prompt, while 60 or 100 is
                                                // accepted. Only an accepted entry is passed to
                                                // put_float_value after the loop.
                                                result = edit_local_value(ddmContext, "value full: {0}", DDItemID, DDMemberID, 1, "fval", ref ch_fval);
                                                if (ch_fval < 60f || ch_fval > 100f)
                                                    get_acknowledgement(ddmContext, "value full out of range (60.0 - 100.0)", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                else
                                                    stat = 1;
                                            }

                                            result = put_float_value(ddmContext, DDItemID[0], DDMemberID[0], ch_fval);
                                            if (result != 0)
                                            {
                                                display_builtin_error(ddmContext, result);
                                                switch ((eCommError)result)
                                                {
                                                    case eCommError.COMM_ERR:
                                                        get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                        display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                        break;
                                                    case eCommError.DATA_ERR:
                                                        display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                        break;
                                                    case eCommError.DDS_ERR:
                                                        get_dds_error(ddmContext, Dds_error, 256);
                                                        get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                        break;
                                                }
                                                method_abort(ddmContext, "Set to OOS;Abort");
                                            }

                                            result = send_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                            if (result != 0)
                                            {
                                                display_builtin_error(ddmContext, result);
                                                switch ((eCommError)result)
                                                {
                                                    case eCommError.COMM_ERR:
                                                        get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                        display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                        break;
                                                    case eCommError.DATA_ERR:
                                                        display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                        break;
                                                    case eCommError.DDS_ERR:
                                                        get_dds_error(ddmContext, Dds_error, 256);
                                                        get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                        break;
                                                }
                                                method_abort(ddmContext, "Set to OOS;Abort");
                                            }
                                        }
                                    }
                                    else if (calibrationMode == 0)          // EMPTY POINT INPUT
                                    {
                                        // For the empty point in mode 0 the value goes to item
                                        // 525.
                                        DDItemID[0]   = __ddc__item_id(525);
                                        DDMemberID[0] = 0;
                                        stat = 0;
                                        while (stat == 0)
                                        {
                                            // Accepted range is 0 to 40 inclusive, so 40.5 is
                                            // rejected and re-prompted. A negative entry such as
                                            // -1 is also rejected here, unlike the integer
                                            // calibration entries where -1 is reported as not
                                            // calibrated.
                                            result = edit_local_value(ddmContext, "value empty: {0}", DDItemID, DDMemberID, 1, "fval", ref ch_fval);
                                            if (ch_fval < 0f || ch_fval > 40f)
                                                get_acknowledgement(ddmContext, "value empty out of range (0.0 - 40.0)", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                            else
                                                stat = 1;
                                        }

                                        result = put_float_value(ddmContext, DDItemID[0], DDMemberID[0], ch_fval);
                                        if (result != 0)
                                        {
                                            display_builtin_error(ddmContext, result);
                                            switch ((eCommError)result)
                                            {
                                                case eCommError.COMM_ERR:
                                                    get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                    display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                    break;
                                                case eCommError.DATA_ERR:
                                                    display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                    break;
                                                case eCommError.DDS_ERR:
                                                    get_dds_error(ddmContext, Dds_error, 256);
                                                    get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                    break;
                                            }
                                            method_abort(ddmContext, "Set to OOS;Abort");
                                        }

                                        result = send_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                        if (result != 0)
                                        {
                                            display_builtin_error(ddmContext, result);
                                            switch ((eCommError)result)
                                            {
                                                case eCommError.COMM_ERR:
                                                    get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                    display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                    break;
                                                case eCommError.DATA_ERR:
                                                    display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                    break;
                                                case eCommError.DDS_ERR:
                                                    get_dds_error(ddmContext, Dds_error, 256);
                                                    get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                    break;
                                            }
                                            method_abort(ddmContext, "Set to OOS;Abort");
                                        }
                                    }

                                    // Resets state for the calibration menu on item 523, which
                                    // follows the same stop/edit and start pattern as the
                                    // background loop.
                                    DDMemberID[0] = 0;
                                    stat = 0;
                                    unlock = 0;

                                    while (stat == 0)
                                    {
                                        result = display_message(ddmContext, "------------------------------------------", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                        DDItemID[0] = __ddc__item_id(523);

                                        // The current value of item 523 fills the {0} in the
                                        // prompt.
                                        result = select_from_menu(ddmContext, "calibration: {0}", DDItemID, DDMemberID, 1, "stop/edit;start", ref choice);
                                        unive = (uint)(choice - 1);
                                        switch (choice)
                                        {
                                            case 1:
                                                display_message(ddmContext, "stop/edit", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                result = put_unsigned_value(ddmContext, DDItemID[0], DDMemberID[0], unive);
                                                break;
                                            case 2:
                                                display_message(ddmContext, "start", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                result = put_unsigned_value(ddmContext, DDItemID[0], DDMemberID[0], unive);
                                                break;
                                            default:
                                                method_abort(ddmContext, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
                                                break;
                                        }
                                        if (result != 0)
                                        {
                                            display_builtin_error(ddmContext, result);
                                            switch ((eCommError)result)
                                            {
                                                case eCommError.COMM_ERR:
                                                    get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                    display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                    break;
                                                case eCommError.DATA_ERR:
                                                    display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                    break;
                                                case eCommError.DDS_ERR:
                                                    get_dds_error(ddmContext, Dds_error, 256);
                                                    get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                    break;
                                            }
                                            method_abort(ddmContext, "Set to OOS;Abort");
                                        }

                                        // As in the background loop, a start chosen while unlock
                                        // is already 1 is not sent again.
                                        if (unlock == 0 || unive != 1)
                                        {
                                            result = send_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                            if (result != 0)
                                            {
                                                display_builtin_error(ddmContext, result);
                                                switch ((eCommError)result)
                                                {
                                                    case eCommError.COMM_ERR:
                                                        get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                        display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                        break;
                                                    case eCommError.DATA_ERR:
                                                        display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                        break;
                                                    case eCommError.DDS_ERR:
                                                        get_dds_error(ddmContext, Dds_error, 256);
                                                        get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                        break;
                                                }
                                                method_abort(ddmContext, "Set to OOS;Abort");
                                            }
                                        }

                                        // stop/edit selects the calibration item for the current
                                        // point; start reads and shows item 519.
                                        if (unive == 0)
                                        {
                                            // Point 0 uses item 524 with accepted range 0 to 8191,
                                            // point 1 uses item 526 with 64 to 65535. Example: an
                                            // entry of 9000 at point 0 is outside 0 to 8191 and
                                            // gets the out-of-range message with those limits.
                                            if (fullorempty == 0)
                                            {
                                                DDItemID[0] = __ddc__item_id(524);
                                                range_min = 0;
                                                range_max = 8191;
                                            }
                                            else
                                            {
                                                DDItemID[0] = __ddc__item_id(526);
                                                range_min = 64;
                                                range_max = 65535;
                                            }
                                            // After a start the method waits five seconds before
                                            // reading, so the value shown in the yes;no prompt is
                                            // read after that wait.
                                            if (unlock != 0)
                                            {
                                                sec1 = 5;
                                                delayfor(ddmContext, sec1, "wait for " + __ddc__ToString(sec1, "D") + " seconds.",
                                                    scratchOperationID, ddMemberIdForErrorDetails, 0);
                                            }
                                            result = read_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                            if (result != 0)
                                            {
                                                display_builtin_error(ddmContext, result);
                                                switch ((eCommError)result)
                                                {
                                                    case eCommError.COMM_ERR:
                                                        get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                        display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                        break;
                                                    case eCommError.DATA_ERR:
                                                        display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                        break;
                                                    case eCommError.DDS_ERR:
                                                        get_dds_error(ddmContext, Dds_error, 256);
                                                        get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                        break;
                                                }
                                                method_abort(ddmContext, "Set to OOS;Abort");
                                            }
                                            // The calibration value is read as a signed integer
                                            // into avg_rate, which also carries the -1 marker.
                                            result = get_signed_value(ddmContext, DDItemID[0], DDMemberID[0], ref avg_rate);

                                            // No start on the previous pass: the read value is
                                            // offered for editing and checked against the range.
                                            if (unlock == 0)
                                            {
                                                result = display_message(ddmContext, "------------------------------------------", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                if (fullorempty == 0)
                                                    result = edit_local_value(ddmContext, "full cal.: {0}", DDItemID, DDMemberID, 1, "lval", ref avg_rate);
                                                else
                                                    result = edit_local_value(ddmContext, "empty cal.: {0}", DDItemID, DDMemberID, 1, "lval", ref avg_rate);

                                                // Both minimums are above -1, so a -1 entry always
                                                // fails the range test and is handled inside it as
                                                // not calibrated; any other out-of-range value gets
                                                // a message that prints the limits. In both cases
                                                // nothing is written and stat stays 0, so the menu
                                                // repeats.
                                                if (avg_rate < range_min || avg_rate > range_max)
                                                {
                                                    if (avg_rate == -1)
                                                    {
                                                        if (fullorempty == 0)
                                                            get_acknowledgement(ddmContext, "full cal. not calibrated", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                        else
                                                            get_acknowledgement(ddmContext, "empty cal. not calibrated", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                    }
                                                    else if (fullorempty == 0)
                                                        get_acknowledgement(ddmContext, "full cal. value out of range (" + __ddc__ToString(range_min, "D") + " - " + __ddc__ToString(range_max, "D") + ")", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                    else
                                                        get_acknowledgement(ddmContext, "empty cal. value out of range (" + __ddc__ToString(range_min, "D") + " - " + __ddc__ToString(range_max, "D") + ")", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                }
                                                else
                                                {
                                                    // An in-range value is put and sent, and stat = 1
                                                    // ends the calibration menu for this point.
                                                    result = put_signed_value(ddmContext, DDItemID[0], DDMemberID[0], avg_rate);
                                                    if (result != 0)
                                                    {
                                                        display_builtin_error(ddmContext, result);
                                                        switch ((eCommError)result)
                                                        {
                                                            case eCommError.COMM_ERR:
                                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                                break;
                                                            case eCommError.DATA_ERR:
                                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                                break;
                                                            case eCommError.DDS_ERR:
                                                                get_dds_error(ddmContext, Dds_error, 256);
                                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                                break;
                                                        }
                                                        method_abort(ddmContext, "Set to OOS;Abort");
                                                    }
                                                    result = send_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                                    if (result != 0)
                                                    {
                                                        display_builtin_error(ddmContext, result);
                                                        switch ((eCommError)result)
                                                        {
                                                            case eCommError.COMM_ERR:
                                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                                break;
                                                            case eCommError.DATA_ERR:
                                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                                break;
                                                            case eCommError.DDS_ERR:
                                                                get_dds_error(ddmContext, Dds_error, 256);
                                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                                break;
                                                        }
                                                        method_abort(ddmContext, "Set to OOS;Abort");
                                                    }
                                                    stat = 1;
                                                }
                                            }
                                            else
                                            {
                                                // After a start: the read value is shown in a yes;no
                                                // prompt whose text names the full or empty point.
                                                unlock = 0;
                                                choice = 0;
                                                result = display_message(ddmContext, "------------------------------------------", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                if (fullorempty == 0)
                                                    result = select_from_menu(ddmContext, "full cal.: " + __ddc__ToString(avg_rate, "D") + ". Do you want to edit full cal. ?", scratchOperationID, ddMemberIdForErrorDetails, 0, "yes;no", ref choice);
                                                else
                                                    result = select_from_menu(ddmContext, "empty cal.: " + __ddc__ToString(avg_rate, "D") + ". Do you want to edit empty cal. ?", scratchOperationID, ddMemberIdForErrorDetails, 0, "yes;no", ref choice);
                                                // yes opens the editor with the same range rules; no
                                                // keeps the value read from the device.
                                                if (choice == 1)
                                                {
                                                    result = display_message(ddmContext, "------------------------------------------", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                    if (fullorempty == 0)
                                                        result = edit_local_value(ddmContext, "full cal.: {0}", DDItemID, DDMemberID, 1, "lval", ref avg_rate);
                                                    else
                                                        result = edit_local_value(ddmContext, "empty cal.: {0}", DDItemID, DDMemberID, 1, "lval", ref avg_rate);
                                                    if (avg_rate < range_min || avg_rate > range_max)
                                                    {
                                                        if (avg_rate == -1)
                                                        {
                                                            if (fullorempty == 0)
                                                                get_acknowledgement(ddmContext, "full cal. not calibrated", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                            else
                                                                get_acknowledgement(ddmContext, "empty cal. not calibrated", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                        }
                                                        else if (fullorempty == 0)
                                                            get_acknowledgement(ddmContext, "full cal. value out of range (" + __ddc__ToString(range_min, "D") + " - " + __ddc__ToString(range_max, "D") + ")", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                        else
                                                            get_acknowledgement(ddmContext, "empty cal. value out of range (" + __ddc__ToString(range_min, "D") + " - " + __ddc__ToString(range_max, "D") + ")", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                        // An out-of-range entry is forced to -1 so the test
                                                        // after this block keeps the menu loop going.
                                                        // Example: entering 70000 for the empty point fails
                                                        // 64 to 65535, is acknowledged, and avg_rate becomes
                                                        // -1.
                                                        avg_rate = -1;
                                                    }
                                                    else
                                                    {
                                                        // An in-range entry is put and sent, leaving
                                                        // avg_rate valid so the loop ends.
                                                        result = put_signed_value(ddmContext, DDItemID[0], DDMemberID[0], avg_rate);
                                                        result = send_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                                    }
                                                }
                                                // The menu ends on any value other than -1;
                                                // answering no while the device holds -1 repeats the
                                                // menu.
                                                if (avg_rate != -1)
                                                    stat = 1;
                                            }
                                        }
                                        else
                                        {
                                            // start: read and show item 519 and set unlock,
                                            // mirroring the background loop, with both status
                                            // checks done here.
                                            DDItemID[0] = __ddc__item_id(519);
                                            unlock = 1;
                                            result = read_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                            if (result != 0)
                                            {
                                                display_builtin_error(ddmContext, result);
                                                switch ((eCommError)result)
                                                {
                                                    case eCommError.COMM_ERR:
                                                        get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                        display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                        break;
                                                    case eCommError.DATA_ERR:
                                                        display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                        break;
                                                    case eCommError.DDS_ERR:
                                                        get_dds_error(ddmContext, Dds_error, 256);
                                                        get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                        break;
                                                }
                                                method_abort(ddmContext, "Set to OOS;Abort");
                                            }
                                            result = get_signed_value(ddmContext, DDItemID[0], DDMemberID[0], ref avg_rate);
                                            if (result != 0)
                                            {
                                                display_builtin_error(ddmContext, result);
                                                switch ((eCommError)result)
                                                {
                                                    case eCommError.COMM_ERR:
                                                        get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                        display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                        break;
                                                    case eCommError.DATA_ERR:
                                                        display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                        break;
                                                    case eCommError.DDS_ERR:
                                                        get_dds_error(ddmContext, Dds_error, 256);
                                                        get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                        break;
                                                }
                                                method_abort(ddmContext, "Set to OOS;Abort");
                                            }
                                            display_message(ddmContext, "avg. pulse rate: " + __ddc__ToString(avg_rate, "D"), scratchOperationID, ddMemberIdForErrorDetails, 0);
                                        }
                                    }
                                    // End of the two-point branch; the next-point menu below
                                    // decides whether fullorempty advances.
                                    break;

                                // Multi-point branch for modes 2 and 3, which are handled
                                // identically.
                                case 2:
                                case 3:
                                    // Ten points, index 0 to 9.
                                    op_point = 10;
                                    // The displayed and written point number is 1-based: index 0
                                    // becomes point 1 and index 9 becomes point 10.
                                    unive = fullorempty + 1;
                                    display_message(ddmContext, "------------------------------------------", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                    DDItemID[0] = __ddc__item_id(527);
                                    result = display_message(ddmContext, "cal. point: " + __ddc__ToString(unive, "D"), scratchOperationID, ddMemberIdForErrorDetails, 0);
                                    // Item 527 receives the 1-based point number, which is then
                                    // sent.
                                    result = put_unsigned_value(ddmContext, DDItemID[0], DDMemberID[0], unive);
                                    result = send_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                    if (result != 0)
                                    {
                                        display_builtin_error(ddmContext, result);
                                        switch ((eCommError)result)
                                        {
                                            case eCommError.COMM_ERR:
                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                break;
                                            case eCommError.DATA_ERR:
                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                break;
                                            case eCommError.DDS_ERR:
                                                get_dds_error(ddmContext, Dds_error, 256);
                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                        }
                                        method_abort(ddmContext, "Set to OOS;Abort");
                                    }

                                    // Same stop/edit and start menu on item 523 as in the
                                    // two-point branch, but stop/edit edits item 528 and no
                                    // five-second wait follows a start.
                                    DDMemberID[0] = 0;
                                    stat = 0;
                                    unlock = 0;
                                    while (stat == 0)
                                    {
                                        result = display_message(ddmContext, "------------------------------------------", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                        DDItemID[0] = __ddc__item_id(523);
                                        result = select_from_menu(ddmContext, "calibration: {0}", DDItemID, DDMemberID, 1, "stop/edit;start", ref choice);
                                        unive = (uint)(choice - 1);
                                        switch (choice)
                                        {
                                            case 1:
                                            case 2:
                                                // Both valid choices store unive first; the labels
                                                // are displayed in a second switch after the status
                                                // check.
                                                result = put_unsigned_value(ddmContext, DDItemID[0], DDMemberID[0], unive);
                                                break;
                                            default:
                                                method_abort(ddmContext, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
                                                break;
                                        }
                                        if (result != 0)
                                        {
                                            display_builtin_error(ddmContext, result);
                                            switch ((eCommError)result)
                                            {
                                                case eCommError.COMM_ERR:
                                                    get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                    display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                    break;
                                                case eCommError.DATA_ERR:
                                                    display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                    break;
                                                case eCommError.DDS_ERR:
                                                    get_dds_error(ddmContext, Dds_error, 256);
                                                    get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                    break;
                                            }
                                            method_abort(ddmContext, "Set to OOS;Abort");
                                        }
                                        // Repeats the choice test to show the label; choices
                                        // outside 1 and 2 reach this default as well.
                                        switch (choice)
                                        {
                                            case 1:
                                                result = display_message(ddmContext, "stop/edit", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                            case 2:
                                                result = display_message(ddmContext, "start", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                            default:
                                                method_abort(ddmContext, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
                                                break;
                                        }
                                        if (result != 0)
                                        {
                                            display_builtin_error(ddmContext, result);
                                            switch ((eCommError)result)
                                            {
                                                case eCommError.COMM_ERR:
                                                    get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                    display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                    break;
                                                case eCommError.DATA_ERR:
                                                    display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                    break;
                                                case eCommError.DDS_ERR:
                                                    get_dds_error(ddmContext, Dds_error, 256);
                                                    get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                    break;
                                            }
                                            method_abort(ddmContext, "Set to OOS;Abort");
                                        }

                                        // A start chosen while unlock is already 1 is not sent
                                        // again, as in the other menus.
                                        if (unlock == 0 || unive != 1)
                                        {
                                            result = send_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                            if (result != 0)
                                            {
                                                display_builtin_error(ddmContext, result);
                                                switch ((eCommError)result)
                                                {
                                                    case eCommError.COMM_ERR:
                                                        get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                        display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                        break;
                                                    case eCommError.DATA_ERR:
                                                        display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                        break;
                                                    case eCommError.DDS_ERR:
                                                        get_dds_error(ddmContext, Dds_error, 256);
                                                        get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                        break;
                                                }
                                                method_abort(ddmContext, "Set to OOS;Abort");
                                            }
                                        }

                                        // stop/edit: read item 528 and either edit it or confirm
                                        // it, depending on unlock.
                                        if (unive == 0)
                                        {
                                            DDItemID[0] = __ddc__item_id(528);
                                            result = read_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                            if (result != 0)
                                            {
                                                display_builtin_error(ddmContext, result);
                                                switch ((eCommError)result)
                                                {
                                                    case eCommError.COMM_ERR:
                                                        get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                        display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                        break;
                                                    case eCommError.DATA_ERR:
                                                        display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                        break;
                                                    case eCommError.DDS_ERR:
                                                        get_dds_error(ddmContext, Dds_error, 256);
                                                        get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                        break;
                                                }
                                                method_abort(ddmContext, "Set to OOS;Abort");
                                            }
                                            result = get_signed_value(ddmContext, DDItemID[0], DDMemberID[0], ref avg_rate);
                                            if (result != 0)
                                            {
                                                display_builtin_error(ddmContext, result);
                                                switch ((eCommError)result)
                                                {
                                                    case eCommError.COMM_ERR:
                                                        get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                        display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                        break;
                                                    case eCommError.DATA_ERR:
                                                        display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                        break;
                                                    case eCommError.DDS_ERR:
                                                        get_dds_error(ddmContext, Dds_error, 256);
                                                        get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                        break;
                                                }
                                                method_abort(ddmContext, "Set to OOS;Abort");
                                            }

                                            if (unlock == 0)
                                            {
                                                result = display_message(ddmContext, "------------------------------------------", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                // -1 is reported as not calibrated; other entries
                                                // must lie within 1 to 65535. Example: 0 is rejected
                                                // with a message showing the value, while 65535 is
                                                // stored and ends the loop.
                                                result = edit_local_value(ddmContext, "density cal. {0}", DDItemID, DDMemberID, 1, "lval", ref avg_rate);
                                                if (avg_rate == -1)
                                                    get_acknowledgement(ddmContext, "density cal. not calibrated", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                else if (avg_rate < 1 || avg_rate > 65535)
                                                    get_acknowledgement(ddmContext, "density cal. value (" + __ddc__ToString(avg_rate, "D") + ") out of range (1-65535)", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                else
                                                {
                                                    result = put_signed_value(ddmContext, DDItemID[0], DDMemberID[0], avg_rate);
                                                    if (result != 0)
                                                    {
                                                        display_builtin_error(ddmContext, result);
                                                        switch ((eCommError)result)
                                                        {
                                                            case eCommError.COMM_ERR:
                                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                                break;
                                                            case eCommError.DATA_ERR:
                                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                                break;
                                                            case eCommError.DDS_ERR:
                                                                get_dds_error(ddmContext, Dds_error, 256);
                                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                                break;
                                                        }
                                                        method_abort(ddmContext, "Set to OOS;Abort");
                                                    }
                                                    result = send_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                                    if (result != 0)
                                                    {
                                                        display_builtin_error(ddmContext, result);
                                                        switch ((eCommError)result)
                                                        {
                                                            case eCommError.COMM_ERR:
                                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                                break;
                                                            case eCommError.DATA_ERR:
                                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                                break;
                                                            case eCommError.DDS_ERR:
                                                                get_dds_error(ddmContext, Dds_error, 256);
                                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                                break;
                                                        }
                                                        method_abort(ddmContext, "Set to OOS;Abort");
                                                    }
                                                    stat = 1;
                                                }
                                            }
                                            else
                                            {
                                                // After a start: offer the read density calibration
                                                // value for editing.
                                                unlock = 0;
                                                choice = 0;
                                                result = display_message(ddmContext, "------------------------------------------", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                result = select_from_menu(ddmContext, "density cal.: " + __ddc__ToString(avg_rate, "D") + ". Do you want to edit density cal. ?", scratchOperationID, ddMemberIdForErrorDetails, 0, "yes;no", ref choice);
                                                if (choice == 1)
                                                {
                                                    display_message(ddmContext, "------------------------------------------", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                    result = edit_local_value(ddmContext, "density cal. {0}", DDItemID, DDMemberID, 1, "lval", ref avg_rate);
                                                    if (avg_rate == -1)
                                                        get_acknowledgement(ddmContext, "density cal. not calibrated", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                    else if (avg_rate < 1 || avg_rate > 65535)
                                                    {
                                                        get_acknowledgement(ddmContext, "density cal. value (" + __ddc__ToString(avg_rate, "D") + ") out of range (1-65535)", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                        // Forced to -1 so that the loop repeats, as in the
                                                        // two-point branch.
                                                        avg_rate = -1;
                                                    }
                                                    else
                                                    {
                                                        result = put_signed_value(ddmContext, DDItemID[0], DDMemberID[0], avg_rate);
                                                        result = send_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                                        if (result != 0)
                                                        {
                                                            display_builtin_error(ddmContext, result);
                                                            switch ((eCommError)result)
                                                            {
                                                                case eCommError.COMM_ERR:
                                                                    get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                                    display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                                    break;
                                                                case eCommError.DATA_ERR:
                                                                    display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                                    break;
                                                                case eCommError.DDS_ERR:
                                                                    get_dds_error(ddmContext, Dds_error, 256);
                                                                    get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                                    break;
                                                            }
                                                            method_abort(ddmContext, "Set to OOS;Abort");
                                                        }
                                                    }
                                                }
                                                // The loop ends unless avg_rate is -1.
                                                if (avg_rate != -1)
                                                    stat = 1;
                                            }
                                        }
                                        else
                                        {
                                            // start: read item 519, set unlock and display its
                                            // value as the average pulse rate.
                                            DDItemID[0] = __ddc__item_id(519);
                                            unlock = 1;
                                            result = read_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                            if (result != 0)
                                            {
                                                display_builtin_error(ddmContext, result);
                                                switch ((eCommError)result)
                                                {
                                                    case eCommError.COMM_ERR:
                                                        get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                        display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                        break;
                                                    case eCommError.DATA_ERR:
                                                        display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                        break;
                                                    case eCommError.DDS_ERR:
                                                        get_dds_error(ddmContext, Dds_error, 256);
                                                        get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                        break;
                                                }
                                                method_abort(ddmContext, "Set to OOS;Abort");
                                            }
                                            result = get_signed_value(ddmContext, DDItemID[0], DDMemberID[0], ref avg_rate);
                                            result = display_message(ddmContext, "avg. pulse rate: " + __ddc__ToString(avg_rate, "D"), scratchOperationID, ddMemberIdForErrorDetails, 0);
                                        }
                                    }

                                    // Item 512 selects the limits for the density value; it is
                                    // read once per point.
                                    DDItemID[0]   = __ddc__item_id(512);
                                    DDMemberID[0] = 0;
                                    result = read_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                    if (result != 0)
                                    {
                                        display_builtin_error(ddmContext, result);
                                        switch ((eCommError)result)
                                        {
                                            case eCommError.COMM_ERR:
                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                break;
                                            case eCommError.DATA_ERR:
                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                break;
                                            case eCommError.DDS_ERR:
                                                get_dds_error(ddmContext, Dds_error, 256);
                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                        }
                                        method_abort(ddmContext, "Set to OOS;Abort");
                                    }
                                    result = get_unsigned_value(ddmContext, DDItemID[0], DDMemberID[0], ref densityUnit);

                                    // The limit pair is chosen by the exact unsigned value of item
                                    // 512. Each listed code has its own pair, and 1100 shares the
                                    // default pair 0.0001 to 9 with any unlisted code. Example:
                                    // 1110 gives -199.98 to 1600.
                                    switch (densityUnit)
                                    {
                                        case 1105:
                                            limit_1 = 0.099999994f;
                                            limit_2 = 9000f;
                                            break;
                                        case 1108:
                                            limit_1 = 0.0008345f;
                                            limit_2 = 75.105f;
                                            break;
                                        case 1107:
                                            limit_1 = 0.0062428f;
                                            limit_2 = 561.852f;
                                            break;
                                        case 1426:
                                            limit_1 = -3.9996e+06f;
                                            limit_2 = 355.55554f;
                                            break;
                                        case 1111:
                                            limit_1 = -1.4428558e+06f;
                                            limit_2 = 128.26666f;
                                            break;
                                        case 1113:
                                            limit_1 = -115.77844f;
                                            limit_2 = 1.4148085e+06f;
                                            break;
                                        case 1110:
                                            limit_1 = -199.98f;
                                            limit_2 = 1600f;
                                            break;
                                        case 1100:
                                        default:
                                            limit_1 = 0.0001f;
                                            limit_2 = 9f;
                                            break;
                                    }

                                    result = display_message(ddmContext, "------------------------------------------", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                    DDItemID[0]   = __ddc__item_id(529);
                                    DDMemberID[0] = 0;
                                    stat = 0;
                                    // Re-prompts for the density value in item 529 until it lies
                                    // within limit_1 to limit_2 inclusive; with the default limits
                                    // an entry of 9.5 is rejected and 9 is accepted.
                                    while (stat == 0)
                                    {
                                        result = edit_local_value(ddmContext, "density value: {0}", DDItemID, DDMemberID, 1, "fval", ref ch_fval);
                                        // The limits are formatted with an empty format string for
                                        // the message text.
                                        if (ch_fval < limit_1 || ch_fval > limit_2)
                                            get_acknowledgement(ddmContext, "density value out of range (" + __ddc__ToString(limit_1, "") + " - " + __ddc__ToString(limit_2, "") + ")", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                        else
                                            stat = 1;
                                    }
                                    result = put_float_value(ddmContext, DDItemID[0], DDMemberID[0], ch_fval);
                                    if (result != 0)
                                    {
                                        display_builtin_error(ddmContext, result);
                                        switch ((eCommError)result)
                                        {
                                            case eCommError.COMM_ERR:
                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                break;
                                            case eCommError.DATA_ERR:
                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                break;
                                            case eCommError.DDS_ERR:
                                                get_dds_error(ddmContext, Dds_error, 256);
                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                        }
                                        method_abort(ddmContext, "Set to OOS;Abort");
                                    }

                                    result = send_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                    if (result != 0)
                                    {
                                        display_builtin_error(ddmContext, result);
                                        switch ((eCommError)result)
                                        {
                                            case eCommError.COMM_ERR:
                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                break;
                                            case eCommError.DATA_ERR:
                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                break;
                                            case eCommError.DDS_ERR:
                                                get_dds_error(ddmContext, Dds_error, 256);
                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                        }
                                        method_abort(ddmContext, "Set to OOS;Abort");
                                    }

                                    // This display_message overload takes the item and member
                                    // arrays with count 1 to show the value of item 529 in {0}.
                                    result = display_message(ddmContext, "density value: {0}", DDItemID, DDMemberID, 1);

                                    result = display_message(ddmContext, "------------------------------------------", scratchOperationID, ddMemberIdForErrorDetails, 0);

                                    // Item 530 sets how this point is used: the three options map
                                    // to unive 0, 1 and 2, which is written and sent. There is no
                                    // loop here, so one valid choice is enough.
                                    DDItemID[0]   = __ddc__item_id(530);
                                    DDMemberID[0] = 0;
                                    stat = 0;
                                    result = select_from_menu(ddmContext, "cal. point usage: {0}", DDItemID, DDMemberID, 1, "not used;used;clear", ref choice);
                                    unive = (uint)(choice - 1);

                                    switch (choice)
                                    {
                                        case 1:
                                            display_message(ddmContext, "not used", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                            result = put_unsigned_value(ddmContext, DDItemID[0], DDMemberID[0], unive);
                                            break;
                                        case 2:
                                            display_message(ddmContext, "used", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                            result = put_unsigned_value(ddmContext, DDItemID[0], DDMemberID[0], unive);
                                            break;
                                        case 3:
                                            display_message(ddmContext, "clear", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                            result = put_unsigned_value(ddmContext, DDItemID[0], DDMemberID[0], unive);
                                            break;
                                        default:
                                            method_abort(ddmContext, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
                                            break;
                                    }
                                    if (result != 0)
                                    {
                                        display_builtin_error(ddmContext, result);
                                        switch ((eCommError)result)
                                        {
                                            case eCommError.COMM_ERR:
                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                break;
                                            case eCommError.DATA_ERR:
                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                break;
                                            case eCommError.DDS_ERR:
                                                get_dds_error(ddmContext, Dds_error, 256);
                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                        }
                                        method_abort(ddmContext, "Set to OOS;Abort");
                                    }

                                    result = send_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                    if (result != 0)
                                    {
                                        display_builtin_error(ddmContext, result);
                                        switch ((eCommError)result)
                                        {
                                            case eCommError.COMM_ERR:
                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                break;
                                            case eCommError.DATA_ERR:
                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                break;
                                            case eCommError.DDS_ERR:
                                                get_dds_error(ddmContext, Dds_error, 256);
                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                        }
                                        method_abort(ddmContext, "Set to OOS;Abort");
                                    }

                                    display_message(ddmContext, "------------------------------------------", scratchOperationID, ddMemberIdForErrorDetails, 0);

                                    // Item 531 takes a float entry accepted only within 0.01 to
                                    // 100 inclusive; 0.005 is rejected and re-prompted.
                                    DDItemID[0]   = __ddc__item_id(531);
                                    DDMemberID[0] = 0;
                                    stat = 0;
                                    while (stat == 0)
                                    {
                                        result = edit_local_value(ddmContext, "absorp. coeff: {0}", DDItemID, DDMemberID, 1, "fval", ref ch_fval);
                                        if (ch_fval < 0.01f || ch_fval > 100f)
                                            get_acknowledgement(ddmContext, "absorp. coeff value out of range (0.01 - 100.00)", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                        else
                                            stat = 1;
                                    }
                                    result = put_float_value(ddmContext, DDItemID[0], DDMemberID[0], ch_fval);
                                    if (result != 0)
                                    {
                                        display_builtin_error(ddmContext, result);
                                        switch ((eCommError)result)
                                        {
                                            case eCommError.COMM_ERR:
                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                break;
                                            case eCommError.DATA_ERR:
                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                break;
                                            case eCommError.DDS_ERR:
                                                get_dds_error(ddmContext, Dds_error, 256);
                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                        }
                                        method_abort(ddmContext, "Set to OOS;Abort");
                                    }

                                    result = send_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                    if (result != 0)
                                    {
                                        display_builtin_error(ddmContext, result);
                                        switch ((eCommError)result)
                                        {
                                            case eCommError.COMM_ERR:
                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                break;
                                            case eCommError.DATA_ERR:
                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                break;
                                            case eCommError.DDS_ERR:
                                                get_dds_error(ddmContext, Dds_error, 256);
                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                        }
                                        method_abort(ddmContext, "Set to OOS;Abort");
                                    }

                                    result = display_message(ddmContext, "absorp. coeff: {0}", DDItemID, DDMemberID, 1);

                                    result = display_message(ddmContext, "------------------------------------------", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                    // Item 532 is read from the device and shown in the prompt's
                                    // {0}; nothing is written to it.
                                    DDItemID[0]   = __ddc__item_id(532);
                                    DDMemberID[0] = 0;
                                    result = read_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                    if (result != 0)
                                    {
                                        display_builtin_error(ddmContext, result);
                                        switch ((eCommError)result)
                                        {
                                            case eCommError.COMM_ERR:
                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                break;
                                            case eCommError.DATA_ERR:
                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                break;
                                            case eCommError.DDS_ERR:
                                                get_dds_error(ddmContext, Dds_error, 256);
                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                        }
                                        method_abort(ddmContext, "Set to OOS;Abort");
                                    }
                                    result = display_message(ddmContext, "ref.pulse rate: {0}", DDItemID, DDMemberID, 1);
                                    if (result != 0)
                                    {
                                        display_builtin_error(ddmContext, result);
                                        switch ((eCommError)result)
                                        {
                                            case eCommError.COMM_ERR:
                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                break;
                                            case eCommError.DATA_ERR:
                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                break;
                                            case eCommError.DDS_ERR:
                                                get_dds_error(ddmContext, Dds_error, 256);
                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                        }
                                        method_abort(ddmContext, "Set to OOS;Abort");
                                    }
                                    break;

                                // Any calibrationMode other than 0 to 3 ends the loop at once, and
                                // the next-point menu is not shown.
                                default:
                                    Ch1_full = 1;
                                    break;
                            }

                            // Asked after each point: no ends point calibration, yes advances the
                            // index.
                            if (Ch1_full == 0)        // next point?
                            {
                                display_message(ddmContext, "------------------------------------------", scratchOperationID, ddMemberIdForErrorDetails, 0);

                                result = select_from_menu(ddmContext, "next point:", scratchOperationID, ddMemberIdForErrorDetails, 0, "no;yes", ref choice);
                                switch (choice)
                                {
                                    case 1:
                                        Ch1_full = 1;
                                        break;
                                    case 2:
                                        Ch1_full = 0;
                                        // Advance and wrap the point index at op_point. In the
                                        // two-point branch 1 + 1 = 2 reaches op_point and returns
                                        // to 0; in the multi-point branch 9 + 1 = 10 wraps to 0,
                                        // so point 1 follows point 10.
                                        fullorempty += 1;
                                        if (fullorempty >= op_point)
                                            fullorempty = 0;
                                        break;
                                    default:
                                        method_abort(ddmContext, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
                                        break;
                                }
                            }
                        }

                        // Uses lockCode from entry: if it was one of the unlocked codes the
                        // parameters are left as they are, otherwise the user is asked whether to
                        // lock them again.
                        switch (lockCode)
                        {
                            case 33300:  // unlocked
                            case 2457:   // unlocked
                            case 33123:  // unlocked
                                break;
                            default:
                                result = display_message(ddmContext, "------------------------------------------",
                                    scratchOperationID, ddMemberIdForErrorDetails, 0);

                                result = select_from_menu(ddmContext, "The parameters were locked before.\r\n        Do you want to lock the parameters?\r\n        ", scratchOperationID, ddMemberIdForErrorDetails, 0, "YES;NO", ref choice);
                                if (result != 0)
                                {
                                    display_builtin_error(ddmContext, result);
                                    switch ((eCommError)result)
                                    {
                                        case eCommError.COMM_ERR:
                                            get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                            display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                            break;
                                        case eCommError.DATA_ERR:
                                            display_comm_error(ddmContext, get_comm_error(ddmContext));
                                            break;
                                        case eCommError.DDS_ERR:
                                            get_dds_error(ddmContext, Dds_error, 256);
                                            get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                            break;
                                    }
                                    method_abort(ddmContext, "Set to OOS;Abort");
                                }

                                // Item 565 is addressed again for the relock write.
                                DDItemID[0]   = __ddc__item_id(565);
                                DDMemberID[0] = 0;

                                switch (choice)
                                {
                                    case 1:
                                        // Writes back the masked code found on entry, returning
                                        // the lock to its state before the unlock dialogue changed
                                        // it; for example a lockCode of 1234 is written and sent.
                                        DIToperationResult = put_unsigned_value(ddmContext,
                                            DDItemID[0], DDMemberID[0], lockCode);
                                        if (DIToperationResult != 0)
                                        {
                                            display_builtin_error(ddmContext, DIToperationResult);
                                            switch ((eCommError)DIToperationResult)
                                            {
                                                case eCommError.COMM_ERR:
                                                    get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                    display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                    break;
                                                case eCommError.DATA_ERR:
                                                    display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                    break;
                                                case eCommError.DDS_ERR:
                                                    get_dds_error(ddmContext, Dds_error, 256);
                                                    get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                    break;
                                            }
                                            method_abort(ddmContext, "Set to OOS;Abort");
                                        }

                                        DIToperationResult = send_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                        if (DIToperationResult != 0)
                                        {
                                            display_builtin_error(ddmContext, DIToperationResult);
                                            switch ((eCommError)DIToperationResult)
                                            {
                                                case eCommError.COMM_ERR:
                                                    get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                    display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                    break;
                                                case eCommError.DATA_ERR:
                                                    display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                    break;
                                                case eCommError.DDS_ERR:
                                                    get_dds_error(ddmContext, Dds_error, 256);
                                                    get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                    break;
                                            }
                                            method_abort(ddmContext, "Set to OOS;Abort");
                                        }
                                        result = display_message(ddmContext, "YES", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                        break;
                                    // NO only displays the answer, so the item keeps the code
                                    // entered during unlocking. Any other choice does nothing.
                                    case 2:
                                        result = display_message(ddmContext, "NO", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                        break;
                                }
                                break;
                        }

                        // Offered only when this run moved the mode to 128; the three options
                        // write 8, 16 or 128 to the TARGET member of item 149.
                        if (modeChanged != 0)      // restore the mode or stay in OOS
                        {
                            result = display_message(ddmContext, "------------------------------------------", scratchOperationID, ddMemberIdForErrorDetails, 0);

                            result = select_from_menu(ddmContext, "The mode was changed to OOS. Restore the mode.\r\n        ", scratchOperationID, ddMemberIdForErrorDetails, 0, "AUTO;MANUAL;Stay in OOS", ref choice);
                            if (result != 0)
                            {
                                display_builtin_error(ddmContext, result);
                                switch ((eCommError)result)
                                {
                                    case eCommError.COMM_ERR:
                                        get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                        display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                        break;
                                    case eCommError.DATA_ERR:
                                        display_comm_error(ddmContext, get_comm_error(ddmContext));
                                        break;
                                    case eCommError.DDS_ERR:
                                        get_dds_error(ddmContext, Dds_error, 256);
                                        get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                        break;
                                }
                                method_abort(ddmContext, "Set to OOS;Abort");
                            }

                            DDItemID[0]   = __ddc__item_id(149);
                            DDMemberID[0] = __ddc__member_id(eUsedMemberIds.TARGET);

                            switch (choice)
                            {
                                case 1:
                                    // AUTO writes 8 to the target member and sends it.
                                    oldMode = 8;
                                    DIToperationResult = put_unsigned_value(ddmContext, DDItemID[0], DDMemberID[0], oldMode);
                                    if (DIToperationResult != 0)
                                    {
                                        display_builtin_error(ddmContext, DIToperationResult);
                                        switch ((eCommError)DIToperationResult)
                                        {
                                            case eCommError.COMM_ERR:
                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                break;
                                            case eCommError.DATA_ERR:
                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                break;
                                            case eCommError.DDS_ERR:
                                                get_dds_error(ddmContext, Dds_error, 256);
                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                        }
                                        method_abort(ddmContext, "Set to OOS;Abort");
                                    }

                                    DIToperationResult = send_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                    if (DIToperationResult != 0)
                                    {
                                        display_builtin_error(ddmContext, DIToperationResult);
                                        switch ((eCommError)DIToperationResult)
                                        {
                                            case eCommError.COMM_ERR:
                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                break;
                                            case eCommError.DATA_ERR:
                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                break;
                                            case eCommError.DDS_ERR:
                                                get_dds_error(ddmContext, Dds_error, 256);
                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                        }
                                        method_abort(ddmContext, "Set to OOS;Abort");
                                    }
                                    result = display_message(ddmContext, "AUTO", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                    break;
                                case 2:
                                    // MANUAL writes 16 to the target member and sends it.
                                    oldMode = 16;
                                    DIToperationResult = put_unsigned_value(ddmContext,
                                        DDItemID[0], DDMemberID[0], oldMode);
                                    if (DIToperationResult != 0)
                                    {
                                        display_builtin_error(ddmContext, DIToperationResult);
                                        switch ((eCommError)DIToperationResult)
                                        {
                                            case eCommError.COMM_ERR:
                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                break;
                                            case eCommError.DATA_ERR:
                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                break;
                                            case eCommError.DDS_ERR:
                                                get_dds_error(ddmContext, Dds_error, 256);
                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                        }
                                        method_abort(ddmContext, "Set to OOS;Abort");
                                    }

                                    DIToperationResult = send_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                    if (DIToperationResult != 0)
                                    {
                                        display_builtin_error(ddmContext, DIToperationResult);
                                        switch ((eCommError)DIToperationResult)
                                        {
                                            case eCommError.COMM_ERR:
                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                break;
                                            case eCommError.DATA_ERR:
                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                break;
                                            case eCommError.DDS_ERR:
                                                get_dds_error(ddmContext, Dds_error, 256);
                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                        }
                                        method_abort(ddmContext, "Set to OOS;Abort");
                                    }
                                    result = display_message(ddmContext, "MANUAL", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                    break;
                                case 3:
                                    // Stay in OOS writes 128 again, leaving the target as set
                                    // earlier. A choice outside 1 to 3 writes nothing.
                                    oldMode = 128;
                                    DIToperationResult = put_unsigned_value(ddmContext,
                                        DDItemID[0], DDMemberID[0], oldMode);
                                    if (DIToperationResult != 0)
                                    {
                                        display_builtin_error(ddmContext, DIToperationResult);
                                        switch ((eCommError)DIToperationResult)
                                        {
                                            case eCommError.COMM_ERR:
                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                break;
                                            case eCommError.DATA_ERR:
                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                break;
                                            case eCommError.DDS_ERR:
                                                get_dds_error(ddmContext, Dds_error, 256);
                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                        }
                                        method_abort(ddmContext, "Set to OOS;Abort");
                                    }

                                    DIToperationResult = send_value(ddmContext, DDItemID[0], DDMemberID[0]);
                                    if (DIToperationResult != 0)
                                    {
                                        display_builtin_error(ddmContext, DIToperationResult);
                                        switch ((eCommError)DIToperationResult)
                                        {
                                            case eCommError.COMM_ERR:
                                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                                break;
                                            case eCommError.DATA_ERR:
                                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                                break;
                                            case eCommError.DDS_ERR:
                                                get_dds_error(ddmContext, Dds_error, 256);
                                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                                break;
                                        }
                                        method_abort(ddmContext, "Set to OOS;Abort");
                                    }
                                    result = display_message(ddmContext, "OOS", scratchOperationID, ddMemberIdForErrorDetails, 0);
                                    break;
                            }
                        }
                    }

                    // Reached after the full dialogue and also directly when item 510 was not 0 or
                    // 1.
                    result = display_message(ddmContext, "------------------------------------------", scratchOperationID, ddMemberIdForErrorDetails, 0);
                    result = display_message(ddmContext, "\r\n        method completed successfully\r\n        ", scratchOperationID, ddMemberIdForErrorDetails, 0);

                    // result here is the status of the completion message display.
                    if (result != 0)
                    {
                        display_builtin_error(ddmContext, result);
                        switch ((eCommError)result)
                        {
                            case eCommError.COMM_ERR:
                                get_response_code(ddmContext, ref DIToperationResponseCodeValue, ref DDItemID[0], ref DDMemberID[0]);
                                display_response_code(ddmContext, DDItemID[0], DDMemberID[0], DIToperationResponseCodeValue);
                                break;
                            case eCommError.DATA_ERR:
                                display_comm_error(ddmContext, get_comm_error(ddmContext));
                                break;
                            case eCommError.DDS_ERR:
                                get_dds_error(ddmContext, Dds_error, 256);
                                get_acknowledgement(ddmContext, Dds_error, scratchOperationID, ddMemberIdForErrorDetails, 0);
                                break;
                        }
                        method_abort(ddmContext, "Set to OOS;Abort");
                    }
                }
                catch (System.Threading.ThreadAbortException exp) // If this exception is ignored it will be rethrown
                {
                    System.Threading.Thread.ResetAbort();       // Prevent a rethrow when the catch function is quited
                    // Records the abort so the code after the finally block throws; the report
                    // sent through DeviceInteraction names the method and adds the exception text.
                    ddmContext.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method GTB.0.METHOD.CALIBRATION:  " + exp.Message);
                }
                catch (Exception exp)
                {
                    // Any other exception is handled the same way, without the reset call.
                    ddmContext.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method GTB.0.METHOD.CALIBRATION:  " + exp.Message);
                }
            }
            finally
            {
                // Runs whether the dialogue completed, aborted or threw, and before the m_Aborting
                // test below.
                ddmContext.TerminateMethod();
            }
            // A plain Exception replaces the original one, so callers learn only that the method
            // aborted; the original message reaches the user through EmitError.
            if (ddmContext.m_Aborting)
                throw new Exception("Method Aborted !!!");
        }
    }
}
