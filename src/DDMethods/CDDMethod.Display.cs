/*
 * Runs an interactive method on a device's display settings. It first checks a lock value (item
 * 665) and the block's actual mode (item 161), and can set the block to mode value 128 after
 * asking. It asks for an unlock code when the lock value is not one of three accepted values. It
 * then writes language (661), back-to-home value (662), number of decimals (663) and separator
 * (664). At the end it can write the earlier lock value back and restore the mode. Most status
 * results go through one error pattern ending in method_abort, and m_Aborting becomes a thrown
 * exception after cleanup.
 */
using System;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using global::Types;

namespace DeviceDriver.DDMethods
{
  public partial class CDDMethod
  {

    /// <summary>
    /// Entry point bound to one attribute computation. The three parameters are passed unchanged
    /// into the method context, and the string "DISPTB.0.METHOD.DISPLAY" names the method both in
    /// the context and in the error text emitted on abort. The method returns nothing: it either
    /// finishes normally or throws after the finally block has terminated the context.
    /// </summary>
    internal static void DDMethod_attrIdx_DISPTB_0_METHOD1_display_cil_method_definition_attr(
      CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl )
    {
      // The explicit cast throws InvalidCastException if me is not a CProducerConsumer. It sits
      // before the try block, so that exception is not caught here, and TerminateMethod is never
      // reached, because the context does not exist yet.
      CProducerConsumer producer = (CProducerConsumer) me;
      // Every builtin call below takes this context as its first argument, so it carries the
      // method's device session from the first read to the last send. The finally block relies on
      // it being constructed before the try block is entered.
      CDDMethodContext ctx = new CDDMethodContext(
        producer, attr, OnOffl, "DISPTB.0.METHOD.DISPLAY" );
      // Two catch clauses and a finally clause close this block. They turn any exception,
      // including a thread abort, into the m_Aborting flag, an error message, context termination
      // and one final exception.
      try
      {
          // local context variables
          int item_selection = 0;
          // selection is reused by every menu after the first mode prompt. Each menu overwrites
          // it, so any later switch reads only the answer to the menu that came just before it.
          int selection = 0;
          int builtin_status = 0;
          uint response_code = 0;
          // item_ids and member_ids stay one-element arrays holding zero. They are passed with a
          // count of 0 to prompts and messages that reference no device item, unlike the new_
          // arrays, which are passed with a count of 1 where a prompt shows an item value.
          UInt32[] item_ids = new UInt32[1];
          UInt32[] member_ids = new UInt32[1];
          // new_item_ids[0] and new_member_ids[0] name the item and member that the next read,
          // put, send or edit works on. Each section reassigns them first. The error path can also
          // overwrite them, because get_response_code receives both by ref.
          UInt32[] new_item_ids = new UInt32[1];
          UInt32[] new_member_ids = new UInt32[1];
          UInt32 uvalm2 = 0;
          UInt32 v4 = 0;
          // This 256-element buffer receives the text from get_dds_error in the 1812 branch. The
          // length 256 passed with it matches the array size, and the same buffer is then handed
          // to get_acknowledgement.
          sbyte[] string_buf = new sbyte[256];
          UInt32 tmp_uv1 = 0;
          UInt32 tmp_uv2 = 0;
          UInt32 tmp_uv3 = 0;
          int tmp_sv1 = 0;
          int tmp_sv2 = 0;
          int tmp_sv3 = 0;
          // step is a shared counter. It limits the polling loop that waits for the mode change,
          // and later the number of unlock attempts. Each use resets it before counting.
          int step = 0;
          int loop = 0;
          // finished becomes 1 only after this run has written the new target mode and the polling
          // loop has ended. The restore-mode menu near the end is offered only when it is set.
          int finished = 0;
          // home_finished ends the back-to-home input loop. It is set only when the entered value
          // falls inside 0 to 9999.
          int home_finished = 0;
        
          item_ids[0] = 0;
          member_ids[0] = 0;
          finished = 0;
          step = 0 ;
          loop = 0 ;
        
          // display prompt only
          builtin_status = display_message( ctx, "------------------------------------------",  item_ids, member_ids,0 );
          // check whether locked by local operation
          new_item_ids[0] = __ddc__item_id( 665 );
          // Item 665 with member 0 is read twice in this method: here, to test for the
          // local-operation lock, and again after the mode step, to hold the value in v4 for the
          // unlock decision.
          new_member_ids[0] = (UInt32) 0;
          // Each device value is fetched in two calls. read_value is issued first, then
          // get_unsigned_value fills a local through ref. Each call's status is checked
          // separately.
          builtin_status = read_value( ctx, new_item_ids[0], new_member_ids[0] );
          // This is the error pattern repeated after nearly every builtin call. It shows the
          // generic error, then adds detail for three status codes, then calls method_abort. Any
          // other non-zero status shows only the generic error before method_abort.
          if( builtin_status != 0 )
          {
            display_builtin_error( ctx, builtin_status );
            switch( builtin_status )
            {
              case 1813:
                // For status 1813 the response code is fetched with the item and member passed by
                // ref, and then displayed. This can change new_item_ids[0] and new_member_ids[0],
                // so the ids shown are the ones the call reports.
                get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
              break;
              // For status 1814 the value from get_comm_error is passed straight to
              // display_comm_error. No local state changes in this branch.
              case 1814:
                display_comm_error( ctx, get_comm_error( ctx ) );
              break;
              // For status 1812 the error text is written into string_buf and then shown through
              // get_acknowledgement, using the zero id arrays with a count of 0.
              case 1812:
                get_dds_error( ctx, string_buf, 256 );
                get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
              break;
              default:
              break;
            }
            // terminate method
            method_abort( ctx, "Set to OOS;Abort" );
          }
          // tmp_uv1 receives the lock value read just above. It is masked next, so only its low 16
          // bits decide the abort test.
          builtin_status = get_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], ref tmp_uv1 );
          if( builtin_status != 0 )
          {
            display_builtin_error( ctx, builtin_status );
            switch( builtin_status )
            {
              case 1813:
                get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
              break;
              case 1814:
                display_comm_error( ctx, get_comm_error( ctx ) );
              break;
              case 1812:
                get_dds_error( ctx, string_buf, 256 );
                get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
              break;
              default:
              break;
            }
            // terminate method
            method_abort( ctx, "Set to OOS;Abort" );
          }
          // The mask keeps the low 16 bits, so 0x10005 becomes 5. The later tests on tmp_uv1 and
          // v4 use the same mask before comparing, so higher bits never affect these comparisons.
          tmp_uv1 &= 0xffff;
          // A masked lock value of exactly 33999 leads to method_abort with the local-operation
          // warning. This happens before the mode or any setting is touched. Any other value
          // continues to the mode check.
          if ( tmp_uv1 == 33999 ) method_abort( ctx, "\r\n        WARNING!\r\n        The manufacturer parameters are\r\n        locked by local operation!\r\n        \r\n        Method aborting\r\n        " );
        
