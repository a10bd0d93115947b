/*
 * Runs an interactive device method that lets the user set the output-on-alarm behaviour, with the
 * steps around that write: put the block mode in 128 (Out of Service, per the code's own
 * comments), unlock a protected parameter with a code, then offer to relock it and restore the
 * mode. All of it is one static method driven by a CDDMethodContext that every builtin call
 * receives. Most calls return an integer where nonzero means failure, and they are followed by the
 * same handler: show the builtin error, add detail for results 1812, 1813 and 1814, then call
 * method_abort. The one-element arrays item_id and member_id name the item each call works on and
 * are reassigned before each step, so the order of those assignments matters. Each
 * put_unsigned_value is followed by send_value on the same item and member. Exceptions are caught
 * and recorded on the context, the context is terminated in finally, and an aborted run reaches
 * the caller as a thrown Exception.
 */
using System;

using Types;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		/*********************************************************************
		** executing DD-Method GTB.0.METHOD.SAFETY_SETTINGS
		** 
		** label: Safety Settings
		*********************************************************************/
		#region executing DD-Method GTB.0.METHOD.SAFETY_SETTINGS

		/// <summary>
		/// calls the DD-Method GTB.0.METHOD.SAFETY_SETTINGS
		/// </summary>
		internal static void DDMethod_attrIdx_GTB_0_METHOD3_safety_settings_cil_method_definition_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			eOnOfflineIdx OnOffl)
		{
			// The name string passed here is the same one used in the EmitError texts in the catch
			// blocks. Because this runs outside the try, a failure here also skips the finally
			// block.
			CDDMethodContext ddmethodDynamicContext = new CDDMethodContext(
				(CProducerConsumer) me, attr, OnOffl, "GTB.0.METHOD.SAFETY_SETTINGS");

			// Everything from here to the completion message runs inside this try, so any
			// exception from a builtin ends up in one of the catch blocks below.
			try
			{
				// Holds the result of the most recent builtin call; a nonzero value sends control
				// into the shared error handler that follows the call.
				int i_result = 0;
				// Receives the 1-based index of the choice from each select_from_menu. All four
				// menus reuse it, so each switch must read it right after its own menu call.
				int comparison = 0;
				// Counts loop passes twice over: first the mode polling, which stops after 15
				// passes, then the unlock code attempts, which allow at most three re-prompts.
				int j_result = 0;
				// Set to 1 only on the path where the user chose to set the mode and polling
				// ended. The restore-mode menu near the end runs only when it is nonzero.
				int response_ok = 0;
				int mode_to_o_s = 0;
				// The value written to the alarm-output item, derived from the menu index by
				// subtracting one.
				UInt32 cmd = 0;
				// Filled by get_response_code in the 1813 branch of each error handler, then shown
				// with display_response_code.
				UInt32 response_code = 0;

				// Passed with a count of 0 to display_message, select_from_menu, edit_device_value
				// and get_acknowledgement. The alarm-output menu instead passes item_id and
				// member_id with a count of 1.
				UInt32 [] response_code_int = new UInt32[	1];
				UInt32 [] message_member_id = new UInt32[1];
				// These are arrays because select_from_menu takes id arrays. The error handlers
				// pass item_id[0] and member_id[0] by ref to get_response_code, so that call may
				// overwrite them.
				UInt32 [] item_id = new UInt32[1];
				UInt32 [] member_id = new UInt32[1];
				// The target mode chosen in the restore menu: 8 for AUTO, 16 for MANUAL, 128 to
				// stay in OOS.
				UInt32 mode = 0;
				// The ACTUAL member of item 149. Only its low byte is compared against 128.
				UInt32 mode_actual = 0;
				// Value of item 510. Only 0 and 1 let the settings flow run.
				UInt32 param_status = 0;
				// Value of item 565 masked to 16 bits. It is read twice, and the second read,
				// taken before the unlock prompt, is the value the relock step writes back.
				UInt32 param_act = 0;
				// Buffer for the DDS error text. Its length matches the 256 passed to
				// get_dds_error in every 1812 branch.
				sbyte[] DDSError = new sbyte[256];

				// The value read back from item 565 after each code entry, masked to 16 bits
				// before it is compared with the accepted codes.
				UInt32 Password = 0;

				response_code_int[ 0] = (UInt32)0;
				message_member_id[0] = (UInt32)0;
				response_ok = 0;
				mode_to_o_s = 0;

				// Item 510 is read first. Its value decides whether anything other than the
				// completion messages happens.
				item_id[0] = __ddc__item_id(510);
				member_id[0] = 0;

				// read_value is called before get_unsigned_value on the same item and member, and
				// the pair is checked separately.
				i_result = read_value (ddmethodDynamicContext, item_id[0], member_id[0]);
				// Shared handler: display_builtin_error shows the generic text. Then 1813 fetches
				// and shows the device response code, 1814 shows the communication error, and 1812
				// copies the DDS error into DDSError and shows it for acknowledgement. Other
				// nonzero results get only the generic text.
				if (i_result != 0)
				{
					display_builtin_error(ddmethodDynamicContext,(int)i_result);
					switch (i_result)
					{
						case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
								display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
								break;

						case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
								break;

						case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
								get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
								break;
					}
					// Every handler passes this same text to method_abort, whichever step failed.
					method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
				}

				// Fills param_status from item 510 member 0, still named by item_id[0] and
				// member_id[0] from the read above.
				i_result = get_unsigned_value (ddmethodDynamicContext, item_id[0], member_id[0], ref param_status);
				if (i_result != 0)
				{
					display_builtin_error(ddmethodDynamicContext,(int)i_result);
					switch (i_result)
					{
						case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
								display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
								break;

						case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
								break;

						case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
								get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
								break;
					}
					method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
				}

				// Any other status, for example 2, skips the whole block and goes straight to the
				// completion messages, so the device is left unchanged.
				if (((param_status) == 0) || ((param_status) == 1))
				{
					// The separator line is display-only. Its result is overwritten by the next
					// call without being checked.
					i_result = display_message(ddmethodDynamicContext,"------------------------------------------", response_code_int, message_member_id, 0);

					// Item 565 is the item later edited as the unlock code and, if the user
					// agrees, written back with its earlier value.
					item_id[0] = __ddc__item_id(565);
					member_id[0] = 0;

					i_result = read_value (ddmethodDynamicContext, item_id[0], member_id[0]);
					if (i_result != 0)
					{
						display_builtin_error(ddmethodDynamicContext,(int)i_result);
						switch (i_result)
						{
							case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
									display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
									break;

							case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
									break;

							case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
									get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
									break;
						}
						method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
					}

					i_result = get_unsigned_value (ddmethodDynamicContext, item_id[0], member_id[0], ref param_act);
					if (i_result != 0)
					{
						display_builtin_error(ddmethodDynamicContext,(int)i_result);
						switch (i_result)
						{
							case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
									display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
									break;

							case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
									break;

							case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
									get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
									break;
						}
						method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
					}

					// Only the low 16 bits are compared from here on; for example, a raw value of
					// 0x12345678 becomes 0x5678.
					param_act = param_act & 0x0000ffff;

					// This value stops the method before any mode change or write, with the
					// local-operation lock warning.
					if (param_act == 33999)
					{
						method_abort(ddmethodDynamicContext,"\r\n"+
							"        WARNING!\r\n"+
							"        The manufacturer parameters are\r\n"+
							"        locked by local operation!\r\n"+
							"        \r\n"+
							"        Method aborting\r\n"+
							"        ");
					}

					/* read current mode */
					item_id[0] = __ddc__item_id(149);
					// Item 149 is the mode item; the ACTUAL member is read here. Unlike the other
					// reads, no read_value precedes this get_unsigned_value.
					member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

					i_result = get_unsigned_value (ddmethodDynamicContext, item_id[0], member_id[0], ref mode_actual);
					if (i_result != 0)
					{
						display_builtin_error(ddmethodDynamicContext,(int)i_result);
						switch (i_result)
						{
							case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
									display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
									break;

							case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
									break;

							case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
									get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
									break;
						}
						method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
					}

					// Only the low byte is kept, so for example 0x0180 becomes 0x80, which is 128
					// and counts as OOS in the check below.
					mode_actual = (mode_actual) & 0xff;

					if ( i_result != 0 )
					{
						display_builtin_error(ddmethodDynamicContext,(int)i_result);
						switch (i_result)
						{
							case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
									display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
									break;

							case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
									break;

							case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
									get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
									break;
						}
						method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
					}

					/* mode is not OOS, displays message and give a possibility to abort operation */
					if (mode_actual != 128)
					{
						// Reached only when the actual mode is not 128. If the block already reads
						// 128, there is no prompt, response_ok stays 0 and the restore-mode menu
						// is skipped later.
						i_result = display_message(ddmethodDynamicContext,"------------------------------------------", response_code_int, message_member_id, 0);

						// Choice 1 means set to OOS and choice 2 means abort; the result lands in
						// comparison.
						i_result = select_from_menu(ddmethodDynamicContext, "\r\n"+
							"        WARNING!\r\n"+
							"        The Block is not in Out of Service mode.\r\n"+
							"        ",
							response_code_int, message_member_id, (int)0, 
							"Set to OOS;Abort", ref comparison);
						if ( i_result != 0 )
						{
							display_builtin_error(ddmethodDynamicContext,(int)i_result);
							switch (i_result)
							{
								case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
										display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
										break;

								case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
										break;

								case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
										get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
										break;
							}
							method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
						}

						// Index 1 sets the mode, 2 aborts; any other index falls through with
						// nothing written.
						switch (comparison) 
						{
							case 1: 
								// item_id[0] still names item 149 from the mode read, so only the
								// member changes to TARGET.
								member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);
								// Stages 128 in the TARGET member; send_value below writes it to
								// the device.
								i_result = put_unsigned_value (ddmethodDynamicContext, item_id[0], member_id[0], (UInt32)128);
								if (i_result != 0)
								{
									display_builtin_error(ddmethodDynamicContext,(int)i_result);
									switch (i_result)
									{
										case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
												display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
												break;

										case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
												break;

										case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
												get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
												break;
									}
									method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
								}

								i_result = send_value (ddmethodDynamicContext, item_id[0], member_id[0]);
								if ( i_result != 0 )
								{
									display_builtin_error(ddmethodDynamicContext,(int)i_result);
									switch (i_result)
									{
										case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
												display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
												break;

										case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
												break;

										case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
												get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
												break;
									}
									method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
								}

								// Reset before polling so the pass limit of 15 counts from zero.
								j_result = 0;

								// Switched back to ACTUAL so the polling loop reads the resulting
								// mode rather than the target just written.
								member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

								if(mode_to_o_s == 1)
								{
									i_result = put_unsigned_value (ddmethodDynamicContext, item_id[0], member_id[0], (UInt32)128);
									if (i_result != 0)
									{
										display_builtin_error(ddmethodDynamicContext,(int)i_result);
										switch (i_result)
										{
											case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
													display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
													break;

											case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
													break;

											case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
													get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
													break;
										}
										method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
									}

									i_result = send_value (ddmethodDynamicContext, item_id[0], member_id[0]);
									if ( i_result != 0 )
									{
										display_builtin_error(ddmethodDynamicContext,(int)i_result);
										switch (i_result)
										{
											case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
													display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
													break;

											case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
													break;

											case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
													get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
													break;
										}
										method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
									}
								} /* end if(mode_to_o_s == 1) */

								/* wait until block is in OOS */
								do
								{
									// Each pass refreshes and reads the ACTUAL member again. The
									// loop adds no wait of its own between passes.
									i_result = read_value (ddmethodDynamicContext, item_id[0], member_id[0]);
									if (i_result != 0)
									{
										display_builtin_error(ddmethodDynamicContext,(int)i_result);
										switch (i_result)
										{
											case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
													display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
													break;

											case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
													break;

											case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
													get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
													break;
										}
										method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
									}

									i_result = get_unsigned_value (ddmethodDynamicContext, item_id[0], member_id[0], ref mode_actual);
									if (i_result != 0)
									{
										display_builtin_error(ddmethodDynamicContext,(int)i_result);
										switch (i_result)
										{
											case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
													display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
													break;

											case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
													break;

											case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
													get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
													break;
										}
										method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
									}

									// The loop ends as soon as the read value equals 128 or once
									// the counter reaches 15.
									++j_result;
								}while(	(mode_actual != 128)
										&&  (j_result < 15));

								/* mode is set to oos */
								response_ok = 1;

								/* if the mode hasn't the target or the actual value set to OOS
								   then information an abort should occur, normally the timeout
								   should happen before */

								if (j_result >= 15) 
								{
									// Runs once the counter has reached 15, ending the method with
									// a timeout message.
									method_abort(ddmethodDynamicContext,"TIMEOUT ERROR\r\n"+
										"        The device is not responding.");
								}

								// Shown only on the path that set the mode; it also follows a
								// response_ok of 1.
								i_result = display_message(ddmethodDynamicContext,"Set to OOS", response_code_int, message_member_id, 0);
								break;

							// The user chose abort, so the method stops before unlocking or
							// writing anything.
							case 2: method_abort(ddmethodDynamicContext,
										"\r\n"+
										"        Method aborting\r\n"+
										"        ");
								break;
						} /* end switch (comparison) */
					} /* end if (mode_actual != OOS) */

					/* ask for unlocking the manufacturing parameter, if is not already unlocked */

					/* read parameter status */
					item_id[0] = __ddc__item_id(565);
					// Reassigned because item_id[0] may still name item 149 from the mode step.
					member_id[0] = 0;

					// Read again after the mode step. This second value decides whether to prompt
					// for a code and is the value restored on relock.
					i_result = read_value (ddmethodDynamicContext, item_id[0], member_id[0]);
					if (i_result != 0)
					{
						display_builtin_error(ddmethodDynamicContext,(int)i_result);
						switch (i_result)
						{
							case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
									display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
									break;

							case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
									break;

							case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
									get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
									break;
						}
						method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
					}

					i_result = get_unsigned_value (ddmethodDynamicContext, item_id[0], member_id[0], ref param_act);
					if (i_result != 0)
					{
						display_builtin_error(ddmethodDynamicContext,(int)i_result);
						switch (i_result)
						{
							case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
									display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
									break;

							case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
									break;

							case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
									get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
									break;
						}
						method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
					}

					// Masked to 16 bits again, the same way as the first read of this item.
					param_act = param_act & 0x0000ffff;

					// Any value other than these three counts as locked. For example, 0 leads to
					// the code prompt, while 2457 skips straight to the alarm-output menu.
					if(	param_act != 33300 && 
						param_act != 2457 && 
						param_act != 33123 
						)
					{
						i_result = display_message(ddmethodDynamicContext,"------------------------------------------", response_code_int, message_member_id, 0);

						// Reset to 0 so that the increment in the for initializer makes the first
						// retry count 1.
						j_result = 0;
						// Lets the user edit item 565 member 0 directly. The entered value is sent
						// to the device and then read back into Password.
						i_result = edit_device_value(ddmethodDynamicContext, "\r\n"+
							"        WARNING!\r\n"+
							"        The manufacturer parameters are locked.\r\n"+
							"        Enter the code to unlock the parameters.\r\n"+
							"        ",
							response_code_int, message_member_id, 0, item_id[0], member_id[0]);
						if (i_result != 0)
						{
							display_builtin_error(ddmethodDynamicContext,(int)i_result);
							switch (i_result)
							{
								case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
										display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
										break;

								case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
										break;

								case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
										get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
										break;
							}
							method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
						}

						// Writes the entered code to the device before it is read back, so the
						// device holds each attempt.
						i_result = send_value (ddmethodDynamicContext, item_id[0], member_id[0]);
						if (i_result != 0)
						{
							display_builtin_error(ddmethodDynamicContext,(int)i_result);
							switch (i_result)
							{
								case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
										display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
										break;

								case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
										break;

								case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
										get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
										break;
							}
							method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
						}

						// Reads back the same item just sent, so Password reflects what the device
						// now holds for item 565.
						i_result = get_unsigned_value (ddmethodDynamicContext, item_id[0], member_id[0], ref Password)		;
						if (i_result != 0)
						{
							display_builtin_error(ddmethodDynamicContext,(int)i_result);
							switch (i_result)
							{
								case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
										display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
										break;

								case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
										break;

								case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
										get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
										break;
							}
							method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
						}

						// Masked so the loop condition compares 16 bits, the same as param_act.
						Password = Password & 0x0000ffff;

						// Trace with wrong codes: the initializer makes j_result 1, and each
						// failed body is followed by the iterator masking Password and counting 2,
						// 3, then 4. At 4 the condition fails, so at most three re-prompts follow
						// the first entry. An accepted code ends the loop early.
						for(	++j_result;
							Password != 33300 &&
							Password != 2457 && 
							Password != 33123 &&
							j_result <= 3;
							Password = Password & 0x0000ffff, ++j_result
							) 
						{
							// Re-prompts for the same item 565 member 0, followed by the same send
							// and read-back as the first attempt.
							i_result = edit_device_value(ddmethodDynamicContext, "The code is not correct.\r\n"+
								"        Enter the code to unlock the parameters.\r\n"+
								"        ",
								response_code_int, message_member_id, 0, item_id[0], member_id[0]);
							if (i_result != 0)
							{
								display_builtin_error(ddmethodDynamicContext,(int)i_result);
								switch (i_result)
								{
									case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
											display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
											break;

									case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
											break;

									case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
											get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
											break;
								}
								method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
							}

							i_result = send_value (ddmethodDynamicContext, item_id[0], member_id[0]);
							if (i_result != 0)
							{
								display_builtin_error(ddmethodDynamicContext,(int)i_result);
								switch (i_result)
								{
									case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
											display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
											break;

									case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
											break;

									case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
											get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
											break;
								}
								method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
							}

							// The value read here is masked only by the for iterator, which runs
							// before the condition is tested again.
							i_result = get_unsigned_value (ddmethodDynamicContext, item_id[0], member_id[0], ref Password);
							if (i_result != 0)
							{
								display_builtin_error(ddmethodDynamicContext,(int)i_result);
								switch (i_result)
								{
									case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
											display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
											break;

									case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
											break;

									case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
											get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
											break;
								}
								method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
							}
						} /* end for */

						// A counter above 3 with the code still not accepted means the retries are
						// used up, so the method stops without touching the alarm output.
						if (j_result > 3 && Password != 33300 && Password != 2457 && Password != 33123) 
						{ 
							method_abort(ddmethodDynamicContext,"The code is not correct.\r\n"+
								"        Method aborting\r\n"+
								"        ");
						}
					} /* end if */

					// Item 533 is the alarm-output item that the next menu selects for and the
					// following put writes.
					item_id[0] = __ddc__item_id(533);
					member_id[0] = 0;

					// Passes item_id and member_id with a count of 1, matching the single {0}
					// placeholder in the prompt, whereas the other prompts pass count 0.
					i_result = select_from_menu(ddmethodDynamicContext, "output on alarm: {0}",
						item_id, member_id,
						1, 
						"MIN;MAX;hold", ref comparison);

					if ( i_result != 0 )
					{
						display_builtin_error(ddmethodDynamicContext,(int)i_result);
						switch (i_result)
						{
							case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
									display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
									break;

							case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
									break;

							case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
									get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
									break;
						}
						method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
					}

					// Maps the 1-based choice to the stored value: MIN (1) gives 0, MAX (2) gives
					// 1, hold (3) gives 2. It is computed before the switch, but any other choice
					// never reaches the write because the default branch aborts.
					cmd = (UInt32) comparison - 1;

					switch (comparison) 
					{
						case 1:
						case 2:
						// Stages cmd in item 533 member 0; send_value further down writes it to
						// the device.
						case 3: i_result = put_unsigned_value (ddmethodDynamicContext, item_id[0], member_id[0], cmd);
							break;
						default:method_abort(ddmethodDynamicContext,"A undefined ERROR has occured!!\r\n"+
								"        \r\n"+
								"        Method aborting\r\n"+
								"        ");
							break;
					} /* end switch (comparison) */

					// Checks the put from the switch above; the default branch does not change
					// i_result.
					if ( i_result != 0 )
					{
						display_builtin_error(ddmethodDynamicContext,(int)i_result);
						switch (i_result)
						{
							case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
									display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
									break;

							case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
									break;

							case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
									get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
									break;
						}
						method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
					}

					// Echoes the chosen option by name; its result is checked like any other
					// builtin.
					switch (comparison) 
					{
						case 1: i_result = display_message (ddmethodDynamicContext, "MIN", response_code_int, message_member_id, 0);
							break;
						case 2: i_result = display_message (ddmethodDynamicContext, "MAX", response_code_int, message_member_id, 0);
							break;
						case 3: i_result = display_message (ddmethodDynamicContext, "hold", response_code_int, message_member_id, 0);
							break;
						default: method_abort(ddmethodDynamicContext,"A undefined ERROR has occured!!\r\n"+
								"        \r\n"+
								"        Method aborting\r\n"+
								"        ");
							break;
					} /* end switch (comparison) */

					if ( i_result != 0 )
					{
						display_builtin_error(ddmethodDynamicContext,(int)i_result);
						switch (i_result)
						{
							case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
									display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
									break;

							case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
									break;

							case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
									get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
									break;
						}
						method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
					}

					// Writes the staged alarm-output value to the device. This happens before any
					// relock or mode restore.
					i_result = send_value (ddmethodDynamicContext, item_id[0], member_id[0]);
					if ( i_result != 0 )
					{
						display_builtin_error(ddmethodDynamicContext,(int)i_result);
						switch (i_result)
						{
							case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
									display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
									break;

							case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
									break;

							case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
									get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
									break;
						}
						method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
					}

					/* restore lock value, if lock was set manually */
					switch(param_act)
					{
						// If item 565 held an accepted code before unlocking, nothing is restored.
						// Any other earlier value makes the default branch offer to write it back.
						case 33300: break;
						case 2457: break;
						case 33123: break;
						default: 
							// The prompt result lands in comparison: 1 is YES and 2 is NO.
							i_result = display_message(ddmethodDynamicContext,"------------------------------------------", response_code_int, message_member_id, 0);
							i_result = select_from_menu(ddmethodDynamicContext,"The parameters were locked before.\r\n"+
								"        Do you want to lock the parameters?\r\n"+
								"        ",
								response_code_int, message_member_id, (int)0, 
								"YES;NO", ref comparison);

							if ( i_result != 0 )
							{
								display_builtin_error(ddmethodDynamicContext,(int)i_result);
								switch (i_result)
								{
									case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
											display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
											break;

									case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
											break;

									case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
											get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
											break;
								}
								method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
							}

							// Reassigned because item_id[0] names item 533 at this point.
							item_id[0] = __ddc__item_id(565);
							member_id[0] = 0;

							switch (comparison) 
							{
								case 1: 
									// Writes back param_act, the masked value from the second read
									// of item 565, replacing the code entered during unlocking.
									i_result = put_unsigned_value (ddmethodDynamicContext, item_id[0], member_id[0], param_act);

									if ( i_result != 0 )
									{
										display_builtin_error(ddmethodDynamicContext,(int)i_result);
										switch (i_result)
										{
											case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
													display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
													break;

											case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
													break;

											case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
													get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
													break;
										}
										method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
									}

									i_result = send_value (ddmethodDynamicContext, item_id[0], member_id[0]);
									if ( i_result != 0 )
									{
										display_builtin_error(ddmethodDynamicContext,(int)i_result);
										switch (i_result)
										{
											case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
													display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
													break;

											case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
													break;

											case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
													get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
													break;
										}
										method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
									}

									i_result = display_message (ddmethodDynamicContext, "YES", response_code_int, message_member_id, 0);
									break;

								// NO only shows text; item 565 keeps the code the user entered.
								case 2: i_result = display_message (ddmethodDynamicContext, "NO", response_code_int, message_member_id, 0);
									break;
							} /* end switch (comparison) */
							// Ends the default branch; the accepted-code cases above leave item
							// 565 untouched.
							break;
					} /* switch */

					/* restore old mode */
					if(response_ok != 0)
					{
						// Runs only when this run set the mode to 128 and polling finished.
						i_result = display_message(ddmethodDynamicContext,"------------------------------------------", response_code_int, message_member_id, 0);

						// Choice 1 writes 8 (AUTO), 2 writes 16 (MANUAL) and 3 writes 128 (stay in
						// OOS). Any other index writes nothing.
						i_result = select_from_menu(ddmethodDynamicContext, "The mode was changed to OOS. Restore the mode.\r\n"+
							"        ",
							response_code_int, message_member_id, (int)0, 
							"AUTO;MANUAL;Stay in OOS", ref comparison);

						if ( i_result != 0 )
						{
							display_builtin_error(ddmethodDynamicContext,(int)i_result);
							switch (i_result)
							{
								case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
										display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
										break;

								case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
										break;

								case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
										get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
										break;
							}
							method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
						}

						// Reassigned because item_id[0] names item 565 or 533 here; the new mode
						// goes to the TARGET member.
						item_id[0] = __ddc__item_id(149);
						member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);

						switch (comparison) 
						{
							case 1: 
								// AUTO is written as 8 to the TARGET member.
								mode = 8;
								i_result = put_unsigned_value (ddmethodDynamicContext, item_id[0], member_id[0], mode);

								if ( i_result != 0 )
								{
									display_builtin_error(ddmethodDynamicContext,(int)i_result);
									switch (i_result)
									{
										case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
												display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
												break;

										case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
												break;

										case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
												get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
												break;
									}
									method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
								}

								i_result = send_value (ddmethodDynamicContext, item_id[0], member_id[0]);
								if ( i_result != 0 )
								{
									display_builtin_error(ddmethodDynamicContext,(int)i_result);
									switch (i_result)
									{
										case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
												display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
												break;

										case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
												break;

										case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
												get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
												break;
									}
									method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
								}

								i_result = display_message(ddmethodDynamicContext,"AUTO", response_code_int, message_member_id, 0);
								break;

							case 2: 
								// MANUAL is written as 16 to the TARGET member.
								mode = 16;
								i_result = put_unsigned_value (ddmethodDynamicContext, item_id[0], member_id[0], mode);

								if ( i_result != 0 )
								{
									display_builtin_error(ddmethodDynamicContext,(int)i_result);
									switch (i_result)
									{
										case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
												display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
												break;

										case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
												break;

										case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
												get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
												break;
									}
									method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
								}

								i_result = send_value (ddmethodDynamicContext, item_id[0], member_id[0]);
								if ( i_result != 0 )
								{
									display_builtin_error(ddmethodDynamicContext,(int)i_result);
									switch (i_result)
									{
										case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
												display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
												break;

										case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
												break;

										case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
												get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
												break;
									}
									method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
								}

								i_result = display_message(ddmethodDynamicContext,"MANUAL", response_code_int, message_member_id, 0);
								break;

							case 3: 
								// Staying in OOS rewrites 128, the same value already sent when
								// the mode was changed.
								mode = 128;
								i_result = put_unsigned_value (ddmethodDynamicContext, item_id[0], member_id[0], mode);

								if ( i_result != 0 )
								{
									display_builtin_error(ddmethodDynamicContext,(int)i_result);
									switch (i_result)
									{
										case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
												display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
												break;

										case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
												break;

										case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
												get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
												break;
									}
									method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
								}

								i_result = send_value (ddmethodDynamicContext, item_id[0], member_id[0]);
								if ( i_result != 0 )
								{
									display_builtin_error(ddmethodDynamicContext,(int)i_result);
									switch (i_result)
									{
										case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
												display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
												break;

										case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
												break;

										case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
												get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
												break;
									}
									method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
								}

								i_result = display_message(ddmethodDynamicContext,"OOS", response_code_int, message_member_id, 0);
								break;
						} /* end switch (comparison) */

						if ( mode_to_o_s == 1 )
						{
							member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

							i_result = put_unsigned_value (ddmethodDynamicContext, item_id[0], member_id[0], mode);

							if ( i_result != 0 )
							{
								display_builtin_error(ddmethodDynamicContext,(int)i_result);
								switch (i_result)
								{
									case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
											display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
											break;

									case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
											break;

									case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
											get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
											break;
								}
								method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
							}

							i_result = send_value (ddmethodDynamicContext, item_id[0], member_id[0]);
							if ( i_result != 0 )
							{
								display_builtin_error(ddmethodDynamicContext,(int)i_result);
								switch (i_result)
								{
									case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
											display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
											break;

									case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
											break;

									case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
											get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
											break;
								}
								method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
							}
						} /* end if ( mode_to_o_s == 1 ) */
					} /* end if ( response_ok != 0 ) */
				} /* end if (param_status) */

				// Reached after the full flow and also directly when the status of item 510 was
				// neither 0 nor 1.
				i_result = display_message(ddmethodDynamicContext,"------------------------------------------", response_code_int, message_member_id, 0);

				i_result = display_message(ddmethodDynamicContext,"\r\n"+
					"        method completed successfully\r\n"+
					"        ",
					response_code_int, message_member_id, (int)0);
				// Only the completion message's result is checked; the separator's result above is
				// overwritten unchecked.
				if ( i_result != 0 )
				{
					display_builtin_error(ddmethodDynamicContext,(int)i_result);
					switch (i_result)
					{
						case 1813:	get_response_code (ddmethodDynamicContext, ref response_code, ref item_id[0], ref member_id[0]);
								display_response_code (ddmethodDynamicContext, item_id[0], member_id[0], response_code);
								break;

						case 1814:	display_comm_error (ddmethodDynamicContext, get_comm_error (ddmethodDynamicContext));
								break;

						case 1812:	get_dds_error (ddmethodDynamicContext, DDSError, 256);
								get_acknowledgement (ddmethodDynamicContext, DDSError, response_code_int, message_member_id, (int)0);
								break;
					}
					method_abort(ddmethodDynamicContext,"Set to OOS;Abort");
				}
			}
			catch (System.Threading.ThreadAbortException abortException)
			{
				// if an abort exception is thrown, this happens automatically
				System.Threading.Thread.ResetAbort();
				// ResetAbort cancels the pending thread abort so execution continues. Setting
				// m_Aborting makes the check after finally throw to the caller.
				ddmethodDynamicContext.m_Aborting = true;
				// Reports the abort reason through the device interaction, prefixed with the
				// method name.
				me.DeviceInteraction.EmitError("abort DD-Method GTB.0.METHOD.SAFETY_SETTINGS:  " + abortException.Message);
			}
			catch (System.Exception exception)
			{
				// all other exceptions (unexpected) are noted
				ddmethodDynamicContext.m_Aborting = true;
				// Any other exception is handled the same way as an abort apart from the
				// ResetAbort call: the flag is set and the message emitted.
				me.DeviceInteraction.EmitError("abort DD-Method GTB.0.METHOD.SAFETY_SETTINGS:  " + exception.Message);
			}
			finally
			{
				// clean up the dynamic context
				ddmethodDynamicContext.TerminateMethod();
			}

			// Runs after finally, so the context is already terminated when the caller receives
			// this exception. Both catch blocks above set the flag.
			if (ddmethodDynamicContext.m_Aborting)
			{
				// show error message if the method aborted unexpected
				throw new Exception("Method Aborted !!!");
			}
		}
		#endregion
	} 
} 
