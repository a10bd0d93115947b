/*
 * Runs an interactive device method that only configures anything when item 510 reads 0 or 1. It
 * then checks the 16-bit code in item 565, offers to bring the ACTUAL member of item 149 to 128,
 * and asks for an unlock code unless the stored code is one of three accepted values. Next it
 * writes the off/on choice for item 551 and, for on, edits items 552 to 555 and 557 and shows item
 * 556. Finally it offers to write the earlier code back and, if it changed the mode, a new TARGET.
 * Most builtin calls are followed by one shared error dispatch that ends in method_abort, and
 * exceptions end as a rethrown plain Exception.
 */
using System;
using System.Threading;
using DeviceDriver.AttributeComputation;

namespace DeviceDriver.DDMethods
{
    #region CDDMethod
    public partial class CDDMethod
    {
        #region AttributeComputation
        /// <summary>
        /// Static handler taking the computation object, an attribute index and an online/offline
        /// index. attr and OnOffl are used only to build the method context; the body never reads
        /// them again. Nothing is returned: the method's effects are the device reads and writes
        /// made through the builtins and the messages shown to the user. An abort reaches the
        /// caller as a thrown Exception, and only after TerminateMethod has run.
        /// </summary>
        internal static void DDMethod_attrIdx_GTB_0_METHOD6_gammagraphy_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            // The cast sits outside the try block. If me is not a CProducerConsumer, the
            // InvalidCastException goes straight to the caller: no context exists yet, so there is
            // no EmitError message and no TerminateMethod call.
            CProducerConsumer producerConsumer = (CProducerConsumer)me;
            // The context bundles the producer-consumer, the attribute, the online/offline index
            // and the method name. Every builtin below takes it as its first argument. Its
            // m_Aborting flag, set in the catch blocks and read after finally, decides whether the
            // caller receives an exception.
            CDDMethod.CDDMethodContext context = new CDDMethod.CDDMethodContext(producerConsumer, attr, OnOffl, "GTB.0.METHOD.GAMMAGRAPHY");
            try
            {
                // selection receives the 1-based index that select_from_menu returns by ref. Each
                // switch below treats index 1 as the first entry of the semicolon-separated choice
                // list, so for "off;on" the value 2 means on and for "AUTO;MANUAL;Stay in OOS" the
                // value 3 means the third entry.
                int selection = 0;
                // rc holds the return code of the most recent builtin, and zero means success.
                // Each call overwrites it, so every if (rc != 0) tests only the call made just
                // before it, never an earlier one.
                int rc = 0;
                // retries is used twice with separate meanings: first to count reads while waiting
                // for the mode to change, then to count unlock-code entries. It is set to 0 before
                // each of those uses.
                int retries = 0;
                // modeChanged is set to 1 at exactly one point, right after the wait for the mode
                // change ends. It alone decides whether the restore-mode menu appears near the
                // end, so a run in which the block was already at 128 never offers that menu.
                int modeChanged = 0;
                // responseCode and elements of the two id arrays are passed by ref to
                // get_response_code in the 1813 branch. That call may therefore replace
                // eleminfo1[0] and eleminfo2[0] before display_response_code reads them back.
                uint responseCode = 0u;
                // userUnit is a scratch value that is reused for each write. It first holds the
                // item 551 menu index minus one, then each edited number, then the next menu index
                // minus one. The on/off test reads it after the item 551 menu, so nothing may
                // assign it between that menu and that test.
                uint userUnit = 0u;
                // attr2 and eleminfo are one-element arrays holding 0. They are passed with a
                // count of 0 to messages that have no {0} placeholder. eleminfo1 and eleminfo2
                // carry the item id and member id of the value being worked on, and are passed
                // with a count of 1 when a prompt shows that value.
                uint[] attr2 = new uint[1];
                uint[] eleminfo = new uint[1];
                uint[] eleminfo1 = new uint[1];
                uint[] eleminfo2 = new uint[1];
                // actualMode holds the low 8 bits of the ACTUAL member of item 149. lockCode holds
                // the low 16 bits of item 565 as read before any unlock attempt. That saved
                // lockCode is the value the relock step writes back, not whatever code the user
                // typed to unlock.
                uint actualMode = 0u;
                uint lockCode = 0u;
                uint readValue = 0u;
                // userMsg is a 256-element buffer that get_dds_error fills with error text in the
                // 1812 branch, before get_acknowledgement shows it. The 256 passed next to it is
                // its length, so the array size and that argument must change together.
                sbyte[] userMsg = new sbyte[256];
                // operatingMode is the unmasked item 510 value. Of all possible values, only 0 and
                // 1 let the method go on to change anything.
                uint operatingMode = 0u;
                // targetMode is set to 8, 16 or 128 by the restore-mode menu. If that menu returns
                // any other index, targetMode stays at its initial 0.
                uint targetMode = 0u;
                // minValue and maxValue are set anew before each edit loop. The same variables
                // feed both the range test and the out-of-range text, so the message always
                // matches the checked range; for example, 3 and 20 produce "sensitivity value out
                // of range (3 - 20)".
                uint minValue = 0u;
                uint maxValue = 0u;
                // inputValid stays 0 until an entered number lies within [minValue, maxValue].
                // Each edit loop repeats until that happens, and none of them has an attempt
                // limit.
                int inputValid = 0;
                int writeActual = 0;
                attr2[0] = 0u;
                eleminfo[0] = 0u;
                modeChanged = 0;
                writeActual = 0;
                // A dashed separator opens the dialog. The same separator is shown before each
                // later prompt so that the output falls into visible groups.
                display_message(context, "------------------------------------------", attr2, eleminfo, 0);
                // Item 510 with member 0 is read first. Every device value in this method follows
                // the same order, read_value and then get_unsigned_value, and every change follows
                // put_unsigned_value and then send_value.
                eleminfo1[0] = __ddc__item_id(510);
                eleminfo2[0] = 0u;
                rc = read_value(context, eleminfo1[0], eleminfo2[0]);
                if (rc != 0)
                {
                    // This is the error dispatch that follows the builtins. display_builtin_error
                    // shows rc first. After that, 1813 fetches a response code and displays it for
                    // the current item and member ids, 1814 shows the communication error from
                    // get_comm_error, and 1812 copies error text into userMsg and waits for
                    // acknowledgement. Any other code gets only the generic display. Each path
                    // ends in method_abort. Example: rc 1814 shows the builtin error, then the
                    // comm error, then aborts.
                    display_builtin_error(context, rc);
                    int errorCode = rc;
                    // The nested inequality tests work as a three-way switch. 1813 takes the outer
                    // else, 1814 takes the inner else, and 1812 takes the innermost if. Every
                    // other nonzero value passes through all three tests without a second message.
                    if (errorCode != 1813)
                    {
                        if (errorCode != 1814)
                        {
                            if (errorCode == 1812)
                            {
                                get_dds_error(context, userMsg, 256);
                                get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                            }
                        }
                        else
                        {
                            display_comm_error(context, get_comm_error(context));
                        }
                    }
                    else
                    {
                        // At this point eleminfo1[0] still names item 510 and eleminfo2[0] holds
                        // member 0. The response code is therefore shown against the item 510
                        // read, unless get_response_code itself replaces those ids.
                        get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                        display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                    }
                    // The abort text is the same string used as the choice list of the mode menu
                    // further down. It is passed unchanged at the end of each error dispatch in
                    // this method.
                    method_abort(context, "Set to OOS;Abort");
                }
                // get_unsigned_value writes the item 510 value into operatingMode by ref. The gate
                // below depends only on that number.
                rc = get_unsigned_value(context, eleminfo1[0], eleminfo2[0], ref operatingMode);
                if (rc != 0)
                {
                    display_builtin_error(context, rc);
                    int errorCode = rc;
                    if (errorCode != 1813)
                    {
                        if (errorCode != 1814)
                        {
                            if (errorCode == 1812)
                            {
                                get_dds_error(context, userMsg, 256);
                                get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                            }
                        }
                        else
                        {
                            display_comm_error(context, get_comm_error(context));
                        }
                    }
                    else
                    {
                        get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                        display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                    }
                    method_abort(context, "Set to OOS;Abort");
                }
                // Only 0 and 1 enter the configuration path. Any other value, for example 2, goes
                // to the "wrong operating mode" message and then to the completion message,
                // without a single write to the device.
                bool flag = operatingMode == 0u || operatingMode == 1u;
                if (flag)
                {
                    // Item 565 is read before anything is changed. That lets a code of 33999 in
                    // its low 16 bits stop the method before the mode or any parameter is touched.
                    eleminfo1[0] = __ddc__item_id(565);
                    eleminfo2[0] = 0u;
                    rc = read_value(context, eleminfo1[0], eleminfo2[0]);
                    if (rc != 0)
                    {
                        display_builtin_error(context, rc);
                        int errorCode = rc;
                        if (errorCode != 1813)
                        {
                            if (errorCode != 1814)
                            {
                                if (errorCode == 1812)
                                {
                                    get_dds_error(context, userMsg, 256);
                                    get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                }
                            }
                            else
                            {
                                display_comm_error(context, get_comm_error(context));
                            }
                        }
                        else
                        {
                            get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                            display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                        }
                        method_abort(context, "Set to OOS;Abort");
                    }
                    // readValue receives the item 565 value here. Its upper 16 bits are discarded
                    // on the next line.
                    rc = get_unsigned_value(context, eleminfo1[0], eleminfo2[0], ref readValue);
                    if (rc != 0)
                    {
                        display_builtin_error(context, rc);
                        int errorCode = rc;
                        if (errorCode != 1813)
                        {
                            if (errorCode != 1814)
                            {
                                if (errorCode == 1812)
                                {
                                    get_dds_error(context, userMsg, 256);
                                    get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                }
                            }
                            else
                            {
                                display_comm_error(context, get_comm_error(context));
                            }
                        }
                        else
                        {
                            get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                            display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                        }
                        method_abort(context, "Set to OOS;Abort");
                    }
                    // Masking keeps only the low 16 bits. A read of 99535 becomes 33999 (99535 -
                    // 65536) and triggers the abort below, so values that differ only above bit 15
                    // are treated alike.
                    readValue &= 65535u;
                    // The abort text says the parameters are locked by local operation. Because
                    // this test comes before any put or send, the device is left exactly as it was
                    // found when this branch runs.
                    if (readValue == 33999u)
                    {
                        method_abort(context, "\r\n        WARNING!\r\n        The manufacturer parameters are\r\n        locked by local operation!\r\n        \r\n        Method aborting\r\n        ");
                    }
                    // From here on, eleminfo1[0] keeps naming item 149 through the mode menu, the
                    // TARGET write and the wait loop. Only eleminfo2[0] switches between the
                    // ACTUAL and TARGET members.
                    eleminfo1[0] = __ddc__item_id(149);
                    eleminfo2[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                    rc = get_unsigned_value(context, eleminfo1[0], eleminfo2[0], ref actualMode);
                    if (rc != 0)
                    {
                        display_builtin_error(context, rc);
                        int errorCode = rc;
                        if (errorCode != 1813)
                        {
                            if (errorCode != 1814)
                            {
                                if (errorCode == 1812)
                                {
                                    get_dds_error(context, userMsg, 256);
                                    get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                }
                            }
                            else
                            {
                                display_comm_error(context, get_comm_error(context));
                            }
                        }
                        else
                        {
                            // In this branch the response code is displayed for item 149 member
                            // ACTUAL, the ids set just before the call.
                            get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                            display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                        }
                        method_abort(context, "Set to OOS;Abort");
                    }
                    // Only the low 8 bits of ACTUAL take part in the comparison. A value of 384
                    // becomes 128 and counts as already being in that mode, so no menu is shown.
                    actualMode &= 255u;
                    if (rc != 0)
                    {
                        display_builtin_error(context, rc);
                        int errorCode = rc;
                        if (errorCode != 1813)
                        {
                            if (errorCode != 1814)
                            {
                                if (errorCode == 1812)
                                {
                                    get_dds_error(context, userMsg, 256);
                                    get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                }
                            }
                            else
                            {
                                display_comm_error(context, get_comm_error(context));
                            }
                        }
                        else
                        {
                            get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                            display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                        }
                        method_abort(context, "Set to OOS;Abort");
                    }
                    // Any masked ACTUAL other than 128 brings up the prompt. When it equals 128,
                    // the whole block is skipped and modeChanged stays 0, so the restore menu
                    // never appears at the end.
                    if (actualMode != 128u)
                    {
                        rc = display_message(context, "------------------------------------------", attr2, eleminfo, 0);
                        // The prompt says the block is not in Out of Service mode. Index 1 writes
                        // 128 to TARGET and waits for ACTUAL, index 2 aborts, and any other index
                        // leaves the switch with no write and with modeChanged still 0.
                        rc = select_from_menu(context, "\r\n        WARNING!\r\n        The Block is not in Out of Service mode.\r\n        ", attr2, eleminfo, 0, "Set to OOS;Abort", ref selection);
                        if (rc != 0)
                        {
                            display_builtin_error(context, rc);
                            int errorCode = rc;
                            if (errorCode != 1813)
                            {
                                if (errorCode != 1814)
                                {
                                    if (errorCode == 1812)
                                    {
                                        get_dds_error(context, userMsg, 256);
                                        get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                    }
                                }
                                else
                                {
                                    display_comm_error(context, get_comm_error(context));
                                }
                            }
                            else
                            {
                                get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                            }
                            method_abort(context, "Set to OOS;Abort");
                        }
                        switch (selection)
                        {
                            case 1:
                                {
                                    // Only the member id changes here. eleminfo1[0] still names
                                    // item 149, so the staged value is aimed at the TARGET member
                                    // of that item.
                                    eleminfo2[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                                    // The value 128 is first set with put_unsigned_value and then
                                    // sent with send_value. A failure of either call goes through
                                    // the dispatch, so nothing is written if the put fails.
                                    rc = put_unsigned_value(context, eleminfo1[0], eleminfo2[0], 128u);
                                    if (rc != 0)
                                    {
                                        display_builtin_error(context, rc);
                                        int errorCode = rc;
                                        if (errorCode != 1813)
                                        {
                                            if (errorCode != 1814)
                                            {
                                                if (errorCode == 1812)
                                                {
                                                    get_dds_error(context, userMsg, 256);
                                                    get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                                }
                                            }
                                            else
                                            {
                                                display_comm_error(context, get_comm_error(context));
                                            }
                                        }
                                        else
                                        {
                                            // Here the ids name item 149 member TARGET, the member
                                            // just written, so a 1813 response code is reported
                                            // against that write.
                                            get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                            display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                        }
                                        method_abort(context, "Set to OOS;Abort");
                                    }
                                    rc = send_value(context, eleminfo1[0], eleminfo2[0]);
                                    if (rc != 0)
                                    {
                                        display_builtin_error(context, rc);
                                        int errorCode = rc;
                                        if (errorCode != 1813)
                                        {
                                            if (errorCode != 1814)
                                            {
                                                if (errorCode == 1812)
                                                {
                                                    get_dds_error(context, userMsg, 256);
                                                    get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                                }
                                            }
                                            else
                                            {
                                                display_comm_error(context, get_comm_error(context));
                                            }
                                        }
                                        else
                                        {
                                            get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                            display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                        }
                                        method_abort(context, "Set to OOS;Abort");
                                    }
                                    // The read counter starts at 0, and the member id is switched
                                    // back to ACTUAL. That makes the loop below read the mode the
                                    // device reports, not the TARGET value that was just sent.
                                    retries = 0;
                                    eleminfo2[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                    if (writeActual == 1)
                                    {
                                        rc = put_unsigned_value(context, eleminfo1[0], eleminfo2[0], 128u);
                                        if (rc != 0)
                                        {
                                            display_builtin_error(context, rc);
                                            int errorCode = rc;
                                            if (errorCode != 1813)
                                            {
                                                if (errorCode != 1814)
                                                {
                                                    if (errorCode == 1812)
                                                    {
                                                        get_dds_error(context, userMsg, 256);
                                                        get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                                    }
                                                }
                                                else
                                                {
                                                    display_comm_error(context, get_comm_error(context));
                                                }
                                            }
                                            else
                                            {
                                                get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                                display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                            }
                                            method_abort(context, "Set to OOS;Abort");
                                        }
                                        rc = send_value(context, eleminfo1[0], eleminfo2[0]);
                                        if (rc != 0)
                                        {
                                            display_builtin_error(context, rc);
                                            int errorCode = rc;
                                            if (errorCode != 1813)
                                            {
                                                if (errorCode != 1814)
                                                {
                                                    if (errorCode == 1812)
                                                    {
                                                        get_dds_error(context, userMsg, 256);
                                                        get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                                    }
                                                }
                                                else
                                                {
                                                    display_comm_error(context, get_comm_error(context));
                                                }
                                            }
                                            else
                                            {
                                                get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                                display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                            }
                                            method_abort(context, "Set to OOS;Abort");
                                        }
                                    }
                                    // The loop reads ACTUAL at least once and at most 15 times,
                                    // and stops as soon as the value read equals 128. Each pass is
                                    // one device read, with no pause between passes.
                                    do
                                    {
                                        rc = read_value(context, eleminfo1[0], eleminfo2[0]);
                                        if (rc != 0)
                                        {
                                            display_builtin_error(context, rc);
                                            int errorCode = rc;
                                            if (errorCode != 1813)
                                            {
                                                if (errorCode != 1814)
                                                {
                                                    if (errorCode == 1812)
                                                    {
                                                        get_dds_error(context, userMsg, 256);
                                                        get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                                    }
                                                }
                                                else
                                                {
                                                    display_comm_error(context, get_comm_error(context));
                                                }
                                            }
                                            else
                                            {
                                                // During the wait, the ids name item 149 member
                                                // ACTUAL. An error on any single read goes straight
                                                // to the dispatch instead of counting as one more
                                                // attempt.
                                                get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                                display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                            }
                                            method_abort(context, "Set to OOS;Abort");
                                        }
                                        // The ACTUAL reading is placed in readValue, and that
                                        // variable is the one the loop condition tests.
                                        rc = get_unsigned_value(context, eleminfo1[0], eleminfo2[0], ref readValue);
                                        if (rc != 0)
                                        {
                                            display_builtin_error(context, rc);
                                            int errorCode = rc;
                                            if (errorCode != 1813)
                                            {
                                                if (errorCode != 1814)
                                                {
                                                    if (errorCode == 1812)
                                                    {
                                                        get_dds_error(context, userMsg, 256);
                                                        get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                                    }
                                                }
                                                else
                                                {
                                                    display_comm_error(context, get_comm_error(context));
                                                }
                                            }
                                            else
                                            {
                                                get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                                display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                            }
                                            method_abort(context, "Set to OOS;Abort");
                                        }
                                        // retries counts completed reads: it is 1 after the first
                                        // read and 15 after the fifteenth, which is where the loop
                                        // condition stops.
                                        retries++;
                                    }
                                    while (readValue != 128u && retries < 15);
                                    // modeChanged is set as soon as the wait ends, before the
                                    // timeout test, so it records that TARGET 128 was sent
                                    // whatever the wait's outcome.
                                    modeChanged = 1;
                                    // Reaching 15 reads leads to the timeout abort. For example,
                                    // if ACTUAL reads 8 on every pass, retries climbs from 1 to 15
                                    // and this branch runs.
                                    if (retries >= 15)
                                    {
                                        method_abort(context, "TIMEOUT ERROR\r\n        The device is not responding.");
                                    }
                                    rc = display_message(context, "Set to OOS", attr2, eleminfo, 0);
                                    break;
                                }
                            case 2:
                                {
                                    // Index 2 aborts before any put or send, so the block keeps
                                    // whatever mode it already had.
                                    method_abort(context, "\r\n        Method aborting\r\n        ");
                                    break;
                                }
                        }
                    }
                    // Item 565 is read again instead of reusing readValue, and the result goes
                    // into lockCode. This second reading is the code that the relock step may
                    // later write back.
                    eleminfo1[0] = __ddc__item_id(565);
                    eleminfo2[0] = 0u;
                    rc = read_value(context, eleminfo1[0], eleminfo2[0]);
                    if (rc != 0)
                    {
                        display_builtin_error(context, rc);
                        int errorCode = rc;
                        if (errorCode != 1813)
                        {
                            if (errorCode != 1814)
                            {
                                if (errorCode == 1812)
                                {
                                    get_dds_error(context, userMsg, 256);
                                    get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                }
                            }
                            else
                            {
                                display_comm_error(context, get_comm_error(context));
                            }
                        }
                        else
                        {
                            get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                            display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                        }
                        method_abort(context, "Set to OOS;Abort");
                    }
                    rc = get_unsigned_value(context, eleminfo1[0], eleminfo2[0], ref lockCode);
                    if (rc != 0)
                    {
                        display_builtin_error(context, rc);
                        int errorCode = rc;
                        if (errorCode != 1813)
                        {
                            if (errorCode != 1814)
                            {
                                if (errorCode == 1812)
                                {
                                    get_dds_error(context, userMsg, 256);
                                    get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                }
                            }
                            else
                            {
                                display_comm_error(context, get_comm_error(context));
                            }
                        }
                        else
                        {
                            get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                            display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                        }
                        method_abort(context, "Set to OOS;Abort");
                    }
                    // lockCode is masked to 16 bits before the switch, so the three cases compare
                    // only its low half. For example, 67993 masked becomes 2457 (67993 - 65536)
                    // and counts as accepted.
                    lockCode &= 65535u;
                    // The three listed values skip the unlock dialog, and any other value opens
                    // it. The same three values are tested again after the parameter block to
                    // decide whether to offer relocking.
                    switch (lockCode)
                    {
                        case 2457u:
                        case 33123u:
                        case 33300u:
                            break;
                        default:
                            {
                                rc = display_message(context, "------------------------------------------", attr2, eleminfo, 0);
                                // The unlock dialog starts its entry counter at 0, and the first
                                // entry below raises it to 1.
                                retries = 0;
                                // edit_device_value lets the user edit item 565 directly, since
                                // eleminfo1[0] and eleminfo2[0] still name item 565 member 0 from
                                // the read above. The entry is then sent and fetched into
                                // readValue for checking.
                                rc = edit_device_value(context, "\r\n        WARNING!\r\n        The manufacturer parameters are locked.\r\n        Enter the code to unlock the parameters.\r\n        ", attr2, eleminfo, 0, eleminfo1[0], eleminfo2[0]);
                                if (rc != 0)
                                {
                                    display_builtin_error(context, rc);
                                    int errorCode = rc;
                                    if (errorCode != 1813)
                                    {
                                        if (errorCode != 1814)
                                        {
                                            if (errorCode == 1812)
                                            {
                                                get_dds_error(context, userMsg, 256);
                                                get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                            }
                                        }
                                        else
                                        {
                                            display_comm_error(context, get_comm_error(context));
                                        }
                                    }
                                    else
                                    {
                                        // A 1813 here is reported against item 565 member 0, the
                                        // code the user just entered.
                                        get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                        display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                    }
                                    method_abort(context, "Set to OOS;Abort");
                                }
                                rc = send_value(context, eleminfo1[0], eleminfo2[0]);
                                if (rc != 0)
                                {
                                    display_builtin_error(context, rc);
                                    int errorCode = rc;
                                    if (errorCode != 1813)
                                    {
                                        if (errorCode != 1814)
                                        {
                                            if (errorCode == 1812)
                                            {
                                                get_dds_error(context, userMsg, 256);
                                                get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                            }
                                        }
                                        else
                                        {
                                            display_comm_error(context, get_comm_error(context));
                                        }
                                    }
                                    else
                                    {
                                        get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                        display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                    }
                                    method_abort(context, "Set to OOS;Abort");
                                }
                                rc = get_unsigned_value(context, eleminfo1[0], eleminfo2[0], ref readValue);
                                if (rc != 0)
                                {
                                    display_builtin_error(context, rc);
                                    int errorCode = rc;
                                    if (errorCode != 1813)
                                    {
                                        if (errorCode != 1814)
                                        {
                                            if (errorCode == 1812)
                                            {
                                                get_dds_error(context, userMsg, 256);
                                                get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                            }
                                        }
                                        else
                                        {
                                            display_comm_error(context, get_comm_error(context));
                                        }
                                    }
                                    else
                                    {
                                        get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                        display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                    }
                                    method_abort(context, "Set to OOS;Abort");
                                }
                                // The entry is masked the same way as the stored code, so only its
                                // low 16 bits matter: an entry of 67993 is treated as 2457.
                                readValue &= 65535u;
                                retries++;
                                // The loop runs while the last entry is not one of the three
                                // accepted values and retries is at most 3. Trace with every entry
                                // wrong: the first entry gives 1, then the loop passes give 2, 3
                                // and 4, and at 4 the loop stops, whatever the fourth entry held.
                                while (readValue != 33300u && readValue != 2457u && readValue != 33123u && retries <= 3)
                                {
                                    // Each further attempt shows a message saying the previous
                                    // code was wrong, then repeats the same edit, send and fetch
                                    // sequence on item 565.
                                    rc = edit_device_value(context, "The code is not correct.\r\n        Enter the code to unlock the parameters.\r\n        ", attr2, eleminfo, 0, eleminfo1[0], eleminfo2[0]);
                                    if (rc != 0)
                                    {
                                        display_builtin_error(context, rc);
                                        int errorCode = rc;
                                        if (errorCode != 1813)
                                        {
                                            if (errorCode != 1814)
                                            {
                                                if (errorCode == 1812)
                                                {
                                                    get_dds_error(context, userMsg, 256);
                                                    get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                                }
                                            }
                                            else
                                            {
                                                display_comm_error(context, get_comm_error(context));
                                            }
                                        }
                                        else
                                        {
                                            get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                            display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                        }
                                        method_abort(context, "Set to OOS;Abort");
                                    }
                                    rc = send_value(context, eleminfo1[0], eleminfo2[0]);
                                    if (rc != 0)
                                    {
                                        display_builtin_error(context, rc);
                                        int errorCode = rc;
                                        if (errorCode != 1813)
                                        {
                                            if (errorCode != 1814)
                                            {
                                                if (errorCode == 1812)
                                                {
                                                    get_dds_error(context, userMsg, 256);
                                                    get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                                }
                                            }
                                            else
                                            {
                                                display_comm_error(context, get_comm_error(context));
                                            }
                                        }
                                        else
                                        {
                                            get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                            display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                        }
                                        method_abort(context, "Set to OOS;Abort");
                                    }
                                    rc = get_unsigned_value(context, eleminfo1[0], eleminfo2[0], ref readValue);
                                    if (rc != 0)
                                    {
                                        display_builtin_error(context, rc);
                                        int errorCode = rc;
                                        if (errorCode != 1813)
                                        {
                                            if (errorCode != 1814)
                                            {
                                                if (errorCode == 1812)
                                                {
                                                    get_dds_error(context, userMsg, 256);
                                                    get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                                }
                                            }
                                            else
                                            {
                                                display_comm_error(context, get_comm_error(context));
                                            }
                                        }
                                        else
                                        {
                                            get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                            display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                        }
                                        method_abort(context, "Set to OOS;Abort");
                                    }
                                    readValue &= 65535u;
                                    retries++;
                                }
                                // Aborts when the code count has passed 3, that is, after the
                                // fourth entry, unless that entry was correct. No configuration
                                // item is written in that case.
                                if (retries > 3 && readValue != 33300u && readValue != 2457u && readValue != 33123u)
                                {
                                    // By the time this abort runs, each wrong entry has already
                                    // been passed to send_value for item 565.
                                    method_abort(context, "The code is not correct.\r\n        Method aborting\r\n        ");
                                }
                                break;
                            }
                    }
                    // The detection prompt shows item 551 through {0}, using eleminfo1 and
                    // eleminfo2 with count 1. Its choice list maps off to index 1 and on to index
                    // 2.
                    eleminfo1[0] = __ddc__item_id(551);
                    eleminfo2[0] = 0u;
                    rc = select_from_menu(context, "gammagr.detect.: {0}", eleminfo1, eleminfo2, 1, "off;on", ref selection);
                    // userUnit becomes the 0-based choice: off gives 0 and on gives 1. The int
                    // result is cast to uint, so an index of 0 would wrap to 4294967295 in an
                    // unchecked context and match neither case.
                    userUnit = (uint)(selection - 1);
                    // Only indexes 1 and 2 set and send item 551. Any other index writes nothing,
                    // and the switch that follows shows no confirmation either.
                    switch (selection)
                    {
                        case 1:
                        case 2:
                            {
                                rc = put_unsigned_value(context, eleminfo1[0], eleminfo2[0], userUnit);
                                rc = send_value(context, eleminfo1[0], eleminfo2[0]);
                                if (rc != 0)
                                {
                                    display_builtin_error(context, rc);
                                    int errorCode = rc;
                                    if (errorCode != 1813)
                                    {
                                        if (errorCode != 1814)
                                        {
                                            if (errorCode == 1812)
                                            {
                                                get_dds_error(context, userMsg, 256);
                                                get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                            }
                                        }
                                        else
                                        {
                                            display_comm_error(context, get_comm_error(context));
                                        }
                                    }
                                    else
                                    {
                                        get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                        display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                    }
                                    method_abort(context, "Set to OOS;Abort");
                                }
                                break;
                            }
                    }
                    // The confirmation is a second switch on the same selection. It must come
                    // after the write and use the same case numbers as the write switch.
                    switch (selection)
                    {
                        case 1:
                            {
                                rc = display_message(context, "off", attr2, eleminfo, 0);
                                break;
                            }
                        case 2:
                            {
                                rc = display_message(context, "on", attr2, eleminfo, 0);
                                break;
                            }
                    }
                    // The block for items 552 to 557 runs only when on was chosen. With off, or
                    // with any index other than 2, the method goes straight to the relock check.
                    if (userUnit == 1u)
                    {
                        rc = display_message(context, "------------------------------------------", attr2, eleminfo, 0);
                        // Span time is edited with edit_local_value in the ulval format and tested
                        // against 0 to 999. Only a value inside that range is set with
                        // put_unsigned_value and then sent.
                        eleminfo1[0] = __ddc__item_id(552);
                        eleminfo2[0] = 0u;
                        inputValid = 0;
                        minValue = 0u;
                        maxValue = 999u;
                        while (inputValid == 0)
                        {
                            // userUnit enters this prompt holding 1, left over from the detection
                            // choice. The loop repeats with an out-of-range acknowledgement until
                            // the entry fits: for example, 1000 is refused and 999 is accepted.
                            rc = edit_local_value(context, "span time: {0}", eleminfo1, eleminfo2, 1, "ulval", ref userUnit);
                            if (userUnit < minValue || userUnit > maxValue)
                            {
                                get_acknowledgement(context, "span time value out of range (" + __ddc__ToString(minValue, "D") + " - " + __ddc__ToString(maxValue, "D") + ")", attr2, eleminfo, 0);
                            }
                            else
                            {
                                inputValid = 1;
                            }
                        }
                        // eleminfo1[0] names item 552 here, so both the put and the send target
                        // the span time value that passed the check.
                        rc = put_unsigned_value(context, eleminfo1[0], eleminfo2[0], userUnit);
                        if (rc != 0)
                        {
                            display_builtin_error(context, rc);
                            int errorCode = rc;
                            if (errorCode != 1813)
                            {
                                if (errorCode != 1814)
                                {
                                    if (errorCode == 1812)
                                    {
                                        get_dds_error(context, userMsg, 256);
                                        get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                    }
                                }
                                else
                                {
                                    display_comm_error(context, get_comm_error(context));
                                }
                            }
                            else
                            {
                                get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                            }
                            method_abort(context, "Set to OOS;Abort");
                        }
                        rc = send_value(context, eleminfo1[0], eleminfo2[0]);
                        if (rc != 0)
                        {
                            display_builtin_error(context, rc);
                            int errorCode = rc;
                            if (errorCode != 1813)
                            {
                                if (errorCode != 1814)
                                {
                                    if (errorCode == 1812)
                                    {
                                        get_dds_error(context, userMsg, 256);
                                        get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                    }
                                }
                                else
                                {
                                    display_comm_error(context, get_comm_error(context));
                                }
                            }
                            else
                            {
                                get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                            }
                            method_abort(context, "Set to OOS;Abort");
                        }
                        rc = display_message(context, "------------------------------------------", attr2, eleminfo, 0);
                        // Sensitivity follows the same pattern with a range of 3 to 20. In this
                        // loop the rc of the edit call also goes through the dispatch, so a failed
                        // edit aborts instead of asking again.
                        eleminfo1[0] = __ddc__item_id(553);
                        eleminfo2[0] = 0u;
                        inputValid = 0;
                        minValue = 3u;
                        maxValue = 20u;
                        while (inputValid == 0)
                        {
                            rc = edit_local_value(context, "sensitivity: {0}", eleminfo1, eleminfo2, 1, "ulval", ref userUnit);
                            if (rc != 0)
                            {
                                display_builtin_error(context, rc);
                                int errorCode = rc;
                                if (errorCode != 1813)
                                {
                                    if (errorCode != 1814)
                                    {
                                        if (errorCode == 1812)
                                        {
                                            get_dds_error(context, userMsg, 256);
                                            get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                        }
                                    }
                                    else
                                    {
                                        display_comm_error(context, get_comm_error(context));
                                    }
                                }
                                else
                                {
                                    get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                    display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                }
                                method_abort(context, "Set to OOS;Abort");
                            }
                            // Range check: entries of 2 or 21 show "sensitivity value out of range
                            // (3 - 20)" and prompt again, while any value from 3 to 20 ends the
                            // loop.
                            if (userUnit < minValue || userUnit > maxValue)
                            {
                                get_acknowledgement(context, "sensitivity value out of range (" + __ddc__ToString(minValue, "D") + " - " + __ddc__ToString(maxValue, "D") + ")", attr2, eleminfo, 0);
                            }
                            else
                            {
                                inputValid = 1;
                            }
                        }
                        rc = put_unsigned_value(context, eleminfo1[0], eleminfo2[0], userUnit);
                        if (rc != 0)
                        {
                            display_builtin_error(context, rc);
                            int errorCode = rc;
                            if (errorCode != 1813)
                            {
                                if (errorCode != 1814)
                                {
                                    if (errorCode == 1812)
                                    {
                                        get_dds_error(context, userMsg, 256);
                                        get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                    }
                                }
                                else
                                {
                                    display_comm_error(context, get_comm_error(context));
                                }
                            }
                            else
                            {
                                get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                            }
                            method_abort(context, "Set to OOS;Abort");
                        }
                        rc = send_value(context, eleminfo1[0], eleminfo2[0]);
                        if (rc != 0)
                        {
                            display_builtin_error(context, rc);
                            int errorCode = rc;
                            if (errorCode != 1813)
                            {
                                if (errorCode != 1814)
                                {
                                    if (errorCode == 1812)
                                    {
                                        get_dds_error(context, userMsg, 256);
                                        get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                    }
                                }
                                else
                                {
                                    display_comm_error(context, get_comm_error(context));
                                }
                            }
                            else
                            {
                                get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                            }
                            method_abort(context, "Set to OOS;Abort");
                        }
                        rc = display_message(context, "------------------------------------------", attr2, eleminfo, 0);
                        // The output menu maps MIN, MAX and hold to indexes 1 to 3, which become
                        // the stored values 0 to 2 through selection minus one.
                        eleminfo1[0] = __ddc__item_id(554);
                        eleminfo2[0] = 0u;
                        rc = select_from_menu(context, "output gammagr : {0}", eleminfo1, eleminfo2, 1, "MIN;MAX;hold", ref selection);
                        if (rc != 0)
                        {
                            display_builtin_error(context, rc);
                            int errorCode = rc;
                            if (errorCode != 1813)
                            {
                                if (errorCode != 1814)
                                {
                                    if (errorCode == 1812)
                                    {
                                        get_dds_error(context, userMsg, 256);
                                        get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                    }
                                }
                                else
                                {
                                    display_comm_error(context, get_comm_error(context));
                                }
                            }
                            else
                            {
                                get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                            }
                            method_abort(context, "Set to OOS;Abort");
                        }
                        userUnit = (uint)(selection - 1);
                        // Indexes 1 to 3 set the value. Any other index goes to the
                        // undefined-error abort without setting anything. rc after this switch
                        // holds the put result, which the next check tests.
                        switch (selection)
                        {
                            case 1:
                            case 2:
                            case 3:
                                {
                                    rc = put_unsigned_value(context, eleminfo1[0], eleminfo2[0], userUnit);
                                    break;
                                }
                            default:
                                {
                                    method_abort(context, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
                                    break;
                                }
                        }
                        if (rc != 0)
                        {
                            display_builtin_error(context, rc);
                            int errorCode = rc;
                            if (errorCode != 1813)
                            {
                                if (errorCode != 1814)
                                {
                                    if (errorCode == 1812)
                                    {
                                        get_dds_error(context, userMsg, 256);
                                        get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                    }
                                }
                                else
                                {
                                    display_comm_error(context, get_comm_error(context));
                                }
                            }
                            else
                            {
                                get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                            }
                            method_abort(context, "Set to OOS;Abort");
                        }
                        // A second switch echoes the chosen entry. Because display_message
                        // reassigns rc, the check after this switch tests the echo, not the put.
                        switch (selection)
                        {
                            case 1:
                                {
                                    rc = display_message(context, "MIN", attr2, eleminfo, 0);
                                    break;
                                }
                            case 2:
                                {
                                    rc = display_message(context, "MAX", attr2, eleminfo, 0);
                                    break;
                                }
                            case 3:
                                {
                                    rc = display_message(context, "hold", attr2, eleminfo, 0);
                                    break;
                                }
                            default:
                                {
                                    method_abort(context, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
                                    break;
                                }
                        }
                        if (rc != 0)
                        {
                            display_builtin_error(context, rc);
                            int errorCode = rc;
                            if (errorCode != 1813)
                            {
                                if (errorCode != 1814)
                                {
                                    if (errorCode == 1812)
                                    {
                                        get_dds_error(context, userMsg, 256);
                                        get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                    }
                                }
                                else
                                {
                                    display_comm_error(context, get_comm_error(context));
                                }
                            }
                            else
                            {
                                get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                            }
                            method_abort(context, "Set to OOS;Abort");
                        }
                        // The send comes after the echo. If the echo returned an error, the
                        // dispatch aborts before item 554 is sent.
                        rc = send_value(context, eleminfo1[0], eleminfo2[0]);
                        if (rc != 0)
                        {
                            display_builtin_error(context, rc);
                            int errorCode = rc;
                            if (errorCode != 1813)
                            {
                                if (errorCode != 1814)
                                {
                                    if (errorCode == 1812)
                                    {
                                        get_dds_error(context, userMsg, 256);
                                        get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                    }
                                }
                                else
                                {
                                    display_comm_error(context, get_comm_error(context));
                                }
                            }
                            else
                            {
                                get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                            }
                            method_abort(context, "Set to OOS;Abort");
                        }
                        rc = display_message(context, "------------------------------------------", attr2, eleminfo, 0);
                        // Hold time uses the same edit loop with a range of 10 to 999. For
                        // example, an entry of 5 shows "hold time value out of range (10 - 999)"
                        // and asks again.
                        eleminfo1[0] = __ddc__item_id(555);
                        eleminfo2[0] = 0u;
                        inputValid = 0;
                        minValue = 10u;
                        maxValue = 999u;
                        while (inputValid == 0)
                        {
                            rc = edit_local_value(context, "hold time: {0}", eleminfo1, eleminfo2, 1, "ulval", ref userUnit);
                            if (rc != 0)
                            {
                                display_builtin_error(context, rc);
                                int errorCode = rc;
                                if (errorCode != 1813)
                                {
                                    if (errorCode != 1814)
                                    {
                                        if (errorCode == 1812)
                                        {
                                            get_dds_error(context, userMsg, 256);
                                            get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                        }
                                    }
                                    else
                                    {
                                        display_comm_error(context, get_comm_error(context));
                                    }
                                }
                                else
                                {
                                    get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                    display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                }
                                method_abort(context, "Set to OOS;Abort");
                            }
                            if (userUnit < minValue || userUnit > maxValue)
                            {
                                get_acknowledgement(context, "hold time value out of range (" + __ddc__ToString(minValue, "D") + " - " + __ddc__ToString(maxValue, "D") + ")", attr2, eleminfo, 0);
                            }
                            else
                            {
                                inputValid = 1;
                            }
                        }
                        rc = put_unsigned_value(context, eleminfo1[0], eleminfo2[0], userUnit);
                        if (rc != 0)
                        {
                            display_builtin_error(context, rc);
                            int errorCode = rc;
                            if (errorCode != 1813)
                            {
                                if (errorCode != 1814)
                                {
                                    if (errorCode == 1812)
                                    {
                                        get_dds_error(context, userMsg, 256);
                                        get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                    }
                                }
                                else
                                {
                                    display_comm_error(context, get_comm_error(context));
                                }
                            }
                            else
                            {
                                get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                            }
                            method_abort(context, "Set to OOS;Abort");
                        }
                        rc = send_value(context, eleminfo1[0], eleminfo2[0]);
                        if (rc != 0)
                        {
                            display_builtin_error(context, rc);
                            int errorCode = rc;
                            if (errorCode != 1813)
                            {
                                if (errorCode != 1814)
                                {
                                    if (errorCode == 1812)
                                    {
                                        get_dds_error(context, userMsg, 256);
                                        get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                    }
                                }
                                else
                                {
                                    display_comm_error(context, get_comm_error(context));
                                }
                            }
                            else
                            {
                                get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                            }
                            method_abort(context, "Set to OOS;Abort");
                        }
                        display_message(context, "------------------------------------------", attr2, eleminfo, 0);
                        // Item 556 is only read and displayed, never written. The {0} in the
                        // message is filled from eleminfo1 and eleminfo2, passed with count 1.
                        eleminfo1[0] = __ddc__item_id(556);
                        eleminfo2[0] = 0u;
                        rc = read_value(context, eleminfo1[0], eleminfo2[0]);
                        if (rc != 0)
                        {
                            display_builtin_error(context, rc);
                            int errorCode = rc;
                            if (errorCode != 1813)
                            {
                                if (errorCode != 1814)
                                {
                                    if (errorCode == 1812)
                                    {
                                        get_dds_error(context, userMsg, 256);
                                        get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                    }
                                }
                                else
                                {
                                    display_comm_error(context, get_comm_error(context));
                                }
                            }
                            else
                            {
                                get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                            }
                            method_abort(context, "Set to OOS;Abort");
                        }
                        rc = display_message(context, "gammagr. count: {0}", eleminfo1, eleminfo2, 1);
                        if (rc != 0)
                        {
                            display_builtin_error(context, rc);
                            int errorCode = rc;
                            if (errorCode != 1813)
                            {
                                if (errorCode != 1814)
                                {
                                    if (errorCode == 1812)
                                    {
                                        get_dds_error(context, userMsg, 256);
                                        get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                    }
                                }
                                else
                                {
                                    display_comm_error(context, get_comm_error(context));
                                }
                            }
                            else
                            {
                                get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                            }
                            method_abort(context, "Set to OOS;Abort");
                        }
                        display_message(context, "------------------------------------------", attr2, eleminfo, 0);
                        // Item 557 is stored as 0 for keep and 1 for erase, using the same
                        // index-minus-one mapping. The steps run in the order put, echo, send,
                        // just as for the output setting.
                        eleminfo1[0] = __ddc__item_id(557);
                        eleminfo2[0] = 0u;
                        rc = select_from_menu(context, "gammagr. count : {0}", eleminfo1, eleminfo2, 1, "keep;erase", ref selection);
                        if (rc != 0)
                        {
                            display_builtin_error(context, rc);
                            int errorCode = rc;
                            if (errorCode != 1813)
                            {
                                if (errorCode != 1814)
                                {
                                    if (errorCode == 1812)
                                    {
                                        get_dds_error(context, userMsg, 256);
                                        get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                    }
                                }
                                else
                                {
                                    display_comm_error(context, get_comm_error(context));
                                }
                            }
                            else
                            {
                                get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                            }
                            method_abort(context, "Set to OOS;Abort");
                        }
                        userUnit = (uint)(selection - 1);
                        switch (selection)
                        {
                            case 1:
                            case 2:
                                {
                                    rc = put_unsigned_value(context, eleminfo1[0], eleminfo2[0], userUnit);
                                    break;
                                }
                            default:
                                {
                                    // An index outside 1 and 2 aborts here before item 557 is set
                                    // or sent.
                                    method_abort(context, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
                                    break;
                                }
                        }
                        if (rc != 0)
                        {
                            display_builtin_error(context, rc);
                            int errorCode = rc;
                            if (errorCode != 1813)
                            {
                                if (errorCode != 1814)
                                {
                                    if (errorCode == 1812)
                                    {
                                        get_dds_error(context, userMsg, 256);
                                        get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                    }
                                }
                                else
                                {
                                    display_comm_error(context, get_comm_error(context));
                                }
                            }
                            else
                            {
                                get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                            }
                            method_abort(context, "Set to OOS;Abort");
                        }
                        switch (selection)
                        {
                            case 1:
                                {
                                    rc = display_message(context, "keep", attr2, eleminfo, 0);
                                    break;
                                }
                            case 2:
                                {
                                    rc = display_message(context, "erase", attr2, eleminfo, 0);
                                    break;
                                }
                            default:
                                {
                                    method_abort(context, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
                                    break;
                                }
                        }
                        if (rc != 0)
                        {
                            display_builtin_error(context, rc);
                            int errorCode = rc;
                            if (errorCode != 1813)
                            {
                                if (errorCode != 1814)
                                {
                                    if (errorCode == 1812)
                                    {
                                        get_dds_error(context, userMsg, 256);
                                        get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                    }
                                }
                                else
                                {
                                    display_comm_error(context, get_comm_error(context));
                                }
                            }
                            else
                            {
                                get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                            }
                            method_abort(context, "Set to OOS;Abort");
                        }
                        rc = send_value(context, eleminfo1[0], eleminfo2[0]);
                        if (rc != 0)
                        {
                            display_builtin_error(context, rc);
                            int errorCode = rc;
                            if (errorCode != 1813)
                            {
                                if (errorCode != 1814)
                                {
                                    if (errorCode == 1812)
                                    {
                                        get_dds_error(context, userMsg, 256);
                                        get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                    }
                                }
                                else
                                {
                                    display_comm_error(context, get_comm_error(context));
                                }
                            }
                            else
                            {
                                get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                            }
                            method_abort(context, "Set to OOS;Abort");
                        }
                    }
                    // The relock offer tests the lockCode read before unlocking. If that code was
                    // already one of the three accepted values, nothing is asked. Otherwise the
                    // user may write that same saved value back to item 565.
                    switch (lockCode)
                    {
                        case 2457u:
                        case 33123u:
                        case 33300u:
                            break;
                        default:
                            {
                                rc = display_message(context, "------------------------------------------", attr2, eleminfo, 0);
                                // YES is index 1 and writes back the masked lockCode. NO is index
                                // 2 and only echoes. Any other index does neither.
                                rc = select_from_menu(context, "The parameters were locked before.\r\n        Do you want to lock the parameters?\r\n        ", attr2, eleminfo, 0, "YES;NO", ref selection);
                                if (rc != 0)
                                {
                                    display_builtin_error(context, rc);
                                    int errorCode = rc;
                                    if (errorCode != 1813)
                                    {
                                        if (errorCode != 1814)
                                        {
                                            if (errorCode == 1812)
                                            {
                                                get_dds_error(context, userMsg, 256);
                                                get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                            }
                                        }
                                        else
                                        {
                                            display_comm_error(context, get_comm_error(context));
                                        }
                                    }
                                    else
                                    {
                                        get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                        display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                    }
                                    method_abort(context, "Set to OOS;Abort");
                                }
                                // The ids are set back to item 565 member 0, because by now
                                // eleminfo1[0] may name item 551 or one of the parameter items.
                                eleminfo1[0] = __ddc__item_id(565);
                                eleminfo2[0] = 0u;
                                switch (selection)
                                {
                                    case 1:
                                        {
                                            // The value written is the low 16 bits of the code
                                            // read earlier, not the code the user typed to unlock.
                                            // It is written after all parameter writes.
                                            rc = put_unsigned_value(context, eleminfo1[0], eleminfo2[0], lockCode);
                                            if (rc != 0)
                                            {
                                                display_builtin_error(context, rc);
                                                int errorCode = rc;
                                                if (errorCode != 1813)
                                                {
                                                    if (errorCode != 1814)
                                                    {
                                                        if (errorCode == 1812)
                                                        {
                                                            get_dds_error(context, userMsg, 256);
                                                            get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        display_comm_error(context, get_comm_error(context));
                                                    }
                                                }
                                                else
                                                {
                                                    get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                                    display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                                }
                                                method_abort(context, "Set to OOS;Abort");
                                            }
                                            rc = send_value(context, eleminfo1[0], eleminfo2[0]);
                                            if (rc != 0)
                                            {
                                                display_builtin_error(context, rc);
                                                int errorCode = rc;
                                                if (errorCode != 1813)
                                                {
                                                    if (errorCode != 1814)
                                                    {
                                                        if (errorCode == 1812)
                                                        {
                                                            get_dds_error(context, userMsg, 256);
                                                            get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        display_comm_error(context, get_comm_error(context));
                                                    }
                                                }
                                                else
                                                {
                                                    get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                                    display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                                }
                                                method_abort(context, "Set to OOS;Abort");
                                            }
                                            rc = display_message(context, "YES", attr2, eleminfo, 0);
                                            break;
                                        }
                                    case 2:
                                        {
                                            rc = display_message(context, "NO", attr2, eleminfo, 0);
                                            break;
                                        }
                                }
                                break;
                            }
                    }
                    // The restore menu appears only if this run sent TARGET 128. TARGET of item
                    // 149 then gets 8 for AUTO, 16 for MANUAL or 128 for Stay in OOS. Any other
                    // index writes nothing and leaves targetMode at 0.
                    if (modeChanged != 0)
                    {
                        rc = display_message(context, "------------------------------------------", attr2, eleminfo, 0);
                        rc = select_from_menu(context, "The mode was changed to OOS. Restore the mode.\r\n        ", attr2, eleminfo, 0, "AUTO;MANUAL;Stay in OOS", ref selection);
                        if (rc != 0)
                        {
                            display_builtin_error(context, rc);
                            int errorCode = rc;
                            if (errorCode != 1813)
                            {
                                if (errorCode != 1814)
                                {
                                    if (errorCode == 1812)
                                    {
                                        get_dds_error(context, userMsg, 256);
                                        get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                    }
                                }
                                else
                                {
                                    display_comm_error(context, get_comm_error(context));
                                }
                            }
                            else
                            {
                                get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                            }
                            method_abort(context, "Set to OOS;Abort");
                        }
                        // eleminfo1[0] is set back to item 149, because by now it holds item 565
                        // or one of the parameter items.
                        eleminfo1[0] = __ddc__item_id(149);
                        eleminfo2[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                        switch (selection)
                        {
                            case 1:
                                {
                                    // AUTO writes 8 to TARGET and sends it. Unlike the change to
                                    // 128 earlier, there is no read loop afterwards, so the method
                                    // does not wait for ACTUAL to follow.
                                    targetMode = 8u;
                                    rc = put_unsigned_value(context, eleminfo1[0], eleminfo2[0], targetMode);
                                    if (rc != 0)
                                    {
                                        display_builtin_error(context, rc);
                                        int errorCode = rc;
                                        if (errorCode != 1813)
                                        {
                                            if (errorCode != 1814)
                                            {
                                                if (errorCode == 1812)
                                                {
                                                    get_dds_error(context, userMsg, 256);
                                                    get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                                }
                                            }
                                            else
                                            {
                                                display_comm_error(context, get_comm_error(context));
                                            }
                                        }
                                        else
                                        {
                                            get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                            display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                        }
                                        method_abort(context, "Set to OOS;Abort");
                                    }
                                    rc = send_value(context, eleminfo1[0], eleminfo2[0]);
                                    if (rc != 0)
                                    {
                                        display_builtin_error(context, rc);
                                        int errorCode = rc;
                                        if (errorCode != 1813)
                                        {
                                            if (errorCode != 1814)
                                            {
                                                if (errorCode == 1812)
                                                {
                                                    get_dds_error(context, userMsg, 256);
                                                    get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                                }
                                            }
                                            else
                                            {
                                                display_comm_error(context, get_comm_error(context));
                                            }
                                        }
                                        else
                                        {
                                            get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                            display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                        }
                                        method_abort(context, "Set to OOS;Abort");
                                    }
                                    rc = display_message(context, "AUTO", attr2, eleminfo, 0);
                                    break;
                                }
                            case 2:
                                {
                                    // MANUAL writes 16 to TARGET through the same put-then-send
                                    // sequence, with no read of ACTUAL afterwards.
                                    targetMode = 16u;
                                    rc = put_unsigned_value(context, eleminfo1[0], eleminfo2[0], targetMode);
                                    if (rc != 0)
                                    {
                                        display_builtin_error(context, rc);
                                        int errorCode = rc;
                                        if (errorCode != 1813)
                                        {
                                            if (errorCode != 1814)
                                            {
                                                if (errorCode == 1812)
                                                {
                                                    get_dds_error(context, userMsg, 256);
                                                    get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                                }
                                            }
                                            else
                                            {
                                                display_comm_error(context, get_comm_error(context));
                                            }
                                        }
                                        else
                                        {
                                            get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                            display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                        }
                                        method_abort(context, "Set to OOS;Abort");
                                    }
                                    rc = send_value(context, eleminfo1[0], eleminfo2[0]);
                                    if (rc != 0)
                                    {
                                        display_builtin_error(context, rc);
                                        int errorCode = rc;
                                        if (errorCode != 1813)
                                        {
                                            if (errorCode != 1814)
                                            {
                                                if (errorCode == 1812)
                                                {
                                                    get_dds_error(context, userMsg, 256);
                                                    get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                                }
                                            }
                                            else
                                            {
                                                display_comm_error(context, get_comm_error(context));
                                            }
                                        }
                                        else
                                        {
                                            get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                            display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                        }
                                        method_abort(context, "Set to OOS;Abort");
                                    }
                                    rc = display_message(context, "MANUAL", attr2, eleminfo, 0);
                                    break;
                                }
                            case 3:
                                {
                                    // Stay in OOS writes 128 to TARGET again, matching the value
                                    // sent when the mode was first changed.
                                    targetMode = 128u;
                                    rc = put_unsigned_value(context, eleminfo1[0], eleminfo2[0], targetMode);
                                    if (rc != 0)
                                    {
                                        display_builtin_error(context, rc);
                                        int errorCode = rc;
                                        if (errorCode != 1813)
                                        {
                                            if (errorCode != 1814)
                                            {
                                                if (errorCode == 1812)
                                                {
                                                    get_dds_error(context, userMsg, 256);
                                                    get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                                }
                                            }
                                            else
                                            {
                                                display_comm_error(context, get_comm_error(context));
                                            }
                                        }
                                        else
                                        {
                                            get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                            display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                        }
                                        method_abort(context, "Set to OOS;Abort");
                                    }
                                    rc = send_value(context, eleminfo1[0], eleminfo2[0]);
                                    if (rc != 0)
                                    {
                                        display_builtin_error(context, rc);
                                        int errorCode = rc;
                                        if (errorCode != 1813)
                                        {
                                            if (errorCode != 1814)
                                            {
                                                if (errorCode == 1812)
                                                {
                                                    get_dds_error(context, userMsg, 256);
                                                    get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                                }
                                            }
                                            else
                                            {
                                                display_comm_error(context, get_comm_error(context));
                                            }
                                        }
                                        else
                                        {
                                            get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                            display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                        }
                                        method_abort(context, "Set to OOS;Abort");
                                    }
                                    rc = display_message(context, "OOS", attr2, eleminfo, 0);
                                    break;
                                }
                        }
                        if (writeActual == 1)
                        {
                            eleminfo2[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                            rc = put_unsigned_value(context, eleminfo1[0], eleminfo2[0], targetMode);
                            if (rc != 0)
                            {
                                display_builtin_error(context, rc);
                                int errorCode = rc;
                                if (errorCode != 1813)
                                {
                                    if (errorCode != 1814)
                                    {
                                        if (errorCode == 1812)
                                        {
                                            get_dds_error(context, userMsg, 256);
                                            get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                        }
                                    }
                                    else
                                    {
                                        display_comm_error(context, get_comm_error(context));
                                    }
                                }
                                else
                                {
                                    get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                    display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                }
                                method_abort(context, "Set to OOS;Abort");
                            }
                            rc = send_value(context, eleminfo1[0], eleminfo2[0]);
                            if (rc != 0)
                            {
                                display_builtin_error(context, rc);
                                int errorCode = rc;
                                if (errorCode != 1813)
                                {
                                    if (errorCode != 1814)
                                    {
                                        if (errorCode == 1812)
                                        {
                                            get_dds_error(context, userMsg, 256);
                                            get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                                        }
                                    }
                                    else
                                    {
                                        display_comm_error(context, get_comm_error(context));
                                    }
                                }
                                else
                                {
                                    get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                                    display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                                }
                                method_abort(context, "Set to OOS;Abort");
                            }
                        }
                    }
                }
                else
                {
                    // Outside the gate, the {0} placeholder shows the item 510 value, because
                    // eleminfo1[0] still names item 510 and eleminfo2[0] holds member 0 from the
                    // first read.
                    display_message(context, "------------------------------------------", attr2, eleminfo, 0);
                    display_message(context, "wrong operating mode {0} for method", eleminfo1, eleminfo2, 1);
                }
                display_message(context, "------------------------------------------", attr2, eleminfo, 0);
                // Both branches of the gate reach this success message. Among the calls after the
                // gate, it is the only one whose rc is checked.
                rc = display_message(context, "\r\n        method completed successfully\r\n        ", attr2, eleminfo, 0);
                if (rc != 0)
                {
                    display_builtin_error(context, rc);
                    int errorCode = rc;
                    if (errorCode != 1813)
                    {
                        if (errorCode != 1814)
                        {
                            if (errorCode == 1812)
                            {
                                get_dds_error(context, userMsg, 256);
                                get_acknowledgement(context, userMsg, attr2, eleminfo, 0);
                            }
                        }
                        else
                        {
                            display_comm_error(context, get_comm_error(context));
                        }
                    }
                    else
                    {
                        get_response_code(context, ref responseCode, ref eleminfo1[0], ref eleminfo2[0]);
                        display_response_code(context, eleminfo1[0], eleminfo2[0], responseCode);
                    }
                    method_abort(context, "Set to OOS;Abort");
                }
            }
            catch (ThreadAbortException ex)
            {
                // Thread.ResetAbort cancels the pending thread abort, so execution continues into
                // finally and the check that follows. Without it, the runtime would raise
                // ThreadAbortException again at the end of this catch block. This catch has to
                // come before the general one, because ThreadAbortException derives from
                // Exception.
                Thread.ResetAbort();
                // m_Aborting records that the method ended abnormally. It is read after finally
                // and turned into a thrown Exception.
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method GTB.0.METHOD.GAMMAGRAPHY:  " + ex.Message);
            }
            catch (Exception ex2)
            {
                // Every other exception is handled the same way, apart from the abort reset. Both
                // paths emit the method name followed by the exception message.
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method GTB.0.METHOD.GAMMAGRAPHY:  " + ex2.Message);
            }
            finally
            {
                // TerminateMethod runs on each exit from the try block, whether normal or through
                // either catch, and always before the rethrow below.
                context.TerminateMethod();
            }
            if (context.m_Aborting)
            {
                // The caller receives only this generic message. The original text went out
                // through EmitError, and the original exception is not attached as an inner
                // exception.
                throw new Exception("Method Aborted !!!");
            }
        }
        #endregion
    }
    #endregion
}
