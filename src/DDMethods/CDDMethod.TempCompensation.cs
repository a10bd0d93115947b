/*
 * Runs an interactive device procedure that records temperature-compensation points. It checks two
 * mode items and a local-lock value, then may switch a mode parameter to 128 ("OOS"), waiting for
 * the ACTUAL member to report it, and may ask for an unlock code. It then loops over user menus:
 * for each chosen point it writes a selector, a temperature and a density, each checked against
 * limits read from the device, and shows two coefficients read back. Device access goes through
 * helper calls that share one CDDMethodContext and two one-element id arrays. At the end it offers
 * to re-lock and to restore the mode.
 */
namespace DeviceDriver.DDMethods
{
  using System;
  using System.Threading;

  using DeviceDriver.AttributeComputation;
  using DeviceDriver.Types;

  public partial class CDDMethod
  {
    /// <summary>
    /// Static entry point with no return value. The caller's objects are only used to build the
    /// method context and, in the catch blocks, to report errors. A failed run shows up to the
    /// caller as the exception thrown at the very end, raised after TerminateMethod has run. Each
    /// step below works on the device through the context, so the order of the helper calls is the
    /// order of device traffic. The user sees that order as a sequence of prompts.
    /// </summary>
    internal static void DDMethod_attrIdx_GTB_0_METHOD4_temp_compensation_cil_method_definition_attr(
                                              CAttributeComputation me,
                                              eAttributeIdx attr,
                                              global::Types.eOnOfflineIdx OnOffl
                                             )
      {
        // The explicit cast throws InvalidCastException when me is not a CProducerConsumer. It
        // sits before both try blocks, so that failure leaves the method without TerminateMethod
        // and without an EmitError report.
        CProducerConsumer me_con = (CProducerConsumer)me;

        // The context bundles the producer/consumer, the attribute, the online/offline index and
        // the method name string. Every helper call below takes it as its first argument. Its
        // m_Aborting flag decides whether the method throws once cleanup is done, and its
        // TerminateMethod is called in the finally block.
        CDDMethod.CDDMethodContext me_mc = new CDDMethod.CDDMethodContext(
                                                me_con,
                                                attr,
                                                OnOffl,
                                                "GTB.0.METHOD.TEMP_COMPENSATION"
                                              );
        // The outer try/finally makes TerminateMethod run after the body completes normally and
        // after either catch handler. The inner try turns any exception into m_Aborting = true
        // plus an EmitError report, so the caller gets a single generic exception instead of the
        // original one.
        try
        {
          try
          {
            // item declarations
            int exit_flag = 0;
            // commerr holds the status of the most recent helper call; zero is success and any
            // other value enters the shared error pattern. exit_flag, declared above, receives the
            // menu choice from select_from_menu as a 1-based index into its semicolon-separated
            // entries. For example, "no;yes" yields 2 for "yes".
            int commerr = 0;
            // idx1 is reused for three jobs, one after another: the count of mode polls, the count
            // of unlock-code entries, and the 0/1 "value accepted" flag of the temperature and
            // density input loops. Each use resets it first, so a new use must reset it too.
            int idx1 = 0;
            // tmp_idx1 is set to 1 only after this method has written mode 128 and the polling
            // loop has ended. The restore-mode menu near the end is offered only when it is
            // nonzero, so a block that was already at 128 is left alone.
            int tmp_idx1 = 0;

            // resp_code is filled by get_response_code, but only in the error branch for status
            // 1813, and it is passed straight on to display_response_code.
            uint resp_code = 0u;
            // no_ids and no_member_ids are one-element arrays holding 0. They are passed with an
            // item count of 0 to messages and menus that format no device value.
            uint[] no_ids = new uint[1];
            uint[] no_member_ids = new uint[1];
            // dd_item_id and dd_member_id are one-element arrays that name the current device item
            // and member. Passing them as arrays with count 1 lets a "{0}" prompt show that item.
            // Passing element 0 by ref lets get_response_code overwrite them. Most steps below set
            // both before use because earlier steps leave other items in them.
            uint[] dd_item_id = new uint[1];
            uint[] dd_member_id = new uint[1];
            // mode is the current value of item 149, member ACTUAL, masked to its low byte before
            // it is compared with 128.
            uint mode = 0u;
            // lock_code keeps the masked value of item 565 read before any unlock attempt. It is
            // compared again at the end and written back when the user chooses to re-lock.
            uint lock_code = 0u;
            // check_value is scratch storage reused for the local-lock test, the mode polling and
            // the unlock-code read-back. Its contents are only meaningful right after the read
            // that filled it.
            uint check_value = 0u;
            // dds_error is a 256-element buffer; each get_dds_error call passes the same length of
            // 256, so the two must change together.
            sbyte[] dds_error = new sbyte[256];
            // operating_mode (item 510) must be 0 or 1 and meas_mode (item 511) must be 2 or 3 for
            // the main procedure to run.
            uint operating_mode = 0u;
            uint meas_mode = 0u;
            // regcode (item 570) picks the temperature limits and capability_code (item 512) picks
            // the density limits. Both are read again on every pass of the point-entry loop.
            uint regcode = 0u;
            uint capability_code = 0u;
            // restore_mode is the value written to the TARGET member of item 149 by the final
            // restore menu: 8, 16 or 128.
            uint restore_mode = 0u;
            // comp_point is the sub-point index written to item 535. It cycles 0, 1, 2 and wraps
            // back to 0 when it reaches point_count.
            uint comp_point = 0u;
            // point_count is the number of sub-points per compensation point. comp_point is reset
            // to 0 when it reaches this value, so the labels never go past "highest".
            uint point_count = 0u;
            // point is the menu choice minus one. It is written to item 534 and also drives the
            // outer loop, which continues only while it is below 2.
            uint point = 0u;

            // temp_value_x holds the temperature entry and then, reused, the density entry. It is
            // passed by ref to edit_local_value and written with put_float_value after each
            // validation loop.
            float temp_value_x = 0.0f;
            // low_value and high_value are set by a switch just before each validation loop. The
            // density limits replace the temperature limits, so each range check sees only the
            // limits of its own quantity.
            float low_value = 0.0f;
            float high_value = 0.0f;

            // first controls the point-entry loop. It stays 0 while the user asks for the next
            // sub-point and becomes 1 when they answer "no".
            int first = 0;

            // initialize locals
            no_ids[0] = 0u;
            // These arrays are filled again with the same zero values given at creation; nothing
            // below writes to them.
            no_member_ids[0] = 0u;
            tmp_idx1 = 0;

            // A dashed separator line is printed before each group of prompts throughout the
            // method, so the user sees where each step starts.
            display_message(me_mc, "------------------------------------------", no_ids, no_member_ids, 0);

            // __ddc__item_id turns the index 510 into the device item id. Ids are resolved again
            // each time they are needed instead of being cached.
            dd_item_id[0] = __ddc__item_id(510);
            dd_member_id[0] = 0u;

            // Items fetched for a decision are first read with read_value and then copied into a
            // local with get_unsigned_value. This pair is repeated for items 511, 565, 570, 512
            // and the mode polling.
            commerr = read_value(me_mc, dd_item_id[0], dd_member_id[0]);
            // This is the shared error pattern used after most calls. display_builtin_error shows
            // the status. For 1813 the response code and the failing item/member are fetched,
            // which may overwrite dd_item_id[0] and dd_member_id[0], and then displayed. For 1814
            // the error from get_comm_error is displayed. For 1812 a message is read into
            // dds_error and shown with get_acknowledgement. Any other nonzero status gets only the
            // generic display. Every branch then calls method_abort with the text "Set to
            // OOS;Abort".
            if (commerr != 0)
            {
              display_builtin_error(me_mc, commerr);
              switch (commerr)
              {
                case 1813:
                {
                  get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                  display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                  break;
                }
                case 1814:
                {
                  display_comm_error(me_mc, get_comm_error(me_mc));
                  break;
                }
                case 1812:
                {
                  get_dds_error(me_mc, dds_error, 256);
                  get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                  break;
                }
              }
              method_abort(me_mc, "Set to OOS;Abort");
            }

            // operating_mode is taken from item 510 just read. dd_item_id still names 510 if the
            // mode check fails, so the "wrong operating mode {0}" message formats this item.
            commerr = get_unsigned_value(me_mc, dd_item_id[0], dd_member_id[0], ref operating_mode);
            if (commerr != 0)
            {
              display_builtin_error(me_mc, commerr);
              switch (commerr)
              {
                case 1813:
                {
                  get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                  display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                  break;
                }
                case 1814:
                {
                  display_comm_error(me_mc, get_comm_error(me_mc));
                  break;
                }
                case 1812:
                {
                  get_dds_error(me_mc, dds_error, 256);
                  get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                  break;
                }
              }
              method_abort(me_mc, "Set to OOS;Abort");
            }

            // Operating modes 0 and 1 enter the procedure. Any other value skips to the final else
            // branch, which shows a message and then falls through to the closing separator and
            // the completion message.
            if ((operating_mode == 0u) || (operating_mode == 1u))
            {
              // The second gate uses item 511. It replaces item 510 in dd_item_id, so the "wrong
              // meas. mode {0}" message formats item 511.
              dd_item_id[0] = __ddc__item_id(511);
              dd_member_id[0] = 0u;

              commerr = read_value(me_mc, dd_item_id[0], dd_member_id[0]);
              if (commerr != 0)
              {
                display_builtin_error(me_mc, commerr);
                switch (commerr)
                {
                  case 1813:
                  {
                    get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                    display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                    break;
                  }
                  case 1814:
                  {
                    display_comm_error(me_mc, get_comm_error(me_mc));
                    break;
                  }
                  case 1812:
                  {
                    get_dds_error(me_mc, dds_error, 256);
                    get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                    break;
                  }
                }
                method_abort(me_mc, "Set to OOS;Abort");
              }

              // meas_mode decides the next branch. For example, a value of 1 skips every prompt
              // below and goes straight to the wrong-mode message.
              commerr = get_unsigned_value(me_mc, dd_item_id[0], dd_member_id[0], ref meas_mode);
              if (commerr != 0)
              {
                display_builtin_error(me_mc, commerr);
                switch (commerr)
                {
                  case 1813:
                  {
                    get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                    display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                    break;
                  }
                  case 1814:
                  {
                    display_comm_error(me_mc, get_comm_error(me_mc));
                    break;
                  }
                  case 1812:
                  {
                    get_dds_error(me_mc, dds_error, 256);
                    get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                    break;
                  }
                }
                method_abort(me_mc, "Set to OOS;Abort");
              }

              // Measurement modes 2 and 3 run the procedure. Everything up to the wrong-mode
              // message sits inside this branch, including the lock handling, the point entry and
              // the mode restore.
              if ((meas_mode == 2u) || (meas_mode == 3u))
              {
                // Item 565 is read here only for the local-lock test. The same item is read again
                // later into lock_code, because the mode polling in between reuses check_value.
                dd_item_id[0] = __ddc__item_id(565);
                dd_member_id[0] = 0u;

                commerr = read_value(me_mc, dd_item_id[0], dd_member_id[0]);
                if (commerr != 0)
                {
                  display_builtin_error(me_mc, commerr);
                  switch (commerr)
                  {
                    case 1813:
                    {
                      get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                      display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                      break;
                    }
                    case 1814:
                    {
                      display_comm_error(me_mc, get_comm_error(me_mc));
                      break;
                    }
                    case 1812:
                    {
                      get_dds_error(me_mc, dds_error, 256);
                      get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                      break;
                    }
                  }
                  method_abort(me_mc, "Set to OOS;Abort");
                }

                commerr = get_unsigned_value(me_mc, dd_item_id[0], dd_member_id[0], ref check_value);
                if (commerr != 0)
                {
                  display_builtin_error(me_mc, commerr);
                  switch (commerr)
                  {
                    case 1813:
                    {
                      get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                      display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                      break;
                    }
                    case 1814:
                    {
                      display_comm_error(me_mc, get_comm_error(me_mc));
                      break;
                    }
                    case 1812:
                    {
                      get_dds_error(me_mc, dds_error, 256);
                      get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                      break;
                    }
                  }
                  method_abort(me_mc, "Set to OOS;Abort");
                }

                // remove upcounter
                check_value = (check_value & 65535u);

                // The mask keeps only the low 16 bits. For example, a raw value of 67535 (65536 +
                // 1999) becomes 1999, and a raw value of 99535 (65536 + 33999) becomes 33999 and
                // leads to the abort with the local-operation warning. This happens before any
                // mode change or unlock prompt.
                if (check_value == 33999u)
                {
                  method_abort(
                               me_mc,
                               "\r\n        WARNING!\r\n        The manufacturer parameters are\r\n        locked by local operation!\r\n        \r\n        Method aborting\r\n        "
                              );
                }

                // Item 149 with the ACTUAL member is read for the current mode. The later write to
                // TARGET depends on dd_item_id[0] still holding item 149 when the user picks "Set
                // to OOS".
                dd_item_id[0] = __ddc__item_id(149);
                dd_member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                // No read_value precedes this get_unsigned_value, unlike the other items read for
                // a decision.
                commerr = get_unsigned_value(me_mc, dd_item_id[0], dd_member_id[0], ref mode);
                if (commerr != 0)
                {
                  display_builtin_error(me_mc, commerr);
                  switch (commerr)
                  {
                    case 1813:
                    {
                      get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                      display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                      break;
                    }
                    case 1814:
                    {
                      display_comm_error(me_mc, get_comm_error(me_mc));
                      break;
                    }
                    case 1812:
                    {
                      get_dds_error(me_mc, dds_error, 256);
                      get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                      break;
                    }
                  }
                  method_abort(me_mc, "Set to OOS;Abort");
                }

                // Only the low byte takes part in the comparison. For example, a raw value of 384
                // (0x180) masks to 128, counts as already at 128 and skips the prompt.
                mode = (mode & 255u);

                if (commerr != 0)
                {
                  display_builtin_error(me_mc, commerr);
                  switch (commerr)
                  {
                    case 1813:
                    {
                      get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                      display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                      break;
                    }
                    case 1814:
                    {
                      display_comm_error(me_mc, get_comm_error(me_mc));
                      break;
                    }
                    case 1812:
                    {
                      get_dds_error(me_mc, dds_error, 256);
                      get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                      break;
                    }
                  }
                  method_abort(me_mc, "Set to OOS;Abort");
                }

                // When the masked mode is not 128, the user must pick "Set to OOS" or "Abort"
                // before any parameter is touched. When it already is 128, no mode write happens
                // and tmp_idx1 stays 0.
                if (mode != 128u)
                {
                  // The status of this separator display is overwritten by the menu call right
                  // after it and is never checked.
                  commerr = display_message(me_mc, "------------------------------------------", no_ids, no_member_ids, 0);

                  commerr = select_from_menu(
                                             me_mc,
                                             "\r\n        WARNING!\r\n        The Block is not in Out of Service mode.\r\n        ",
                                             no_ids,
                                             no_member_ids,
                                             0,
                                             "Set to OOS;Abort",
                                             ref exit_flag
                                            );
                  // Only a failing menu call leads to the shared error pattern. A valid choice
                  // goes on to the switch on exit_flag.
                  if (commerr != 0)
                  {
                    display_builtin_error(me_mc, commerr);
                    switch (commerr)
                    {
                      case 1813:
                      {
                        get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                        display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                        break;
                      }
                      case 1814:
                      {
                        display_comm_error(me_mc, get_comm_error(me_mc));
                        break;
                      }
                      case 1812:
                      {
                        get_dds_error(me_mc, dds_error, 256);
                        get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                        break;
                      }
                    }
                    method_abort(me_mc, "Set to OOS;Abort");
                  }

                  // exit_flag 1 writes 128 to the TARGET member and waits for ACTUAL to follow. 2
                  // calls method_abort. Any other value matches no case and the method continues
                  // as if the mode were unchanged.
                  switch (exit_flag)
                  {
                    case 1:
                    {
                      // Only the member changes here. The item is still 149 from the earlier
                      // ACTUAL read, so the write goes to item 149, member TARGET.
                      dd_member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);

                      // Each put_unsigned_value and put_float_value call in this method is
                      // followed by send_value for the same item and member. Edits made with
                      // edit_device_value are sent with send_value too.
                      commerr = put_unsigned_value(me_mc, dd_item_id[0], dd_member_id[0], 128u);
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      }

                      // send_value is the step whose status matters here. A failure enters the
                      // error pattern before any polling starts.
                      commerr = send_value(me_mc, dd_item_id[0], dd_member_id[0]);
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      }

                      // idx1 now counts the ACTUAL reads. The member is switched back to ACTUAL so
                      // the loop reads the member the device reports, not the one just written.
                      idx1 = 0;

                      dd_member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                      // The do-while reads item 149 ACTUAL at least once and stops when the value
                      // equals 128 or after 15 reads. No wait between reads appears here. For
                      // example, if 128 arrives on the third read, idx1 is 3 and the loop ends.
                      do
                      {
                        commerr = read_value(me_mc, dd_item_id[0], dd_member_id[0]);
                        if (commerr != 0)
                        {
                          display_builtin_error(me_mc, commerr);
                          switch (commerr)
                          {
                            case 1813:
                            {
                              get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                              display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                              break;
                            }
                            case 1814:
                            {
                              display_comm_error(me_mc, get_comm_error(me_mc));
                              break;
                            }
                            case 1812:
                            {
                              get_dds_error(me_mc, dds_error, 256);
                              get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                              break;
                            }
                          }
                          method_abort(me_mc, "Set to OOS;Abort");
                        }

                        // check_value is compared with 128 exactly as returned here, without the
                        // low-byte mask applied to mode earlier.
                        commerr = get_unsigned_value(me_mc, dd_item_id[0], dd_member_id[0], ref check_value);
                        if (commerr != 0)
                        {
                          display_builtin_error(me_mc, commerr);
                          switch (commerr)
                          {
                            case 1813:
                            {
                              get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                              display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                              break;
                            }
                            case 1814:
                            {
                              display_comm_error(me_mc, get_comm_error(me_mc));
                              break;
                            }
                            case 1812:
                            {
                              get_dds_error(me_mc, dds_error, 256);
                              get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                              break;
                            }
                          }
                          method_abort(me_mc, "Set to OOS;Abort");
                        }

                        // idx1 is incremented after every read, so after the loop it holds the
                        // number of reads made.
                        idx1++;
                      }
                      while ((check_value != 128u) && (idx1 < 15));

                      // tmp_idx1 is set before the timeout test, so any run that wrote 128 and
                      // reached this point gets the restore-mode menu at the end.
                      tmp_idx1 = 1;

                      // idx1 is at least 15 when all 15 reads were used, and that leads to the
                      // timeout abort.
                      if (idx1 >= 15)
                      {
                        method_abort(me_mc, "TIMEOUT ERROR\r\n        The device is not responding.");
                      }
                      // The status of this confirmation is overwritten before it is checked.
                      commerr = display_message(me_mc, "Set to OOS", no_ids, no_member_ids, 0);
                      break;
                    }
                    case 2:
                    {
                      // Choosing "Abort" in the OOS prompt ends the run through method_abort with
                      // its own message.
                      method_abort(me_mc, "\r\n        Method aborting\r\n        ");
                      break;
                    }
                  }
                } // endif (mode != OOS)

                // read the code
                dd_item_id[0] = __ddc__item_id(565);
                // Item 565 is read again into lock_code. check_value may have been overwritten by
                // the mode polling, so the earlier read cannot be reused.
                dd_member_id[0] = 0u;

                commerr = read_value(me_mc, dd_item_id[0], dd_member_id[0]);
                if (commerr != 0)
                {
                  display_builtin_error(me_mc, commerr);
                  switch (commerr)
                  {
                    case 1813:
                    {
                      get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                      display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                      break;
                    }
                    case 1814:
                    {
                      display_comm_error(me_mc, get_comm_error(me_mc));
                      break;
                    }
                    case 1812:
                    {
                      get_dds_error(me_mc, dds_error, 256);
                      get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                      break;
                    }
                  }
                  method_abort(me_mc, "Set to OOS;Abort");
                }

                commerr = get_unsigned_value(me_mc, dd_item_id[0], dd_member_id[0], ref lock_code);
                if (commerr != 0)
                {
                  display_builtin_error(me_mc, commerr);
                  switch (commerr)
                  {
                    case 1813:
                    {
                      get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                      display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                      break;
                    }
                    case 1814:
                    {
                      display_comm_error(me_mc, get_comm_error(me_mc));
                      break;
                    }
                    case 1812:
                    {
                      get_dds_error(me_mc, dds_error, 256);
                      get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                      break;
                    }
                  }
                  method_abort(me_mc, "Set to OOS;Abort");
                }

                // remove upcounter
                lock_code = (lock_code & 65535u);

                // The three listed values need no unlock and skip straight to the point menu. Any
                // other masked value goes to the default branch, which asks for a code.
                switch (lock_code)
                {
                  case 33300: // not locked
                  break;
                  case 2457:  // password
                  break;
                  case 33123: // service
                  break;
                  default:
                  {
                    // The status of this separator display is overwritten by the code prompt that
                    // follows.
                    commerr = display_message(me_mc, "------------------------------------------", no_ids, no_member_ids, 0);
                    // clear flag
                    idx1 = 0;

                    // ask for valid code
                    commerr = edit_device_value(
                                                me_mc,
                                                "\r\n        WARNING!\r\n        The manufacturer parameters are locked.\r\n        Enter the code to unlock the parameters.\r\n        ",
                                                no_ids,
                                                no_member_ids,
                                                0,
                                                dd_item_id[0],
                                                dd_member_id[0]
                                               );
                    // edit_device_value lets the user edit item 565, which dd_item_id still names.
                    // The entered code is then sent with send_value and taken back into
                    // check_value for the test below.
                    if (commerr != 0)
                    {
                      display_builtin_error(me_mc, commerr);
                      switch (commerr)
                      {
                        case 1813:
                        {
                          get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                          display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                          break;
                        }
                        case 1814:
                        {
                          display_comm_error(me_mc, get_comm_error(me_mc));
                          break;
                        }
                        case 1812:
                        {
                          get_dds_error(me_mc, dds_error, 256);
                          get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                          break;
                        }
                      }
                      method_abort(me_mc, "Set to OOS;Abort");
                    }

                    // The entry must be sent before it is read back. The validity test uses the
                    // value taken with get_unsigned_value, not the raw user input.
                    commerr = send_value(me_mc, dd_item_id[0], dd_member_id[0]);
                    if (commerr != 0)
                    {
                      display_builtin_error(me_mc, commerr);
                      switch (commerr)
                      {
                        case 1813:
                        {
                          get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                          display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                          break;
                        }
                        case 1814:
                        {
                          display_comm_error(me_mc, get_comm_error(me_mc));
                          break;
                        }
                        case 1812:
                        {
                          get_dds_error(me_mc, dds_error, 256);
                          get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                          break;
                        }
                      }
                      method_abort(me_mc, "Set to OOS;Abort");
                    }

                    // Here the code value is taken with get_unsigned_value directly after the
                    // send, without a read_value call.
                    commerr = get_unsigned_value(me_mc, dd_item_id[0], dd_member_id[0], ref check_value);
                    if (commerr != 0)
                    {
                      display_builtin_error(me_mc, commerr);
                      switch (commerr)
                      {
                        case 1813:
                        {
                          get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                          display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                          break;
                        }
                        case 1814:
                        {
                          display_comm_error(me_mc, get_comm_error(me_mc));
                          break;
                        }
                        case 1812:
                        {
                          get_dds_error(me_mc, dds_error, 256);
                          get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                          break;
                        }
                      }
                      method_abort(me_mc, "Set to OOS;Abort");
                    }

                    // remove upcounter
                    check_value = (check_value & 65535u);

                    // After the first entry idx1 becomes 1. The loop then allows re-prompts while
                    // idx1 is at most 3. Trace: idx1 1, 2 and 3 each give one more prompt, so
                    // there are four entries in all, and idx1 is 4 after the last.
                    idx1++;
                    // The loop ends early as soon as the masked read-back matches one of the three
                    // accepted values. The same three values are accepted at the first check.
                    while (
                            (check_value != 33300u)
                            && (check_value != 2457u)
                            && (check_value != 33123u)
                            && (idx1 <= 3)
                          )
                    {
                      // repeat 3 times, if not correct
                      commerr = edit_device_value(
                                                  me_mc,
                                                  "The code is not correct.\r\n        Enter the code to unlock the parameters.\r\n        ",
                                                  no_ids,
                                                  no_member_ids,
                                                  0,
                                                  dd_item_id[0],
                                                  dd_member_id[0]
                                                 );
                      // A failed re-prompt enters the error pattern just like the first prompt.
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      }

                      // Each retry sends the new entry before reading it back.
                      commerr = send_value(me_mc, dd_item_id[0], dd_member_id[0]);
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      }

                      // The value taken here is masked below and becomes the loop's new exit test.
                      commerr = get_unsigned_value(me_mc, dd_item_id[0], dd_member_id[0], ref check_value);
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      }

                      // remove upcounter
                      check_value = (check_value & 65535u);

                      // The counter only moves after a full prompt, send and read-back, so an
                      // error inside a retry stops before it is counted.
                      idx1++;
                    } // endwhile

                    // idx1 > 3 also holds if the fourth entry was valid, because idx1 is
                    // incremented after each re-read, so the code itself is checked too.
                    if (idx1 > 3 && check_value != 33300 && check_value != 2457 && check_value != 33123)
                    {
                      // The abort fires only when all entries are used up and the last masked
                      // read-back is still not one of the three accepted values.
                      method_abort(me_mc, "The code is not correct.\r\n        Method aborting\r\n        ");
                    }

                    // After a valid code the method goes on to the point menu. The device now
                    // holds the entered code, while lock_code still holds the code read before it.
                    break;
                  }
                } // endswitch

