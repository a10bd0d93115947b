/*
 * Runs a device method that sets up linearisation or a density and concentration calibration
 * table, calling DD builtins on one CDDMethodContext. It checks operating mode, measurement type,
 * lock state and block mode, can force the block to mode 128 and poll up to 15 times until the
 * device reports it, and asks for an unlock code when the lock value is none of three accepted
 * values. Menus then stage values with put_*_value and transmit them with send_value, with table
 * points wrapping from 32 to 1. Afterwards it can rewrite the earlier lock value and restore the
 * block mode. Non-zero statuses are reported before method_abort, and caught exceptions end in a
 * generic rethrow.
 */
using System;
using System.Threading;
using DeviceDriver.AttributeComputation;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        #region generated (for each method)

        /// <summary>
        /// Entry point for one run of the method. me must be a CProducerConsumer because it is cast
        /// to one at once. attr and OnOffl are not read here except to hand them to the
        /// CDDMethodContext constructor together with the method name. The method returns normally
        /// only when no exception was caught inside the try; otherwise it throws a plain Exception
        /// after the context has been terminated.
        /// </summary>
        internal static void DDMethod_attrIdx_GTB_0_METHOD5_linearisation_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            // The cast and the context creation sit before the try. An InvalidCastException here,
            // or a failure in the constructor, therefore goes straight to the caller without
            // EmitError and without TerminateMethod being called.
            CProducerConsumer myConsumer = (CProducerConsumer)me;
            // ctx is passed to every builtin below and is the shared state of the run. The catch
            // blocks set its m_Aborting flag, the finally block calls TerminateMethod on it, and
            // the flag is read after that. The name string here is repeated literally in both
            // EmitError messages, so renaming the method means changing all three.
            CDDMethodContext ctx = new CDDMethodContext(myConsumer, attr, OnOffl, "GTB.0.METHOD.LINEARISATION");

            // All device interaction runs inside this try. Whatever exception leaves it lands in
            // one of the two catch blocks at the end, which set ctx.m_Aborting. The finally block
            // then terminates the context in every case, normal or not.
            try
            {
                // iVarInt carries the status of most early builtins: 0 means success and anything
                // else enters the error block. It is reused for each call, so it only holds the
                // latest status. iVarInt_1 holds the delay in seconds before the normalized pulse
                // rate is read back. iVarLit counts read attempts in the out-of-service polling
                // loop.
                Int32 iVarInt = 0;
                Int32 iVarInt_1 = 0;
                Int32 iVarLit = 0;

                // These single-element arrays exist because several builtins take arrays of item
                // and member identifiers plus a count. In every call with a count of 0, where the
                // prompt has no {0} placeholder, uiAcknowledgement and uiTransactionNumber fill
                // those array parameters. They start at 0, and this method assigns them nowhere
                // else.
                UInt32[] uiAcknowledgement = new UInt32[1];
                // uiItemID[0] and uiMemberID[0] name the device parameter that the next read, get,
                // put, send or edit call works on. They are reassigned before each group of calls.
                // Every {0} prompt receives them with a count of 1, so the prompt can show that
                // parameter. get_response_code takes them by ref, so an error report may overwrite
                // them.
                UInt32[] uiItemID = new UInt32[1];
                UInt32[] uiMemberID = new UInt32[1];
                // uiResponseCode is filled by get_response_code only in the error path, and its
                // value is only passed on to display_response_code.
                UInt32[] uiResponseCode = new UInt32[1];
                UInt32[] uiTransactionNumber = new UInt32[1];

                // uiVarInt receives the lock value of item 565, read after the block-mode step and
                // masked to its low 16 bits. It stays unchanged until the write operation near the
                // end. There the same three accepted values skip the relock prompt, and any other
                // value is written back to item 565 if the user answers YES. uiVarUnsignedInt
                // receives the unit code of item 512 inside the calibration table loop.
                UInt32 uiVarInt = 0;
                UInt32 uiVarUnsignedInt = 0;

                // uiVar_15076 is a scratch value reused in turn for several meanings: the masked
                // actual block mode, the zero-based linearisation, stop/edit or unit-selection
                // index, the unit code written to item 546, and finally the calibration type code
                // or the 255 marker for esc. Each reuse overwrites the previous meaning, so
                // reading it after a later step gives a different kind of value.
                UInt32 uiVar_15076 = 0;

                // uiVarUnsigned_15086 holds the operating mode from item 510, and
                // uiVarUnsigned_15087 holds the measurement type from item 511. 15087 is tested
                // twice: first so that only 0 or 3 continue, and later to send 0 into the
                // linearisation branch and 3 into the unit branch.
                UInt32 uiVarUnsigned_15086 = 0;
                UInt32 uiVarUnsigned_15087 = 0;
                // uiVarUnsigned_15089 is reused three times: for the local-lock test on item 565,
                // for the polled actual block mode during the wait loop, and for the lock value
                // read back after each unlock code.
                UInt32 uiVarUnsigned_15089 = 0;
                // uiVarUnsigned_15090 becomes the target mode written when the block is restored:
                // 8, 16 or 128 depending on the menu choice. It stays 0 if none of the three
                // restore cases matches.
                UInt32 uiVarUnsigned_15090 = 0;
                UInt32 uiVarUnsigned_15091 = 0;
                // uiVarUnsigned_15092 is the table point number that is shown and written to item
                // 541 or 548. Each table loop starts it at 1, and the next-point handling keeps it
                // within 1 to 32.
                UInt32 uiVarUnsigned_15092 = 0;
                // iVarInteger_15200 and iVarInteger_15201 hold builtin statuses in the later parts
                // of the method. 15201 is used only for fetching the lock value after an unlock
                // code has been sent.
                Int32 iVarInteger_15200 = 0;
                Int32 iVarInteger_15201 = 0;

                // Setting iVarInteger_15318 to 1 ends a calibration table loop, which happens when
                // the user answers no to the next point. iVarInteger_15319 receives the one-based
                // index of the chosen menu entry, and every menu overwrites it. Setting
                // iVarInteger_15320 to 1 ends a value-entry loop once the entered value is in
                // range.
                Int32 iVarInteger_15318 = 0;
                Int32 iVarInteger_15319 = 0;
                Int32 iVarInteger_15320 = 0;

                // scErrorBuf is the one text buffer for every error branch that calls
                // get_dds_error. CHAR_SIZE is passed with it as its length, so the array size and
                // the constant must stay equal. The filled buffer is then given to
                // get_acknowledgement as the text to show.
                const Int32 CHAR_SIZE=256;
                sbyte[] scErrorBuf    = new sbyte[CHAR_SIZE];

                // fVarFloat_15322 and fVarFloat are the inclusive lower and upper limits for the
                // value-entry loops, and fVarFloat_1 receives the value the user enters. The
                // limits are set again before each loop: 0 to 100 for input level, unit-dependent
                // for density, and 0 to 99999 for concentration.
                float fVarFloat = 0;
                float fVarFloat_1 = 0;
                float fVarFloat_15322 = 0;

                // iVarInt_15323 holds the answer to the out-of-service question and afterwards the
                // status of many calls. iVarInt_15324 is 1 while a pulse-rate measurement has been
                // started and not yet followed by stop/edit. iVarInt_15325 holds the normalized or
                // average pulse rate, and -1 is treated as not calibrated. iVarInt_15330 and
                // iVarInt_15326 are its inclusive limits, 0 and 1000.
                Int32 iVarInt_15323 = 0;
                Int32 iVarInt_15324 = 0;
                Int32 iVarInt_15325 = 0;
                Int32 iVarInt_15326 = 0;
                Int32 iVarInt_15330 = 0;

                // iVarLit_15439 counts unlock code entries. Setting iVarLit_15440 to 1 ends the
                // linearisation and calibration-type menu loops. iVarLit_15442 becomes 1 only on
                // the path where this method itself puts the block into mode 128, and it later
                // decides whether the restore menu is offered. iVarLit_15471 marks customer units
                // whose selection leads on to the calibration table.
                Int32 iVarLit_15439 = 0;
                Int32 iVarLit_15440 = 0;
                Int32 iVarLit_15442 = 0;
                Int32 iVarLit_15471 = 0;


                // Both arrays are set to zero before the first builtin that receives them. Nearly
                // every display and menu call below is given them.
                uiAcknowledgement[0] = 0;
                uiTransactionNumber[0] = 0;

                // Value of Block Mode
                uiVarUnsigned_15090 = 0;

                // Resetting of Block Mode
                uiVarUnsigned_15091 = 0;

                // The dashed separator is shown with a count of 0, so no parameter value is
                // substituted. Its status is not kept here, unlike the completion message at the
                // end, whose status is checked.
                display_message(ctx,"------------------------------------------", uiAcknowledgement, uiTransactionNumber ,0);

                // Item 510 is first read from the device with read_value and then copied into
                // uiVarUnsigned_15086 by get_unsigned_value. The two calls are checked separately,
                // and a failure in either is reported against item 510.
                uiItemID[0] = __ddc__item_id(510);
                uiMemberID[0] = 0;
                iVarInt = read_value(ctx, uiItemID[0], uiMemberID[0]);
                // This is the status handling used after every checked builtin in this method. A
                // non-zero status is first shown by display_builtin_error, and three specific
                // codes then get extra detail. Codes without a case get only the generic display.
                // In every case method_abort follows, always with the text "Set to OOS;Abort".
                if (iVarInt != 0)
                {
                    display_builtin_error(ctx, iVarInt);
                    switch (iVarInt)
                    {
                        // For status 1813 the response code is fetched. uiResponseCode, uiItemID
                        // and uiMemberID are passed by ref, so display_response_code shows the
                        // item and member returned by get_response_code. After this, uiItemID[0]
                        // may no longer name the item the failing call used.
                        case 1813:
                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                            break;
                        // For status 1814 the result of get_comm_error goes straight into
                        // display_comm_error, so it is shown but not stored.
                        case 1814:
                            display_comm_error(ctx, get_comm_error(ctx));
                            break;
                        // For status 1812 get_dds_error fills scErrorBuf up to CHAR_SIZE.
                        // get_acknowledgement then shows that text and waits for the user to
                        // acknowledge it before the abort call.
                        case 1812:
                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                            break;
                        default:
                            break;
                    }
                    // Every error block in this method gives method_abort the same "Set to
                    // OOS;Abort" text, so the abort text alone does not tell which call failed.
                    // The displays just before it carry that detail.
                    method_abort(ctx,"Set to OOS;Abort");
                }

                // get_unsigned_value reuses the item and member IDs that were set before
                // read_value, so those assignments must keep naming the same parameter. Its status
                // replaces the read_value status in iVarInt.
                iVarInt = get_unsigned_value(ctx, uiItemID[0], uiMemberID[0], ref uiVarUnsigned_15086);
                // When this fetch succeeds, iVarInt is 0 again and uiVarUnsigned_15086 holds the
                // mode. Values 0 and 1 continue. Any other value skips the whole configuration and
                // shows the wrong operating mode message near the end, with item 510 still in
                // uiItemID[0] for its {0}.
                if (iVarInt != 0)
                {
                    display_builtin_error(ctx, iVarInt);
                    switch (iVarInt)
                    {
                        case 1813:
                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                            break;
                        case 1814:
                            display_comm_error(ctx, get_comm_error(ctx));
                            break;
                        case 1812:
                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                            break;
                        default:
                            break;
                    }
                    method_abort(ctx,"Set to OOS;Abort");
                }

                // Operating mode
                if ((uiVarUnsigned_15086 == 0) || (uiVarUnsigned_15086 == 1))
                {
                    // Item 511 is read and fetched only when the operating mode is 0 or 1. The
                    // measurement type then lands in uiVarUnsigned_15087.
                    uiItemID[0] = __ddc__item_id(511);
                    uiMemberID[0] = 0;
                    iVarInt = read_value(ctx, uiItemID[0], uiMemberID[0]);
                    // Read failures for item 511 are reported the same way. This block is nested
                    // inside the operating-mode test, so it never runs for other operating modes.
                    if (iVarInt != 0)
                    {
                        display_builtin_error(ctx, iVarInt);
                        switch (iVarInt)
                        {
                            case 1813:
                                get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                break;
                            case 1814:
                                display_comm_error(ctx, get_comm_error(ctx));
                                break;
                            case 1812:
                                get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                break;
                            default:
                                break;
                        }
                        method_abort(ctx,"Set to OOS;Abort");
                    }

                    // The measurement type tested below comes from this fetch. Only 0 and 3
                    // continue. Any other value goes to the wrong measurement mode message at the
                    // end of this block, with uiItemID[0] still naming item 511 for the {0} in
                    // that message.
                    iVarInt = get_unsigned_value(ctx, uiItemID[0], uiMemberID[0], ref uiVarUnsigned_15087);
                    if (iVarInt != 0)
                    {
                        display_builtin_error(ctx, iVarInt);
                        switch (iVarInt)
                        {
                            case 1813:
                                get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                break;
                            case 1814:
                                display_comm_error(ctx, get_comm_error(ctx));
                                break;
                            case 1812:
                                get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                break;
                            default:
                                break;
                        }
                        method_abort(ctx,"Set to OOS;Abort");
                    }

                    // Measurement type
                    if ((uiVarUnsigned_15087 == 0) || (uiVarUnsigned_15087 == 3))
                    {
                        // Getting the lock state
                        uiItemID[0] = __ddc__item_id(565);
                        uiMemberID[0] = 0;
                        // The lock state of item 565 is read here only for the local-lock test.
                        // The value used later for the unlock and relock logic is read again after
                        // the block-mode step, into a different variable.
                        iVarInt = read_value(ctx, uiItemID[0], uiMemberID[0]);
                        // A failure reading item 565 is reported through the error block before
                        // the local-lock test is made.
                        if (iVarInt != 0)
                        {
                            display_builtin_error(ctx, iVarInt);
                            switch (iVarInt)
                            {
                                case 1813:
                                    get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                    display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                    break;
                                case 1814:
                                    display_comm_error(ctx, get_comm_error(ctx));
                                    break;
                                case 1812:
                                    get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                    get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                    break;
                                default:
                                    break;
                            }
                            method_abort(ctx,"Set to OOS;Abort");
                        }

                        // The lock value is fetched into uiVarUnsigned_15089. That variable is
                        // reused afterwards for block-mode polling, so it keeps its lock meaning
                        // only until the test below.
                        iVarInt = get_unsigned_value(ctx, uiItemID[0], uiMemberID[0], ref uiVarUnsigned_15089);
                        if (iVarInt != 0)
                        {
                            display_builtin_error(ctx, iVarInt);
                            switch (iVarInt)
                            {
                                case 1813:
                                    get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                    display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                    break;
                                case 1814:
                                    display_comm_error(ctx, get_comm_error(ctx));
                                    break;
                                case 1812:
                                    get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                    get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                    break;
                                default:
                                    break;
                            }
                            method_abort(ctx,"Set to OOS;Abort");
                        }
                        // Only the low 16 bits of the lock value are compared. For example, a raw
                        // value of 99535 (0x184CF) keeps 0x84CF, which is 33999, so it triggers
                        // the local-lock abort just as 33999 itself would.
                        uiVarUnsigned_15089 = (uiVarUnsigned_15089 & 65535);
                        // Parameters locked by local operation
                        if (uiVarUnsigned_15089 == 33999)
                            method_abort(ctx,"\r\n        WARNING!\r\n" +
                                                "        The manufacturer parameters are\r\n        locked by local operation!\r\n        \r\n" +
                                                "        Method aborting\r\n        ");

                        // Getting the Block mode
                        uiItemID[0] = __ddc__item_id(149);
                        // The block mode is addressed as item 149 with the ACTUAL member. Unlike
                        // the items above, it is taken with get_unsigned_value alone, with no
                        // read_value call first.
                        uiMemberID[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                        iVarInt = get_unsigned_value(ctx, uiItemID[0], uiMemberID[0], ref uiVar_15076);
                        // A failure fetching the actual mode is reported against item 149 and the
                        // ACTUAL member, since both were set just before.
                        if (iVarInt != 0)
                        {
                            display_builtin_error(ctx, iVarInt);
                            switch (iVarInt)
                            {
                                case 1813:
                                    get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                    display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                    break;
                                case 1814:
                                    display_comm_error(ctx, get_comm_error(ctx));
                                    break;
                                case 1812:
                                    get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                    get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                    break;
                                default:
                                    break;
                            }
                            method_abort(ctx,"Set to OOS;Abort");
                        }
                        // Only the low 8 bits of the actual mode are kept before the comparison
                        // with 128. For example, a raw value of 384 (0x180) becomes 128 and is
                        // treated as already out of service, so no mode change is offered and
                        // iVarLit_15442 stays 0.
                        uiVar_15076 = (uiVar_15076 & 255);
                        if (iVarInt != 0)
                        {
                            display_builtin_error(ctx, iVarInt);
                            switch (iVarInt)
                            {
                                case 1813:
                                    get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                    display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                    break;
                                case 1814:
                                    display_comm_error(ctx, get_comm_error(ctx));
                                    break;
                                case 1812:
                                    get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                    get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                    break;
                                default:
                                    break;
                            }
                            method_abort(ctx,"Set to OOS;Abort");
                        }

                        // The Block mode is not OOS
                        // therefore Set the Block to OOS
                        if (uiVar_15076 != 128)
                        {
                            // The separator's status in iVarInteger_15200 is never checked,
                            // because the menu call on the next line overwrites it.
                            iVarInteger_15200 = display_message(ctx, "------------------------------------------", uiAcknowledgement, uiTransactionNumber, 0);

                            // select_from_menu shows the warning with two choices and stores the
                            // one-based choice in iVarInt_15323, while its own status goes to
                            // iVarInteger_15200. Its count of 0 means the prompt refers to no
                            // parameter.
                            iVarInteger_15200 = select_from_menu(ctx, "\r\n        WARNING!\r\n        The Block is not in Out of Service mode.\r\n        "
                                , uiAcknowledgement, uiTransactionNumber ,0, "Set to OOS;Abort", ref iVarInt_15323);

                            // Only the menu status is checked here. The switch that follows acts
                            // on the choice held in iVarInt_15323.
                            if (iVarInteger_15200 != 0)
                            {
                                display_builtin_error(ctx, iVarInteger_15200);

                                switch (iVarInteger_15200)
                                {
                                    case 1813:
                                        get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                        display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                        break;
                                    case 1814:
                                        display_comm_error(ctx, get_comm_error(ctx));
                                        break;
                                    case 1812:
                                        get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                        get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                        break;
                                    default:
                                        break;
                                }
                                method_abort(ctx,"Set to OOS;Abort");
                            }
                            // Choice 1 puts the block into mode 128 and waits for it, and choice 2
                            // calls method_abort. Any other value takes the empty default: the
                            // method continues with the block mode unchanged and iVarLit_15442
                            // left at 0, which later suppresses the restore menu.
                            switch (iVarInt_15323)
                            {
                                // only Set the block to OOS
                                case 1:

                                    // Setting the Target mode
                                    uiMemberID[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                    // Set Block to OOS
                                    iVarInt = put_unsigned_value(ctx, uiItemID[0], uiMemberID[0], 128);
                                    // uiItemID[0] still names item 149 from the block-mode fetch.
                                    // Only the member is switched to TARGET before 128 is staged
                                    // with put_unsigned_value. The staged value reaches the device
                                    // only through the send_value call after this check, so the
                                    // two calls must stay in this order.
                                    if (iVarInt != 0)
                                    {
                                        display_builtin_error(ctx, iVarInt);

                                        switch (iVarInt)
                                        {
                                            case 1813:
                                                get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                break;
                                            case 1814:
                                                display_comm_error(ctx, get_comm_error(ctx));
                                                break;
                                            case 1812:
                                                get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                break;
                                            default:
                                                break;
                                        }
                                        method_abort(ctx,"Set to OOS;Abort");
                                    }
                                    // send_value transmits the staged TARGET value of item 149. A
                                    // failure here is reported against item 149 and the TARGET
                                    // member.
                                    iVarInt = send_value(ctx, uiItemID[0], uiMemberID[0]);
                                    if (iVarInt != 0)
                                    {
                                        display_builtin_error(ctx, iVarInt);

                                        switch (iVarInt)
                                        {
                                            case 1813:
                                                get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                break;
                                            case 1814:
                                                display_comm_error(ctx, get_comm_error(ctx));
                                                break;
                                            case 1812:
                                                get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                break;
                                            default:
                                                break;
                                        }
                                        method_abort(ctx,"Set to OOS;Abort");
                                    }

                                    // Number of read attempts
                                    iVarLit = 0;

                                    // Setting the Actual mode, because the temperature is not available
                                    uiMemberID[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    if (uiVarUnsigned_15091 == 1)
                                    {
                                        // Set Block to OOS
                                        iVarInt = put_unsigned_value(ctx, uiItemID[0], uiMemberID[0], 128);
                                        if (iVarInt != 0)
                                        {
                                            display_builtin_error(ctx, iVarInt);

                                            switch (iVarInt)
                                            {
                                                case 1813:
                                                    get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                    display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                    break;
                                                case 1814:
                                                    display_comm_error(ctx, get_comm_error(ctx));
                                                    break;
                                                case 1812:
                                                    get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                    get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                    break;
                                                default:
                                                    break;
                                            }
                                            method_abort(ctx, "Set to OOS;Abort");
                                        }
                                        iVarInt = send_value(ctx, uiItemID[0], uiMemberID[0]);
                                        if (iVarInt != 0)
                                        {
                                            display_builtin_error(ctx, iVarInt);

                                            switch (iVarInt)
                                            {
                                                case 1813:
                                                    get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                    display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                    break;
                                                case 1814:
                                                    display_comm_error(ctx, get_comm_error(ctx));
                                                    break;
                                                case 1812:
                                                    get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                    get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                    break;
                                                default:
                                                    break;
                                            }
                                            method_abort(ctx, "Set to OOS;Abort");
                                        }
                                    }

                                    // Wait reaction to change
                                    do
                                    {
                                        // Each pass polls item 149 with the ACTUAL member, which
                                        // was selected just above. It reads from the device and
                                        // then fetches the value into uiVarUnsigned_15089. No
                                        // delay is coded between passes.
                                        iVarInt = read_value(ctx, uiItemID[0], uiMemberID[0]);
                                        // A read failure on any pass goes through the error block
                                        // rather than the attempt counter. Only a successful read
                                        // that does not yet show 128 counts toward the 15
                                        // attempts.
                                        if (iVarInt != 0)
                                        {
                                            display_builtin_error(ctx, iVarInt);
                                            switch (iVarInt)
                                            {
                                                case 1813:
                                                    get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                    display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                    break;
                                                case 1814:
                                                    display_comm_error(ctx, get_comm_error(ctx));
                                                    break;
                                                case 1812:
                                                    get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                    get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                    break;
                                                default:
                                                    break;
                                            }
                                            method_abort(ctx, "Set to OOS;Abort");
                                        }

                                        // The polled value is compared with 128 exactly as
                                        // fetched, without the 8-bit mask applied to the
                                        // block-mode value earlier.
                                        iVarInt = get_unsigned_value(ctx, uiItemID[0], uiMemberID[0], ref uiVarUnsigned_15089);
                                        if (iVarInt != 0)
                                        {
                                            display_builtin_error(ctx, iVarInt);
                                            switch (iVarInt)
                                            {
                                                case 1813:
                                                    get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                    display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                    break;
                                                case 1814:
                                                    display_comm_error(ctx, get_comm_error(ctx));
                                                    break;
                                                case 1812:
                                                    get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                    get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                    break;
                                                default:
                                                    break;
                                            }
                                            method_abort(ctx, "Set to OOS;Abort");
                                        }
                                        // The counter stops at 15, which, together with the loop
                                        // condition, bounds the polling. Trace: if the device
                                        // reports 128 on the first pass, iVarLit becomes 1 and the
                                        // loop ends. If it never does, the 15th pass raises
                                        // iVarLit to 15, the loop ends, and the timeout test below
                                        // calls method_abort.
                                        if (iVarLit < 15)
                                        {
                                            iVarLit++;
                                        }
                                    } while ((uiVarUnsigned_15089 != 128) && (iVarLit < 15));

                                    // Permit to enter the parameters
                                    iVarLit_15442 = 1;

                                    // Timeout
                                    if (uiVarUnsigned_15089 != 128)
                                        method_abort(ctx,"TIMEOUT ERROR\r\n" +
                                                            "        The device is not responding.");

                                    // Message for editing
                                    display_message(ctx, "Set to OOS", uiAcknowledgement, uiTransactionNumber, 0);
                                    // On this path iVarLit_15442 is set to 1 before the timeout
                                    // test, so the restore menu near the end is offered whenever
                                    // execution gets there. The "Set to OOS" message confirms the
                                    // change to the user.
                                    break;
                                // only abort the method
                                case 2:
                                    // Choice 2 calls method_abort with a plain aborting message
                                    // instead of the shared error text, and leaves the block mode
                                    // as it was.
                                    method_abort(ctx,"\r\n" +
                                                        "        Method aborting\r\n        ");
                                    break;
                                default:
                                    break;
                            }
                        }

                        // Getting the lock state
                        uiItemID[0] = __ddc__item_id(565);
                        uiMemberID[0] = 0;
                        // The lock state of item 565 is read a second time, now for uiVarInt. This
                        // value drives both the unlock dialog here and the relock question in the
                        // write operation further down.
                        iVarInt = read_value(ctx, uiItemID[0], uiMemberID[0]);
                        if (iVarInt != 0)
                        {
                            display_builtin_error(ctx, iVarInt);
                            switch (iVarInt)
                            {
                                case 1813:
                                    get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                    display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                    break;
                                case 1814:
                                    display_comm_error(ctx, get_comm_error(ctx));
                                    break;
                                case 1812:
                                    get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                    get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                    break;
                                default:
                                    break;
                            }
                            method_abort(ctx,"Set to OOS;Abort");
                        }

                        iVarInt = get_unsigned_value(ctx, uiItemID[0], uiMemberID[0], ref uiVarInt);
                        if (iVarInt != 0)
                        {
                            display_builtin_error(ctx, iVarInt);
                            switch (iVarInt)
                            {
                                case 1813:
                                    get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                    display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                    break;
                                case 1814:
                                    display_comm_error(ctx, get_comm_error(ctx));
                                    break;
                                case 1812:
                                    get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                    get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                    break;
                                default:
                                    break;
                            }
                            method_abort(ctx,"Set to OOS;Abort");
                        }

                        // Masking to the low 16 bits happens before the switch and before uiVarInt
                        // is kept for later. The relock write at the end therefore writes the
                        // masked value, not the raw one.
                        uiVarInt = (uiVarInt & 65535);
                        // The three listed values go straight on to the configuration steps. Every
                        // other value, including 0, leads to the unlock dialog in the default
                        // case.
                        switch (uiVarInt)
                        {
                            case 33300:	// Locked
                                break;
                            case 2457:	// Prepared to Lock
                                break;
                            case 33123:	// Unlocked
                                break;
                            default:	// Undefined or unknown state
                                iVarInteger_15200 = display_message(ctx, "------------------------------------------", uiAcknowledgement, uiTransactionNumber, 0);

                                // Interation Counter
                                iVarLit_15439 = 0;

                                // edit_device_value lets the user edit item 565 itself, since
                                // uiItemID and uiMemberID still name it, with a prompt of count 0.
                                // The edit only changes the method's copy; the send_value after
                                // this check is what transmits the entered code.
                                iVarInteger_15200 = edit_device_value(ctx, "\r\n        WARNING!\r\n        The manufacturer parameters are locked." +
                                                "\r\n        Enter the code to unlock the parameters.\r\n        "
                                                , uiAcknowledgement, uiTransactionNumber, 0, uiItemID[0], uiMemberID[0]);
                                // An edit error goes to the error block. Only a read-back value
                                // outside the three accepted ones leads to another prompt.
                                if (iVarInteger_15200 != 0)
                                {
                                    display_builtin_error(ctx, iVarInteger_15200);
                                    switch (iVarInteger_15200)
                                    {
                                        case 1813:
                                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                            break;
                                        case 1814:
                                            display_comm_error(ctx, get_comm_error(ctx));
                                            break;
                                        case 1812:
                                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                            break;
                                        default:
                                            break;
                                    }
                                    method_abort(ctx,"Set to OOS;Abort");
                                }
                                // The entered code is sent to item 565. The lock value is then
                                // fetched again, with no separate read_value, to see whether it is
                                // now one of the three accepted values.
                                iVarInteger_15200 = send_value(ctx, uiItemID[0], uiMemberID[0]);
                                if (iVarInteger_15200 != 0)
                                {
                                    display_builtin_error(ctx, iVarInteger_15200);

                                    switch (iVarInteger_15200)
                                    {
                                        case 1813:
                                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                            break;
                                        case 1814:
                                            display_comm_error(ctx, get_comm_error(ctx));
                                            break;
                                        case 1812:
                                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                            break;
                                        default:
                                            break;
                                    }
                                    method_abort(ctx,"Set to OOS;Abort");
                                }
                                // The status goes into iVarInteger_15201, and the fetched lock
                                // value overwrites uiVarUnsigned_15089. uiVarInt keeps the value
                                // from before the code was entered, which is what the relock
                                // question at the end relies on.
                                iVarInteger_15201 = get_unsigned_value(ctx, uiItemID[0], uiMemberID[0], ref uiVarUnsigned_15089);
                                if (iVarInteger_15201 != 0)
                                {
                                    display_builtin_error(ctx, iVarInteger_15201);

                                    switch (iVarInteger_15201)
                                    {
                                        case 1813:
                                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                            break;
                                        case 1814:
                                            display_comm_error(ctx, get_comm_error(ctx));
                                            break;
                                        case 1812:
                                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                            break;
                                        default:
                                            break;
                                    }
                                    method_abort(ctx,"Set to OOS;Abort");
                                }
                                // The read-back is masked to 16 bits just like the stored lock
                                // value, so the comparisons below see the same form.
                                uiVarUnsigned_15089 = (uiVarUnsigned_15089 & 65535);

                                // This increment counts the first entry. The loop below runs only
                                // while the value is none of the three accepted ones and the
                                // counter is at most 3. Trace: after the first entry the counter
                                // is 1; three more unaccepted entries raise it to 2, 3 and 4, and
                                // the loop stops. That allows four entries in total.
                                iVarLit_15439++;
                                while ((uiVarUnsigned_15089 != 33300) && (uiVarUnsigned_15089 != 2457) && (uiVarUnsigned_15089 != 33123) && (iVarLit_15439 <= 3))
                                {
                                    // Each repeat uses the same edit, send and read-back sequence
                                    // as the first entry. Only the prompt differs: it says the
                                    // previous code was not correct.
                                    iVarInteger_15200 = edit_device_value(ctx, "The code is not correct.\r\n        "
                                                    + "Enter the code to unlock the parameters.\r\n        "
                                                    , uiAcknowledgement, uiTransactionNumber, 0, uiItemID[0], uiMemberID[0]);
                                    if (iVarInteger_15200 != 0)
                                    {
                                        display_builtin_error(ctx, iVarInteger_15200);
                                        switch (iVarInteger_15200)
                                        {
                                            case 1813:
                                                get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                break;
                                            case 1814:
                                                display_comm_error(ctx, get_comm_error(ctx));
                                                break;
                                            case 1812:
                                                get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                break;
                                            default:
                                                break;
                                        }
                                        method_abort(ctx,"Set to OOS;Abort");
                                    }
                                    iVarInteger_15200 = send_value(ctx, uiItemID[0], uiMemberID[0]);
                                    if (iVarInteger_15200 != 0)
                                    {
                                        display_builtin_error(ctx, iVarInteger_15200);

                                        switch (iVarInteger_15200)
                                        {
                                            case 1813:
                                                get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                break;
                                            case 1814:
                                                display_comm_error(ctx, get_comm_error(ctx));
                                                break;
                                            case 1812:
                                                get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                break;
                                            default:
                                                break;
                                        }
                                        method_abort(ctx,"Set to OOS;Abort");
                                    }
                                    iVarInteger_15201 = get_unsigned_value(ctx, uiItemID[0], uiMemberID[0], ref uiVarUnsigned_15089);
                                    if (iVarInteger_15201 != 0)
                                    {
                                        display_builtin_error(ctx, iVarInteger_15201);

                                        switch (iVarInteger_15201)
                                        {
                                            case 1813:
                                                get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                break;
                                            case 1814:
                                                display_comm_error(ctx, get_comm_error(ctx));
                                                break;
                                            case 1812:
                                                get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                break;
                                            default:
                                                break;
                                        }
                                        method_abort(ctx,"Set to OOS;Abort");
                                    }
                                    uiVarUnsigned_15089 = (uiVarUnsigned_15089 & 65535);
                                    // Incrementing at the end of each pass is what bounds the
                                    // loop. Without it the user could retry without limit as long
                                    // as the value stays unaccepted.
                                    iVarLit_15439++;
                                }

                                // Too many attempts
                                if ((uiVarUnsigned_15089 != 33300) && (uiVarUnsigned_15089 != 2457) && (uiVarUnsigned_15089 != 33123))
                                    method_abort(ctx,"The code is not correct.\r\n        "
                                        + "Method aborting\r\n        ");
                                // After the loop, a value still outside the three accepted ones
                                // reaches the method_abort above. Otherwise the break leads on to
                                // the configuration, while uiVarInt still holds the pre-unlock
                                // value for the relock question.
                                break;
                        }

                        // Linearisation
                        if (uiVarUnsigned_15087 == 0)
                        {
                            // Abort loop
                            iVarLit_15440 = 0;
                            // Measurement type 0 takes this linearisation branch. The menu loop
                            // repeats until a choice sets iVarLit_15440 to 1. Linear, standard,
                            // clear table and esc end it, while define table and table on return
                            // to the menu after their table-point loop finishes.
                            while (iVarLit_15440 == 0)
                            {
                                // Getting the mode of linearisation
                                uiItemID[0] = __ddc__item_id(540);
                                uiMemberID[0] = 0;
                                // The menu is tied to item 540 with a count of 1, so the {0} in
                                // the prompt refers to that parameter. The one-based choice lands
                                // in iVarInteger_15319 and the menu status in iVarInt_15323.
                                iVarInt_15323 = select_from_menu(ctx, "linearisation: {0}", uiItemID, uiMemberID, 1
                                , "linear;standard;define table;table on;clear table;esc", ref iVarInteger_15319);
                                // Menu errors are reported against item 540, or against whatever
                                // get_response_code returns for status 1813.
                                if (iVarInt_15323 != 0)
                                {
                                    display_builtin_error(ctx, iVarInt_15323);
                                    switch (iVarInt_15323)
                                    {
                                        case 1813:
                                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                            break;
                                        case 1814:
                                            display_comm_error(ctx, get_comm_error(ctx));
                                            break;
                                        case 1812:
                                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                            break;
                                        default:
                                            break;
                                    }
                                    method_abort(ctx,"Set to OOS;Abort");
                                }

                                // This turns the one-based menu index into the value written to
                                // item 540. Example: table on is the fourth entry, so 4 - 1 = 3. A
                                // choice of 0 would give -1, and the uint cast makes that
                                // 4294967295, which reaches the default case.
                                uiVar_15076 = (uint)(iVarInteger_15319 - 1);

                                // Cases 0 to 4 stage their index on item 540 and keep the put
                                // status in iVarInt_15323. Case 5 stages nothing, so iVarInt_15323
                                // still holds the menu status checked above, which is 0.
                                switch (uiVar_15076)
                                {
                                    // linear
                                    case 0:
                                        display_message(ctx, "linear", uiAcknowledgement, uiTransactionNumber, 0);
                                        iVarInt_15323 = put_unsigned_value(ctx, uiItemID[0], uiMemberID[0], uiVar_15076);
                                        iVarLit_15440 = 1;
                                        break;
                                    // standard
                                    case 1:
                                        display_message(ctx, "standard", uiAcknowledgement, uiTransactionNumber, 0);
                                        iVarInt_15323 = put_unsigned_value(ctx, uiItemID[0], uiMemberID[0], uiVar_15076);
                                        iVarLit_15440 = 1;
                                        break;
                                    // define 
                                    case 2:
                                        // Define table (2) stages its value but leaves
                                        // iVarLit_15440 at 0, so the menu is shown again after the
                                        // table loop below.
                                        display_message(ctx, "define table", uiAcknowledgement, uiTransactionNumber, 0);
                                        iVarInt_15323 = put_unsigned_value(ctx, uiItemID[0], uiMemberID[0], uiVar_15076);
                                        break;
                                    // table on
                                    case 3:
                                        display_message(ctx, "table on", uiAcknowledgement, uiTransactionNumber, 0);
                                        iVarInt_15323 = put_unsigned_value(ctx, uiItemID[0], uiMemberID[0], uiVar_15076);
                                        break;
                                    // clear table
                                    case 4:
                                        // Clear table (4) is staged and sent like the others but
                                        // opens no table loop, and it ends the menu loop.
                                        display_message(ctx, "clear table", uiAcknowledgement, uiTransactionNumber, 0);
                                        iVarInt_15323 = put_unsigned_value(ctx, uiItemID[0], uiMemberID[0], uiVar_15076);
                                        iVarLit_15440 = 1;
                                        break;
                                    // esc
                                    case 5:
                                        // Esc (5) only displays its name. With nothing staged, the
                                        // uiVar_15076 < 5 test below skips send_value.
                                        display_message(ctx, "esc", uiAcknowledgement, uiTransactionNumber, 0);
                                        iVarLit_15440 = 1;
                                        break;
                                    // Any index outside 0 to 5 goes to method_abort with the
                                    // undefined-error text.
                                    default:
                                        method_abort(ctx,"A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
                                        break;
                                }
                                // This check covers the put_unsigned_value of cases 0 to 4. For
                                // esc it sees the earlier menu status instead.
                                if (iVarInt_15323 != 0)
                                {
                                    display_builtin_error(ctx, iVarInt_15323);
                                    switch (iVarInt_15323)
                                    {
                                        case 1813:
                                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                            break;
                                        case 1814:
                                            display_comm_error(ctx, get_comm_error(ctx));
                                            break;
                                        case 1812:
                                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                            break;
                                        default:
                                            break;
                                    }
                                    method_abort(ctx,"Set to OOS;Abort");
                                }
                                // all but esc
                                if (uiVar_15076 < 5)
                                {
                                    // send selected value
                                    iVarInt_15323 = send_value(ctx, uiItemID[0], uiMemberID[0]);
                                    // The send covers indexes 0 to 4 only, since esc is excluded
                                    // by the test just above. A failure is reported against item
                                    // 540.
                                    if (iVarInt_15323 != 0)
                                    {
                                        display_builtin_error(ctx, iVarInt_15323);
                                        switch (iVarInt_15323)
                                        {
                                            case 1813:
                                                get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                break;
                                            case 1814:
                                                display_comm_error(ctx, get_comm_error(ctx));
                                                break;
                                            case 1812:
                                                get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                break;
                                            default:
                                                break;
                                        }
                                        method_abort(ctx,"Set to OOS;Abort");
                                    }
                                }
                                // Only define table (2) and table on (3) enter the table-point
                                // loop, which starts again at point 1 each time this branch is
                                // entered.
                                if ((uiVar_15076 == 2) || (uiVar_15076 == 3))
                                {
                                    // Point number
                                    uiVarUnsigned_15092 = 1;

                                    // Abort loop
                                    iVarInteger_15318 = 0;
                                    // Each pass of this loop handles one table point. It writes
                                    // the point number to item 541, takes an input level for item
                                    // 542, runs the pulse-rate step on items 543 and 544, and then
                                    // asks whether to go on to the next point.
                                    while (iVarInteger_15318 == 0)
                                    {
                                        // Message for editing
                                        iVarInteger_15200 = display_message(ctx, "------------------------------------------", uiAcknowledgement, uiTransactionNumber, 0);

                                        // Table point number
                                        uiItemID[0] = __ddc__item_id(541);
                                        uiMemberID[0] = 0;
                                        // The point number is shown before it is staged, formatted
                                        // by __ddc__ToString with an empty format string.
                                        display_message(ctx, "table no. " + __ddc__ToString(uiVarUnsigned_15092, ""), uiAcknowledgement, uiTransactionNumber, 0);
                                        // put_unsigned_value stages the point number on item 541.
                                        // The send_value after this check transmits it before any
                                        // value for that point is edited.
                                        iVarInteger_15200 = put_unsigned_value(ctx, uiItemID[0], uiMemberID[0], uiVarUnsigned_15092);
                                        if (iVarInteger_15200 != 0)
                                        {
                                            display_builtin_error(ctx, iVarInteger_15200);

                                            switch (iVarInteger_15200)
                                            {
                                                case 1813:
                                                    get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                    display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                    break;
                                                case 1814:
                                                    display_comm_error(ctx, get_comm_error(ctx));
                                                    break;
                                                case 1812:
                                                    get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                    get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                    break;
                                                default:
                                                    break;
                                            }
                                            method_abort(ctx,"Set to OOS;Abort");
                                        }
                                        // send selected value
                                        iVarInteger_15200 = send_value(ctx, uiItemID[0], uiMemberID[0]);
                                        // A failure sending the point number is reported against
                                        // item 541, which uiItemID[0] still names.
                                        if (iVarInteger_15200 != 0)
                                        {
                                            display_builtin_error(ctx, iVarInteger_15200);

                                            switch (iVarInteger_15200)
                                            {
                                                case 1813:
                                                    get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                    display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                    break;
                                                case 1814:
                                                    display_comm_error(ctx, get_comm_error(ctx));
                                                    break;
                                                case 1812:
                                                    get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                    get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                    break;
                                                default:
                                                    break;
                                            }
                                            method_abort(ctx,"Set to OOS;Abort");
                                        }
                                        // Message for editing
                                        iVarInteger_15200 = display_message(ctx, "------------------------------------------", uiAcknowledgement, uiTransactionNumber, 0);

                                        // Input level
                                        uiItemID[0] = __ddc__item_id(542);
                                        uiMemberID[0] = 0;
                                        // The input level limits are 0.0 and 100.0. They are set
                                        // before the entry loop, and the out-of-range message
                                        // prints them through __ddc__ToString.
                                        fVarFloat_15322 = 0.0f;
                                        fVarFloat = 100.0f;
                                        iVarInteger_15320 = 0;
                                        // The entry loop repeats until a value within the limits
                                        // is entered. iVarInteger_15320 is reset to 0 here, so
                                        // every point starts a fresh entry.
                                        while (iVarInteger_15320 == 0)
                                        {
                                            // edit_local_value edits the local variable named
                                            // "fval" rather than the device parameter, with item
                                            // 542 filling the {0} of the prompt. The result lands
                                            // in fVarFloat_1, which is not cleared between points.
                                            iVarInteger_15200 = edit_local_value(ctx, "input level: {0}", uiItemID, uiMemberID, 1
                                            , "fval", ref fVarFloat_1);
                                            // An error from the edit itself goes to the error
                                            // block. An out-of-range value does not; it only
                                            // repeats the prompt through the range test below.
                                            if (iVarInteger_15200 != 0)
                                            {
                                                display_builtin_error(ctx, iVarInteger_15200);
                                                switch (iVarInteger_15200)
                                                {
                                                    case 1813:
                                                        get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                        display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                        break;
                                                    case 1814:
                                                        display_comm_error(ctx, get_comm_error(ctx));
                                                        break;
                                                    case 1812:
                                                        get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                        get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                method_abort(ctx,"Set to OOS;Abort");
                                            }
                                            // The limits are inclusive. With 0 to 100, an input of
                                            // 100 is accepted and ends the loop, while 100.5 or
                                            // -0.1 brings the out-of-range acknowledgement and
                                            // another prompt.
                                            if ((fVarFloat_1 < fVarFloat_15322) || (fVarFloat_1 > fVarFloat))
                                                get_acknowledgement(ctx, "input level value out of range (" + __ddc__ToString(fVarFloat_15322, "")
                                                               + " - " + __ddc__ToString(fVarFloat, "") + ")", uiAcknowledgement, uiTransactionNumber, 0);
                                            else
                                                iVarInteger_15320 = 1;
                                        }
                                        // put in input level
                                        iVarInteger_15200 = put_float_value(ctx, uiItemID[0], uiMemberID[0], fVarFloat_1);
                                        // Only a value that passed the range check is staged on
                                        // item 542 with put_float_value and then sent.
                                        if (iVarInteger_15200 != 0)
                                        {
                                            display_builtin_error(ctx, iVarInteger_15200);

                                            switch (iVarInteger_15200)
                                            {
                                                case 1813:
                                                    get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                    display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                    break;
                                                case 1814:
                                                    display_comm_error(ctx, get_comm_error(ctx));
                                                    break;
                                                case 1812:
                                                    get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                    get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                    break;
                                                default:
                                                    break;
                                            }
                                            method_abort(ctx,"Set to OOS;Abort");
                                        }
                                        // send selected value
                                        iVarInteger_15200 = send_value(ctx, uiItemID[0], uiMemberID[0]);
                                        // After this send the input level for the current point
                                        // has been transmitted, and the pulse-rate step begins for
                                        // the same point.
                                        if (iVarInteger_15200 != 0)
                                        {
                                            display_builtin_error(ctx, iVarInteger_15200);

                                            switch (iVarInteger_15200)
                                            {
                                                case 1813:
                                                    get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                    display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                    break;
                                                case 1814:
                                                    display_comm_error(ctx, get_comm_error(ctx));
                                                    break;
                                                case 1812:
                                                    get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                    get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                    break;
                                                default:
                                                    break;
                                            }
                                            method_abort(ctx,"Set to OOS;Abort");
                                        }


                                        // ----------------------------------------------
                                        // Normalized pulsarate
                                        // ----------------------------------------------

                                        iVarInteger_15320 = 0;

                                        // Pulse rate measurement started
                                        iVarInt_15324 = 0;

                                        // Default maximum and minimum values
                                        iVarInt_15330 = 0;
                                        // The normalized pulse rate limits are 0 and 1000
                                        // inclusive. The value -1 falls outside them and gets its
                                        // own not-calibrated message.
                                        iVarInt_15326 = 1000;
                                        // This loop alternates between starting a measurement and
                                        // stopping to edit the result. It ends only when a
                                        // normalized pulse rate has been written on the
                                        // never-started path, or when a value other than -1 is
                                        // held after a stop that follows a start.
                                        while (iVarInteger_15320 == 0)
                                        {
                                            // Message for editing
                                            iVarInteger_15200 = display_message(ctx, "------------------------------------------", uiAcknowledgement, uiTransactionNumber, 0);

                                            // Input normalized pulserate
                                            uiItemID[0] = __ddc__item_id(543);

                                            // Show edit method
                                            iVarInteger_15200 = select_from_menu(ctx, "linearisation: {0}" , uiItemID, uiMemberID, 1
                                                                , "stop/edit;start", ref iVarInteger_15319);
                                            // uiItemID[0] ties the stop/edit menu to item 543.
                                            // uiMemberID[0] still holds 0 from the input-level
                                            // step.
                                            if (iVarInteger_15200 != 0)
                                            {
                                                display_builtin_error(ctx, iVarInteger_15200);
                                                switch (iVarInteger_15200)
                                                {
                                                    case 1813:
                                                        get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                        display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                        break;
                                                    case 1814:
                                                        display_comm_error(ctx, get_comm_error(ctx));
                                                        break;
                                                    case 1812:
                                                        get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                        get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                method_abort(ctx,"Set to OOS;Abort");
                                            }

                                            // This uses the same one-based to zero-based
                                            // conversion as the linearisation menu: stop/edit
                                            // becomes 0 and start becomes 1, and both are staged
                                            // on item 543.
                                            uiVar_15076 = (uint)(iVarInteger_15319 - 1);
                                            switch (uiVar_15076)
                                            {
                                                case 0:
                                                    display_message(ctx, "stop/edit", uiAcknowledgement, uiTransactionNumber, 0);
                                                    iVarInt_15323 = put_unsigned_value(ctx, uiItemID[0], uiMemberID[0], uiVar_15076);
                                                    break;
                                                case 1:
                                                    display_message(ctx, "start", uiAcknowledgement, uiTransactionNumber, 0);
                                                    iVarInt_15323 = put_unsigned_value(ctx, uiItemID[0], uiMemberID[0], uiVar_15076);
                                                    break;
                                                default:
                                                    method_abort(ctx,"A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
                                                    break;
                                            }
                                            // This check covers put_unsigned_value on item 543 for
                                            // both menu choices.
                                            if (iVarInt_15323 != 0)
                                            {
                                                display_builtin_error(ctx, iVarInt_15323);
                                                switch (iVarInt_15323)
                                                {
                                                    case 1813:
                                                        get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                        display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                        break;
                                                    case 1814:
                                                        display_comm_error(ctx, get_comm_error(ctx));
                                                        break;
                                                    case 1812:
                                                        get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                        get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                method_abort(ctx,"Set to OOS;Abort");
                                            }
                                            // send_value is skipped only when start is chosen
                                            // while a measurement is already marked as started.
                                            // Trace: on the first start the flag is 0, so start is
                                            // sent and the flag is set. A second start has flag 1
                                            // and index 1, sends nothing and just reads the
                                            // average again. Stop/edit has index 0 and is always
                                            // sent.
                                            if ((iVarInt_15324 == 0) || (uiVar_15076 != 1))
                                            {
                                                // send selected value
                                                iVarInt_15323 = send_value(ctx, uiItemID[0], uiMemberID[0]);
                                                // A failed send of the stop/edit or start command is
                                                // reported against item 543.
                                                if (iVarInt_15323 != 0)
                                                {
                                                    display_builtin_error(ctx, iVarInt_15323);

                                                    switch (iVarInt_15323)
                                                    {
                                                        case 1813:
                                                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                            break;
                                                        case 1814:
                                                            display_comm_error(ctx, get_comm_error(ctx));
                                                            break;
                                                        case 1812:
                                                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                    method_abort(ctx,"Set to OOS;Abort");
                                                }
                                            }
                                            // stop/edit
                                            if (uiVar_15076 == 0)
                                            {
                                                // Normalized pulse rate
                                                uiItemID[0] = __ddc__item_id(544);

                                                // With the flag at 0 no measurement has been started
                                                // since the last stop. The stored normalized pulse
                                                // rate of item 544 is therefore read and offered for
                                                // editing directly.
                                                if (iVarInt_15324 == 0)
                                                {
                                                    // Read the standard Pulserate value
                                                    iVarInt_15323 = read_value(ctx, uiItemID[0], uiMemberID[0]);
                                                    // Item 544 is read fresh from the device before its
                                                    // value is fetched and offered for editing.
                                                    if (iVarInt_15323 != 0)
                                                    {
                                                        display_builtin_error(ctx, iVarInt_15323);
                                                        switch (iVarInt_15323)
                                                        {
                                                            case 1813:
                                                                get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                                display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                                break;
                                                            case 1814:
                                                                display_comm_error(ctx, get_comm_error(ctx));
                                                                break;
                                                            case 1812:
                                                                get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                                get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                        method_abort(ctx,"Set to OOS;Abort");
                                                    }
                                                    // get_signed_value puts the current value into
                                                    // iVarInt_15325, which edit_local_value then edits
                                                    // as the "lval" variable.
                                                    iVarInt_15323 = get_signed_value(ctx, uiItemID[0], uiMemberID[0], ref iVarInt_15325);
                                                    if (iVarInt_15323 != 0)
                                                    {
                                                        display_builtin_error(ctx, iVarInt_15323);

                                                        switch (iVarInt_15323)
                                                        {
                                                            case 1813:
                                                                get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                                display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                                break;
                                                            case 1814:
                                                                display_comm_error(ctx, get_comm_error(ctx));
                                                                break;
                                                            case 1812:
                                                                get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                                get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                        method_abort(ctx,"Set to OOS;Abort");
                                                    }

                                                    // Input normalized pulserate
                                                    iVarInt_15323 = edit_local_value(ctx, "normalized pulsr.: {0}", uiItemID, uiMemberID, 1
                                                                    , "lval", ref iVarInt_15325);
                                                    // The edited normalized pulse rate is checked
                                                    // against the limits before anything is written back
                                                    // to item 544.
                                                    if (iVarInt_15323 != 0)
                                                    {
                                                        display_builtin_error(ctx, iVarInt_15323);
                                                        switch (iVarInt_15323)
                                                        {
                                                            case 1813:
                                                                get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                                display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                                break;
                                                            case 1814:
                                                                display_comm_error(ctx, get_comm_error(ctx));
                                                                break;
                                                            case 1812:
                                                                get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                                get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                        method_abort(ctx,"Set to OOS;Abort");
                                                    }
                                                    // The two else keywords bind by C# rules: the first
                                                    // belongs to the inner -1 test and the second to the
                                                    // outer range test. A value out of range gets one of
                                                    // two acknowledgements and the loop repeats. A value
                                                    // in range is written and sent, and the loop ends.
                                                    if ((iVarInt_15325 < iVarInt_15330) || (iVarInt_15325 > iVarInt_15326))
                                                        if (iVarInt_15325 == -1)
                                                            get_acknowledgement(ctx, "normalized pulsr. not calibrated"
                                                                            , uiAcknowledgement, uiTransactionNumber, 0);
                                                        else
                                                            get_acknowledgement(ctx, "normalized pulsr. value out of range (" + __ddc__ToString(iVarInt_15330, "D")
                                                                           + " - " + __ddc__ToString(iVarInt_15326, "D") + ")", uiAcknowledgement, uiTransactionNumber, 0);
                                                    else
                                                    {
                                                        // Write calibrated input normalized pulserate
                                                        iVarInt_15323 = put_signed_value(ctx, uiItemID[0], uiMemberID[0], iVarInt_15325);
                                                        // put_signed_value stages the accepted value on item
                                                        // 544, and the send_value below transmits it.
                                                        if (iVarInt_15323 != 0)
                                                        {
                                                            display_builtin_error(ctx, iVarInt_15323);
                                                            switch (iVarInt_15323)
                                                            {
                                                                case 1813:
                                                                    get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                                    display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                                    break;
                                                                case 1814:
                                                                    display_comm_error(ctx, get_comm_error(ctx));
                                                                    break;
                                                                case 1812:
                                                                    get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                                    get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                                    break;
                                                                default:
                                                                    break;
                                                            }
                                                            method_abort(ctx,"Set to OOS;Abort");
                                                        }
                                                        // send selected value
                                                        iVarInt_15323 = send_value(ctx, uiItemID[0], uiMemberID[0]);
                                                        if (iVarInt_15323 != 0)
                                                        {
                                                            display_builtin_error(ctx, iVarInt_15323);

                                                            switch (iVarInt_15323)
                                                            {
                                                                case 1813:
                                                                    get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                                    display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                                    break;
                                                                case 1814:
                                                                    display_comm_error(ctx, get_comm_error(ctx));
                                                                    break;
                                                                case 1812:
                                                                    get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                                    get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                                    break;
                                                                default:
                                                                    break;
                                                            }
                                                            method_abort(ctx,"Set to OOS;Abort");
                                                        }
                                                        // This is the only exit from the pulse-rate loop on
                                                        // the never-started path, and it happens only after
                                                        // a successful write and send.
                                                        iVarInteger_15320 = 1;
                                                    }
                                                }
                                                else
                                                {
                                                    // A measurement was started before this stop, so the
                                                    // flag is cleared and the user is given a fixed wait
                                                    // before the result is read back.
                                                    iVarInt_15324 = 0;

                                                    // iVarInteger_15319 is cleared before the yes/no
                                                    // menu, so the yes test below sees 1 only if that
                                                    // menu sets it.
                                                    iVarInteger_15319 = 0;

                                                    // Wait time
                                                    iVarInt_1 = 5;

                                                    // delayfor pauses for iVarInt_1 seconds, here 5,
                                                    // while showing a wait message built from the same
                                                    // value.
                                                    delayfor(ctx, iVarInt_1, "wait for " + __ddc__ToString(iVarInt_1, "D") + " seconds.",
                                                                    uiAcknowledgement, uiTransactionNumber, 0);
                                                    // After the wait, item 544 is read from the device
                                                    // and fetched into iVarInt_15325, so the yes/no
                                                    // prompt shows the value present after the
                                                    // measurement.
                                                    iVarInteger_15200 = read_value(ctx, uiItemID[0], uiMemberID[0]);
                                                    if (iVarInteger_15200 != 0)
                                                    {
                                                        display_builtin_error(ctx, iVarInteger_15200);
                                                        switch (iVarInteger_15200)
                                                        {
                                                            case 1813:
                                                                get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                                display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                                break;
                                                            case 1814:
                                                                display_comm_error(ctx, get_comm_error(ctx));
                                                                break;
                                                            case 1812:
                                                                get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                                get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                        method_abort(ctx,"Set to OOS;Abort");
                                                    }

                                                    iVarInt_15323 = get_signed_value(ctx, uiItemID[0], uiMemberID[0], ref iVarInt_15325);
                                                    if (iVarInt_15323 != 0)
                                                    {
                                                        display_builtin_error(ctx, iVarInt_15323);

                                                        switch (iVarInt_15323)
                                                        {
                                                            case 1813:
                                                                get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                                display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                                break;
                                                            case 1814:
                                                                display_comm_error(ctx, get_comm_error(ctx));
                                                                break;
                                                            case 1812:
                                                                get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                                get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                        method_abort(ctx,"Set to OOS;Abort");
                                                    }

                                                    // The prompt embeds the fetched value through
                                                    // __ddc__ToString with format D. It passes a count
                                                    // of 0 because the value is already in the text.
                                                    iVarInt_15323 = select_from_menu(ctx, "normalized pulsr.: " + __ddc__ToString(iVarInt_15325, "D")
                                                                    + ". Do you want to edit normalized pulsr. ?",
                                                                    uiAcknowledgement, uiTransactionNumber, 0, "yes;no", ref iVarInteger_15319);
                                                    // This checks the status of the yes/no question. The
                                                    // answer itself stays in iVarInteger_15319.
                                                    if (iVarInt_15323 != 0)
                                                    {
                                                        display_builtin_error(ctx, iVarInt_15323);

                                                        switch (iVarInt_15323)
                                                        {
                                                            case 1813:
                                                                get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                                display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                                break;
                                                            case 1814:
                                                                display_comm_error(ctx, get_comm_error(ctx));
                                                                break;
                                                            case 1812:
                                                                get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                                get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                        method_abort(ctx,"Set to OOS;Abort");
                                                    }
                                                    // Only the first choice, yes, opens the same edit,
                                                    // range check, write and send sequence as the
                                                    // never-started path.
                                                    if (iVarInteger_15319 == 1)
                                                    {
                                                        // Input normalized pulserate
                                                        iVarInt_15323 = edit_local_value(ctx, "normalized pulsr.: {0}", uiItemID, uiMemberID, 1
                                                                        , "lval", ref iVarInt_15325);
                                                        // Errors from this edit are reported through the
                                                        // error block, while a value out of range only
                                                        // triggers an acknowledgement.
                                                        if (iVarInt_15323 != 0)
                                                        {
                                                            display_builtin_error(ctx, iVarInt_15323);
                                                            switch (iVarInt_15323)
                                                            {
                                                                case 1813:
                                                                    get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                                    display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                                    break;
                                                                case 1814:
                                                                    display_comm_error(ctx, get_comm_error(ctx));
                                                                    break;
                                                                case 1812:
                                                                    get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                                    get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                                    break;
                                                                default:
                                                                    break;
                                                            }
                                                            method_abort(ctx,"Set to OOS;Abort");
                                                        }
                                                        // The else keywords bind the same way as on the
                                                        // never-started path: the inner else belongs to the
                                                        // -1 test and the outer else to the range test.
                                                        if ((iVarInt_15325 < iVarInt_15330) || (iVarInt_15325 > iVarInt_15326))
                                                            if (iVarInt_15325 == -1)
                                                                get_acknowledgement(ctx, "normalized pulsr. not calibrated"
                                                                                , uiAcknowledgement, uiTransactionNumber, 0);
                                                            else
                                                                get_acknowledgement(ctx, "normalized pulsr. value out of range (" + __ddc__ToString(iVarInt_15330, "D")
                                                                               + " - " + __ddc__ToString(iVarInt_15326, "D") + ")",
                                                                               uiAcknowledgement, uiTransactionNumber, 0);
                                                        else
                                                        {
                                                            // write calibrated input normalized pulserate
                                                            iVarInt_15323 = put_signed_value(ctx, uiItemID[0], uiMemberID[0], iVarInt_15325);
                                                            if (iVarInt_15323 != 0)
                                                            {
                                                                display_builtin_error(ctx, iVarInt_15323);
                                                                switch (iVarInt_15323)
                                                                {
                                                                    case 1813:
                                                                        get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                                        display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                                        break;
                                                                    case 1814:
                                                                        display_comm_error(ctx, get_comm_error(ctx));
                                                                        break;
                                                                    case 1812:
                                                                        get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                                        get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                                        break;
                                                                    default:
                                                                        break;
                                                                }
                                                                method_abort(ctx,"Set to OOS;Abort");
                                                            }
                                                            // send selected value
                                                            iVarInt_15323 = send_value(ctx, uiItemID[0], uiMemberID[0]);
                                                            // After this send, the yes path has written the
                                                            // edited value. The -1 test below then decides
                                                            // whether the loop ends.
                                                            if (iVarInt_15323 != 0)
                                                            {
                                                                display_builtin_error(ctx, iVarInt_15323);

                                                                switch (iVarInt_15323)
                                                                {
                                                                    case 1813:
                                                                        get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                                        display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                                        break;
                                                                    case 1814:
                                                                        display_comm_error(ctx, get_comm_error(ctx));
                                                                        break;
                                                                    case 1812:
                                                                        get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                                        get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                                        break;
                                                                    default:
                                                                        break;
                                                                }
                                                                method_abort(ctx,"Set to OOS;Abort");
                                                            }
                                                        }
                                                    }
                                                    // The loop ends whenever the held pulse rate is not
                                                    // -1. That value may come from the read-back, from
                                                    // an accepted edit, or from an edit that was only
                                                    // acknowledged as out of range. A value of -1
                                                    // returns to the stop/edit menu.
                                                    if (iVarInt_15325 != -1)
                                                        iVarInteger_15320 = 1;
                                                }
                                            }
                                            else
                                            {
                                                // Average pulse rate
                                                uiItemID[0] = __ddc__item_id(519);
                                                // Choosing start marks the measurement as started. A
                                                // later stop/edit then takes the wait-and-read-back
                                                // path, and a repeated start sends nothing.
                                                iVarInt_15324 = 1;
                                                // Item 519 replaces 543 in uiItemID[0] here. The
                                                // next pass sets it back to 543 at the top of the
                                                // loop.
                                                iVarInt_15323 = read_value(ctx, uiItemID[0], uiMemberID[0]);
                                                // A failed read of item 519 is reported against that
                                                // item, since uiItemID[0] was just switched to it.
                                                if (iVarInt_15323 != 0)
                                                {
                                                    display_builtin_error(ctx, iVarInt_15323);
                                                    switch (iVarInt_15323)
                                                    {
                                                        case 1813:
                                                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                            break;
                                                        case 1814:
                                                            display_comm_error(ctx, get_comm_error(ctx));
                                                            break;
                                                        case 1812:
                                                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                    method_abort(ctx,"Set to OOS;Abort");
                                                }
                                                iVarInt_15323 = get_signed_value(ctx, uiItemID[0], uiMemberID[0], ref iVarInt_15325);
                                                if (iVarInt_15323 != 0)
                                                {
                                                    display_builtin_error(ctx, iVarInt_15323);

                                                    switch (iVarInt_15323)
                                                    {
                                                        case 1813:
                                                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                            break;
                                                        case 1814:
                                                            display_comm_error(ctx, get_comm_error(ctx));
                                                            break;
                                                        case 1812:
                                                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                    method_abort(ctx,"Set to OOS;Abort");
                                                }
                                                // The average pulse rate is only displayed. The loop
                                                // then shows the stop/edit menu again.
                                                iVarInteger_15200 = display_message(ctx, "avg. pulse rate: " + __ddc__ToString(iVarInt_15325, "D"),
                                                                        uiAcknowledgement, uiTransactionNumber, 0);
                                            }
                                        }
                                        // Message for editing
                                        iVarInteger_15200 = display_message(ctx, "------------------------------------------", uiAcknowledgement, uiTransactionNumber, 0);

                                        // Next point
                                        iVarInteger_15200 = select_from_menu(ctx, "next point:", uiAcknowledgement, uiTransactionNumber, 0
                                                            , "no;yes", ref iVarInteger_15319);
                                        // The next-point menu passes a count of 0 since its prompt
                                        // has no placeholder, and its status is checked before the
                                        // choice is used.
                                        if (iVarInteger_15200 != 0)
                                        {
                                            display_builtin_error(ctx, iVarInteger_15200);

                                            switch (iVarInteger_15200)
                                            {
                                                case 1813:
                                                    get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                    display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                    break;
                                                case 1814:
                                                    display_comm_error(ctx, get_comm_error(ctx));
                                                    break;
                                                case 1812:
                                                    get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                    get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                    break;
                                                default:
                                                    break;
                                            }
                                            method_abort(ctx,"Set to OOS;Abort");
                                        }
                                        // Choice 1 (no) ends the table loop, choice 2 (yes)
                                        // advances the point number, and any other value aborts.
                                        switch (iVarInteger_15319)
                                        {
                                            // stop
                                            case 1:
                                                iVarInteger_15318 = 1;
                                                break;
                                            // next
                                            case 2:
                                                iVarInteger_15318 = 0;
                                                uiVarUnsigned_15092++;
                                                // The point number wraps instead of growing. From
                                                // point 32, yes gives 33, which is reset to 1, so at
                                                // most 32 distinct points are addressed.
                                                if (uiVarUnsigned_15092 > 32)
                                                    uiVarUnsigned_15092 = 1;
                                                break;
                                            default:
                                                method_abort(ctx,"A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        // density unit
                        else
                        {
                            // Message for editing
                            iVarInteger_15200 = display_message(ctx, "------------------------------------------", uiAcknowledgement, uiTransactionNumber, 0);

                            // unit selection
                            uiItemID[0] = __ddc__item_id(545);
                            // Measurement type 3 reaches this branch. Item 545 selects between
                            // density unit and customer unit, and only customer unit leads
                            // further.
                            uiMemberID[0] = 0;
                            iVarInt_15323 = select_from_menu(ctx, "unit selection: {0}", uiItemID, uiMemberID, 1
                            , "density unit;customer unit", ref iVarInteger_15319);
                            // This is the status check for the unit-selection menu on item 545.
                            if (iVarInt_15323 != 0)
                            {
                                display_builtin_error(ctx, iVarInt_15323);
                                switch (iVarInt_15323)
                                {
                                    case 1813:
                                        get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                        display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                        break;
                                    case 1814:
                                        display_comm_error(ctx, get_comm_error(ctx));
                                        break;
                                    case 1812:
                                        get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                        get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                        break;
                                    default:
                                        break;
                                }
                                method_abort(ctx,"Set to OOS;Abort");
                            }
                            // The one-based choice becomes 0 for density unit and 1 for customer
                            // unit before being staged on item 545.
                            uiVar_15076 = (uint)(iVarInteger_15319 - 1);
                            switch (uiVar_15076)
                            {
                                case 0:
                                    display_message(ctx, "density unit", uiAcknowledgement, uiTransactionNumber, 0);
                                    iVarInt_15323 = put_unsigned_value(ctx, uiItemID[0], uiMemberID[0], uiVar_15076);
                                    break;
                                case 1:
                                    display_message(ctx, "customer unit", uiAcknowledgement, uiTransactionNumber, 0);
                                    iVarInt_15323 = put_unsigned_value(ctx, uiItemID[0], uiMemberID[0], uiVar_15076);
                                    break;
                                default:
                                    method_abort(ctx,"A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
                                    break;
                            }
                            // This checks put_unsigned_value on item 545 for either choice.
                            if (iVarInt_15323 != 0)
                            {
                                display_builtin_error(ctx, iVarInt_15323);
                                switch (iVarInt_15323)
                                {
                                    case 1813:
                                        get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                        display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                        break;
                                    case 1814:
                                        display_comm_error(ctx, get_comm_error(ctx));
                                        break;
                                    case 1812:
                                        get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                        get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                        break;
                                    default:
                                        break;
                                }
                                method_abort(ctx,"Set to OOS;Abort");
                            }
                            // send selected value
                            iVarInt_15323 = send_value(ctx, uiItemID[0], uiMemberID[0]);
                            // send_value transmits the unit selection before any customer unit is
                            // chosen.
                            if (iVarInt_15323 != 0)
                            {
                                display_builtin_error(ctx, iVarInt_15323);

                                switch (iVarInt_15323)
                                {
                                    case 1813:
                                        get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                        display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                        break;
                                    case 1814:
                                        display_comm_error(ctx, get_comm_error(ctx));
                                        break;
                                    case 1812:
                                        get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                        get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                        break;
                                    default:
                                        break;
                                }
                                method_abort(ctx,"Set to OOS;Abort");
                            }

                            // Only customer unit (index 1) opens the unit menu and the possible
                            // calibration table. Density unit ends this branch after the send.
                            if (uiVar_15076 == 1)
                            {
                                // Message for editing
                                iVarInteger_15200 = display_message(ctx, "------------------------------------------", uiAcknowledgement, uiTransactionNumber, 0);

                                // Getting customer unit
                                uiItemID[0] = __ddc__item_id(546);
                                uiMemberID[0] = 0;
                                // iVarLit_15471 is cleared before the unit choice. Only entries 9
                                // to 14 set it, and only then does the calibration table follow.
                                iVarLit_15471 = 0;
                                // The fourteen units listed map one to one, in order, to the codes
                                // set by the switch below. The menu is tied to item 546 with a
                                // count of 1.
                                iVarInteger_15200 = select_from_menu(ctx, "customer unit: {0}", uiItemID, uiMemberID, 1
                                , "g/cm³;g/L;lb/gal;lb/ft³;degBrix;degBaum hv;degAPI;degTwad;%;% mass;% vol;sol/vol;g dm/l;none", ref iVarInteger_15319);
                                // This is the status check for the customer-unit menu.
                                // iVarLit_15471 stays 0 until the switch sets it.
                                if (iVarInteger_15200 != 0)
                                {
                                    display_builtin_error(ctx, iVarInteger_15200);
                                    switch (iVarInteger_15200)
                                    {
                                        case 1813:
                                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                            break;
                                        case 1814:
                                            display_comm_error(ctx, get_comm_error(ctx));
                                            break;
                                        case 1812:
                                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                            break;
                                        default:
                                            break;
                                    }
                                    method_abort(ctx,"Set to OOS;Abort");
                                }
                                // This maps the one-based entry to the code written to item 546;
                                // for example, entry 5 gives 1426 and entry 14 gives 1588. Entries
                                // 1 to 8 only set the code, while 9 to 14 also set iVarLit_15471.
                                switch (iVarInteger_15319)
                                {
                                    case 1:
                                        uiVar_15076 = 1100;
                                        break;
                                    case 2:
                                        uiVar_15076 = 1105;
                                        break;
                                    case 3:
                                        uiVar_15076 = 1108;
                                        break;
                                    case 4:
                                        uiVar_15076 = 1107;
                                        break;
                                    case 5:
                                        uiVar_15076 = 1426;
                                        break;
                                    case 6:
                                        uiVar_15076 = 1111;
                                        break;
                                    case 7:
                                        uiVar_15076 = 1113;
                                        break;
                                    case 8:
                                        uiVar_15076 = 1110;
                                        break;
                                    case 9:
                                        uiVar_15076 = 1342;
                                        iVarLit_15471 = 1;
                                        break;
                                    case 10:
                                        uiVar_15076 = 65521;
                                        iVarLit_15471 = 1;
                                        break;
                                    case 11:
                                        uiVar_15076 = 65522;
                                        iVarLit_15471 = 1;
                                        break;
                                    case 12:
                                        uiVar_15076 = 1344;
                                        iVarLit_15471 = 1;
                                        break;
                                    case 13:
                                        uiVar_15076 = 65523;
                                        iVarLit_15471 = 1;
                                        break;
                                    case 14:
                                        uiVar_15076 = 1588;
                                        iVarLit_15471 = 1;
                                        break;
                                    default:
                                        method_abort(ctx,"A undefined ERROR has occured!!\r\n        \r\n" +
                                            "        Method aborting\r\n        ");
                                        break;
                                }
                                // The code is staged on item 546 and shown by name before the
                                // send_value further down.
                                iVarInteger_15200 = put_unsigned_value(ctx, uiItemID[0], uiMemberID[0], uiVar_15076);
                                // A failure staging the unit code is reported against item 546.
                                if (iVarInteger_15200 != 0)
                                {
                                    display_builtin_error(ctx, iVarInteger_15200);

                                    switch (iVarInteger_15200)
                                    {
                                        case 1813:
                                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                            break;
                                        case 1814:
                                            display_comm_error(ctx, get_comm_error(ctx));
                                            break;
                                        case 1812:
                                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                            break;
                                        default:
                                            break;
                                    }
                                    method_abort(ctx,"Set to OOS;Abort");
                                }
                                // This displays the name that matches the code just staged. Each
                                // case stores its display status in iVarInteger_15200, and any
                                // code not listed goes to method_abort.
                                switch (uiVar_15076)
                                {
                                    case 1100:
                                        iVarInteger_15200 = display_message(ctx, "g/cm³", uiAcknowledgement, uiTransactionNumber, 0);
                                        break;
                                    case 1105:
                                        iVarInteger_15200 = display_message(ctx, "g/L", uiAcknowledgement, uiTransactionNumber, 0);
                                        break;
                                    case 1108:
                                        iVarInteger_15200 = display_message(ctx, "lb/gal", uiAcknowledgement, uiTransactionNumber, 0);
                                        break;
                                    case 1107:
                                        iVarInteger_15200 = display_message(ctx, "lb/ft³", uiAcknowledgement, uiTransactionNumber, 0);
                                        break;
                                    case 1426:
                                        iVarInteger_15200 = display_message(ctx, "degBrix", uiAcknowledgement, uiTransactionNumber, 0);
                                        break;
                                    case 1111:
                                        iVarInteger_15200 = display_message(ctx, "degBaum hv", uiAcknowledgement, uiTransactionNumber, 0);
                                        break;
                                    case 1113:
                                        iVarInteger_15200 = display_message(ctx, "degAPI", uiAcknowledgement, uiTransactionNumber, 0);
                                        break;
                                    case 1110:
                                        iVarInteger_15200 = display_message(ctx, "degTwad", uiAcknowledgement, uiTransactionNumber, 0);
                                        break;
                                    case 1342:
                                        iVarInteger_15200 = display_message(ctx, "percent", uiAcknowledgement, uiTransactionNumber, 0);
                                        break;
                                    case 65521:
                                        iVarInteger_15200 = display_message(ctx, "percent mass", uiAcknowledgement, uiTransactionNumber, 0);
                                        break;
                                    case 65522:
                                        iVarInteger_15200 = display_message(ctx, "percent vol", uiAcknowledgement, uiTransactionNumber, 0);
                                        break;
                                    case 1344:
                                        iVarInteger_15200 = display_message(ctx, "sol/vol", uiAcknowledgement, uiTransactionNumber, 0);
                                        break;
                                    case 65523:
                                        iVarInteger_15200 = display_message(ctx, "g dm/l", uiAcknowledgement, uiTransactionNumber, 0);
                                        break;
                                    case 1588:
                                        iVarInteger_15200 = display_message(ctx, "none", uiAcknowledgement, uiTransactionNumber, 0);
                                        break;
                                    default:
                                        method_abort(ctx,"A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
                                        break;
                                }
                                // This check sees the status of the unit-name display, since the
                                // put status was checked and overwritten just before.
                                if (iVarInteger_15200 != 0)
                                {
                                    display_builtin_error(ctx, iVarInteger_15200);
                                    switch (iVarInteger_15200)
                                    {
                                        case 1813:
                                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                            break;
                                        case 1814:
                                            display_comm_error(ctx, get_comm_error(ctx));
                                            break;
                                        case 1812:
                                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                            break;
                                        default:
                                            break;
                                    }
                                    method_abort(ctx,"Set to OOS;Abort");
                                }
                                // send calibration unit
                                iVarInteger_15200 = send_value(ctx, uiItemID[0], uiMemberID[0]);
                                // A failure sending the unit code is reported against item 546,
                                // which uiItemID[0] still names.
                                if (iVarInteger_15200 != 0)
                                {
                                    display_builtin_error(ctx, iVarInteger_15200);

                                    switch (iVarInteger_15200)
                                    {
                                        case 1813:
                                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                            break;
                                        case 1814:
                                            display_comm_error(ctx, get_comm_error(ctx));
                                            break;
                                        case 1812:
                                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                            break;
                                        default:
                                            break;
                                    }
                                    method_abort(ctx,"Set to OOS;Abort");
                                }

                                // Only units flagged by entries 9 to 14 lead into the
                                // calibration-type loop. For the first eight units the branch ends
                                // here.
                                if (iVarLit_15471 == 1)
                                {
                                    // Abort loop
                                    iVarLit_15440 = 0;
                                    // The calibration-type menu repeats until clear table or esc
                                    // sets iVarLit_15440 to 1. Define table and table on run the
                                    // table-point loop and then show the menu again.
                                    while (iVarLit_15440 == 0)
                                    {
                                        // Message for editing
                                        iVarInteger_15200 = display_message(ctx, "------------------------------------------", uiAcknowledgement, uiTransactionNumber, 0);
                                        // Getting calibration type
                                        uiItemID[0] = __ddc__item_id(547);
                                        uiMemberID[0] = 0;
                                        // The calibration-type menu is tied to item 547. Unlike
                                        // the linearisation menu, the chosen entry is turned into
                                        // a code by the switch rather than by subtracting 1.
                                        iVarInteger_15200 = select_from_menu(ctx, "linearisation: {0}", uiItemID, uiMemberID, 1
                                                            , "define table;table on;clear table;esc", ref iVarInteger_15319);
                                        if (iVarInteger_15200 != 0)
                                        {
                                            display_builtin_error(ctx, iVarInteger_15200);
                                            switch (iVarInteger_15200)
                                            {
                                                case 1813:
                                                    get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                    display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                    break;
                                                case 1814:
                                                    display_comm_error(ctx, get_comm_error(ctx));
                                                    break;
                                                case 1812:
                                                    get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                    get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                    break;
                                                default:
                                                    break;
                                            }
                                            method_abort(ctx,"Set to OOS;Abort");
                                        }
                                        // uiVar_15076 is cleared before the switch. Cases 1 to 3
                                        // then set 0, 1 or 2 and stage it on item 547, and esc
                                        // sets 255 without staging anything.
                                        uiVar_15076 = 0;
                                        switch (iVarInteger_15319)
                                        {
                                            // define
                                            case 1:
                                                display_message(ctx, "define table", uiAcknowledgement, uiTransactionNumber, 0);
                                                uiVar_15076 = 0;
                                                iVarInteger_15200 = put_unsigned_value(ctx, uiItemID[0], uiMemberID[0], uiVar_15076);
                                                break;
                                            // table on
                                            case 2:
                                                display_message(ctx, "table on", uiAcknowledgement, uiTransactionNumber, 0);

                                                uiVar_15076 = 1;
                                                iVarInteger_15200 = put_unsigned_value(ctx, uiItemID[0], uiMemberID[0], uiVar_15076);
                                                break;
                                            // clear table
                                            case 3:
                                                display_message(ctx, "clear table", uiAcknowledgement, uiTransactionNumber, 0);

                                                uiVar_15076 = 2;
                                                iVarInteger_15200 = put_unsigned_value(ctx, uiItemID[0], uiMemberID[0], uiVar_15076);

                                                iVarLit_15440 = 1;
                                                break;
                                            // esc
                                            case 4:
                                                display_message(ctx, "esc", uiAcknowledgement, uiTransactionNumber, 0);

                                                // 255 marks esc. The send below is skipped for it,
                                                // and iVarInteger_15200 still holds the menu status
                                                // that was already checked.
                                                uiVar_15076 = 255;
                                                iVarLit_15440 = 1;
                                                break;
                                            default:
                                                method_abort(ctx,"A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
                                                break;
                                        }
                                        // This check covers the put on item 547 for cases 1 to 3.
                                        // For esc it sees the menu status.
                                        if (iVarInteger_15200 != 0)
                                        {
                                            display_builtin_error(ctx, iVarInteger_15200);
                                            switch (iVarInteger_15200)
                                            {
                                                case 1813:
                                                    get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                    display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                    break;
                                                case 1814:
                                                    display_comm_error(ctx, get_comm_error(ctx));
                                                    break;
                                                case 1812:
                                                    get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                    get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                    break;
                                                default:
                                                    break;
                                            }
                                            method_abort(ctx,"Set to OOS;Abort");
                                        }
                                        // Only the three staged choices are transmitted; the 255
                                        // from esc skips send_value.
                                        if (uiVar_15076 != 255)
                                        {
                                            // send selected value
                                            iVarInteger_15200 = send_value(ctx, uiItemID[0], uiMemberID[0]);
                                            if (iVarInteger_15200 != 0)
                                            {
                                                display_builtin_error(ctx, iVarInteger_15200);

                                                switch (iVarInteger_15200)
                                                {
                                                    case 1813:
                                                        get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                        display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                        break;
                                                    case 1814:
                                                        display_comm_error(ctx, get_comm_error(ctx));
                                                        break;
                                                    case 1812:
                                                        get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                        get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                method_abort(ctx,"Set to OOS;Abort");
                                            }
                                        }
                                        // The table loop runs only while the menu loop is not
                                        // ending, which means define table or table on. Clear
                                        // table and esc have set iVarLit_15440 to 1.
                                        if (iVarLit_15440 == 0)
                                        {
                                            // Point number
                                            uiVarUnsigned_15092 = 1;

                                            // Abort loop
                                            iVarInteger_15318 = 0;
                                            // Each pass handles one calibration point. It writes
                                            // the point number to item 548, reads the unit code
                                            // from item 512 to set the density limits, takes a
                                            // density for item 549 and a concentration for item
                                            // 550, and then asks about the next point.
                                            while (iVarInteger_15318 == 0)
                                            {
                                                // Message for editing
                                                iVarInteger_15200 = display_message(ctx, "------------------------------------------", uiAcknowledgement, uiTransactionNumber, 0);

                                                // point number input
                                                uiItemID[0] = __ddc__item_id(548);
                                                uiMemberID[0] = 0;
                                                // Showing and staging the point number follows the
                                                // same pattern as the linearisation table, here on
                                                // item 548.
                                                display_message(ctx, "table no. " + __ddc__ToString(uiVarUnsigned_15092, ""), uiAcknowledgement, uiTransactionNumber, 0);
                                                iVarInteger_15200 = put_unsigned_value(ctx, uiItemID[0], uiMemberID[0], uiVarUnsigned_15092);
                                                // A failure staging the point number is reported
                                                // against item 548.
                                                if (iVarInteger_15200 != 0)
                                                {
                                                    display_builtin_error(ctx, iVarInteger_15200);

                                                    switch (iVarInteger_15200)
                                                    {
                                                        case 1813:
                                                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                            break;
                                                        case 1814:
                                                            display_comm_error(ctx, get_comm_error(ctx));
                                                            break;
                                                        case 1812:
                                                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                    method_abort(ctx,"Set to OOS;Abort");
                                                }
                                                // send selected value
                                                iVarInteger_15200 = send_value(ctx, uiItemID[0], uiMemberID[0]);
                                                // A failed send of the point number is reported
                                                // against item 548 as well.
                                                if (iVarInteger_15200 != 0)
                                                {
                                                    display_builtin_error(ctx, iVarInteger_15200);

                                                    switch (iVarInteger_15200)
                                                    {
                                                        case 1813:
                                                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                            break;
                                                        case 1814:
                                                            display_comm_error(ctx, get_comm_error(ctx));
                                                            break;
                                                        case 1812:
                                                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                    method_abort(ctx,"Set to OOS;Abort");
                                                }

                                                // Item 512 is read from the device on every pass.
                                                // The unit code it gives in uiVarUnsignedInt selects
                                                // the density limits below.
                                                uiItemID[0] = __ddc__item_id(512);
                                                uiMemberID[0] = 0;
                                                iVarInteger_15200 = read_value(ctx, uiItemID[0], uiMemberID[0]);
                                                // A failed read of item 512 is reported against it.
                                                // The limits are chosen only after both the read and
                                                // the fetch succeed.
                                                if (iVarInteger_15200 != 0)
                                                {
                                                    display_builtin_error(ctx, iVarInteger_15200);
                                                    switch (iVarInteger_15200)
                                                    {
                                                        case 1813:
                                                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                            break;
                                                        case 1814:
                                                            display_comm_error(ctx, get_comm_error(ctx));
                                                            break;
                                                        case 1812:
                                                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                    method_abort(ctx,"Set to OOS;Abort");
                                                }
                                                iVarInteger_15200 = get_unsigned_value(ctx, uiItemID[0], uiMemberID[0], ref uiVarUnsignedInt);
                                                if (iVarInteger_15200 != 0)
                                                {
                                                    display_builtin_error(ctx, iVarInteger_15200);

                                                    switch (iVarInteger_15200)
                                                    {
                                                        case 1813:
                                                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                            break;
                                                        case 1814:
                                                            display_comm_error(ctx, get_comm_error(ctx));
                                                            break;
                                                        case 1812:
                                                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                    method_abort(ctx,"Set to OOS;Abort");
                                                }
                                                // This sets inclusive density limits by unit code.
                                                // Codes without a case, including 1100, use 0.0001
                                                // to 9. Example: code 1105 gives 0.099999994 to
                                                // 9000, so an input of 9000 is accepted and 9000.5
                                                // is rejected.
                                                switch (uiVarUnsignedInt)
                                                {
                                                    case 1105:
                                                        fVarFloat_15322 = 0.099999994f;
                                                        fVarFloat = 9000f;
                                                        break;
                                                    case 1108:
                                                        fVarFloat_15322 = 0.0008345f;
                                                        fVarFloat = 75.105f;
                                                        break;
                                                    case 1107:
                                                        fVarFloat_15322 = 0.0062428f;
                                                        fVarFloat = 561.852f;
                                                        break;
                                                    case 1426:
                                                        // For code 1426 the lower limit is -3.9996E+06, so
                                                        // the range reaches far below zero, while the upper
                                                        // limit is 355.55554.
                                                        fVarFloat_15322 = -3.9996E+06f;
                                                        fVarFloat = 355.55554f;
                                                        break;
                                                    case 1111:
                                                        fVarFloat_15322 = -1.4428558E+06f;
                                                        fVarFloat = 128.26666f;
                                                        break;
                                                    case 1113:
                                                        fVarFloat_15322 = -115.77844f;
                                                        fVarFloat = 1.4148085E+06f;
                                                        break;
                                                    case 1110:
                                                        fVarFloat_15322 = -199.98f;
                                                        fVarFloat = 1600f;
                                                        break;
                                                    default:
                                                        fVarFloat_15322 = 0.0001f;
                                                        fVarFloat = 9f;
                                                        break;
                                                }

                                                // Message for editing
                                                iVarInteger_15200 = display_message(ctx, "------------------------------------------", uiAcknowledgement, uiTransactionNumber, 0);

                                                // Calibration value density
                                                uiItemID[0] = __ddc__item_id(549);

                                                // The density entry loop uses the limits chosen
                                                // above and repeats until a value within them is
                                                // entered into fVarFloat_1.
                                                iVarInteger_15320 = 0;
                                                while (iVarInteger_15320 == 0)
                                                {
                                                    iVarInteger_15200 = edit_local_value(ctx, "input density: {0}", uiItemID, uiMemberID, 1
                                                    , "fval", ref fVarFloat_1);
                                                    // Edit errors go to the error block, while range
                                                    // failures only repeat the density prompt.
                                                    if (iVarInteger_15200 != 0)
                                                    {
                                                        display_builtin_error(ctx, iVarInteger_15200);

                                                        switch (iVarInteger_15200)
                                                        {
                                                            case 1813:
                                                                get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                                display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                                break;
                                                            case 1814:
                                                                display_comm_error(ctx, get_comm_error(ctx));
                                                                break;
                                                            case 1812:
                                                                get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                                get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                        method_abort(ctx,"Set to OOS;Abort");
                                                    }
                                                    // This is the same inclusive test as for the input
                                                    // level. The acknowledgement text is built from the
                                                    // current limits, so it shows the unit-dependent
                                                    // range.
                                                    if ((fVarFloat_1 < fVarFloat_15322) || (fVarFloat_1 > fVarFloat))
                                                        get_acknowledgement(ctx, "input density value out of range ("
                                                                       + __ddc__ToString(fVarFloat_15322, "") + " - "
                                                                       + __ddc__ToString(fVarFloat, "") + ")", uiAcknowledgement, uiTransactionNumber, 0);
                                                    else
                                                        iVarInteger_15320 = 1;
                                                }
                                                // The accepted density is staged on item 549 and
                                                // sent. fVarFloat_1 is then reused for the
                                                // concentration entry.
                                                iVarInteger_15200 = put_float_value(ctx, uiItemID[0], uiMemberID[0], fVarFloat_1);
                                                if (iVarInteger_15200 != 0)
                                                {
                                                    display_builtin_error(ctx, iVarInteger_15200);

                                                    switch (iVarInteger_15200)
                                                    {
                                                        case 1813:
                                                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                            break;
                                                        case 1814:
                                                            display_comm_error(ctx, get_comm_error(ctx));
                                                            break;
                                                        case 1812:
                                                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                    method_abort(ctx,"Set to OOS;Abort");
                                                }
                                                iVarInteger_15200 = send_value(ctx, uiItemID[0], uiMemberID[0]);
                                                // After this send the density for the current point
                                                // has been transmitted, and entry moves on to the
                                                // concentration.
                                                if (iVarInteger_15200 != 0)
                                                {
                                                    display_builtin_error(ctx, iVarInteger_15200);

                                                    switch (iVarInteger_15200)
                                                    {
                                                        case 1813:
                                                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                            break;
                                                        case 1814:
                                                            display_comm_error(ctx, get_comm_error(ctx));
                                                            break;
                                                        case 1812:
                                                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                    method_abort(ctx,"Set to OOS;Abort");
                                                }

                                                // Message for editing
                                                iVarInteger_15200 = display_message(ctx, "------------------------------------------", uiAcknowledgement, uiTransactionNumber, 0);

                                                // Calibration value concentration
                                                uiItemID[0] = __ddc__item_id(550);
                                                // The concentration limits are fixed at 0 to 99999
                                                // whatever the unit. They overwrite the density
                                                // limits in the shared variables.
                                                fVarFloat_15322 = 0.0f;
                                                fVarFloat = 99999f;
                                                iVarInteger_15320 = 0;
                                                while (iVarInteger_15320 == 0)
                                                {
                                                    iVarInteger_15200 = edit_local_value(ctx, "input concentr.: {0}", uiItemID, uiMemberID, 1
                                                    , "fval", ref fVarFloat_1);
                                                    if (iVarInteger_15200 != 0)
                                                    {
                                                        display_builtin_error(ctx, iVarInteger_15200);

                                                        switch (iVarInteger_15200)
                                                        {
                                                            case 1813:
                                                                get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                                display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                                break;
                                                            case 1814:
                                                                display_comm_error(ctx, get_comm_error(ctx));
                                                                break;
                                                            case 1812:
                                                                get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                                get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                        method_abort(ctx,"Set to OOS;Abort");
                                                    }
                                                    // An input such as 100000 fails this test and the
                                                    // concentration prompt repeats, while 99999 is
                                                    // accepted.
                                                    if ((fVarFloat_1 < fVarFloat_15322) || (fVarFloat_1 > fVarFloat))
                                                        get_acknowledgement(ctx, "input concentr. value out of range ("
                                                                       + __ddc__ToString(fVarFloat_15322, "") + " - "
                                                                       + __ddc__ToString(fVarFloat, "") + ")", uiAcknowledgement, uiTransactionNumber, 0);
                                                    else
                                                        iVarInteger_15320 = 1;
                                                }
                                                // The accepted concentration is staged on item 550
                                                // and sent, which completes the values for this
                                                // point.
                                                iVarInteger_15200 = put_float_value(ctx, uiItemID[0], uiMemberID[0], fVarFloat_1);
                                                if (iVarInteger_15200 != 0)
                                                {
                                                    display_builtin_error(ctx, iVarInteger_15200);

                                                    switch (iVarInteger_15200)
                                                    {
                                                        case 1813:
                                                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                            break;
                                                        case 1814:
                                                            display_comm_error(ctx, get_comm_error(ctx));
                                                            break;
                                                        case 1812:
                                                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                    method_abort(ctx,"Set to OOS;Abort");
                                                }
                                                iVarInteger_15200 = send_value(ctx, uiItemID[0], uiMemberID[0]);
                                                if (iVarInteger_15200 != 0)
                                                {
                                                    display_builtin_error(ctx, iVarInteger_15200);

                                                    switch (iVarInteger_15200)
                                                    {
                                                        case 1813:
                                                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                            break;
                                                        case 1814:
                                                            display_comm_error(ctx, get_comm_error(ctx));
                                                            break;
                                                        case 1812:
                                                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                    method_abort(ctx,"Set to OOS;Abort");
                                                }
                                                iVarInteger_15200 = display_message(ctx, "------------------------------------------", uiAcknowledgement, uiTransactionNumber, 0);

                                                // Specification of the next calibration point
                                                iVarInteger_15200 = select_from_menu(ctx, "next point:", uiAcknowledgement, uiTransactionNumber, 0
                                                                    , "no;yes", ref iVarInteger_15319);
                                                // This checks the status of the calibration table's
                                                // next-point menu. Its choice then drives the same
                                                // stop, advance or abort switch as in the
                                                // linearisation table.
                                                if (iVarInteger_15200 != 0)
                                                {
                                                    display_builtin_error(ctx, iVarInteger_15200);

                                                    switch (iVarInteger_15200)
                                                    {
                                                        case 1813:
                                                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                            break;
                                                        case 1814:
                                                            display_comm_error(ctx, get_comm_error(ctx));
                                                            break;
                                                        case 1812:
                                                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                    method_abort(ctx,"Set to OOS;Abort");
                                                }
                                                switch (iVarInteger_15319)
                                                {
                                                    // stop
                                                    case 1:
                                                        iVarInteger_15318 = 1;
                                                        break;
                                                    // next
                                                    case 2:
                                                        iVarInteger_15318 = 0;
                                                        uiVarUnsigned_15092++;
                                                        // The wrap is the same as in the linearisation
                                                        // table: after point 32, yes returns to point 1.
                                                        if (uiVarUnsigned_15092 > 32)
                                                            uiVarUnsigned_15092 = 1;
                                                        break;
                                                    default:
                                                        method_abort(ctx,"A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Write operation
                        switch (uiVarInt)
                        {
                            // The write operation switches on uiVarInt, the lock value from before
                            // any unlock code was entered. The three accepted values skip it, so
                            // the relock question comes up only when the unlock dialog was shown
                            // earlier.
                            case 33300:	// Locked
                                break;
                            case 2457:	// Prepared to Lock
                                break;
                            case 33123:	// Unlocked
                                break;
                            // For any other stored value the user decides whether the earlier lock
                            // value is written back.
                            default:	// Undefined or unknown state
                                iVarInteger_15200 = display_message(ctx, "------------------------------------------", uiAcknowledgement, uiTransactionNumber, 0);

                                // The YES/NO choice lands in iVarInteger_15319, and the prompt
                                // uses a count of 0.
                                iVarInteger_15200 = select_from_menu(ctx, "The parameters were locked before.\r\n        "
                                    + "Do you want to lock the parameters?\r\n        "
                                            , uiAcknowledgement, uiTransactionNumber, 0, "YES;NO", ref iVarInteger_15319);
                                // uiItemID[0] has not yet been set back to item 565 here, so a
                                // 1813 report for this menu names whatever item the earlier steps
                                // left in it.
                                if (iVarInteger_15200 != 0)
                                {
                                    display_builtin_error(ctx, iVarInteger_15200);
                                    switch (iVarInteger_15200)
                                    {
                                        case 1813:
                                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                            break;
                                        case 1814:
                                            display_comm_error(ctx, get_comm_error(ctx));
                                            break;
                                        case 1812:
                                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                            break;
                                        default:
                                            break;
                                    }
                                    method_abort(ctx,"Set to OOS;Abort");
                                }
                                // uiItemID[0] and uiMemberID[0] are set back to item 565 after the
                                // menu, because the configuration steps left them naming other
                                // items.
                                uiItemID[0] = __ddc__item_id(565);
                                uiMemberID[0] = 0;
                                // YES writes and sends the stored lock value, while NO only
                                // displays the answer. There is no default, so any other choice
                                // does nothing.
                                switch (iVarInteger_15319)
                                {
                                    // Yes, lock!
                                    case 1:

                                        // The value written is uiVarInt, the masked lock value
                                        // read before unlocking, so item 565 gets that earlier
                                        // value rather than a fixed one.
                                        iVarInteger_15200 = put_unsigned_value(ctx, uiItemID[0], uiMemberID[0], uiVarInt);
                                        // A failure staging the stored lock value is reported
                                        // against item 565.
                                        if (iVarInteger_15200 != 0)
                                        {
                                            display_builtin_error(ctx, iVarInteger_15200);

                                            switch (iVarInteger_15200)
                                            {
                                                case 1813:
                                                    get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                    display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                    break;
                                                case 1814:
                                                    display_comm_error(ctx, get_comm_error(ctx));
                                                    break;
                                                case 1812:
                                                    get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                    get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                    break;
                                                default:
                                                    break;
                                            }
                                            method_abort(ctx,"Set to OOS;Abort");
                                        }
                                        iVarInteger_15200 = send_value(ctx, uiItemID[0], uiMemberID[0]);
                                        // The lock value is sent to item 565 before YES is
                                        // displayed.
                                        if (iVarInteger_15200 != 0)
                                        {
                                            display_builtin_error(ctx, iVarInteger_15200);

                                            switch (iVarInteger_15200)
                                            {
                                                case 1813:
                                                    get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                    display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                    break;
                                                case 1814:
                                                    display_comm_error(ctx, get_comm_error(ctx));
                                                    break;
                                                case 1812:
                                                    get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                    get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                    break;
                                                default:
                                                    break;
                                            }
                                            method_abort(ctx,"Set to OOS;Abort");
                                        }
                                        iVarInteger_15200 = display_message(ctx, "YES", uiAcknowledgement, uiTransactionNumber, 0);
                                        break;
                                    // No, don't lock!
                                    case 2:
                                        iVarInteger_15200 = display_message(ctx, "NO", uiAcknowledgement, uiTransactionNumber, 0);
                                        break;
                                }
                                break;
                        }
                        // Restore the block
                        if (iVarLit_15442 != 0)
                        {
                            // Message for editing
                            iVarInteger_15200 = display_message(ctx, "------------------------------------------", uiAcknowledgement, uiTransactionNumber, 0);
                            // This restore dialog runs only when iVarLit_15442 is 1, which is set
                            // only on the path where this method requested mode 128 and polled for
                            // it.
                            iVarInteger_15200 = select_from_menu(ctx, "The mode was changed to OOS. Restore the mode.\r\n        "
                                                , uiAcknowledgement, uiTransactionNumber, 0, "AUTO;MANUAL;Stay in OOS", ref iVarInteger_15319);
                            // The restore menu's status is checked while uiItemID[0] still names
                            // item 565; it is switched back to item 149 just after.
                            if (iVarInteger_15200 != 0)
                            {
                                display_builtin_error(ctx, iVarInteger_15200);
                                switch (iVarInteger_15200)
                                {
                                    case 1813:
                                        get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                        display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                        break;
                                    case 1814:
                                        display_comm_error(ctx, get_comm_error(ctx));
                                        break;
                                    case 1812:
                                        get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                        get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                        break;
                                    default:
                                        break;
                                }
                                method_abort(ctx,"Set to OOS;Abort");
                            }
                            // The restore writes the TARGET member of item 149, the same item and
                            // member used to request mode 128 earlier.
                            uiItemID[0] = __ddc__item_id(149);
                            uiMemberID[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                            // Choices 1, 2 and 3 set target modes 8, 16 and 128, shown as AUTO,
                            // MANUAL and OOS. There is no default, so any other choice writes
                            // nothing and uiVarUnsigned_15090 keeps its initial 0.
                            switch (iVarInteger_15319)
                            {
                                // Block mode = Auto
                                case 1:
                                    // AUTO stages mode 8 with put_unsigned_value and then sends
                                    // it. The confirmation text comes after both calls.
                                    uiVarUnsigned_15090 = 8;
                                    iVarInteger_15200 = put_unsigned_value(ctx, uiItemID[0], uiMemberID[0], uiVarUnsigned_15090);
                                    if (iVarInteger_15200 != 0)
                                    {
                                        display_builtin_error(ctx, iVarInteger_15200);

                                        switch (iVarInteger_15200)
                                        {
                                            case 1813:
                                                get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                break;
                                            case 1814:
                                                display_comm_error(ctx, get_comm_error(ctx));
                                                break;
                                            case 1812:
                                                get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                break;
                                            default:
                                                break;
                                        }
                                        method_abort(ctx,"Set to OOS;Abort");
                                    }
                                    iVarInteger_15200 = send_value(ctx, uiItemID[0], uiMemberID[0]);
                                    // After AUTO is sent, the method displays AUTO and goes on to
                                    // the final messages.
                                    if (iVarInteger_15200 != 0)
                                    {
                                        display_builtin_error(ctx, iVarInteger_15200);

                                        switch (iVarInteger_15200)
                                        {
                                            case 1813:
                                                get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                break;
                                            case 1814:
                                                display_comm_error(ctx, get_comm_error(ctx));
                                                break;
                                            case 1812:
                                                get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                break;
                                            default:
                                                break;
                                        }
                                        method_abort(ctx,"Set to OOS;Abort");
                                    }
                                    iVarInteger_15200 = display_message(ctx, "AUTO", uiAcknowledgement, uiTransactionNumber, 0);
                                    break;
                                // Block mode = Manual
                                case 2:
                                    // MANUAL follows the same stage, send and display order with
                                    // mode 16.
                                    uiVarUnsigned_15090 = 16;
                                    iVarInteger_15200 = put_unsigned_value(ctx, uiItemID[0], uiMemberID[0], uiVarUnsigned_15090);
                                    if (iVarInteger_15200 != 0)
                                    {
                                        display_builtin_error(ctx, iVarInteger_15200);

                                        switch (iVarInteger_15200)
                                        {
                                            case 1813:
                                                get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                break;
                                            case 1814:
                                                display_comm_error(ctx, get_comm_error(ctx));
                                                break;
                                            case 1812:
                                                get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                break;
                                            default:
                                                break;
                                        }
                                        method_abort(ctx,"Set to OOS;Abort");
                                    }
                                    iVarInteger_15200 = send_value(ctx, uiItemID[0], uiMemberID[0]);
                                    if (iVarInteger_15200 != 0)
                                    {
                                        display_builtin_error(ctx, iVarInteger_15200);

                                        switch (iVarInteger_15200)
                                        {
                                            case 1813:
                                                get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                break;
                                            case 1814:
                                                display_comm_error(ctx, get_comm_error(ctx));
                                                break;
                                            case 1812:
                                                get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                break;
                                            default:
                                                break;
                                        }
                                        method_abort(ctx,"Set to OOS;Abort");
                                    }
                                    iVarInteger_15200 = display_message(ctx, "MANUAL", uiAcknowledgement, uiTransactionNumber, 0);
                                    break;
                                // Stay in OOS
                                case 3:
                                    // Stay in OOS still stages and sends 128, so the target is
                                    // written explicitly even though this path runs only after 128
                                    // was requested earlier.
                                    uiVarUnsigned_15090 = 128;

                                    iVarInteger_15200 = put_unsigned_value(ctx, uiItemID[0], uiMemberID[0], uiVarUnsigned_15090);
                                    if (iVarInteger_15200 != 0)
                                    {
                                        display_builtin_error(ctx, iVarInteger_15200);

                                        switch (iVarInteger_15200)
                                        {
                                            case 1813:
                                                get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                break;
                                            case 1814:
                                                display_comm_error(ctx, get_comm_error(ctx));
                                                break;
                                            case 1812:
                                                get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                break;
                                            default:
                                                break;
                                        }
                                        method_abort(ctx,"Set to OOS;Abort");
                                    }
                                    iVarInteger_15200 = send_value(ctx, uiItemID[0], uiMemberID[0]);
                                    if (iVarInteger_15200 != 0)
                                    {
                                        display_builtin_error(ctx, iVarInteger_15200);

                                        switch (iVarInteger_15200)
                                        {
                                            case 1813:
                                                get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                                display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                                break;
                                            case 1814:
                                                display_comm_error(ctx, get_comm_error(ctx));
                                                break;
                                            case 1812:
                                                get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                                get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                                break;
                                            default:
                                                break;
                                        }
                                        method_abort(ctx,"Set to OOS;Abort");
                                    }
                                    iVarInteger_15200 = display_message(ctx, "OOS", uiAcknowledgement, uiTransactionNumber, 0);
                                    break;
                            }

                            // modify value only if temperature is not available
                            if (uiVarUnsigned_15091 == 1)
                            {
                                // Setting the Actual mode, because the temperature is not available
                                uiMemberID[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                iVarInteger_15200 = put_unsigned_value(ctx, uiItemID[0], uiMemberID[0], uiVarUnsigned_15090);
                                if (iVarInteger_15200 != 0)
                                {
                                    display_builtin_error(ctx, iVarInteger_15200);

                                    switch (iVarInteger_15200)
                                    {
                                        case 1813:
                                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                            break;
                                        case 1814:
                                            display_comm_error(ctx, get_comm_error(ctx));
                                            break;
                                        case 1812:
                                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                            break;
                                        default:
                                            break;
                                    }
                                    method_abort(ctx,"Set to OOS;Abort");
                                }

                                iVarInteger_15200 = send_value(ctx, uiItemID[0], uiMemberID[0]);
                                if (iVarInteger_15200 != 0)
                                {
                                    display_builtin_error(ctx, iVarInteger_15200);

                                    switch (iVarInteger_15200)
                                    {
                                        case 1813:
                                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                                            break;
                                        case 1814:
                                            display_comm_error(ctx, get_comm_error(ctx));
                                            break;
                                        case 1812:
                                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                                            break;
                                        default:
                                            break;
                                    }
                                    method_abort(ctx,"Set to OOS;Abort");
                                }
                            }
                        }
                    }
                    else
                        display_message(ctx, "wrong meas. mode: {0} for method", uiItemID, uiMemberID, 1);
                }
                else
                    display_message(ctx, "wrong operating mode {0} for method", uiItemID, uiMemberID, 1);

                // Execution reaches this point after a completed configuration and also after
                // either wrong-mode message, so the completion message below is shown in both
                // cases.
                iVarInteger_15200 = display_message(ctx, "------------------------------------------", uiAcknowledgement, uiTransactionNumber, 0);

                iVarInteger_15200 = display_message(ctx, "\r\n        method completed successfully\r\n        ", uiAcknowledgement, uiTransactionNumber, 0);
                // Unlike the separator displays, the completion message's status is checked, and a
                // failure here also goes to method_abort.
                if (iVarInteger_15200 != 0)
                {
                    display_builtin_error(ctx, iVarInteger_15200);

                    switch (iVarInteger_15200)
                    {
                        case 1813:
                            get_response_code(ctx, ref uiResponseCode[0], ref uiItemID[0], ref uiMemberID[0]);
                            display_response_code(ctx, uiItemID[0], uiMemberID[0], uiResponseCode[0]);
                            break;
                        case 1814:
                            display_comm_error(ctx, get_comm_error(ctx));
                            break;
                        case 1812:
                            get_dds_error(ctx, scErrorBuf, CHAR_SIZE);
                            get_acknowledgement(ctx, scErrorBuf, uiAcknowledgement, uiTransactionNumber, 0);
                            break;
                        default:
                            break;
                    }
                    method_abort(ctx,"Set to OOS;Abort");
                }
            }
            catch (ThreadAbortException e)
            {
                // Thread.ResetAbort cancels the pending thread abort. Without it, the runtime
                // would raise the ThreadAbortException again at the end of this catch block, and
                // the code after the finally block would not run.
                Thread.ResetAbort();

                // m_Aborting is set so that, once the finally block has terminated the context,
                // the method throws instead of returning normally.
                ctx.m_Aborting = true;

                // The error text joins the fixed method name with the exception's Message and is
                // sent through the DeviceInteraction of me.
                me.DeviceInteraction.EmitError("abort DD-Method GTB.0.METHOD.LINEARISATION:  " + e.Message);
            }
            catch (Exception e)
            {
                // Any other exception is handled the same way, except that there is no thread
                // abort to cancel.
                ctx.m_Aborting = true;

                me.DeviceInteraction.EmitError("abort DD-Method GTB.0.METHOD.LINEARISATION:  " + e.Message);
            }
            finally
            {
                { ctx.TerminateMethod(); }
            }

            // The exception is thrown only after TerminateMethod has run. Callers get a plain
            // Exception with a fixed message; the caught exception is reported through EmitError
            // but is not attached.
            if (ctx.m_Aborting)
                throw new Exception("Method Aborted !!!");
        }

        #endregion
    }
}
