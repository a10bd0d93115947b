/*
 * Walks an operator through a fixed sequence of device steps. It calls method_abort if item 565
 * shows a local lock, and it brings the mode in item 149 to 128, which the prompts call Out of
 * Service. It asks for an unlock code unless item 565 holds an accepted value, sets the
 * temperature unit in item 570, and shows and optionally edits two groups of date items. It then
 * offers to re-lock and to restore the mode. Nearly every builtin status runs through one repeated
 * handler that ends in method_abort, and one try, catch and finally wraps every step.
 */
using System;
using System.Threading;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;

namespace DeviceDriver.DDMethods 
{
    public partial class CDDMethod
    {
       /// <summary>
       /// Entry point of the method. attr and OnOffl are used only to build the context. me serves
       /// as the object the context wraps and also as the source of DeviceInteraction, which both
       /// catch handlers use to report an abort.
       /// </summary>
       internal static void DDMethod_attrIdx_GTB_0_METHOD9_tbg_system_cil_method_definition_attr(CAttributeComputation me,
                                 /*<Parameter Nullable="false">*/eAttributeIdx /*</Parameter>*/attr,
                                 /*<Parameter Nullable="false">*/global::Types.eOnOfflineIdx /*</Parameter>*/OnOffl
                                )
        {
          // The cast and the context construction both sit before the try. If me is not a
          // CProducerConsumer, the InvalidCastException leaves the method without passing through
          // the catch handlers, without setting m_Aborting and without the TerminateMethod call in
          // finally.
          CProducerConsumer m_AttributeComputation = ( CProducerConsumer )me;
          // Every builtin below receives this context as its first argument. The name string given
          // here is the same text quoted in the error messages of both catch handlers, so the two
          // should be kept in step when the method is renamed.
          CDDMethodContext context = new CDDMethodContext(m_AttributeComputation, attr, OnOffl, "GTB.0.METHOD.TBG_SYSTEM");
          try
          {
            /* Local Variables */
                    int i_evaluation_id_flag=(int)0;
                    // Starts at 0 and is tested in two places, the Set to OOS branch and the mode
                    // restore step. When it equals 1, the mode code written to the TARGET member
                    // of item 149 is also written and sent to the ACTUAL member.
                    int i_state_changed=(int)0;

                    // Receives the device response code from get_response_code in each branch that
                    // handles status 1813. It is then passed straight to display_response_code,
                    // which shows it with the item and subindex it concerns.
                    uint ui_any_error=0;

                    // Item id and subindex are one-element arrays because select_from_menu takes
                    // its item and subindex lists as arrays. The other builtins are given element
                    // 0, and get_response_code receives a ref to element 0, so that call may
                    // overwrite which item the arrays address.
                    uint[] ui_item_id = new uint[1];
                    uint[] ui_subindex = new uint[1];
                    // Scratch value shared by all ten edit_local_value prompts. Each date prompt
                    // writes the operator's entry here. The range checks copy it into a date field
                    // only when it passes, so between prompts it holds the latest entry, accepted
                    // or not.
                    uint ui_max_val=0;

                    // Reference lists passed with a count of 0 to the display, menu and
                    // acknowledgement builtins. With that count, those prompts list no device
                    // items, which keeps them independent of whatever item ui_item_id currently
                    // addresses.
                    uint[] ui_evaluation_id = new uint[1];
                    uint[] ui_evaluation_subindex = new uint[1];

                    // Text buffer of 256 signed bytes, shared by every branch that handles status
                    // 1812. get_dds_error is given the buffer and its length, and
                    // get_acknowledgement then shows that buffer to the operator before
                    // method_abort is called.
                    sbyte[] sz_einheit= new sbyte[256];

                    // Device values used by the main steps. ui_device_status is the 8-bit masked
                    // mode of item 149. ui_control_set is the 16-bit masked value of item 565 read
                    // after the mode step and kept for re-locking. ui_entered_code is each unlock
                    // entry read back. ui_tank_temp_unit is the code written to item 570, and
                    // ui_ctrl is the mode code written during the restore step.
                    uint ui_device_status=0,ui_control_set=0,ui_entered_code=0,ui_tank_temp_unit=0,ui_cal_temp=0,ui_recal_temp=0,ui_ctrl=0;
                    // Calibration date fields read from items 571 to 575, in the order day, month,
                    // year, hour, minute. When the operator chooses to edit, the edit loop
                    // overwrites them with accepted entries, and they are then written back to the
                    // same five items in that order.
                    uint ui_cal_data_day=0,ui_cal_data_month=0,ui_cal_data_year=0,ui_cal_data_hour=0,ui_cal_data_minute=0;
                    // Recal. date fields read from items 576 to 580, in the same day, month, year,
                    // hour, minute order. They are concatenated into the recal. date message shown
                    // before the operator is asked whether to edit.
                    uint ui_recal_data_day=0,ui_recal_data_month=0,ui_recal_data_year=0,ui_recal_data_hour=0,ui_recal_data_minute=0;

                    // i_retry counts mode polls and later unlock code entries. i_old_mode becomes
                    // 1 after the OOS polling loop and later enables the mode restore prompt. idx
                    // receives each menu choice as a 1-based position, and idx0 is the field
                    // cursor of both date edit loops.
                    int i_retry=0,i_old_mode=0,idx=0,idx0=0;

                    /* Code Section */

                    ui_evaluation_id[0]=0;
                    // Both empty reference lists are set before the first display call. Every
                    // prompt that passes them does so with a count of 0.
                    ui_evaluation_subindex[0]=0;

                    /* ProcessActions */
                    display_message(context,"------------------------------------------",
                            ui_evaluation_id,ui_evaluation_subindex,(int)0);
                    // Receives the raw value of item 565, read for the local-lock test just below.
                    // It is declared here, after the first separator message, because no other
                    // step uses it.
                    uint ui_current_tank_unit=0;

                    // Item 565 with subindex 0 is read twice. Here the read serves only the
                    // local-lock test. After the mode step it is read again, and that masked value
                    // decides whether an unlock code must be entered and what is written back when
                    // re-locking.
                    ui_item_id[0]=__ddc__item_id(565);
                    ui_subindex[0]=0;
                    // read_value asks the device for the item, and the get_unsigned_value that
                    // follows copies the value the method now holds. This read-then-copy order is
                    // repeated for every device value below, so the local copy reflects the latest
                    // read.
                    i_evaluation_id_flag=(int)read_value(context,ui_item_id[0],ui_subindex[0]);
                    // Status handler repeated after nearly every builtin call.
                    // display_builtin_error shows the status, then the switch adds detail by kind.
                    // 1813 fetches and shows the response code with the item and subindex it
                    // concerns. 1814 shows the communication error, and 1812 copies the error text
                    // into sz_einheit and asks for acknowledgement. Any other nonzero status gets
                    // only the generic display. Every path ends in method_abort.
                    if(i_evaluation_id_flag!=0)
                    {
                        display_builtin_error(context,i_evaluation_id_flag);
                        switch(i_evaluation_id_flag)
                        {
                            case 1813:
                                // Both arguments after the error code are refs into the shared
                                // arrays. get_response_code may therefore replace element 0 of
                                // ui_item_id and ui_subindex before display_response_code reports
                                // them.
                                get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                            case 1814:
                                // The value from get_comm_error is handed straight to
                                // display_comm_error and not kept anywhere else in the method.
                                display_comm_error(context,get_comm_error(context));break;
                            case 1812:
                                // The length passed here matches the 256 elements allocated for
                                // sz_einheit. Changing the buffer size without changing every one
                                // of these calls would hand get_dds_error a length that differs
                                // from the array.
                                get_dds_error(context,sz_einheit, (int)256);
                                get_acknowledgement(context,sz_einheit,
                                ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                        }
                        // Reached for every nonzero status, including values none of the switch
                        // cases match. The abort text is identical on every error path in the
                        // method, so the message alone does not tell which step failed.
                        method_abort(context,"Set to OOS;Abort");
                    }

                    // Copies the value just read for item 565 into ui_current_tank_unit. Its
                    // status goes through the same handler as the read, so a successful read
                    // followed by a failed copy still ends in method_abort.
                    i_evaluation_id_flag=(int)get_unsigned_value(context,ui_item_id[0],ui_subindex[0],ref ui_current_tank_unit);
                    if(i_evaluation_id_flag!=0)
                    {
                        display_builtin_error(context,i_evaluation_id_flag);
                        switch(i_evaluation_id_flag)
                        {
                            case 1813:
                                get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                            case 1814:
                                display_comm_error(context,get_comm_error(context));break;
                            case 1812:
                                get_dds_error(context,sz_einheit, (int)256);
                                get_acknowledgement(context,sz_einheit,
                                ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                        }
                        method_abort(context,"Set to OOS;Abort");
                    }

                    // Keeps the low 16 bits before the comparison. For example, a raw value of
                    // 65538 becomes 2, so bits above 65535 cannot make the lock test match.
                    ui_current_tank_unit = ui_current_tank_unit &  (65535);
                    // A masked value equal to 33999 calls method_abort with the local-operation
                    // warning. At this point every device step has only read; nothing has been
                    // written.
                    if(ui_current_tank_unit==33999)
                        method_abort(context,"\r\n        WARNING!\r\n        The manufacturer parameters are\r\n        locked by local operation!\r\n        \r\n        Method aborting\r\n        ");

/* Input to variable: _INP_MODE_BLK */
                    ui_item_id[0]=__ddc__item_id(149);
                    // The mode item is addressed by member. ACTUAL is read here to learn the
                    // current mode. The Set to OOS branch then writes the TARGET member and polls
                    // ACTUAL again until it changes.
                    ui_subindex[0]=__ddc__member_id(eUsedMemberIds.ACTUAL);
                    // Copies the ACTUAL member into ui_device_status. The status of this call is
                    // checked right below, before the value is masked and compared.
                    i_evaluation_id_flag=(int)get_unsigned_value(context,ui_item_id[0],ui_subindex[0],ref ui_device_status);
                    if(i_evaluation_id_flag!=0)
                    {
                        display_builtin_error(context,i_evaluation_id_flag);
                        switch(i_evaluation_id_flag)
                        {
                            case 1813:
                                get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                            case 1814:
                                display_comm_error(context,get_comm_error(context));break;
                            case 1812:
                                get_dds_error(context,sz_einheit, (int)256);
                                get_acknowledgement(context,sz_einheit,
                                ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                        }
                        method_abort(context,"Set to OOS;Abort");
                    }
                    // Keeps the low 8 bits before the comparison with 128. A raw value of 384, for
                    // instance, masks to 128 and counts as already Out of Service, so no menu is
                    // shown.
                    ui_device_status = ui_device_status & (255);
                    // i_evaluation_id_flag still holds the status of the copy above, because the
                    // mask changes only ui_device_status.
                    if(i_evaluation_id_flag!=0)
                    {
                        display_builtin_error(context,i_evaluation_id_flag);
                        switch(i_evaluation_id_flag)
                        {
                            case 1813:
                                get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                            case 1814:
                                display_comm_error(context,get_comm_error(context));break;
                            case 1812:
                                get_dds_error(context,sz_einheit, (int)256);
                                get_acknowledgement(context,sz_einheit,
                                ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                        }
                        method_abort(context,"Set to OOS;Abort");
                    }

                    // When the mode already equals 128, this whole block is skipped. i_old_mode
                    // then stays 0, and the restore prompt near the end is not offered, since the
                    // method did not change the mode itself.
                    if(ui_device_status != 128)
                    {
                        i_evaluation_id_flag=(int)display_message(context,"------------------------------------------",
                        ui_evaluation_id,ui_evaluation_subindex,(int)0);
                        // Offers two choices. idx comes back as 1 for Set to OOS and 2 for Abort,
                        // and the switch below acts on it only after the menu status has been
                        // checked.
                        i_evaluation_id_flag=(int)select_from_menu(context,"\r\n        WARNING!\r\n        The Block is not in Out of Service mode.\r\n        ",ui_evaluation_id,ui_evaluation_subindex,(int)0,
                        "Set to OOS;Abort",ref idx);
                        // A failing menu status calls method_abort before any choice is acted on.
                        // The device has still only been read at this point.
                        if(i_evaluation_id_flag!=0)
                        {
                            display_builtin_error(context,i_evaluation_id_flag);
                            switch(i_evaluation_id_flag)
                            {
                                case 1813:
                                    get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                    display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                case 1814:
                                    display_comm_error(context,get_comm_error(context));break;
                                case 1812:
                                    get_dds_error(context,sz_einheit, (int)256);
                                    get_acknowledgement(context,sz_einheit,
                                    ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                            }
                            method_abort(context,"Set to OOS;Abort");
                        }

                        // An idx other than 1 or 2 matches no case. The method then carries on
                        // with the mode as it was, and i_old_mode stays 0.
                        switch( idx ) 
                        { 
                            case 1:
                                // Switches the subindex to the TARGET member of item 149. Element
                                // 0 of ui_item_id still addresses the mode item from the read
                                // above.
                                ui_subindex[0]=__ddc__member_id(eUsedMemberIds.TARGET);
                                // put_unsigned_value stages 128 for TARGET in the method's copy,
                                // and the send_value below transmits it. Both calls are needed for
                                // the device to receive the request.
                                i_evaluation_id_flag=(int)put_unsigned_value(context,ui_item_id[0],ui_subindex[0],(uint)128);
                                // If staging fails, method_abort is called before any send, so
                                // nothing has been transmitted for the mode item.
                                if(i_evaluation_id_flag!=0)
                                {
                                    display_builtin_error(context,i_evaluation_id_flag);
                                    switch(i_evaluation_id_flag)
                                    {
                                        case 1813:
                                            get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                            display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                        case 1814:
                                            display_comm_error(context,get_comm_error(context));break;
                                        case 1812:
                                            get_dds_error(context,sz_einheit, (int)256);
                                            get_acknowledgement(context,sz_einheit,
                                            ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                    }
                                    method_abort(context,"Set to OOS;Abort");
                                }
                                // Transmits the staged TARGET value to the device.
                                i_evaluation_id_flag=(int)send_value(context,ui_item_id[0],ui_subindex[0]);
                                // When a send failure leads to method_abort, i_old_mode is still
                                // 0, because it is set only after the polling loop.
                                if(i_evaluation_id_flag!=0)
                                {
                                    display_builtin_error(context,i_evaluation_id_flag);
                                    switch(i_evaluation_id_flag)
                                    {
                                        case 1813:
                                            get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                            display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                        case 1814:
                                            display_comm_error(context,get_comm_error(context));break;
                                        case 1812:
                                            get_dds_error(context,sz_einheit, (int)256);
                                            get_acknowledgement(context,sz_einheit,
                                            ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                    }
                                    method_abort(context,"Set to OOS;Abort");
                                }
                                // The poll counter starts at 0 here. The unlock step later resets
                                // the same variable and reuses it to count code entries.
                                i_retry=0;
                                // Polling reads the ACTUAL member, so the subindex is moved back
                                // from TARGET before the loop. Element 0 of ui_item_id still holds
                                // item 149.
                                ui_subindex[0]=__ddc__member_id(eUsedMemberIds.ACTUAL);
                                // When i_state_changed is 1, 128 is also staged and sent directly
                                // to the ACTUAL member before polling begins, using the subindex
                                // that was just set.
                                if(i_state_changed==1)
                                {
                                    i_evaluation_id_flag=(int)put_unsigned_value(context,ui_item_id[0],ui_subindex[0],(uint)128);
                                    if(i_evaluation_id_flag!=0)
                                    {
                                        display_builtin_error(context,i_evaluation_id_flag);
                                        switch(i_evaluation_id_flag)
                                        {
                                            case 1813:
                                                get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                                display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                            case 1814:
                                                display_comm_error(context,get_comm_error(context));break;
                                            case 1812:
                                                get_dds_error(context,sz_einheit, (int)256);
                                                get_acknowledgement(context,sz_einheit,
                                                ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                        }
                                        method_abort(context,"Set to OOS;Abort");
                                    }
                                    i_evaluation_id_flag=(int)send_value(context,ui_item_id[0],ui_subindex[0]);
                                    if(i_evaluation_id_flag!=0)
                                    {
                                        display_builtin_error(context,i_evaluation_id_flag);
                                        switch(i_evaluation_id_flag)
                                        {
                                            case 1813:
                                                get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                                display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                            case 1814:
                                                display_comm_error(context,get_comm_error(context));break;
                                            case 1812:
                                                get_dds_error(context,sz_einheit, (int)256);
                                                get_acknowledgement(context,sz_einheit,
                                                ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                        }
                                        method_abort(context,"Set to OOS;Abort");
                                    }
                                }
                                // Polls the ACTUAL member until it reports 128 or 15 reads have
                                // been made. Each pass refreshes the value with read_value before
                                // copying it. If the mode reaches 128 on the third read, i_retry
                                // ends at 3 and the method continues.
                                do{   
                                    i_evaluation_id_flag=(int)read_value(context,ui_item_id[0],ui_subindex[0]);
                                    // A read failure inside the loop calls method_abort after the
                                    // TARGET request has already been sent, while i_old_mode is
                                    // still 0.
                                    if(i_evaluation_id_flag!=0)
                                    {
                                        display_builtin_error(context,i_evaluation_id_flag);
                                        switch(i_evaluation_id_flag)
                                        {
                                            case 1813:
                                                get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                                display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                            case 1814:
                                                display_comm_error(context,get_comm_error(context));break;
                                            case 1812:
                                                get_dds_error(context,sz_einheit, (int)256);
                                                get_acknowledgement(context,sz_einheit,
                                                ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                        }
                                        method_abort(context,"Set to OOS;Abort");
                                    }
                                    // Copies the freshly read ACTUAL value into ui_device_status.
                                    // This is the value the loop condition compares with 128.
                                    i_evaluation_id_flag=(int)get_unsigned_value(context,ui_item_id[0],ui_subindex[0],ref ui_device_status);
                                    if(i_evaluation_id_flag!=0)
                                    {
                                        display_builtin_error(context,i_evaluation_id_flag);
                                        switch(i_evaluation_id_flag)
                                        {
                                            case 1813:
                                                get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                                display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                            case 1814:
                                                display_comm_error(context,get_comm_error(context));break;
                                            case 1812:
                                                get_dds_error(context,sz_einheit, (int)256);
                                                get_acknowledgement(context,sz_einheit,
                                                ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                        }
                                        method_abort(context,"Set to OOS;Abort");
                                    }
                                    // Incremented only after both the read and the copy succeed. A
                                    // failed call goes to method_abort instead of counting as a
                                    // retry.
                                    i_retry++;
                                }while (ui_device_status!=128 && i_retry<15);
                                // Set before the timeout test, so any run that passes the test
                                // reaches the restore prompt with i_old_mode equal to 1.
                                i_old_mode=1;
                                // Fifteen reads without 128 leave i_retry at 15, and method_abort
                                // is called with the timeout message.
                                if (i_retry>=15)
                                    method_abort(context,"TIMEOUT ERROR\r\n        The device is not responding.");
                                // Confirms the change to the operator. The returned status
                                // overwrites i_evaluation_id_flag but is not checked here.
                                i_evaluation_id_flag=(int)display_message(context,"Set to OOS",ui_evaluation_id,ui_evaluation_subindex,(int)0);
                                break;
                            case 2:
                                /* action label: Abort */
                                method_abort(context,"\r\n        Method aborting\r\n        ");
                                break;
                        }
                    }

                    // Item 565 is read again after the mode step. Its masked value decides whether
                    // the unlock prompt runs, and it is kept unchanged in ui_control_set so the
                    // re-lock step can write it back.
                    ui_item_id[0]=__ddc__item_id(565);
                    ui_subindex[0]=0;
                    i_evaluation_id_flag=(int)read_value(context,ui_item_id[0],ui_subindex[0]);
                    if(i_evaluation_id_flag!=0)
                    {
                        display_builtin_error(context,i_evaluation_id_flag);
                        switch(i_evaluation_id_flag)
                        {
                            case 1813:
                                get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                            case 1814:
                                display_comm_error(context,get_comm_error(context));break;
                            case 1812:
                                get_dds_error(context,sz_einheit, (int)256);
                                get_acknowledgement(context,sz_einheit,
                                ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                        }
                        method_abort(context,"Set to OOS;Abort");
                    }
                    // Copies the freshly read value of item 565 into ui_control_set. The status
                    // goes through the usual handler before masking.
                    i_evaluation_id_flag=(int)get_unsigned_value(context,ui_item_id[0],ui_subindex[0],ref ui_control_set);
                    if(i_evaluation_id_flag!=0)
                    {
                        display_builtin_error(context,i_evaluation_id_flag);
                        switch(i_evaluation_id_flag)
                        {
                            case 1813:
                                get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                            case 1814:
                                display_comm_error(context,get_comm_error(context));break;
                            case 1812:
                                get_dds_error(context,sz_einheit, (int)256);
                                get_acknowledgement(context,sz_einheit,
                                ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                        }
                        method_abort(context,"Set to OOS;Abort");
                    }
                    // Applies the same 16-bit mask as the local-lock test, so both tests compare
                    // values in the range 0 to 65535.
                    ui_control_set = ui_control_set & (65535);
                    // A masked value other than the three accepted ones counts as locked and
                    // starts code entry. An accepted value skips straight to the temperature unit
                    // step.
                    if( ui_control_set!=33300 &&
                        ui_control_set!=2457 && 
                        ui_control_set!=33123 )
                    {
                        i_evaluation_id_flag=(int)display_message(context,"------------------------------------------",
                        ui_evaluation_id,ui_evaluation_subindex,(int)0);
                        // i_retry restarts at 0 so that the count left over from mode polling does
                        // not reduce the number of code attempts.
                        i_retry=0;
                        // edit_device_value prompts for a new value of item 565 itself, which is
                        // still addressed by element 0 of both arrays. send_value then writes the
                        // entry to the device, and get_unsigned_value copies it into
                        // ui_entered_code for the check.
                        i_evaluation_id_flag=(int)edit_device_value(context,"\r\n        WARNING!\r\n        The manufacturer parameters are locked.\r\n        Enter the code to unlock the parameters.\r\n        ",
                        ui_evaluation_id,ui_evaluation_subindex,(int)0,ui_item_id[0],ui_subindex[0]);
                        // When a failed prompt leads to method_abort, i_old_mode may already be 1
                        // if this method changed the mode earlier.
                        if(i_evaluation_id_flag!=0)
                        {
                            display_builtin_error(context,i_evaluation_id_flag);
                            switch(i_evaluation_id_flag)
                            {
                                case 1813:
                                    get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                    display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                case 1814:
                                    display_comm_error(context,get_comm_error(context));break;
                                case 1812:
                                    get_dds_error(context,sz_einheit, (int)256);
                                    get_acknowledgement(context,sz_einheit,
                                    ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                            }
                            method_abort(context,"Set to OOS;Abort");
                        }
                        // Sends the operator's entry to item 565. The code is therefore written to
                        // the device before it is compared with the accepted values.
                        i_evaluation_id_flag=(int)send_value(context,ui_item_id[0],ui_subindex[0]);
                        if(i_evaluation_id_flag!=0)
                        {
                            display_builtin_error(context,i_evaluation_id_flag);
                            switch(i_evaluation_id_flag)
                            {
                                case 1813:
                                    get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                    display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                case 1814:
                                    display_comm_error(context,get_comm_error(context));break;
                                case 1812:
                                    get_dds_error(context,sz_einheit, (int)256);
                                    get_acknowledgement(context,sz_einheit,
                                    ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                            }
                            method_abort(context,"Set to OOS;Abort");
                        }
                        // Copies the entry back as ui_entered_code. This value, not the typed
                        // text, is what the acceptance tests below examine.
                        i_evaluation_id_flag=(int)get_unsigned_value(context,ui_item_id[0],ui_subindex[0],ref ui_entered_code);
                        if(i_evaluation_id_flag!=0)
                        {
                            display_builtin_error(context,i_evaluation_id_flag);
                            switch(i_evaluation_id_flag)
                            {
                                case 1813:
                                    get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                    display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                case 1814:
                                    display_comm_error(context,get_comm_error(context));break;
                                case 1812:
                                    get_dds_error(context,sz_einheit, (int)256);
                                    get_acknowledgement(context,sz_einheit,
                                    ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                            }
                            method_abort(context,"Set to OOS;Abort");
                        }
                        // The first entry is masked to 16 bits, like the stored value, and counts
                        // as the first attempt. i_retry is 1 before the retry loop.
                        ui_entered_code = ui_entered_code & (65535);
                        i_retry = i_retry + 1;
                        // Re-prompts while the masked entry is not accepted and i_retry is at most
                        // 3. If every entry is wrong, the loop runs at 1, 2 and 3 and leaves
                        // i_retry at 4, making four entries in all. A correct code on the third
                        // entry exits with i_retry at 3.
                        while(ui_entered_code!=33300 &&
                         ui_entered_code!=2457 && 
                         ui_entered_code!=33123 && i_retry<=3)
                        {
                            // Each re-prompt uses the corrected message but otherwise repeats the
                            // edit, send and copy sequence of the first entry, with each step's
                            // status checked.
                            i_evaluation_id_flag=(int)edit_device_value(context,"The code is not correct.\r\n        Enter the code to unlock the parameters.\r\n        ",
                            ui_evaluation_id,ui_evaluation_subindex,(int)0,ui_item_id[0],ui_subindex[0]);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                            i_evaluation_id_flag=(int)send_value(context,ui_item_id[0],ui_subindex[0]);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                            i_evaluation_id_flag=(int)get_unsigned_value(context,ui_item_id[0],ui_subindex[0],ref ui_entered_code);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                            // Uses the same 16-bit mask as the first entry, so the loop condition
                            // always tests the newest value.
                            ui_entered_code = ui_entered_code & 65535;
                            i_retry = i_retry + 1;
                        }
                        // method_abort is called only when attempts are used up and the last entry
                        // is still not accepted. A correct entry on the fourth attempt leaves
                        // i_retry at 4 but passes, because the code checks are false.
                        if(i_retry>3 && ui_entered_code!=33300 && ui_entered_code!=2457 && ui_entered_code!=33123) 
                            method_abort(context,"The code is not correct.\r\n        Method aborting\r\n        ");
                    }
                    /* Hier Änderungswünsche Abfragen */
                    /* query */

/* Input to variable: _INP_TK_TEMP_UNIT */
                    ui_item_id[0]=__ddc__item_id(570);
                    ui_subindex[0]=0;
                    // Unlike the other menus, this one passes the id and subindex arrays with a
                    // count of 1, so the {0} in the prompt refers to the one listed item, item
                    // 570. idx returns 1 for °C and 2 for °F.
                    i_evaluation_id_flag=(int)select_from_menu(context,"temperature unit: {0}",ui_item_id,ui_subindex,(int)1,"°C;°F",ref idx);
                    // A failing unit menu calls method_abort before anything has been staged for
                    // item 570.
                    if(i_evaluation_id_flag!=0)
                    {
                        display_builtin_error(context,i_evaluation_id_flag);
                        switch(i_evaluation_id_flag)
                        {
                            case 1813:
                                get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                            case 1814:
                                display_comm_error(context,get_comm_error(context));break;
                            case 1812:
                                get_dds_error(context,sz_einheit, (int)256);
                                get_acknowledgement(context,sz_einheit,
                                ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                        }
                        method_abort(context,"Set to OOS;Abort");
                    }
                    // Maps the menu position to the code staged for item 570. 1 gives 1001 with a
                    // °C message, and 2 gives 1002 with a °F message. Any other idx calls
                    // method_abort with the undefined-error message.
                    switch( idx ) 
                    { 
                        case 1:
                            ui_tank_temp_unit=1001;
                            display_message(context,"°C",ui_evaluation_id,ui_evaluation_subindex,(int)0);
                            // put_unsigned_value only stages the unit code. Its status is checked
                            // once, after the switch, so both cases share one handler before the
                            // send.
                            i_evaluation_id_flag=(int)put_unsigned_value(context,ui_item_id[0],ui_subindex[0],ui_tank_temp_unit);
                            break; 
                        case 2: 
                            ui_tank_temp_unit=1002;
                            display_message(context,"°F",ui_evaluation_id,ui_evaluation_subindex,(int)0);
                            i_evaluation_id_flag=(int)put_unsigned_value(context,ui_item_id[0],ui_subindex[0],ui_tank_temp_unit);
                            break; 
                        default: 
                            method_abort(context,"A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
                            break; 
                    }
                    // Checks the status of whichever put ran in the switch. In the default case no
                    // put ran, and the flag still holds the menu's zero status.
                    if(i_evaluation_id_flag!=0)
                    {
                        display_builtin_error(context,i_evaluation_id_flag);
                        switch(i_evaluation_id_flag)
                        {
                            case 1813:
                                get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                            case 1814:
                                display_comm_error(context,get_comm_error(context));break;
                            case 1812:
                                get_dds_error(context,sz_einheit, (int)256);
                                get_acknowledgement(context,sz_einheit,
                                ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                        }
                        method_abort(context,"Set to OOS;Abort");
                    }
                    // Transmits the staged unit code to item 570. The unit is sent before any date
                    // item is read, so a later failure leaves the new unit in place.
                    i_evaluation_id_flag=(int)send_value(context,ui_item_id[0],ui_subindex[0]);
                    if(i_evaluation_id_flag!=0)
                    {
                        display_builtin_error(context,i_evaluation_id_flag);
                        switch(i_evaluation_id_flag)
                        {
                            case 1813:
                                get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                            case 1814:
                                display_comm_error(context,get_comm_error(context));break;
                            case 1812:
                                get_dds_error(context,sz_einheit, (int)256);
                                get_acknowledgement(context,sz_einheit,
                                ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                        }
                        method_abort(context,"Set to OOS;Abort");
                    }

                    // Separator that sets the date section apart from the unit step in the
                    // operator's display.
                    display_message(context,"------------------------------------------",
                    ui_evaluation_id,ui_evaluation_subindex,(int)0);

/* Input to variable: _INP_CAL_TEMP */
                    ui_item_id[0]=__ddc__item_id(510);
                    ui_subindex[0]=0;
                    // A read failure on item 510 calls method_abort after the unit has already
                    // been sent to item 570.
                    i_evaluation_id_flag=(int)read_value(context,ui_item_id[0],ui_subindex[0]);
                    if(i_evaluation_id_flag!=0)
                    {
                        display_builtin_error(context,i_evaluation_id_flag);
                        switch(i_evaluation_id_flag)
                        {
                            case 1813:
                                get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                            case 1814:
                                display_comm_error(context,get_comm_error(context));break;
                            case 1812:
                                get_dds_error(context,sz_einheit, (int)256);
                                get_acknowledgement(context,sz_einheit,
                                ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                        }
                        method_abort(context,"Set to OOS;Abort");
                    }
                    // Copies item 510 into ui_cal_data_temp's counterpart ui_cal_temp. Only this
                    // unmasked value is compared with 0 and 1 below.
                    i_evaluation_id_flag=(int)get_unsigned_value(context,ui_item_id[0],ui_subindex[0],ref ui_cal_temp);
                    if(i_evaluation_id_flag!=0)
                    {
                        display_builtin_error(context,i_evaluation_id_flag);
                        switch(i_evaluation_id_flag)
                        {
                            case 1813:
                                get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                            case 1814:
                                display_comm_error(context,get_comm_error(context));break;
                            case 1812:
                                get_dds_error(context,sz_einheit, (int)256);
                                get_acknowledgement(context,sz_einheit,
                                ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                        }
                        method_abort(context,"Set to OOS;Abort");
                    }
                    // Only 0 or 1 opens the calibration section. The recal. section is nested
                    // inside this branch, so any other value skips both and the method goes
                    // straight to the re-lock step.
                    if(ui_cal_temp == 0 || ui_cal_temp == 1)
                    {
                        // The five calibration items are read in day, month, year, hour, minute
                        // order, each with a fresh read_value followed by a copy. Only the item id
                        // changes between reads, and the subindex stays 0.
                        ui_item_id[0]=__ddc__item_id(571);
                        ui_subindex[0]=0;
                        i_evaluation_id_flag=(int)read_value(context,ui_item_id[0],ui_subindex[0]);
                        if(i_evaluation_id_flag!=0)
                        {
                            display_builtin_error(context,i_evaluation_id_flag);
                            switch(i_evaluation_id_flag)
                            {
                                case 1813:
                                    get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                    display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                case 1814:
                                    display_comm_error(context,get_comm_error(context));break;
                                case 1812:
                                    get_dds_error(context,sz_einheit, (int)256);
                                    get_acknowledgement(context,sz_einheit,
                                    ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                            }
                            method_abort(context,"Set to OOS;Abort");
                        }
                        // The day copy lands in ui_cal_data_day, the first of the five fields
                        // concatenated into the calibration date message.
                        i_evaluation_id_flag=(int)get_unsigned_value(context,ui_item_id[0],ui_subindex[0],ref ui_cal_data_day);
                        if(i_evaluation_id_flag!=0)
                        {
                            display_builtin_error(context,i_evaluation_id_flag);
                            switch(i_evaluation_id_flag)
                            {
                                case 1813:
                                    get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                    display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                case 1814:
                                    display_comm_error(context,get_comm_error(context));break;
                                case 1812:
                                    get_dds_error(context,sz_einheit, (int)256);
                                    get_acknowledgement(context,sz_einheit,
                                    ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                            }
                            method_abort(context,"Set to OOS;Abort");
                        }
                        // Only element 0 of the item id changes for the month. ui_subindex[0]
                        // keeps the 0 set above, which all date items use.
                        ui_item_id[0]=__ddc__item_id(572);
                        i_evaluation_id_flag=(int)read_value(context,ui_item_id[0],ui_subindex[0]);
                        if(i_evaluation_id_flag!=0)
                        {
                            display_builtin_error(context,i_evaluation_id_flag);
                            switch(i_evaluation_id_flag)
                            {
                                case 1813:
                                    get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                    display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                case 1814:
                                    display_comm_error(context,get_comm_error(context));break;
                                case 1812:
                                    get_dds_error(context,sz_einheit, (int)256);
                                    get_acknowledgement(context,sz_einheit,
                                    ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                            }
                            method_abort(context,"Set to OOS;Abort");
                        }
                        i_evaluation_id_flag=(int)get_unsigned_value(context,ui_item_id[0],ui_subindex[0],ref ui_cal_data_month);
                        if(i_evaluation_id_flag!=0)
                        {
                            display_builtin_error(context,i_evaluation_id_flag);
                            switch(i_evaluation_id_flag)
                            {
                                case 1813:
                                    get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                    display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                case 1814:
                                    display_comm_error(context,get_comm_error(context));break;
                                case 1812:
                                    get_dds_error(context,sz_einheit, (int)256);
                                    get_acknowledgement(context,sz_einheit,
                                    ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                            }
                            method_abort(context,"Set to OOS;Abort");
                        }
                        // Year comes from item 573. A read or copy failure at any of these five
                        // reads calls method_abort before the date is shown.
                        ui_item_id[0]=__ddc__item_id(573);
                        i_evaluation_id_flag=(int)read_value(context,ui_item_id[0],ui_subindex[0]);
                        if(i_evaluation_id_flag!=0)
                        {
                            display_builtin_error(context,i_evaluation_id_flag);
                            switch(i_evaluation_id_flag)
                            {
                                case 1813:
                                    get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                    display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                case 1814:
                                    display_comm_error(context,get_comm_error(context));break;
                                case 1812:
                                    get_dds_error(context,sz_einheit, (int)256);
                                    get_acknowledgement(context,sz_einheit,
                                    ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                            }
                            method_abort(context,"Set to OOS;Abort");
                        }
                        i_evaluation_id_flag=(int)get_unsigned_value(context,ui_item_id[0],ui_subindex[0],ref ui_cal_data_year);
                        if(i_evaluation_id_flag!=0)
                        {
                            display_builtin_error(context,i_evaluation_id_flag);
                            switch(i_evaluation_id_flag)
                            {
                                case 1813:
                                    get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                    display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                case 1814:
                                    display_comm_error(context,get_comm_error(context));break;
                                case 1812:
                                    get_dds_error(context,sz_einheit, (int)256);
                                    get_acknowledgement(context,sz_einheit,
                                    ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                            }
                            method_abort(context,"Set to OOS;Abort");
                        }
                        ui_item_id[0]=__ddc__item_id(574);
                        i_evaluation_id_flag=(int)read_value(context,ui_item_id[0],ui_subindex[0]);
                        if(i_evaluation_id_flag!=0)
                        {
                            display_builtin_error(context,i_evaluation_id_flag);
                            switch(i_evaluation_id_flag)
                            {
                                case 1813:
                                    get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                    display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                case 1814:
                                    display_comm_error(context,get_comm_error(context));break;
                                case 1812:
                                    get_dds_error(context,sz_einheit, (int)256);
                                    get_acknowledgement(context,sz_einheit,
                                    ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                            }
                            method_abort(context,"Set to OOS;Abort");
                        }
                        i_evaluation_id_flag=(int)get_unsigned_value(context,ui_item_id[0],ui_subindex[0],ref ui_cal_data_hour);
                        if(i_evaluation_id_flag!=0)
                        {
                            display_builtin_error(context,i_evaluation_id_flag);
                            switch(i_evaluation_id_flag)
                            {
                                case 1813:
                                    get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                    display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                case 1814:
                                    display_comm_error(context,get_comm_error(context));break;
                                case 1812:
                                    get_dds_error(context,sz_einheit, (int)256);
                                    get_acknowledgement(context,sz_einheit,
                                    ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                            }
                            method_abort(context,"Set to OOS;Abort");
                        }
                        ui_item_id[0]=__ddc__item_id(575);
                        i_evaluation_id_flag=(int)read_value(context,ui_item_id[0],ui_subindex[0]);
                        if(i_evaluation_id_flag!=0)
                        {
                            display_builtin_error(context,i_evaluation_id_flag);
                            switch(i_evaluation_id_flag)
                            {
                                case 1813:
                                    get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                    display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                case 1814:
                                    display_comm_error(context,get_comm_error(context));break;
                                case 1812:
                                    get_dds_error(context,sz_einheit, (int)256);
                                    get_acknowledgement(context,sz_einheit,
                                    ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                            }
                            method_abort(context,"Set to OOS;Abort");
                        }
                        i_evaluation_id_flag=(int)get_unsigned_value(context,ui_item_id[0],ui_subindex[0],ref ui_cal_data_minute);
                        if(i_evaluation_id_flag!=0)
                        {
                            display_builtin_error(context,i_evaluation_id_flag);
                            switch(i_evaluation_id_flag)
                            {
                                case 1813:
                                    get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                    display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                case 1814:
                                    display_comm_error(context,get_comm_error(context));break;
                                case 1812:
                                    get_dds_error(context,sz_einheit, (int)256);
                                    get_acknowledgement(context,sz_einheit,
                                    ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                            }
                            method_abort(context,"Set to OOS;Abort");
                        }
                        // Builds the date text by plain concatenation without zero padding. Day 5,
                        // month 3, year 24, hour 9 and minute 7 appear as calibration date: 5.3.24
                        // 9:7.
                        display_message(context,"calibration date: " + ui_cal_data_day + "." + ui_cal_data_month + "."
                                        + ui_cal_data_year + " " + ui_cal_data_hour + ":" + ui_cal_data_minute + "\r\n        ",
                                ui_evaluation_id,ui_evaluation_subindex,(int)0);
                        // idx is cleared so the yes test below cannot act on the choice left over
                        // from the temperature unit menu.
                        idx=0;
                        // Yes and no come back as idx 1 and 2. The status is checked before idx is
                        // tested.
                        i_evaluation_id_flag=(int)select_from_menu(context,"Do you want to edit calibration date ?",ui_evaluation_id,ui_evaluation_subindex,(int)0,
                        "yes;no",ref idx);
                        if(i_evaluation_id_flag!=0)
                        {
                            display_builtin_error(context,i_evaluation_id_flag);
                            switch(i_evaluation_id_flag)
                            {
                                case 1813:
                                    get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                    display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                case 1814:
                                    display_comm_error(context,get_comm_error(context));break;
                                case 1812:
                                    get_dds_error(context,sz_einheit, (int)256);
                                    get_acknowledgement(context,sz_einheit,
                                    ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                            }
                            method_abort(context,"Set to OOS;Abort");
                        }
                        // Only yes opens the editor. No leaves the five read values as they were,
                        // and nothing is written back to items 571 to 575.
                        if(idx==1) 
                        {
                            // idx0 walks the five fields, 0 to 4, and advances only when the
                            // current entry passes its range check. An invalid entry repeats the
                            // same prompt, and the loop ends after all five fields are accepted.
                            idx0=0;
                            while(idx0<5)
                            {
                                // This first switch picks the prompt for the current field. Every
                                // prompt writes into the shared ui_max_val with the same format
                                // argument.
                                switch( idx0 ) 
                                { 
                                    case 0:
                                        // Day prompt. The entry goes to ui_max_val and is copied
                                        // to ui_cal_data_day only after the range check below
                                        // accepts it.
                                        i_evaluation_id_flag=(int)edit_local_value(context,"calibration day:\r\n        ",ui_evaluation_id,ui_evaluation_subindex,(int)0,"ulval",ref ui_max_val);
                                        break; 
                                    case 1:
                                        i_evaluation_id_flag=(int)edit_local_value(context,"calibration month:\r\n        ",ui_evaluation_id,ui_evaluation_subindex,(int)0,"ulval",ref ui_max_val);
                                        break; 
                                    case 2:
                                        i_evaluation_id_flag=(int)edit_local_value(context,"calibration year:\r\n        ",ui_evaluation_id,ui_evaluation_subindex,(int)0,"ulval",ref ui_max_val);
                                        break; 
                                    case 3:
                                        i_evaluation_id_flag=(int)edit_local_value(context,"calibration hour:\r\n        ",ui_evaluation_id,ui_evaluation_subindex,(int)0,"ulval",ref ui_max_val);
                                        break; 
                                    case 4:
                                        i_evaluation_id_flag=(int)edit_local_value(context,"calibration minute:\r\n        ",ui_evaluation_id,ui_evaluation_subindex,(int)0,"ulval",ref ui_max_val);
                                        break;
                                }
                                // A failing edit status calls method_abort even if earlier fields
                                // were already accepted. At that point none of the edited fields
                                // has been written to the device.
                                if(i_evaluation_id_flag!=0)
                                {
                                    display_builtin_error(context,i_evaluation_id_flag);
                                    switch(i_evaluation_id_flag)
                                    {
                                        case 1813:
                                            get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                            display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                        case 1814:
                                            display_comm_error(context,get_comm_error(context));break;
                                        case 1812:
                                            get_dds_error(context,sz_einheit, (int)256);
                                            get_acknowledgement(context,sz_einheit,
                                            ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                    }
                                    method_abort(context,"Set to OOS;Abort");
                                }
                                // This second switch checks ui_max_val against the current field's
                                // range: day 1 to 31, month 1 to 12, year 1 to 99, hour up to 23,
                                // minute up to 59. A day of 32 is refused with an acknowledgement
                                // and asked again. A day of 15 is stored and moves idx0 to 1.
                                switch( idx0 ) 
                                { 
                                    case 0:
                                        // An out-of-range entry only shows an acknowledgement.
                                        // idx0 stays where it is, so the next pass asks for the
                                        // day again.
                                        if( ui_max_val < 1 || ui_max_val > 31){
                                                get_acknowledgement(context,"Day value out of range (1 - 31)\r\n        ",ui_evaluation_id,ui_evaluation_subindex,(int)0);
                                            }else{
                                                ui_cal_data_day=ui_max_val;
                                                idx0++;
                                            } 
                                        break; 
                                    case 1:
                                        if( ui_max_val < 1 || ui_max_val > 12){
                                                get_acknowledgement(context,"Month value out of range (1 - 12)\r\n        ",ui_evaluation_id,ui_evaluation_subindex,(int)0);
                                            }else{
                                                ui_cal_data_month=ui_max_val;
                                                idx0++;
                                            } 
                                        break; 
                                    case 2:
                                        // Year accepts 1 to 99, so it is entered and stored as a
                                        // two-digit value, matching the form shown in the date
                                        // message.
                                        if( ui_max_val < 1 || ui_max_val > 99){
                                                get_acknowledgement(context,"Year value out of range (1 - 99))\r\n        ",ui_evaluation_id,ui_evaluation_subindex,(int)0);
                                            }else{
                                                ui_cal_data_year=ui_max_val;
                                                idx0++;
                                            } 
                                        break; 
                                    case 3:
                                        // Hour accepts values up to 23 and minute, below, up to
                                        // 59. An entry above either limit repeats the prompt for
                                        // that field.
                                        if( ui_max_val < 0 || ui_max_val > 23){
                                                get_acknowledgement(context,"Hour value out of range (0 - 23)\r\n        ",ui_evaluation_id,ui_evaluation_subindex,(int)0);
                                            }else{
                                                ui_cal_data_hour=ui_max_val;
                                                idx0++;
                                            } 
                                        break; 
                                    case 4:
                                        if( ui_max_val < 0 || ui_max_val > 59){
                                                get_acknowledgement(context,"Minute value out of range (0 - 59)\r\n        ",ui_evaluation_id,ui_evaluation_subindex,(int)0);
                                            }else{
                                                ui_cal_data_minute=ui_max_val;
                                                idx0++;
                                            } 
                                        break;
                                }
                            }
                            // Writes the accepted fields back in the order they were read, each as
                            // a put to stage and a send to transmit, reusing subindex 0. The first
                            // failing status calls method_abort with the later fields unwritten.
                            ui_item_id[0]=__ddc__item_id(571);
                            i_evaluation_id_flag=(int)put_unsigned_value(context,ui_item_id[0],ui_subindex[0],ui_cal_data_day);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                            // Transmits the staged day to item 571 before the month is staged.
                            i_evaluation_id_flag=(int)send_value(context,ui_item_id[0],ui_subindex[0]);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                            // The month goes to item 572 only after the day has been staged and
                            // sent without error.
                            ui_item_id[0]=__ddc__item_id(572);
                            i_evaluation_id_flag=(int)put_unsigned_value(context,ui_item_id[0],ui_subindex[0],ui_cal_data_month);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                            i_evaluation_id_flag=(int)send_value(context,ui_item_id[0],ui_subindex[0]);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                            ui_item_id[0]=__ddc__item_id(573);
                            i_evaluation_id_flag=(int)put_unsigned_value(context,ui_item_id[0],ui_subindex[0],ui_cal_data_year);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                            i_evaluation_id_flag=(int)send_value(context,ui_item_id[0],ui_subindex[0]);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                            ui_item_id[0]=__ddc__item_id(574);
                            i_evaluation_id_flag=(int)put_unsigned_value(context,ui_item_id[0],ui_subindex[0],ui_cal_data_hour);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                            i_evaluation_id_flag=(int)send_value(context,ui_item_id[0],ui_subindex[0]);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                            // The minute is written last, to item 575. A failure here leaves day,
                            // month, year and hour already sent.
                            ui_item_id[0]=__ddc__item_id(575);
                            i_evaluation_id_flag=(int)put_unsigned_value(context,ui_item_id[0],ui_subindex[0],ui_cal_data_minute);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                            i_evaluation_id_flag=(int)send_value(context,ui_item_id[0],ui_subindex[0]);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                        }

                        // Separator between the calibration group and the recal. group. Both are
                        // inside the calibration branch.
                        display_message(context,"------------------------------------------",
                        ui_evaluation_id,ui_evaluation_subindex,(int)0);
                        // Item 511 is read with the subindex 0 still set from the calibration
                        // reads. Its value decides whether the recal. date group is shown.
                        ui_item_id[0]=__ddc__item_id(511);
                        i_evaluation_id_flag=(int)read_value(context,ui_item_id[0],ui_subindex[0]);
                        if(i_evaluation_id_flag!=0)
                        {
                            display_builtin_error(context,i_evaluation_id_flag);
                            switch(i_evaluation_id_flag)
                            {
                                case 1813:
                                    get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                    display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                case 1814:
                                    display_comm_error(context,get_comm_error(context));break;
                                case 1812:
                                    get_dds_error(context,sz_einheit, (int)256);
                                    get_acknowledgement(context,sz_einheit,
                                    ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                            }
                            method_abort(context,"Set to OOS;Abort");
                        }
                        // Copies item 511 into ui_recal_temp. It is compared unmasked with 2 and 3
                        // below.
                        i_evaluation_id_flag=(int)get_unsigned_value(context,ui_item_id[0],ui_subindex[0],ref ui_recal_temp);
                        if(i_evaluation_id_flag!=0)
                        {
                            display_builtin_error(context,i_evaluation_id_flag);
                            switch(i_evaluation_id_flag)
                            {
                                case 1813:
                                    get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                    display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                case 1814:
                                    display_comm_error(context,get_comm_error(context));break;
                                case 1812:
                                    get_dds_error(context,sz_einheit, (int)256);
                                    get_acknowledgement(context,sz_einheit,
                                    ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                            }
                            method_abort(context,"Set to OOS;Abort");
                        }

                        // The recal. group opens for 2 or 3, a different pair of values from the
                        // calibration test. It is only ever reached within the calibration branch
                        // entered above.
                        if(ui_recal_temp == 2 || ui_recal_temp == 3)
                        {
                            // Reads items 576 to 580 in day, month, year, hour, minute order,
                            // using the same read-then-copy pattern as the calibration group, with
                            // the subindex set to 0 again.
                            ui_item_id[0]=__ddc__item_id(576);
                            ui_subindex[0]=0;
                            i_evaluation_id_flag=(int)read_value(context,ui_item_id[0],ui_subindex[0]);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                            i_evaluation_id_flag=(int)get_unsigned_value(context,ui_item_id[0],ui_subindex[0],ref ui_recal_data_day);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                            // Only element 0 of the item id changes between the recal. reads. A
                            // failure at any of them calls method_abort before the recal. date is
                            // shown.
                            ui_item_id[0]=__ddc__item_id(577);
                            i_evaluation_id_flag=(int)read_value(context,ui_item_id[0],ui_subindex[0]);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                            i_evaluation_id_flag=(int)get_unsigned_value(context,ui_item_id[0],ui_subindex[0],ref ui_recal_data_month);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                            ui_item_id[0]=__ddc__item_id(578);
                            i_evaluation_id_flag=(int)read_value(context,ui_item_id[0],ui_subindex[0]);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                            i_evaluation_id_flag=(int)get_unsigned_value(context,ui_item_id[0],ui_subindex[0],ref ui_recal_data_year);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                            ui_item_id[0]=__ddc__item_id(579);
                            i_evaluation_id_flag=(int)read_value(context,ui_item_id[0],ui_subindex[0]);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                            i_evaluation_id_flag=(int)get_unsigned_value(context,ui_item_id[0],ui_subindex[0],ref ui_recal_data_hour);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                            ui_item_id[0]=__ddc__item_id(580);
                            i_evaluation_id_flag=(int)read_value(context,ui_item_id[0],ui_subindex[0]);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                            i_evaluation_id_flag=(int)get_unsigned_value(context,ui_item_id[0],ui_subindex[0],ref ui_recal_data_minute);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                            // Uses the same unpadded format as the calibration text. Day 12, month
                            // 10, year 23, hour 14 and minute 5 appear as recal. date: 12.10.23
                            // 14:5.
                            display_message(context, "recal. date: " + ui_recal_data_day + "." + ui_recal_data_month + "."
                                          + ui_recal_data_year + " " + ui_recal_data_hour + ":" + ui_recal_data_minute + "\r\n        ",
                                  ui_evaluation_id,ui_evaluation_subindex,(int)0);
                            // Cleared so the calibration yes-or-no answer cannot carry over into
                            // this menu.
                            idx=0;
                            i_evaluation_id_flag=(int)select_from_menu(context,"Do you want to edit recal. date ?",ui_evaluation_id,ui_evaluation_subindex,(int)0,
                            "yes;no",ref idx);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                            // Only yes, returned as 1, opens the recal. editor. No leaves items
                            // 576 to 580 unwritten.
                            if(idx==1) 
                            {
                                // Same five-field editor as the calibration group. It uses the
                                // same prompt order, the same ranges and the same re-prompt on
                                // invalid input, and it shares ui_max_val and idx0.
                                idx0=0;
                                while(idx0<5)
                                {
                                    switch( idx0 ) 
                                    { 
                                        case 0:
                                            i_evaluation_id_flag=(int)edit_local_value(context,"recal. day:\r\n        ",ui_evaluation_id,ui_evaluation_subindex,(int)0,"ulval",ref ui_max_val);
                                            break; 
                                        case 1:
                                            i_evaluation_id_flag=(int)edit_local_value(context,"recal. month:\r\n        ",ui_evaluation_id,ui_evaluation_subindex,(int)0,"ulval",ref ui_max_val);
                                            break; 
                                        case 2:
                                            i_evaluation_id_flag=(int)edit_local_value(context,"recal. year:\r\n        ",ui_evaluation_id,ui_evaluation_subindex,(int)0,"ulval",ref ui_max_val);
                                            break; 
                                        case 3:
                                            i_evaluation_id_flag=(int)edit_local_value(context,"recal. hour:\r\n        ",ui_evaluation_id,ui_evaluation_subindex,(int)0,"ulval",ref ui_max_val);
                                            break; 
                                        case 4:
                                            i_evaluation_id_flag=(int)edit_local_value(context,"recal. minute:\r\n        ",ui_evaluation_id,ui_evaluation_subindex,(int)0,"ulval",ref ui_max_val);
                                            break;
                                    }
                                    // A failing edit status calls method_abort before any recal.
                                    // item has been written, whatever fields were already
                                    // accepted.
                                    if(i_evaluation_id_flag!=0)
                                    {
                                        display_builtin_error(context,i_evaluation_id_flag);
                                        switch(i_evaluation_id_flag)
                                        {
                                            case 1813:
                                                get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                                display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                            case 1814:
                                                display_comm_error(context,get_comm_error(context));break;
                                            case 1812:
                                                get_dds_error(context,sz_einheit, (int)256);
                                                get_acknowledgement(context,sz_einheit,
                                                ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                        }
                                        method_abort(context,"Set to OOS;Abort");
                                    }
                                    // Validation matches the calibration editor field for field.
                                    // An entry outside a field's range shows the same
                                    // acknowledgement text and keeps idx0 on that field.
                                    switch( idx0 ) 
                                    { 
                                        case 0:
                                            if( ui_max_val < 1 || ui_max_val > 31){
                                                    get_acknowledgement(context,"Day value out of range (1 - 31)\r\n        ",ui_evaluation_id,ui_evaluation_subindex,(int)0);
                                                }else{
                                                    ui_cal_data_day=ui_max_val;
                                                    idx0++;
                                                } 
                                            break; 
                                        case 1:
                                            if( ui_max_val < 1 || ui_max_val > 12){
                                                    get_acknowledgement(context,"Month value out of range (1 - 12)\r\n        ",ui_evaluation_id,ui_evaluation_subindex,(int)0);
                                                }else{
                                                    ui_cal_data_month=ui_max_val;
                                                    idx0++;
                                                } 
                                            break; 
                                        case 2:
                                            if( ui_max_val < 1 || ui_max_val > 99){
                                                    get_acknowledgement(context,"Year value out of range (1 - 99))\r\n        ",ui_evaluation_id,ui_evaluation_subindex,(int)0);
                                                }else{
                                                    ui_cal_data_year=ui_max_val;
                                                    idx0++;
                                                } 
                                            break; 
                                        case 3:
                                            if( ui_max_val < 0 || ui_max_val > 23){
                                                    get_acknowledgement(context,"Hour value out of range (0 - 23)\r\n        ",ui_evaluation_id,ui_evaluation_subindex,(int)0);
                                                }else{
                                                    ui_cal_data_hour=ui_max_val;
                                                    idx0++;
                                                } 
                                            break; 
                                        case 4:
                                            if( ui_max_val < 0 || ui_max_val > 59){
                                                    get_acknowledgement(context,"Minute value out of range (0 - 59)\r\n        ",ui_evaluation_id,ui_evaluation_subindex,(int)0);
                                                }else{
                                                    ui_cal_data_minute=ui_max_val;
                                                    idx0++;
                                                } 
                                            break;
                                    }
                                }
                                // Writes the accepted values to items 576 to 580, in day, month,
                                // year, hour, minute order, each as a put then a send. The first
                                // failing status calls method_abort with the remaining items
                                // unwritten.
                                ui_item_id[0]=__ddc__item_id(576);
                                i_evaluation_id_flag=(int)put_unsigned_value(context,ui_item_id[0],ui_subindex[0],ui_cal_data_day);
                                if(i_evaluation_id_flag!=0)
                                {
                                    display_builtin_error(context,i_evaluation_id_flag);
                                    switch(i_evaluation_id_flag)
                                    {
                                        case 1813:
                                            get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                            display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                        case 1814:
                                            display_comm_error(context,get_comm_error(context));break;
                                        case 1812:
                                            get_dds_error(context,sz_einheit, (int)256);
                                            get_acknowledgement(context,sz_einheit,
                                            ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                    }
                                    method_abort(context,"Set to OOS;Abort");
                                }
                                // Transmits the staged day to item 576 before moving on to the
                                // month item.
                                i_evaluation_id_flag=(int)send_value(context,ui_item_id[0],ui_subindex[0]);
                                if(i_evaluation_id_flag!=0)
                                {
                                    display_builtin_error(context,i_evaluation_id_flag);
                                    switch(i_evaluation_id_flag)
                                    {
                                        case 1813:
                                            get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                            display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                        case 1814:
                                            display_comm_error(context,get_comm_error(context));break;
                                        case 1812:
                                            get_dds_error(context,sz_einheit, (int)256);
                                            get_acknowledgement(context,sz_einheit,
                                            ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                    }
                                    method_abort(context,"Set to OOS;Abort");
                                }
                                // The month goes to item 577 only after the day has been staged
                                // and sent.
                                ui_item_id[0]=__ddc__item_id(577);
                                i_evaluation_id_flag=(int)put_unsigned_value(context,ui_item_id[0],ui_subindex[0],ui_cal_data_month);
                                if(i_evaluation_id_flag!=0)
                                {
                                    display_builtin_error(context,i_evaluation_id_flag);
                                    switch(i_evaluation_id_flag)
                                    {
                                        case 1813:
                                            get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                            display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                        case 1814:
                                            display_comm_error(context,get_comm_error(context));break;
                                        case 1812:
                                            get_dds_error(context,sz_einheit, (int)256);
                                            get_acknowledgement(context,sz_einheit,
                                            ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                    }
                                    method_abort(context,"Set to OOS;Abort");
                                }
                                i_evaluation_id_flag=(int)send_value(context,ui_item_id[0],ui_subindex[0]);
                                if(i_evaluation_id_flag!=0)
                                {
                                    display_builtin_error(context,i_evaluation_id_flag);
                                    switch(i_evaluation_id_flag)
                                    {
                                        case 1813:
                                            get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                            display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                        case 1814:
                                            display_comm_error(context,get_comm_error(context));break;
                                        case 1812:
                                            get_dds_error(context,sz_einheit, (int)256);
                                            get_acknowledgement(context,sz_einheit,
                                            ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                    }
                                    method_abort(context,"Set to OOS;Abort");
                                }
                                ui_item_id[0]=__ddc__item_id(578);
                                i_evaluation_id_flag=(int)put_unsigned_value(context,ui_item_id[0],ui_subindex[0],ui_cal_data_year);
                                if(i_evaluation_id_flag!=0)
                                {
                                    display_builtin_error(context,i_evaluation_id_flag);
                                    switch(i_evaluation_id_flag)
                                    {
                                        case 1813:
                                            get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                            display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                        case 1814:
                                            display_comm_error(context,get_comm_error(context));break;
                                        case 1812:
                                            get_dds_error(context,sz_einheit, (int)256);
                                            get_acknowledgement(context,sz_einheit,
                                            ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                    }
                                    method_abort(context,"Set to OOS;Abort");
                                }
                                i_evaluation_id_flag=(int)send_value(context,ui_item_id[0],ui_subindex[0]);
                                if(i_evaluation_id_flag!=0)
                                {
                                    display_builtin_error(context,i_evaluation_id_flag);
                                    switch(i_evaluation_id_flag)
                                    {
                                        case 1813:
                                            get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                            display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                        case 1814:
                                            display_comm_error(context,get_comm_error(context));break;
                                        case 1812:
                                            get_dds_error(context,sz_einheit, (int)256);
                                            get_acknowledgement(context,sz_einheit,
                                            ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                    }
                                    method_abort(context,"Set to OOS;Abort");
                                }
                                ui_item_id[0]=__ddc__item_id(579);
                                i_evaluation_id_flag=(int)put_unsigned_value(context,ui_item_id[0],ui_subindex[0],ui_cal_data_hour);
                                if(i_evaluation_id_flag!=0)
                                {
                                    display_builtin_error(context,i_evaluation_id_flag);
                                    switch(i_evaluation_id_flag)
                                    {
                                        case 1813:
                                            get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                            display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                        case 1814:
                                            display_comm_error(context,get_comm_error(context));break;
                                        case 1812:
                                            get_dds_error(context,sz_einheit, (int)256);
                                            get_acknowledgement(context,sz_einheit,
                                            ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                    }
                                    method_abort(context,"Set to OOS;Abort");
                                }
                                i_evaluation_id_flag=(int)send_value(context,ui_item_id[0],ui_subindex[0]);
                                if(i_evaluation_id_flag!=0)
                                {
                                    display_builtin_error(context,i_evaluation_id_flag);
                                    switch(i_evaluation_id_flag)
                                    {
                                        case 1813:
                                            get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                            display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                        case 1814:
                                            display_comm_error(context,get_comm_error(context));break;
                                        case 1812:
                                            get_dds_error(context,sz_einheit, (int)256);
                                            get_acknowledgement(context,sz_einheit,
                                            ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                    }
                                    method_abort(context,"Set to OOS;Abort");
                                }
                                ui_item_id[0]=__ddc__item_id(580);
                                i_evaluation_id_flag=(int)put_unsigned_value(context,ui_item_id[0],ui_subindex[0],ui_cal_data_minute);
                                if(i_evaluation_id_flag!=0)
                                {
                                    display_builtin_error(context,i_evaluation_id_flag);
                                    switch(i_evaluation_id_flag)
                                    {
                                        case 1813:
                                            get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                            display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                        case 1814:
                                            display_comm_error(context,get_comm_error(context));break;
                                        case 1812:
                                            get_dds_error(context,sz_einheit, (int)256);
                                            get_acknowledgement(context,sz_einheit,
                                            ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                    }
                                    method_abort(context,"Set to OOS;Abort");
                                }
                                i_evaluation_id_flag=(int)send_value(context,ui_item_id[0],ui_subindex[0]);
                                if(i_evaluation_id_flag!=0)
                                {
                                    display_builtin_error(context,i_evaluation_id_flag);
                                    switch(i_evaluation_id_flag)
                                    {
                                        case 1813:
                                            get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                            display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                        case 1814:
                                            display_comm_error(context,get_comm_error(context));break;
                                        case 1812:
                                            get_dds_error(context,sz_einheit, (int)256);
                                            get_acknowledgement(context,sz_einheit,
                                            ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                    }
                                    method_abort(context,"Set to OOS;Abort");
                                }
                            }
                        }
                    }
                    // Decides on the masked item 565 value read before the code prompt. The three
                    // accepted values fall into empty cases. Every other value, which is exactly
                    // the set that triggered the unlock prompt, reaches the re-lock question.
                    switch(ui_control_set)
                    {
                        case 33300:
                            break;
                        case 2457:
                            break;
                        case 33123:
                            break;
                        // Reached only when the unlock prompt ran, because both decisions test the
                        // same unchanged ui_control_set against the same three values.
                        default:
                            /* query */

/* Input to variable: _INP_ADMIN_ONOFF */
                            i_evaluation_id_flag=(int)display_message(context,"------------------------------------------",
                            ui_evaluation_id,ui_evaluation_subindex,(int)0);
                            // Asks whether to lock again. YES, idx 1, writes back the value
                            // ui_control_set held before unlocking. NO, idx 2, only shows a
                            // message, so item 565 keeps the code the operator entered.
                            i_evaluation_id_flag=(int)select_from_menu(context,"The parameters were locked before.\r\n        Do you want to lock the parameters?\r\n        ",ui_evaluation_id,ui_evaluation_subindex,(int)0,
                            "YES;NO",ref idx);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }

                            // The id and subindex arrays have been moved to other items since the
                            // unlock step, so they are pointed at item 565, subindex 0, again
                            // before the write.
                            ui_item_id[0]=__ddc__item_id(565);
                            ui_subindex[0]=0;
                            switch( idx ) 
                            { 
                                case 1:
                                    // Stages the saved pre-unlock value. The send below transmits
                                    // it, returning item 565 to the value it held when it was read
                                    // after the mode step.
                                    i_evaluation_id_flag=(int)put_unsigned_value(context,ui_item_id[0],ui_subindex[0],ui_control_set);
                                    if(i_evaluation_id_flag!=0)
                                    {
                                        display_builtin_error(context,i_evaluation_id_flag);
                                        switch(i_evaluation_id_flag)
                                        {
                                            case 1813:
                                                get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                                display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                            case 1814:
                                                display_comm_error(context,get_comm_error(context));break;
                                            case 1812:
                                                get_dds_error(context,sz_einheit, (int)256);
                                                get_acknowledgement(context,sz_einheit,
                                                ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                        }
                                        method_abort(context,"Set to OOS;Abort");
                                    }

                                    // Transmits the restored lock value. A failure calls
                                    // method_abort with item 565 still holding the entered code.
                                    i_evaluation_id_flag=(int)send_value(context,ui_item_id[0],ui_subindex[0]);
                                    if(i_evaluation_id_flag!=0)
                                    {
                                        display_builtin_error(context,i_evaluation_id_flag);
                                        switch(i_evaluation_id_flag)
                                        {
                                            case 1813:
                                                get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                                display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                            case 1814:
                                                display_comm_error(context,get_comm_error(context));break;
                                            case 1812:
                                                get_dds_error(context,sz_einheit, (int)256);
                                                get_acknowledgement(context,sz_einheit,
                                                ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                        }
                                        method_abort(context,"Set to OOS;Abort");
                                    }
                                    // YES is confirmed only after both the put and the send have
                                    // succeeded.
                                    i_evaluation_id_flag=(int)display_message(context,"YES",ui_evaluation_id,ui_evaluation_subindex,(int)0);
                                    break; 
                                // NO writes nothing, so the unlock stays in effect on the device
                                // after the method completes.
                                case 2:
                                    i_evaluation_id_flag=(int)display_message(context,"NO",ui_evaluation_id,ui_evaluation_subindex,(int)0);
                                    break;
                            }
                            break;
                    }

/* Input to variable: _INP_MODE_BLK */
                    /* Ergebnisausgabe */
                    if (i_old_mode!=0 )
                    {
                        // This block runs only when the Set to OOS branch changed the mode. It
                        // asks which mode the block should be left in.
                        i_evaluation_id_flag=(int)display_message(context,"------------------------------------------",
                        ui_evaluation_id,ui_evaluation_subindex,(int)0);
                        // idx returns 1 for AUTO, 2 for MANUAL and 3 for Stay in OOS. The switch
                        // below turns that position into the mode code written to TARGET.
                        i_evaluation_id_flag=(int)select_from_menu(context,"The mode was changed to OOS. Restore the mode.\r\n        ",ui_evaluation_id,ui_evaluation_subindex,(int)0,
                        "AUTO;MANUAL;Stay in OOS",ref idx);
                        if(i_evaluation_id_flag!=0)
                        {
                            display_builtin_error(context,i_evaluation_id_flag);
                            switch(i_evaluation_id_flag)
                            {
                                case 1813:
                                    get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                    display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                case 1814:
                                    display_comm_error(context,get_comm_error(context));break;
                                case 1812:
                                    get_dds_error(context,sz_einheit, (int)256);
                                    get_acknowledgement(context,sz_einheit,
                                    ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                            }
                            method_abort(context,"Set to OOS;Abort");
                        }

                        // Points the arrays at the TARGET member of mode item 149 again, since the
                        // lock and date steps left them on other items.
                        ui_item_id[0]=__ddc__item_id(149);
                        ui_subindex[0]=__ddc__member_id(eUsedMemberIds.TARGET);
                        // AUTO writes 8, MANUAL writes 16 and Stay in OOS writes 128 to TARGET,
                        // each staged and sent. Any other idx writes nothing, and ui_ctrl keeps
                        // its previous value.
                        switch( idx ) 
                        { 
                            case 1:
                                // ui_ctrl carries the chosen code past the switch, so the optional
                                // ACTUAL write below uses the same value as TARGET.
                                ui_ctrl=8;
                                i_evaluation_id_flag=(int)put_unsigned_value(context,ui_item_id[0],ui_subindex[0],ui_ctrl);
                                if(i_evaluation_id_flag!=0)
                                {
                                    display_builtin_error(context,i_evaluation_id_flag);
                                    switch(i_evaluation_id_flag)
                                    {
                                        case 1813:
                                            get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                            display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                        case 1814:
                                            display_comm_error(context,get_comm_error(context));break;
                                        case 1812:
                                            get_dds_error(context,sz_einheit, (int)256);
                                            get_acknowledgement(context,sz_einheit,
                                            ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                    }
                                    method_abort(context,"Set to OOS;Abort");
                                }
                                i_evaluation_id_flag=(int)send_value(context,ui_item_id[0],ui_subindex[0]);
                                if(i_evaluation_id_flag!=0)
                                {
                                    display_builtin_error(context,i_evaluation_id_flag);
                                    switch(i_evaluation_id_flag)
                                    {
                                        case 1813:
                                            get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                            display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                        case 1814:
                                            display_comm_error(context,get_comm_error(context));break;
                                        case 1812:
                                            get_dds_error(context,sz_einheit, (int)256);
                                            get_acknowledgement(context,sz_einheit,
                                            ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                    }
                                    method_abort(context,"Set to OOS;Abort");
                                }
                                i_evaluation_id_flag=(int)display_message(context,"AUTO",ui_evaluation_id,ui_evaluation_subindex,(int)0);
                                break; 
                            case 2:
                                // MANUAL follows the same put-then-send pattern as AUTO, with 16
                                // as the staged code.
                                ui_ctrl=16;
                                i_evaluation_id_flag=(int)put_unsigned_value(context,ui_item_id[0],ui_subindex[0],ui_ctrl);
                                if(i_evaluation_id_flag!=0)
                                {
                                    display_builtin_error(context,i_evaluation_id_flag);
                                    switch(i_evaluation_id_flag)
                                    {
                                        case 1813:
                                            get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                            display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                        case 1814:
                                            display_comm_error(context,get_comm_error(context));break;
                                        case 1812:
                                            get_dds_error(context,sz_einheit, (int)256);
                                            get_acknowledgement(context,sz_einheit,
                                            ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                    }
                                    method_abort(context,"Set to OOS;Abort");
                                }
                                i_evaluation_id_flag=(int)send_value(context,ui_item_id[0],ui_subindex[0]);
                                if(i_evaluation_id_flag!=0)
                                {
                                    display_builtin_error(context,i_evaluation_id_flag);
                                    switch(i_evaluation_id_flag)
                                    {
                                        case 1813:
                                            get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                            display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                        case 1814:
                                            display_comm_error(context,get_comm_error(context));break;
                                        case 1812:
                                            get_dds_error(context,sz_einheit, (int)256);
                                            get_acknowledgement(context,sz_einheit,
                                            ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                    }
                                    method_abort(context,"Set to OOS;Abort");
                                }
                                i_evaluation_id_flag=(int)display_message(context,"MANUAL",ui_evaluation_id,ui_evaluation_subindex,(int)0);
                                break; 
                            case 3:
                                // Stay in OOS still writes 128 to TARGET explicitly, in the same
                                // way as the other two choices.
                                ui_ctrl=128;
                                i_evaluation_id_flag=(int)put_unsigned_value(context,ui_item_id[0],ui_subindex[0],ui_ctrl);
                                if(i_evaluation_id_flag!=0)
                                {
                                    display_builtin_error(context,i_evaluation_id_flag);
                                    switch(i_evaluation_id_flag)
                                    {
                                        case 1813:
                                            get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                            display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                        case 1814:
                                            display_comm_error(context,get_comm_error(context));break;
                                        case 1812:
                                            get_dds_error(context,sz_einheit, (int)256);
                                            get_acknowledgement(context,sz_einheit,
                                            ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                    }
                                    method_abort(context,"Set to OOS;Abort");
                                }
                                i_evaluation_id_flag=(int)send_value(context,ui_item_id[0],ui_subindex[0]);
                                if(i_evaluation_id_flag!=0)
                                {
                                    display_builtin_error(context,i_evaluation_id_flag);
                                    switch(i_evaluation_id_flag)
                                    {
                                        case 1813:
                                            get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                            display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                        case 1814:
                                            display_comm_error(context,get_comm_error(context));break;
                                        case 1812:
                                            get_dds_error(context,sz_einheit, (int)256);
                                            get_acknowledgement(context,sz_einheit,
                                            ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                    }
                                    method_abort(context,"Set to OOS;Abort");
                                }
                                i_evaluation_id_flag=(int)display_message(context,"OOS",ui_evaluation_id,ui_evaluation_subindex,(int)0);
                                break; 
                        }

                        // When i_state_changed is 1, the same ui_ctrl code is also staged and sent
                        // to the ACTUAL member. If the menu returned a position that none of the
                        // cases handle, ui_ctrl is still 0 here.
                        if (i_state_changed==1 )
                        {
                            // The subindex must be moved to ACTUAL before the put, because the
                            // switch above left the arrays on TARGET.
                            ui_subindex[0]=__ddc__member_id(eUsedMemberIds.ACTUAL);
                            i_evaluation_id_flag=(int)put_unsigned_value(context,ui_item_id[0],ui_subindex[0],ui_ctrl);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                            i_evaluation_id_flag=(int)send_value(context,ui_item_id[0],ui_subindex[0]);
                            if(i_evaluation_id_flag!=0)
                            {
                                display_builtin_error(context,i_evaluation_id_flag);
                                switch(i_evaluation_id_flag)
                                {
                                    case 1813:
                                        get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                        display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                                    case 1814:
                                        display_comm_error(context,get_comm_error(context));break;
                                    case 1812:
                                        get_dds_error(context,sz_einheit, (int)256);
                                        get_acknowledgement(context,sz_einheit,
                                        ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                                }
                                method_abort(context,"Set to OOS;Abort");
                            }
                        }
                    }
                    // The closing separator and completion message run on every path that reaches
                    // this point, whether or not the mode, unit, dates or lock were changed.
                    i_evaluation_id_flag=(int)display_message(context,"------------------------------------------",
                    ui_evaluation_id,ui_evaluation_subindex,(int)0);
                    i_evaluation_id_flag=(int)display_message(context,"\r\n        method completed successfully\r\n        ",
                            ui_evaluation_id,ui_evaluation_subindex,(int)0);
                    // Only the completion message's status is checked here. The separator's status
                    // is overwritten before any test.
                    if(i_evaluation_id_flag!=0)
                    {
                        display_builtin_error(context,i_evaluation_id_flag);
                        switch(i_evaluation_id_flag)
                        {
                            case 1813:
                                get_response_code(context,ref ui_any_error,ref ui_item_id[0],ref ui_subindex[0]);
                                display_response_code(context,ui_item_id[0],ui_subindex[0],ui_any_error);break;
                            case 1814:
                                display_comm_error(context,get_comm_error(context));break;
                            case 1812:
                                get_dds_error(context,sz_einheit, (int)256);
                                get_acknowledgement(context,sz_einheit,
                                ui_evaluation_id,ui_evaluation_subindex,(int)0);break;
                        }
                        method_abort(context,"Set to OOS;Abort");
                    }
            /* End of Method Code Section */
          }
          catch (ThreadAbortException ex)
          {
            // Thread.ResetAbort cancels the pending thread abort, so the thread continues past
            // this handler into finally and the check after it.
            Thread.ResetAbort();
            // Records the abort on the context. The test after finally reads this flag to decide
            // whether to throw.
            context.m_Aborting = true;
            // Reports the abort through DeviceInteraction with the method name and the exception
            // message. The exception itself is not rethrown here.
            me.DeviceInteraction.EmitError("abort DD-Method GTB.0.METHOD.TBG_SYSTEM:  " + ex.Message );
          }
          catch (Exception e)
          {
            // Any other exception from the steps above is handled the same way, without the
            // ResetAbort call: the context is flagged and the message is reported.
            context.m_Aborting = true;
            me.DeviceInteraction.EmitError("abort DD-Method GTB.0.METHOD.TBG_SYSTEM:  " + e.Message );
          }
          finally
          {
            // Runs on every exit from the try, whether it succeeds or an exception is caught, so
            // the context is terminated whenever the try has been entered.
            context.TerminateMethod();
          }
          // After cleanup, a set m_Aborting becomes a thrown Exception with a fixed message. The
          // caller still sees the failure that the catch handlers absorbed, although the original
          // exception is not attached.
          if( context.m_Aborting )
                            throw new System.Exception ("Method Aborted !!!");
        }
    }
}