                // look for a not used temperature compensation point
                point = 0u;
                // point starts at 0 so the menu appears at least once. Each choice decides whether
                // the loop runs again.
                while (point < 2u)
                {
                  // Item 534 is set on every pass because the point-entry loop leaves other items
                  // (535 to 539) in dd_item_id.
                  dd_item_id[0] = __ddc__item_id(534);
                  dd_member_id[0] = 0u;
                  // The menu shows item 534 through "{0}" by passing the id arrays with count 1.
                  // The choice from "not used;used;clear;esc" lands in exit_flag.
                  commerr = select_from_menu(
                                             me_mc,
                                             "temp. compens.: {0}",
                                             dd_item_id,
                                             dd_member_id,
                                             1,
                                             "not used;used;clear;esc",
                                             ref exit_flag
                                            );
                  // The conversion to uint makes every choice outside 1 and 2 end the loop. 1
                  // gives 0, 2 gives 1, 3 gives 2 and 4 gives 3. An exit_flag of 0 gives
                  // (uint)(-1), which is 4294967295.
                  point = (uint)(exit_flag - 1);
                  // Choices 1 to 3 write point (0, 1 or 2) to item 534. "esc" writes nothing. Any
                  // other value calls method_abort.
                  switch (exit_flag)
                  {
                    case 1:
                    case 2:
                    case 3:
                    {
                      // The status of put_unsigned_value is overwritten by send_value, so only the
                      // send is checked.
                      commerr = put_unsigned_value(me_mc, dd_item_id[0], dd_member_id[0], point);
                      commerr = send_value(me_mc, dd_item_id[0], dd_member_id[0]);
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      }
                      break;
                    }
                    // "esc" leaves item 534 unchanged. Its point value of 3 ends the outer loop
                    // after the echo below.
                    case 4:
                    {
                      break;
                    }
                    default:
                    {
                      method_abort(me_mc, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
                      break;
                    }
                  }

                  // This second switch only echoes the choice. Unlike the first, it tests
                  // exit_flag again and so reaches the same default abort for unexpected values.
                  switch (exit_flag)
                  {
                    case 1:
                    {
                      commerr = display_message(me_mc, "not used", no_ids, no_member_ids, 0);
                      break;
                    }
                    case 2:
                    {
                      commerr = display_message(me_mc, "used", no_ids, no_member_ids, 0);
                      break;
                    }
                    case 3:
                    {
                      commerr = display_message(me_mc, "clear", no_ids, no_member_ids, 0);
                      break;
                    }
                    case 4:
                    {
                      commerr = display_message(me_mc, "esc", no_ids, no_member_ids, 0);
                      break;
                    }
                    default:
                    {
                      method_abort(me_mc, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
                      break;
                    }
                  }
                  // Only "not used" (0) and "used" (1) lead to data entry. "clear" writes 2 to
                  // item 534 and ends the loop without entry.
                  if (point < 2u)
                  {
                    // init
                    first = 0;
                    // comp_point restarts at 0, which shows the "reference" label, each time a
                    // point is chosen. point_count fixes three sub-points before the index wraps.
                    comp_point = 0u;
                    point_count = 3u;

                    // Each pass handles one sub-point: it writes the selector to item 535, enters
                    // and writes a temperature and a density, and shows the two coefficients. It
                    // then asks whether to go on.
                    while (first == 0)
                    {
                      // Unlike most separator calls, this one checks its status and enters the
                      // error pattern on failure.
                      commerr = display_message(me_mc, "------------------------------------------", no_ids, no_member_ids, 0);
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      }
                      // Item 535 receives comp_point, so the later writes to items 536 and 537
                      // follow the sub-point selected here.
                      dd_item_id[0] = __ddc__item_id(535);
                      dd_member_id[0] = 0u;

                      // The label is shown before the write. comp_point is always 0, 1 or 2 here
                      // because of the wrap below, so one of the three cases matches.
                      switch (comp_point)
                      {
                        case 0:
                        {
                          display_message(me_mc, "reference", no_ids, no_member_ids, 0);
                          break;
                        }
                        case 1:
                        {
                          display_message(me_mc, "lowest", no_ids, no_member_ids, 0);
                          break;
                        }
                        case 2:
                        {
                          display_message(me_mc, "highest", no_ids, no_member_ids, 0);
                          break;
                        }
                      }

                      // The selector write must come before the temperature and density writes.
                      commerr = put_unsigned_value(me_mc, dd_item_id[0], dd_member_id[0], comp_point);
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      }

                      commerr = send_value(me_mc, dd_item_id[0], dd_member_id[0]);
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      }

                      // Item 570 is read on every pass, so the temperature limits follow its
                      // current value.
                      dd_item_id[0] = __ddc__item_id(570);
                      dd_member_id[0] = 0u;

                      commerr = read_value(me_mc, dd_item_id[0], dd_member_id[0]);
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      }
                      commerr = get_unsigned_value(me_mc, dd_item_id[0], dd_member_id[0], ref regcode);
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      }
                      // regcode 1002 allows -40 to 392. Every other value, not only 1001, allows
                      // -40 to 200.
                      switch (regcode)
                      {
                        case 1002:
                        {
                          low_value = -40.0f;
                          high_value = 392.0f;
                          break;
                        }
                        default: // case 1001
                        {
                          low_value = -40.0f;
                          high_value = 200.0f;
                          break;
                        }
                      } // endswitch (RegCode)
                      // Item 536 is the target of the temperature entry. The prompt shows it
                      // through "{0}" while the value itself is edited in temp_value_x.
                      dd_item_id[0] = __ddc__item_id(536);
                      dd_member_id[0] = 0u;

                      idx1 = 0; // clear flag

                      commerr = display_message(me_mc, "------------------------------------------", no_ids, no_member_ids, 0);
                      // The loop repeats until the input is within the limits, bounds included.
                      // Trace with regcode 1001: 250 is above 200, so the range message appears
                      // and the prompt repeats; 150 sets idx1 = 1 and ends the loop. Entering
                      // exactly -40 or 200 is accepted.
                      while (idx1 == 0)
                      {
                        commerr = edit_local_value(
                                                   me_mc,
                                                   "temperature: {0}",
                                                   dd_item_id,
                                                   dd_member_id,
                                                   1,
                                                   "fval",
                                                   ref temp_value_x
                                                  );
                        // A failed edit enters the error pattern. Otherwise temp_value_x holds the
                        // user's entry for the range check below.
                        if (commerr != 0)
                        {
                          display_builtin_error(me_mc, commerr);
                          switch (commerr)
                          {
                            case 1813:
                            {
                              get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                              display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                              break;
                            }
                            case 1814:
                            {
                              display_comm_error(me_mc, get_comm_error(me_mc));
                              break;
                            }
                            case 1812:
                            {
                              get_dds_error(me_mc, dds_error, 256);
                              get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                              break;
                            }
                          } //endswitch (commerr)
                          method_abort(me_mc, "Set to OOS;Abort");
                        }

                        if (
                             (temp_value_x < low_value)
                              || (temp_value_x > high_value)
                           )
                        {
                          // The out-of-range text is built from the current limits with
                          // __ddc__ToString. It is shown with get_acknowledgement, so the user
                          // must confirm before the prompt repeats.
                          get_acknowledgement(
                                              me_mc,
                                              "temperature value out of range (" +
                                              __ddc__ToString(low_value, "") +
                                              " - " + __ddc__ToString(high_value, "") + ")",
                                              no_ids,
                                              no_member_ids,
                                              0
                                             );
                        }
                        else
                        {
                          // Setting the flag is the only way out of the loop apart from the error
                          // path. A value is written to the device only after it has passed the
                          // check.
                          idx1 = 1;
                        }
                      } //endwhile(idx1 == 0)
                      // write inputvalue (temperature)
                      commerr = put_float_value(me_mc, dd_item_id[0], dd_member_id[0], temp_value_x);
                      // A failed write of the temperature enters the error pattern before anything
                      // is sent.
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      }

                      // The send makes the accepted temperature reach item 536 before the density
                      // limits are looked up.
                      commerr = send_value(me_mc, dd_item_id[0], dd_member_id[0]);
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      }

                      // get capability
                      dd_item_id[0] = __ddc__item_id(512);
                      // Item 512 picks the density limits. It is read after the temperature is
                      // sent, so the limits reflect the device state at that moment.
                      dd_member_id[0] = 0u;

                      commerr = read_value(me_mc, dd_item_id[0], dd_member_id[0]);
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      }

                      commerr = get_unsigned_value(me_mc, dd_item_id[0], dd_member_id[0], ref capability_code);
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      } // endif (CommErr != 0)
                      // get density limits from capability code
                      switch (capability_code)
                      {
                        // Each listed capability_code gives its own density limits, and some lower
                        // limits are negative. Any value not listed falls to the default of 1.0e-4
                        // to 9.0. The limits overwrite the temperature limits in the same two
                        // locals.
                        case 1105:
                        {
                          low_value = 0.099999994f;
                          high_value = 9.0e3f;
                          break;
                        }
                        case 1108:
                        {
                          low_value = 8.345e-4f;
                          high_value = 75.105f;
                          break;
                        }
                        case 1107:
                        {
                          low_value = 6.2428e-3f;
                          high_value = 5.61852e2f;
                          break;
                        }
                        case 1426:
                        {
                          low_value = -3.9996e6f;
                          high_value = 355.55554f;
                          break;
                        }
                        case 1111:
                        {
                          low_value = -1.4428558e6f;
                          high_value = 128.26666f;
                          break;
                        }
                        case 1113:
                        {
                          low_value = -115.77844f;
                          high_value = 1.4148085e6f;
                          break;
                        }
                        case 1110:
                        {
                          low_value = -1.9998e2f;
                          high_value = 1.6e3f;
                          break;
                        }
                        default: // case 1100
                        {
                          low_value = 1.0e-4f;
                          high_value = 9.0f;
                          break;
                        }
                      } // endswitch (CapabilityCode)

                      // Item 537 is the target of the density entry. idx1 is cleared again below
                      // so the validation loop runs at least once.
                      dd_item_id[0] = __ddc__item_id(537);
                      dd_member_id[0] = 0u;

                      // clear variable
                      idx1 = 0;

                      // ask for density value
                      commerr = display_message(me_mc, "------------------------------------------", no_ids, no_member_ids, 0);
                      // temp_value_x is passed by ref still holding the accepted temperature, so
                      // the density prompt starts from that number. The loop otherwise works like
                      // the temperature loop, with the density limits.
                      while (idx1 == 0)
                      {
                        commerr = edit_local_value(
                                                   me_mc,
                                                   "density: {0}",
                                                   dd_item_id,
                                                   dd_member_id,
                                                   1,
                                                   "fval",
                                                   ref temp_value_x
                                                  );
                        if (commerr != 0)
                        {
                          display_builtin_error(me_mc, commerr);
                          switch (commerr)
                          {
                            case 1813:
                            {
                              get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                              display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                              break;
                            }
                            case 1814:
                            {
                              display_comm_error(me_mc, get_comm_error(me_mc));
                              break;
                            }
                            case 1812:
                            {
                              get_dds_error(me_mc, dds_error, 256);
                              get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                              break;
                            }
                          } //endswitch (CommErr)
                          method_abort(me_mc, "Set to OOS;Abort");
                        } //endif (CommErr != 0)

                        // The bounds are inclusive. For example, with the default limits 9.0 is
                        // accepted and 9.5 brings up the "density value out of range"
                        // acknowledgement.
                        if (
                             (temp_value_x < low_value)
                              || (temp_value_x > high_value)
                           )
                        {
                          get_acknowledgement(
                                              me_mc,
                                              "density value out of range (" +
                                              __ddc__ToString(low_value, "") +
                                              " - " + __ddc__ToString(high_value, "") + ")",
                                              no_ids,
                                              no_member_ids,
                                              0
                                             );
                        }
                        else
                        {
                          idx1 = 1;
                        }
                      } //endwhile(idx1 == 0) // field valid
                      // write density to sensor
                      commerr = put_float_value(me_mc, dd_item_id[0], dd_member_id[0], temp_value_x);
                      // The write uses item 537, still in dd_item_id because the validation loop
                      // does not change it.
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      } // endif CommErr != 0

                      // After this send both inputs for the sub-point are on the device. The
                      // coefficient reads that follow come after it.
                      commerr = send_value(me_mc, dd_item_id[0], dd_member_id[0]);
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      }

                      // linear coeff.:
                      dd_item_id[0] = __ddc__item_id(538);
                      // Item 538 is read and shown through "{0}", not copied into a local. The
                      // method displays it but makes no decision with it.
                      dd_member_id[0] = 0u;

                      commerr = read_value(me_mc, dd_item_id[0], dd_member_id[0]);
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      }

                      commerr = display_message(me_mc, "------------------------------------------", no_ids, no_member_ids, 0);
                      // The display formats the item named by dd_item_id, so it must run before
                      // dd_item_id is switched to item 539.
                      commerr = display_message(me_mc, "linear coeff.: {0}", dd_item_id, dd_member_id, 1);

                      // square coeff.:
                      dd_item_id[0] = __ddc__item_id(539);
                      // Item 539 is handled like item 538: it is read, then shown through a "{0}"
                      // message.
                      dd_member_id[0] = 0u;

                      commerr = read_value(me_mc, dd_item_id[0], dd_member_id[0]);
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      }

                      commerr = display_message(me_mc, "------------------------------------------", no_ids, no_member_ids, 0);
                      commerr = display_message(me_mc, "square coeff.: {0}", dd_item_id, dd_member_id, 1);

                      commerr = display_message(me_mc, "------------------------------------------", no_ids, no_member_ids, 0);
                      // "no;yes" maps "no" to exit_flag 1, which ends this point's entry, and
                      // "yes" to 2, which moves to the next sub-point.
                      commerr = select_from_menu(
                                                 me_mc,
                                                 "next point:",
                                                 no_ids,
                                                 no_member_ids,
                                                 0,
                                                 "no;yes",
                                                 ref exit_flag
                                                );
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      }

                      // "no" sets first = 1. The outer loop then shows the point menu again, and
                      // only its "clear" or "esc" choice ends point entry.
                      switch (exit_flag)
                      {
                        case 1:
                        {
                          first = 1;
                          break;
                        }
                        case 2:
                        {
                          first = 0;
                          comp_point++;
                          // The wrap keeps comp_point in 0 to 2. Trace: after "highest" (2), "yes"
                          // gives 3, which reaches point_count, so it resets to 0 and the next
                          // pass is "reference".
                          if (comp_point >= point_count)
                          comp_point = 0u;
                          break;
                        }
                        default:
                        {
                          // An exit_flag other than 1 or 2 ends the run through method_abort.
                          method_abort(me_mc, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
                          break;
                        }
                      }
                    } // endwhile
                  } // endif(point < 2)
                } // endwhile(point < 2)

                // The same three values as at the unlock step skip this. Only runs whose original
                // lock_code was outside that set get the re-lock question.
                switch (lock_code)
                {
                  case 33300: // not locked
                  break;
                  case 2457:  // password
                  break;
                  case 33123: // service
                  break;
                  default:
                  {
                    // lock the parameters again
                    commerr = display_message(me_mc, "------------------------------------------", no_ids, no_member_ids, 0);
                    // "YES;NO" maps YES to 1, which writes the old code back, and NO to 2, which
                    // leaves the device as it is. Other values match no case.
                    commerr = select_from_menu(
                                               me_mc,
                                               "The parameters were locked before.\r\n        Do you want to lock the parameters?\r\n        ",
                                               no_ids,
                                               no_member_ids,
                                               0,
                                               "YES;NO",
                                               ref exit_flag
                                              );
                    if (commerr != 0)
                    {
                      display_builtin_error(me_mc, commerr);
                      switch (commerr)
                      {
                        case 1813:
                        {
                          get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                          display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                          break;
                        }
                        case 1814:
                        {
                          display_comm_error(me_mc, get_comm_error(me_mc));
                          break;
                        }
                        case 1812:
                        {
                          get_dds_error(me_mc, dds_error, 256);
                          get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                          break;
                        }
                      }
                      method_abort(me_mc, "Set to OOS;Abort");
                    }

                    // Item 565 is named again because dd_item_id last held an item from the point
                    // menu or the coefficient display.
                    dd_item_id[0] = __ddc__item_id(565);
                    dd_member_id[0] = 0u;
                    switch (exit_flag)
                    {
                      case 1:
                      {
                        // The value written is lock_code as masked to 16 bits at the lock check,
                        // not the raw value read from the device.
                        commerr = put_unsigned_value(me_mc, dd_item_id[0], dd_member_id[0], lock_code);
                        if (commerr != 0)
                        {
                          display_builtin_error(me_mc, commerr);
                          switch (commerr)
                          {
                            case 1813:
                            {
                              get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                              display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                              break;
                            }
                            case 1814:
                            {
                              display_comm_error(me_mc, get_comm_error(me_mc));
                              break;
                            }
                            case 1812:
                            {
                              get_dds_error(me_mc, dds_error, 256);
                              get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                              break;
                            }
                          } //endswitch (CommErr)
                          method_abort(me_mc, "Set to OOS;Abort");
                        }
                        commerr = send_value(me_mc, dd_item_id[0], dd_member_id[0]);
                        if (commerr != 0)
                        {
                          display_builtin_error(me_mc, commerr);
                          switch (commerr)
                          {
                            case 1813:
                            {
                              get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                              display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                              break;
                            }
                            case 1814:
                            {
                              display_comm_error(me_mc, get_comm_error(me_mc));
                              break;
                            }
                            case 1812:
                            {
                              get_dds_error(me_mc, dds_error, 256);
                              get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                              break;
                            }
                          } //endswitch (CommErr)
                          method_abort(me_mc, "Set to OOS;Abort");
                        }
                        // The echo comes after the send, so "YES" is shown only when both the
                        // write and the send succeeded.
                        commerr = display_message(me_mc, "YES", no_ids, no_member_ids, 0);
                        break;
                      }
                      case 2:
                      {
                        // "NO" leaves item 565 holding the code entered during the unlock step.
                        commerr = display_message(me_mc, "NO", no_ids, no_member_ids, 0);
                        break;
                      }
                    }
                    break;
                  }
                } // endswitch

                // restore mode to AUTO(8), ...
                if (tmp_idx1 != 0)
                {
                  // This step runs only when this method wrote mode 128 earlier. It asks where to
                  // take item 149 TARGET next.
                  commerr = display_message(me_mc, "------------------------------------------", no_ids, no_member_ids, 0);

                  // The three entries map to exit_flag 1, 2 and 3. Any other value matches no case
                  // below and leaves the mode as it is.
                  commerr = select_from_menu(
                                             me_mc,
                                             "The mode was changed to OOS. Restore the mode.\r\n        ",
                                             no_ids,
                                             no_member_ids,
                                             0,
                                             "AUTO;MANUAL;Stay in OOS",
                                             ref exit_flag
                                            );
                  if (commerr != 0)
                  {
                    display_builtin_error(me_mc, commerr);
                    switch (commerr)
                    {
                      case 1813:
                      {
                        get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                        display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                        break;
                      }
                      case 1814:
                      {
                        display_comm_error(me_mc, get_comm_error(me_mc));
                        break;
                      }
                      case 1812:
                      {
                        get_dds_error(me_mc, dds_error, 256);
                        get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                        break;
                      }
                    }
                    method_abort(me_mc, "Set to OOS;Abort");
                  }

                  // The restore writes go to the TARGET member, like the earlier switch to 128. No
                  // polling of ACTUAL follows here.
                  dd_item_id[0] = __ddc__item_id(149);
                  dd_member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);

                  switch (exit_flag)
                  {
                    case 1:
                    {
                      // "AUTO" writes 8 to TARGET.
                      restore_mode = 8u;

                      commerr = put_unsigned_value(me_mc, dd_item_id[0], dd_member_id[0], restore_mode);
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      }

                      commerr = send_value(me_mc, dd_item_id[0], dd_member_id[0]);
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      }

                      commerr = display_message(me_mc, "AUTO", no_ids, no_member_ids, 0);
                      break;
                    }
                    case 2:
                    {
                      // "MANUAL" writes 16 to TARGET.
                      restore_mode = 16u;

                      commerr = put_unsigned_value(me_mc, dd_item_id[0], dd_member_id[0], restore_mode);
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      }
                      commerr = send_value(me_mc, dd_item_id[0], dd_member_id[0]);
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      }

                      commerr = display_message(me_mc, "MANUAL", no_ids, no_member_ids, 0);
                      break;
                    }
                    case 3:
                    {
                      // "Stay in OOS" writes 128 again, with the same put-and-send pair and error
                      // handling as the other two choices.
                      restore_mode = 128u;

                      commerr = put_unsigned_value(me_mc, dd_item_id[0], dd_member_id[0], restore_mode);
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      }

                      commerr = send_value(me_mc, dd_item_id[0], dd_member_id[0]);
                      if (commerr != 0)
                      {
                        display_builtin_error(me_mc, commerr);
                        switch (commerr)
                        {
                          case 1813:
                          {
                            get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                            display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                            break;
                          }
                          case 1814:
                          {
                            display_comm_error(me_mc, get_comm_error(me_mc));
                            break;
                          }
                          case 1812:
                          {
                            get_dds_error(me_mc, dds_error, 256);
                            get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                            break;
                          }
                        }
                        method_abort(me_mc, "Set to OOS;Abort");
                      }

                      // The echo comes after a successful send of 128.
                      commerr = display_message(me_mc, "OOS", no_ids, no_member_ids, 0);
                      break;
                    }
                  }
                }
              }
              else
              {
                // wrong meas. mode: %s for method
                display_message(me_mc, "wrong meas. mode: {0} for method", dd_item_id, dd_member_id, 1);
              }
            }
            else
            {
              // wrong operating mode %s for method
              display_message(me_mc, "wrong operating mode {0} for method", dd_item_id, dd_member_id, 1);
            }
            // Both wrong-mode branches also reach these two closing messages.
            commerr = display_message(me_mc, "------------------------------------------", no_ids, no_member_ids, 0);
            commerr = display_message(me_mc, "\r\n        method completed successfully\r\n        ", no_ids, no_member_ids, 0);

            // Only the status of the completion message is checked here. The separator's status is
            // overwritten before the test.
            if (commerr != 0)
            {
              display_builtin_error(me_mc, commerr);
              switch (commerr)
              {
                case 1813:
                {
                  get_response_code(me_mc, ref resp_code, ref dd_item_id[0], ref dd_member_id[0]);
                  display_response_code(me_mc, dd_item_id[0], dd_member_id[0], resp_code);
                  break;
                }
                case 1814:
                {
                  display_comm_error(me_mc, get_comm_error(me_mc));
                  break;
                }
                case 1812:
                {
                  get_dds_error(me_mc, dds_error, 256);
                  get_acknowledgement(me_mc, dds_error, no_ids, no_member_ids, 0);
                  break;
                }
              }
              method_abort(me_mc, "Set to OOS;Abort");
            }
          } // end try
          catch (ThreadAbortException me_mtae)
          {
            // Thread.ResetAbort cancels the pending thread abort, so execution continues into the
            // finally block and the final rethrow instead of the abort being raised again at the
            // end of this catch.
            Thread.ResetAbort();
            // Setting m_Aborting makes the check after the finally block throw, so the caller
            // still sees the run as failed.
            me_mc.m_Aborting = true;
            // The report names the method and carries the exception's message.
            me.DeviceInteraction.EmitError("abort DD-Method GTB.0.METHOD.TEMP_COMPENSATION:  " + me_mtae.Message);
          }
          catch (Exception me_me)
          {
            // Any other exception is handled the same way, except that there is no thread abort to
            // cancel.
            me_mc.m_Aborting = true;
            me.DeviceInteraction.EmitError("abort DD-Method GTB.0.METHOD.TEMP_COMPENSATION:  " + me_me.Message);
          }
        }
        finally
        {
          // TerminateMethod runs after normal completion and after either catch, and it runs
          // before the m_Aborting check.
          me_mc.TerminateMethod();
        }
        // m_Aborting is a field of the shared context, so this check sees it as it stands after
        // the catch handlers and TerminateMethod have run.
        if (me_mc.m_Aborting)
        {
          // The thrown exception carries only a fixed message; the original exception text was
          // already reported through EmitError.
          throw new Exception("Method Aborted !!!");
        }
      }

  }
}