          // Read Actual Mode from device
          new_item_ids[0] = __ddc__item_id( 161 );
          // The item id 161 is set on the unnumbered line above. The ACTUAL member is read here to
          // learn the current mode, and the TARGET member of the same item is written later.
          new_member_ids[0] = __ddc__member_id( eUsedMemberIds.ACTUAL );
          builtin_status = read_value( ctx, new_item_ids[0], new_member_ids[0] );
          // The two calls are chained: get_unsigned_value runs only if read_value returned 0. A
          // single status check then covers whichever call failed first.
          if( builtin_status == 0 ) builtin_status = get_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], ref uvalm2 );
          if( builtin_status != 0 )
          {
            display_builtin_error( ctx, builtin_status );
            switch( builtin_status )
            {
              case 1813:
                get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
              break;
              case 1814:
                display_comm_error( ctx, get_comm_error( ctx ) );
              break;
              case 1812:
                get_dds_error( ctx, string_buf, 256 );
                get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
              break;
              default:
              break;
            }
            // terminate method
            method_abort( ctx, "Set to OOS;Abort" );
          }
          // Only the low 8 bits of the mode are kept. For example, 0x0180 masks to 0x80, which is
          // 128, so it counts as already in the wanted mode and skips the prompt.
          uvalm2 &= 0xff;
          if ( builtin_status != 0 )
          {
            display_builtin_error( ctx, builtin_status );
            switch( builtin_status )
            {
              case 1813:
                get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
              break;
              case 1814:
                display_comm_error( ctx, get_comm_error( ctx ) );
              break;
              case 1812:
                get_dds_error( ctx, string_buf, 256 );
                get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
              break;
              default:
              break;
            }
            // terminate method
            method_abort( ctx, "Set to OOS;Abort" );
          }
          // A masked mode of 128 skips the whole change-mode dialog. finished then stays 0, and no
          // restore menu is offered at the end.
          if ( uvalm2 != 128 )
          {
            // show options
            builtin_status = display_message( ctx, "------------------------------------------",  item_ids, member_ids,0 );
            // Choice 1 ("Set to OOS") continues to the mode write and choice 2 ("Abort") calls
            // method_abort. Any other value of item_selection matches neither case and falls
            // through without changing the mode.
            builtin_status = select_from_menu( ctx, "\r\n        WARNING!\r\n        The Block is not in Out of Service mode.\r\n        ", item_ids, member_ids, 0, "Set to OOS;Abort", ref item_selection );
            if ( builtin_status != 0 )
            {
              display_builtin_error( ctx, builtin_status );
              switch( builtin_status )
              {
                case 1813:
                  get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                  display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                break;
                case 1814:
                  display_comm_error( ctx, get_comm_error( ctx ) );
                break;
                case 1812:
                  get_dds_error( ctx, string_buf, 256 );
                  get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                break;
                default:
                break;
              }
              // terminate method
              method_abort( ctx, "Set to OOS;Abort" );
            }
            // item_selection is 1-based here, matching the order of the two menu labels.
            switch ( item_selection)
            {
              // new_item_ids[0] still holds item 161 from the mode read, so only the member is
              // switched to TARGET before 128 is written.
              case 1:
                // write OOS to Target block mode
                new_member_ids[0] = __ddc__member_id( eUsedMemberIds.TARGET );
                // Writes follow the same pair throughout: put_unsigned_value or put_signed_value
                // sets the value, then send_value is called with the same ids. Both statuses are
                // checked.
                builtin_status = put_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], 128 );
                if( builtin_status != 0 )
                {
                  display_builtin_error( ctx, builtin_status );
                  switch( builtin_status )
                  {
                    case 1813:
                      get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                      display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                    break;
                    case 1814:
                      display_comm_error( ctx, get_comm_error( ctx ) );
                    break;
                    case 1812:
                      get_dds_error( ctx, string_buf, 256 );
                      get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                    break;
                    default:
                    break;
                  }
                  // terminate method
                  method_abort( ctx, "Set to OOS;Abort" );
                }
                // The send uses the same item and member as the put above. Reassigning either id
                // in between would send a different member than the one just written.
                builtin_status = send_value( ctx, new_item_ids[0], new_member_ids[0] );
                if( builtin_status != 0 )
                {
                  display_builtin_error( ctx, builtin_status );
                  switch( builtin_status )
                  {
                    case 1813:
                      get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                      display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                    break;
                    case 1814:
                      display_comm_error( ctx, get_comm_error( ctx ) );
                    break;
                    case 1812:
                      get_dds_error( ctx, string_buf, 256 );
                      get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                    break;
                    default:
                    break;
                  }
                  // terminate method
                  method_abort( ctx, "Set to OOS;Abort" );
                }
                // step restarts at 0 for the polling loop. The member goes back to ACTUAL, so the
                // loop watches the mode the device reports, not the target just written.
                step = 0 ;
                new_member_ids[0] = __ddc__member_id( eUsedMemberIds.ACTUAL );
                if ( loop == 1 )
                {
                  builtin_status = put_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], 128 );
                  if( builtin_status != 0 )
                  {
                    display_builtin_error( ctx, builtin_status );
                    switch( builtin_status )
                    {
                      case 1813:
                        get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                        display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                      break;
                      case 1814:
                        display_comm_error( ctx, get_comm_error( ctx ) );
                      break;
                      case 1812:
                        get_dds_error( ctx, string_buf, 256 );
                        get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                      break;
                      default:
                      break;
                    }
                    // terminate method
                    method_abort( ctx, "Set to OOS;Abort" );
                  }
                  builtin_status = send_value( ctx, new_item_ids[0], new_member_ids[0] );
                  if( builtin_status != 0 )
                  {
                    display_builtin_error( ctx, builtin_status );
                    switch( builtin_status )
                    {
                      case 1813:
                        get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                        display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                      break;
                      case 1814:
                        display_comm_error( ctx, get_comm_error( ctx ) );
                      break;
                      case 1812:
                        get_dds_error( ctx, string_buf, 256 );
                        get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                      break;
                      default:
                      break;
                    }
                    // terminate method
                    method_abort( ctx, "Set to OOS;Abort" );
                  }
                }
                // read device OOS mode (timeout after 15 reads)
                do
                {
                  // Each pass reads ACTUAL again and gets it into tmp_uv1. Unlike the first mode
                  // read, this value is not masked before it is compared with 128.
                  builtin_status = read_value( ctx, new_item_ids[0], new_member_ids[0] );
                  if( builtin_status != 0 )
                  {
                    display_builtin_error( ctx, builtin_status );
                    switch( builtin_status )
                    {
                      case 1813:
                        get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                        display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                      break;
                      case 1814:
                        display_comm_error( ctx, get_comm_error( ctx ) );
                      break;
                      case 1812:
                        get_dds_error( ctx, string_buf, 256 );
                        get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                      break;
                      default:
                      break;
                    }
                    // terminate method
                    method_abort( ctx, "Set to OOS;Abort" );
                  }
                  // A failed get aborts through the error pattern, so the loop condition is only
                  // evaluated after a successful read.
                  builtin_status = get_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], ref tmp_uv1 );
                  if( builtin_status != 0 )
                  {
                    display_builtin_error( ctx, builtin_status );
                    switch( builtin_status )
                    {
                      case 1813:
                        get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                        display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                      break;
                      case 1814:
                        display_comm_error( ctx, get_comm_error( ctx ) );
                      break;
                      case 1812:
                        get_dds_error( ctx, string_buf, 256 );
                        get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                      break;
                      default:
                      break;
                    }
                    // terminate method
                    method_abort( ctx, "Set to OOS;Abort" );
                  }
                  // The loop stops when tmp_uv1 equals 128 or when step reaches 15. At most 15
                  // reads are made: step counts 1 after the first pass and 15 after the fifteenth.
                  step = step + 1;
                }
                while ((tmp_uv1 != 128 ) && (step < 15 ));
                // finished is set before the timeout test. The final restore-mode section depends
                // on this flag, not on how the loop ended.
                finished = 1;
                if ( step >= 15 )
                {
                    // feedback_out display
                    method_abort( ctx, "TIMEOUT ERROR\r\n        The device is not responding." );
                }
                // The confirmation's status is assigned but not checked. The next assignment to
                // builtin_status replaces it.
                builtin_status = display_message( ctx, "Set to OOS",  item_ids, member_ids,0 );
              break ;
              // "Abort" in the menu maps here. The text passed to method_abort is the abort
              // message for this choice.
              case 2:
                method_abort( ctx, "\r\n        Method aborting\r\n        " );
              break;
              // Menu results other than 1 and 2 leave the mode unchanged and go on to the lock
              // check.
              default:
              break;
            }
          }
          // The lock value of item 665 is read again. This time it is kept in v4 rather than
          // tmp_uv1, because v4 must survive until the re-lock prompt near the end.
          new_item_ids[0] = __ddc__item_id( 665 );
          new_member_ids[0] = (UInt32) 0;
          builtin_status = read_value( ctx, new_item_ids[0], new_member_ids[0] );
          if( builtin_status != 0 )
          {
            display_builtin_error( ctx, builtin_status );
            switch( builtin_status )
            {
              case 1813:
                get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
              break;
              case 1814:
                display_comm_error( ctx, get_comm_error( ctx ) );
              break;
              case 1812:
                get_dds_error( ctx, string_buf, 256 );
                get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
              break;
              default:
              break;
            }
            // terminate method
            method_abort( ctx, "Set to OOS;Abort" );
          }
          // v4 holds the lock value exactly as read before any unlock code is entered. The YES
          // branch of the re-lock menu writes this value back to item 665.
          builtin_status = get_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], ref v4 );
          if( builtin_status != 0 )
          {
            display_builtin_error( ctx, builtin_status );
            switch( builtin_status )
            {
              case 1813:
                get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
              break;
              case 1814:
                display_comm_error( ctx, get_comm_error( ctx ) );
              break;
              case 1812:
                get_dds_error( ctx, string_buf, 256 );
                get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
              break;
              default:
              break;
            }
            // terminate method
            method_abort( ctx, "Set to OOS;Abort" );
          }
          // The same 16-bit mask as before, so the three accepted values are compared against the
          // low 16 bits only.
          v4 &= 0xffff;
          // v4 equal to 33300, 2457 or 33123 skips the unlock dialog. Any other value enters it.
          // The second switch on v4 near the end uses the same three values, so the re-lock prompt
          // appears exactly when this dialog ran.
          switch( v4 )
          {
            case 33300:
            break;
            case 2457:
            break;
            case 33123:
            break;
            // The unlock dialog allows one first attempt plus up to three retries, four entries in
            // total. Each entry is edited, sent and read back before being compared.
            default:
              // show prompt
              builtin_status = display_message( ctx, "------------------------------------------",  item_ids, member_ids,0 );
              step = 0;
              // edit_device_value edits item 665 member 0, the ids still in the new_ arrays from
              // the read above. The entered code therefore goes into the lock item itself and is
              // sent before it is checked.
              builtin_status = edit_device_value( ctx, "\r\n        WARNING!\r\n        The manufacturer parameters are locked.\r\n        Enter the code to unlock the parameters.\r\n        ", item_ids, member_ids, 0,
               new_item_ids[0], new_member_ids[0] );
              if( builtin_status != 0 )
              {
                display_builtin_error( ctx, builtin_status );
                switch( builtin_status )
                {
                  case 1813:
                    get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                    display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                  break;
                  case 1814:
                    display_comm_error( ctx, get_comm_error( ctx ) );
                  break;
                  case 1812:
                    get_dds_error( ctx, string_buf, 256 );
                    get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                  break;
                  default:
                  break;
                }
                // terminate method
                method_abort( ctx, "Set to OOS;Abort" );
              }
              // The entered code is sent to the device before it is compared, so even a code that
              // is then rejected has already been written.
              builtin_status = send_value( ctx, new_item_ids[0], new_member_ids[0] );
              if( builtin_status != 0 )
              {
                display_builtin_error( ctx, builtin_status );
                switch( builtin_status )
                {
                  case 1813:
                    get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                    display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                  break;
                  case 1814:
                    display_comm_error( ctx, get_comm_error( ctx ) );
                  break;
                  case 1812:
                    get_dds_error( ctx, string_buf, 256 );
                    get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                  break;
                  default:
                  break;
                }
                // terminate method
                method_abort( ctx, "Set to OOS;Abort" );
              }
              // The code is fetched back through get_unsigned_value. It is not read from the
              // device again, so tmp_uv1 holds the value from the edit.
              builtin_status = get_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], ref tmp_uv1 );
              if( builtin_status != 0 )
              {
                display_builtin_error( ctx, builtin_status );
                switch( builtin_status )
                {
                  case 1813:
                    get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                    display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                  break;
                  case 1814:
                    display_comm_error( ctx, get_comm_error( ctx ) );
                  break;
                  case 1812:
                    get_dds_error( ctx, string_buf, 256 );
                    get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                  break;
                  default:
                  break;
                }
                // terminate method
                method_abort( ctx, "Set to OOS;Abort" );
              }
              tmp_uv1 &= 0xffff;
              // step was reset to 0 before the first edit and is now 1, the count of attempts made
              // so far.
              step++;
              // The retry loop runs while the masked code is not one of the three accepted values
              // and step is at most 3. Trace: after attempt 1 step is 1, and the loop runs for
              // step 1, 2 and 3, leaving step at 4 after the fourth attempt.
              while ((tmp_uv1 != 33300) && (tmp_uv1 != 2457 ) && ( tmp_uv1 != 33123 ) && (step <= 3 ) )
              {
                // show prompt
                builtin_status = edit_device_value( ctx, "The code is not correct.\r\n        Enter the code to unlock the parameters.\r\n        ", item_ids, member_ids, 0, new_item_ids[0], new_member_ids[0] );
                if( builtin_status != 0 )
                {
                  display_builtin_error( ctx, builtin_status );
                  switch( builtin_status )
                  {
                    case 1813:
                      get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                      display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                    break;
                    case 1814:
                      display_comm_error( ctx, get_comm_error( ctx ) );
                    break;
                    case 1812:
                      get_dds_error( ctx, string_buf, 256 );
                      get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                    break;
                    default:
                    break;
                  }
                  // terminate method
                  method_abort( ctx, "Set to OOS;Abort" );
                }
                builtin_status = send_value( ctx, new_item_ids[0], new_member_ids[0] );
                if( builtin_status != 0 )
                {
                  display_builtin_error( ctx, builtin_status );
                  switch( builtin_status )
                  {
                    case 1813:
                      get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                      display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                    break;
                    case 1814:
                      display_comm_error( ctx, get_comm_error( ctx ) );
                    break;
                    case 1812:
                      get_dds_error( ctx, string_buf, 256 );
                      get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                    break;
                    default:
                    break;
                  }
                  // terminate method
                  method_abort( ctx, "Set to OOS;Abort" );
                }
                builtin_status = get_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], ref tmp_uv1 );
                if( builtin_status != 0 )
                {
                  display_builtin_error( ctx, builtin_status );
                  switch( builtin_status )
                  {
                    case 1813:
                      get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                      display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                    break;
                    case 1814:
                      display_comm_error( ctx, get_comm_error( ctx ) );
                    break;
                    case 1812:
                      get_dds_error( ctx, string_buf, 256 );
                      get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                    break;
                    default:
                    break;
                  }
                  // terminate method
                  method_abort( ctx, "Set to OOS;Abort" );
                }
                tmp_uv1 &= 0xffff;
                step++;
              }
              // The same three-value test is repeated after the loop. A fourth wrong code, or a
              // loop that ended with a wrong value, ends in method_abort instead of reaching the
              // settings.
              if ( (tmp_uv1 != 33300) && (tmp_uv1 != 2457 ) && ( tmp_uv1 != 33123 ) ) method_abort( ctx, "The code is not correct.\r\n        Method aborting\r\n        " );
            break;
          }
          // show language selection
          new_item_ids[0] = __ddc__item_id( 661 );
          // Member 0 is set here and not reassigned before the decimals and separator menus. Those
          // menus, and the back-to-home edit, reuse it, and only the item id changes between
          // sections.
          new_member_ids[0] = (UInt32) 0;
          // This menu passes the item array with a count of 1 together with a prompt containing
          // {0}, unlike the earlier menus, which pass count 0. It has seven labels, so selection
          // is expected from 1 to 7.
          builtin_status = select_from_menu( ctx, "language: {0}", new_item_ids, new_member_ids, 1, "English;Deutsch;Français;Español;Italiano;Nederlands;Japanese", ref selection );
          if ( builtin_status != 0 )
          {
            display_builtin_error( ctx, builtin_status );
            switch( builtin_status )
            {
              case 1813:
                get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
              break;
              case 1814:
                display_comm_error( ctx, get_comm_error( ctx ) );
              break;
              case 1812:
                get_dds_error( ctx, string_buf, 256 );
                get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
              break;
              default:
              break;
            }
            // terminate method
            method_abort( ctx, "Set to OOS;Abort" );
          }
          // Write language information value
          tmp_uv2 = (UInt32) ( ( selection - 1 ) );
          // The 1-based choice minus 1 is both the value written and the case label. For example,
          // "Español", the fourth label, gives selection 4 and writes 3. A selection of 0 would
          // give (UInt32)(-1), 4294967295 in an unchecked context, and reach the default case.
          switch ( tmp_uv2 )
          {
            case 0:
              // feedback_out display and write value
              builtin_status = display_message( ctx, "English",  item_ids, member_ids,0 );
              builtin_status = put_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], tmp_uv2 );
            break;
            case 1:
              // feedback_out display and write value
              builtin_status = display_message( ctx, "Deutsch",  item_ids, member_ids,0 );
              builtin_status = put_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], tmp_uv2 );
            break;
            case 2:
              // feedback_out display and write value
              builtin_status = display_message( ctx, "Français",  item_ids, member_ids,0 );
              builtin_status = put_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], tmp_uv2 );
            break;
            case 3:
              // feedback_out display and write value
              builtin_status = display_message( ctx, "Español",  item_ids, member_ids,0 );
              builtin_status = put_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], tmp_uv2 );
            break;
            case 4:
              // feedback_out display and write value
              builtin_status = display_message( ctx, "Italiano",  item_ids, member_ids,0 );
              builtin_status = put_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], tmp_uv2 );
            break;
            case 5:
              // feedback_out display and write value
              builtin_status = display_message( ctx, "Nederlands",  item_ids, member_ids,0 );
              builtin_status = put_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], tmp_uv2 );
            break;
            case 6:
              // feedback_out display and write value
              builtin_status = display_message( ctx, "Japanese",  item_ids, member_ids,0 );
              builtin_status = put_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], tmp_uv2 );
            break;
            // Any index outside 0 to 6 calls method_abort with the undefined-error message, and
            // nothing is put to the language item.
            default:
              // feedback_out display
              method_abort( ctx, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        " );
            break;
          }
          // Inside each case, the put's status replaces the display_message status. This check
          // therefore reflects the write, not the message. In the default case builtin_status
          // still holds the menu status.
          if( builtin_status != 0 )
          {
            display_builtin_error( ctx, builtin_status );
            switch( builtin_status )
            {
              case 1813:
                get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
              break;
              case 1814:
                display_comm_error( ctx, get_comm_error( ctx ) );
              break;
              case 1812:
                get_dds_error( ctx, string_buf, 256 );
                get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
              break;
              default:
              break;
            }
            // terminate method
            method_abort( ctx, "Set to OOS;Abort" );
          }
          // send new value to device
          builtin_status = send_value( ctx, new_item_ids[0], new_member_ids[0] );
          if( builtin_status != 0 )
          {
            display_builtin_error( ctx, builtin_status );
            switch( builtin_status )
            {
              case 1813:
                get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
              break;
              case 1814:
                display_comm_error( ctx, get_comm_error( ctx ) );
              break;
              case 1812:
                get_dds_error( ctx, string_buf, 256 );
                get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
              break;
              default:
              break;
            }
            // terminate method
            method_abort( ctx, "Set to OOS;Abort" );
          }
          // This separator message's status is overwritten by the next edit call and never
          // checked.
          builtin_status = display_message( ctx, "------------------------------------------",  item_ids, member_ids,0 );
          // show go home edit box
          new_item_ids[0] = __ddc__item_id( 662 );
          // The edit repeats until the entered value is in range. Errors from edit_local_value go
          // through the abort pattern rather than ending the loop.
          do
          {
            // The value is edited into the local tmp_sv1 through ref, not directly on the device.
            // new_member_ids[0] is still the member 0 set for the language item.
            builtin_status = edit_local_value( ctx, "back to home: {0}", new_item_ids, new_member_ids, 1, "lval", ref tmp_sv1 );
            if ( builtin_status != 0 )
            {
              display_builtin_error( ctx, builtin_status );
              switch( builtin_status )
              {
                case 1813:
                  get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                  display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                break;
                case 1814:
                  display_comm_error( ctx, get_comm_error( ctx ) );
                break;
                case 1812:
                  get_dds_error( ctx, string_buf, 256 );
                  get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                break;
                default:
                break;
              }
              // terminate method
              method_abort( ctx, "Set to OOS;Abort" );
            }
            // The bounds are set on each pass, and both are inclusive: 0 and 9999 are accepted,
            // and -1 or 10000 are rejected.
            tmp_sv2 = 0;
            tmp_sv3 = 9999;
            if ((( tmp_sv1 < tmp_sv2 ) || ( tmp_sv1 > tmp_sv3 )) )
            {
              // A rejected value shows the range as "(0 - 9999)", with each bound formatted by
              // ToString("D") as a plain decimal. home_finished stays 0, so the edit is shown
              // again.
              get_acknowledgement(ctx, "back to home value out of range (" + (tmp_sv2).ToString("D") + " - " + (tmp_sv3).ToString("D") + ")", item_ids, member_ids,0);
            } else
            {
              home_finished = 1 ;
            }
          }
          while (home_finished == 0);
          // send new value to device
          builtin_status = put_signed_value( ctx, new_item_ids[0], new_member_ids[0], tmp_sv1 );
          if( builtin_status != 0 )
          {
            display_builtin_error( ctx, builtin_status );
            switch( builtin_status )
            {
              case 1813:
                get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
              break;
              case 1814:
                display_comm_error( ctx, get_comm_error( ctx ) );
              break;
              case 1812:
                get_dds_error( ctx, string_buf, 256 );
                get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
              break;
              default:
              break;
            }
            // terminate method
            method_abort( ctx, "Set to OOS;Abort" );
          }
          builtin_status = send_value( ctx, new_item_ids[0], new_member_ids[0] );
          if( builtin_status != 0 )
          {
            display_builtin_error( ctx, builtin_status );
            switch( builtin_status )
            {
              case 1813:
                get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
              break;
              case 1814:
                display_comm_error( ctx, get_comm_error( ctx ) );
              break;
              case 1812:
                get_dds_error( ctx, string_buf, 256 );
                get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
              break;
              default:
              break;
            }
            // terminate method
            method_abort( ctx, "Set to OOS;Abort" );
          }
          // show prompt
          builtin_status = display_message( ctx, "------------------------------------------",  item_ids, member_ids,0 );
          // show number of decimals selection
          new_item_ids[0] = __ddc__item_id( 663 );
          // Same menu shape as the language menu, with five labels, on item 663. The item id
          // changes but member 0 carries over.
          builtin_status = select_from_menu( ctx, "no.of decimals: {0}", new_item_ids, new_member_ids, 1, "x;x.x;x.xx;x.xxx;x.xxxx", ref selection );
          if ( builtin_status != 0 )
          {
            display_builtin_error( ctx, builtin_status );
            switch( builtin_status )
            {
              case 1813:
                get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
              break;
              case 1814:
                display_comm_error( ctx, get_comm_error( ctx ) );
              break;
              case 1812:
                get_dds_error( ctx, string_buf, 256 );
                get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
              break;
              default:
              break;
            }
            // terminate method
            method_abort( ctx, "Set to OOS;Abort" );
          }
          // Write number of decimals information value
          tmp_uv2 = (UInt32) ( ( selection - 1 ) );
          // The mapping is again choice minus 1. For example, "x.xx" is the third label, so
          // selection 3 writes 2, and values 0 to 4 cover the five labels.
          switch ( tmp_uv2 )
          {
            case 0:
              // feedback_out display and write value
              builtin_status = display_message( ctx, "x",  item_ids, member_ids,0 );
              builtin_status = put_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], tmp_uv2 );
            break;
            case 1:
              // feedback_out display and write value
              builtin_status = display_message( ctx, "x.x",  item_ids, member_ids,0 );
              builtin_status = put_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], tmp_uv2 );
            break;
            case 2:
              // feedback_out display and write value
              builtin_status = display_message( ctx, "x.xx",  item_ids, member_ids,0 );
              builtin_status = put_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], tmp_uv2 );
            break;
            case 3:
              // feedback_out display and write value
              builtin_status = display_message( ctx, "x.xxx",  item_ids, member_ids,0 );
              builtin_status = put_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], tmp_uv2 );
            break;
            case 4:
              // feedback_out display and write value
              builtin_status = display_message( ctx, "x.xxxx",  item_ids, member_ids,0 );
              builtin_status = put_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], tmp_uv2 );
            break;
            // Any index outside 0 to 4 calls method_abort and writes nothing to item 663.
            default:
              // feedback_out display
              method_abort( ctx, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        " );
            break;
          }
          // As with the language write, this status comes from the put in the chosen case, since
          // it replaced the display status.
          if( builtin_status != 0 )
          {
            display_builtin_error( ctx, builtin_status );
            switch( builtin_status )
            {
              case 1813:
                get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
              break;
              case 1814:
                display_comm_error( ctx, get_comm_error( ctx ) );
              break;
              case 1812:
                get_dds_error( ctx, string_buf, 256 );
                get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
              break;
              default:
              break;
            }
            // terminate method
            method_abort( ctx, "Set to OOS;Abort" );
          }
          // send new value to device
          builtin_status = send_value( ctx, new_item_ids[0], new_member_ids[0] );
          if( builtin_status != 0 )
          {
            display_builtin_error( ctx, builtin_status );
            switch( builtin_status )
            {
              case 1813:
                get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
              break;
              case 1814:
                display_comm_error( ctx, get_comm_error( ctx ) );
              break;
              case 1812:
                get_dds_error( ctx, string_buf, 256 );
                get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
              break;
              default:
              break;
            }
            // terminate method
            method_abort( ctx, "Set to OOS;Abort" );
          }
          // show prompt
          builtin_status = display_message( ctx, "------------------------------------------",  item_ids, member_ids,0 );
          // show separation character selection
          new_item_ids[0] = __ddc__item_id( 664 );
          // Two labels on item 664: "." gives selection 1 and writes 0, "," gives selection 2 and
          // writes 1.
          builtin_status = select_from_menu( ctx, "sep. character: {0}", new_item_ids, new_member_ids, 1, ".;,", ref selection );
          if ( builtin_status != 0 )
          {
            display_builtin_error( ctx, builtin_status );
            switch( builtin_status )
            {
              case 1813:
                get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
              break;
              case 1814:
                display_comm_error( ctx, get_comm_error( ctx ) );
              break;
              case 1812:
                get_dds_error( ctx, string_buf, 256 );
                get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
              break;
              default:
              break;
            }
            // terminate method
            method_abort( ctx, "Set to OOS;Abort" );
          }
          // Write separation character information value
          tmp_uv2 = (UInt32) ( ( selection - 1 ) );
          switch ( tmp_uv2 )
          {
            case 0:
              // feedback_out display and write value
              builtin_status = display_message( ctx, ".",  item_ids, member_ids,0 );
              builtin_status = put_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], tmp_uv2 );
            break;
            case 1:
              // feedback_out display and write value
              builtin_status = display_message( ctx, ",",  item_ids, member_ids,0 );
              builtin_status = put_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], tmp_uv2 );
            break;
            // Any index other than 0 or 1 calls method_abort, and no separator value is put.
            default:
              // feedback_out display
              method_abort( ctx, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        " );
            break;
          }
          if( builtin_status != 0 )
          {
            display_builtin_error( ctx, builtin_status );
            switch( builtin_status )
            {
              case 1813:
                get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
              break;
              case 1814:
                display_comm_error( ctx, get_comm_error( ctx ) );
              break;
              case 1812:
                get_dds_error( ctx, string_buf, 256 );
                get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
              break;
              default:
              break;
            }
            // terminate method
            method_abort( ctx, "Set to OOS;Abort" );
          }
          // send new value to device
          builtin_status = send_value( ctx, new_item_ids[0], new_member_ids[0] );
          if( builtin_status != 0 )
          {
            display_builtin_error( ctx, builtin_status );
            switch( builtin_status )
            {
              case 1813:
                get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
              break;
              case 1814:
                display_comm_error( ctx, get_comm_error( ctx ) );
              break;
              case 1812:
                get_dds_error( ctx, string_buf, 256 );
                get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
              break;
              default:
              break;
            }
            // terminate method
            method_abort( ctx, "Set to OOS;Abort" );
          }
          // v4 is still the masked lock value from before the unlock dialog. This switch therefore
          // takes its default branch exactly when the unlock dialog ran.
          switch( v4 )
          {
            case 33300:
            break;
            case 2457:
            break;
            case 33123:
            break;
            // Only here is the operator offered to restore the lock. v4 is the value the lock item
            // held before the entered code replaced it.
            default:
              // show prompt
              builtin_status = display_message( ctx, "------------------------------------------",  item_ids, member_ids,0 );
              // show reserved manufacturer parameter lock option
              builtin_status = select_from_menu( ctx, "The parameters were locked before.\r\n        Do you want to lock the parameters?\r\n        ", item_ids, member_ids, 0, "YES;NO", ref selection );
              // The YES/NO menu is 1-based, and its result in selection replaces the separator
              // choice.
              if ( builtin_status != 0 )
              {
                display_builtin_error( ctx, builtin_status );
                switch( builtin_status )
                {
                  case 1813:
                    get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                    display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                  break;
                  case 1814:
                    display_comm_error( ctx, get_comm_error( ctx ) );
                  break;
                  case 1812:
                    get_dds_error( ctx, string_buf, 256 );
                    get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                  break;
                  default:
                  break;
                }
                // terminate method
                method_abort( ctx, "Set to OOS;Abort" );
              }
              // The ids are pointed back at item 665 member 0, because the preceding sections left
              // them on item 664.
              new_item_ids[0] = __ddc__item_id( 665 );
              new_member_ids[0] = (UInt32) 0;
              // 1 (YES) writes v4 back and sends it. 2 (NO) only shows "NO". Any other value
              // leaves the lock item holding the entered code.
              switch( selection)
              {
                // v4 is the masked 16-bit value, so only its low 16 bits are written back to item
                // 665.
                case 1:
                  // Write in LOCK_BYTE value 
                  builtin_status = put_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], v4 );
                  if( builtin_status != 0 )
                  {
                    display_builtin_error( ctx, builtin_status );
                    switch( builtin_status )
                    {
                      case 1813:
                        get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                        display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                      break;
                      case 1814:
                        display_comm_error( ctx, get_comm_error( ctx ) );
                      break;
                      case 1812:
                        get_dds_error( ctx, string_buf, 256 );
                        get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                      break;
                      default:
                      break;
                    }
                    // terminate method
                    method_abort( ctx, "Set to OOS;Abort" );
                  }
                  // The send makes the restored lock value take effect on item 665 in the same
                  // put-then-send pair as the other writes.
                  builtin_status = send_value( ctx, new_item_ids[0], new_member_ids[0] );
                  if( builtin_status != 0 )
                  {
                    display_builtin_error( ctx, builtin_status );
                    switch( builtin_status )
                    {
                      case 1813:
                        get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                        display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                      break;
                      case 1814:
                        display_comm_error( ctx, get_comm_error( ctx ) );
                      break;
                      case 1812:
                        get_dds_error( ctx, string_buf, 256 );
                        get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                      break;
                      default:
                      break;
                    }
                    // terminate method
                    method_abort( ctx, "Set to OOS;Abort" );
                  }
                  // The status of this confirmation is replaced by later calls without a check.
                  builtin_status = display_message( ctx, "YES",  item_ids, member_ids,0 );
                break;
                case 2:
                   builtin_status = display_message( ctx, "NO",  item_ids, member_ids,0 );
                break;
              }
            break;
          }
          // finished is non-zero only when this run itself wrote the target mode and waited for
          // it. A block that was already in mode 128 gets no restore menu.
          if ( finished != 0 )
          {
            // show prompt
            builtin_status = display_message( ctx, "------------------------------------------",  item_ids, member_ids,0 );
            // show send-OOS or restore mode option
            builtin_status = select_from_menu( ctx, "The mode was changed to OOS. Restore the mode.\r\n        ", item_ids, member_ids, 0, "AUTO;MANUAL;Stay in OOS", ref selection );
            // The restore menu has three labels, and its result again reuses selection.
            if ( builtin_status != 0 )
            {
              display_builtin_error( ctx, builtin_status );
              switch( builtin_status )
              {
                case 1813:
                  get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                  display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                break;
                case 1814:
                  display_comm_error( ctx, get_comm_error( ctx ) );
                break;
                case 1812:
                  get_dds_error( ctx, string_buf, 256 );
                  get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                break;
                default:
                break;
              }
              // terminate method
              method_abort( ctx, "Set to OOS;Abort" );
            }
            // The ids point at the TARGET member of item 161 again, because the previous sections
            // left them on other items.
            new_item_ids[0] = __ddc__item_id( 161 );
            new_member_ids[0] = __ddc__member_id( eUsedMemberIds.TARGET );
            // Each label maps to a fixed mode value: 1 (AUTO) writes 8, 2 (MANUAL) writes 16, and
            // 3 (Stay in OOS) writes 128, the same value written and polled earlier. Any other
            // selection writes nothing, and tmp_uv3 stays 0.
            switch( selection)
            {
              // tmp_uv3 keeps the written mode in a variable rather than a literal, so the same
              // value is available after the switch.
              case 1:
                // Write target mode value
                tmp_uv3 = 8;
                // Only the TARGET member is written. Unlike the OOS step, nothing here polls
                // ACTUAL to confirm the new mode.
                builtin_status = put_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], tmp_uv3 );
                if( builtin_status != 0 )
                {
                  display_builtin_error( ctx, builtin_status );
                  switch( builtin_status )
                  {
                    case 1813:
                      get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                      display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                    break;
                    case 1814:
                      display_comm_error( ctx, get_comm_error( ctx ) );
                    break;
                    case 1812:
                      get_dds_error( ctx, string_buf, 256 );
                      get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                    break;
                    default:
                    break;
                  }
                  // terminate method
                  method_abort( ctx, "Set to OOS;Abort" );
                }
                builtin_status = send_value( ctx, new_item_ids[0], new_member_ids[0] );
                if( builtin_status != 0 )
                {
                  display_builtin_error( ctx, builtin_status );
                  switch( builtin_status )
                  {
                    case 1813:
                      get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                      display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                    break;
                    case 1814:
                      display_comm_error( ctx, get_comm_error( ctx ) );
                    break;
                    case 1812:
                      get_dds_error( ctx, string_buf, 256 );
                      get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                    break;
                    default:
                    break;
                  }
                  // terminate method
                  method_abort( ctx, "Set to OOS;Abort" );
                }
                // The label shown after the send is the name of the mode chosen, not the number
                // written.
                builtin_status = display_message( ctx, "AUTO",  item_ids, member_ids,0 );
              break;
              // MANUAL writes 16 through the same put, send and confirmation sequence as AUTO.
              case 2:
                // Write target mode value
                tmp_uv3 = 16;
                builtin_status = put_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], tmp_uv3 );
                if( builtin_status != 0 )
                {
                  display_builtin_error( ctx, builtin_status );
                  switch( builtin_status )
                  {
                    case 1813:
                      get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                      display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                    break;
                    case 1814:
                      display_comm_error( ctx, get_comm_error( ctx ) );
                    break;
                    case 1812:
                      get_dds_error( ctx, string_buf, 256 );
                      get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                    break;
                    default:
                    break;
                  }
                  // terminate method
                  method_abort( ctx, "Set to OOS;Abort" );
                }
                builtin_status = send_value( ctx, new_item_ids[0], new_member_ids[0] );
                if( builtin_status != 0 )
                {
                  display_builtin_error( ctx, builtin_status );
                  switch( builtin_status )
                  {
                    case 1813:
                      get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                      display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                    break;
                    case 1814:
                      display_comm_error( ctx, get_comm_error( ctx ) );
                    break;
                    case 1812:
                      get_dds_error( ctx, string_buf, 256 );
                      get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                    break;
                    default:
                    break;
                  }
                  // terminate method
                  method_abort( ctx, "Set to OOS;Abort" );
                }
                builtin_status = display_message( ctx, "MANUAL",  item_ids, member_ids,0 );
              break;
              // Choosing to stay writes 128 again, so the target matches the mode already set.
              case 3:
                // Write target mode value
                tmp_uv3 = 128;
                builtin_status = put_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], tmp_uv3 );
                if( builtin_status != 0 )
                {
                  display_builtin_error( ctx, builtin_status );
                  switch( builtin_status )
                  {
                    case 1813:
                      get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                      display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                    break;
                    case 1814:
                      display_comm_error( ctx, get_comm_error( ctx ) );
                    break;
                    case 1812:
                      get_dds_error( ctx, string_buf, 256 );
                      get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                    break;
                    default:
                    break;
                  }
                  // terminate method
                  method_abort( ctx, "Set to OOS;Abort" );
                }
                builtin_status = send_value( ctx, new_item_ids[0], new_member_ids[0] );
                if( builtin_status != 0 )
                {
                  display_builtin_error( ctx, builtin_status );
                  switch( builtin_status )
                  {
                    case 1813:
                      get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                      display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                    break;
                    case 1814:
                      display_comm_error( ctx, get_comm_error( ctx ) );
                    break;
                    case 1812:
                      get_dds_error( ctx, string_buf, 256 );
                      get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                    break;
                    default:
                    break;
                  }
                  // terminate method
                  method_abort( ctx, "Set to OOS;Abort" );
                }
                builtin_status = display_message( ctx, "OOS",  item_ids, member_ids,0 );
              break;
            }
            if ( loop == 1 )
            {
              // Write actual mode value
              new_member_ids[0] = __ddc__member_id( eUsedMemberIds.ACTUAL );
              builtin_status = put_unsigned_value( ctx, new_item_ids[0], new_member_ids[0], tmp_uv3 );
              if( builtin_status != 0 )
              {
                display_builtin_error( ctx, builtin_status );
                switch( builtin_status )
                {
                  case 1813:
                    get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                    display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                  break;
                  case 1814:
                    display_comm_error( ctx, get_comm_error( ctx ) );
                  break;
                  case 1812:
                    get_dds_error( ctx, string_buf, 256 );
                    get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                  break;
                  default:
                  break;
                }
                // terminate method
                method_abort( ctx, "Set to OOS;Abort" );
              }
              builtin_status = send_value( ctx, new_item_ids[0], new_member_ids[0] );
              if( builtin_status != 0 )
              {
                display_builtin_error( ctx, builtin_status );
                switch( builtin_status )
                {
                  case 1813:
                    get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                    display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
                  break;
                  case 1814:
                    display_comm_error( ctx, get_comm_error( ctx ) );
                  break;
                  case 1812:
                    get_dds_error( ctx, string_buf, 256 );
                    get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
                  break;
                  default:
                  break;
                }
                // terminate method
                method_abort( ctx, "Set to OOS;Abort" );
              }
            }
          }
          // feedback_out display
          builtin_status = display_message( ctx, "------------------------------------------",  item_ids, member_ids,0 );
          // Unlike most messages in this method, the final message's status is checked. A failure
          // here still goes through the abort pattern after all settings have been sent.
          builtin_status = display_message( ctx, "\r\n        method completed successfully\r\n        ",  item_ids, member_ids,0 );
          if( builtin_status != 0 )
          {
            display_builtin_error( ctx, builtin_status );
            switch( builtin_status )
            {
              case 1813:
                get_response_code( ctx, ref response_code, ref new_item_ids[0], ref new_member_ids[0] );
                display_response_code( ctx, new_item_ids[0], new_member_ids[0], response_code );
              break;
              case 1814:
                display_comm_error( ctx, get_comm_error( ctx ) );
              break;
              case 1812:
                get_dds_error( ctx, string_buf, 256 );
                get_acknowledgement(ctx, string_buf, item_ids, member_ids,0);
              break;
              default:
              break;
            }
            // terminate method
            method_abort( ctx, "Set to OOS;Abort" );
          }
      }
      catch ( System.Threading.ThreadAbortException ex )
      {
        // reset thread abort signal
        System.Threading.Thread.ResetAbort();
        // The unnumbered line above calls Thread.ResetAbort, which cancels the automatic re-raise
        // of ThreadAbortException at the end of this catch. The flag then records the abort, so
        // the check after finally can throw.
        ctx.m_Aborting = true;
        // The error goes out through the computation's DeviceInteraction, prefixed with the method
        // name and followed by the exception's message.
        me.DeviceInteraction.EmitError("abort DD-Method DISPTB.0.METHOD.DISPLAY:  " + ex.Message);
      }
      catch ( System.Exception ex )
      {
        // Any other exception is recorded the same way. It is not rethrown here, so the finally
        // block and the flag check decide what the caller sees.
        ctx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method DISPTB.0.METHOD.DISPLAY:  " + ex.Message);
      }
      finally
      {
        // The context is terminated on every path through the try block, including both catch
        // paths, before the flag is checked.
        ctx.TerminateMethod();
      }
      // After cleanup, a recorded abort becomes a new System.Exception with a fixed message. The
      // original exception's message reaches the caller only through the EmitError text.
      if ( ctx.m_Aborting ) throw new System.Exception( "Method Aborted !!!" );
    }
  }
}
